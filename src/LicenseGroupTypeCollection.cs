/*
 * Adds only constructors over its base: a default one and the serialization one that passes stored
 * state to the base.
 */
#region Using directives

using System;
using System.Runtime.Serialization;


#endregion

namespace Welririx.CDR.Project
{
	#region LicenseGroupTypeCollection
	/// <summary>
	///LicenseGroupTypeCollection
	/// </summary>
	[Serializable]
	public class LicenseGroupTypeCollection : LicenseGroupTypeCollectionBase, ILicenseGroupTypeCollection
	{


        #region Constructors

		/// <summary>
		/// State is restored by the base.
		/// </summary>
		public LicenseGroupTypeCollection(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		public LicenseGroupTypeCollection() : base() 
		{
		}
		#endregion // Constructors


	}
	#endregion // LicenseGroupTypeCollection
}
