using System;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// A collection of Planning Condition objects.
	/// </summary>
	[Serializable]
	public class PlanningConditionCollection : PlanningConditionCollectionBase, IPlanningConditionCollection
	{
		/// <summary>
		/// Constructor (for serialization).
		/// </summary>
		public PlanningConditionCollection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Constructor.
		/// </summary>
		public PlanningConditionCollection() : base()
		{
		}
	}
}
