using System;
using System.Collections;
using System.Collections.Generic;
using Welririx.CDR.Building;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.CDR.Planning;

namespace Welririx.CDR.Project
{
	/// <summary> 
	/// ProjectApplication class definition
	/// Startup and EndOn Dates are datetime values that represent date only, i.e. time = 00:00:00
	/// </summary>
	public partial class ProjectApplication : ProjectApplicationBase, IProjectApplication, IFeeRecalc
	{
		#region Implementation of IApplication Members
		/// <summary>
		/// Gets the total number of eligible planning condition that can be inherited from a planning condition type that is duplicated
		/// between each parent and sibling application
		/// </summary>
		/// <param name="PlanCondTypesToDelete">Hash table containing the PlanningCondition types to delete</param>
		/// <param name="ProcessedApplications">Hash table containing the applications processed</param>
		/// <param name="nConditionCount">Count of duplicate planning condition types</param>
		/// <param name="startingProjectApplKey">The primary key of the applicaiton that started the sequence</param>
		/// <returns>A result where IsSuccessful is 1 for success and 0 for failure</returns>
		public Result GetInheritedPlanningConditionCount(Hashtable PlanCondTypesToDelete, ref Hashtable ProcessedApplications, ref int nConditionCount, int startingProjectApplKey)
		{
			Result sqlResult = Result.Success;

			Hashtable htConditionCount = new Hashtable();
			// The caller's table is cloned so the counts below never change it. Keys are a
			// planning condition type key followed by the condition title, and values must be
			// boxed ints, because line 64 casts them to int.
			htConditionCount = (Hashtable)PlanCondTypesToDelete.Clone();


			// The application collection to hold the conditions that are directly inherited from their parents and to whom the application 
			//  is directly related to
			IPlanningConditionCollection oConditions = ServerApplication.NewComponent<IPlanningConditionCollection>();

			// #Logic:
			// 1) Get the count of inherited planning conditions
			// 2) Set up the new planning condition list to only inherit the applicable conditions

			try 
			{
				if (sqlResult.IsSuccess && PlanCondTypesToDelete != null && PlanCondTypesToDelete.Count > 0)
				{
					// Get the planning condition types from eligible parents and siblings
					foreach (IParentChildRelationship parentRelationship in this.ParentRelationships)
					{
						Hashtable htComparePlanCondParent = new Hashtable();
						if (htComparePlanCondParent != null && ProcessedApplications != null)
						{
							// FindAllPlanningConditionTypes caches each application's types in
							// ProcessedApplications under its "PROJ" key. A parent reached again
							// through another path is not reloaded.
							sqlResult += parentRelationship.ParentApplication.FindAllPlanningConditionTypes(ref htComparePlanCondParent, ref ProcessedApplications);
							foreach (object Ccond in htComparePlanCondParent.Keys)
							{
                                    // Only keys already present in PlanCondTypesToDelete are
                                    // counted. Any other condition type found on a parent is
                                    // ignored. Each parent that has the key adds one to its count.
                                    if (Ccond is string && htConditionCount.ContainsKey(Ccond) == true)
								{
									htConditionCount[Ccond] = (int)htConditionCount[Ccond] + 1;
								}
							}
						}
					}

					foreach (IPlanningProjectApplication siblingRelationship in this.AssociatedPlanningApplications)
					{
						Hashtable htComparePlanCondSibling = new Hashtable();
						if (htComparePlanCondSibling != null && ProcessedApplications != null)
						{
							// Siblings add to the same counters as parents, so one count covers
							// parents and siblings together.
							sqlResult += siblingRelationship.PlanningApplication.FindAllPlanningConditionTypes(ref htComparePlanCondSibling, ref ProcessedApplications);
							foreach (object Ccond in htComparePlanCondSibling.Keys)
							{
								if (Ccond is string && htConditionCount.ContainsKey(Ccond) == true)
								{
									htConditionCount[Ccond] = (int)htConditionCount[Ccond] + 1;
								}
							}
						}
					}
				}

				// Populate the new list with the applicable planning conditions
				if (sqlResult.IsSuccess)
				{
					foreach (IPlanningCondition cond in this.PlanningConditions)
					{
						if (!sqlResult.IsSuccess)
						{
							break;
						}

						// This key has the same form as the keys in PlanCondTypesToDelete. For
						// example, type key 12 with title "Noise" gives "12Noise". Two conditions
						// of one type with different titles are counted separately.
						string plancondkey = cond.PlanningConditionType.PlanningConditionTypeKey.ToString() + cond.ConditionTitle;

						// Where planning condition is inherited ...
						// If the counter planning condition type key indicated only one application has this planning type then
						// keep the condition.  Otherwise, add the planning condition to the new planning condition collection
						// to create a link between the primary and the secondary child relationship project application
						if (htConditionCount.ContainsKey(plancondkey) && (int)htConditionCount[plancondkey] == 1 && cond.IsInheritedCondition == true)
						{
							// The condition is being inherited from a sibling that the child did not
							// have in common, which is not yet supported.
							nConditionCount++;
							continue;
						}
						else
						{
							// A condition stays in oConditions unless it is inherited and exactly
							// one related application holds its key. Conditions that are left out
							// are only counted through nConditionCount, which the caller must
							// initialise.
							oConditions.Add(cond);
						}
					}
				}

				// Add the planning condition to the new planning condition array list
				if (sqlResult.IsSuccess)
				{
					// Check that the condition is in the good array
					Hashtable AllPlanCondTypes = new Hashtable();
					// A second clone of the original table is taken, not of htConditionCount.
					// Removing every key still held in oConditions leaves only the types this
					// application no longer carries, and those are passed down to its children.
					AllPlanCondTypes = (Hashtable)PlanCondTypesToDelete.Clone();
					if (sqlResult.IsSuccess)
					{
						foreach (IPlanningCondition oUpdateCond in oConditions)
						{
							// Get the planning condition type key
							string oUpdPlan = oUpdateCond.PlanningConditionType.PlanningConditionTypeKey.ToString() + oUpdateCond.ConditionTitle;
							if (AllPlanCondTypes.ContainsKey(oUpdPlan))
							{
								AllPlanCondTypes.Remove(oUpdPlan);
							}
						}
					}

					// Recursion into children stops once no types remain. An empty table ends the
					// descent.
					if (sqlResult.IsSuccess && AllPlanCondTypes.Count > 0)
					{
						//  Get the child relationship with this application  
						foreach (IParentChildRelationship childapplication in this.ChildrenRelationships)
						{
							// Compare if this application is a child application
							if (childapplication.ChildApplication.ProjectApplicationKey != startingProjectApplKey)
							{
								// Pass in the array list of planning conditions to the child application
								sqlResult += childapplication.ChildApplication.GetInheritedPlanningConditionCount(AllPlanCondTypes, ref ProcessedApplications, ref nConditionCount, startingProjectApplKey);
							}
						}

						// Get the child building application
						if (sqlResult.IsSuccess)
						{
							foreach (IProjectBuildingApplication cBldg in this.AssociatedBuildingApplications)
							{
							}
						}
					} 
				}   

			}
			catch (Exception e)
			{
				sqlResult = new Result(3592990L, ResultSeverity.FAILURE, e.Message);
			}
			return sqlResult;
		}

