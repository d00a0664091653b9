using System;
using System.Runtime.Serialization;


namespace Welririx.CDR.Project
{
	/// <summary>
	/// Represents a collection of ConditionType objects.
	/// </summary>
	[Serializable()]
	public class ConditionTypeCollection : ConditionTypeCollectionBase, IConditionTypeCollection
	{
		#region Constructors

		/// <summary>
		/// Constructs the object for serialization.
		/// </summary>
		/// <param name="info">System.Runtime.Serialization.SerializationInfo</param>
		/// <param name="context">System.Runtime.Serialization.StreamingContext</param>
		public ConditionTypeCollection(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		
		/// <summary>
		/// Constructs an object.
		/// </summary>
		public ConditionTypeCollection()
		{
		}

		#endregion
	}

}
