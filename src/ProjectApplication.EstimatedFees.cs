/*
 * Estimates fees for a project application and walks its related applications to gather, count and
 * delete planning conditions. Both AddEstimatedFees overloads query the fee types that apply to
 * the current ApplicationType, one of them also filtered by a process state. Each fee type key is
 * passed to AddFee with a shared list and key counter, and then Application.Fees is renumbered
 * from 2. EstimateFees copies a loaded valuation onto this application before it calls an
 * overload, so the fee type filter uses the valuation's ApplicationType. The planning methods
 * recurse through parent, child, associated planning and building applications, and the caller's
 * Hashtables serve as shared visited sets and counters.
 */
using System;
using System.Collections;
using System.Data;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.CDR.Planning;

namespace Welririx.CDR.Project
{
	public partial class ProjectApplication : ProjectApplicationBase, IProjectApplication, IFeeRecalc
	{
		/// <summary>
		/// Adds only the estimation fees whose add-on process state is the state loaded for
		/// sProcessState. When that state does not load, or its key is 1 or less, no fees are added
		/// and the current result is returned.
		/// </summary>
		public Result AddEstimatedFees(string sProcessState)
		{
			Result result = Result.Success;
			IApplicationProcessState appProcState = (IApplicationProcessState)ServerApplication.NewComponent("Welririx.CDR.Project.ApplicationProcessState", null, UserInfo);
			if (sProcessState != null && sProcessState.Length > 0 && appProcState != null)
			{
				// LoadByID reads the state using the Code and ApplicationType set just before it.
				appProcState.Code = sProcessState;
				appProcState.ApplicationType = ApplicationType;
				result = appProcState.LoadByID();
			}

			// A successful load can still carry the NoDataFound code, so the code is tested on its
			// own as well as IsSuccess.
			if (result.IsSuccess && result.Code != Result.NoDataFound.Code && appProcState.ProcessStateKey > 1)
			{
				//Add Estimated Fees
				DBOperativeCollection FieldsList = new DBOperativeCollection();
				// FeeTypeKey must stay the first selected column, because the row loop reads it as
				// dataRow[0].
				FieldsList.Add(new IDOperativeByCommonID("CDR.Project", "FeeType.FeeTypeKey"));
				FieldsList.Add(new IDOperativeByCommonID("CDR.Project", "FeeType.FeeLibraryType.CalculationOrder"));
                
				DBOperativeCollection Criterias = new DBOperativeCollection();
				// Fee type key 1 is always excluded. When the application type key is 1 or less,
				// no type filter is added and fees of any application type qualify.
				Criterias.Add(new IDOperativeByCommonID("CDR.Project", "FeeType.FeeTypeKey", ComparisonOperator.NotEqualTo, 1));
				if (ApplicationType.ApplicationTypeKey > 1 )
				{
					Criterias.Add(new IDOperativeByCommonID("CDR.Project", "FeeType.ApplicationType", ComparisonOperator.EqualTo, ApplicationType.ApplicationTypeKey));
				}
				if (appProcState.ProcessStateKey > 1)
				{
					// This test always holds inside the outer guard, so the results are always
					// limited to the loaded add-on state.
					Criterias.Add(new IDOperativeByCommonID("CDR.Project", "FeeType.AddOnProcessState", ComparisonOperator.EqualTo, appProcState.ProcessStateKey));
				}
				Criterias.Add(new IDOperativeByCommonID("CDR.Project", "FeeType.FeeLibraryType.UseInJobEstimation", ComparisonOperator.EqualTo, "Y"));

				DBOperativeCollection Criterias2 = new DBOperativeCollection();
				// Each date check pairs an IsNull test with a comparison against
				// ServerApplication.GetDateNow(). The pair is added as one nested group, so its
				// two tests are evaluated together before the group joins the outer criteria.
				Criterias2.Add(new IDOperativeByCommonID("CDR.Project", "FeeType.FeeLibraryType.EffectiveDate", ComparisonOperator.IsNull, "null"));
				Criterias2.Add(new IDOperativeByCommonID("CDR.Project", "FeeType.FeeLibraryType.EffectiveDate", ComparisonOperator.LessThanOrEqual, ServerApplication.GetDateNow()));
				Criterias.Add(new IDOpNestCollection(Criterias2, Concatinator.And, Concatinator.None)); 

				DBOperativeCollection Criterias3 = new DBOperativeCollection();
				Criterias3.Add(new IDOperativeByCommonID("CDR.Project", "FeeType.FeeLibraryType.ExpireDate", ComparisonOperator.IsNull, "null"));
				Criterias3.Add(new IDOperativeByCommonID("CDR.Project", "FeeType.FeeLibraryType.ExpireDate", ComparisonOperator.GreaterThanOrEqual, ServerApplication.GetDateNow()));
				Criterias.Add(new IDOpNestCollection(Criterias3, Concatinator.And, Concatinator.None));

				DBOperativeCollection Criterias4 = new DBOperativeCollection();
				Criterias4.Add(new IDOperativeByCommonID("CDR.Project", "FeeType.FeeLibraryTypeUsedFromDate", ComparisonOperator.IsNull, "null"));
				Criterias4.Add(new IDOperativeByCommonID("CDR.Project", "FeeType.FeeLibraryTypeUsedFromDate", ComparisonOperator.LessThanOrEqual, ServerApplication.GetDateNow()));
				Criterias.Add(new IDOpNestCollection(Criterias4, Concatinator.And, Concatinator.None));
                
				DBOperativeCollection Criterias5 = new DBOperativeCollection();
				Criterias5.Add(new IDOperativeByCommonID("CDR.Project", "FeeType.FeeLibraryTypeUsedToDate", ComparisonOperator.IsNull, "null"));
				Criterias5.Add(new IDOperativeByCommonID("CDR.Project", "FeeType.FeeLibraryTypeUsedToDate", ComparisonOperator.GreaterThanOrEqual, ServerApplication.GetDateNow()));
				Criterias.Add(new IDOpNestCollection(Criterias5, Concatinator.And, Concatinator.None)); 
				
				DBOperativeCollection SortColumns = new DBOperativeCollection();
				// This sort sets the order in which AddFee sees the fees: calculation order first,
				// then the surcharge flag, then the key. For example, two fees with the same
				// CalculationOrder are ordered by IsSurcharge and then FeeTypeKey.
				SortColumns.Add(new IDOperativeByCommonID("CDR.Project", "FeeType.FeeLibraryType.CalculationOrder"));
				SortColumns.Add(new IDOperativeByCommonID("CDR.Project", "FeeType.FeeLibraryType.IsSurcharge"));
				SortColumns.Add(new IDOperativeByCommonID("CDR.Project", "FeeType.FeeTypeKey"));

				DataSource dataSource = new DataSource();
				DataSetPager pager = null;
                SchemaLoader schemaLoader = ServerApplication.GetSchemaLoader(UserInfo.UsersDefaultProvider);
				CDBSchema schemaInfo = null;
				// Both calls write into the same schemaInfo through ref, so one data source covers
				// the FeeType columns and the FeeLibraryType columns used in the fields, criteria
				// and sort.
				schemaLoader.GenerateSchemaByCommonID("CDR.Project", "FeeType", ref schemaInfo);
				schemaLoader.GenerateSchemaByCommonID("CDR.Project", "FeeType.FeeLibraryType", ref schemaInfo);
				dataSource.Init(schemaInfo, UserInfo.UsersDefaultProvider);
				result = dataSource.Select_AsSingleTable(FieldsList, Criterias, SortColumns, ref pager);

				if (result.IsSuccess)
				{
					// nNextKey and alFeesToAdd are passed by ref to every AddFee call, so
					// successive fees share one list and one running key. The first failure stops
					// the loop, and that failure is returned.
					int nNextKey = 0;
					ArrayList alFeesToAdd = new ArrayList();
					if (pager.Tables[0].Rows.Count > 0)
					{
						foreach (DataRow dataRow in pager.Tables[0].Rows)
						{
							int nFeeTypeKey = GetProvider().GetInt(dataRow[0]);
							result = AddFee(nFeeTypeKey, ref alFeesToAdd, ref nNextKey);
							if (result.HasFailed)
							{
								break;
							}
						}
						if (result.IsSuccess)
						{
							if (Application.Fees.Count > 0)
							{
								// Renumbering covers every fee in Application.Fees, including fees
								// that were there before this call. For example, three fees become
								// 2, 3 and 4.
								int nAppFeeKey = 2;
								foreach (IFee objFee in Application.Fees)
								{
									objFee.ApplicationFeeKey = nAppFeeKey++;
								}
							}
						}
					}
					else
					{
						// An empty result set is reported as NoDataFound even though the query
						// itself succeeded.
						result = Result.NoDataFound;
					}
				}
			}
			return result;
		}

