namespace Welririx.CDR.Project {
	using System;
	using System.Runtime.Serialization;


	/// <summary>
	/// ProjectInspectionAssignmentCollection Component
	/// </summary>
	[Serializable()]
	public class ProjectInspectionAssignmentCollection : ProjectInspectionAssignmentCollectionBase, IProjectInspectionAssignmentCollection {

		/// <summary>
		/// This is the deserialization constructor that must be explicitly implemented by every serializable class.
		/// </summary>
		public ProjectInspectionAssignmentCollection(SerializationInfo info, StreamingContext context) : base(info, context) {}


		/// <summary>
		/// ProjectInspectionAssignmentCollection's Constructor
		/// </summary>
		public ProjectInspectionAssignmentCollection() {}
	}
}
