using System;
using System.Runtime.Serialization;

namespace Welririx.CDR.Project
{

	/// <summary>
	/// A strongly typed collection of <see cref="FeeType"/> objects.
	/// </summary>
	[Serializable]
	public class FeeTypeCollection : FeeTypeCollectionBase, IFeeTypeCollection, IFeeTypeCollectionBase
	{
	/// <summary>
	/// Serialization Constructor.  
	/// This is necessary to ensure the .NET Serialization engine is able to deserialize this object 
	/// when the AppDomain boundary has been crossed.
	/// <remarks>
	/// Intended for internal use only - do not use this method directly.
	/// </remarks>
	/// </summary>
	public FeeTypeCollection(SerializationInfo info, StreamingContext context)
		: base(info, context)
	{
	}

	/// <summary>
	/// Constructs an empty object.
	/// </summary>
	public FeeTypeCollection()
		: base()
	{
	}
	}
}