		/// <summary>
		/// Runs the same query as the state-based overload but without the AddOnProcessState filter
		/// and without loading a process state. Every estimation fee for the application type that
		/// passes the date checks is added.
		/// </summary>
		public Result AddEstimatedFees()
		{
			Result result = Result.Success;
			if (result.IsSuccess)
			{
				//Add Estimated Fees
				DBOperativeCollection FieldsList = new DBOperativeCollection();
				FieldsList.Add(new IDOperativeByCommonID("CDR.Project", "FeeType.FeeTypeKey"));
				FieldsList.Add(new IDOperativeByCommonID("CDR.Project", "FeeType.FeeLibraryType.CalculationOrder"));

				DBOperativeCollection Criterias = new DBOperativeCollection();
				Criterias.Add(new IDOperativeByCommonID("CDR.Project", "FeeType.FeeTypeKey", ComparisonOperator.NotEqualTo, 1));
				if (ApplicationType.ApplicationTypeKey > 1 )
				{
					Criterias.Add(new IDOperativeByCommonID("CDR.Project", "FeeType.ApplicationType", ComparisonOperator.EqualTo, ApplicationType.ApplicationTypeKey));
				}
				Criterias.Add(new IDOperativeByCommonID("CDR.Project", "FeeType.FeeLibraryType.UseInJobEstimation", ComparisonOperator.EqualTo, "Y"));
				DBOperativeCollection Criterias2 = new DBOperativeCollection();
				Criterias2.Add(new IDOperativeByCommonID("CDR.Project", "FeeType.FeeLibraryType.EffectiveDate", ComparisonOperator.IsNull, "null"));
				Criterias2.Add(new IDOperativeByCommonID("CDR.Project", "FeeType.FeeLibraryType.EffectiveDate", ComparisonOperator.LessThanOrEqual, ServerApplication.GetDateNow()));
				Criterias.Add(new IDOpNestCollection(Criterias2, Concatinator.And, Concatinator.None));
				DBOperativeCollection Criterias3 = new DBOperativeCollection();
				Criterias3.Add(new IDOperativeByCommonID("CDR.Project", "FeeType.FeeLibraryType.ExpireDate", ComparisonOperator.IsNull, "null"));
				Criterias3.Add(new IDOperativeByCommonID("CDR.Project", "FeeType.FeeLibraryType.ExpireDate", ComparisonOperator.GreaterThanOrEqual, ServerApplication.GetDateNow()));
				Criterias.Add(new IDOpNestCollection(Criterias3, Concatinator.And, Concatinator.None));
				
				DBOperativeCollection Criterias4 = new DBOperativeCollection();
				Criterias4.Add(new IDOperativeByCommonID("CDR.Project", "FeeType.FeeLibraryTypeUsedFromDate", ComparisonOperator.IsNull, "null"));
				Criterias4.Add(new IDOperativeByCommonID("CDR.Project", "FeeType.FeeLibraryTypeUsedFromDate", ComparisonOperator.LessThanOrEqual, ServerApplication.GetDateNow()));
				Criterias.Add(new IDOpNestCollection(Criterias4, Concatinator.And, Concatinator.None));
				DBOperativeCollection Criterias5 = new DBOperativeCollection();
				Criterias5.Add(new IDOperativeByCommonID("CDR.Project", "FeeType.FeeLibraryTypeUsedToDate", ComparisonOperator.IsNull, "null"));
				Criterias5.Add(new IDOperativeByCommonID("CDR.Project", "FeeType.FeeLibraryTypeUsedToDate", ComparisonOperator.GreaterThanOrEqual, ServerApplication.GetDateNow()));
				Criterias.Add(new IDOpNestCollection(Criterias5, Concatinator.And, Concatinator.None));

				DBOperativeCollection SortColumns = new DBOperativeCollection();
				SortColumns.Add(new IDOperativeByCommonID("CDR.Project", "FeeType.FeeLibraryType.CalculationOrder"));
				SortColumns.Add(new IDOperativeByCommonID("CDR.Project", "FeeType.FeeLibraryType.IsSurcharge"));
				SortColumns.Add(new IDOperativeByCommonID("CDR.Project", "FeeType.FeeTypeKey"));

				DataSource dataSource = new DataSource();
				DataSetPager pager = null;
                SchemaLoader schemaLoader = ServerApplication.GetSchemaLoader(UserInfo.UsersDefaultProvider);
				CDBSchema schemaInfo = null;
				schemaLoader.GenerateSchemaByCommonID("CDR.Project", "FeeType", ref schemaInfo);
				schemaLoader.GenerateSchemaByCommonID("CDR.Project", "FeeType.FeeLibraryType", ref schemaInfo);
				dataSource.Init(schemaInfo, UserInfo.UsersDefaultProvider);
				result = dataSource.Select_AsSingleTable(FieldsList, Criterias, SortColumns, ref pager);

				if (result.IsSuccess)
				{
					int nNextKey = 0;
					ArrayList alFeesToAdd = new ArrayList();
					if (pager.Tables[0].Rows.Count > 0)
					{
						foreach (DataRow dataRow in pager.Tables[0].Rows)
						{
							int nFeeTypeKey = GetProvider().GetInt(dataRow[0]);
							result = AddFee(nFeeTypeKey, ref alFeesToAdd, ref nNextKey);
							if (result.HasFailed)
							{
								break;
							}
						}
						if (result.IsSuccess)
						{
							if (Application.Fees.Count > 0)
							{
								int nAppFeeKey = 2;
								foreach (IFee objFee in Application.Fees)
								{
									objFee.ApplicationFeeKey = nAppFeeKey++;
								}
							}
						}
					}
					else
					{
						result = Result.NoDataFound;
					}
				}
			}
			return result;
		}

