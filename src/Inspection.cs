using System;
using System.Runtime.Serialization;
using System.Text;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Resources;
using Welririx.GISLib;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// Represents a single Inspection Setup in the application
	/// </summary>
 	/// <model internal_id="3607" keysequence="1">
	///     <class id="1092" logicalname="Inspection" physicalname="INSPECTION" external_id="194">
	///	    <comment>INSPECTIONs are performed on a building or structures, usually as a result of PROJECT APPLICATION or on an as needed basis, to ensure that work is being done according to accepted standards.  INSPECTIONS specify the type and fee associated with the INSPECTION as well as its results, and follow-up activities.</comment>
	///	    <properties />
	///	    <attribute id="15112" physicalname="INSTYPE" type="Inspection Type">
	///		    <comment>Identifies the inspection type to perform</comment>
	///		    <properties displayname="Inspection Type" />
	///	    </attribute>
	///	    <attribute id="15114" physicalname="INSCOMMENT" type="Comments">
	///		    <comment>Future use to allow comments to be associated with an INSPECTION.  Not actively used in the application at this time.</comment>
	///		    <properties displayname="Comments" />
	///	    </attribute>
	///	    <attribute id="15116" physicalname="INSPECTIONKEY" type="Integer" identifier="true">
	///		    <comment>The local key field that serves as the unique identifier for this iNSPECTION.</comment>
	///		    <projragglobalvariables>IDENTIFIER_FIELD</projragglobalvariables>
	///		    <properties displayname="Inspection Primary Key" />
	///	    </attribute>
	///	    <attribute id="15118" physicalname="ISASSIGNED" type="Yes No">
	///		    <comment>Indicates that the inspection has been assigned to an inspector.  Currently used to provide symbology in the GIS only.</comment>
	///		    <properties displayname="Is Assigned" />
	///	    </attribute>
	///	    <attribute id="15120" physicalname="ISPARTIAL" type="Yes No">
	///		    <comment>Indicates that the inspection is a partial inspection.</comment>
	///		    <properties displayname="Is Partial" />
	///	    </attribute>
	///	    <attribute id="15122" physicalname="ISCOMPUTERGENERATED" type="Yes No">
	///		    <comment>Ndicates that this inspection was generated automatically by the system.</comment>
	///		    <properties displayname="Is Computer Generated" />
	///	    </attribute>
	///	    <attribute id="15124" physicalname="ISPUBLIC" type="Yes No">
	///		    <comment>Indicates that the inspection should be considered public information.</comment>
	///		    <properties displayname="Is Public" />
	///	    </attribute>
	///	    <attribute id="15126" physicalname="ISRELEVANTINSP" type="Yes No">
	///		    <comment>Indicates if the current inspection is relevant. If new inspection of the same type is added on a project application this flag will
	///be set on the last inspection to false and this flag will be true for the new inspection.</comment>
	///		    <properties displayname="Is Relevant Inspection" />
	///	    </attribute>
	///	    <attribute id="15128" physicalname="CALLDATETIME" type="Date Time">
	///		    <comment>Identifies the date / time the inspection was called in.  For informational purpose only.</comment>
	///		    <properties displayname="Call Date Time" />
	///	    </attribute>
	///	    <attribute id="15130" physicalname="SCHEDULEDDATETIME" type="Date Time">
	///		    <comment>Identifies the date / time the inspection was scheduled for.</comment>
	///		    <properties displayname="Scheduled Date Time" />
	///	    </attribute>
	///	    <attribute id="15132" physicalname="INSPECTAPPTDATE" type="Date">
	///		    <comment>Identifies the date that the inspector has stated they will perform the inspection.</comment>
	///		    <properties displayname="Appt Date" />
	///	    </attribute>
	///	    <attribute id="15133" physicalname="INSPECTEDDATETIME" type="Date">
	///		    <comment>Identifies the date that the inspector has stated they performed the inspection.</comment>
	///		    <properties displayname="Inspected DateTime" />
	///	    </attribute>
	///	    <attribute id="15134" physicalname="STARTDATETIME" type="Date Time">
	///		    <comment>Identifies the date / time that the inspection started.</comment>
	///		    <properties displayname="Start DateTime" />
	///	    </attribute>
	///	    <attribute id="15136" physicalname="COMPLETEDDATETIME" type="Date Time">
	///		    <comment>Identifies the date / time that the inspection was completed.</comment>
	///		    <properties displayname="Completed DateTime" />
	///	    </attribute>
	///	    <attribute id="15138" physicalname="RESULTDATETIME" type="Date Time">
	///		    <comment>Identifies the date / time that the inspection result was given.  This is currently not being used as the actual date time that a result was added to the inspection.</comment>
	///		    <properties displayname="Result DateTime" />
	///	    </attribute>
	///	    <attribute id="15140" physicalname="INSPCOMPLDENIED" type="Yes No">
	///		    <comment>Indicates that the administrator has denied the inspection completion and has indicated that it needs to be done again.</comment>
	///		    <properties displayname="Insp Compl Denied" />
	///	    </attribute>
	///	    <attribute id="15142" physicalname="INSPECTORCOMPCODE" type="Compliance">
	///		    <comment>Is not currently being used by the application.  Reserved for future user.  Contains the inspectors inspection result.</comment>
	///		    <properties displayname="Inspector Comp Code" />
	///	    </attribute>
	///	    <attribute id="15144" physicalname="ADMINCOMPCODE" type="Compliance">
	///		    <comment>Is not currently being used by the application.  Reserved for future user.  Contains the administrators inspection result.</comment>
	///		    <properties displayname="Admin Comp Code" />
	///	    </attribute>
	///	    <attribute id="15146" physicalname="INSPECTDUEDATE" type="Date">
	///		    <comment>Indicates the date that this inspection is due.  Not really used by the application, however it is currently provided on the Cross Train browsing toolbar's Inspection Query.</comment>
	///		    <properties displayname="Inspect Due Date" />
	///	    </attribute>
	///	    <attribute id="15148" physicalname="INSPECTIONHOURS" type="Number">
	///		    <comment>Records the number of hours that the inspector spent performing the inspection.</comment>
	///		    <properties displayname="Inspection Hours" />
	///	    </attribute>
	///	    <attribute id="15150" physicalname="ODOMETERTSTART" type="Integer">
	///		    <comment>When the Inspector performs the inspection the first thing that happens is the starting mileage displayed on their dashboard is recorded as the START mileage.</comment>
	///		    <properties displayname="Odometer Start" />
	///	    </attribute>
	///	    <attribute id="15152" physicalname="ODOMETERSTOP" type="Integer">
	///		    <comment>When the Inspector completes the inspection the last thing they do is record the ENDING mileage displayed on their dashboard in the STOP field.</comment>
	///		    <properties displayname="Odometer Stop" />
	///	    </attribute>
	///	    <attribute id="15154" physicalname="LOCATION" type="Location">
	///		    <comment>Is not currently being used.  Also not provided on any Screen.  Indicates the location where the inspection was required.</comment>
	///		    <properties displayname="Insp Location" />
	///	    </attribute>
	///	    <attribute id="15156" physicalname="TIMEPREF" type="Time Preference">
	///		    <comment>Describes the time of day that the customer prefers to have the inspection and reinspection performed. 	For informational purpose only except to allow an inspector to pick inspections by time.</comment>
	///		    <properties displayname="Insp Time Preference" />
	///	    </attribute>
	///	    <attribute id="15158" physicalname="ASSIGNEDTO" type="Employee">
	///		    <comment>Points to the EMPLOYEE that has been assigned to perform the Inspection.</comment>
	///		    <properties displayname="Assigned To" />
	///	    </attribute>
	///	    <attribute id="15160" physicalname="TAKENBY" type="Employee">
	///		    <comment>Indicates the employee that recorded that a person/company called to request the inspection.</comment>
	///		    <properties displayname="Taken By" />
	///	    </attribute>
	///	    <attribute id="15162" physicalname="SCHEDULEDBY" type="Employee">
	///		    <comment>Indicates the employee that scheduled the inspection.Not used in the application, but provided for in screen layouts.</comment>
	///		    <properties displayname="Scheduled By" />
	///	    </attribute>
	///	    <attribute id="15164" physicalname="INSPECTEDBY" type="Employee">
	///		    <comment>Indicates the employee that performed the inspection.</comment>
	///		    <properties displayname="Inspected By" />
	///	    </attribute>
	///	    <attribute id="15166" physicalname="RESULTBY" type="Employee">
	///		    <comment>Indicates the employee that added the Result for the performed inspection.</comment>
	///		    <properties displayname="Result By" />
	///	    </attribute>
	///	    <attribute id="15168" physicalname="TAKEN_BY" type="Employee">
	///		    <properties displayname="Taken By1" />
	///	    </attribute>
	///	    <attribute id="15170" physicalname="SCHEDULED_BY" type="Employee">
	///		    <properties displayname="Scheduled By1" />
	///	    </attribute>
	///	    <attribute id="15172" physicalname="INSPECTED_BY" type="Employee">
	///		    <properties displayname="Inspected By1" />
	///	    </attribute>
	///	    <attribute id="15174" physicalname="RESULT_BY" type="Employee">
	///		    <comment>This column was created for demonstration purposes only.  It exposes the LPRNM column of the GPREMP table as a collections in the Inspection BO for using just for the demo. Created by the EAC because we want to see teh normalization table as a collection</comment>
	///		    <properties displayname="Result By1" />
	///	    </attribute>
	///	    <attribute id="15176" physicalname="INSTYPEONLY" type="Inspection Type">
	///		    <comment>Shows exposure of a FK Reference as Readonly Detail</comment>
	///		    <properties displayname="Inspection Type Only" />
	///	    </attribute>
	///	    <attribute id="15178" physicalname="APPLICATION" type="ApplicationType">
	///		    <comment>Identifies the project application that this inspection is associated with.</comment>
	///		    <properties displayname="Application" />
	///	    </attribute>
	///	    <attribute id="18695" physicalname="FIXEDSCHEDULE" type="Yes No">
	///		    <properties displayname="Fixed Schedule" />
	///	    </attribute>
	///	    <associationend logicalname="THIS" multiplicity="1..1" type="Inspection" aggregation="none" conversion_action="update" role="" ordering="unordered">
	///		    <clientdependency type="IClientModifiable">
	///			    <affects relationship="1123R16603" filter="" />
	///			    <affects relationship="1092R15321" filter="" />
	///		    </clientdependency>
	///	    </associationend>
	///	    <associationend logicalname="owner5310" multiplicity="0..*" type="InspectionInspectionDetail" aggregation="none" role="PARENT 1-0..*" ordering="unordered" />
	///	    <associationend logicalname="owner7373" multiplicity="0..*" type="InspectionCodeViolation" aggregation="composite" conversion_action="update" role="FROM" ordering="ordered">
	///		    <comment>How each INSPECTION code violation is related to the INSPECTION in which it was found.</comment>
	///		    <clientdependency type="IClientModifiable">
	///			    <affects relationship="1093R15320" filter="" />
	///			    <affects relationship="1093R15326" filter="" />
	///			    <affects relationship="1093R15325" filter="" />
	///		    </clientdependency>
	///	    </associationend>
	///	    <associationend logicalname="owner3281" multiplicity="0..*" type="InspectionAttachment" aggregation="none" role="PARENT 1-0..*" ordering="unordered" />
	///    </class>
	///  </model>                                                                                               
    [Serializable]
    public class Inspection : InspectionBase, IInspection, IGISComponent, ICDRInspection
	{
		private const string InspectionDetailMoniker = "Welririx.CDR.Project.InspectionDetail";

		private bool m_OverrideInspectionDetailFlag = false;
		
		public bool OverrideInspectionDetailFlag
		{
			get { return m_OverrideInspectionDetailFlag; }
			set { m_OverrideInspectionDetailFlag = value; }
		}	
		
		#region Constructors
		///<summary>Constructor</summary>
		///<param name="info">System.Runtime.Serialization.SerializationInfo</param>
		///<param name="context">System.Runtime.Serialization.StreamingContext</param>
		public Inspection( SerializationInfo info, StreamingContext context ) : base( info, context )
		{}
	
		///<summary>Constructor</summary>
		public Inspection ()
		{}
		#endregion
		
		#region Inspection and Inspection CV methods

		/// <summary>
		/// Use this method when validating that a code violation record
		/// that is being added or updated is going to conflict with 
		/// the unique constraint based on Inspection, Location and Code
		/// </summary>
		/// <param name="oCodeVio"></param>
		/// <returns></returns>
		public bool CheckForUniqueLocationAndCode(IInspectionCodeViolation oCodeVio)
		{
			bool bIsValid = true;

			foreach(IInspectionCodeViolation oCV in this.InspectionCodeViolations)
			{
				// A clash requires the same location and the same code on a different violation
				// key. This lets an update of a violation match its own row without failing.
				if ( (oCV.Location == oCodeVio.Location) && 
					(oCV.CodeViolation.Code == oCodeVio.CodeViolation.Code) &&
					(oCV.InspectionCodeViolationKey != oCodeVio.InspectionCodeViolationKey) )
				{
					bIsValid = false;
				}
			}
			return bIsValid;
		}

		/// <summary>
		/// When this method is called a Violation will be added to the Inspection
		/// specified and the processing of the INSL rules will take place;
		/// this method will also add a INSPCV event to the Addition History.
		/// </summary>
		/// <remarks>
		/// ### Training Note ##################################################
		/// NOTE: Callers always call Result Object based methods to verify
		///       the success/failure of this COM Object call.
		///	
		///	      This method will add Inspection Code Violations.  In addition
		///       it will determine the parent Project Application and perform
		///       required INSL rules.  If the adding of the INCV was a result 
		///       of an activation of an Altered INSL rule it will still be
		///       processed recursively.
		/// ####################################################################
		/// </remarks>
		/// <param name="oCodeVio">Code Violation to Add</param>
		/// <returns>Result Object that contains the result of this call</returns>
		public Result AddInspectionCodeViolation(IInspectionCodeViolation oCodeVio)
		{
			/* Object which represents the result of this call */
			Result	oRes	= Result.Success;

			/* Reload the inspection just to be sure we have all components */
			LoadByKey();

			// The violation is tied to this inspection's key before Add, so it is stored under
			// this inspection whatever key it arrived with.
			oCodeVio.Inspection.InspectionKey = this.InspectionKey;
			try
			{
				oRes = BeginTransaction("AddInspCV");

				if (oRes.IsSuccess)
				{
					oRes = oCodeVio.Add();
				
					if (oRes.IsSuccess)
					{
						oRes += CommitTransaction("AddInspCV");
						// The state transition runs after the commit, so a failure in it does not
						// roll back the added violation.
						oRes += ProjectApplication.ProcessNextState();
					}
					else
					{
						// Record the failure
						oRes += RollBackTransaction("AddInspCV");
					}
				}
				else
				{
					// Record the failure
					oRes += RollBackTransaction("AddInspCV");
				}
			}
			catch( Exception exc )
			{
				// Assigning here discards any earlier partial result, and the critical error is
				// appended after the rollback outcome.
				oRes = RollBackTransaction("AddInspCV");
				oRes += new Result( 3607997, ResultSeverity.Critical, "An error occurred during Add Inspection Code Violations", exc );
			}

			return oRes;
		}

		/// <summary>
		/// When this method is called a Violation will be updated to the Inspection
		/// specified and the processing of the INSL rules will take place;
		/// this method will also add a INSPCV event to the Addition History.
		/// </summary>
		/// <remarks>
		/// ### Training Note ##################################################
		/// NOTE: Callers always call Result Object based methods to verify
		///       the success/failure of this COM Object call.
		///	
		///	      This method will update Inspection Code Violations.  In addition
		///       it will determine the parent Project Application and perform
		///       required INSL rules.  If the changing of the INCV was a result 
		///       of the activation of an Altered INSL rule it will still be
		///       processed recursively.
		/// ####################################################################
		/// </remarks>
		/// <param name="oCodeVio">Code Violation to Update</param>
		/// <returns>Result Object that contains the result of this call</returns>
		public Result UpdateInspectionCodeViolation(IInspectionCodeViolation oCodeVio)
		{
			Result	oRes	= Result.Success;

			LoadByKey();
			try
			{
				oRes = BeginTransaction("UpdateInspCV");

				if( oRes.IsSuccess)
				{
					oRes = oCodeVio.Update();
				
					if (oRes.IsSuccess)
					{
						oRes += CommitTransaction("UpdateInspCV");
						oRes += ProjectApplication.ProcessNextState();
					}
					else
					{
						// Record the failure
						oRes += RollBackTransaction("UpdateInspCV");
					}
				}
				else
				{
					// Record the failure
					oRes += RollBackTransaction("UpdateInspCV");
				}
			}
			catch( Exception exc )
			{
				oRes = RollBackTransaction("UpdateInspCV");
				oRes += new Result( 3607996, ResultSeverity.Critical, "An error occurred during Update Inspection Code Violations", exc );
			}

			return oRes;
		}

		/// <summary>
		/// Check the schedule Condition before scheduling the Inspection
		/// </summary>
		/// <returns></returns>
		public Result CheckScheduleCondition()
		{
			bool bIsValid = true;
			Result oRes = Result.Success;
			object result = null;

			// A handler key of 1 or less means no schedule formula, and scheduling is allowed.
			if (this.InspectionType.ScheduleConditionFormula.HandlerKey > 1)
			{
				// A fresh, fully loaded copy of the application is passed to the formula instead
				// of this inspection's possibly partial reference.
				ProjectApplication oApp = (ProjectApplication) ServerApplication.NewComponent("Welririx.CDR.Project.ProjectApplication", null, this.UserInfo);
				if (oApp != null)
				{
					oApp.ProjectApplicationKey =  this.ProjectApplication.ProjectApplicationKey;
					oRes = oApp.LoadByKey();
				}
				else
				{
					bIsValid = false;
					oRes = new Result( 3607004, ResultSeverity.Error, "Application is an invalid record");
				}

				if (bIsValid && oRes.IsSuccess)
				{
					oRes = ServerApplication.InvokeSpecificEvent(
						this.InspectionType.ScheduleConditionFormula.HandlerKey, 
						this.UserInfo, out result, 
						new object[] {oApp, this});

					if (oRes.IsSuccess)
					{
						// Only an explicit boolean false blocks the schedule. A null or
						// non-boolean return allows it.
						if (result != null && result.GetType() == typeof(System.Boolean) && (bool) result == false)
						{
							oRes = new Result( 3607992, ResultSeverity.Error, this.InspectionType.Code + " cannont be scheduled.");
						}
					}
					else if (oRes.IsNoDataFound)
					{
						oRes = Result.Success;
					}
				}
			}

			return oRes;
		}

		/// <summary>
		/// This method sets the call date and the taken by flags on the 
		/// Inspection BO.  When the date specified is default data 
		/// then the call date will be set to default and the taken by
		/// flag will not be set.
		/// If default data is passed the call date will be set to default and
		/// the taken by information will be lost.
		/// </summary>
		/// <remarks>
		/// ### Training Note ##################################################
		/// NOTE: Callers always call Result Object based methods to verify
		///       the success/failure of this COM Object call.
		/// ####################################################################
		/// </remarks>
		/// <param name="dt">DateTime to set the CallDateTime to; default date time will
		/// indicate this method will NOT execute and instead return a
		/// Success result</param>
		/// <returns>Result Object that contains the result of this call</returns>
		public Result SetCallDate(DateTime dt)
		{
			/* Object which represents the result of this call */
			Result	oRes		= Result.Success;
			/* DateTime object for an empty (default) date */
			DateTime rdtDefault	= new DateTime(1,1,1);

			LoadByKey();

			// A default date of 1/1/1 clears the call date and leaves TakenBy unchanged.
			if ( dt.CompareTo( rdtDefault ) != 0 )
			{
				this.CallDateTime = dt;
				this.TakenBy = this.UserInfo.Employee;
			}
			else
			{
				this.CallDateTime = rdtDefault;
			}

			/* Update the record in the data source */
			oRes = Update();

			return oRes;
		}

		/// <summary>
		/// This method sets the the scheduled DateTime and Scheduled By flag on the 
		/// Inspection BO.  When the date specified is default data 
		/// then the scheduled date will be set to default and the scheduled by
		/// flag will not be set.
		/// If default data is passed the scheduled date will be set to default.
		/// If the scheduled date is set to default the scheduled by will
		/// be set to nothing.
		/// </summary>
		/// <remarks>
		/// ### Training Note ##################################################
		/// NOTE: Callers always call Result Object based methods to verify
		///       the success/failure of this COM Object call.
		/// ####################################################################
		/// </remarks>
		/// <param name="dt">DateTime to set the ScheduledDateTime to; default date time
		/// will indicate this method will NOT execute and instead return
		/// a Success result</param>
		/// <returns>Result Object that contains the result of this call</returns>
		public Result ScheduleInspection(DateTime dt)
		{
			/* Object which represents the result of this call */
			Result	oRes		= Result.Success;
			/* DateTime object for an empty (default) date */
			DateTime rdtDefault	= new DateTime(1,1,1);

			LoadByKey();

			/************************************************
			 * INSL Header:
			 *   Name: BeforeScheduleInspection
			 *   Type: Agency Event
			 *  Model: Affected InspectionBase by Welririx.CDR.ProjectApplication
			 * RuleId: 4baf5b99-fb0f-4cd5-bf7c-8476a69c0b22
			 * Description: N/A
			 * -----Version History-----
			 * Revision: 1.0.1	Date: Nov 17, 2003 5:38:51 AM
			 * Description: N/A
			 * 
			 ************************************************/
			object oRet = null;
			// A failure of the Before event skips the save entirely, and because oRes then fails,
			// the After event and the state transition are also skipped.
			oRes = Welririx.Core.ServerApplication.InvokeAllAgencyEvents(this.GetType().ToString(), "BeforeScheduleInspection", this.UserInfo, ref oRet, this);

			if (oRes.IsSuccess)
			{
				// A default date unschedules the inspection but leaves ScheduledBy as it was.
				// ValidateFlags in Update recomputes IsScheduled from the date anyway.
				if ( dt.CompareTo( rdtDefault ) != 0 )
				{
					this.ScheduledBy		= this.UserInfo.Employee;
					this.ScheduledDateTime	= dt;
					this.IsScheduled		= true;
				}
				else
				{
					this.IsScheduled		= false;
					this.ScheduledDateTime	= rdtDefault;
				}

				oRes = BeginTransaction("ScheduleInspection");

				if (oRes.IsSuccess)
				{
					try
					{
						/* Update the record in the data source */
						oRes = Update();

						/* Bump Last Activity Date on Application */
						if (oRes.IsSuccess)
							oRes = ProjectApplication.UpdateLastActivityForApplication();

						if (oRes.IsSuccess)
						{
							oRes += CommitTransaction("ScheduleInspection");
						}
						else
						{
							// record the failure
							oRes += RollBackTransaction("ScheduleInspection");
						}
					}
					catch( Exception exc )
					{
						oRes = RollBackTransaction("ScheduleInspection");
						oRes += new Result( 3607996, ResultSeverity.Critical, "An error occurred during inspection update", exc ); 
					}
				}
			}

			/************************************************
			 * INSL Header:
			 *   Name: AfterScheduleInspection
			 *   Type: Agency Event
			 *  Model: Affected InspectionBase by Welririx.CDR.ProjectApplication
			 * RuleId: 7b923d6a-57d0-4063-ab7d-b569dcd990c3
			 * Description: N/A
			 * -----Version History-----
			 * Revision: 1.0.1	Date: Nov 17, 2003 5:38:51 AM
			 * Description: N/A
			 * 
			 ************************************************/
			if (oRes.IsSuccess)
			{
				oRes = Welririx.Core.ServerApplication.InvokeAllAgencyEvents(this.GetType().ToString(), "AfterScheduleInspection", this.UserInfo, ref oRet, this);
			}

			if (oRes.IsSuccess)
			{
				// check the application state conditions
				oRes += this.ProjectApplication.ProcessNextState();
			}

			return oRes;
		}

		/// <summary>
		/// This method sets the time preference flag on the 
		/// Inspection BO.
		/// </summary>
		/// <remarks>
		/// ### Training Note ##################################################
		/// NOTE: Callers always call Result Object based methods to verify
		///       the success/failure of this COM Object call.
		/// ####################################################################
		/// </remarks>
		/// <param name="TimePref">Time Preference Object to set the Time Preference to;
		/// a NULL value indicates there should be no value</param>
		/// <returns>Result Object that contains the result of this call</returns>
		public Result SetTimePreference(ITimePreference TimePref)
		{
			/* Object which represents the result of this call */
			Result	oRes		= Result.Success;

			LoadByKey();

			this.TimePreference = TimePref;

			/* Update the record in the data source */
			oRes = Update();

			return oRes;
		}

		/// <summary>
		/// This method sets the comments on the Inspection
		/// </summary>
		/// <param name="Comments">
		/// Comments string set on the Inspection
		/// </param>
		public Result SetComments(string Comments)
		{
			Result oRes = Result.Success;

			LoadByKey();
			this.Comments = Comments;
			
			oRes = Update();
			return oRes;
		}

		/// <summary>
		/// This method assigns an inspector on the 
		/// Inspection BO. When the inspector flag is set and update 
		/// is invoked the Inspector field will be updated with this 
		/// inspector.
		/// Flag IsAssigned is set to True.
		/// Or when the inspector flag is clear (set to null) and update 
		/// is invoked the Inspector field will be cleared.
		/// Flag IsAssigned is set to False.
		/// </summary>
		/// <remarks>
		/// ### Training Note ##################################################
		/// NOTE: Callers always call Result Object based methods to verify
		///       the success/failure of this COM Object call.
		///	
		///		This method will check whether the inspector is null or not. If 
		///		the inspector is null then the IsAssigned flag will be set to 
		///		false in case there is a value.
		/// ####################################################################
		/// </remarks>
		/// <param name="IEmp">Employee to assign the inspection to; a NULL
		/// value indicates there should be no assigned inspector.</param>
		/// <returns>Result Object that contains the result of this call</returns>
		public Result AssignInspector(Welririx.Resources.IEmployee IEmp)
		{
			/* Object which represents the result of this call */
			Result	oRes		= Result.Success;

			LoadByKey();
			/************************************************
			 * INSL Header:
			 *   Name: BeforeAssignInspector
			 *   Type: Agency Event
			 *  Model: Affected InspectionBase by Welririx.CDR.ProjectApplication
			 * RuleId: 034599df-a4da-45fd-8798-0b6273abde41
			 * Description: N/A
			 * -----Version History-----
			 * Revision: 1.0.1	Date: Nov 17, 2003 5:38:52 AM
			 * Description: N/A
			 * 
			 ************************************************/
			object oRet = null;
			// The assignment is applied only if every Before agency event succeeds.
			oRes = Welririx.Core.ServerApplication.InvokeAllAgencyEvents(this.GetType().ToString(), "BeforeAssignInspector", this.UserInfo, ref oRet, this);

			if (oRes.IsSuccess)
			{
				this.AssignedTo = IEmp;

				// This dereferences AssignedTo. A null IEmp reaches this line with AssignedTo
				// null, and a blank or single-space employee ID counts as unassigned.
				if (this.AssignedTo.EmployeeID.Length > 0 && this.AssignedTo.EmployeeID.CompareTo(" ") != 0)
				{
					IsAssigned = true;
				}
				else
				{
					IsAssigned = false;
				}

				/* Update the record in the data source */
				oRes = Update();
			}

			/************************************************
			 * INSL Header:
			 *   Name: AfterAssignInspector
			 *   Type: Agency Event
			 *  Model: Affected InspectionBase by Welririx.CDR.ProjectApplication
			 * RuleId: 07c885bc-53ff-4492-bee6-f597763ac5ba
			 * Description: N/A
			 * -----Version History-----
			 * Revision: 1.0.1	Date: Nov 17, 2003 5:38:52 AM
			 * Description: N/A
			 * 
			 ************************************************/
			if (oRes.IsSuccess)
			{
				oRes = Welririx.Core.ServerApplication.InvokeAllAgencyEvents(this.GetType().ToString(), "AfterAssignInspector", this.UserInfo, ref oRet, this);
			}
			
			return oRes;
		}

		/// <summary>
		/// This method adds a new Inspection object to the ProjectApplication
		/// based upon the conditions set on the Inspection.
		/// </summary>
		/// <remarks>
		/// This method Copies the Application, Inspection Type and 
		/// Location from the Source inspection which has just been 
		/// saved.
		/// The method checks whether the source inspection has to be 
		/// copied anymore; if not then the method returns otherwise 
		/// it copies.
		/// It then sets the Call DateTime, TakenBy, Scheduled DateTime, 
		/// Scheduled By
		/// Now it checks the IsComputerGenerated flag and sets it false. 
		/// After setting this flag, the Relevant Inspection flag and
		/// the re-inspection flags are set to true and the Inspection 
		/// Type number is incremented by one. The Application entity is 
		/// queried to get the latest added Inspection and then its 
		/// Relevant Inspection flag is set to false.
		/// If the source inspection has open code violations 
		/// (Status code is space) and the TransferOpenCode flag is set 
		/// to true then new Code Violation objects proper are created 
		/// and copied from the Source inspection to the new created 
		/// Inspection
		/// Finally, the Add method is called to save the inspection.
		/// 
		/// ### Training Note ##################################################
		/// NOTE: Callers always call Result Object based methods to verify
		///       the success/failure of this COM Object call.
		/// ####################################################################
		/// </remarks>
		/// <param name="oProj">ProjectApplication Object to Add the new
		/// Inspection object to</param>
		/// <param name="oSrcInsp">Source Inspection Object that this ReInspection
		/// is being generated after; provides the Location, InspectionType and
		/// ProjectApplication data</param>
		/// <returns>Result Object that contains the result of this call</returns>
		public Result AddReInspection(IProjectApplication oProj, IInspection oSrcInsp) 
		{
			return AddReInspection(oProj, oSrcInsp, true);
		}
		
		/// <summary>
		/// This method Adds a  ReInspection 
		/// The method checks whether the source inspection has to be 
		/// copied anymore; if not then the method returns otherwise 
		/// it copies.
		/// It then sets the Call DateTime, TakenBy, Scheduled DateTime, 
		/// Scheduled By
		/// Now it checks the IsComputerGenerated flag and sets it false. 
		/// Sets the IsGeneratedBasedOnResult and IsRelevantInspection to true
		/// Increments the InspectionTypeNumber
		/// The Application entity is queried 
		/// to get the latest added Inspection and then its 
		/// Relevant Inspection flag is set to false.
		/// If the source inspection has open code violations 
		/// (Status code is space) and the TransferOpenCode flag is set 
		/// to true then new Code Violation objects proper are created 
		/// and copied from the Source inspection to the new created 
		/// Inspection.
		/// This method copies the Application, Inspection Type and 
		/// Location from the Source inspection which has just been 
		/// saved.
		/// Finally, the Add method is called to save the inspection.
		/// NOTE: Callers always call Result Object based methods to verify
		///       the success/failure of this COM Object call.
		/// </summary>
		/// <param name="oProj">ProjectApplication Object to Add the new
		/// Inspection object to</param>
		/// <param name="oSrcInsp">Source Inspection Object that this ReInspection
		/// is being generated after; provides the Location, InspectionType and
		/// ProjectApplication data</param>
		/// <param name="bTransferOpenCode">Should Open Code Violations from the oSrcInsp be copied to the 
		/// newly created Re-Inspection entity</param>
		/// <returns>Result Object that contains the result of this call</returns>
		public Result AddReInspection(IProjectApplication oProj, IInspection oSrcInsp, bool bTransferOpenCode) 
		{
			Result oRes = Result.Success;
			Result oSchedChk = Result.Success;
			bool bUpdateInspTypeNum = false;

			// This type test is false only when oProj is null. In that case the load is skipped
			// and oRes stays Success.
			if (oProj is IProjectApplication)
			{
				oRes = oProj.LoadByKey();
			}

			/*
			 * Only add the ReInspection if;
			 *  (a) Result was recorded with setting of ReInspectionFlag on the Result enabled and the 
			 *		source inspection was a relevant inspection for continuing OR
			 *  (b) ReAddCondFormulaflag on the Source Results is enabled and the IsPartial flag is set TRUE 
			 */			
			if ( oRes.IsSuccess && 
				oSrcInsp.InspectionResult.Code.Length > 0 && 
				oSrcInsp.InspectionResult.Code.CompareTo(" ") != 0 && 
				oSrcInsp.IsRelevantInspection )
			{
				if (oSrcInsp.InspectionResult.ResultAction == ProjectInspectionResultAction.Reinspection 
					|| (oSrcInsp.InspectionResult.CheckForPartial && oSrcInsp.IsPartial))
				{
					// This instance is replaced by GetRelevantInspection below. It only serves as
					// the out target.
					IInspection oRep = (IInspection) ServerApplication.NewComponent("Welririx.CDR.Project.Inspection", null, this.UserInfo);

					// Copy Required data from srcInsp object to our new object
					this.InspectionType	= oSrcInsp.InspectionType;
					this.ProjectApplication	= oSrcInsp.ProjectApplication;
					this.Location		= oSrcInsp.Location;
					
					// Set Intital Data
					if( this.CallDateTime.Year > 1)
					{
						this.TakenBy = this.UserInfo.Employee;
					}

					// A scheduled date is kept only if the schedule condition allows it. Code
					// 3607992 strips the schedule instead of failing the add, and any other result
					// is kept and still merged at the end of the method.
					if( this.ScheduledDateTime > DateTime.MinValue )
					{
						oSchedChk = this.CheckScheduleCondition();
						if ( oSchedChk.Code == 3607992L )
						{
							// Remove Scheduled information from Inspection Object 
							this.ScheduledBy		= null;
							this.IsScheduled		= false;
							this.ScheduledDateTime	= System.DateTime.MinValue;
						}
						else
						{
							this.ScheduledBy		= this.UserInfo.Employee;
							this.IsScheduled		= true;
							oRes = oSchedChk;
						}
					}
					else
					{
						this.IsScheduled		= false;
					}

					// IsGeneratedBasedOnResult is set false and then true a few lines later. The
					// final value is true.
					this.IsComputerGenerated		= false;
					this.IsGeneratedBasedOnResult	= false;
					
					// Only set IsRelevantInspection to TRUE for Reinspection
					this.IsRelevantInspection = true;
					
					// The numbering starts at 1. When an earlier relevant inspection of the same
					// type and location exists, the number becomes its number plus one (for
					// example 2 becomes 3), and that earlier inspection stops being relevant,
					// which leaves exactly one relevant inspection.
					this.InspectionTypeNumber		= 1;
					this.IsGeneratedBasedOnResult	= true;

					this.ProjectApplication.GetRelevantInspection(this.Location, this.InspectionType.InspectionTypeKey, out oRep);

					if (oRep != null && oRep.InspectionKey > 1)
					{
						this.InspectionTypeNumber = (short) (oRep.InspectionTypeNumber + 1);
						oRep.IsRelevantInspection = false;

						// The earlier inspection's change to IsRelevantInspection is only in
						// memory until the Update after AddWithDtls. If the add fails, the earlier
						// inspection stays relevant.
						bUpdateInspTypeNum = true;
					}

					if (oSrcInsp.GetOpenCodeViolationCount() > 0)
					{
						if (bTransferOpenCode)
						{
							this.ProcessCollectionsRecursively = true;

							foreach ( IInspectionCodeViolation oIcv in oSrcInsp.InspectionCodeViolations)
							{
								// A null status or a blank code means open. This is the same
								// test GetOpenCodeViolationCount uses.
								if (oIcv.ViolationStatus == null || oIcv.ViolationStatus.Code.Trim().Length == 0)
								{
									// Only the violation's code, date, location and comments are
									// copied. Status and keys are left at their defaults, so the
									// copies start open on the new inspection.
									IInspectionCodeViolation oOpenIcv = (IInspectionCodeViolation) ServerApplication.NewComponent("Welririx.CDR.Project.InspectionCodeViolation", null, this.UserInfo);

									if (oOpenIcv != null)
									{
										oOpenIcv.CodeViolation = oIcv.CodeViolation;
										oOpenIcv.ViolationDateTime = oIcv.ViolationDateTime;
										oOpenIcv.Location = oIcv.Location;
										oOpenIcv.Comments = oIcv.Comments;

										this.InspectionCodeViolations.Add(oOpenIcv);
									}
								}
							}
						}
					}

					/**************************************************
					 Reset the Is Assigned based on the Assigned To
					 Remove the assigned inspector
					**************************************************/
					if (this.AssignedTo != null && this.AssignedTo.EmployeeID.Length > 0 && this.AssignedTo.EmployeeID.CompareTo(" ") != 0)
					{
						IsAssigned = true;
					}
					else
					{
						IEmployee oRes_1 = null;
						oRes = this.ProjectApplication.GetAssignedInspector(this, out oRes_1);
						
						if( oRes.IsSuccess && oRes_1 != null && oRes_1.EmployeeID.Length > 0 && oRes_1.EmployeeID != " ")
						{
							this.AssignedTo = oRes_1;
							IsAssigned = true;
						}
						else
						{
							IsAssigned = false;
						}
					}

					/* Add the record to the data source */
					oRes = AddWithDtls();
					
					// Update Flags on inspection based on condition
					if (oRes.IsSuccess && oRes.IsSuccess)
					{
						if (bUpdateInspTypeNum && oRep != null)
						{
							// Update Inspection Type Number
							oRes  = oRep.Update();
						}
					}

					// Make sure this is the successful propagation of ReInspection
					if (oRes.IsSuccess && this.SameTripInspection.InspectionKey <= 1)
					{
						/* We Add the Max Fee from Inspection Type */
						oRes = CheckAddMaxInspectionFee(oProj);

						// Last Activity Date should be set to the inspection add date
						if (oRes.IsSuccess)
						{
							// Set Last Activity Date in Application
							DateTime dtSystemDate = ServerApplication.GetDateNow();
							oProj.LastActivityDateTime = dtSystemDate;

							// Recursive processing is set on both the application and its
							// Application so that Update cascades to their collections.
							oProj.ProcessCollectionsRecursively = true;
							oProj.Application.ProcessCollectionsRecursively = true;

							oRes = oProj.Update();						
						}
					}
				}

				/*
					For a Re-Inspection we dont Fail if the result is not set to ReAdd
					We just do not add the re-inspection and this scenario is perfectly
					valid
				*/
			}
				
			// Appends the schedule check result even when it is Success, so a blocked schedule
			// code reaches the caller.
			oRes += oSchedChk;

			return oRes;
		}

		/// <summary>
		/// Adds the inspection type's maximum fee to the application when the type's formula
		/// returns true. A missing formula (handler key of 1 or less), a non-boolean return, or a
		/// failed call adds nothing. All application collections are loaded first so the formula
		/// sees the full application.
		/// </summary>
		private Result CheckAddMaxInspectionFee(IProjectApplication oProj)
		{
			Result oRes = Result.Success;
			bool bFlag = false;

			oRes = oProj.LoadByKey();
			if ( oRes.IsSuccess )
			{
				oRes = oProj.LoadAllApplicationCollections();
			}

			if (this.InspectionType.MaximumInspectionFormula.HandlerKey > 1)
			{
				if ( oRes.IsSuccess )
				{
					object oRet;
					oRes = ServerApplication.InvokeSpecificEvent(this.InspectionType.MaximumInspectionFormula.HandlerKey,
							this.UserInfo, out oRet, oProj);
					if (oRes.IsSuccess && oRet != null && oRet.GetType() == typeof(System.Boolean))
					{
						bFlag = (bool) oRet;
					}
				}

				// This runs even if loading failed, because bFlag stays false in that case. A fee
				// type key of 1 or less means no fee is configured.
				if ( bFlag && this.InspectionType.MaximumInspectionFee.FeeTypeKey > 1)
				{
					oRes = oProj.AddFee(this.InspectionType.MaximumInspectionFee.FeeTypeKey);
				}
			}

			return oRes;
		}

		/// <summary>
		/// This method sets the Inspection and Inspection Type models
		/// to populate table values from the models
		/// Also sets the 
		/// IsAssigned flag on the Inspection object and the flag that 
		/// will be checked (IsRelevantInspection)by code across the 
		/// software to determine the validity of the Inspection object 
		/// in question.
		/// 
		/// If the initial resolution for this inspection is a 
		/// ReInspection, then Inspection record and Inspection Code
		/// Violation record needs to be transferred to the relevant
		/// inspection as this Inspection had become irrelevant
		/// </summary>
		/// <remarks>
		/// ### Training Note ##################################################
		/// NOTE: Callers always call Result Object based methods to verify
		///       the success/failure of this COM Object call.
		/// ####################################################################
		/// </remarks>
		/// <returns>Result Object that contains the result of this call</returns>
		protected override Result CheckChildrenInDatabase()
		{
			Result rs = Result.Success;
			Result rsBase = Result.Success;

			// The base check result is kept, and the type-to-application-type check is appended to
			// it.
			rsBase = base.CheckChildrenInDatabase();			

			IInspectionType itp = (IInspectionType) Welririx.Core.ServerApplication.NewComponent(
				"Welririx.CDR.Project.InspectionType", 
				null,
				this.UserInfo);
			
			// The check is skipped when the type code is a single space, when there is no
			// application or application type, or when the application type key is 1. In those
			// cases rs stays Success.
			if( itp != null && 
				this.InspectionType.Code.CompareTo(" ") != 0 && 
				this.ProjectApplication != null && 
				this.ProjectApplication.ApplicationType != null && 
				this.ProjectApplication.ApplicationType.ApplicationTypeKey != 1
			)
			{
				// The fresh component takes this inspection's type key, so setting ApplicationType
				// leaves the inspection's own InspectionType as it is.
				itp.InspectionTypeKey = this.InspectionType.InspectionTypeKey;
				itp.ApplicationType = this.ProjectApplication.ApplicationType;

				rs = itp.CheckInDatabase();
			}

			if(rs.IsSuccess != true)
			{
				rsBase = rsBase.Add(rs);
				rsBase = rsBase.Add(new Result(3607999, ResultSeverity.Error, "Inspection Type is not valid for the Application Type"));
			}
			else
			{
				// Self-assignment. The setter may have side effects, but the shown code gives no
				// reason for it.
				this.InspectionType = this.InspectionType;
			}

			return rsBase;
		}

		/// <summary>
		/// This method verifies the data being submitted on the Inspection 
		/// component for Template and/or data entry screens. The following 
		/// data validation rule is applied:
		/// 	Completed Date must equal or follow Started Date
		/// </summary>
		/// 
		/// <returns>
		/// Result Object that is successful when the component passed all 
		/// validation rules and holds an error when a validation rule 
		/// failed.
		/// </returns>
		public Result DataValidation()
		{
			Result Res = Result.Success;

			// Verify the Completed Date is on or after the Started Date
			if ( CompletedDateTime != NullDefault.DateTimeDefault &&
				StartDateTime != NullDefault.DateTimeDefault )
			{
				if ( CompletedDateTime.CompareTo(StartDateTime) < 0 )
				{
					Res = Res.Add( 3607998, ResultSeverity.Error,
						"Completed Date must be on or after Started Date" );
				}
			}

			return Res;
		}

		/// <summary>
		/// This method returns a count of the all Code Violations 
		/// associated with this Inspection which are Open.
		/// </summary>
		/// <returns>Open Code Violation count</returns>
		public uint GetOpenCodeViolationCount() 
		{
			uint uiOpenCV = 0;

			foreach ( IInspectionCodeViolation oIcv in this.InspectionCodeViolations)
			{
				// An open violation is one with a null status or a blank (empty or single-space)
				// status code.
				if (oIcv.ViolationStatus == null || oIcv.ViolationStatus.Code.Trim().Length == 0)
				{
					uiOpenCV ++;
				}
			}

			return uiOpenCV;
		}

		/// <summary>
		/// This method updates the status of all Code Violations 
		/// associated with this Inspection which are Open to the
		/// specified status code.
		/// </summary>
		/// <param name="sStatus">Status Code to be applied against the Open Code Violations for this
		/// Inspection</param>
		/// <returns>Result Object that contains the result of this call</returns>		
		public Result CloseAllOpenCodeViolations(string sStatus, DateTime dtStatusDtTm) 
		{
			/* Object which represents the result of this call */
			Result	oRes		= Result.Success;

			// The loop stops at the first failed update. Violations already updated keep the new
			// status unless an enclosing transaction rolls back.
			if (GetOpenCodeViolationCount() > 0)
			{
				foreach ( IInspectionCodeViolation oIcv in this.InspectionCodeViolations)
				{
					if (oIcv.ViolationStatus == null || oIcv.ViolationStatus.Code.Trim().Length == 0)
					{
						// This is reached when ViolationStatus is null, and at that point it
						// dereferences null.
						oIcv.ViolationStatus.Code = sStatus;
						oIcv.StatusDateTime = dtStatusDtTm;

						oRes = oIcv.Update();
						if (oRes.HasFailed)
						{
							break;
						}
					}
				}
			}

			return oRes;
		}
		
		/// <summary>
		/// This method performs all the steps required to record the status 
		/// of the ongoing inspection as well as burning through required 
		/// validations.
		/// 
		/// If the result action is ReInspection and either AutoResolve or
		/// ReInspection flag is passed (Note; Both should never be passed) the method 
		/// will do the following ...
		///  (1) Duplicate the source inspection and update it as needed by
		///		the specific inspection type requirements
		///  (2) Create code violations for each open code violation on the
		///		source inspection, if raised during this inspection; and
		///  (3) The reinspection date and reinspector are set as well as the 
		///		ReAddCondFormulaFlag is verified to further verify that the 
		///		inspection can be re-added.
		/// 
		/// If the result action is ReInspection and neither AutoResolve nor
		/// ReInspection flag is passed the method will do the following ...
		///	(1) Close out all remaining open code violations on the source
		///		inspection based on the Auto Comp Code Violation Status
		///		associated with the inspection result
		/// 
		/// It is also used to consume the CodeViolation in case of 
		/// ResultAction as ReInspection. This is done by validating which 
		/// CodeViolation object to use and then calling the overloaded method
		/// passing the CodeViolation object to it.
		/// </summary>
		/// <remarks>
		/// ### Training Note ##################################################
		/// <para>NOTE: Callers always call Result Object based methods to verify
		///       the success/failure of this COM Object call.</para>
		/// ####################################################################
		/// </remarks>
		/// <param name="oInspection">
		/// oInspection of values to use to update the inspection object.
		/// </param>
		/// <param name="oCodeViolation">
		/// New CodeViolation to add to the Inspection.
		/// </param>
		/// <param name="oReInspection">
		/// Inspection object to be initialized and used to hold
		/// values that will update source inspection object based 
		/// on flags
		/// </param>
		/// <param name="bAutoResolve">Indicates if system should go ahead and resolve all open
		/// code violations found on this inspection new code violation's will be created and
		/// and re-inspection record is created if needed</param>
		/// <param name="bReInspection">Indicates if system should go ahead and create a re-inspection
		/// regardless of resulting reinspection action if new code violation's have newly been
		/// created a re-inspection record will be created</param>
		/// <returns>Result Object that contains the result of this call</returns>
		public Result RecordInspectionResult(IInspection oInspection, IInspectionCodeViolation oCodeViolation, IInspection oReInspection, bool bAutoResolve, bool bReInspection)
		{
			Result oRes = Result.Success;

			this.ProcessCollectionsRecursively = true;

            // Incoming violations get key 1, which appears to act as the unsaved marker, so that
            // they are added as new rows under this inspection. Note that the loop also mutates
            // the caller's objects.
            foreach ( IInspectionCodeViolation icv in oInspection.InspectionCodeViolations )
			{
				icv.InspectionCodeViolationKey = 1;
				InspectionCodeViolations.Add(icv);
			}

			// Fields are copied only when they hold a value: a non-empty ID, a date after
			// MinValue, or a number above zero. Blank input therefore never clears an existing
			// value, and a zero odometer reading or zero hours cannot be recorded through this
			// method.
			if ( oInspection.InspectedBy.EmployeeID.Length > 0 )
			{
				InspectedBy.EmployeeID = oInspection.InspectedBy.EmployeeID;
			}
			
			// Date and Time Fields
			if ( oInspection.StartDateTime > DateTime.MinValue)
			{
				StartDateTime = oInspection.StartDateTime;
			}

			if ( oInspection.CompletedDateTime > DateTime.MinValue)
			{
				CompletedDateTime = oInspection.CompletedDateTime;
			}
			if(oInspection.InspectionResult.Code.Length > 0)
			{
				InspectionResult.Code = oInspection.InspectionResult.Code;
			}
			if ( oInspection.ResultDateTime > DateTime.MinValue)
			{
				this.ResultDateTime = oInspection.ResultDateTime;
			}

			if(oInspection.InspectionHours > 0)
			{
				this.InspectionHours = oInspection.InspectionHours;
			}

			if ( oInspection.OdometerStart > 0 )
			{
				this.OdometerStart  = oInspection.OdometerStart;
			}

			if (oInspection.OdometerStop > 0 )
			{
				this.OdometerStop = oInspection.OdometerStop;
			}

			if( oInspection.SameTripInspection.InspectionKey > 1 )
			{
				this.SameTripInspection.InspectionKey = oInspection.SameTripInspection.InspectionKey;
			}

			/*
			 * Set Partial Flag
			 */
			if(oInspection.IsPartial == true)
			{
				this.IsPartial = true;
			}

			// Commit the inspection
			if ( bAutoResolve || bReInspection )
			{
				/**************************************
				 * Record the results with automation
				 * Open the CVs
				 * Recursive Inspection addition - Auto Resolution of Open Code Violations
				 *				 
				 * Note: This method calls update to commit the 
				 * Inspection
				 */
				oRes = RecordInspectionResult(oReInspection, oCodeViolation);
			}
			else
			{
				oRes = RecordInspectionResult();
			}

			return oRes;
		}

		/// <summary>
		/// This method performs all the steps required to record the status 
		/// of the ongoing inspection as well as burning through required 
		/// validations.
		/// 
		/// If the result action is ReInspection and either AutoResolve is 
		/// passed into the other AutomateRecordInspectionResult methods, the method 
		/// will do the following ...
		///  (1) Duplicate the source inspection and update it as needed by
		///		the specific inspection type requirements
		///  (2) Create code violations for each open code violation on the
		///		source inspection, if raised during this inspection; and
		///  (3) The reinspection date and reinspector are set as well as the 
		///		ReAddCondFormulaFlag is verified to further verify that the 
		///		inspection can be re-added.
		///		
		///	This method will validate all REQUIRED fields as configured on the INSL Results
		///	prior to recording inspection or results
		///	
		///	If the ReInspection flag is set on the Inspection Result that is recorded, and
		///	the IsPartial flag is not false (both cases where no Partial information is 
		///	supplied in the results) then system will also generate a reinspection but not
		///	add any violations
		/// 
		/// If the result action is ReInspection and neither AutoResolve nor
		/// ReInspection flag is passed the method will do the following ...
		///	(1) Close out all remaining open code violations on the source
		///		inspection based on the Auto Comp Code Violation Status
		///		associated with the inspection result
		/// 
		/// It is also used to consume the CodeViolation in case of 
		/// ResultAction as ReInspection. This is done by validating which 
		/// CodeViolation object to use and then calling the overloaded method
		/// passing the CodeViolation object to it.
		/// </summary>
		/// <param name="sResult">
		/// Inspection Result for point in time validation for multiple HTTP
		/// requests - passed as the Inspection Result Code as it is currently 
		/// recorded on the Inspection record. Can be null/empty String if 
		/// there are no inspection results recorded on the Inspection record.
		/// </param>
		/// <remarks>
		/// ### Training Note ##################################################
		/// NOTE: Callers always call Result Object based methods to verify
		///       the success/failure of this COM Object call.
		/// ####################################################################
		/// </remarks>
		/// <returns>Result Object that contains the result of this call</returns>
		public Result RecordInspectionResult(string sResult)
		{
			Result oRes = Result.Success;
			bool bFlagToAutoComply = false;

			/* Make sure that there is an inspection result code ...
			 * There will be NO code if the Cross Train request was invalid 
			 * and the result code is null, or the code is empty space
			 */			
			if(InspectionResult.Code.Length > 0 && 
				InspectionResult.Code.CompareTo(" ") != 0)
			{
				/*
				* Reinspection handler
				*/
				if(InspectionResult.ResultAction == ProjectInspectionResultAction.Reinspection)
				{
					/* Re-Inspection Subroutine is Part of the SETRSLT Transaction 
					 * Record  current system date as actual Inspection Date Completion
					 * If the inspectors result IS NULL or differs from the result currently on
					 * record, re-inspection is required
					 */
					bool bInspReqFlag = true;

					// The caller passes the result code it last saw. If the code is missing or no
					// longer matches the stored code (the result changed between requests), the
					// method refuses with 3607994 instead of recording over the newer result.
					if (sResult != null &&  sResult == InspectionResult.Code)
					{
						bInspReqFlag = false;
					}

					if(bInspReqFlag)
					{
						oRes = new Result(3607994L, ResultSeverity.Error, "Reinspection is required");
						return oRes;
					}
				}
				else
				{
					/*
					* Comply
					* Close open violations trans completion
					*/
					if (InspectionResult.ResultAction == ProjectInspectionResultAction.Comply
						&& GetOpenCodeViolationCount() > 0)
					{
						// A Comply result with open violations needs a non-blank auto-compliance
						// status to close them with. Without one the method stops before any
						// write.
						if((InspectionResult.AutoComplianceCodeViolationStatus.Code.Length == 0)
							||(InspectionResult.AutoComplianceCodeViolationStatus.Code.CompareTo(" ") == 0))
						{
							oRes = new Result(3607993L, ResultSeverity.Error, "Compliance is required");
							return oRes;
						}

						/* Set Flag to indicate we must comply all open code violations*/
						bFlagToAutoComply = true;
					}
				}
			}
			
			// The method reaches this point for any result code, including blank. Validation only
			// blocks the specific failure cases above.
			oRes = BeginTransaction("RecordInspResults");

			if (oRes.IsSuccess)
			{
				try
				{
					/* Update the record in the data source */
					oRes = Update();

					if (oRes.IsSuccess)
					{
						if (bFlagToAutoComply) 
						{
							oRes += CloseAllOpenCodeViolations(InspectionResult.AutoComplianceCodeViolationStatus.Code, CompletedDateTime);
						}
					}

					if (oRes.IsSuccess)
					{
						/* Commit the insp. */
						oRes = CommitTransaction("RecordInspResults");

						// Must be outside the committed inspection ( all writing must commit
						// in this method to be auto-recursive with other writes.)
						if ( oRes.IsSuccess )
						{
							// At-cost fees and the state check run after the commit, so they are
							// written independently of the inspection transaction. A failure here
							// does not undo the recorded result.
							oRes += CheckAddAtCostFees();
						}

						if( oRes.IsSuccess )
						{
							// check the application state conditions
							oRes += this.ProjectApplication.ProcessNextState();
						}
					}
					else
					{
						// record the failure
						oRes += RollBackTransaction("RecordInspResults");
					}
				}
				catch( Exception exc )
				{
					oRes = RollBackTransaction("RecordInspResults");
					oRes += new Result( 3607996, ResultSeverity.Fatal, "An error occurred during inspection update", exc ); 
				}
			}

			return oRes;
		}

		/// <summary>
		/// This method performs all the steps required to record the status 
		/// of the ongoing inspection as well as burning through required 
		/// validations.
		/// 
		/// If the result action is ReInspection and either AutoResolve or
		/// ReInspection flag is passed (Note; Both should never be passed) the method 
		/// will do the following ...
		///  (1) Duplicate the source inspection and update it as needed by
		///		the specific inspection type requirements
		///  (2) Create code violations for each open code violation on the
		///		source inspection, if raised during this inspection; and
		///  (3) The reinspection date and reinspector are set as well as the 
		///		ReAddCondFormulaFlag is verified to further verify that the 
		///		inspection can be re-added.
		///		
		///	This method will validate all REQUIRED fields as configured on the INSL Results
		///	prior to recording inspection or results
		///	
		///	If the ReInspection flag is set on the Inspection Result that is recorded, and
		///	the IsPartial flag is not false (both cases where no Partial information is 
		///	supplied in the results) then system will also generate a reinspection but not
		///	add any violations
		/// 
		/// If the result action is ReInspection and neither AutoResolve nor
		/// ReInspection flag is passed the method will do the following ...
		///	(1) Close out all remaining open code violations on the source
		///		inspection based on the Auto Comp Code Violation Status
		///		associated with the inspection result
		/// 
		/// It is also used to consume the CodeViolation in case of 
		/// ResultAction as ReInspection. This is done by validating which 
		/// CodeViolation object to use and then calling the overloaded method
		/// passing the CodeViolation object to it.
		/// </summary>
		/// <remarks>
		/// ### Training Note ##################################################
		/// NOTE: Callers always call Result Object based methods to verify
		///       the success/failure of this COM Object call.
		/// ####################################################################
		/// </remarks>
		/// <returns>Result Object that contains the result of this call</returns>
		public Result RecordInspectionResult()
		{
			Result oRes = Result.Success;

			oRes = this.InspectionResult.LoadByKey();

			// A result code with no stored result row does nothing and returns the no-data result.
			if (oRes.IsSuccess && !oRes.IsNoDataFound)
			{
				oRes = BeginTransaction("AutoRecordResult");
				
				if (oRes.IsSuccess)
				{
					try
					{
						if (this.InspectionResult.ResultAction == ProjectInspectionResultAction.Reinspection || 
							(this.InspectionResult.CheckForPartial && IsPartial == true))
						{
							// We need to set Violation status and status date
							IInspectionCodeViolation oCodeViol = null;

							// The code violation carrying the status is built only when the action
							// is Comply, and that can only happen here through the partial path.
							// For a Reinspection action oCodeViol stays null, and the overload
							// then takes its status from the result's auto-compliance status or
							// falls back to "Transfer".
							if(this.InspectionResult.ResultAction == ProjectInspectionResultAction.Comply)
							{
								oCodeViol = (IInspectionCodeViolation) ServerApplication.NewComponent("Welririx.CDR.Project.InspectionCodeViolation", null, this.UserInfo);
							}

							if ( oCodeViol != null )
							{
								oCodeViol.ViolationStatus.Code	= InspectionResult.AutoComplianceCodeViolationStatus.Code;
								oCodeViol.StatusDateTime		= this.CompletedDateTime;
							}

							/********************************************
							 * Add another inspection of the same type
							 */
							IInspection oReInspection = (IInspection) ServerApplication.NewComponent("Welririx.CDR.Project.Inspection", null, this.UserInfo);

							if (oReInspection != null)
							{
								oRes = RecordInspectionResult(oReInspection, oCodeViol);
							}
						}
						else if(InspectionResult.ResultAction == ProjectInspectionResultAction.Comply)
						{
							// Close out all open code violations
							IInspectionCodeViolation oCodeViolation = (IInspectionCodeViolation) ServerApplication.NewComponent("Welririx.CDR.Project.InspectionCodeViolation", null, this.UserInfo);
							
							if (oCodeViolation != null)
							{
								oCodeViolation.ViolationStatus.Code	= this.InspectionResult.AutoComplianceCodeViolationStatus.Code;
								oCodeViolation.StatusDateTime		= CompletedDateTime;

								/* No other inspections to add; close out all open code violations */
								oRes = RecordInspectionResult(null, oCodeViolation);
							}
						}
						else
						{
							/* No New inspection and no Code Violations to close out 
							 * just close out the inspection for adding the result.
							 * Update the record in the data source 
							 */
							oRes = Update();

							/* Close all Open Code Violations Associated with this inspection */
							oRes += CloseAllOpenCodeViolations(InspectionResult.AutoComplianceCodeViolationStatus.Code, CompletedDateTime);

							if (oRes.IsSuccess)
							{
								// * Must be outside the committed inspection ( all writing must commit
								// * in this method to be auto-recursive with other writes.)
								// ---------------------------------------------------------			
								oRes += CheckAddAtCostFees();

								// ---------------------------------------------------------
								// update the application 
								// * Must be outside the committed inspection ( all writing must commit
								// * in this method to be auto-recursive with other writes.)
								// ---------------------------------------------------------
								if (oRes.IsSuccess)
									oRes += this.ProjectApplication.ProcessNextState();

								// ---------------------------------------------------------
								// Must be the last update inside this transaction.
								//
								/* Bump Last Activity Date on Application */
								if (oRes.IsSuccess)
									oRes = ProjectApplication.UpdateLastActivityForApplication();
							}
						}

						// The rollback outcome is not merged into oRes.
						if (oRes.IsSuccess)
							oRes += CommitTransaction("AutoRecordResult");
						else
							RollBackTransaction("AutoRecordResult");
					}
					catch( Exception ex )
					{
						RollBackTransaction("AutoRecordResult");
						// Replaces any earlier result with the exception message only.
						oRes = new Result(3607996, ex.Message);
					}
				}
			}
			return oRes;
		}

		/// <summary>
		/// This method records the basic inspection result information on
		/// the Inspection BO.
		/// This method also sets the 
		/// ResultBy to the UserId presently logged into the server; and
		/// bases the comments passed to this method along with the 
		/// INSL Code Comment
		/// </summary>
		/// <remarks>
		/// Note: This method depends on crosstrain formulas to:
		///		- Compare that the Results obtained from the query object and 
		///		  the Results returned from the HTTP command are same
		///		- Add Code Violations based on this inspection result
		///		- Verify the Code Violations
		/// ### Training Note ##################################################
		/// NOTE: Callers always call Result Object based methods to verify
		///       the success/failure of this COM Object call.
		/// ####################################################################
		/// </remarks>
		/// <param name="oReInspection">Reinspection Object to be populated with source inspection results</param>
		/// <param name="oCodeViol">Code Violation to be recorded</param>
		/// <returns>Result Object that contains the result of this call</returns>
		public Result RecordInspectionResult(IInspection oReInspection, IInspectionCodeViolation oCodeViol)
		{
			/* Object which represents the result ofthis call */
			Result oRes = Result.Success;
			Result reInspFlagResultCopy = Result.Success;

			oRes = InspectionResult.LoadByKey();

			if ( oRes.IsSuccess && !oRes.IsNoDataFound )
			{
				oRes = BeginTransaction("RecordInspectionResult");

				if ( oRes.IsSuccess )
				{
					try 
					{
						// Update the inspection user
						if ( this.ResultDateTime != NullDefault.DateTimeDefault
							|| this.InspectionResult.Code.Trim().Length > 0 )
						{
							// ResultBy is stamped whenever a result date or a non-blank result
							// code is present.
							this.ResultBy = this.UserInfo.Employee;
						}
						
						// update the inspection record
						if ( oRes.IsSuccess )
						{
							oRes = Update();
						}
						
						//----------------------------------			
						// Add the additional inspection	
						//----------------------------------
						if ( oRes.IsSuccess )
						{
							// We need to set Violation status and status date
							if (
								this.InspectionResult.ResultAction == ProjectInspectionResultAction.Reinspection || 
								( this.InspectionResult.CheckForPartial == true && 
								IsPartial == true ))
							{
								// Status precedence, from lowest to highest: the passed code
								// violation (only for Comply), then a non-blank auto-compliance
								// status on the result, which overrides it and takes its date from
								// ResultDateTime, and finally "Transfer" when both are blank. For
								// example, with Comply plus a partial result, a passed status of
								// "C" and an auto status of "X", the violations close as "X" with
								// the result date.
								string sStatus = "";
								bool bEmptyStatus = false;
								DateTime dtStatus = this.CompletedDateTime;
								
								// Take the status from the code violation passed in
								if(this.InspectionResult.ResultAction == ProjectInspectionResultAction.Comply)
								{
									sStatus = oCodeViol.ViolationStatus.Code;
									dtStatus = oCodeViol.StatusDateTime;
								}
								
								if( !string.IsNullOrEmpty(this.InspectionResult.AutoComplianceCodeViolationStatus.Code.Trim()) )
								{
									sStatus = this.InspectionResult.AutoComplianceCodeViolationStatus.Code;
									dtStatus = this.ResultDateTime;
								}
								
								if(string.IsNullOrEmpty(sStatus.Trim()))
								{
									sStatus = "Transfer";
									// bEmptyStatus is passed as bTransferOpenCode. Open violations
									// are therefore copied onto the reinspection only when no real
									// status applied and they were closed as "Transfer".
									bEmptyStatus = true;
								}
								/********************************************
								 * Add another inspection of the same type
								 * Add it to the Application Project Entity
								 */

								if (oReInspection != null)
								{
									reInspFlagResultCopy = oReInspection.AddReInspection(this.ProjectApplication, this, bEmptyStatus);

									// Result code 3607992 from AddReInspection is not taken as the
									// outcome here. It is still appended to the returned result at
									// the end of the method, through reInspFlagResultCopy.
									if ( reInspFlagResultCopy.Code != 3607992L )
									{
										oRes = reInspFlagResultCopy;
									}
								}

								if ( oRes.IsSuccess )
								{
									// Close all Open CVs
									oRes += this.CloseAllOpenCodeViolations(sStatus, dtStatus);
								}
							}
							else if(this.InspectionResult.ResultAction == ProjectInspectionResultAction.Comply
								&& oCodeViol != null && this.GetOpenCodeViolationCount() > 0)
							{
								/* ------------------------------------------
								 * Close out all open code violations
								 * Inspection code violation close
								 */
								oRes = CloseAllOpenCodeViolations(oCodeViol.ViolationStatus.Code, oCodeViol.StatusDateTime);
							}
						}
						
						// Must be outside the committed inspection ( all writing must commit
						// in this method to be auto-recursive with other writes.)
						// ---------------------------------------------------------			
						if ( oRes.IsSuccess )
						{
							oRes += CheckAddAtCostFees();

							// update the application 
							// * Must be outside the committed inspection ( all writing must commit
							// * in this method to be auto-recursive with other writes.)
							// ---------------------------------------------------------
							if( oRes.IsSuccess )
							{
								// check the application state conditions
								oRes += this.ProjectApplication.ProcessNextState();
							}
						}

						// Update Last Activity Date in Application
						if ( oRes.IsSuccess && this.ProjectApplication.ProjectApplicationKey > 1 )
						{
							// Must be LOADED before Updating!!!
							oRes = this.ProjectApplication.LoadByKey();

							if ( oRes.IsSuccess )
							{
								this.ProjectApplication.LastActivityDateTime = ServerApplication.GetDateNow();

								oRes += this.ProjectApplication.Update();
							}
						}

						/* Commit inspection inserts, updates, or db inserts */
						if (oRes.IsSuccess)
							oRes = CommitTransaction("RecordInspectionResult");
						else
							oRes += RollBackTransaction("RecordInspectionResult");
					} // try block
					catch ( Exception exc )
					{
						oRes = RollBackTransaction("RecordInspectionResult");
						oRes += new Result(
							3607996, 
							ResultSeverity.Critical, "An error occurred during inspection record. " + exc.Message, exc ); 
					}
				}
			}//result success and no data found
			
			// This runs even when no transaction started. It lets the caller see the reinspection
			// outcome, including code 3607992, alongside the main result.
			oRes += reInspFlagResultCopy;

			return oRes;
		}

		/// <summary>
		/// Recomputes the assigned and scheduled flags from the stored values, so they cannot drift
		/// from AssignedTo and ScheduledDateTime. A blank or whitespace EmployeeID counts as
		/// unassigned, and a ScheduledDateTime equal to NullDefault.DateTimeDefault counts as
		/// unscheduled. Add and Update both call this before writing, which means any IsAssigned or
		/// IsScheduled value set earlier is overwritten at save time.
		/// </summary>
		private void ValidateFlags()
		{
			IsAssigned			= !(string.IsNullOrEmpty(this.AssignedTo.EmployeeID.Trim()));
			IsScheduled			= !( NullDefault.DateTimeDefault.CompareTo(ScheduledDateTime) == 0 );			
		}

		/// <summary>
		/// This method is used to submit a new record to the data source and can cascade
		/// to all collections of this object setting the Add and/or Commit flags to false.
		/// </summary>
		/// <returns>
		/// Result Object that contains the results of this call.
		/// </returns>
		/// <remarks>
		/// ### Training Note ##################################################
		/// NOTE: Callers always call Result Object based methods to verify
		///       the success/failure of this COM Object call.
		/// ####################################################################
		/// </remarks>
		public override Result Add()
		{
			Result oRes = Result.Success;

			if (oRes.IsSuccess)
			{
				// The flag validation, the insert and the detail creation share one transaction. A
				// failing detail undoes the inspection insert.
				oRes = BeginTransaction("A_1092_3607");

				if (oRes.IsSuccess)
				{
					try
					{
						/*******************
						 * Validate the Flags */
						ValidateFlags();
						/*******************/
		
						// Call Base class and add
						oRes = base.AddInternal();

						if (oRes.IsSuccess)
						{
							// AddInspectionDetails must be done after the Inspection has been added
							// so that the Inspection Key is set.
							oRes += this.AddInspectionDetails();
						}

						if (oRes.IsSuccess)
							oRes = CommitTransaction("A_1092_3607");
						else
							oRes += RollBackTransaction("A_1092_3607");
					}
					catch( Exception ex)
					{
						oRes += RollBackTransaction("A_1092_3607");
						oRes += new Result( 2031, ResultSeverity.Fatal, ex );
					}
				}
			}

			return oRes;
		}

		/// <summary>
		/// This method causes an inspection detail to be added based
		/// on an add on condition formula in the inspection details attribute.
		/// </summary>
		/// <returns>
		/// Result Object that contains the result of this call
		/// </returns>
		public Result AddInspectionDetails()
		{
			Result oRes = Result.Success;

			// Add Inspection Details
			foreach (IInspectionDetailType oIDTp in this.InspectionType.InspectionDetailTypes)
			{
				// A detail type is added by default. It is excluded only when it falls outside its
				// effective/expire window, where MinValue means no bound and both bounds are
				// exclusive of now, or when its formula returns an explicit false.
				bool bFlag = true;
				/* Only attempt this if we are within the add condition range */
				if (	(oIDTp.EffectiveDate == DateTime.MinValue || 
							oIDTp.EffectiveDate < ServerApplication.GetDateNow()) && 
						(oIDTp.ExpireDate == DateTime.MinValue ||
							oIDTp.ExpireDate > ServerApplication.GetDateNow()))
				{
					if (oIDTp.AddOnConditionFormula.HandlerKey > 1)
					{
						object oRet;
						// A failed formula call keeps bFlag true but sets oRes to a failure. The
						// detail is then skipped and the loop breaks, which stops any further
						// details from being added.
						oRes = ServerApplication.InvokeSpecificEvent(
							oIDTp.AddOnConditionFormula.HandlerKey, this.UserInfo, out oRet,
							this.ProjectApplication);

						if (oRes.IsSuccess && oRet != null && oRet.GetType() == typeof(System.Boolean))
						{
							bFlag = (bool) oRet;
						}
					}
				}
				else
				{
					bFlag = false;
				}

				if (bFlag)
				{
					IInspectionDetail oId = (IInspectionDetail) Welririx.Core.ServerApplication.NewComponent(InspectionDetailMoniker, null, this.UserInfo);
								
					if (oId != null)
					{
						oId.Inspection = this;
						oId.InspectionDetailType  = oIDTp;

						if (oRes.IsSuccess)
						{
							if (bFlag)		// bFlag indicates the add condition passes so ADD this ID
							{
								oRes += oId.Add();
								// The detail is both saved and appended to the in-memory
								// collection, so the object reflects what was written.
								oRes += this.InspectionDetails.Add(oId);
							}
						}

						if (oRes.HasFailed)
						{
							break;
						}
					}
				}
			}

			return oRes;
		}

		public Result AddWithDtls()
		{
			Result oRes = Result.Success;
		
			oRes = Add();

			return oRes;
		}

		public Result AddInspectionDetailsWithOverride()
		{
			Result oRes = Result.Success;

			oRes = AddInspectionDetails();

			return oRes;
		}

		/// <summary>
		/// This method is used to delete a record from this data source.
		/// </summary>
		/// <remarks>
		/// It will cascade a delte to all collections of this object depending 
		/// if the delete flag is set to true or false.
		/// </remarks>
		/// <returns>A Result Object that contains the results of this call.</returns>
		public override Result Delete()
		{
			Result oRes = Result.Success;

			// Attachments are deleted first, within the same transaction, before the base delete
			// cascades the other collections. If any attachment delete fails, nothing is deleted.
			oRes = BeginTransaction("D_1092_3607");

			if (oRes.IsSuccess)
			{
				try
				{
					IInspectionAttachmentCollection	oAttachmentCol = (IInspectionAttachmentCollection) Welririx.Core.ServerApplication.NewComponent("Welririx.CDR.Project.InspectionAttachmentCollection", null, this.UserInfo);
					
					if (oAttachmentCol != null)
					{
						oAttachmentCol.Inspection = this.InspectionKey;
						oAttachmentCol.Load();
			
						foreach (IInspectionAttachment oAttach in oAttachmentCol)
						{
							if (oAttach.Delete().HasFailed)
							{
								oRes = oRes.Add( 3587999, ResultSeverity.Error,
									"An error occurred during ATTCHMTPROJINSP delete" );
								break;
							}
						}
					}
					else
					{
						oRes = oRes.Add( 3587999, ResultSeverity.Error,
							"An error occurred during ATTCHMTPROJINSP delete" );
					}

					if (oRes.IsSuccess)
					{
						// Base class now cascades deletion of the main entity's collections
						// and then deletes itself
						oRes = DeleteInternal();
					}
			
					if (oRes.IsSuccess)
						oRes = CommitTransaction("D_1092_3607");
					else
						oRes += RollBackTransaction("D_1092_3607");
				}
				catch (System.Exception exc)
				{
					oRes += RollBackTransaction("D_1092_3607");
					oRes += new Result( 2033, ResultSeverity.Fatal, exc );
				}
			}

			return oRes;
		}

		public Result CheckAddAtCostFees()
		{
			Result oRes = Result.Success;

			// All at-cost fees for inspections are recomputed on the application. When there is no
			// application the method returns success.
			if ( this.ProjectApplication != null )
			{
				oRes = this.ProjectApplication.LoadByKey();

				if ( oRes.IsSuccess )
					oRes = this.ProjectApplication.UpdateAllAtCostFees( FeeTypeUsedFor.Inspection );
			}

			return oRes;
		}

		#region GIS Helper Methods

		#region IClientGISWrapper

		/// <summary>
		///   Defines longitude of the Primary Parcel Centroid Point
		/// </summary>
        /// <value type="double">
        ///     <para>
        ///         Call the get accessor of this property to obtain 
        ///         longitude of the Primary Parcel Centroid Point.
        ///     </para>
        /// </value>
		public double GPSXCoordinate
		{
			get
			{
				return ProjectApplication.Address.GPSXCoordinate;
			}
		}

		/// <summary>
		///   Defines latitude of the Primary Parcel Centroid Point
		/// </summary>
        /// <value type="double">
        ///     <para>
        ///         Call the get accessor of this property to obtain 
        ///         latitude of the Primary Parcel Centroid Point.
        ///     </para>
        /// </value>
		public double GPSYCoordinate
		{
			get
			{
				return ProjectApplication.Address.GPSYCoordinate;
			}
		}
		
		/// <summary>
		///   Defines altitude of the Primary Parcel Centroid Point
		/// </summary>
        /// <value type="double">
        ///     <para>
        ///         Call the get accessor of this property to obtain 
        ///         altitude of the Primary Parcel Centroid Point.
        ///     </para>
        /// </value>
		public double GPSZCoordinate
		{
			get
			{
				return ProjectApplication.Address.GPSZCoordinate;
			}
		}
		#endregion


		#region IClientGISPark

		/// <summary>
		///   Defines the lowest GPS Mile Point Value of the Inspection
		///   along a given route
		/// </summary>
        /// <value type="double">
        ///     <para>
        ///         Call the get accessor of this property to obtain 
        ///         the lowest GPS Mile Point Value of the Inspection
        ///         along a given route.
        ///     </para>
        /// </value>
		public double GPSFromDistance
		{	
			get
			{
				// Extreme sentinel values are returned for the route distance and offset. Halving
				// keeps them finite in later arithmetic; for example, Double.MaxValue +
				// Double.MaxValue overflows to infinity, while half of each sums to exactly
				// Double.MaxValue.
				return Double.MaxValue / 2;
			}
		}

		/// <summary>
        ///   Defines the greatest GPS Mile Point Value of the Inspection
        ///   along a given route
		/// </summary>
        /// <value type="double">
        ///     <para>
        ///         Call the get accessor of this property to obtain 
        ///         the greatest GPS Mile Point Value of the Inspection
        ///         along a given route.
        ///     </para>
        /// </value>
		public double GPSToDistance
		{	
			get
			{
				return Double.MinValue / 2;
			}
		}

		/// <summary>
        ///   Identifies the object should be assigned to nearest route (no offset)
        ///   along which road the given mile point is at.  If there is no mile point
        ///   then there is no offset to the object from the route
		/// </summary>
        /// <value type="double">
        ///     <para>
        ///         Call the get accessor of this property to obtain GPS Mile Point Value of an Inspection
        ///         which determines the offset from the route.
        ///     </para>
        /// </value>
		public double GPSOffset
		{
			get
			{
				return Double.MinValue / 2;
			}
		}

		/// <summary>
		///		An interface method for the IGISCompenet interface which allows for wrapper
		///		specific mapping information in the GIS.  The GIS will use this method to
		///		gather descriptive information about the component on the map.
		/// </summary>
		/// <param name="FormatID">
		///		Label formatting has been internalized in this method and must be
		///		selected using one of the valid constants below:
		///		<para>GISIcon -- Component Number</para>
		///		<para>GISLabelOneLine -- Component Number</para>
		///		<para>GISLabelTwoLine -- Line 1: Component Number</para>
		///		<para>#nbsp;#nbsp;#nbsp;#nbsp;Line 2: Component Type - Component Description</para>
		///		<para>SubType -- Component Type</para>
		///		<para>SubTypeDesc -- Component Type - Component Description</para>
		/// </param>
		/// <returns>
        ///     A string containing the label on the GIS map interface.
		/// </returns>
		public string GISToString(string FormatID)
		{
			System.Text.StringBuilder sGisSB = new StringBuilder();

			switch(FormatID)
			{
				case "GISIcon":
				{
					// Icon and subtype formats yield an empty string.
					sGisSB.AppendFormat("", new object[0]);
					break;
				}
				case "GISLabelOneLine":
				case "GISLabelTwoLine":
				{
					sGisSB.AppendFormat( "Bldg. App. Inspection # {0}", InspectionKey.ToString() );				
					
					if(this.InspectionType.Code.Length > 0)
					{
						// This appends the InspectionType object itself, so the text comes from
						// that type's ToString.
						sGisSB.AppendFormat( " - {0}", this.InspectionType );				
					}
					break;
				}
				case "SubType":
				case "SubTypeDesc":
				{
					sGisSB.AppendFormat("", new object[0]);
					break;
				}
				case "GISSearchStreet":
				case "PostalCodeNoTrail":
				{
					// These formats throw NotSupportedException. Any other unknown format ID
					// returns an empty string.
					throw new NotSupportedException(); 
				}
			} // switch()


			return sGisSB.ToString();
		}

		/// <summary>
		/// Defines the property of this component that drives its location on 
		/// the displayed map.
		/// </summary>
		/// <value type="string">
		///	<para>
		///		Call the get accessor of this property to obtain the name of the property that
		///		will drive this component's location.
		///	</para>
		/// </value>
		public string LocateProperty
		{
			get
			{
				return "ProjectApplication";
			}
		}

		/// <summary>
        /// Defines the pick list of the properties that will drive this component's location.
		/// </summary>
		/// <value type="string[]">
		///	<para>
		///		Call the get accessor of this property to obtain a pick list of the properties that
		///		will be used by the GIS to locate this component.
		///	</para>
		/// </value>
		public string[] LocatingProperties
		{
			get			// Locating Properties List Box Items
			{
				return new string[] {"ProjectApplication"}; 
			}
		}
		#endregion

		#endregion

		#region Update
		/// <summary>
		/// This method is used to update a pre-existing record from the data source and can cascade
		/// to all collections of this object depending if the update flag is set to true or not.
		/// </summary>
		/// <returns>
		/// Result Object that contains the results of this call.
		/// </returns>
		/// <remarks>
		/// ### Training Note ##################################################
		/// NOTE: Callers always call Result Object based methods to verify
		///       the success/failure of this COM Object call.
		/// ####################################################################
		/// </remarks>
		public override Result Update()
		{
			Result oRes = Result.Success;

			if (oRes.IsSuccess)
			{
				oRes = BeginTransaction("U_1092_3607");

				if (oRes.IsSuccess)
				{
					try
					{
						/*******************
						 * Validate the Flags */
						ValidateFlags();
						/*******************/
		
						oRes = UpdateInternal();

						if (oRes.IsSuccess)
							oRes = CommitTransaction("U_1092_3607");
						else
							oRes += RollBackTransaction("U_1092_3607");
					}
					catch( Exception exc)
					{
						oRes += RollBackTransaction("U_1092_3607");
						oRes += new Result( 2032, ResultSeverity.Fatal, exc );
					}
				}
			}

			return oRes;
		}
		#endregion

		#endregion
	}
}
