/*
 * Adds deletion, display order, start-application visibility and links to an add-on formula and
 * process state to the stored detail type.
 */
using Welririx.Core;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// A ApplicationDetailType as callers see it.
	/// </summary>
	public interface IApplicationDetailType : IApplicationDetailTypeBase
	{
		/// <summary>
		/// Redeclares the key from IApplicationDetailTypeBase, which hides that member for callers
		/// using this interface.
		/// </summary>
		int ApplicationDetailTypeKey { get; set; }
		Result DeleteApplicationDetailType();
		bool IsShownInStartApplication { get; set; }
			IEventHandler AddOnConditionFormula { get; set; }
		IApplicationProcessState AddOnProcessState { get; set; }
		string ClassName { get; set; }
		int DisplayOrder { get; set; }
	}
}
