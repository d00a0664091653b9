#region Using Directives

using System; 
using System.Runtime.Serialization;
using System.Xml.Serialization;

using Welririx.Core; 
using Welririx.Core.Business;
using Welririx.Core.Data; 
using Welririx.Core.Data.Paging;
using Welririx.CDR.Project; 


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
