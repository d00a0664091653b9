using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.CDR.Project	
{
	/// <summary>
	/// Defines the business properties and methods of the InspectionCodeViolation component.
	/// </summary>
	[Serializable]
	public class InspectionCodeViolation : Welririx.CDR.Project.InspectionCodeViolationBase , 
		IInspectionCodeViolation , IXmlSerializable
	{
		/** <summary>
		 * InspectionCodeViolation Constructor
		 * </summary>
		 */		
		#region Constructors/Destructor
		public InspectionCodeViolation( SerializationInfo info, StreamingContext context ) : base( info,context ) { }
		public InspectionCodeViolation() : base() { }
		#endregion

		#region Component Overrides
		//BEGIN QED# 124697
		[Obsolete("This method has been deprecated, use the Add method")]
		public Result AddCodeViolation()
		{
			Result result = Result.Success;
			result += this.Add();
			return result;
		}

		[Obsolete("This method has been deprecated, use the Update method")]
		public Result UpdateCodeViolation()
		{
			Result result = Result.Success;
			result += this.Update();
			return result;
		}

		[Obsolete("This method has been deprecated, use the Delete method")]
		public Result DeleteCodeViolation()
		{
			Result result = Result.Success;
			// Unlike the other wrappers this assigns rather than appends, so the Delete result
			// replaces the starting Success.
			result = this.Delete();
			return result;
		}
		//END QED#124697
		#endregion

		#region Public Methods
		// QED 110865 - ALL Versions			
		public Result DataValidation()
		{
			Result result = Result.Success;
			// A status and a status date must be given together; either one alone adds an Info
			// message, and both or neither passes. A blank code is no status and the default date
			// is no date.
			if (this.ViolationStatus.Code.Trim().Length > 0 && this.StatusDateTime == NullDefault.DateTimeDefault ) //BEGIN QED 124684
			{
				result = result.Add(3604995 , ResultSeverity.Info, "Status Date is required if Status is entered");//VID : 69260
			}
			else if (this.ViolationStatus.Code.Trim().Length == 0 && this.StatusDateTime != NullDefault.DateTimeDefault)
			{
				result = result.Add(3604996 , ResultSeverity.Info, "Status is required if Status Date is entered");//VID : 69261
			}	//END QED# 124684
			return result;
		}
		#endregion

		/// <summary>
		/// Add record for critical code violation information off Inspection object.
		/// </summary>
		/// <returns></returns>
		public override Result Add()
		{
			Result result = Result.Success;
			// The transaction is named so the commit or rollback below closes the same one; if it
			// cannot begin, nothing is written and that result is returned.
			result = BeginTransaction("AddInspCV");
			if (result.IsSuccess)
			{
				try
				{
					result = AddInternal();
					if (result.IsSuccess)
					{
						result = CommitTransaction("AddInspCV");
					}
					else
					{
						// The rollback result is appended so the failure from AddInternal stays in
						// the returned result.
						result += RollBackTransaction("AddInspCV");
					}
				}
				catch (Exception e)
				{
					// On an exception the transaction is rolled back first, then code 2031 is
					// added with the exception attached.
					result += RollBackTransaction("AddInspCV");
					result = result + new Result(2031, ResultSeverity.Severe, e);
				}
			}

			return result;
		}

		/// <summary>
		/// Update a critical code violation information belonging to Inspection.
		/// </summary>
		/// <returns></returns>
		/// 
		public override Result Update()
		{
			Result result = Result.Success;
			result = BeginTransaction("UpdateInspCV");
			if (result.IsSuccess)
			{
				try
				{
					result = UpdateInternal();
					if (result.IsSuccess)
					{
						result = CommitTransaction("UpdateInspCV");
					}
					else
					{
						result += RollBackTransaction("UpdateInspCV");
					}
				}
				catch (Exception e)
				{
					// Same rollback order as Add, with code 2032 for update failures.
					result += RollBackTransaction("UpdateInspCV");
					result = result + new Result(2032, ResultSeverity.Severe, e);
				}
			}

			return result;
		}

		/// <summary>
		/// Deletes the CriticalCodeViolation belonging to Inspection.
		/// </summary>
		/// <returns></returns>
		/// 
		public override Result Delete()
		{
			Result result = Result.Success;
			result = BeginTransaction("DeleteInspCV");
			if (result.IsSuccess)
			{
				try
				{
					result = DeleteInternal();
					if (result.IsSuccess)
					{
						result = CommitTransaction("DeleteInspCV");
					}
					else
					{
						result += RollBackTransaction("DeleteInspCV");
					}
				}
				catch (Exception e)
				{
					// Same rollback order as Add, with code 2033 for delete failures.
					result += RollBackTransaction("DeleteInspCV");
					result = result + new Result(2033, ResultSeverity.Severe, e);
				}
			}

			return result;
		}
	}
}