		public Result EstimateFees(IEstimatedValuation objEstVal, bool bIgnoreState)
		{
			Result	result = Result.Success;
			string	sInitialState = "";

			result = objEstVal.LoadByKey();
			if (result.IsSuccess)
			{                
				// These assignments must come before AddEstimatedFees, which filters fee types on
				// ApplicationType.ApplicationTypeKey.
				ApplicationType = objEstVal.ApplicationType;
				BuildingArea = objEstVal.BuildingArea;
				CalculatedValuation = objEstVal.CalculatedValuation;
				DeclaredValuation = objEstVal.DeclaredValuation;
				// When bIgnoreState is true, the stateless overload is used. Otherwise fees are
				// added only when CheckInitialState reports an initial state that is neither empty
				// nor a single space. Without such a state, the LoadByKey result is returned and
				// no fees are added.
				if (bIgnoreState)
				{
					result += AddEstimatedFees();
				}
				else 
				{
					if (ApplicationType.CheckInitialState(out sInitialState) && sInitialState.Length > 0 && sInitialState.CompareTo(" ") != 0)
					{
						result += AddEstimatedFees(sInitialState);
					}
				}
			}
			return result;
		}

		/// <summary>
		/// Sets the three valuation figures to zero and empties Valuations. Fees that were already
		/// added are left in place, and the method always returns Success.
		/// </summary>
		public Result ClearEstimatedValuation()
		{
			Result result = Result.Success;
			DeclaredValuation = 0.0M;
			CalculatedValuation =  0.0M;
			BuildingArea =  0.0;
			Valuations.Clear();
			return result;
		}

