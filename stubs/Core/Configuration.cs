// Stand-in for the framework's configuration services (Welririx.Core ServerApplication members,
// Welririx.Core.Configuration, Welririx.Core.ConfigurationNew.Derived.CDR): monikers of classes,
// agency page extensions (CORE.PAGEEXT: extension components that hang off a parent class),
// enumeration display texts and named configurations whose settings are stored in CORE.CONFIGSETTING.
using System;
using System.Collections;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using Welririx.Core.Configuration;
using Welririx.Core.ConfigurationNew.Derived.CDR;
using Welririx.Core.Data;
using Welririx.Siblings;

namespace Welririx.Core
{
	/// <summary>A class name split into its namespace and class, with the assembly that holds it.</summary>
	public class Moniker
	{
		public string Namespace { get; set; }
		public string ClassName { get; set; }
		public Assembly Assembly { get; set; }
		public string FullName { get { return Namespace + "." + ClassName; } }
	}

	/// <summary>A named configuration.</summary>
	public class NamedConfig
	{
		protected NamedConfig(string name) { Name = name; }
		public string Name { get; }

		/// <summary>A stored setting of this configuration (null when none).</summary>
		protected string Setting(string setting)
		{
			object v = ServerApplication.DefaultProvider.Scalar("SELECT [VALUE] FROM [CORE].[CONFIGSETTING] WHERE [CONFIGNAME] = @n AND [SETTING] = @s",
				new[] { new DBParameter("@n", Name), new DBParameter("@s", setting) });
			return v as string;
		}
	}

	/// <summary>The configurations by name.</summary>
	public class ConfigContext
	{
		/// <summary>The configuration of that name, or null when none of its settings is stored.</summary>
		public NamedConfig GetConfig(string name)
		{
			object n = ServerApplication.DefaultProvider.Scalar("SELECT COUNT(*) FROM [CORE].[CONFIGSETTING] WHERE [CONFIGNAME] = @n", new[] { new DBParameter("@n", name) });
			if (Convert.ToInt64(n) == 0) return null;
			return name == "CDR" ? new CDRConfig() : null;
		}
	}

	/// <summary>One stored configuration setting.</summary>
	[Serializable]
	public class ConfigSetting : Record
	{
		private static readonly SchemaTable s_table = Records.Table("CORE", "CONFIGSETTING", "Welririx.Core.ConfigSetting", false,
			"*CONFIGNAME V ConfigName, *SETTING V Setting, VALUE V Value");
		public static Result GetSchemaTable(out SchemaTable oTable) { oTable = s_table; return Result.Success; }
		protected override SchemaTable Table { get { return s_table; } }

		public string ConfigName { get { return Get<string>("CONFIGNAME"); } set { Set("CONFIGNAME", value); } }
		public string Setting { get { return Get<string>("SETTING"); } set { Set("SETTING", value); } }
		public string Value { get { return Get<string>("VALUE"); } set { Set("VALUE", value); } }
	}

	/// <summary>An agency page extension: the extension component (ChildMoniker) of a parent class.</summary>
	[Serializable]
	public class AgencyPageExtension : Record
	{
		private static readonly SchemaTable s_table = Records.Table("CORE", "PAGEEXT", "Welririx.Core.AgencyPageExtension", false,
			"*PAGEEXTKEY I PageExtensionKey, CLASSNAME V ClassName, CHILDMONIKER V ChildMoniker, CHILDPROPERTY V ChildProperty, PARENTPROPERTY V ParentProperty");
		public static Result GetSchemaTable(out SchemaTable oTable) { oTable = s_table; return Result.Success; }
		protected override SchemaTable Table { get { return s_table; } }

		public string ClassName { get { return Get<string>("CLASSNAME"); } set { Set("CLASSNAME", value); } }
		public string ChildMoniker { get { return Get<string>("CHILDMONIKER"); } set { Set("CHILDMONIKER", value); } }
		public string ChildProperty { get { return Get<string>("CHILDPROPERTY"); } set { Set("CHILDPROPERTY", value); } }
		public string ParentProperty { get { return Get<string>("PARENTPROPERTY"); } set { Set("PARENTPROPERTY", value); } }
	}