		public Result GetInheritedPlanningConditionCount(Hashtable PlanCondTypesToDelete, ref Hashtable ProcessedApplications, ref int nConditionCount)
		{
			// The starting key defaults to this application. The recursive call skips a child
			// whose key equals it, so the walk does not re-enter the application it began from.
			return this.GetInheritedPlanningConditionCount(PlanCondTypesToDelete, ref ProcessedApplications, ref nConditionCount, this.ProjectApplicationKey);
		}

		/// <summary>
		/// Get Planning Condition Types by applications recursively the parent and child applications
		/// </summary>
		/// <param name="ApplicationsToProcess"></param>
		/// <returns>A result where IsSuccessful is 1 for success and 0 for failure</returns>
		public Result GetPlanningConditionTypeParentApplications(ref IDictionary<string, int> ApplicationsToProcess)
		{
			Result sqlResult = Result.Success;
			try 
			{
				// The "PROJ" suffix keeps project keys apart from the "BLDG" and "PLAN" keys that
				// share ApplicationsToProcess. FindAllPlanningConditionTypes uses the suffix to
				// decide which component to load.
				String key = this.PrimaryKey.ToString() + "PROJ";
				// This visited check stops parent and sibling links that point back to an earlier
				// application from recursing forever.
				if (!ApplicationsToProcess.ContainsKey(key))
				{
					//  Add the application to be processed
					ApplicationsToProcess.Add(key, this.ProjectApplicationKey);

					// Get the child relationship with this application  
					foreach (IParentChildRelationship childapplication in this.ParentRelationships)
					{
						// Each result is added into sqlResult, so a failure from any ancestor is
						// kept. The loop still runs over the remaining parents.
						sqlResult += childapplication.ParentApplication.GetPlanningConditionTypeParentApplications(ref ApplicationsToProcess);
					}

					// Get the secondary child relationship project applications
					if (sqlResult.IsSuccess)
					{
						foreach (IPlanningProjectApplication iaplan in this.AssociatedPlanningApplications)
						{
							sqlResult += iaplan.PlanningApplication.GetPlanningConditionTypeParentApplications(ref ApplicationsToProcess);
						}
					}
				}
			}
			catch (Exception e)
			{
				sqlResult = new Result(3951904L, ResultSeverity.FAILURE, e.Message, e);
			}
			return sqlResult;
		}

