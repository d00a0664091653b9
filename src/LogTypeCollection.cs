using System;
using System.Runtime.Serialization;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// A collection of LogType objects.
	/// </summary>
	[Serializable()]
	public class LogTypeCollection: LogTypeCollectionBase, ILogTypeCollection
	{
		/// <summary>
		/// This constructor should only be used by deserialization and exists denote
		/// the relationship between SerializationInfo and StreamingContext.
		/// </summary>
		/// <param name="info">The members to be serialized.</param>
		/// <param name="context">The streaming context.</param>
		public LogTypeCollection(SerializationInfo info, StreamingContext context) : base(info, context)
		{}

		/// <summary>
		/// Default constructor.
		/// </summary>
		public LogTypeCollection() : base()
		{}
	}
}
