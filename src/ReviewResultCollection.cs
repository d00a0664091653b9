/*
 * Adds only constructors to the base review result collection, passing serialization data or
 * nothing through, so all behaviour lives in the base.
 */
using System;
using System.Runtime.Serialization;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// Component Collection class.
	/// </summary>
	[Serializable()]
	public class ReviewResultCollection : ReviewResultCollectionBase, IReviewResultCollection
	{
		#region Constructors

		public ReviewResultCollection(SerializationInfo info, StreamingContext context) : 
			base(info, context)
		{
		}
		
		public ReviewResultCollection() : 
			base()
		{
		}
		#endregion
	}
}