		/// <summary>
		/// Get Planning Condition Types by applications recursively the child applications
		/// </summary>
		/// <param name="ApplicationsToProcess"></param>
		/// <returns>A result where IsSuccessful is 1 for success and 0 for failure</returns>
		public Result GetPlanningConditionTypeChildApplications(ref Hashtable ApplicationsToProcess)
		{
			Result sqlResult = Result.Success;
			try 
			{
				String key = this.PrimaryKey.ToString() + "PROJ";
				// This is the same visited check as for parents. It guards the child and building
				// walk against loops.
				if (!ApplicationsToProcess.ContainsKey(key))
				{
					//  Add the application to be processed
					ApplicationsToProcess.Add(key, this.PrimaryKey);

					//  Get the child relationship with this application  
					foreach (IParentChildRelationship childapplication in this.ChildrenRelationships)
					{
						sqlResult += childapplication.ChildApplication.GetPlanningConditionTypeChildApplications(ref ApplicationsToProcess);
					}

					//  Get the child building application
					if (sqlResult.IsSuccess)
					{
						foreach (IProjectBuildingApplication aBldg in this.AssociatedBuildingApplications)
						{
							sqlResult += aBldg.BuildingApplication.GetPlanningConditionTypeChildApplications(ref ApplicationsToProcess);
						}
					}
				}
			}
			catch (Exception e)
			{
				sqlResult = new Result(3951905L, ResultSeverity.FAILURE, e.Message, e);
			}
			return sqlResult;
		}


		/// <summary>
		/// Find all planning conditions by tracing the hetrogenous applications
		/// </summary>
		/// <param name="ConditionTypes"></param>
		/// <param name="ProcessedApplications"></param>
		/// <returns>A result where IsSuccessful is 1 for success and 0 for failure</returns>
		public Result FindAllPlanningConditionTypes(ref Hashtable ConditionTypes, ref Hashtable ProcessedApplications) 
		{
			Result sqlResult = Result.Success;
			IDictionary<string, int> ApplicationsToProcess = new Dictionary<string, int>();
			try 
			{
				if (ProcessedApplications != null && ConditionTypes != null)
				{
					string key = this.PrimaryKey.ToString() + "PROJ";
					if (ProcessedApplications.ContainsKey(key))
					{
						// Assigning to the ref parameter hands the caller the cached table itself.
						// The table the caller passed in is then left untouched, and later edits
						// by the caller change the cache.
						ConditionTypes = (Hashtable)ProcessedApplications[key];
					}
					else
					{
						// ApplicationsToProcess contains this application too, so its own
						// conditions are gathered together with those of its parents and siblings.
						sqlResult = this.GetPlanningConditionTypeParentApplications(ref ApplicationsToProcess);

						foreach (KeyValuePair<string, int> de in ApplicationsToProcess)
						{
							string idkey = de.Key.ToString();
							int aKey = de.Value;
							// The first matching suffix decides which component type is loaded for
							// the key.
							if (idkey.Contains("BLDG"))
							{
								IBuildingApplication aBldg = ServerApplication.NewComponent<IBuildingApplication>();
								aBldg.PrimaryKey = aKey;
								sqlResult += aBldg.LoadByKey();
								// A missing record is skipped without failing. A failed load is
								// added into sqlResult, and the other applications are still read.
								if (sqlResult.IsSuccess && !sqlResult.IsNoDataFound)
								{
									foreach (Welririx.CDR.Building.IPlanningCondition cond in aBldg.PlanningConditions)
									{
										string plancondtype = cond.PlanningConditionType.PlanningConditionTypeKey.ToString() + cond.ConditionTitle;
										if (!ConditionTypes.ContainsKey(plancondtype))
										{
											// The value 0 is only a placeholder, since callers
											// read the keys. Duplicates across applications are
											// stored once.
											ConditionTypes.Add(plancondtype, 0);
										}
									}
								}
							}
							else if (idkey.Contains("PROJ"))
							{
								IProjectApplication aProj = ServerApplication.NewComponent<IProjectApplication>();
								aProj.PrimaryKey = aKey;
								sqlResult += aProj.LoadByKey();
								if (sqlResult.IsSuccess && !sqlResult.IsNoDataFound)
								{
									foreach (Welririx.CDR.Project.IPlanningCondition cond in aProj.PlanningConditions)
									{
										string plancondtype = cond.PlanningConditionType.PlanningConditionTypeKey.ToString() + cond.ConditionTitle;
										if (!ConditionTypes.ContainsKey(plancondtype))
										{
											ConditionTypes.Add(plancondtype, 0);
										}
									}
								}
							}
							else if (idkey.Contains("PLAN"))
							{
								IPlanningApplication aPlan = ServerApplication.NewComponent<IPlanningApplication>();
								aPlan.PrimaryKey = aKey;
								sqlResult += aPlan.LoadByKey();
								if (sqlResult.IsSuccess && !sqlResult.IsNoDataFound)
								{
									foreach (Welririx.CDR.Planning.IPlanningCondition cond in aPlan.PlanningConditions)
									{
										string plancondtype = cond.PlanningConditionType.PlanningConditionTypeKey.ToString() + cond.ConditionTitle;
										if (!ConditionTypes.ContainsKey(plancondtype))
										{
											ConditionTypes.Add(plancondtype, 0);
										}
									}
								}
							}
						}

						if (sqlResult.IsSuccess)
						{
							// The result is cached only when every load succeeded, so a failed
							// gathering is repeated on the next request instead of caching a
							// partial table.
							ProcessedApplications.Add(key, ConditionTypes);
						}
					}
				}
			}
			catch (Exception e)
			{
				sqlResult = new Result(2751901L, ResultSeverity.FAILURE, e.Message, e);
			}
			return sqlResult;
		}

