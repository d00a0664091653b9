// Stand-in for the framework's client-visibility attribute (Welririx.Core.Attributes): it only marks members.
using System;

namespace Welririx.Core.Attributes
{
	[AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
	public class ClientVisibility : Attribute
	{
		public enum VisibilityLevel { Public = 0, FIELD = 1, Custom = 2, Internal = 3, Max = 4 }
		public ClientVisibility(VisibilityLevel level) { Level = level; }
		public VisibilityLevel Level { get; }
	}
}
