// Stand-in for the framework's application server (Welririx.Core.ServerApplication) and its signed-in
// user (UserInfo): it opens the database, creates the tables that the loaded assemblies declare,
// and creates components by moniker or by interface. Licences answer "not purchased".
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Core
{
	/// <summary>The signed-in user.</summary>
	public partial class UserInfo
	{
		public UserInfo(string userName, Provider provider) { UserName = userName; UsersDefaultProvider = provider; }
		public string UserName { get; set; }
		private Welririx.Resources.IEmployee _employee;
		/// <summary>The user's employee, read from the user's record (Load) when first asked for.</summary>
		public Welririx.Resources.IEmployee Employee { get { if (_employee == null) Load(); return _employee; } set { _employee = value; } }
		public Provider UsersDefaultProvider { get; }
		public Provider GetProvider() { return UsersDefaultProvider; }
		public bool HasPurchasedServerLicense(string license) { return ServerApplication.UserHasPurchasedServerLicense(license); }
	}

	/// <summary>The application server: database, signed-in user and component factory.</summary>
	public static partial class ServerApplication
	{
		private static readonly HashSet<string> _grantedLicenses = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
		private static List<Type> _types;

		public static Provider DefaultProvider { get; private set; }
		public static UserInfo CurrentUser { get; private set; }

		/// <summary>Opens the database and signs the user in; tables of every loaded schema are created.</summary>
		public static UserInfo Start(string databasePath, string userName)
		{
			DefaultProvider?.Dispose();
			_grantedLicenses.Clear();
			DefaultProvider = new Provider(databasePath);
			SchemaRegistry.Clear();
			foreach (Type t in Types)
			{
				if (t.IsGenericTypeDefinition) continue;
				MethodInfo m = t.GetMethod("GetSchemaTable", BindingFlags.Public | BindingFlags.Static, null, new[] { typeof(SchemaTable).MakeByRefType() }, null);
				MethodInfo r = t.GetMethod("GetFKRelationships", BindingFlags.Public | BindingFlags.Static | BindingFlags.DeclaredOnly, null, new[] { typeof(RelationPool).MakeByRefType() }, null);
				object[] args = new object[1];
				if (r != null)
				{
					args[0] = new RelationPool();
					try { r.Invoke(null, args); SchemaRegistry.Register(args[0] as RelationPool); } catch (TargetInvocationException) { }
				}
				if (m == null) continue;
				args[0] = null;
				try { m.Invoke(null, args); } catch (TargetInvocationException) { continue; }
				SchemaRegistry.Register(args[0] as SchemaTable);
				DefaultProvider.EnsureTable(args[0] as SchemaTable);
			}
			// Database objects beyond the tables (triggers, extra columns) that a stand-in declares.
			foreach (Type t in Types)
				t.GetMethod("CreateDatabaseObjects", BindingFlags.Public | BindingFlags.Static, null, new[] { typeof(Provider) }, null)?.Invoke(null, new object[] { DefaultProvider });
			DefaultProvider.AnswerOwnerTables();
			CurrentUser = new UserInfo(userName, DefaultProvider);
			return CurrentUser;
		}

		/// <summary>Every type of the loaded Welririx assemblies (those beside the program are loaded first).</summary>
		private static List<Type> Types
		{
			get
			{
				if (_types != null) return _types;
				foreach (string file in Directory.GetFiles(AppContext.BaseDirectory, "Welririx*.dll"))
				{
					try { Assembly.LoadFrom(file); } catch (BadImageFormatException) { }
				}
				_types = AppDomain.CurrentDomain.GetAssemblies()
					.Where(a => a.GetName().Name.StartsWith("Welririx"))
					.SelectMany(a => { try { return a.GetTypes(); } catch (ReflectionTypeLoadException e) { return e.Types.Where(x => x != null).ToArray(); } })
					.ToList();
				return _types;
			}
		}

		/// <summary>Creates the component of that full class name for the user.</summary>
		public static IComponent NewComponent(string moniker, IComponent parent, UserInfo userInfo)
		{
			Type t = Types.FirstOrDefault(x => x.FullName == moniker && !x.IsAbstract);
			if (t == null) throw new TypeLoadException("No class " + moniker);
			IComponent c = (IComponent)Activator.CreateInstance(t);
			c.UserInfo = userInfo ?? CurrentUser;
			c.Owner = parent;
			(c as Component)?.Initialize();
			return c;
		}

		public static IComponent NewComponent(string moniker, UserInfo userInfo) { return NewComponent(moniker, null, userInfo); }
		public static IComponent NewComponent(string moniker) { return NewComponent(moniker, null, CurrentUser); }

		/// <summary>Creates the one class that implements the interface.</summary>
		public static T NewComponent<T>() where T : class { return NewComponent<T>(CurrentUser); }

		public static T NewComponent<T>(UserInfo userInfo) where T : class
		{
			Type t = Types.Where(x => typeof(T).IsAssignableFrom(x) && !x.IsAbstract && !x.IsInterface)
				.OrderBy(x => x.BaseType != null && typeof(T).IsAssignableFrom(x.BaseType) ? 1 : 0).FirstOrDefault();
			if (t == null) throw new TypeLoadException("No class implements " + typeof(T).FullName);
			return (T)NewComponent(t.FullName, null, userInfo);
		}

		/// <summary>A schema loader for the provider's database.</summary>
		public static SchemaLoader GetSchemaLoader(CDBProvider provider) { return new SchemaLoader(provider ?? DefaultProvider); }

		public static DateTime GetDateNow() { return DateTime.Now; }
		public static DateTime GetDateToday() { return DateTime.Today; }

		/// <summary>Licences are not purchased here; only a test's own call may grant one.</summary>
		public static bool UserHasPurchasedServerLicense(string license) { return _grantedLicenses.Contains(license); }
		public static void GrantServerLicenseForTest(string license) { _grantedLicenses.Add(license); }
	}
}
