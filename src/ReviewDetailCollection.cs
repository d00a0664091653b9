using System;
using System.Runtime.Serialization;

namespace Welririx.CDR.Project
{
	/// <summary>
    /// A collection of <see cref="ReviewDetail"/> components stored in the PROJREVIEWDETAIL table.
    /// <para><b>Component Name:</b> ReviewDetailCollection <br></br>
    /// <b>Namespace:</b> Welririx.CDR.Project <br></br>
    /// <b>Database Table:</b> PROJREVIEWDETAIL <br></br>
    /// <b>Child Component:</b> ReviewDetail <br></br>
    /// <b>Welririx Release:</b> 8.4.0.1510
    /// </para>
    /// </summary>
	[Serializable]
	public class ReviewDetailCollection : ReviewDetailCollectionBase, IReviewDetailCollection
	{
		#region Serialization/deserialization Constructor
		/// <summary>
		/// The deserialization constructor.
		/// </summary>
		/// <param name="info">Serialization information.</param>
		/// <param name="context">The streaming context.</param>
        public ReviewDetailCollection(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		#endregion
        #region Construction
        /// <summary>
        /// The default constructor.
        /// </summary>
        public ReviewDetailCollection() 
		{
        }
        #endregion
    }
}
