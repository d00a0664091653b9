// Stand-in for the framework's Welririx.Core result types: the outcome of every business call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Welririx.Core
{
	/// <summary>Severities the callers name. Values below 100 succeed; equal values are aliases.</summary>
	public enum ResultSeverity
	{
		Success = 0, SUCCESS = 0,
		Information = 10, Info = 10, INFORMATIONAL = 10, Informational = 10, Debug = 10, LongMessage = 10, Private = 11,
		Warning = 20, WARNING = 20, SEVERITY_WARNING = 20, Alert = 21, SEVERITY_ALERT = 21,
		Error = 100, ERROR = 100, ERROR_LEVEL = 100, SeverityError = 100, Failure = 100, FAILURE = 100, Invalid = 100,
		ValidationError = 100, ParameterError = 100, UserCorrectable = 100, Decline = 100, Retry = 100, Exception = 100,
		Internal = 100, CoreError = 100, SYSTEM = 100, High = 100, MajorError = 100,
		Severe = 200, SevereError = 200, Critical = 200, CRITICAL = 200, CRITICAL_LEVEL = 200, CriticalError = 200,
		Fatal = 300, FATAL = 300, FatalError = 300, SEVERITY_FATAL = 300, Catastrophic = 300, SystemFailure = 300,
	}

	/// <summary>One entry of a result.</summary>
	public class ResultItem
	{
		public long Code { get; set; }
		public ResultSeverity Severity { get; set; }
		public string Message { get; set; }
		public Exception Exception { get; set; }
		public bool IsSuccess { get { return Severity < ResultSeverity.Error; } }
		public override string ToString() { return Severity + " " + Code + (string.IsNullOrEmpty(Message) ? "" : " " + Message); }
	}

	/// <summary>An outcome: a list of entries; it succeeds while every entry does.</summary>
	[Serializable]
	public class Result : IEnumerable<ResultItem>
	{
		private readonly List<ResultItem> _items = new List<ResultItem>();
		private bool _noDataFound;

		public Result() { _items.Add(new ResultItem { Code = 0, Severity = ResultSeverity.Success }); }
		public Result(long code, ResultSeverity severity) : this(code, severity, (string)null) { }
		public Result(long code, ResultSeverity severity, string message) { _items.Add(new ResultItem { Code = code, Severity = severity, Message = message }); }
		public Result(long code, ResultSeverity severity, Exception e) { _items.Add(new ResultItem { Code = code, Severity = severity, Message = e?.Message, Exception = e }); }
		public Result(long code, ResultSeverity severity, string message, Exception e) { _items.Add(new ResultItem { Code = code, Severity = severity, Message = message, Exception = e }); }

		public Result(long code, string message, ResultSeverity severity) : this(code, severity, message) { }
		/// <summary>An entry with a numeric level (0 success, 1 information, 2 warning, 3 or more error) and where it arose.</summary>
		public Result(long code, short level, int subsystem, int module, int line, string message, Exception e)
			: this(code, level <= 0 ? ResultSeverity.Success : level == 1 ? ResultSeverity.Information : level == 2 ? ResultSeverity.Warning : ResultSeverity.Error, message, e) { }
		/// <summary>An error with that message.</summary>
		public Result(long code, string message) : this(code, ResultSeverity.Error, message) { }
		/// <summary>An entry whose message is the resource NAME with its arguments.</summary>
		public Result(long code, string name, ResultSeverity severity, string[] args) : this(code, severity, Welririx.Core.Resources.LOGMESSAGE.LoadLocalString(name, args)) { }
		public Result(long code, ResultSeverity severity, string message, string name, string[] args) : this(code, severity, message ?? Welririx.Core.Resources.LOGMESSAGE.LoadLocalString(name, args)) { }

		public static explicit operator Result(ResultItem item) { return new Result(item.Code, item.Severity, item.Message, item.Exception); }

		/// <summary>Codes: a child that had to be created (no record found), a child not effective, an invalid value.</summary>
		public const long DB_NO_RECORDS = 30, COMPONENT_CHILD_NOT_EFFECTIVE = 2029, COMPONENT_ERROR_INVALIDVALUE = 28011;

		public static Result Success { get { return new Result(); } }
		public static Result SUCCESS { get { return new Result(); } }
		/// <summary>A success that found nothing to load.</summary>
		public static Result NoDataFound { get { Result r = new Result(NoDataFoundCode, ResultSeverity.Information); r._noDataFound = true; return r; } }
		/// <summary>The code of a success that found nothing.</summary>
		public const long NoDataFoundCode = 100;
		/// <summary>A failure that found nothing to load (LoadByKey of a key that is not stored).</summary>
		public static Result NotFound(string message) { return new Result(30001, ResultSeverity.Error, message) { _noDataFound = true }; }

		public bool IsSuccess { get { return _items.All(i => i.IsSuccess); } }
		public bool HasFailed { get { return !IsSuccess; } }
		public bool IsNotSuccess { get { return !IsSuccess; } }
		/// <summary>The messages of the entries, one a line.</summary>
		public string Description { get { return string.Join(Environment.NewLine, _items.Where(i => !string.IsNullOrEmpty(i.Message)).Select(i => i.Message)); } }
		public bool IsNoDataFound { get { return _noDataFound; } }
		public int Count { get { return _items.Count; } }
		public ResultItem this[int index] { get { return _items[index]; } }
		private ResultItem Main { get { return _items.FirstOrDefault(i => !i.IsSuccess) ?? _items.LastOrDefault(i => i.Code != 0) ?? _items[0]; } }
		public long Code { get { return Main.Code; } }
		public ResultSeverity Severity { get { return _items.Max(i => i.Severity); } }
		public string Message { get { return Main.Message; } }

		/// <summary>Appends an entry.</summary>
		public Result Add(long code, ResultSeverity severity, string message) { return Add(new Result(code, severity, message)); }

		/// <summary>Appends another result's entries; a plain success is not kept beside real entries.</summary>
		public Result Add(Result other)
		{
			if (other == null) return this;
			if (_items.Count == 1 && _items[0].Code == 0 && _items[0].Severity == ResultSeverity.Success && _items[0].Message == null) _items.Clear();
			foreach (ResultItem item in other._items)
				if (!(item.Code == 0 && item.Severity == ResultSeverity.Success && item.Message == null) || _items.Count == 0) _items.Add(item);
			if (_items.Count > 1) _items.RemoveAll(i => i.Code == 0 && i.Severity == ResultSeverity.Success && i.Message == null);
			_noDataFound = _noDataFound || other._noDataFound;
			return this;
		}

		/// <summary>Whether the result's code is that data-access code.</summary>
		public static bool operator ==(Result result, Welririx.Core.Data.DataAccessErrors code) { return !ReferenceEquals(result, null) && result.Code == (long)code; }
		public static bool operator !=(Result result, Welririx.Core.Data.DataAccessErrors code) { return !(result == code); }
		/// <summary>Two results compare by their code (e.g. a result and Result.NoDataFound).</summary>
		public static bool operator ==(Result left, Result right) { return ReferenceEquals(left, right) || (!ReferenceEquals(left, null) && !ReferenceEquals(right, null) && left.Code == right.Code); }
		public static bool operator !=(Result left, Result right) { return !(left == right); }

		public static Result operator +(Result left, Result right)
		{
			Result sum = new Result();
			return sum.Add(left).Add(right);
		}

		public IEnumerator<ResultItem> GetEnumerator() { return _items.GetEnumerator(); }
		IEnumerator IEnumerable.GetEnumerator() { return _items.GetEnumerator(); }
		public override string ToString() { return string.Join("; ", _items.Select(i => i.ToString())); }
	}
}

