// Stand-in for the framework's link components (Welririx.Core.Business.LinkComponent): records of a
// link table, keyed by the keys of the records they link.
using System;

namespace Welririx.Core.Business
{
	/// <summary>A link record as callers see it.</summary>
	public interface ILinkComponent : IComponent { }

	/// <summary>Marks a component that takes part in a caller's transaction.</summary>
	public interface ITransactable { }

	/// <summary>Marks a component whose children are not validated on save.</summary>
	public interface INonValidateComponent { }

	/// <summary>Base of the generated link components.</summary>
	[Serializable]
	public abstract class LinkComponent : Component, ILinkComponent
	{
		protected LinkComponent() { }
		protected LinkComponent(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
	}

	/// <summary>Base of the generated collections of link components.</summary>
	[Serializable]
	public abstract class LinkComponentCollection : ComponentCollection
	{
		protected LinkComponentCollection() { }
		protected LinkComponentCollection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
	}
}
