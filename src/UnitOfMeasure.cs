using System;
using System.Runtime.Serialization;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// A unit of measure (PROJUNITOFMEAS): adds nothing to its generated base.
	/// </summary>
	[Serializable]
	public class UnitOfMeasure : UnitOfMeasureBase, IUnitOfMeasure
	{
		public UnitOfMeasure()
		{
		}

		public UnitOfMeasure(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	}
}