namespace Welririx.Core.Data
{
	/// <summary>Result codes of the data access layer.</summary>
	public enum DataAccessErrors : long
	{
		NoResultsFound = 30, DA_ADD_FAILED = 2031, DA_UPDATE_FAILED = 2032, DA_DELETE_FAILED = 2033,
	}
}

namespace Welririx.Core
{
	/// <summary>Result codes of the framework's user-interface messages.</summary>
	public enum FrameworkUIMessages : long
	{
		UIF_2031 = 2031, UIF_2032 = 2032, UIF_2033 = 2033, UIF_28011 = 28011,
	}
}

namespace Welririx.Core
{
	/// <summary>Framework result codes that the generated collections name.</summary>
	public static partial class ErrorCodes
	{
		public const long ERR_HCM_INVALIDVALUE = 28011;
	}

	/// <summary>Names of the framework's message resources.</summary>
	public static class ResourceMessage
	{
		public const string COMPONENT_ERRORINVALIDVALUE = "Component_ErrorInvalidValue";
	}
}

namespace Welririx.Core
{
	/// <summary>An exception that carries a failed result.</summary>
	public class ResultException : Exception
	{
		public ResultException(Result result) : this(result?.Description, result) { }
		public ResultException(string message, Result result) : base(message) { Result = result; }
		public Result Result { get; }
	}
}