		/// <summary>
		/// Fills conds with this application's planning conditions, then with those of its parents
		/// and associated planning applications. Each value is the position in which its key was
		/// first seen. processedApplications holds the parents already visited.
		/// </summary>
		public Result FindAllPlanningConditions(ref Hashtable conds, ref Hashtable processedApplications)
		{
			Result result = Result.Success;
			
			// Add each of the current application's conditions			
			string strKey;
			int n;
			
			foreach (IPlanningCondition planCond in this.PlanningConditions)
			{
				// For example, if conds starts empty and holds conditions 17 and 42, they become
				// "17PROJ" mapped to 1 and "42PROJ" mapped to 2. A key that is already present
				// keeps its first number.
				strKey = planCond.PlanningConditionKey.ToString() + "PROJ" ;
				if(!conds.ContainsKey(strKey))
				{
					n = conds.Count + 1;
					conds.Add(strKey, n);
				}
			}

			// Now go through each of its parent applications and get their conditions
			string key;
			foreach (IParentChildRelationship parentChildRel in this.ParentRelationships)
			{
				key = parentChildRel.ParentApplication.PrimaryKey.ToString() + "PROJ";
				// The parent is recorded before the recursive call, so a parent reached again
				// along another path is walked only once. Associated planning applications below
				// are recursed into without this check.
				if(!processedApplications.ContainsKey(key))
				{
					processedApplications.Add(key, true);
					result += parentChildRel.ParentApplication.FindAllPlanningConditions(ref conds, ref processedApplications);
				}
			}
			foreach (IPlanningProjectApplication projPlanApp in this.AssociatedPlanningApplications)
			{
				result += projPlanApp.PlanningApplication.FindAllPlanningConditions(ref conds, ref processedApplications);
			}
			
			return result;
		}

