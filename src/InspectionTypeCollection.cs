using System;


namespace Welririx.CDR.Project
{
	#region InspectionTypeCollection

	/// <summary>
	/// The CDR Project business component.<br />
	/// This module is used to manage inspection procedures.
	/// </summary>
	[Serializable]
	public class InspectionTypeCollection : 
		InspectionTypeCollectionBase, 
		IInspectionTypeCollection
	{
		#region Constructors

		/// <summary>
		/// Deserialization constructor.
		/// </summary>
		public InspectionTypeCollection(
			System.Runtime.Serialization.SerializationInfo info, 
			System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
		}

		/// <summary>
		/// Declarative and Parameterized Constructor
		/// </summary>
		public InspectionTypeCollection()
			: base()
		{
		}

		#endregion
	}

	#endregion
}
