#region Using directives

using System;


#endregion

namespace Welririx.CDR.Project
{
	/// <summary>
	/// Represents a collection of <see cref="PlanCopyLog"/> objects.
	/// </summary>
	[Serializable()]
	public class PlanCopyLogCollection : PlanCopyLogCollectionBase, IPlanCopyLogCollection
	{

		#region Constructors

		/// <summary>
		/// The base constructor sets the table name, the key column and the parent link to the plan
		/// copy, then the default values, so this class adds nothing.
		/// </summary>
		public PlanCopyLogCollection() : base()
		{
		}


		#region Serialization Constructor
		/// <summary>
		/// Initializes a new instance of the <see cref="PlanCopyLogCollection"/> class.
		/// This constructor is defined to take care of the serialization process.
		/// </summary>
		/// <param name="info">Serialization Info.</param>
		/// <param name="context">Serialization Context.</param>
		public PlanCopyLogCollection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
		} 
		#endregion


		#endregion

	}
}
