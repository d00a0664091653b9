using System;
using System.Runtime.Serialization;
namespace Welririx.CDR.Project
{
	/// <summary>
	/// This is the project version of the class.  It is used to
	/// add functionality that is independant of the base class.  It has
	/// a base class that contains all of the logic that is linked to the
	/// UDT for the component
	/// </summary>
	[Serializable]
	public class ApplicationDetailTypeCollection : ApplicationDetailTypeCollectionBase, IApplicationDetailTypeCollection
	{
		/// <summary>
		/// Standard Constructor for the project collection component
		/// </summary>
		public ApplicationDetailTypeCollection( SerializationInfo info, StreamingContext context ) : 
			base ( info, context )
		{
		}
		/// <summary>
		/// Standard Constructor for the project collection component
		/// </summary>
		public ApplicationDetailTypeCollection() : 
			base ()
		{
		}
	}
}