		#endregion

        #region Extra Business Logic

        /// <summary>
        /// Determine whether a characteristics group can be changed
        /// </summary>
        /// <returns>A result where IsSuccessful is 1 for success and 0 for failure</returns>
        public bool CanChangeCharacteristicsGroup()
        {
            bool isValid = false;
            // A characteristics group can be changed only while no models exist.
            if (this.Models.Count <= 0)
            {
                isValid = true;
            }
            return isValid;
        }

        /// <summary>
        /// Get the ApplicationFeeType associated with the specified feetype key
        /// </summary>
        /// <param name="apFeeType">The ApplicationFeeType associated with the specified feetype</param>
        /// <param name="nFeeTypeKey">The key of the feetype</param>
        /// <returns>A result where IsSuccessful is 1 for success and 0 for failure</returns>
        public Result GetApplicationFeeType(out ApplicationFeeType apFeeType, int nFeeTypeKey)
        {
            Result sqlResult = Result.Success;
            // The out value is set before the load, so callers get none even when the component
            // cannot be created or the load fails.
            apFeeType = ApplicationFeeType.none;

            IFeeType feetype = (IFeeType)ServerApplication.NewComponent("Welririx.CDR.Project.FeeType", null, this.UserInfo);
            if (feetype != null)
            {
                feetype.FeeTypeKey = nFeeTypeKey;
                sqlResult = feetype.LoadByKey();
                if (sqlResult.IsSuccess)
                {
                    apFeeType = feetype.FeeClass;
                }
            }
            return sqlResult;
        }

        /// <summary>
        /// Get the FeeTypeUsedFor associated with the specified feetype key
        /// </summary>
        /// <param name="TypeOfUse">The FeeTypeUsedFor associated with the specified feetype</param>
        /// <param name="nFeeTypeKey">The key of the feetype</param>
        /// <returns>A result where IsSuccessful is 1 for success and 0 for failure</returns>
        public Result GetFeeTypeUsedFor(out FeeTypeUsedFor TypeOfUse, int nFeeTypeKey)
        {
            Result sqlResult = Result.Success;
            TypeOfUse = FeeTypeUsedFor.none;

            IFeeType feetype = (IFeeType)ServerApplication.NewComponent("Welririx.CDR.Project.FeeType", null, this.UserInfo);
            if (feetype != null)
            {
                feetype.FeeTypeKey = nFeeTypeKey;
                sqlResult = feetype.LoadByKey();
                if (sqlResult.IsSuccess)
                {
                    TypeOfUse = feetype.UsedFor;
                }
            }
            return sqlResult;
        }