		/// <summary>
		/// Counts matching descendants. Project children are tested when prodFam is Project, and
		/// associated building applications are tested when it is Building. In each case both the
		/// application type and the process state code must match the like-patterns.
		/// </summary>
		public int CountChildrenForPlanningConditions(string apType, string procState, CDRProductFamily prodFam)
		{
			int retVal = 0;
			foreach (IParentChildRelationship childRel in ChildrenRelationships)
			{
				if (prodFam == CDRProductFamily.Project)
				{
					if (sqlLikeCompare(apType, childRel.ChildApplication.ApplicationType.ApplicationType) && sqlLikeCompare(procState, childRel.ChildApplication.ProcessState.Code))
						retVal++;
				}
				// The recursion runs whatever prodFam is, so matches deeper down are still counted
				// through children that did not match themselves.
				retVal += childRel.ChildApplication.CountChildrenForPlanningConditions(apType, procState, prodFam);
			}
			foreach (IProjectBuildingApplication projBuildApp in AssociatedBuildingApplications)
			{
				if (prodFam == CDRProductFamily.Building)
				{
					if (sqlLikeCompare(apType, projBuildApp.BuildingApplication.ApplicationType.ApplicationType) && sqlLikeCompare(procState, projBuildApp.BuildingApplication.ProcessState.Code))
						retVal++;
				}
				retVal += projBuildApp.BuildingApplication.CountChildrenForPlanningConditions(apType, procState, prodFam);
			}
			return retVal;
		}

