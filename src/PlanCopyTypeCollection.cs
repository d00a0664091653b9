/*
 * Serializable collection class that adds no members, passing both default and deserialization
 * construction straight to PlanCopyTypeCollectionBase.
 */
using System;
using System.Runtime.Serialization;

namespace Welririx.CDR.Project
{
	#region  PlanCopyTypeCollection Definition
	[Serializable]
	public class PlanCopyTypeCollection : PlanCopyTypeCollectionBase, IPlanCopyTypeCollection
	{
	    public PlanCopyTypeCollection() : base()
		{
		}
		/// <summary>
		/// Deserialization constructor; the base version sets the table name and CODE key column
		/// again and resets the defaults.
		/// </summary>
		public PlanCopyTypeCollection(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

	}
	#endregion
}	
