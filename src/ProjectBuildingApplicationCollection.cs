namespace Welririx.CDR.Project {
	#region Using Directives

	using System;
	using System.Runtime.Serialization;
	
	

	#endregion

	/// <summary>
	/// Refer to <see cref="ProjectBuildingApplicationCollectionBase"/> for the general superclass documentation for this class. 
	/// </summary>
	[Serializable]
	public class ProjectBuildingApplicationCollection : ProjectBuildingApplicationCollectionBase, IProjectBuildingApplicationCollection {
		#region Object Initialization

		/// <summary>
		/// Serialization constructor: the base repeats the table name, key, ID columns and parent
		/// linkages and resets defaults, since these are not restored from the stream.
		/// </summary>
		public ProjectBuildingApplicationCollection(SerializationInfo info, StreamingContext context) : base(info, context) {
		}

		/// <summary>
		/// Default constructor; all column setup and defaults come from the base class, which links
		/// PROJBLDGAPPL to BLDGAPPL and PROJAPPL.
		/// </summary>
		public ProjectBuildingApplicationCollection() : base() {
		}
		#endregion
	}
}
