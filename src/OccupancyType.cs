using System;
using System.Runtime.Serialization;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// A type of occupancy (PROJOCCUPANCYTYPE): adds nothing to its generated base.
	/// </summary>
	[Serializable]
	public class OccupancyType : OccupancyTypeBase, IOccupancyType
	{
		public OccupancyType()
		{
		}

		public OccupancyType(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	}
}
