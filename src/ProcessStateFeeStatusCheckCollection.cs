namespace Welririx.CDR.Project
{
	using System;
	using System.Runtime.Serialization;




	/// <summary>
	/// Provides the object model to process the fee status check by state code.
	/// </summary>
	[Serializable()]
	public class ProcessStateFeeStatusCheckCollection : ProcessStateFeeStatusCheckCollectionBase, IProcessStateFeeStatusCheckCollection
    {
		/// <summary>
		/// Constructor required by serialization interface.
		/// </summary>
		public ProcessStateFeeStatusCheckCollection(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Sets nothing itself; the base constructor sets the table name, key column and parent
		/// link and applies defaults, so a new collection starts with status "A" and null keys.
		/// </summary>
		public ProcessStateFeeStatusCheckCollection()
		{
		}

 	}
}
