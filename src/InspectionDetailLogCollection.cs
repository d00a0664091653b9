#region Using Directives

using System.Runtime.Serialization;



#endregion

namespace Welririx.CDR.Project
{
    /// <summary>
    /// The collection class that represents a collection of InspectionDetailLog objects.
    /// </summary>
	[System.Serializable()]
	public class InspectionDetailLogCollection : InspectionDetailLogCollectionBase, IInspectionDetailLogCollection
	{
		#region Construction
        /// <summary>
        /// The deserialization constructor
        /// </summary>
        public InspectionDetailLogCollection(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		/// <summary>
		/// Constructor.
		/// </summary>
		public InspectionDetailLogCollection() : base()
		{
		}
		#endregion
	}
}
