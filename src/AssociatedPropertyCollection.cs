using System;
using System.Runtime.Serialization;
using Welririx.Core.Attributes;

namespace Welririx.CDR.Project {
	/// <summary>
	/// This is the collection class for AssociatedPropertyCollection.
	/// </summary>
	[Serializable]
	public class AssociatedPropertyCollection : AssociatedPropertyCollectionBase, IAssociatedPropertyCollection {
		public AssociatedPropertyCollection(SerializationInfo info, StreamingContext context) : base(info, context) {}
		public AssociatedPropertyCollection() {}

		/// <summary>
		/// Computes the next highest Associated Property key
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.High)] 
		public int NextAvailableKey {
			get {
				// An empty collection yields 1, the first usable key.
				int theValue = 1;
				foreach (IAssociatedProperty theObject in this) {
					// Keeps one above the highest key seen, so keys 3 and 7 give 8; keys below 1
					// never lower the result.
					theValue = theObject.AssociatedPropertyKey >= theValue ? theObject.AssociatedPropertyKey + 1 : theValue;
				}
				return theValue;
			}
		}
	}
}
