/*
 * Sets out an application type with its numbering prefix, constraints and expiration formula, plus
 * queries that list the related types for a given process state.
 */
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// A ApplicationType as callers see it.
	/// </summary>
	public interface IApplicationType : IApplicationTypeBase
	{
			CDRAccountTypeConfiguration AccountTypeConfiguration { get; set; }
		int BillTypeKey { get; set; }
		IConstraintCollection Constraints { get; }
		string ApplicationType { get; set; }
			string ApplicationNumberPrefix { get; set; }
		bool CheckCompletedState(string sProcessState);
		/// <summary>
		/// The two overloads differ only in the out parameter type, so the variable a caller passes
		/// picks whether the initial state comes back as a key or as a code.
		/// </summary>
		bool CheckInitialState(out int nProcessStateKey);
		bool CheckInitialState(out string sProcessStateCode);
		string Description { get; set; }
		IEventHandler ExpirationDateFormula { get; set; }
		string GISIconPath { get; set; }
		Result GetProcessStateApplicationDetails(int nProcessState, out ComponentList collRetDetailTypes);
		/// <summary>
		/// Adds a start-application flag to the overload above; each of these queries takes a
		/// process state key and hands back its list through an out ComponentList.
		/// </summary>
		Result GetProcessStateApplicationDetails(int nProcessState, bool bStartApplication, out ComponentList collRetDetailTypes);
		Result GetProcessStateConditionTypes(int nProcessState, out ComponentList collRetCondTypes);
		Result GetProcessStateInspectionTypes(int nProcessState, out ComponentList collRetInspTypes);
		Result GetProcessStateRequiredLicenses(int nProcessState, out ComponentList collRetReqdLic);
		Result GetProcessStateReviewTypes(int nProcessState, out ComponentList collRetReviewTypes);
		CDRRespAccountHolder RespAccountHolder { get; set; }
	}
}
