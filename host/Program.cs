// The start: plays the application server. It opens the database, signs the user in and runs one
// command a line (new, set, call, show) from a script file or standard input, printing each return.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using Welririx.Core;
using Welririx.Core.Business;

static class Program
{
	/// <summary>
	/// Named objects made by "new", looked up by Get, Target and $NAME arguments in Convert; an
	/// unknown name throws KeyNotFoundException, which Main counts as a failure of that line.
	/// </summary>
	static readonly Dictionary<string, object> Objects = new Dictionary<string, object>();

	static int Main(string[] args)
	{
		// Exit codes: 2 for a missing database argument, 0 when every script line ran, 1 when any
		// line threw.
		if (args.Length < 1) { Console.Error.WriteLine("usage: host DATABASE [SCRIPT]"); return 2; }
		string user = Environment.GetEnvironmentVariable("WELRIRIX_USER");
		// A non-empty WELRIRIX_USER replaces the operating system user name for sign-in.
		UserInfo userInfo = ServerApplication.Start(args[0], string.IsNullOrEmpty(user) ? Environment.UserName : user);
		TextReader input = args.Length > 1 ? new StreamReader(args[1]) : Console.In;
		int failures = 0;
		for (string line; (line = input.ReadLine()) != null;)
		{
			line = line.Trim();
			// Blank lines and lines starting with # are skipped without being echoed.
			if (line.Length == 0 || line.StartsWith("#")) continue;
			Console.WriteLine("> " + line);
			// A throwing line is counted and reported after "! ", and the loop goes on. Reflection
			// wraps a called method's exception in TargetInvocationException, so the inner message
			// is shown.
			try { Run(line, userInfo); }
			catch (Exception e) { failures++; Console.WriteLine("! " + (e is TargetInvocationException t ? t.InnerException : e).Message); }
		}
		return failures == 0 ? 0 : 1;
	}

