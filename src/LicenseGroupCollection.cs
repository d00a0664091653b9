#region Using Directives

using System;
using System.Runtime.Serialization;

#endregion

namespace Welririx.CDR.Project{
	/// <summary>
	/// A class to manage a collection of LicenseGroup components
	/// </summary>
	[Serializable()]
	    public class LicenseGroupCollection: LicenseGroupCollectionBase, ILicenseGroupCollection{

		#region Constructors/Destructors

		/// <summary>
		/// Standard Constructor
		/// </summary>
		public LicenseGroupCollection(SerializationInfo info, StreamingContext context): base(info, context){}
        /// <summary>
		/// Standard Constructor
		/// </summary>
        public LicenseGroupCollection() : base() { }

		#endregion

	}
}
