/*
 * Loads the model characteristic types for the collection's current characteristic group that are
 * flagged for either base models or options. It builds a schema from the group and type
 * definitions and passes a where clause and a filter clause to a single-table select. Only on
 * success does it clear the collection, rebuild its items from the first returned table and mark
 * it loaded.
 */
#region Using Directives

using System;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;

#endregion


namespace Welririx.CDR.Project
	{
	[Serializable]
	public class ModelCharacteristicTypeCollection
			: ModelCharacteristicTypeCollectionBase, IModelCharacteristicTypeCollection
		{
		#region Constructors

		public ModelCharacteristicTypeCollection()
			: base()
		{
		}

		public ModelCharacteristicTypeCollection(SerializationInfo info, StreamingContext context)
			: base(info, context)
			{
			}

		#endregion

		#region Public Methods

		public Result LoadByModelType(bool showBaseModels)
			{
			Result result = Result.Success;
			SchemaLoader schemaLoader = null;
			CDBSchema schema = null;
			DataSource dataSource = null;
			DataSetPager dataPager = null;
			DBOperativeCollection whereClause = null;
			DBOperativeCollection removeClause = null;

			schemaLoader = ServerApplication.GetSchemaLoader(this.GetProvider());
			// schema starts null and is filled by ref here, then the next call extends that same
			// object with the type's own definition, so the two calls must stay in this order.
			schemaLoader.GenerateSchemaByCommonID("CDR.Project", "ModelCharacteristicType.ModelHomeCharacteristicGroup", ref schema);
			
            schemaLoader.AddToSchemaByCommonID("CDR.Project", "ModelCharacteristicType", ref schema);

			if (result.IsSuccess)
				{
				whereClause = new DBOperativeCollection();
				whereClause.Add(new IDOperativeByCommonID("CDR.Project", "ModelCharacteristicType"));
				
                removeClause = new DBOperativeCollection();
				// The remove clause is the select's criteria, so EqualTo here keeps only the current
				// group's rows.
				removeClause.Add(new IDOperativeByCommonID("CDR.Project", "ModelCharacteristicType.ModelHomeCharacteristicGroup", ComparisonOperator.EqualTo, ModelHomeCharacteristicGroup));
        
                // Only one flag column is filtered: showBaseModels true requires
                // IsShownForBaseModels to be "Y", while false requires IsShownForOptions to be "Y"
                // instead.
                if (showBaseModels)
                {
                    removeClause.Add(new IDOperativeByCommonID("CDR.Project", "ModelCharacteristicType.IsShownForBaseModels", ComparisonOperator.EqualTo, "Y"));
                }
                else
                {
                    removeClause.Add(new IDOperativeByCommonID("CDR.Project", "ModelCharacteristicType.IsShownForOptions", ComparisonOperator.EqualTo, "Y"));
                }

				}
			if (result.IsSuccess)
				{
				dataSource = new DataSource();
				dataSource.Init(schema, this.GetProvider());
				// dataPager starts null and is set by ref by the select; the item list is later
				// built from its first table.
				result = dataSource.Select_AsSingleTable(whereClause, removeClause, ref dataPager);
				}

			if (result.IsSuccess)
				{
				// Clear runs only after a successful select, so a failed select leaves the
				// existing items and IsLoaded untouched.
				result = this.Clear();
				}

			// This runs only when the select and clear succeeded.
			if (result.IsSuccess)
				{
				this.MakeItemList(dataPager.Tables[0]);
				this.IsLoaded = true;
				}

			return result;
			}

		#endregion
		}
	}
