using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.UI;
using Welririx.Core.Data.Entity;
using Welririx.Core.UI.State;
using Welririx.Core.Logging;
using Welririx.Core.Caching;
using Welririx.Core.Metrics;
using Welririx.Core.Business;
using Welririx.Core.Printing;
using Welririx.Core.Utilities;
using Welririx.Core.Data;
using Welririx.Core.Data.Providers;
using Welririx.Core.Data.Schema;
using Welririx.Core.Data.SchemaExtension;
using Welririx.Core.Data.Paging;
using Welririx.Core.Security;
using Welririx.Core.RuleProvider;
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
