/*
 * Serializable collection that adds nothing to its base class, which sets the table name, the CODE
 * key column and the default values.
 */
#region Namespace Imports

using System;
using System.Runtime.Serialization;

#endregion

namespace Welririx.CDR.Project
{
	[Serializable()]
public class CodeViolationGroupCollection : CodeViolationGroupCollectionBase, ICodeViolationGroupCollection
{
		#region CodeViolationGroupCollection Factory Constructors
		#endregion

		#region Constructors

		/// <summary>
		/// Deserialization constructor; the base restores state from info, then adds the key column
		/// and resets defaults.
		/// </summary>
		public CodeViolationGroupCollection(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Plain constructor; all setup happens in the base.
		/// </summary>
		public CodeViolationGroupCollection() : base()
		{
		}
		#endregion

		#region Public Static Parameterless Methods

		#endregion

		#region CompositionChildren

		#endregion
			
		#region Business Methods

		#endregion

		#region Protected Methods

		#endregion

		#region Property Accessor Methods

		#endregion

		#region Conditional Defaulting Logic
	
		#endregion
	}
}
