namespace Welririx.CDR.Project {
	using Welririx.Core;
	using Welririx.Core.Data;
	using Welririx.Core.Business;
	using Welririx.Core.Attributes;
	using Welririx.CDR.Project;
	using System;
	using System.Runtime.Serialization;
	using System.CodeDom.Compiler;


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
