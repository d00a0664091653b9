using System;
using System.Runtime.Serialization;


namespace Welririx.CDR.Project
{
	/// <summary>
	/// This class represents the EstimatedValuation business object collection.  Use this collection to create a collection 
	/// of one or more <see cref="EstimatedValuation"/> objects.
	/// </summary>
	[Serializable]
	public class EstimatedValuationCollection : EstimatedValuationCollectionBase, IEstimatedValuationCollection
	{
		/// <summary>
		/// Needed for deserializing; the base constructor sets the table name and key column again,
		/// as the default constructor does.
		/// </summary>
		public EstimatedValuationCollection(SerializationInfo info, StreamingContext context) : base (info, context) 
		{
		}
		
		/// <summary>
		/// Default Constructor for class <see cref="EstimatedValuationCollection"/>.
		/// </summary>
		public EstimatedValuationCollection() : base ()
		{
		} // End of Constructors
	}
}
