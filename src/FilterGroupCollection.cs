#pragma warning disable 1591

namespace Welririx.CDR.Project
{
	using System;
	using System.Runtime.Serialization;
	
	#region ComponentCollection FilterGroupCollection
	/// <summary>
	/// Summary description for FilterGroupCollection.
	/// </summary>
	[Serializable()]
	public class FilterGroupCollection : FilterGroupCollectionBase, IFilterGroupCollection
	{
		//** CONSTRUCTORS **/
		/// <summary>
		/// Initializes a new instance of the <see cref="FilterGroupCollection"/> class.
		/// </summary>
		public FilterGroupCollection() : base()
		{
		}


		/// <summary>
		/// Initializes a new instance of the <see cref="FilterGroupCollection"/> class for serialization.
		/// </summary>
		/// <param name="info">A <see cref="System.Runtime.Serialization.SerializationInfo"/> object.</param>
		/// <param name="context">A <see cref="System.Runtime.Serialization.StreamingContext"/> object that contains the source and destination of the serialized stream.</param>
		public FilterGroupCollection(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}


	}
	#endregion ComponentCollection FilterGroupCollection
}
#pragma warning restore 1591