        /// <summary>
        /// Get the feetype prefix for the specified feetype key
        /// </summary>
        /// <param name="sAcctPrefix">The feetype prefix for the specified feetype</param>
        /// <param name="nFeeTypeKey">The key of the feetype</param>
        /// <returns>A result where IsSuccessful is 1 for success and 0 for failure</returns>
        public Result GetFeeTypePrefix(out string sAcctPrefix, int nFeeTypeKey)
        {
            Result sqlResult = Result.Success;
            sAcctPrefix = "";
            IFeeType feetype = (IFeeType)ServerApplication.NewComponent("Welririx.CDR.Project.FeeType", null, this.UserInfo);
            if (feetype != null)
            {
                feetype.FeeTypeKey = nFeeTypeKey;
                sqlResult = feetype.LoadByKey();
                if (sqlResult.IsSuccess)
                {
                    sAcctPrefix = feetype.AccountPrefix;
                }
            }
            return sqlResult;
        }

        /// <summary>
        /// Get the minimum deposit balance associated with the specified fee type
        /// If the minimum deposit balance formula is not zero, this value will be obtained
        /// by running the minimum deposit balance formula
        /// </summary>
        /// <param name="dMinDepositBalance">The minimum deposit balance associated with the specified fee type</param>
        /// <param name="nFeeTypeKey">The key of the feetype</param>
        /// <returns>A result where IsSuccessful is 1 for success and 0 for failure</returns>
        public Result GetMinimumDepositBalance(out decimal dMinDepositBalance, int nFeeTypeKey)
        {
            Result sqlResult = Result.Success;
            dMinDepositBalance = (decimal)0.0;

            IFeeType feetype = (IFeeType)ServerApplication.NewComponent("Welririx.CDR.Project.FeeType", null, this.UserInfo);
            if (feetype != null)
            {
                feetype.FeeTypeKey = nFeeTypeKey;
                sqlResult = feetype.LoadByKey();
                if (sqlResult.IsSuccess)
                {
                    // Get the CDR version
                    feetype.FeeLibraryType.CDRProductFamily = CDRProductFamily.ACC;
                    sqlResult += feetype.FeeLibraryType.GetVersion(this);

                    dMinDepositBalance = feetype.MinimumBalance;
                    // A handler key above 1 means a formula is configured. Its result replaces the
                    // fixed MinimumBalance, but only when the event succeeds and returns a value.
                    // A null result keeps the fixed amount.
                    if (feetype.MinimumBalanceFormula.HandlerKey > 1)
                    {
                        object objMinDepositBalance = new object();
                        // This assignment replaces any GetVersion failure added on line 456 with
                        // the event's result.
                        sqlResult = ServerApplication.InvokeSpecificEvent(feetype.MinimumBalanceFormula.HandlerKey, this.UserInfo, out objMinDepositBalance, new object[] { this });
                        if (sqlResult.IsSuccess && objMinDepositBalance != null)
                        {
                            // An unboxing cast, so the handler must return a decimal. Any other
                            // numeric type throws here.
                            dMinDepositBalance = (decimal)objMinDepositBalance;
                        }
                    }
                }
            }
            return sqlResult;
        }

        /// <summary>
        /// Get the Additional Deposit Milestone associated with the specified fee type
        /// </summary>
        /// <param name="oAddDepMilestone">The additional deposit milestone associated with the specified fee type</param>
        /// <param name="nFeeTypeKey">The key of the feetype</param>
        /// <returns>A result where IsSuccessful is 1 for success and 0 for failure</returns>
        public Result GetAdditionalDepositMilestone(out IApplicationProcessState oAddDepMilestone, int nFeeTypeKey)
        {
            Result sqlResult = Result.Success;
            IApplicationProcessState milestone = null;

            IFeeType feetype = (IFeeType)ServerApplication.NewComponent("Welririx.CDR.Project.FeeType", null, this.UserInfo);
            if (feetype != null)
            {
                feetype.FeeTypeKey = nFeeTypeKey;
                sqlResult = feetype.LoadByKey();
                if (sqlResult.IsSuccess)
                {
                    milestone = feetype.AdditionalDepositMilestone;
                }
            }
            oAddDepMilestone = milestone;
            return sqlResult;
        }

