// Stand-in for the framework's agency scripting engine (Welririx.Core.EventHandler and
// ServerApplication.InvokeSpecificEvent / InvokeAllAgencyEvents). It is a plain stand-in, no script
// engine: a formula is a stored record of Core.EVENTHANDLER whose FORMULA text is one constant,
// evaluated as: true/false -> bool; 'text' or "text" -> that string; a whole number -> int; another
// number -> double; a date (yyyy-MM-dd[ HH:mm[:ss]]) -> DateTime; any other text -> that string; an
// empty formula -> null. A formula key of 1 (the null record) or less means none is configured
// (NoDataFound). An agency event runs every record with that CLASSNAME and EVENTNAME in key order;
// none configured succeeds, and one whose value is false declines the event (an error result).
using System;
using System.Globalization;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Siblings;

namespace Welririx.Core
{
	/// <summary>The key of a stored formula.</summary>
	public interface IEventHandlerBase : IComponent
	{
		int HandlerKey { get; set; }
	}

	/// <summary>The event a formula answers: its method signature.</summary>
	public interface IEventDefinition
	{
		string MethodSignature { get; }
	}

	/// <summary>A stored formula as callers see it.</summary>
	public interface IEventHandler : IEventHandlerBase
	{
		IEventDefinition Event { get; }
	}

	/// <summary>A stored formula or agency event handler.</summary>
	[Serializable]
	public class EventHandler : Record, IEventHandler, IEventDefinition
	{
		private static readonly SchemaTable s_table = Records.Table("Core", "EVENTHANDLER", "Welririx.Core.EventHandler", true,
			"*HANDLERKEY I HandlerKey, CLASSNAME V ClassName, EVENTNAME V EventName, METHODSIG V MethodSignature, FORMULA L Formula, DESCRIPT V Description");
		public static Result GetSchemaTable(out SchemaTable oTable) { oTable = s_table; return Result.Success; }
		protected override SchemaTable Table { get { return s_table; } }

		public int HandlerKey { get { return Get<int>("HANDLERKEY"); } set { Set("HANDLERKEY", value); } }
		public string ClassName { get { return Get<string>("CLASSNAME"); } set { Set("CLASSNAME", value); } }
		public string EventName { get { return Get<string>("EVENTNAME"); } set { Set("EVENTNAME", value); } }
		public string MethodSignature { get { return Get<string>("METHODSIG"); } set { Set("METHODSIG", value); } }
		public string Formula { get { return Get<string>("FORMULA"); } set { Set("FORMULA", value); } }
		public IEventDefinition Event { get { return this; } }

		/// <summary>The value of a formula text (see the top of this file).</summary>
		public static object Evaluate(string formula)
		{
			string f = (formula ?? "").Trim();
			if (f.Length == 0) return null;
			bool b;
			if (bool.TryParse(f, out b)) return b;
			if (f.Length >= 2 && (f[0] == '\'' || f[0] == '"') && f[f.Length - 1] == f[0]) return f.Substring(1, f.Length - 2);
			int i;
			if (int.TryParse(f, NumberStyles.Integer, CultureInfo.InvariantCulture, out i)) return i;
			double d;
			if (double.TryParse(f, NumberStyles.Float, CultureInfo.InvariantCulture, out d)) return d;
			DateTime dt;
			if (DateTime.TryParseExact(f, new[] { "yyyy-MM-dd", "yyyy-MM-dd HH:mm", "yyyy-MM-dd HH:mm:ss" }, CultureInfo.InvariantCulture, DateTimeStyles.None, out dt)) return dt;
			return f;
		}
	}

	public static partial class ServerApplication
	{
		/// <summary>Runs the formula of that key; a key of 1 or less is none configured (NoDataFound).</summary>
		public static Result InvokeSpecificEvent(int handlerKey, UserInfo userInfo, out object result, params object[] args)
		{
			result = null;
			if (handlerKey <= 1) return Result.NoDataFound;
			var handler = (EventHandler)NewComponent(typeof(EventHandler).FullName, userInfo);
			handler.HandlerKey = handlerKey;
			Result r = handler.LoadByKey();
			if (r.IsSuccess) result = EventHandler.Evaluate(handler.Formula);
			return r;
		}

		/// <summary>Runs every agency handler of that class and event; a false value declines the event.</summary>
		public static Result InvokeAllAgencyEvents(string className, string eventName, UserInfo userInfo, ref object ret, params object[] args)
		{
			var where = new DBOperativeCollection
			{
				new IDOperativeByCommonID("Core", "EventHandler.ClassName", ComparisonOperator.Equal, className),
				new IDOperativeByCommonID("Core", "EventHandler.EventName", ComparisonOperator.Equal, eventName),
			};
			var handler = (EventHandler)NewComponent(typeof(EventHandler).FullName, userInfo);
			DataSource source = handler.DataSrc;
			Data.Paging.DataSetPager rows = null;
			Result r = source.Select_AsSingleTable(null, where, new DBOperativeCollection { new IDOperativeByCommonID("Core", "EventHandler.HandlerKey") }, ref rows);
			if (!r.IsSuccess) return r;
			foreach (System.Data.DataRow row in rows.Tables[0].Rows)
			{
				ret = EventHandler.Evaluate(row["FORMULA"] as string);
				if (false.Equals(ret)) return new Result(2080, ResultSeverity.Error, "AgencyEvent_Declined(" + className + ", " + eventName + ")");
			}
			return Result.Success;
		}
	}
}

namespace Welririx.Core.EventInvocation
{
	/// <summary>Names of the agency events the project raises.</summary>
	public enum EventType
	{
		BeforePayFees, AfterPayFees, BeforeConfirmPayment, AfterConfirmPayment, BeforeRecalculateFees, AfterRecalculateFees,
		BeforeRefundFee, AfterRefundFee, BeforeRefundOverpayments, AfterRefundOverpayments,
		BeforeReversePayment, AfterReversePayment, BeforeTransferOverPayments, AfterTransferOverPayments,
		BeforeVoidPayment, AfterVoidPayment,
	}
}
