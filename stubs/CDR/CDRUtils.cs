// Stand-in for the helpers of the common CDR module (Welririx.CDR.CDRUtils, CDRConstant): checks of a
// code pair against the filter code groups of a product (groups of a kind that one code belongs to
// must hold the other), read from the product's filter tables, and the name of the billing licence.
using System;
using System.Collections.Generic;
using Welririx.Core;

namespace Welririx.CDR
{
	/// <summary>Names the common module uses.</summary>
	public static class CDRConstant
	{
		/// <summary>The licence of CDR billing.</summary>
		public static string BillingProduct() { return "CDR Billing"; }
	}

	/// <summary>Checks of codes against the filter code groups.</summary>
	public static class CDRUtils
	{
		/// <summary>Whether CODE2 may go with CODE1: true when no group of that kind holds CODE1 (an application type
		/// name for Action and AppTypeOccupancyType, a work type for WorkTypeOccupancyType), else when one of those
		/// groups holds CODE2 (a work type for Action, an occupancy type otherwise).</summary>
		public static bool ValidateFilterCode(CDRProductFamily family, CDRFilterCodeGroupType groupType, string code1, string code2, UserInfo userInfo)
		{
			string owner = Owner(family);
			if (owner == null) return true;
			string groupsOf1 = groupType == CDRFilterCodeGroupType.WorkTypeOccupancyType ? WorkTypeGroups(owner, "@c1") : AppTypeGroups(owner, "@c1");
			string groupsOf2 = groupType == CDRFilterCodeGroupType.Action ? WorkTypeGroups(owner, "@c2") : OccTypeGroups(owner, "@c2");
			return Check(userInfo, groupsOf1, groupsOf2, "@c1", code1, "@c2", code2, "@t", (int)groupType);
		}

		/// <summary>Whether OCCTYPE may go with the work type on the application type: true when no work/occupancy group
		/// is linked to an action group of the application type that holds the work type, else when one holds OCCTYPE.</summary>
		public static bool ValidateAppTypeWorkTypeOccTypeFilterCode(CDRProductFamily family, string appType, string workType, string occType, UserInfo userInfo)
		{
			string owner = Owner(family);
			if (owner == null) return true;
			string linked = "SELECT L.WORKOCCFILTERGRP AS PROJFILTERGRPKEY FROM [" + owner + "].[PROJAPPLWORKGRPLINK] L WHERE L.APPLWORKGRP IN (" +
				AppTypeGroups(owner, "@c1") + " AND G.PROJFILTERGRPKEY IN (" + WorkTypeGroups(owner, "@c2") + "))";
			return Check(userInfo, linked, OccTypeGroups(owner, "@c3").Replace("@t", "@w"), "@c1", appType, "@c2", workType, "@c3", occType,
				"@t", (int)CDRFilterCodeGroupType.Action, "@w", (int)CDRFilterCodeGroupType.WorkTypeOccupancyType);
		}

		private static string Owner(CDRProductFamily family) { return family == CDRProductFamily.Project ? "CDR_Project" : null; }

		private static string AppTypeGroups(string owner, string code)
		{
			return "SELECT G.PROJFILTERGRPKEY FROM [" + owner + "].[PROJFILTERGRP] G JOIN [" + owner + "].[PROJAPPLTYPEGRPLINK] L ON L.FILTERGRP = G.PROJFILTERGRPKEY" +
				" JOIN [" + owner + "].[PROJAPPLTYPE] T ON T.APPROJDEFNKEY = L.APPLTYPEKEY WHERE T.APTYPE = " + code + " AND G.GRPTYPE = @t";
		}

		private static string WorkTypeGroups(string owner, string code)
		{
			return "SELECT G.PROJFILTERGRPKEY FROM [" + owner + "].[PROJFILTERGRP] G JOIN [" + owner + "].[PROJWORKTYPEGRPLINK] L ON L.FILTERGRP = G.PROJFILTERGRPKEY" +
				" WHERE L.WORKTYPE = " + code + " AND G.GRPTYPE = @t";
		}

		private static string OccTypeGroups(string owner, string code)
		{
			return "SELECT G.PROJFILTERGRPKEY FROM [" + owner + "].[PROJFILTERGRP] G JOIN [" + owner + "].[PROJOCCTYPEGRPLINK] L ON L.FILTERGRP = G.PROJFILTERGRPKEY" +
				" WHERE L.OCCTYPE = " + code + " AND G.GRPTYPE = @t";
		}

		/// <summary>True when GROUPS is empty or shares a group with MEMBERGROUPS.</summary>
		private static bool Check(UserInfo userInfo, string groups, string memberGroups, params object[] nameValues)
		{
			var ps = new List<DBParameter>();
			for (int i = 0; i + 1 < nameValues.Length; i += 2) ps.Add(new DBParameter((string)nameValues[i], nameValues[i + 1]));
			Provider p = userInfo?.UsersDefaultProvider ?? ServerApplication.DefaultProvider;
			if (Convert.ToInt64(p.Scalar("SELECT COUNT(*) FROM (" + groups + ")", ps)) == 0) return true;
			return Convert.ToInt64(p.Scalar("SELECT COUNT(*) FROM (" + groups + ") A WHERE A.PROJFILTERGRPKEY IN (" + memberGroups + ")", ps)) > 0;
		}
	}
}
