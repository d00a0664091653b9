#region Using directives

using System;
using System.Runtime.Serialization;
using System.Xml;
using Serialize = System.Xml.Serialization;

using Welririx.Core;
using Welririx.CDR.Common.Data;
using Welririx.Core.Business;
using Welririx.Core.Collections;
using Welririx.Core.Security;
using Welririx.Core.Configuration;
using Welririx.Core.Data;
using Welririx.Core.Logging;
using Welririx.Core.Common.Utility;
using Welririx.CDR.Project;
using PROJ = Welririx.CDR.Project.ProjectModuleItem;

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
		/// Serialization constructor; the base sets the table name, key column and parent linkage,
		/// so those come back after deserialization.
		/// </summary>
		public LicenseGroupTypeCollection(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// The base constructor sets the table, key, parent linkage and field defaults.
		/// </summary>
		public LicenseGroupTypeCollection() : base() 
		{
		}
		#endregion // Constructors


	}
	#endregion // LicenseGroupTypeCollection
}
