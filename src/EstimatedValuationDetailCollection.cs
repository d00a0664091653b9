namespace Welririx.CDR.Project
{
	using System;
	using System.Runtime.Serialization;
	using System.Security.Permissions;
	using System.Xml.Schema;
	using System.Xml.Serialization;

    using Welririx.Core;
    using Welririx.Core.Business;
    using Welririx.Core.Data;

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
