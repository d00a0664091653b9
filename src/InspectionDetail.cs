/*
 * Saves and deletes a project inspection detail inside a named transaction and keeps its log
 * records in step. A successful add or update writes one log entry stamped with the current user
 * and server time. Delete removes an extension child record, then every log entry, then the detail
 * itself. Each operation stops at the first failing step, then commits or rolls back under the
 * same label it began with; an exception rolls back and appends an error code specific to that
 * operation.
 */
namespace Welririx.CDR.Project
{
	#region Namespace Reference
	#endregion Namespace Reference
	#region using
	using System;
	using System.Runtime.Serialization;
	using System.Collections;
	using Welririx.Core;
	using Welririx.Core.Business;
	#endregion using
	#region Class
	
	/// <summary>
	/// Represents a project inspection detail. Adding or updating it also writes a log record.
	/// Inherits from InspectionDetailBase.
	/// </summary>
	[Serializable] 
	public class InspectionDetail : InspectionDetailBase, IInspectionDetail
	{
		#region Constructors, Destructor, Finalize

		/// <summary>
		/// Rebuilds the instance from serialized data; all state is restored by the base class.
		/// </summary>
		public InspectionDetail(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		/// <summary>
		/// Class constructor.
		/// </summary>
		public InspectionDetail()
		{
		}

		#endregion Constructors, Destructor, Finalize

		#region Properties

		public string LogLabel
		{
			get { return "Log"; }

			// The label is fixed, so any value assigned here is ignored.
			set { }
		}

		#endregion Properties

		#region Methods
			#region Obsolete methods

		#region ADD

		/// <summary>
		///  Please use the Add method instead
		/// </summary>
		[Obsolete("This method has been deprecated, use the Add method")]
		public Result AddInspectionDetail()
		{
			Result result = Result.Success;

			// Delegates to Add, so the deprecated call also writes the log record inside the same
			// transaction.
			result = Add();

			return result;
		}
		#endregion ADD
		#region UPDATE
		/// <summary>
		///  Please use the Update method instead
		/// </summary>
		[Obsolete("This method has been deprecated, use the Update method")]
		public Result UpdateInspectionDetail()
		{
			Result result = Result.Success;

			result = Update();

			return result;
		}
		#endregion UPDATE
			#endregion Obsolete methods

		#region ADD
		/// <summary>
		/// Saves the current (new) instance in the database
		/// </summary>
		/// <returns>A Result object encapsulating the details of the action's success or failure.</returns>
		public override Result Add()
		{
			Result result = Result.Success;

			// The label passed here must match the one given to CommitTransaction or
			// RollBackTransaction below, so that both close this transaction.
			result = BeginTransaction("A_1092_4010");

			if (result.IsSuccess)
			{
				try
				{
					result = AddInternal();
					// The log is written only after the detail row succeeds, and it takes
					// InspectionDetailKey from this instance to point back to it.
					if (result.IsSuccess)
					{
						// Create the Log record-------------------------------
						IInspectionDetailLog log = (IInspectionDetailLog)ServerApplication.NewComponent("Welririx.CDR.Project.InspectionDetailLog", null, UserInfo);

						log.InspectionDetail.InspectionDetailKey = this.InspectionDetailKey;
						log.DetailLastModifiedBy = (string)UserInfo.UserName;
						log.DetailLastModifiedDateTime = ServerApplication.GetDateNow();
						// Appending with += means a failed log insert makes the whole result fail,
						// which rolls back the detail insert as well.
						result += log.Add();
					}
					if (result.IsSuccess)
					{
						result = CommitTransaction("A_1092_4010");
					}
					else
					{
						// The rollback outcome is appended rather than assigned, so the original
						// failure details stay in the returned result.
						result += RollBackTransaction("A_1092_4010");
					}
				}
				catch (Exception ex)
				{
					result += RollBackTransaction("A_1092_4010");
					// Code 2031 marks an exception during Add; the rollback runs before this error
					// is appended.
					result += new Result(2031, ResultSeverity.Error, ex);
				}
			}
			return result;
		}
		#endregion ADD

		#region UPDATE

		/// <summary>
		/// Updates the current instance in the database
		/// </summary>
		/// <returns>A Result object encapsulating the details of the action's success or failure.</returns>
		public override Result Update()
		{
			Result result = Result.Success;

			result = BeginTransaction("U_1092_4010");

			if (result.IsSuccess)
			{
				try
				{
					// Follows the same steps as Add, using the U_ label and error code 2032.
					result = UpdateInternal();
					if (result.IsSuccess)
					{
						// Create the Log record-------------------------------
						IInspectionDetailLog log = (IInspectionDetailLog)ServerApplication.NewComponent("Welririx.CDR.Project.InspectionDetailLog", null, UserInfo);

						log.InspectionDetail.InspectionDetailKey = this.InspectionDetailKey;
						log.DetailLastModifiedBy = (string)UserInfo.UserName;
						log.DetailLastModifiedDateTime = ServerApplication.GetDateNow();
						result += log.Add();
					}
					if (result.IsSuccess)
					{
						result = CommitTransaction("U_1092_4010");
					}
					else
					{
						result += RollBackTransaction("U_1092_4010");
					}
				}
				catch (Exception ex)
				{
					result += RollBackTransaction("U_1092_4010");
					result += new Result(2032, ResultSeverity.Error, ex);
				}
			}
			return result;
		}
		#endregion UPDATE


		#region DELETE

		/// <summary>
		/// Deletes the current instance in the database
		/// </summary>
        /// <returns>A Result object encapsulating the details of the action's success or failure.</returns>
		public override Result Delete()
		{
			Result result = Result.Success;
			result = BeginTransaction("D_1092_4010");

			if (result.IsSuccess)
			{
				try
				{
                    ArrayList monikers = new ArrayList();
                    AgencyPageExtensionColl pe = null;
                    IEnhancedComponent child = null;

                    // The detail type's ClassName picks the page extension to clean up; an empty
                    // name skips the lookup, and pe stays null.
                    if (InspectionDetailType.ClassName.Length > 0)
                        monikers.Add(InspectionDetailType.ClassName);

                    if (monikers.Count > 0)
                        result = ServerApplication.GetPageExtensionCollection(monikers, ref pe);

                    // Only the first extension entry is used, and only when it names a child
                    // moniker.
                    if (pe!=null && pe.List.Count > 0 && pe[0].ChildMoniker.Length > 0)
                    {
                        child = ServerApplication.NewComponent(pe[0].ChildMoniker, null, UserInfo) as IEnhancedComponent;

                        if (child != null)
                        {
                            child.ChildProperty = pe[0].ChildProperty;
                            child.ParentProperty = pe[0].ParentProperty;
                            result = child.LoadForParent(this.InspectionDetailKey);

                            // A NoDataFound result means there is no child row to delete, and the
                            // delete continues.
                            if (result.IsSuccess && !result.IsNoDataFound)
                                result += child.Delete();
                        }
                    }

					if (result.IsSuccess)
					{
						// Delete the Log record-------------------------------
						IInspectionDetailLogCollection collLog = (IInspectionDetailLogCollection)ServerApplication.NewComponent("Welririx.CDR.Project.InspectionDetailLogCollection", null, UserInfo);
						collLog.InspectionDetail = this.InspectionDetailKey;
						// Assigning here replaces any earlier result, so the log load decides
						// whether deletion goes on.
						result = collLog.Load();
						if (result.IsSuccess)
						{
							try
							{
								foreach (IInspectionDetailLog iLog in collLog)
								{
									// After the first failed log delete the loop keeps iterating
									// but deletes nothing more.
									if (result.IsSuccess)
									{
										result = iLog.Delete();
									}
								}
							}
							catch (System.Exception eLog)
							{
								// An exception in the loop becomes error 4011999. Because it is
								// not a success, the code below skips DeleteInternal and rolls
								// back.
								result =
									new Result(4011999, ResultSeverity.Error, eLog.Message, eLog);
							}
						}
					}
					if (result.IsSuccess)
					{
						// The detail row is removed last, after its extension child and its log
						// records.
						result = DeleteInternal();
					}
					if (result.IsSuccess)
					{
						result += CommitTransaction("D_1092_4010");
					}
					else
					{
						result += RollBackTransaction("D_1092_4010");
					}
				}
				catch (Exception ex)
				{
					result += RollBackTransaction("D_1092_4010");
					result += new Result(2033, ResultSeverity.Error, ex);
				}
			}
			return result;
		}
		#endregion DELETE
		#endregion Methods
	} 
	#endregion Class
}
