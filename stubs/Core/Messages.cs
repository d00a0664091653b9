// Stand-in for the framework's result codes, message resources and value converters
// (Welririx.Core, Welririx.Core.Resources): the codes callers put in results or compare with them,
// and the resource lookup, which gives the resource name with its arguments (no text is made up).
using System;
using System.Globalization;
using System.Linq;

namespace Welririx.Core
{
	/// <summary>Result codes of the component layer; the "child created" names are the code 30 that GetChild gives.</summary>
	public static class ResultCode
	{
		public const long NoChildComponents = 30, CollectionNoRecords = 30, NULLREC = 30, CORE_CHILD_CREATED_MATCHVALUE_08031 = 30;
		public const long CORE_CHECK_REQUIRED_08000 = 8000, CORE_CHECKINDATABASE_ERROR_08001 = 8001, CORE_NOT_EFFECTIVE_INTRODATES_08009 = 8009,
			CORE_SETDATA_COLCONVERT_08011 = 8011, CORE_ADD_GENERAL_09017 = 9017, CORE_UPDATE_GENERAL_09018 = 9018, CORE_DELETE_GENERAL_09019 = 9019,
			COMPONENT_ERRORINVALIDVALUE = 28011;
	}

	/// <summary>Codes of the framework's system messages.</summary>
	public static class SystemMessages
	{
		public const long INSTANCE_NONE = 30, COMP_CHILD_INVALIDRECORD = 2028, COMP_NOTEFFECTIVE = 2029, COMP_INVALIDVALUE = 28011;
	}

	public enum OperationException : long { INVALID_VALUE = 28011 }
	public enum ErrorValues : long { InvalidValueException = 28011 }
	public enum ErrorCode : long { ComponentNotEffective = 2029, DataAccessFieldObjectTypeMismatch = 28011 }

	public enum ComponentErrors : long { CO_INVALID_VALUE = 28011 }
	public enum CoreError : long { DATABASE_ADD_ERROR = 2031, DATABASE_UPDATE_ERROR = 2032, DATABASE_DELETE_ERROR = 2033 }
	public enum ResultValueEx : long { CDR_NoResourcesForConstraintName = 3593998 }
	public enum MessageId : long { Component_InstanceCreated = 30, Component_ErrorRequired = 2027, Component_ErrorInvalidValue = 28011 }
	public enum ComponentMessages : long { AddException = 2031, UpdateException = 2032, DeleteException = 2033, Component_ErrorNotEffective = 2029, Component_ErrorInvalidValue = 28011 }
	public enum PQMessages : long { HANDLE_GENERIC_IO_ERROR = 2050 }

	/// <summary>Data access codes; "no rows" is the code 30 that GetChild gives for a child it had to create.</summary>
	public static class DBResult
	{
		public const long SUCCESS_NO_ROWS_AFFECTED = 30;
	}

	public static class WelririxInformationException
	{
		public const long COMPONENT_ERROR_INVALID_VALUE = 28011;
	}

	/// <summary>Trace codes: a subsystem base plus an error number.</summary>
	public static class Dbg
	{
		public static class Trace
		{
			public const long Component = 20000;
			public enum Error : long { SetDataValue = 8011 }
		}
	}

	/// <summary>Subsystem bases that some result codes are built on.</summary>
	public enum SubSystem : long { AppComponentCollection = 100000 }

	public static partial class ErrorCodes
	{
		public const long Welririx_Core_Business_Component_ErrorInvalidValue = 28011;
	}

	/// <summary>The message resource files.</summary>
	public enum ResourceFileKey { MessageFileModel }

	/// <summary>List helpers.</summary>
	public static class SortingUtils
	{
		/// <summary>The list without repeated values, first occurrences kept in order.</summary>
		public static System.Collections.ArrayList RemoveDuplicates<T>(System.Collections.ArrayList list)
		{
			var seen = new System.Collections.Generic.HashSet<T>();
			var result = new System.Collections.ArrayList();
			foreach (T item in list) if (seen.Add(item)) result.Add(item);
			return result;
		}
	}

	/// <summary>Value conversions of stored and entered values.</summary>
	public static class Converter
	{
		/// <summary>The value as an int; null, DBNull and empty text are 0.</summary>
		public static int CastToInt(object value)
		{
			if (value == null || value is DBNull || (value is string s && s.Trim().Length == 0)) return 0;
			return Convert.ToInt32(value, CultureInfo.InvariantCulture);
		}

		public static int ConvertToInt32(object value) { return CastToInt(value); }

		/// <summary>The entries of a result, one a line.</summary>
		public static string ResultToString(Result result)
		{
			return result == null ? "" : string.Join(Environment.NewLine, result.Select(i => i.ToString()));
		}
	}
}

namespace Welririx.Core.Resources
{
	/// <summary>The framework's log message resources.</summary>
	public static class LOGMESSAGE
	{
		/// <summary>The resource name with its arguments.</summary>
		public static string LoadLocalString(string name, params object[] args)
		{
			if (args != null && args.Length == 1 && args[0] is string[] arr) args = arr;
			return args == null || args.Length == 0 ? name : name + "(" + string.Join(", ", args) + ")";
		}
	}
}
