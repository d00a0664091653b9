// Stand-in for the framework's batch processing (Welririx.Core.BatchProcessing): the interface a batch
// process implements, the task object a run hands it (its schedule, task definition, status and the
// user it runs as), and the task log (CORE_BATCH.TASKLOG) where a run records its messages.
using System;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Siblings;

namespace Welririx.Core.BatchProcessing
{
	/// <summary>Where a batch task run stands.</summary>
	public enum BatchTaskStatus { Pending = 0, InProcess = 1 }

	/// <summary>What a task does: its type and its condition (the process's settings, e.g. XML).</summary>
	public interface IBatchTaskDefinition
	{
		string TaskType { get; }
		object Condition { get; }
	}

	/// <summary>The schedule a task runs under.</summary>
	public interface IBatchSchedule
	{
		int ScheduleKey { get; }
		IBatchTaskDefinition Task { get; }
	}

	/// <summary>One run of a batch task.</summary>
	public interface IWelririxBatchTask
	{
		IBatchSchedule Schedule { get; }
		BatchTaskStatus Status { get; }
		UserInfo User { get; }
	}

	/// <summary>A component that batch tasks run.</summary>
	public interface IBatchProcess
	{
		Result Run(IWelririxBatchTask task);
		Result Halt(IWelririxBatchTask task);
		Result Complete(IWelririxBatchTask task);
		Result TimeExpired(IWelririxBatchTask task);
	}

	/// <summary>The task object of a run, as the host builds it.</summary>
	public class WelririxBatchTask : IWelririxBatchTask, IBatchSchedule, IBatchTaskDefinition
	{
		public WelririxBatchTask(UserInfo user, int scheduleKey, string taskType, object condition)
		{
			User = user; ScheduleKey = scheduleKey; TaskType = taskType; Condition = condition;
		}

		/// <summary>A run in process of the signed-in user, as the host makes it; its settings are set on Condition.</summary>
		public WelririxBatchTask(string scheduleKey, string taskType)
			: this(ServerApplication.CurrentUser, int.Parse(scheduleKey), taskType, null) { Status = BatchTaskStatus.InProcess; }

		public IBatchSchedule Schedule { get { return this; } }
		public IBatchTaskDefinition Task { get { return this; } }
		public BatchTaskStatus Status { get; set; }
		public UserInfo User { get; }
		public int ScheduleKey { get; }
		public string TaskType { get; }
		public object Condition { get; set; }
	}

	/// <summary>A task log entry as callers see it.</summary>
	public interface ITaskLog : IComponent
	{
		Result AddLog(int scheduleKey, string status, string message);
	}

	/// <summary>A message a batch run logged.</summary>
	[Serializable]
	public class TaskLog : Record, ITaskLog
	{
		private static readonly SchemaTable s_table = Records.Table("CORE_BATCH", "TASKLOG", "Welririx.Core.BatchProcessing.TaskLog", false,
			"*TASKLOGKEY I TaskLogKey, SCHEDULEKEY I ScheduleKey, STATUS V Status, MESSAGE L Message, ADDBY V AddedBy, ADDDTTM T AddedDateTime");
		public static Result GetSchemaTable(out SchemaTable oTable) { oTable = s_table; return Result.Success; }
		protected override SchemaTable Table { get { return s_table; } }

		/// <summary>Stores one entry for the schedule.</summary>
		public Result AddLog(int scheduleKey, string status, string message)
		{
			Set("SCHEDULEKEY", scheduleKey);
			Set("STATUS", status);
			Set("MESSAGE", message);
			return Add();
		}
	}
}
