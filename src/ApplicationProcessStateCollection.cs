using System;
using System.Data.Common;
using System.Xml.Serialization;
using System.Runtime.ConstrainedExecution;
using System.Security;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Attributes;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// A collection of ApplicationProcessState
	/// </summary>
	[Serializable()]
	public class ApplicationProcessStateCollection : ApplicationProcessStateCollectionBase, IApplicationProcessStateCollection
	{
		/// <summary>Serialization Constructor</summary>
		public ApplicationProcessStateCollection(SerializationInfo info, StreamingContext context) : 
				base(info, context)
		{
		}

		/// <summary>Constructor</summary>
		public ApplicationProcessStateCollection() : 
				base()
		{
		}
	}
}