	/// <summary>Page extensions found for some class names.</summary>
	public class AgencyPageExtensionColl
	{
		public IList List { get; } = new ArrayList();
		public AgencyPageExtension this[int index] { get { return (AgencyPageExtension)List[index]; } }
	}

	public static partial class ServerApplication
	{
		public static ConfigContext ConfigContext { get; } = new ConfigContext();
		public static EnumerationsConfig EnumerationsConfig { get; } = new EnumerationsConfig();

		/// <summary>The page extensions of the class names in CLASSNAMES, in key order.</summary>
		public static Result GetPageExtensionCollection(ArrayList classNames, ref AgencyPageExtensionColl collection)
		{
			collection = new AgencyPageExtensionColl();
			foreach (string name in classNames)
				foreach (var row in DefaultProvider.Query("SELECT * FROM [CORE].[PAGEEXT] WHERE [CLASSNAME] = @n ORDER BY [PAGEEXTKEY]", new[] { new DBParameter("@n", name) }))
				{
					var ext = (AgencyPageExtension)NewComponent(typeof(AgencyPageExtension).FullName);
					ext.Fill(ext.Schema, row, false);
					collection.List.Add(ext);
				}
			return collection.List.Count == 0 ? Result.NoDataFound : Result.Success;
		}

		/// <summary>The moniker of a full class name; with MUSTEXIST the class must be loaded.</summary>
		public static Result GetMoniker(string name, bool mustExist, ref Moniker moniker)
		{
			int dot = (name ?? "").LastIndexOf('.');
			if (dot < 1) return new Result(2100, ResultSeverity.Error, "Moniker_Invalid(" + name + ")");
			moniker = new Moniker { Namespace = name.Substring(0, dot), ClassName = name.Substring(dot + 1) };
			if (mustExist) return LoadMonikerAssembly(moniker);
			return Result.Success;
		}

		/// <summary>Finds the assembly that holds the moniker's class.</summary>
		public static Result LoadMonikerAssembly(Moniker moniker)
		{
			Type t = Types.FirstOrDefault(x => x.FullName == moniker.FullName);
			if (t == null) return new Result(2101, ResultSeverity.Error, "Moniker_NoClass(" + moniker.FullName + ")");
			moniker.Assembly = t.Assembly;
			return Result.Success;
		}
	}
}

namespace Welririx.Core.Business
{
	/// <summary>An agency extension component: a record that extends a parent record.</summary>
	public interface IEnhancedComponent : IComponent
	{
		/// <summary>The extension's column that holds the parent's key.</summary>
		string ChildProperty { get; set; }
		/// <summary>The parent's key property.</summary>
		string ParentProperty { get; set; }
		/// <summary>Loads the extension record of that parent key.</summary>
		Result LoadForParent(int parentKey);
	}
}

namespace Welririx.Core.Configuration
{
	/// <summary>The display texts of an enumeration.</summary>
	public class EnumerationUtil
	{
		private readonly Type _type;
		public EnumerationUtil(Type type) { _type = type; }

		/// <summary>The value's [Description] text, else its name.</summary>
		public string GetDisplayText(object value)
		{
			string name = Enum.GetName(_type, value);
			if (name == null) return Convert.ToString(value);
			var d = _type.GetField(name).GetCustomAttribute<DescriptionAttribute>();
			return d == null ? name : d.Description;
		}
	}

	/// <summary>The enumeration configuration.</summary>
	public class EnumerationsConfig
	{
		public EnumerationUtil GetEnumerationUtil(Type type) { return new EnumerationUtil(type); }
	}
}

namespace Welririx.Core.ConfigurationNew.Derived.CDR
{
	/// <summary>The CDR configuration: approvals required per product family ("Setting.Family" = "Y").</summary>
	public class CDRConfig : NamedConfig
	{
		public CDRConfig() : base("CDR") { }
		private bool Flag(string setting, Welririx.CDR.CDRProductFamily family) { return Setting(setting + "." + family) == "Y"; }
		public bool PayWithEscrowRequiresApproval(Welririx.CDR.CDRProductFamily family) { return Flag("PayWithEscrowRequiresApproval", family); }
		public bool TransferAllAccountRequiresApproval(Welririx.CDR.CDRProductFamily family) { return Flag("TransferAllAccountRequiresApproval", family); }
	}
}