		/// <summary>
		/// Compares strings case-insensitively in the manner of SQL LIKE, but only a leading or
		/// trailing % counts as a wildcard. For example, "%RES%" against "Residential" becomes
		/// "RES" contained in "RESIDENTIAL" and returns true.
		/// </summary>
		private bool sqlLikeCompare(string input, string testAgainst)
		{
			// Strip out SQL wildcards - - if that's all there is, then always delete
			string s = input.Replace("%", "");
			// A pattern made only of wildcards, such as "%" or "%%", matches any value.
			if (s.Length <= 0)
				return true;
			
			input = input.ToUpper();
			testAgainst = testAgainst.ToUpper();
			// A % anywhere else in the pattern is compared as a literal character.
			bool bPercentAtStart = input.StartsWith("%");
			bool bPercentAtEnd = input.EndsWith("%");
			if (bPercentAtStart)
				input = input.Substring(1);
			if (bPercentAtEnd)
				input = input.Substring(0, input.Length - 1);

			// Now do the actual compare
			if (bPercentAtStart)
				if (bPercentAtEnd)
					return (testAgainst.IndexOf(input) != -1);
			// A pattern with only a leading % falls through the nested test above and reaches this
			// line as a suffix match.
			if (bPercentAtStart)
				return testAgainst.EndsWith(input);
			if (bPercentAtEnd)
				return testAgainst.StartsWith(input);
			else
				return testAgainst.Equals(input);
		}

