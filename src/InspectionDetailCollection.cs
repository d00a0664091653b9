namespace Welririx.CDR.Project
{
	#region Namespace Reference
	#endregion Namespace Reference
	#region using
	using System;
	using System.Runtime.Serialization;
	#endregion using
	#region Class

    /// <summary>
    /// This class is a collection of InspectionDetail components. This collection implements ICollection, so it acts like an ICollection on InspectionDetail components. It is also serializable by virtue of deriving from ComponentCollection.
    /// This implementation also represents a component that has properties. Therefore it can be used with business rules and search rules.
    /// This class inherits from InspectionDetailCollectionBase.
    /// </summary>
	[Serializable] 
	public class InspectionDetailCollection : InspectionDetailCollectionBase, IInspectionDetailCollection
	{
		#region Constructors, Destructor, Finalize

        /// <summary>
        /// Constructor for serialization.
        /// </summary>
		public InspectionDetailCollection(SerializationInfo info, StreamingContext context)
			: base (info, context)
		{
		}

        /// <summary>
        /// Class constructor.
        /// </summary>
		public InspectionDetailCollection()
		{
		}
		#endregion Constructors, Destructor, Finalize
	} 
	#endregion Class
}
