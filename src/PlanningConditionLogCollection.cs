using System;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// Represents a collection of Welririx.CDR.Project.PlanningConditionLog components.
	/// </summary>
	[Serializable]
	public class PlanningConditionLogCollection : PlanningConditionLogCollectionBase, IPlanningConditionLogCollection
	{
		/// <summary>
		/// Creates a new instance of the Welririx.CDR.Project.PlanningConditionLog collection.
		/// </summary>
		public PlanningConditionLogCollection() : base() 
		{ }

		/// <summary>
		/// Deserializes an instance of the Welririx.CDR.Project.PlanningConditionLog from a serialized state.
		/// </summary>
		/// <exclude/>
		public PlanningConditionLogCollection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) 
		{ }
	}
}
