using System;
using System.Runtime.Serialization;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// This is the Collection class provided to collect the data in a collection format so that the user could perform various
	/// actions like adding the child object in to the collection, user could query for the data in a collection format.
	/// </summary> 
	[Serializable]
	public class ReviewDetailTypeCollection : ReviewDetailTypeCollectionBase, IReviewDetailTypeCollection
	{
		#region Constructors

		/// <summary>
		/// General Constructor to support Deserialization.
		/// This constructor is required in order for the .Net remoting/serialization to work.
		/// </summary>
		public ReviewDetailTypeCollection( SerializationInfo info, StreamingContext context ) 
									: base( info, context )
		{
			// Empty
		}

		// Public constructor
		/// <summary>
		/// Default Constructor of the Business Entity.
		/// This constructor will be used when the Business entity is instantiated by one client
		/// of the service.
		/// </summary>
		public ReviewDetailTypeCollection() 
			: base ()
		{
			// EMPTY
		}

		#endregion // Public Constructors
	}
}
