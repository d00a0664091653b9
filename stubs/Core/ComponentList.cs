// Stand-in for the framework's keyed component list (Welririx.Core.Business.ComponentList): components
// kept in the order added under a text key; enumerating yields DictionaryEntry (key, component).
using System;
using System.Collections;
using System.Collections.Specialized;

namespace Welririx.Core.Business
{
	/// <summary>Components by key, in the order they were added.</summary>
	[Serializable]
	public class ComponentList : IEnumerable
	{
		private readonly OrderedDictionary _items = new OrderedDictionary();

		public ComponentList() { }
		public ComponentList(UserInfo userInfo) { UserInfo = userInfo; }

		public UserInfo UserInfo { get; set; }
		public int Count { get { return _items.Count; } }

		/// <summary>Adds the component under KEY; a key already present keeps its component.</summary>
		public Result Add(IComponent component, string key)
		{
			if (_items.Contains(key)) return new Result(2090, ResultSeverity.Error, "ComponentList_DuplicateKey(" + key + ")");
			_items.Add(key, component);
			return Result.Success;
		}

		/// <summary>Adds the component under its position as key.</summary>
		public Result Add(IComponent component) { return Add(component, _items.Count.ToString()); }

		public Component GetByID(string key) { return _items[key] as Component; }
		public void Clear() { _items.Clear(); }
		public IEnumerator GetEnumerator() { return _items.GetEnumerator(); }
	}
}