        /// <summary>
        /// Pay the AtCost fees using the fee(s) from the current deposit
        /// </summary>
        /// <returns>A result where IsSuccessful is 1 for success and 0 for failure</returns>
        protected Result PayAllAtCostFees()
        {
            Result sqlResult = Result.Success;

            IFeeCollection oInitDepoFeesColl = (IFeeCollection)ServerApplication.NewComponent("Welririx.CDR.FeeCollection", null, this.UserInfo);
            
            if (oInitDepoFeesColl != null)
            {
                // First get the list of AtCost Fees to process
                sqlResult = this.GetInitialDepositFees(out oInitDepoFeesColl, true, false);
                if (oInitDepoFeesColl != null && oInitDepoFeesColl.Count > 0)
                {
                    // Sort the list of initial deposit fees in priority order
                    SortedList oSortedInitDepoFees = new SortedList(oInitDepoFeesColl.Count);
                    if (oSortedInitDepoFees != null)
                    {
                        // The SortedList orders the deposit fees by priority, so earlier deposits
                        // are drawn on first.
                        sqlResult = this.SortInitialDepositFees(oInitDepoFeesColl, out oSortedInitDepoFees);
                    }

                    // Fetch the fee for processing the payments
                    if (sqlResult.IsSuccess && oSortedInitDepoFees != null && oSortedInitDepoFees.Count > 0)
                    {
                        sqlResult = this.BeginTransaction("PayAllAtCostFees");
                        if (sqlResult.IsSuccess)
                        {
                            try
                            {
                                // Fetch each AtCost Fee from the use list.
                                for (int i = 0; i < oSortedInitDepoFees.Count; i++)
                                {
                                    IFee oFee = (IFee)oSortedInitDepoFees.GetByIndex(i);
                                    // After the first failure the remaining fees are skipped, not
                                    // paid, and the whole transaction is rolled back below.
                                    if (sqlResult.IsSuccess && oFee != null)
                                    {
                                        sqlResult = this.PayAtCostFees(oFee);
                                    }
                                }
                                if (sqlResult.IsSuccess)
                                {
                                    // Fees are reloaded only after a successful commit, so the
                                    // in-memory collection matches what was stored.
                                    sqlResult = this.CommitTransaction("PayAllAtCostFees");
                                    if (sqlResult.IsSuccess)
                                    {
                                        // Reload Fees collection
                                        sqlResult = this.Application.Fees.Load();
                                    }
                                }
                                else
                                {
                                    sqlResult += this.RollBackTransaction("PayAllAtCostFees");
                                }
                            }
                            catch (Exception e)
                            {
                                // An exception is reported as informational with a fixed message,
                                // and all payments made in this call are rolled back.
                                sqlResult = new Result(3592991L, ResultSeverity.INFORMATIONAL, "Fee related error", e);
                                sqlResult += this.RollBackTransaction("PayAllAtCostFees");
                            }
                        }
                    }
                }
            }
            return sqlResult;
        }

        /// <summary>
        /// Get all collected fees that can be considered for each initial fee
        /// Continue if even one fee associated is unpaid or partially paid
        /// </summary>
        /// <param name="oDepFee">The initial deposit fee associated</param>
        /// <param name="AllFeesList">List of All Fees collected</param>
        /// <param name="AtCostFeesList">List of At Cost Fees under the deposit fee</param>
        /// <returns>A result where IsSuccessful is 1 for success and 0 for failure</returns>
        private Result GetAtCostFeesForDeposit(IFee oDepFee, ComponentList AllFeesList, ref ComponentList AtCostFeesList)
        {
            Result sqlResult = Result.Success;

            if (AtCostFeesList != null && AllFeesList != null)
            {
                AtCostFeesList.Clear();
                foreach (DictionaryEntry element in AllFeesList)
                {
                    IFee oTempFee = (IFee)ServerApplication.NewComponent("Welririx.CDR.Fee", null, this.UserInfo);
                    if (oTempFee != null)
                    {
                        oTempFee = (IFee)element.Value;

                        // Only fees whose initial deposit fee is oDepFee are taken. The list is
                        // cleared first, so fees from an earlier deposit never remain in it.
                        if (oTempFee != null && oTempFee.InitialDepositFee.ApplicationFeeKey == oDepFee.ApplicationFeeKey)
                        {
                            IFee oFee = (IFee)ServerApplication.NewComponent("Welririx.CDR.Fee", null, this.UserInfo);
                            if (oFee != null)
                            {
                                // The list receives a new component filled by CopyFrom, keyed by
                                // its application fee key, rather than the element from
                                // AllFeesList.
                                oFee.CopyFrom(oTempFee);
                                AtCostFeesList.Add(oFee, oFee.ApplicationFeeKey.ToString());
                            }
                        }
                    }
                }
            }
            return sqlResult;
        }

