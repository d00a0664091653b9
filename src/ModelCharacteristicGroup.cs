using System;
using System.Runtime.Serialization;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// A group of model home characteristics (MODELCHARACTERISTICGROUP): adds nothing to its generated base.
	/// </summary>
	[Serializable]
	public class ModelCharacteristicGroup : ModelCharacteristicGroupBase, IModelCharacteristicGroup
	{
		public ModelCharacteristicGroup()
		{
		}

		public ModelCharacteristicGroup(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	}
}
