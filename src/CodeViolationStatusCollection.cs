using System;


namespace Welririx.CDR.Project
{
///--------------------------------------------------------------------------------------
/// <summary>
/// The Collection component for code violation statuses. It inherits from the Collection Base component
/// and is the place for custom collection behavior.
/// </summary>
///--------------------------------------------------------------------------------------
	[Serializable]
	public class CodeViolationStatusCollection : CodeViolationStatusCollectionBase, ICodeViolationStatusCollection
	{
		#region Constructors and destructors

		/// <summary>
		/// Deserialization constructor. The base constructor restores the serialized state, points
		/// at PROJCODEVIOLSTATUS, adds CODE as the key column and resets the defaults before this
		/// body runs.
		/// </summary>
		public CodeViolationStatusCollection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}


		/// <summary>
		/// Default constructor. The base constructor already sets the table, the CODE key and the
		/// default values, so an empty body is enough.
		/// </summary>
		public CodeViolationStatusCollection()
		{
		}
		#endregion
	}
}
