/*
 * Manages one application type: its fee-type subsets, its default constraints, its allowed status
 * codes and the lookups tied to a process state. The process-state lookups all work the same way.
 * Each one builds a select, where and order-by set of DBOperativeCollection objects and runs it
 * through a DataSource built from a generated schema. It then loads one component per returned key
 * into a fresh ComponentList. Add, Update, Delete and CloneApplicationType each run inside a named
 * transaction that is committed only when the accumulated Result is successful, and rolled back
 * otherwise or on an exception.
 */
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// This business component responsibles for managing permit types in CDR.
	/// </summary>
	[Serializable]
	public class ApplicationType : ApplicationTypeBase, IApplicationType
	{
		#region Members
		/// <summary>
		/// When true, AddConstraints gives every constraint it creates the SkipCheckingChildren
		/// batch flag; nothing else in this class reads it.
		/// </summary>
		private bool m_bSkipCheckChildrenFlag = false;
		#endregion

		#region Properties
		/// <summary>
        /// Stores the property [AccountType]
		/// </summary>
		public short AccountType
		{
			// Exposes the AccountTypeConfiguration enum as a short by a plain cast, so reading
			// returns the enum's underlying number.
			get { return (short) AccountTypeConfiguration; }
			// The short is cast straight back to the enum with no range check, so any number is
			// stored as given, even one that matches no named member.
			set { AccountTypeConfiguration = (CDRAccountTypeConfiguration) value; }
		}

		/// <summary>
        /// Returns an collection of additional deposits
		/// </summary>
		public IFeeTypeCollection AdditionalDeposit
		{
			get
			{
				// A new, empty collection is created on every read, so callers get a fresh
				// filtered snapshot rather than a cached one; changes to it do not reach
				// this.FeeTypes.
				IFeeTypeCollection FeeTypes = (IFeeTypeCollection) ServerApplication.NewComponent("Welririx.CDR.Project.FeeTypeCollection", this, UserInfo);
				if (FeeTypes != null && this.FeeTypes != null)
				{
					// Load is called on every read so that the filter below runs over the fee
					// types stored for this application type, not over whatever was held before.
					this.FeeTypes.Load();
					IFeeType oFeeType;
					foreach (Object comBase in this.FeeTypes)
					{
						oFeeType = comBase as IFeeType;
						// Only fee types whose FeeClass is AdditionalDeposit are copied. For
						// example, from fee types of class Deposit, AdditionalDeposit and Normal,
						// only the second is returned.
						if (oFeeType.FeeClass == ApplicationFeeType.AdditionalDeposit)
							FeeTypes.Add(oFeeType);
					}
				}
				return FeeTypes;
			}
		}

		/// <summary>
        /// Returns an collection of deposit fee types
		/// </summary>
		public IFeeTypeCollection DepositFeeTypes
		{
			get
			{
				// Same pattern as AdditionalDeposit, with a fresh collection on each read; if the
				// collection cannot be created or FeeTypes is null, the result is that null or
				// empty collection.
				IFeeTypeCollection FeeTypes = (IFeeTypeCollection) ServerApplication.NewComponent("Welririx.CDR.Project.FeeTypeCollection", this, UserInfo);
				if (FeeTypes != null && this.FeeTypes != null)
				{
					this.FeeTypes.Load();
					IFeeType oFeeType;
					foreach (Object comBase in this.FeeTypes)
					{
						oFeeType = comBase as IFeeType;
						// Keeps only FeeClass Deposit; AdditionalDeposit entries are excluded here
						// and returned by their own property.
						if (oFeeType.FeeClass == ApplicationFeeType.Deposit)
							FeeTypes.Add(oFeeType);
					}
				}
				return FeeTypes;
			}
		}

		/// <summary>
        /// Returns a collection of at cost fee types
		/// </summary>
		public IFeeTypeCollection AtCostFeeTypes
		{
			get
			{
				// Used by CloneApplicationType, which reads it more than once, and each read
				// reloads and refilters FeeTypes.
				IFeeTypeCollection FeeTypes = (IFeeTypeCollection) ServerApplication.NewComponent("Welririx.CDR.Project.FeeTypeCollection", this, UserInfo);
				if (FeeTypes != null && this.FeeTypes != null)
				{
					this.FeeTypes.Load();
					IFeeType oFeeType;
					foreach (Object comBase in this.FeeTypes)
					{
						oFeeType = comBase as IFeeType;
						// Keeps only FeeClass AtCost entries.
						if (oFeeType.FeeClass == ApplicationFeeType.AtCost)
							FeeTypes.Add(oFeeType);
					}
				}
				return FeeTypes;
			}
		}

		/// <summary>
        /// Returns a collection of regular fee types
		/// </summary>
		public IFeeTypeCollection RegularFeeTypes
		{
			get
			{
				// Regular fees are the remainder that the deposit and at-cost properties do not
				// return, apart from AdditionalDeposit.
				IFeeTypeCollection FeeTypes = (IFeeTypeCollection) ServerApplication.NewComponent("Welririx.CDR.Project.FeeTypeCollection", this, UserInfo);
				if (FeeTypes != null && this.FeeTypes != null)
				{
					this.FeeTypes.Load();
					IFeeType oFeeType;
					foreach (Object comBase in this.FeeTypes)
					{
						oFeeType = comBase as IFeeType;
						// Both Normal and Unknown count as regular. For example, fee types of
						// class Normal, Unknown and AtCost give the first two.
						if (oFeeType.FeeClass == ApplicationFeeType.Normal || oFeeType.FeeClass == ApplicationFeeType.Unknown)
							FeeTypes.Add(oFeeType);
					}
				}
				return FeeTypes;
			}
		}

		/// <summary>
        /// Returns a collection of application detail types which are shown in startApplication
		/// </summary>
		public IApplicationDetailTypeCollection StartApplicationDetailTypes
		{
			get
			{
				// The collection is created fresh and filled from the loaded
				// ApplicationDetailTypes, so it holds only detail types flagged for the
				// start-application step.
				IApplicationDetailTypeCollection ApplicationDetailTypes = (IApplicationDetailTypeCollection) ServerApplication.NewComponent("Welririx.CDR.Project.ApplicationDetailTypeCollection", UserInfo);
				if (ApplicationDetailTypes != null && this.ApplicationDetailTypes != null)
				{
					this.ApplicationDetailTypes.Load();
					IApplicationDetailType oAppDetailType;
					foreach (Object comBase in this.ApplicationDetailTypes)
					{
						oAppDetailType = comBase as IApplicationDetailType;
						// The filter is the IsShownInStartApplication flag alone; order follows
						// the loaded ApplicationDetailTypes collection.
						if (oAppDetailType.IsShownInStartApplication)
							ApplicationDetailTypes.Add(oAppDetailType);
					}
				}
				return ApplicationDetailTypes;
			}
		}

		#endregion

		#region Constructors

		/// <summary>
        /// This constructor deserializes project types.
		/// </summary>
		public ApplicationType(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info,context)
		{
		}

		/// <summary>
        /// This constructor is a default for creating new project type. 
		/// </summary>
		public ApplicationType()
		{
		}
		#endregion

		#region Internal Methods
		/// <summary>
        /// This property stores the flag [SkipCheckChildrenFlag]
		/// </summary>
		public bool SkipCheckChildrenFlag
		{
			get
			{
				return m_bSkipCheckChildrenFlag;
			}
			set
			{
				m_bSkipCheckChildrenFlag = value;
			}
		}

		/// <summary>
        /// This method adds all constraints to this project type.
		/// </summary>
		public Result AddConstraints()
		{
			// Result values are combined with += through the whole method, so one failed string
			// load makes the later IsSuccess check false and no constraint is created.
			Result res = Result.Success;

			// The array is sized to the 17 names loaded below, and the loop further down relies on
			// that same count of 17.
			string[] sConstraintName = new string[17];
			res += this.LoadLocalString(ref sConstraintName[0], "PrimarySite"); 
			res += this.LoadLocalString(ref sConstraintName[1], "AssociatedSites"); 
			res += this.LoadLocalString(ref sConstraintName[2], "DeclaredValuation"); 
			res += this.LoadLocalString(ref sConstraintName[3], "CalculatedValuation"); 
			res += this.LoadLocalString(ref sConstraintName[4], "JobEstimation"); 
			res += this.LoadLocalString(ref sConstraintName[5], "WorkType"); 
			res += this.LoadLocalString(ref sConstraintName[6], "OccupancyType"); 
			res += this.LoadLocalString(ref sConstraintName[7], "ProjectPhaseName"); 
			res += this.LoadLocalString(ref sConstraintName[8], "Phase"); 
			res += this.LoadLocalString(ref sConstraintName[9], "Subdivision"); 
			res += this.LoadLocalString(ref sConstraintName[10], "SizeArea"); 
			res += this.LoadLocalString(ref sConstraintName[11], "SizeDescription"); 
			res += this.LoadLocalString(ref sConstraintName[12], "DescriptionOfProject"); 
			res += this.LoadLocalString(ref sConstraintName[13], "Priority"); 
			res += this.LoadLocalString(ref sConstraintName[14], "Plans"); 
			res += this.LoadLocalString(ref sConstraintName[15], "Pages"); 
			res += this.LoadLocalString(ref sConstraintName[16], "Applicants"); 

			// Constraints are built only when all 17 localized names loaded successfully.
			if (res.IsSuccess)
			{
				// Each index pairs the name loaded at that index with the control type set in its
				// case; adding or reordering a constraint means changing the array size, the name
				// loads, this bound and the switch together.
				for (int iIndex=0; iIndex<17; iIndex++)
				{
					IConstraint constraint = (IConstraint) ServerApplication.NewComponent("Welririx.CDR.Project.Constraint", UserInfo);
					// The batch flag is set right after creation so that the Constraints.Add below
					// runs with it.
					if (SkipCheckChildrenFlag)
						constraint.BatchFlags = ComponentBatchFlags.SkipCheckingChildren;
					if (constraint != null)
					{
						// The switch chooses the control type by position, and only case 0 also
						// chooses a setting.
						switch (iIndex) 
						{
							// The primary site constraint is the one constraint made Mandatory by
							// default, and only when the account type configuration is
							// AccountAfterCommit; Update and CloneApplicationType apply the same
							// rule later.
							case 0: 
								constraint.ConstraintControlType = CDRConstraintControlEnum.PrimarySite;
								if (this.AccountTypeConfiguration == CDRAccountTypeConfiguration.AccountAfterCommit)
									constraint.Setting = CDRConstraintsEnum.Mandatory;
								break;
							case 1: 
								constraint.ConstraintControlType = CDRConstraintControlEnum.AssociatedSites;
								break;
							case 2: 
								constraint.ConstraintControlType = CDRConstraintControlEnum.DeclaredValuation;
								break;
							case 3: 
								constraint.ConstraintControlType = CDRConstraintControlEnum.CalculatedValuation;
								break;
							case 4: 
								constraint.ConstraintControlType = CDRConstraintControlEnum.JobEstimation;
								break;
							case 5: 
								constraint.ConstraintControlType = CDRConstraintControlEnum.WorkType;
								break;
							case 6: 
								constraint.ConstraintControlType = CDRConstraintControlEnum.OccupancyType;
								break;
							case 7: 
								// Index 7 takes the name loaded under "ProjectPhaseName" and the
								// control type ProjectPhaseID, while index 8 takes the name
								// "Phase" and the control type ProjectPhaseName.
								constraint.ConstraintControlType = CDRConstraintControlEnum.ProjectPhaseID;
								break;
							case 8: 
								constraint.ConstraintControlType = CDRConstraintControlEnum.ProjectPhaseName;
								break;
							case 9: 
								constraint.ConstraintControlType = CDRConstraintControlEnum.Subdivision;
								break;
							case 10: 
								constraint.ConstraintControlType = CDRConstraintControlEnum.SizeArea;
								break;
							case 11: 
								constraint.ConstraintControlType = CDRConstraintControlEnum.SizeDescription;
								break;
							case 12: 
								constraint.ConstraintControlType = CDRConstraintControlEnum.DescriptionOfProject;
								break;
							case 13: 
								constraint.ConstraintControlType = CDRConstraintControlEnum.Priority;
								break;
							case 14: 
								constraint.ConstraintControlType = CDRConstraintControlEnum.Plans;
								break;
							case 15: 
								constraint.ConstraintControlType = CDRConstraintControlEnum.Pages;
								break;
							case 16: 
								constraint.ConstraintControlType = CDRConstraintControlEnum.Applicants;
								break;
						}
						// Each constraint is tied back to this application type and has no
						// milestone.
						constraint.ApplicationTypeKey = this;
						constraint.Milestone = null;
						// Anything not already made Mandatory above defaults to Optional, so only
						// the primary site can start as Mandatory.
						if (constraint.Setting != CDRConstraintsEnum.Mandatory)
							constraint.Setting = CDRConstraintsEnum.Optional;
						constraint.ConstraintName = sConstraintName[iIndex];
						// An empty localized name replaces the accumulated result with a
						// catastrophic error and leaves the loop. Constraints already added stay
						// in the Constraints collection.
						if (constraint.ConstraintName == "")
						{
							res = new Result((int) ResultValueEx.CDR_NoResourcesForConstraintName, ResultSeverity.Catastrophic, "Resources do not exist for constraint name.");
							break;
						}
						// The Add result is accumulated, so one failed add makes the returned
						// Result unsuccessful while the loop still goes on to the remaining
						// indexes.
						res += Constraints.Add(constraint);
					}
				}
			}

			// The caller receives the combined result of the string loads and adds, or the
			// catastrophic result if a name was empty.
			return res;
		}
		/// <summary>
        /// This method gets the constraint setting for the specific control type.
		/// </summary>
		public CDRConstraintsEnum GetConstraintSetting(CDRConstraintControlEnum ctl)
		{
			Result res = Result.Success;

			// Zero cast to the enum is the fallback returned when there is no stored key, no
			// matching row or a failed load; callers should treat it as "no setting".
			CDRConstraintsEnum setting = (CDRConstraintsEnum) 0;
			IConstraint theConstraint = ServerApplication.NewComponent<IConstraint>();
			// Keys of 1 or less are treated as not yet stored, so no query is made and the
			// fallback is returned.
			if (this.ApplicationTypeKey > 1)
			{
				DBOperativeCollection opColl = new DBOperativeCollection();
				// The constraint is matched on both control type and owning application type key,
				// so at most the row for this type and control is used.
				opColl.Add(new IDOperativeByCommonID("CDR.Project", "Constraint.ConstraintControlType", ComparisonOperator.Equal, ctl));
				opColl.Add(new IDOperativeByCommonID("CDR.Project", "Constraint.ApplicationTypeKey.ApplicationTypeKey", ComparisonOperator.Equal, this.ApplicationTypeKey));
				res = theConstraint.Load(opColl);
				// A load that succeeds but finds no data leaves the setting at zero.
				if (res.IsSuccess && !res.IsNoDataFound)
				{
					setting = theConstraint.Setting;
				}
			}

			return setting;
		}

		/// <summary>
        /// This method adds all allowable status codes to this project type.
		/// </summary>
		public Result AddStatusCodes()
		{
			Result res = Result.Success;
			
			// The status codes come as plain code strings from TheProjectStatus, and each one is
			// resolved to a stored status code below.
			System.Collections.ArrayList coStatusCodeList = TheProjectStatus.StatusCodes;
			// A null or empty list returns NoDataFound and links nothing.
			if(coStatusCodeList == null || coStatusCodeList.Count == 0)			
				res = Result.NoDataFound;
			else
			{
				IStatusCodeLink linkStatusCode;
				IProjectStatusCode appStatusCode;
				// Each code gets its own new link and status code component, so links are not
				// shared between codes.
				foreach (string sStatusCode in coStatusCodeList)
				{
					linkStatusCode = (IStatusCodeLink) ServerApplication.NewComponent("Welririx.CDR.Project.StatusCodeLink", UserInfo);
					appStatusCode = (IProjectStatusCode) ServerApplication.NewComponent("Welririx.CDR.Project.ProjectStatusCode", UserInfo);
					if (linkStatusCode != null && appStatusCode != null)
					{
						appStatusCode.Code = sStatusCode;
						// The code is loaded by its Code value. The returned result is that of the
						// last Load, so a final code that is not found shows in the result even
						// when earlier codes were linked.
						res = appStatusCode.Load();
						if (!res.IsSuccess)
							break;
						// Codes that load without error but are not found are skipped rather than
						// treated as failures.
						if (!res.IsNoDataFound)
						{
							linkStatusCode.StatusCode = appStatusCode;
							linkStatusCode.ApplicationTypeKey = this;
							StatusCodes.Add(linkStatusCode);
						}
					}
				}
			}
			return res;
		}

		/// <summary>
		/// Returns success only if the given status code's Code equals the Code of one of this
		/// type's linked status codes; otherwise it returns the error built first. The argument is
		/// read before the loop, so it must not be null.
		/// </summary>
		public Result ValidateStatusCode(IProjectStatusCode oStatusCode)
		{
			// The error is built up front and replaced by Success on the first match, so an empty
			// StatusCodes collection gives the error.
			Result res = new Result(7132003, ResultSeverity.Error, "Application Status " + oStatusCode.Code + " isn't defined for " + this.ApplicationType);
			foreach (IStatusCodeLink statusCode in this.StatusCodes)
			{
				// Codes are compared with ordinal string equality, so case and trailing spaces
				// must match exactly.
				if (oStatusCode.Code == statusCode.StatusCode.Code)
				{
					res = Result.Success;
					break;
				}
			}

			return res;
		}

		/// <summary>
		/// Collects the condition types for this application type and process state that are in
		/// effect now, ordered by Code. The out list is always a new ComponentList, which is empty
		/// when the query fails.
		/// </summary>
		public Result GetProcessStateConditionTypes(int nProcessState, out ComponentList collRetCondTypes)
		{
			Result res = Result.Success;
			
			DBOperativeCollection selCol = new DBOperativeCollection();
			// Only the key column is selected; each full condition type is then loaded by key in
			// the loop below.
			selCol.Add(new IDOperativeByCommonID("CDR.Project", "ConditionType.ConditionTypeKey"));
			DBOperativeCollection whereCol = new DBOperativeCollection();
			// A key of 1 or less adds no application type filter, so condition types of every
			// application type are returned.
			if(this.ApplicationTypeKey > 1)
				whereCol.Add(new IDOperativeByCommonID("CDR.Project", "ConditionType.ApplicationType", ComparisonOperator.Equal, this.ApplicationTypeKey));
			// The same rule holds for the state: nProcessState of 0 or 1 returns condition types
			// for all process states.
			if(nProcessState > 1)
				whereCol.Add(new IDOperativeByCommonID("CDR.Project", "ConditionType.AddOnProcessState", ComparisonOperator.Equal, nProcessState));
			DBOperativeCollection dboSubOpCol = new DBOperativeCollection();
			
			// The two effective-date tests form one nested group joined with OR and added to the
			// where clause with AND, so a row passes when EffectiveDate is empty or not later than
			// now.
			dboSubOpCol.Add(new IDOperativeByCommonID("CDR.Project", "ConditionType.EffectiveDate", ComparisonOperator.IsNull, "null"));
			dboSubOpCol.Add(new IDOperativeByCommonID("CDR.Project", "ConditionType.EffectiveDate", ComparisonOperator.LessThanEqual, Welririx.Core.ServerApplication.GetDateNow()));
            // For example, a row effective yesterday passes, and a row effective tomorrow is left
            // out until that time.
            whereCol.Add(new IDOpNestCollection(dboSubOpCol, Concatinator.AND, Concatinator.OR));

			DBOperativeCollection dboSubOpCol2 = new DBOperativeCollection();
			dboSubOpCol2.Add(new IDOperativeByCommonID("CDR.Project", "ConditionType.ExpireDate", ComparisonOperator.IsNull, "null"));
			// Expiry uses a strict greater-than, so a row whose ExpireDate equals the current time
			// is already excluded; an empty ExpireDate never expires.
			dboSubOpCol2.Add(new IDOperativeByCommonID("CDR.Project", "ConditionType.ExpireDate", ComparisonOperator.GreaterThan, Welririx.Core.ServerApplication.GetDateNow()));
            whereCol.Add(new IDOpNestCollection(dboSubOpCol2, Concatinator.AND, Concatinator.OR));

			DBOperativeCollection orderByCol = new DBOperativeCollection();
			// Results are ordered by Code, and that order is kept in the returned list because
			// rows are added in sequence.
			orderByCol.Add(new IDOperativeByCommonID("CDR.Project", "ConditionType.Code"));
			

			DataSource ds = new DataSource();
			DataSetPager dsp = null;

			// The schema and the data source both use the user's default provider, and each step
			// runs only if the one before succeeded.
			SchemaLoader schemaLoader = Welririx.Core.ServerApplication.GetSchemaLoader(UserInfo.UsersDefaultProvider);
			CDBSchema tableSchema = null;
			// The schema for the ConditionType table is generated into tableSchema, which Init
			// needs before any select can run.
			res = schemaLoader.GenerateSchemaByCommonID("CDR.Project", "ConditionType", ref tableSchema);
			if (res.IsSuccess)
				res = ds.Init(tableSchema, UserInfo.UsersDefaultProvider);

			if (res.IsSuccess)
			{
				res = ds.Select_AsSingleTable(selCol, whereCol, orderByCol, ref dsp);
			}

			// The list is created before the result is checked, so the out parameter is set on
			// every path, including a failed query.
			collRetCondTypes = new ComponentList(UserInfo);
	
			// Rows are read only when the schema, init and select steps all succeeded; dsp is
			// filled by the select.
			if(collRetCondTypes != null && res.IsSuccess)
			{
				foreach(System.Data.DataRow dr in dsp.Tables[0].Rows)
				{
					IConditionType condtype = (IConditionType) ServerApplication.NewComponent("Welririx.CDR.Project.ConditionType", null, UserInfo);
					if (condtype != null)
					{
						// A null key leaves ConditionTypeKey at the new component's default value,
						// and LoadByKey is still called with it.
						if(dr[0] != System.DBNull.Value)
							condtype.ConditionTypeKey = base.GetProvider().GetInt(dr[0]);
						// Each row costs one further load, and the key as text becomes the list
						// key. The first failed load stops the loop and is returned, keeping the
						// items already added.
						res = condtype.LoadByKey();
						if (res.IsSuccess)
							collRetCondTypes.Add(condtype, condtype.ConditionTypeKey.ToString());
						if (!res.IsSuccess)
							break;
					}
				}
			}

			return res;
		}
		/// <summary>
		/// Same query shape as GetProcessStateConditionTypes, applied to inspection types: key
		/// column only, key filters skipped at 1 or less, effective and expiry date groups, ordered
		/// by Code. Each row is then loaded by key, and the first failed load stops the loop.
		/// </summary>
		public Result GetProcessStateInspectionTypes(int nProcessState, out ComponentList collRetInspTypes)
		{
			Result res = Result.Success;
			
			DBOperativeCollection selCol = new DBOperativeCollection();
			selCol.Add(new IDOperativeByCommonID("CDR.Project", "InspectionType.InspectionTypeKey"));
			DBOperativeCollection whereCol = new DBOperativeCollection();
			if(this.ApplicationTypeKey > 1)
				whereCol.Add(new IDOperativeByCommonID("CDR.Project", "InspectionType.ApplicationType", ComparisonOperator.Equal, this.ApplicationTypeKey));
			if(nProcessState > 1)
				whereCol.Add(new IDOperativeByCommonID("CDR.Project", "InspectionType.AddOnProcessState", ComparisonOperator.Equal, nProcessState));
			DBOperativeCollection dboSubOpCol = new DBOperativeCollection();
			
			dboSubOpCol.Add(new IDOperativeByCommonID("CDR.Project", "InspectionType.EffectiveDate", ComparisonOperator.IsNull, "null"));
			dboSubOpCol.Add(new IDOperativeByCommonID("CDR.Project", "InspectionType.EffectiveDate", ComparisonOperator.LessThanEqual, Welririx.Core.ServerApplication.GetDateNow()));
            whereCol.Add(new IDOpNestCollection(dboSubOpCol, Concatinator.AND, Concatinator.OR));

			DBOperativeCollection dboSubOpCol2 = new DBOperativeCollection();
			dboSubOpCol2.Add(new IDOperativeByCommonID("CDR.Project", "InspectionType.ExpireDate", ComparisonOperator.IsNull, "null"));
			dboSubOpCol2.Add(new IDOperativeByCommonID("CDR.Project", "InspectionType.ExpireDate", ComparisonOperator.GreaterThan, Welririx.Core.ServerApplication.GetDateNow()));
            whereCol.Add(new IDOpNestCollection(dboSubOpCol2, Concatinator.AND, Concatinator.OR));

			DBOperativeCollection orderByCol = new DBOperativeCollection();
			orderByCol.Add(new IDOperativeByCommonID("CDR.Project", "InspectionType.Code"));
			
			

			DataSource ds = new DataSource();
			DataSetPager dsp = null;

			SchemaLoader schemaLoader = Welririx.Core.ServerApplication.GetSchemaLoader(UserInfo.UsersDefaultProvider);
			CDBSchema tableSchema = null;
			res = schemaLoader.GenerateSchemaByCommonID("CDR.Project", "InspectionType", ref tableSchema);
			if (res.IsSuccess)
				res = ds.Init(tableSchema, UserInfo.UsersDefaultProvider);

			if (res.IsSuccess)
			{
				res = ds.Select_AsSingleTable(selCol, whereCol, orderByCol, ref dsp);
			}

			collRetInspTypes = new ComponentList(UserInfo);
	
			if(collRetInspTypes != null && res.IsSuccess)
			{
				foreach(System.Data.DataRow dr in dsp.Tables[0].Rows)
				{
					IInspectionType inspType = (IInspectionType) ServerApplication.NewComponent("Welririx.CDR.Project.InspectionType", null, UserInfo);
					if(dr[0] != System.DBNull.Value)
						inspType.InspectionTypeKey = base.GetProvider().GetInt(dr[0]);
					res = inspType.LoadByKey();
					if (res.IsSuccess)
						collRetInspTypes.Add(inspType, inspType.InspectionTypeKey.ToString());
					if (!res.IsSuccess)
						break;
				}
			}

			return res;
		}
		/// <summary>
		/// Same query shape for review types, ordered by Code. The loop stops on a result whose
		/// HasFailed is true, which is a different check from the !IsSuccess used by the sibling
		/// methods.
		/// </summary>
		public Result GetProcessStateReviewTypes(int nProcessState, out ComponentList collRetReviewTypes)
		{
			Result res = Result.Success;

			DBOperativeCollection selCol = new DBOperativeCollection();
			selCol.Add(new IDOperativeByCommonID("CDR.Project", "ReviewType.ReviewTypeKey"));
			DBOperativeCollection whereCol = new DBOperativeCollection();
			if(this.ApplicationTypeKey > 1)
				whereCol.Add(new IDOperativeByCommonID("CDR.Project", "ReviewType.ApplicationType", ComparisonOperator.Equal, this.ApplicationTypeKey));
			if(nProcessState > 1)
				whereCol.Add(new IDOperativeByCommonID("CDR.Project", "ReviewType.AddOnProcessState", ComparisonOperator.Equal, nProcessState));
			DBOperativeCollection dboSubOpCol = new DBOperativeCollection();
			
			dboSubOpCol.Add(new IDOperativeByCommonID("CDR.Project", "ReviewType.EffectiveDate", ComparisonOperator.IsNull, "null"));
			dboSubOpCol.Add(new IDOperativeByCommonID("CDR.Project", "ReviewType.EffectiveDate", ComparisonOperator.LessThanEqual, Welririx.Core.ServerApplication.GetDateNow()));
            whereCol.Add(new IDOpNestCollection(dboSubOpCol, Concatinator.AND, Concatinator.OR));

			DBOperativeCollection dboSubOpCol2 = new DBOperativeCollection();
			dboSubOpCol2.Add(new IDOperativeByCommonID("CDR.Project", "ReviewType.ExpireDate", ComparisonOperator.IsNull, "null"));
			dboSubOpCol2.Add(new IDOperativeByCommonID("CDR.Project", "ReviewType.ExpireDate", ComparisonOperator.GreaterThan, Welririx.Core.ServerApplication.GetDateNow()));
            whereCol.Add(new IDOpNestCollection(dboSubOpCol2, Concatinator.AND, Concatinator.OR));

			DBOperativeCollection orderByCol = new DBOperativeCollection();
			orderByCol.Add(new IDOperativeByCommonID("CDR.Project", "ReviewType.Code"));

			DataSource ds = new DataSource();
			DataSetPager dsp = null;

			SchemaLoader schemaLoader = Welririx.Core.ServerApplication.GetSchemaLoader(UserInfo.UsersDefaultProvider);
			CDBSchema tableSchema = null;
			res = schemaLoader.GenerateSchemaByCommonID("CDR.Project", "ReviewType", ref tableSchema);
			if (res.IsSuccess)
				res = ds.Init(tableSchema, UserInfo.UsersDefaultProvider);

			if (res.IsSuccess)
			{
				res = ds.Select_AsSingleTable(selCol, whereCol, orderByCol, ref dsp);
			}

			collRetReviewTypes = new ComponentList(UserInfo);
	
			if(collRetReviewTypes != null && res.IsSuccess)
			{
				foreach(System.Data.DataRow dr in dsp.Tables[0].Rows)
				{
					IReviewType reviewType = (IReviewType) ServerApplication.NewComponent("Welririx.CDR.Project.ReviewType", null, UserInfo);
					if(dr[0] != System.DBNull.Value)
						reviewType.ReviewTypeKey = base.GetProvider().GetInt(dr[0]);
					res = reviewType.LoadByKey();
					if (res.IsSuccess)
						collRetReviewTypes.Add(reviewType, reviewType.ReviewTypeKey.ToString());
					if (res.HasFailed)
						break;
				}
			}

			return res;
		}
		/// <summary>
		/// Same query shape for license groups, with the required licenses for a state read from
		/// the LicenseGroup table. The list is ordered by Description rather than Code.
		/// </summary>
		public Result GetProcessStateRequiredLicenses(int nProcessState, out ComponentList collRetReqdLic)
		{
			Result res = Result.Success;
 
			DBOperativeCollection selCol = new DBOperativeCollection();
			selCol.Add(new IDOperativeByCommonID("CDR.Project", "LicenseGroup.LicenseGroupKey"));
			DBOperativeCollection whereCol = new DBOperativeCollection();
			if(this.ApplicationTypeKey > 1)
				whereCol.Add(new IDOperativeByCommonID("CDR.Project", "LicenseGroup.ApplicationType", ComparisonOperator.Equal, this.ApplicationTypeKey));
			if(nProcessState > 1)
				whereCol.Add(new IDOperativeByCommonID("CDR.Project", "LicenseGroup.AddOnProcessState", ComparisonOperator.Equal, nProcessState));
			DBOperativeCollection dboSubOpCol = new DBOperativeCollection();
			
			dboSubOpCol.Add(new IDOperativeByCommonID("CDR.Project", "LicenseGroup.EffectiveDate", ComparisonOperator.IsNull, "null"));
			dboSubOpCol.Add(new IDOperativeByCommonID("CDR.Project", "LicenseGroup.EffectiveDate", ComparisonOperator.LessThanEqual, Welririx.Core.ServerApplication.GetDateNow()));
            whereCol.Add(new IDOpNestCollection(dboSubOpCol, Concatinator.AND, Concatinator.OR));

			DBOperativeCollection dboSubOpCol2 = new DBOperativeCollection();
			dboSubOpCol2.Add(new IDOperativeByCommonID("CDR.Project", "LicenseGroup.ExpireDate", ComparisonOperator.IsNull, "null"));
			dboSubOpCol2.Add(new IDOperativeByCommonID("CDR.Project", "LicenseGroup.ExpireDate", ComparisonOperator.GreaterThan, Welririx.Core.ServerApplication.GetDateNow()));
            whereCol.Add(new IDOpNestCollection(dboSubOpCol2, Concatinator.AND, Concatinator.OR));


			DBOperativeCollection orderByCol = new DBOperativeCollection();
			// Ordering by Description means the returned list follows the license group
			// descriptions alphabetically as the database sorts them.
			orderByCol.Add(new IDOperativeByCommonID("CDR.Project", "LicenseGroup.Description"));

			DataSource ds = new DataSource();
			DataSetPager dsp = null;

			SchemaLoader schemaLoader = Welririx.Core.ServerApplication.GetSchemaLoader(UserInfo.UsersDefaultProvider);
			CDBSchema tableSchema = null;
			res = schemaLoader.GenerateSchemaByCommonID("CDR.Project", "LicenseGroup", ref tableSchema);
			if (res.IsSuccess)
				res = ds.Init(tableSchema, UserInfo.UsersDefaultProvider);

			if (res.IsSuccess)
			{
				res = ds.Select_AsSingleTable(selCol, whereCol, orderByCol, ref dsp);
			}

			collRetReqdLic = new ComponentList(UserInfo);
	
			if(collRetReqdLic != null && res.IsSuccess)
			{
				foreach(System.Data.DataRow dr in dsp.Tables[0].Rows)
				{
					ILicenseGroup licGroup = (ILicenseGroup) ServerApplication.NewComponent("Welririx.CDR.Project.LicenseGroup", null, UserInfo);
					if (licGroup != null)
					{
						if(dr[0] != System.DBNull.Value)
							licGroup.LicenseGroupKey = base.GetProvider().GetInt(dr[0]);
						res = licGroup.LoadByKey();
						if (res.IsSuccess)
							collRetReqdLic.Add(licGroup, licGroup.LicenseGroupKey.ToString());
						if (!res.IsSuccess)
							break;
					}
				}
			}

			return res;
		}
		/// <summary>
		/// Returns the fee types for this application type and state that are in effect now,
		/// ordered for calculation. Unlike the sibling methods, it does not load each fee type by
		/// key; each component holds only its key and the application type key.
		/// </summary>
		public Result GetProcessStateFeeTypes(int nProcessState, out ComponentList collRetFeeTypes)
		{
			Result res = Result.Success;

			DBOperativeCollection selCol = new DBOperativeCollection();
			selCol.Add(new IDOperativeByCommonID("CDR.Project", "FeeType.FeeTypeKey"));
			// CalculationOrder is selected along with the key, but only column 0, the key, is read
			// from each row.
			selCol.Add(new IDOperativeByCommonID("CDR.Project", "FeeType.CalculationOrder"));
			DBOperativeCollection whereCol = new DBOperativeCollection();
			// The fee type with key 1 is always excluded, whatever other filters apply.
			whereCol.Add(new IDOperativeByCommonID("CDR.Project", "FeeType.FeeTypeKey", ComparisonOperator.NotEqual, 1));
			if(this.ApplicationTypeKey > 1)
				whereCol.Add(new IDOperativeByCommonID("CDR.Project", "FeeType.ApplicationType", ComparisonOperator.Equal, this.ApplicationTypeKey));
			if(nProcessState > 1)
				whereCol.Add(new IDOperativeByCommonID("CDR.Project", "FeeType.AddOnProcessState", ComparisonOperator.Equal, nProcessState));
			DBOperativeCollection dboSubOpCol = new DBOperativeCollection();
			
			dboSubOpCol.Add(new IDOperativeByCommonID("CDR.Project", "FeeType.EffectiveDate", ComparisonOperator.IsNull, "null"));
			dboSubOpCol.Add(new IDOperativeByCommonID("CDR.Project", "FeeType.EffectiveDate", ComparisonOperator.LessThanEqual, Welririx.Core.ServerApplication.GetDateNow()));
            whereCol.Add(new IDOpNestCollection(dboSubOpCol, Concatinator.AND, Concatinator.OR));

			DBOperativeCollection dboSubOpCol2 = new DBOperativeCollection();
			dboSubOpCol2.Add(new IDOperativeByCommonID("CDR.Project", "FeeType.ExpireDate", ComparisonOperator.IsNull, "null"));
			dboSubOpCol2.Add(new IDOperativeByCommonID("CDR.Project", "FeeType.ExpireDate", ComparisonOperator.GreaterThan, Welririx.Core.ServerApplication.GetDateNow()));
            whereCol.Add(new IDOpNestCollection(dboSubOpCol2, Concatinator.AND, Concatinator.OR));

			DBOperativeCollection orderByCol = new DBOperativeCollection();
			// Rows sort by CalculationOrder, then IsSurcharge, then key, so fee types with the
			// same calculation order keep a stable order in the list.
			orderByCol.Add(new IDOperativeByCommonID("CDR.Project", "FeeType.CalculationOrder"));
			orderByCol.Add(new IDOperativeByCommonID("CDR.Project", "FeeType.IsSurcharge"));
			orderByCol.Add(new IDOperativeByCommonID("CDR.Project", "FeeType.FeeTypeKey"));

			DataSource ds = new DataSource();
			DataSetPager dsp = null;

			SchemaLoader schemaLoader = Welririx.Core.ServerApplication.GetSchemaLoader(UserInfo.UsersDefaultProvider);
			CDBSchema tableSchema = null;
			res = schemaLoader.GenerateSchemaByCommonID("CDR.Project", "FeeType", ref tableSchema);
			// Each step here replaces res, so only the result of the select decides whether rows
			// are read.
			res = ds.Init(tableSchema, UserInfo.UsersDefaultProvider);

			res = ds.Select_AsSingleTable(selCol, whereCol, orderByCol, ref dsp);
	
			collRetFeeTypes = new ComponentList(UserInfo);
			if(collRetFeeTypes != null && res.IsSuccess)
			{
				// Each row yields a new fee type with its key set; no further load happens, so any
				// other property read from these components is not filled from the database here.
				foreach(System.Data.DataRow dr in dsp.Tables[0].Rows)
				{
					IFeeType feeType = (IFeeType) ServerApplication.NewComponent("Welririx.CDR.Project.FeeType", null, UserInfo);
					if(dr[0] != System.DBNull.Value)
						feeType.FeeTypeKey = base.GetProvider().GetInt(dr[0]);

					// Here reuse ApplicationType Key of fee type
					feeType.ApplicationType.ApplicationTypeKey = this.ApplicationTypeKey;
					// The fee type key as text is the list key, so two rows with the same key
					// would collide in the ComponentList.
					collRetFeeTypes.Add(feeType, feeType.FeeTypeKey.ToString());
					if (!res.IsSuccess)
						break;
				}
			}

			return res;
		}

		/// <summary>
		/// Calls the three-argument overload with bStartApplication false, so results are ordered
		/// by Description only.
		/// </summary>
		public Result GetProcessStateApplicationDetails(int nProcessState, out ComponentList collRetDetailTypes)
		{
			return GetProcessStateApplicationDetails(nProcessState, false, out collRetDetailTypes);
		}

		/// <summary>
		/// Returns the detail types for this application type and state that are in effect on
		/// today's date. When bStartApplication is true they are ordered by DisplayOrder first and
		/// then by Description.
		/// </summary>
		public Result GetProcessStateApplicationDetails(int nProcessState, bool bStartApplication, out ComponentList collRetDetailTypes)
		{
			Result res = Result.Success;

			DBOperativeCollection selCol = new DBOperativeCollection();
			selCol.Add(new IDOperativeByCommonID("CDR.Project", "ApplicationDetailType.ApplicationDetailTypeKey"));
			DBOperativeCollection whereCol = new DBOperativeCollection();
			if(this.ApplicationTypeKey > 1)
				whereCol.Add(new IDOperativeByCommonID("CDR.Project", "ApplicationDetailType.ApplicationType", ComparisonOperator.Equal, this.ApplicationTypeKey));
			if(nProcessState > 1)
				whereCol.Add(new IDOperativeByCommonID("CDR.Project", "ApplicationDetailType.AddOnProcessState", ComparisonOperator.Equal, nProcessState));
			DBOperativeCollection dboSubOpCol = new DBOperativeCollection();
			
			dboSubOpCol.Add(new IDOperativeByCommonID("CDR.Project", "ApplicationDetailType.EffectiveDate", ComparisonOperator.IsNull, "null"));
			// Unlike the sibling queries, the comparison uses today's date with no time part, so a
			// type effective today passes however late in the day it is.
			dboSubOpCol.Add(new IDOperativeByCommonID("CDR.Project", "ApplicationDetailType.EffectiveDate", ComparisonOperator.LessThanEqual, Welririx.Core.ServerApplication.GetDateNow().Date));
			whereCol.Add(new IDOpNestCollection(dboSubOpCol, Concatinator.AND, Concatinator.OR));

			DBOperativeCollection dboSubOpCol2 = new DBOperativeCollection();
			dboSubOpCol2.Add(new IDOperativeByCommonID("CDR.Project", "ApplicationDetailType.ExpireDate", ComparisonOperator.IsNull, "null"));
			// Expiry uses greater-than-or-equal against today's date, so a type expiring today is
			// still returned, where the sibling queries would already exclude it.
			dboSubOpCol2.Add(new IDOperativeByCommonID("CDR.Project", "ApplicationDetailType.ExpireDate", ComparisonOperator.GreaterThanEqual, Welririx.Core.ServerApplication.GetDateNow().Date));
			whereCol.Add(new IDOpNestCollection(dboSubOpCol2, Concatinator.AND, Concatinator.OR));
			DBOperativeCollection orderByCol = new DBOperativeCollection();

			// DisplayOrder is added before Description only in start-application mode, so in that
			// mode Description breaks ties only.
			if(bStartApplication)
				orderByCol.Add(new IDOperativeByCommonID("CDR.Project", "ApplicationDetailType.DisplayOrder"));

			orderByCol.Add(new IDOperativeByCommonID("CDR.Project", "ApplicationDetailType.Description"));

			DataSource ds = new DataSource();
			DataSetPager dsp = null;

			SchemaLoader schemaLoader = Welririx.Core.ServerApplication.GetSchemaLoader(UserInfo.UsersDefaultProvider);
			CDBSchema tableSchema = null;
			res = schemaLoader.GenerateSchemaByCommonID("CDR.Project", "ApplicationDetailType", ref tableSchema);
			if (res.IsSuccess)
				res = ds.Init(tableSchema, UserInfo.UsersDefaultProvider);

			if (res.IsSuccess)
			{
				res = ds.Select_AsSingleTable(selCol, whereCol, orderByCol, ref dsp);
			}

			collRetDetailTypes = new ComponentList(UserInfo);

			if(collRetDetailTypes != null && res.IsSuccess)
			{
				foreach(System.Data.DataRow dr in dsp.Tables[0].Rows)
				{
					IApplicationDetailType appdetailType = (IApplicationDetailType) ServerApplication.NewComponent("Welririx.CDR.Project.ApplicationDetailType", null, UserInfo);
					if (appdetailType != null)
					{
						if(dr[0] != System.DBNull.Value)
							appdetailType.ApplicationDetailTypeKey = base.GetProvider().GetInt(dr[0]);
						res = appdetailType.LoadByKey();
						if (res.IsSuccess)
							collRetDetailTypes.Add(appdetailType, appdetailType.ApplicationDetailTypeKey.ToString());
						if (!res.IsSuccess)
							break;

					}
				}
			}

			return res;
		}
		/// <summary>
		/// Finds the first process state of this type flagged as initial and returns true with its
		/// key. With none, it returns false with key 0.
		/// </summary>
		public bool CheckInitialState(out int nProcessStateKey)
		{
			bool bRet = false;
			nProcessStateKey = 0;
			foreach (IApplicationProcessState appProcessState in this.ApplicationProcessStates)
			{
				if (appProcessState.IsInitialProcessState)
				{
					bRet = true;
					nProcessStateKey = appProcessState.ProcessStateKey;
					break;
				}
			}

			return bRet;
		}
		/// <summary>
		/// Same search as the key overload, returning the state's Code instead, or an empty string
		/// with false when no initial state exists.
		/// </summary>
		public bool CheckInitialState(out string sProcessStateCode)
		{
			bool bRet = false;
			sProcessStateCode = "";
			foreach (IApplicationProcessState appProcessState in this.ApplicationProcessStates)
			{
				if (appProcessState.IsInitialProcessState)
				{
					bRet = true;
					sProcessStateCode = appProcessState.Code;
					break;
				}
			}

			return bRet;
		}


		/// <summary>
		/// Returns true only when a process state of this type has exactly the given Code and is
		/// flagged as completed.
		/// </summary>
		public bool CheckCompletedState(string sProcessState)
		{
			bool bRet = false;
			// An empty string or a single space is treated as no state and returns false without
			// searching; the argument must not be null because Length is read first.
			if (sProcessState.Length>0 && sProcessState.CompareTo(" ")!=0)
			{
				foreach (IApplicationProcessState appProcessState in this.ApplicationProcessStates)
				{
					// Code matching uses CompareTo with the current culture, and the first state
					// with the same code that is also flagged completed ends the search.
					if (appProcessState.Code.CompareTo(sProcessState)==0 && appProcessState.IsCompletedProcessState)
					{
						bRet = true;
						break;
					}
				}
			}

			return bRet;
		}

		/// <summary>
		/// This method is a internal implementation, overrides base method.
		/// </summary>
		public override Result Delete()
		{
			// Deletes dependent rows in a fixed order before the type itself: status code links,
			// then constraints, then process states, then the type's own row. All of this happens
			// inside one transaction, so a failure at any step rolls all of it back.
			Result  res = Result.Success;
			try
			{
				// The same transaction name must be used for BeginTransaction, CommitTransaction
				// and RollBackTransaction so they refer to one transaction.
				res = BeginTransaction("D_1092_3593");
				if( res.IsSuccess )
				{
					// Status code links are loaded by this type's key. Failing to create the
					// collection counts as a delete error, whereas a missing constraint or
					// process-state collection is simply skipped.
					IStatusCodeLinkCollection coStatusCodeLinkList = (IStatusCodeLinkCollection) ServerApplication.NewComponent("Welririx.CDR.Project.StatusCodeLinkCollection", null, UserInfo);

					if (coStatusCodeLinkList != null)
					{
						coStatusCodeLinkList.ApplicationTypeKey = this.ApplicationTypeKey;
						res = coStatusCodeLinkList.Load();
						if (res.IsSuccess)
						{
							foreach (IStatusCodeLink oStatusCodeLink in coStatusCodeLinkList)
							{
								// The first link that fails to delete sets an error and stops the
								// loop, which leads to rollback below.
								if (oStatusCodeLink.Delete().HasFailed)
								{
									res = new Result(7132998, ResultSeverity.Error, "An error occurred during PROJSTATUSLINK delete");
									break;
								}
							}
						}
					}
					else
						res = new Result(7132998, ResultSeverity.Error, "An error occurred during PROJSTATUSLINK delete");

					if (res.IsSuccess)
					{
						// Constraints are deleted only if every status link was removed.
						IConstraintCollection coConstraintList = (IConstraintCollection) ServerApplication.NewComponent("Welririx.CDR.Project.ConstraintCollection", UserInfo);
						if (coConstraintList != null)
						{
							coConstraintList.ApplicationTypeKey = this.ApplicationTypeKey;
							res = coConstraintList.Load();
							// NoDataFound is treated as nothing to delete and leaves res
							// successful.
							if (res.IsSuccess && !res.IsNoDataFound)
							{
								foreach (IConstraint oConstraint in coConstraintList)
								{
									if (oConstraint.Delete().HasFailed)
									{
										res = new Result(7432999, ResultSeverity.Error, "An error occurred during PROJCONSTRAINT delete");
										break;
									}
								}
							}
						}
					}

					if (res.IsSuccess)
					{
						// Process states go last among the children and are selected by assigning
						// the key to the collection's ApplicationType property.
						IApplicationProcessStateCollection coApplicationProcessStateList = (IApplicationProcessStateCollection) ServerApplication.NewComponent("Welririx.CDR.Project.ApplicationProcessStateCollection", UserInfo);
						if (coApplicationProcessStateList != null)
						{
							// The filter is the integer key of this type, assigned to the
							// collection before Load.
							coApplicationProcessStateList.ApplicationType = this.ApplicationTypeKey;
							res = coApplicationProcessStateList.Load();
							if (res.IsSuccess && !res.IsNoDataFound)
							{
								foreach (IApplicationProcessState oApplicationProcessState in coApplicationProcessStateList)
								{
									if (oApplicationProcessState.Delete().HasFailed)
									{
										res = new Result(7432999, ResultSeverity.Error, "An error occurred during PROJPROCESSSTATE delete");
										break;
									}
								}
							}
						}
					}

					// The type's own row is removed only after all its children, so no child row
					// is left pointing at a deleted type.
					if (res.IsSuccess)
						res = DeleteInternal();

					// Commit replaces res with its own result, while rollback is added to the
					// existing failure so the original error is kept.
					if ( res.IsSuccess )
						res = CommitTransaction("D_1092_3593");
					else
						res+= RollBackTransaction("D_1092_3593");
				}
				else
					res+= RollBackTransaction("D_1092_3593");
			}
			catch(Exception eX)
			{
				// An exception rolls back and adds an exception result carrying the caught
				// exception.
				res+= RollBackTransaction("D_1092_3593");
				res+= new Result(3593997, ResultSeverity.Exception, "An error occurred during application type delete", eX);
			}
			
			return res;
		}

		/// <summary>
		/// Copies this application type into a new component by cloning rule, then copies its
		/// related data into the new type's key inside one transaction. The related data is status
		/// codes, review and inspection code violation groups, and at-cost fee links. appTypeComp
		/// stays null if cloning fails.
		/// </summary>
		public Result CloneApplicationType(CloningRule cRule, out IComponent appTypeComp)
		{
			Result res = Result.Success;
			appTypeComp = null;

			try
			{
				res += BeginTransaction("CloneApplicationType");
				if (res.IsSuccess)
				{
					// Clone fills appTypeComp with the new type; its key is read below as the
					// target for every copy step.
					res += Clone(cRule, ref appTypeComp);

					if (res.IsSuccess && appTypeComp != null)
					{
						// The at-cost fee types are taken from this, the source type, and replace
						// the empty collection only when there are any; the link copies below are
						// passed this collection.
						IFeeTypeCollection atCostFeeTypeColl = ServerApplication.NewComponent<IFeeTypeCollection>();
						if (this.AtCostFeeTypes.Count > 0)
						{
							atCostFeeTypeColl = this.AtCostFeeTypes;
						}
						IApplicationType targetAppType = appTypeComp as IApplicationType;
						int nSourceAppTypeKey = this.ApplicationTypeKey;
						int nTargetAppTypeKey = ((IApplicationType) appTypeComp).ApplicationTypeKey;

						//Clone status codes
						if (this.StatusCodes.Count > 0)
						{
							// Status codes are copied only when the source has some, and the
							// result is added to the running result.
							res +=this.StatusCodes.CloneApplicationTypeStatusCode(nTargetAppTypeKey);
						}

						//Clone permit type code enforcements and violations
						if (res.IsSuccess)
						{
							// Each later copy step runs only while the running result is
							// successful, so the first failure skips the rest and leads to
							// rollback.
							IReviewTypeCodeViolationGroupCollection reviewCVGroups = (IReviewTypeCodeViolationGroupCollection) ServerApplication.NewComponent("Welririx.CDR.Project.ReviewTypeCodeViolationGroupCollection", UserInfo);
							if (reviewCVGroups != null)
							{
								res += reviewCVGroups.CloneReviewTypeCodeViolationGroup(nSourceAppTypeKey, nTargetAppTypeKey);
							}
						}
						if (res.IsSuccess)
						{
							IInspectionTypeCodeViolationGroupCollection insptypeCVGroups = (IInspectionTypeCodeViolationGroupCollection) ServerApplication.NewComponent("Welririx.CDR.Project.InspectionTypeCodeViolationGroupCollection", UserInfo);
							if (insptypeCVGroups != null)
							{
								res += insptypeCVGroups.CloneInspTypeCodeViolationGroup(nSourceAppTypeKey, nTargetAppTypeKey);
							}
						}

						//Clone at cost fee type link
						if (res.IsSuccess && this.AtCostFeeTypes.Count > 0)
						{					
							// At-cost links to review and inspection types are copied only when
							// the source has at-cost fee types, and are passed the source's
							// at-cost fee collection along with the target key.
							IFeeReviewTypeLinkCollection atCostFeeReviewLinkColl= (IFeeReviewTypeLinkCollection) ServerApplication.NewComponent("Welririx.CDR.Project.FeeReviewTypeLinkCollection", UserInfo);
							if (atCostFeeReviewLinkColl != null)
							{
								res += atCostFeeReviewLinkColl.CloneAtCostFeeReviewType(nTargetAppTypeKey, atCostFeeTypeColl);
							}

							if (res.IsSuccess)
							{
								IFeeInspectionTypeLinkCollection atCostFeeInspTypeLinkColl= (IFeeInspectionTypeLinkCollection) ServerApplication.NewComponent("Welririx.CDR.Project.FeeInspectionTypeLinkCollection", UserInfo);
								if (atCostFeeInspTypeLinkColl != null)
								{
									res += atCostFeeInspTypeLinkColl.CloneAtCostFeeInspType(nTargetAppTypeKey, atCostFeeTypeColl);
								}
							}
						}
						
						//Change account constraint setting of target permit type 
						if (res.IsSuccess && ServerApplication.UserHasPurchasedServerLicense("CDR Billing") && targetAppType.AccountTypeConfiguration == CDRAccountTypeConfiguration.AccountAfterCommit)
						{
							// When the named server license is purchased and the new type uses
							// AccountAfterCommit, its primary site constraint is made Mandatory,
							// matching AddConstraints and Update. The result of this Update is not
							// added to res.
							foreach (IConstraint constraint in targetAppType.Constraints)
							{
								if (constraint.ConstraintControlType == CDRConstraintControlEnum.PrimarySite)
								{
									constraint.Setting = CDRConstraintsEnum.Mandatory;
									constraint.Update();
									break;
								}
							}

						}
					}

					// The running result decides commit or rollback for every step above as one
					// unit.
					if (res.IsSuccess)
						res += CommitTransaction("CloneApplicationType");
					else
						res += RollBackTransaction("CloneApplicationType");
				}
			}
			catch(Exception eX)
			{
				// On an exception the rollback result and an error carrying the exception message
				// are both added to res.
				res+= RollBackTransaction("CloneApplicationType");
				res+= new Result(3593999, (short) 3, 16, 1, 2, eX.Message, eX);
			}

			return res;
		}

		/// <summary>
		/// This method is a internal implementation, overrides base method.
		/// </summary>
		public override Result Add()
		{
			// Wraps AddInternal in a transaction so a failed insert leaves nothing committed.
			Result res = Result.Success;
			if (res.IsSuccess)
			{
				// If the transaction cannot begin, its result is returned and AddInternal is never
				// called.
				res = base.BeginTransaction("A_1092_3593");
				if (res.IsSuccess)
				{
					try 
					{
						// Commit replaces res on success, and rollback is added to a failure so
						// the error stays in the returned result.
						res = AddInternal();
						if (res.IsSuccess)
							res = CommitTransaction("A_1092_3593");
						else
							res += RollBackTransaction("A_1092_3593");
					}
					catch(Exception eX)
					{
						res += RollBackTransaction("A_1092_3593");
						res += new Result(2031, ResultSeverity.Exception, eX);
					}
				}
			}

			return res;
		}

		/// <summary>
		/// This method is a internal implementation, overrides base method.
		/// </summary>
		public override Result Update()
		{
			// Saves the type and then enforces the primary site rule, all inside one transaction.
			Result res = Result.Success;

			// Everything below runs only if the transaction began.
			res = base.BeginTransaction("U_1092_3593");

			if( res.IsSuccess )
			{
				try
				{
					// The primary site check below runs after UpdateInternal whatever its result,
					// and any constraint update is added to res with +=.
					res = UpdateInternal();
					// Only AccountAfterCommit types require a Mandatory primary site, the same
					// rule AddConstraints applies to new types.
					if (this.AccountTypeConfiguration == CDRAccountTypeConfiguration.AccountAfterCommit)
					{
						IConstraint primarySiteContraint = null;
						// The loop does not stop at a match, so with several primary site
						// constraints the last one is used.
						foreach (IConstraint constraint in this.Constraints)
						{
							if (constraint.ConstraintControlType == CDRConstraintControlEnum.PrimarySite)
							{
								primarySiteContraint = constraint;
							}
						}
						// Only a stored constraint, with a key above 1, that is not yet Mandatory
						// is changed, so an update that is not needed is skipped.
						if (primarySiteContraint != null && primarySiteContraint.ConstraintKey > 1 && primarySiteContraint.Setting != CDRConstraintsEnum.Mandatory)
						{
							primarySiteContraint.Setting = CDRConstraintsEnum.Mandatory;
							res += primarySiteContraint.Update();
						}
					}
					// One result decides the outcome, so a failed constraint update also rolls
					// back the type's own update.
					if (res.IsSuccess)
						res = CommitTransaction("U_1092_3593");
					else
						res += RollBackTransaction("U_1092_3593");
				}
				catch( System.Exception  eX )
				{
					// An exception rolls back and adds an exception result built from the caught
					// exception.
					res+= base.RollBackTransaction("U_1092_3593");
					res+= new Result(2032, ResultSeverity.Exception, eX);
				}
			}
			
			return res;
		}

		#endregion


	}
}
