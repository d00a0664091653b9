using System;
using System.Runtime.Serialization;


namespace Welririx.CDR.Project
{
	/// <summary>
	/// Backing class for ReviewTypeCollection.
	/// </summary>
	[Serializable]
	public class ReviewTypeCollection : ReviewTypeCollectionBase, IReviewTypeCollection
	{

		#region ReviewTypeCollection
			/// <summary>
			/// Constructor used in Serialization
			/// </summary>
			public ReviewTypeCollection(SerializationInfo info, StreamingContext context)
				: base(info, context)
			{
			}
        /// <summary>
        /// The parameterless constructor relies on the base constructor to register the key, ID and
        /// parent-linkage columns and reset defaults.
        /// </summary>
        public ReviewTypeCollection()
        {
        }
		#endregion

  }
}