	static void Run(string line, UserInfo userInfo)
	{
		// At most three words, with the rest kept whole: "call a.Save x y" gives "call", "a.Save"
		// and "x y".
		string[] words = line.Split(' ', 3, StringSplitOptions.RemoveEmptyEntries);
		string rest = words.Length > 2 ? words[2] : "";
		switch (words[0])
		{
			case "new":
			{
				// NAME CLASS ARG...: a class that is no component (such as a cloning rule) made with its text arguments
				string[] parts = rest.Split(' ', StringSplitOptions.RemoveEmptyEntries);
				// The first loaded assembly that knows the full type name supplies the type.
				Type plain = AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetType(parts[0])).FirstOrDefault(t => t != null);
				// A component class named with no arguments goes to NewComponent instead. Any
				// other found type goes to Activator with its remaining words as string arguments.
				if (plain != null && parts.Length == 1 && typeof(IComponent).IsAssignableFrom(plain)) plain = null;
				Objects[words[1]] = plain != null ? Activator.CreateInstance(plain, parts.Skip(1).ToArray<object>()) : ServerApplication.NewComponent(rest, null, userInfo);
				Console.WriteLine(Show(Objects[words[1]]));
				break;
			}
			case "set":
			{
				object target = Target(words[1], out string member);
				PropertyInfo p = Property(target, member);
				p.SetValue(target, Convert(rest, p.PropertyType));
				break;
			}
			case "call":
			{
				object target = Target(words[1], out string member);
				string[] argWords = rest.Length == 0 ? new string[0] : rest.Split(' ', StringSplitOptions.RemoveEmptyEntries);
				Call(target, member, argWords);
				break;
			}
			case "show":
			{
				// Without a dot, show prints the kept object itself. With a dot, it walks the
				// properties.
				int dot = words[1].IndexOf('.');
				object value = dot < 0 ? Objects[words[1]] : Get(words[1]);
				Console.WriteLine(Show(value));
				break;
			}
			default: throw new InvalidOperationException("unknown command " + words[0]);
		}
	}

	/// <summary>NAME.A.B names the object NAME.A and the member B.</summary>
	static object Target(string path, out string member)
	{
		// LastIndexOf gives -1 without a dot, and Substring(0, -1) throws, so set and call need at
		// least NAME.MEMBER.
		int dot = path.LastIndexOf('.');
		member = path.Substring(dot + 1);
		return Get(path.Substring(0, dot));
	}

	static object Get(string path)
	{
		string[] parts = path.Split('.');
		object value = Objects[parts[0]];
		// Each part is read as a property of the value before it. A null on the way throws
		// NullReferenceException.
		foreach (string part in parts.Skip(1)) value = Property(value, part).GetValue(value);
		return value;
	}

	static PropertyInfo Property(object target, string name)
	{
		// GetProperties can return both a base property and one hidden by new with the same name.
		// The one declared on the runtime type itself is preferred.
		return target.GetType().GetProperties().Where(p => p.Name == name).OrderBy(p => p.DeclaringType == target.GetType() ? 0 : 1).FirstOrDefault()
			?? throw new MissingMemberException(target.GetType().Name, name);
	}

	static void Call(object target, string name, string[] words)
	{
		// Overloads are tried in reflection order, matched by their count of non-out parameters.
		// The first whose words all convert is invoked.
		foreach (MethodInfo m in target.GetType().GetMethods().Where(m => m.Name == name && m.GetParameters().Count(p => !p.IsOut) == words.Length))
		{
			ParameterInfo[] ps = m.GetParameters();
			object[] values = new object[ps.Length];
			int w = 0;
			bool fits = true;
			for (int i = 0; i < ps.Length && fits; i++)
			{
				// Out parameters take no word and start as null.
				if (ps[i].IsOut) continue;
				// A ref parameter converts its word to the element type.
				try { values[i] = Convert(words[w++], ps[i].ParameterType.IsByRef ? ps[i].ParameterType.GetElementType() : ps[i].ParameterType); }
				catch (Exception) { fits = false; }
			}
			if (!fits) continue;
			object ret = m.Invoke(target, values);
			if (m.ReturnType != typeof(void)) Console.WriteLine(Show(ret));
			for (int i = 0; i < ps.Length; i++)
				if (ps[i].ParameterType.IsByRef) Console.WriteLine(ps[i].Name + " = " + Show(values[i]));
			return;
		}
		throw new MissingMethodException(target.GetType().Name, name);
	}

	/// <summary>A script word as a value of TYPE (T for a Nullable&lt;T&gt;); $NAME is a kept object, "null" is null; a list is words joined by commas, a whole number an int.</summary>
	static object Convert(string word, Type type)
	{
		// "1,2,x" becomes an ArrayList of 1, 2 and "x": whole numbers become int, and other words
		// go through Convert as object.
		if (type == typeof(ArrayList)) return new ArrayList(word.Split(',').Select(w => int.TryParse(w, NumberStyles.Integer, CultureInfo.InvariantCulture, out int n) ? n : Convert(w, typeof(object))).ToArray());
		if (Nullable.GetUnderlyingType(type) is Type inner) return word == "null" ? null : Convert(word, inner);
		if (word.StartsWith("$")) { object o = Objects[word.Substring(1)]; if (o != null && !type.IsInstanceOfType(o)) throw new InvalidCastException(); return o; }
		if (word == "null" && !type.IsValueType) return null;
		// Two double-quote characters stand for the empty string.
		if (word == "\"\"") word = "";
		if (type == typeof(string) || type == typeof(object)) return word;
		if (type.IsEnum) return Enum.Parse(type, word, true);
		if (type == typeof(DateTime)) return DateTime.Parse(word, CultureInfo.InvariantCulture);
		if (type.IsPrimitive || type == typeof(decimal)) return System.Convert.ChangeType(word, type, CultureInfo.InvariantCulture);
		throw new InvalidCastException();
	}

	static string Show(object value)
	{
		switch (value)
		{
			case null: return "null";
			// Each item of a Result becomes one line: severity, code and any message.
			case Result r: return string.Join("\n", r.Select(i => i.Severity + " " + i.Code + (string.IsNullOrEmpty(i.Message) ? "" : " " + i.Message)));
			case IComponentCollection c:
				return c.GetType().Name + " count " + c.Count + string.Concat(c.Cast<object>().Select(i => "\n  " + Show(i)));
			case Component c: return c.GetType().Name + " " + Key(c);
			case DataTable dt: return string.Join("\n", dt.Rows.Cast<DataRow>().Select(row => string.Join(" | ", row.ItemArray)));
			case DataSet ds: return string.Join("\n", ds.Tables.Cast<DataTable>().SelectMany(t => t.Rows.Cast<DataRow>()).Select(row => string.Join(" | ", row.ItemArray)));
			// DateTime.MinValue prints as "(not set)".
			case DateTime d: return d == DateTime.MinValue ? "(not set)" : d.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
			case string s: return "\"" + s + "\"";
			// This case comes after string, so strings are not enumerated as characters.
			case IEnumerable e: return string.Join(", ", e.Cast<object>().Select(Show));
			default: return System.Convert.ToString(value, CultureInfo.InvariantCulture);
		}
	}

	static string Key(Component c)
	{
		// Each key column prints as COLUMN=value, joined by commas.
		return string.Join(",", c.KeyColumns.Select(k => k.Column + "=" + System.Convert.ToString(c.GetDataValue(k.Column), CultureInfo.InvariantCulture)));
	}
}
