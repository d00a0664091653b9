// Stand-in for the cashiering module's helpers (Welririx.Cashiering): the cashier's fee search adds
// the tables its criteria name to the schema of a data source.
using Welririx.Core;
using Welririx.Core.Data;

namespace Welririx.Cashiering
{
	/// <summary>Helpers of the cashier's fee search.</summary>
	public class CashieringUtils
	{
		/// <summary>Adds to SCHEMA the tables that the select, criteria and sort operatives name.</summary>
		public Result GenerateDBOperativeCollectionSchema(string productArea, DBOperativeCollection select, DBOperativeCollection where,
			DBOperativeCollection orderBy, SchemaLoader loader, ref CDBSchema schema)
		{
			Result r = Result.Success;
			foreach (DBOperativeCollection list in new[] { select, where, orderBy })
				if (list != null) r += Add(list, loader, ref schema);
			return r;
		}

		private Result Add(DBOperativeCollection list, SchemaLoader loader, ref CDBSchema schema)
		{
			Result r = Result.Success;
			foreach (IDOperative op in list)
			{
				IDOperativeByCommonID byId = op as IDOperativeByCommonID;
				IDOpNestCollection nest = op as IDOpNestCollection;
				if (byId != null) r += loader.AddToSchemaByCommonID(byId.ProductFamily, byId.CommonID, ref schema);
				else if (nest != null) r += Add(nest.Items, loader, ref schema);
				if (!r.IsSuccess) break;
			}
			return r;
		}
	}
}
