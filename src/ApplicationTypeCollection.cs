/*
 * Concrete collection of application types that adds no members, leaving table, key and default
 * setup to its base class.
 */
using System;
using System.Runtime.Serialization;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// A collection of Application Types objects.
	/// </summary>
	[Serializable()] 
	public class ApplicationTypeCollection : ApplicationTypeCollectionBase, IApplicationTypeCollection
	{
		#region constructors

		/// <summary>
		/// Deserialization path: the base constructor registers the same key and ID columns and
		/// resets defaults.
		/// </summary>
		public ApplicationTypeCollection(SerializationInfo info, StreamingContext context) : base (info, context)
		{
		}

        /// <summary>
        /// Implicitly calls the parameterless base constructor.
        /// </summary>
        public ApplicationTypeCollection()
		{
		}

		#endregion
	}
}
