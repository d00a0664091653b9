using System;
using System.Runtime.Serialization;


namespace Welririx.CDR.Project
{
	/// <summary>
	/// This is the collection Class for the <see cref="SupervisorApproval"/> business object.
	/// </summary>
	/// <remarks>
	/// You can add code in here to customise the behaviour in the collection.  This is safe from being overwritten through code generation.
	/// </remarks>
	[Serializable]
	public class SupervisorApprovalCollection : SupervisorApprovalCollectionBase, ISupervisorApprovalCollection
	{
		/// <summary>
		/// This is the constructor for a new instance of the SupervisorApprovalCollection class.
		/// </summary>
		/// <param name="info">The serialisation info used for serialising.</param>
		/// <param name="context">The serialisation context to serialise.</param>
		public SupervisorApprovalCollection(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// This is the constructor for a new instance of the SupervisorApprovalCollection class.
		/// </summary>
		public SupervisorApprovalCollection() : base()
		{
		}
	};
}
