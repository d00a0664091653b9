/*
 * Concrete collection of project model characteristics that adds no members, taking its table,
 * key, parent linkages and property handling from the base collection.
 */
using System;
using System.Runtime.Serialization;


namespace Welririx.CDR.Project
{
	[Serializable()]
	public class ProjectModelCharacteristicCollection : ProjectModelCharacteristicCollectionBase, IProjectModelCharacteristicCollection
	{

		#region Constructors
		
		public ProjectModelCharacteristicCollection()
		{}

		#region Serialization

		public ProjectModelCharacteristicCollection(SerializationInfo info, StreamingContext context) : 
				base(info, context)
		{}

		#endregion

		#endregion

	}
}