        /// <summary>
        /// Pay the selected AtCost fees using the selected fee(s) from the current deposit
        /// </summary>
        /// <param name="oAppl">The Applicant</param>
        /// <param name="SelectedFeesList">List of fees selected to be paid by the user</param>
        /// <returns>A result where IsSuccessful is 1 for success and 0 for failure</returns>
        public Result PaySelectedAtCostFees(IApplicant oAppl, ComponentList SelectedFeesList)
        {
            Result sqlResult = Result.Success;

            IFeeCollection oInitDepoFeesColl = (IFeeCollection)ServerApplication.NewComponent("Welririx.CDR.FeeCollection", null, this.UserInfo);
            IComponent oChkFee = null;
            if (oInitDepoFeesColl != null)
            {
                // First get the list of AtCost Fees to process
                if (SelectedFeesList != null && SelectedFeesList.Count > 0)
                {
                    foreach (DictionaryEntry element in SelectedFeesList)
                    {
                        IFee oFee = (IFee)element.Value;
                        // Only selected fees with an initial deposit key above 1 lead to a deposit
                        // being loaded. Other fees add no deposit here.
                        if (oFee.InitialDepositFee.ApplicationFeeKey > 1)
                        {
                            IFee oDepFee = (IFee)ServerApplication.NewComponent("Welririx.CDR.Fee", null, this.UserInfo);
                            if (oDepFee != null)
                            {
                                oDepFee.ApplicationFeeKey = oFee.InitialDepositFee.ApplicationFeeKey;
                                sqlResult = oDepFee.LoadByKey();
                                if (sqlResult.IsSuccess)
                                {
                                    // Do not include fee if it's already in the list ...
                                    oInitDepoFeesColl.FindByKey(oDepFee.ApplicationFeeKey, ref oChkFee);
                                    // Several selected fees can share one deposit. Each deposit
                                    // enters the collection once.
                                    if (oChkFee == null)
                                    {
                                        oInitDepoFeesColl.Add(oDepFee);
                                    }
                                }
                            }
                        }
                    }
                }



                if (oInitDepoFeesColl.Count > 0)
                {
                    // Sort the list of initial deposit fees in priority order
                    SortedList oSortedInitDepoFees = new SortedList(oInitDepoFeesColl.Count);
                    if (oSortedInitDepoFees != null)
                    {
                        sqlResult = this.SortInitialDepositFees(oInitDepoFeesColl, out oSortedInitDepoFees);
                    }

                    // Fetch the fee for processing the payments
                    if (sqlResult.IsSuccess && oSortedInitDepoFees != null && oSortedInitDepoFees.Count > 0)
                    {
                        sqlResult = this.BeginTransaction("PaySelectedAtCostFees");
                        if (sqlResult.IsSuccess)
                        {
                            try
                            {
                                // Fetch each AtCost Fee from the use list.
                                for (int i = 0; i < oSortedInitDepoFees.Count; i++)
                                {
                                    IFee oFee = (IFee)oSortedInitDepoFees.GetByIndex(i);
                                    if (sqlResult.IsSuccess && oFee != null)
                                    {
                                        // Each deposit pays only the selected fees that belong to
                                        // it.
                                        sqlResult = this.PayAtCostFees(oFee, oAppl, SelectedFeesList);
                                    }
                                }
                                if (sqlResult.IsSuccess)
                                {
                                    sqlResult = this.CommitTransaction("PaySelectedAtCostFees");
                                }
                                else
                                {
                                    sqlResult += this.RollBackTransaction("PaySelectedAtCostFees");
                                }
                            }
                            catch (Exception e)
                            {
                                sqlResult = new Result(3592991L, ResultSeverity.INFORMATIONAL, "Fee related error", e);
                                sqlResult += this.RollBackTransaction("PaySelectedAtCostFees");
                            }
                        }
                    }
                }
            }
            return sqlResult;
        }

