using System;
using System.Runtime.Serialization;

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
