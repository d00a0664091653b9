namespace Welririx.CDR.Project
{
	using System;
	using System.Runtime.Serialization;


	/// <summary>
	/// The EstimatedValuationDetailCollection class represents a collection of EstimatedValuationDetailBase objects.
	/// </summary>
	[Serializable()]
	public class EstimatedValuationDetailCollection : EstimatedValuationDetailCollectionBase, IEstimatedValuationDetailCollection
	{
        /// <summary>
        /// Desrializatoion constructor.
        /// </summary>
        public EstimatedValuationDetailCollection(SerializationInfo info, StreamingContext context) : base(info, context) { }
        /// <summary>
        /// Creates a new instance of the EstimatedValuationDetailCollection class.
        /// </summary>
        public EstimatedValuationDetailCollection() { }
	}
}