		/// <summary>
		/// Deletes this application's inherited planning conditions whose keys are in
		/// PlanCondTypesToDelete, but only when exactly one parent source supplies the key. It then
		/// commits and passes the remaining keys on to its children. The int values in
		/// PlanCondTypesToDelete act as starting counts.
		/// </summary>
		public Result DeleteInheritedPlanningConditions(Hashtable PlanCondTypesToDelete, CDRProductFamily ParentCDRType, int nParentApplicationKey)
		{
			Result result = Result.Success;
			// Each time you delete this, it calls a reprocess inherited conditions, which re-processes its parents - - so
			// we need to keep track of what we've deleted for this iteration through the process.
			int NumDeleted = 0;
			// The clone keeps the increments made below out of the caller's table. Each increment
			// replaces its boxed int rather than changing a shared object.
			Hashtable ph1 = new Hashtable();
			ph1 = (Hashtable)PlanCondTypesToDelete.Clone();
			// ph2 is shared by every FindAllPlanningConditionTypes call below, and later this
			// application's own entry is read from it as a Hashtable.
			Hashtable ph2 = new Hashtable();
			// If LoadByKey fails, all other work is skipped and its result is returned.
			result = LoadByKey();
			if (result.IsSuccess)
			{
				// An empty input set starts no transaction and deletes nothing.
				if (PlanCondTypesToDelete.Count > 0)
				{
					result = BeginTransaction("DeleteInheritedPlanConds");
					if (result.IsSuccess)
					{
						try
						{
							// First go through the immediate parent
							if (result.IsSuccess)
							{
								foreach (IParentChildRelationship parentChildRel in ParentRelationships)
								{
									Hashtable parentConds = new Hashtable();
									if (parentConds != null && ph2 != null)
									{
										// parentConds is new for each parent while ph2 is shared,
										// so a key reached through two parents is counted twice.
										result += parentChildRel.ParentApplication.FindAllPlanningConditionTypes(ref parentConds, ref ph2);
										foreach (object o in parentConds.Keys)
										{
											if (o is String && ph1.ContainsKey(o))
											{
												// For example, a key that starts at 0 and is
												// supplied by one parent reaches 1 and can be
												// deleted. If two parents supply it, it reaches 2
												// and is kept.
												ph1[o] = (int)ph1[o] + 1;
											}
										}
									}
								}

								// Now go through AssociatedPlanningApplication
								foreach (IPlanningProjectApplication planProjApp in this.AssociatedPlanningApplications)
								{
									Hashtable parentConds = new Hashtable();
									if (parentConds != null && ph2 != null)
									{
										result += planProjApp.PlanningApplication.FindAllPlanningConditionTypes(ref parentConds, ref ph2);
										foreach (object o in parentConds.Keys)
										{
											if (o is String && ph1.ContainsKey(o))
											{
												ph1[o] = (int)ph1[o] + 1;
											}
										}
									}
								}
							}
						
							// Now for those that only have a single parent relationship, we can delete them. We'll call the
							// savePlanningConditions on this application and send the new list.
							// We don't want to delete any children conditions.
							// We could, however, delete the conditions of each child
							// children process only if they're directly inherited TO - - AND ONLY IF the deleting conditions don't exist
							// on the uppermost
							
							//ph1 is the just the number of relationships
							//AND ph2 is the hashtable we've loaded locally

							Hashtable ChildrenPlanCondTypesToDelete = new Hashtable();
							// The set for the children starts out complete. It loses each key
							// whose condition is kept here, while keys that match no condition on
							// this application stay in it.
							ChildrenPlanCondTypesToDelete = (Hashtable)PlanCondTypesToDelete.Clone();
							{
								if (result.IsSuccess)
								{
									Hashtable parentCopy = new Hashtable();
									string PA = PrimaryKey.ToString() + "PROJ" ;
									if (ph2.ContainsKey(PA) && ph2[PA] != null)
										parentCopy = (Hashtable)ph2[PA];

									foreach(IPlanningCondition planCond in PlanningConditions)
									{
										if (!result.IsSuccess)
											break;
										// The key joins the type key and the title. For example,
										// type 12 titled "Fencing" gives "12Fencing", which must
										// match the key format used in PlanCondTypesToDelete.
										string key = planCond.PlanningConditionType.PlanningConditionTypeKey.ToString() + planCond.ConditionTitle;
										if (ph1.ContainsKey(key) && (int)ph1[key] == 1 && planCond.IsInheritedCondition)
										{
											result += planCond.Delete();
											if (result.IsSuccess)
											{
												if (parentCopy.ContainsKey(key))
													parentCopy.Remove(key);
												NumDeleted++;
											}
										}
										else
									    {
											// A key kept here leaves the set for the children, so
											// children keep their inherited copies of types that
											// this application still holds.
											if (ChildrenPlanCondTypesToDelete.ContainsKey(key))
												ChildrenPlanCondTypesToDelete.Remove(key);
										}
									}
									if (result.IsSuccess)
									{
										ph2[PA] = parentCopy;
									}
								}

								if (result.IsSuccess)
								{
									// ProcessNextState runs only after a successful commit and
									// only when at least one condition was deleted.
									result = CommitTransaction("DeleteInheritedPlanConds");
									if (result.IsSuccess) 
									{
										if (NumDeleted > 0)
											result += ProcessNextState();
									}
								}
								else 
								{
									result += RollBackTransaction("DeleteInheritedPlanConds");
								}

								// IF we've created hashtable of children planning types to delete... delete them where necesary
								if (result.IsSuccess && ChildrenPlanCondTypesToDelete.Count > 0)
								{
									// Process application children (but not associated building applications)
									foreach (IParentChildRelationship childRel in ChildrenRelationships)
									{
										// The children are processed after this transaction has
										// finished, each through its own call. Each child receives
										// the pruned key set, with this application given as a
										// Project parent.
										result += childRel.ChildApplication.DeleteInheritedPlanningConditions(ChildrenPlanCondTypesToDelete, CDRProductFamily.Project, this.ProjectApplicationKey);
									}
									// Process building applications (They seem to handle things at the individual planning condition level)
									if (result.IsSuccess)
									{
										// Associated building applications are processed only if
										// every project child succeeded.
										foreach (IProjectBuildingApplication projBuildApp in AssociatedBuildingApplications)
										{
											result += projBuildApp.BuildingApplication.DeleteInheritedPlanningConditions(ChildrenPlanCondTypesToDelete, CDRProductFamily.Project, this.ProjectApplicationKey);
										}
									}
								}
							}
						}
						catch(Exception e)
						{
							// The exception message is wrapped in an error result, and a rollback
							// is then attempted.
							result = new Result(3592990L, ResultSeverity.Error, e.Message, e);
							result += RollBackTransaction("DeleteInheritedPlanConds");
						}
					}
				}
			}

			return result;
		}
	}
}
