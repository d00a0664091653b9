#pragma warning disable 1591
namespace Welririx.CDR.Project
{
	using System;
	using System.Runtime.Serialization;
	
	/// <summary>
	/// Collection class for ModelCharacteristicGroup
	/// </summary>
	[Serializable()]
	public class ModelCharacteristicGroupCollection : ModelCharacteristicGroupCollectionBase, IModelCharacteristicGroupCollection, IModelCharacteristicGroupCollectionBase
	{
		
		#region Constructors
		
        /// <summary>
        /// Initializes a new instance of the <see cref="ModelCharacteristicGroupCollection"/> class.
        /// </summary>
        public ModelCharacteristicGroupCollection() : 
                base()
		{		}
		
        /// <summary>
        /// Initializes a new instance of the <see cref="ModelCharacteristicGroupCollection"/> class.
        /// </summary>
        /// <param name="info">The serialization information to populate with data. </param><param name="context">The destination for this serialization. (This parameter is reserved.)</param>
		public ModelCharacteristicGroupCollection(SerializationInfo info, StreamingContext context)
                : 
                    base(info, context)
			{
				
					
						
		}
		#endregion
	}
}
#pragma warning restore 1591
