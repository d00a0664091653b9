using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.Attributes;
using Welririx.CDR;
using Welririx.CDR.Use;
using System.Runtime.Serialization;
using Welririx.CDR.Project;

namespace Welririx.CDR.Project
{
	#region ProjectUseApplicationCollection generated code (do not modify)

	/// <summary>
	/// This Component type provides a collection of ProjectUseApplication items.
	/// </summary>
	[Serializable]
	public class ProjectUseApplicationCollection : ProjectUseApplicationCollectionBase, IProjectUseApplicationCollection
	{
		/// <summary>
		/// The deserialization constructor is for internal use 
		/// to support the .Net Remoting framework. It is required. 
		/// It must be public and must call the base constructor.
		/// </summary>
		/// <param name="info">The serialization info</param>
		/// <param name="context">The streaming context</param>
		public ProjectUseApplicationCollection(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// This is a public no argument constructor that is required for the .Net framework.
		/// </summary> 
		public ProjectUseApplicationCollection() : base()
		{
		}
	}
	#endregion
}
