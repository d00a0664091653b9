namespace Welririx.CDR.Project {
	using System;
	using System.Runtime.Serialization;

	///<summary>
	/// The generated class represents the data stored in a table or view.
	///</summary>
	[Serializable]
	public class ConditionApprovalCollection : ConditionApprovalCollectionBase, IConditionApprovalCollection {
		
		/// <summary>
		/// Deserialization constructor; the base rebuilds the table name, the CODE key column and
		/// the default values, so nothing more is needed here.
		/// </summary>
		public ConditionApprovalCollection(SerializationInfo info, StreamingContext context) : 
				base(info, context) {
		}

		/// <summary>
		/// Inherits the PROJCONDAPPROVAL mapping and default values from the base constructor.
		/// </summary>
		public ConditionApprovalCollection() {
		}
	}
}