        /// <summary>
        /// Post the At Cost Fee Payments after the fee payments are successfully created
        /// </summary>
        /// <param name="oDepFee">The initial deposit fee</param>
        /// <param name="oAppl">Applicant</param>
        /// <param name="SelectedFeesList">List of fees selected to be paid by the user</param>
        /// <returns>A result where IsSuccessful is 1 for success and 0 for failure</returns>
        protected Result PayAtCostFees(IFee oDepFee, IApplicant oAppl, ComponentList SelectedFeesList)
        {
            Result sqlResult = Result.Success;
            ComponentList AllPaymentsList = new ComponentList(this.UserInfo);
            ComponentList AtCostFeesList = new ComponentList(this.UserInfo);

            ITemplateSetup oTempSetup = (ITemplateSetup)ServerApplication.NewComponent("Welririx.CDR.TemplateSetup", null, this.UserInfo);
            if (sqlResult.IsSuccess && AllPaymentsList != null && AtCostFeesList != null)
            {
                if (null != oTempSetup)
                {
                    // Get the CDR-Accounting Template Setup
                    oTempSetup.PrimaryKey = CDRProductFamily.ACC;
                    sqlResult = oTempSetup.LoadByKey();
                }

                if (sqlResult.IsSuccess && oAppl != null)
                {
                    // Load the passed in Applicant ...
                    sqlResult += oAppl.LoadByKey();
                }

                if (sqlResult.IsSuccess)
                {
                    // Clean-up all the AtCost Fees
                    sqlResult += this.GetAtCostFeesForDeposit(oDepFee, SelectedFeesList, ref AtCostFeesList);

                    if (sqlResult.IsSuccess)
                    {
                        // If CDR-Billing is not purchased ...
                        if (!this.UserInfo.HasPurchasedServerLicense("CDR Billing"))
                        {
                            // Get the current balance minus the minimum deposit balance
                            decimal totalDepBal = (decimal)0.0;
                            decimal Total_AtCost_Amount = (decimal)0.0;
                            decimal MaxDep = (decimal)0.0;
                            decimal minDepBal = (decimal)0.0;
                            // The deposit fee's FeeType is used as the fee type key for the
                            // minimum balance.
                            sqlResult = this.GetMinimumDepositBalance(out minDepBal, oDepFee.FeeType);
                            if (sqlResult.IsSuccess)
                            {
                                // Get the deposit balance taking into account the debit amounts associated with the deposit
                                sqlResult = this.Application.GetDepositBalance(ref totalDepBal, oDepFee, CDRProductFamily.ACC);
                            }

                            // Make sure the deposit still has balance to reimburse AtCost Fees
                            if (sqlResult.IsSuccess && totalDepBal != (decimal)0.0)
                            {
                                // Get the total AtCost Fee amount
                                foreach (DictionaryEntry element in AtCostFeesList)
                                {
                                    IFee oTempFee = (IFee)ServerApplication.NewComponent("Welririx.CDR.Fee", null, this.UserInfo);
                                    if (oTempFee != null)
                                    {
                                        oTempFee = (IFee)element.Value;
                                        Total_AtCost_Amount += oTempFee.TotalAmount;
                                    }
                                }

                                // Create a payment for the initial deposit fee using the min balance if any balance is available
                                IFeePayment oDepPayment;
                                if (sqlResult.IsSuccess && Total_AtCost_Amount > (decimal)0.0)
                                {
                                    // Deposit amount payable
                                    if ((totalDepBal - minDepBal) >= Total_AtCost_Amount)
                                    {
                                        MaxDep = Total_AtCost_Amount;
                                    }
                                    else
                                    {
                                        MaxDep = totalDepBal - minDepBal;
                                    }

                                    oDepPayment = (IFeePayment)ServerApplication.NewComponent("Welririx.CDR.FeePayment", null, this.UserInfo);
                                    if (oDepPayment != null && MaxDep > (decimal)0.0)
                                    {
                                        oDepPayment.PaymentAmount = MaxDep;
                                        oDepPayment.PaymentMethod = ApplicationPaymentMethod.FeeDeposit;
                                        oDepPayment.Application.ApplicationKey = this.Application.ApplicationKey;
                                        oDepPayment.PaymentDateTime = ServerApplication.GetDateNow();

                                        oDepPayment.SourceBudgetNumber.Code = oTempSetup.CashBudgetNumber.Code;
                                        // The payment is created as already confirmed and accepted
                                        // for its full amount, paid from the deposit.
                                        oDepPayment.AmountConfirmed = oDepPayment.PaymentAmount;
                                        oDepPayment.PaymentStatus = PaymentStatus.Accepted;
                                        oDepPayment.ConfirmationDateTime = ServerApplication.GetDateNow();
                                        oDepPayment.Contact = oAppl.Contact;
                                        oDepPayment.TakenBy = this.UserInfo.Employee;
                                        sqlResult += oDepPayment.Add();

                                        // Only payments whose key is above 1 after Add are passed
                                        // on for posting.
                                        if (sqlResult.IsSuccess && oDepPayment.PaymentKey > 1)
                                        {
                                            AllPaymentsList.Add(oDepPayment, oDepPayment.PaymentKey.ToString());
                                        }
                                    }

                                    if (AtCostFeesList.Count > 0 && sqlResult.IsSuccess && MaxDep > (decimal)0.0)
                                    {
                                        // The full deposit balance is passed, not the capped
                                        // MaxDep amount.
                                        sqlResult = this.Application.PostAtCostFeePayments(ref AtCostFeesList, ref AllPaymentsList, totalDepBal, CDRProductFamily.ACC, this);
                                    }
                                }
                            }
                        }
                        else
                        {
                            sqlResult += Application.PostAtCostFeePaymentsBilling(ref AtCostFeesList, oDepFee);
                        }
                    }
                }
            }
            return sqlResult;
        }
        #endregion
    }
}
