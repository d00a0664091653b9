using System;
using System.Runtime.Serialization;
namespace Welririx.CDR.Project
{
	/// <summary>
		/// API / Business Component Interface for the Required License Collection.
		/// </summary>
		[Serializable()]
		public class RequiredLicenseCollection : RequiredLicenseCollectionBase, IRequiredLicenseCollection
		{
			// Constructors

		#region "Constructors"
		/// <summary>
		/// Constructor providing support for deserialization framework
		/// </summary>
		public RequiredLicenseCollection(SerializationInfo info, StreamingContext context) : base (info, context)
		{ }

		/// <summary>
		/// Constructor
		/// </summary>
		public RequiredLicenseCollection() : base()
		{ }

		#endregion
	}
}
