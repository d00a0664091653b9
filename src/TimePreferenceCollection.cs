/*
 * A serializable concrete collection that adds no members; both constructors only forward to
 * TimePreferenceCollectionBase.
 */
using System;
using System.Runtime.Serialization;


namespace Welririx.CDR.Project
{
	[Serializable()]
	public class TimePreferenceCollection : TimePreferenceCollectionBase, ITimePreferenceCollection
	{
		/// <summary>
		/// Used by deserialization; the base constructor sets the table, the key column and the
		/// defaults.
		/// </summary>
		public TimePreferenceCollection(SerializationInfo info, StreamingContext context) : base(info, context)
		{   
		}
		
		public TimePreferenceCollection() : base()
		{
		}
	}
}
