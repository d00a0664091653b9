/*
 * Manages one application process state record together with the records that hang off it.
 * AddConstraints loads sixteen localized names and builds one constraint component per name, each
 * linked back to this state, set to Cannot, given a control type chosen by its position, and added
 * to the Constraints collection. SkipCheckChildrenFlag, set before that call, decides whether each
 * new constraint gets the SkipCheckChildren batch flag. Add and Update wrap the inherited
 * AddInternal and UpdateInternal in a named transaction, committing on success and rolling back on
 * failure or exception. Delete, in one named transaction, removes dependent records in a fixed
 * order (fee types, application detail types, inspection types, review types, license groups,
 * condition types, status checks, constraints) and then the state itself, stopping at the first
 * failure.
 */
using System;
using System.Collections;

using Welririx.Core;

using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
   /// ------------------------------------------------------------------------
   /// <summary>
   /// This is the Application Process State component.
   /// </summary>
   /// ------------------------------------------------------------------------
   [Serializable]
	public class ApplicationProcessState : Welririx.CDR.Project.ApplicationProcessStateBase,
		Welririx.CDR.Project.IApplicationProcessState
	{
      /// <summary>
      /// Backing field for SkipCheckChildrenFlag; it starts false, so constraints made by
      /// AddConstraints get no batch flag unless a caller sets the property first.
      /// </summary>
      bool m_bSkipCheckChildrenFlag = false;

      /// ----------------------------------------------------------------------
      /// <summary>
      /// Initializes the new instance fo the ApplicationProcessState class.
      /// </ ----------------------------------------------------------------------
      public ApplicationProcessState( 
         System.Runtime.Serialization.SerializationInfo info, 
         System.Runtime.Serialization.StreamingContext context 
         ) : base( info, context )
      {
      }

      /// ----------------------------------------------------------------------
      /// <summary>
      /// Initializes the new instance fo the ApplicationProcessState class.
      /// </ ----------------------------------------------------------------------
      public ApplicationProcessState()
      {
      }

      /// ----------------------------------------------------------------------
      /// <summary>
      /// Boolean flag to determine whether to skip checking for reference
      /// components when performing validation.
      /// </ ----------------------------------------------------------------------
      public bool SkipCheckChildrenFlag
      {
         get { return m_bSkipCheckChildrenFlag; }
         // Plain setter with no checks; the value is read inside AddConstraints' loop, once for
         // each new constraint, so it only affects constraints created after it is set.
         set { m_bSkipCheckChildrenFlag = value; }
      }

      /// ----------------------------------------------------------------------
      /// <summary>
      /// Adds the default constraints to the process state.
      /// </ ----------------------------------------------------------------------
      public Result AddConstraints()
      {
         // Starts as success and folds in each LoadLocalString outcome with +=, so one failed
         // lookup makes res fail and then no constraint is created at all.
         Result res = Result.Success;

         // One slot per default constraint; the index i ties each loaded name to the control type
         // picked in the switch, so the name loaded for "WorkType" in slot 4 pairs with case 4.
         string[] names = new string[ 16 ];
         res += LoadLocalString( ref names[ 0 ], "PrimarySite" );
         res += LoadLocalString( ref names[ 1 ], "AssociatedSites" );
         res += LoadLocalString( ref names[ 2 ], "DeclaredValuation" );
         res += LoadLocalString( ref names[ 3 ], "CalculatedValuation" );
         res += LoadLocalString( ref names[ 4 ], "WorkType" );
         res += LoadLocalString( ref names[ 5 ], "OccupancyType" );
         res += LoadLocalString( ref names[ 6 ], "ProjectPhaseName" );
         res += LoadLocalString( ref names[ 7 ], "Phase" );
         res += LoadLocalString( ref names[ 8 ], "Subdivision" );
         res += LoadLocalString( ref names[ 9 ], "SizeArea" );
         res += LoadLocalString( ref names[ 10 ], "SizeDescription" );
         res += LoadLocalString( ref names[ 11 ], "DescriptionOfProject" );
         res += LoadLocalString( ref names[ 12 ], "Priority" );
         res += LoadLocalString( ref names[ 13 ], "Plans" );
         res += LoadLocalString( ref names[ 14 ], "Pages" );
         res += LoadLocalString( ref names[ 15 ], "Applicants" );

         // Constraints are built only when every name loaded; otherwise the combined load failure
         // is returned and the Constraints collection is untouched.
         if( res.IsSuccess )
         {
            // The bound 16 matches the array length and the switch cases 0 to 15, so adding a
            // default constraint means changing all three together.
            for( int i = 0; i < 16; ++i )
            {
               // Each constraint is a new component created through ServerApplication for the
               // current UserInfo and cast to IConstraint.
               IConstraint constraint = ( IConstraint ) ServerApplication.NewComponent( 
                  "Welririx.CDR.Project.Constraint",
                  UserInfo );

               
               // BatchFlags is assigned only when the flag is true; otherwise the component keeps
               // whatever value NewComponent gave it.
               if(SkipCheckChildrenFlag == true)
                  constraint.BatchFlags = ComponentBatchFlags.SkipCheckChildren ;

               // A null component is passed over without an error: nothing is added for that index
               // and res is unchanged, so the method can report success with fewer than sixteen
               // constraints.
               if( constraint != null )
               {
                  // Position decides the control type, and the enum names are not consecutive: i =
                  // 4 gives SubType6, i = 6 gives SubType18 and i = 12 gives SubType10, so
                  // reordering the cases would pair names with different types.
                  switch( i)
                  {
                     case 0:
                        constraint.ConstraintControlType = CDRConstraintControlEnum.SubType1;
                        break;
                     case 1:
                        constraint.ConstraintControlType = CDRConstraintControlEnum.SubType2;
                        break;
                     case 2:
                        constraint.ConstraintControlType = CDRConstraintControlEnum.SubType3;
                        break;
                     case 3:
                        constraint.ConstraintControlType = CDRConstraintControlEnum.SubType4;
                        break;
                     case 4:
                        constraint.ConstraintControlType = CDRConstraintControlEnum.SubType6;
                        break;
                     case 5:
                        constraint.ConstraintControlType = CDRConstraintControlEnum.SubType7;
                        break;
                     case 6:
                        constraint.ConstraintControlType = CDRConstraintControlEnum.SubType18;
                        break;
                     case 7:
                        constraint.ConstraintControlType = CDRConstraintControlEnum.SubType19;
                        break;
                     case 8:
                        constraint.ConstraintControlType = CDRConstraintControlEnum.SubType20;
                        break;
                     case 9:
                        constraint.ConstraintControlType = CDRConstraintControlEnum.SubType22;
                        break;
                     case 10:
                        constraint.ConstraintControlType = CDRConstraintControlEnum.SubType23;
                        break;
                     case 11:
                        constraint.ConstraintControlType = CDRConstraintControlEnum.SubType24;
                        break;
                     case 12:
                        constraint.ConstraintControlType = CDRConstraintControlEnum.SubType10;
                        break;
                     case 13:
                        constraint.ConstraintControlType = CDRConstraintControlEnum.SubType11;
                        break;
                     case 14:
                        constraint.ConstraintControlType = CDRConstraintControlEnum.SubType12;
                        break;
                     case 15:
                        constraint.ConstraintControlType = CDRConstraintControlEnum.SubType15;
                        break;
                  }

                  // Each constraint points back to this state as its milestone, has no application
                  // type key and starts as Cannot, so the sixteen defaults differ only in name and
                  // control type.
                  constraint.Milestone = this;
                  constraint.ApplicationTypeKey = null;
                  constraint.Setting = CDRConstraintsEnum.Cannot;
                  constraint.ConstraintName = names[ i ];

                  // Add results are combined into res rather than checked, so a failed add does
                  // not stop the loop; the remaining constraints are still added and the caller
                  // sees the combined result.
                  res += Constraints.Add( constraint );
               }
            }
         }

         // Returns the accumulated result of all name loads and all collection adds.
         return res;
      }

      //---------------------------------------------------------------------
      /// <summary>
      /// Add the application process state reference file
      /// </summary>
      /// 
      /// ----------------------------------------------------------------------
      public override Result Add()
      {
         // The Success value is replaced at once by BeginTransaction's outcome; if the transaction
         // cannot start, that failure is returned and AddInternal is never called.
         Result result = Result.Success;

         // The same name, AddApplProcState, is passed to begin, commit and rollback.
         result = BeginTransaction( "AddApplProcState" );

         if( result.IsSuccess )
         {
            try
            {
               // AddInternal does the actual insert while the transaction is open.
               result = AddInternal();

               if( result.IsSuccess )
               {
                  // On success the result is replaced by the commit outcome, so a failed commit is
                  // what the caller sees even though AddInternal succeeded.
                  result = CommitTransaction( "AddApplProcState" );
               }
               else
               {
                  // On failure the rollback outcome is appended to AddInternal's result rather
                  // than replacing it, so the original error stays in the returned Result.
                  result += RollBackTransaction( "AddApplProcState" );
               }
            }
            catch( Exception e )
            {
               // An exception from AddInternal or the commit leads to a rollback plus a
               // DATABASE_ADD_ERROR result carrying the exception, so the caller gets the failure
               // as a Result.
               result += RollBackTransaction( "AddApplProcState" );
               result += new Result( (long) CoreError.DATABASE_ADD_ERROR, ResultSeverity.Error, e );
            }
         }

         return result;
      }

      //---------------------------------------------------------------------
      /// <summary>
      /// Update the application process state reference file
      /// </summary>
      /// 
      /// ----------------------------------------------------------------------
      public override Result Update()
      {
         Result result = Result.Success;

         // Same begin, work, commit-or-rollback pattern as Add, under the name
         // UpdateApplProcState.
         result = BeginTransaction( "UpdateApplProcState" );

         if( result.IsSuccess )
         {
            try
            {
               // UpdateInternal does the actual write while the transaction is open; its failure
               // keeps its own result and gets the rollback outcome appended.
               result = UpdateInternal();

               if( result.IsSuccess )
               {
                  result = CommitTransaction( "UpdateApplProcState" );
               }
               else
               {
                  result += RollBackTransaction( "UpdateApplProcState" );
               }
            }
            catch( Exception e )
            {
               result += RollBackTransaction( "UpdateApplProcState" );
               // Exceptions are reported as DATABASE_UPDATE_ERROR with the exception attached,
               // after the rollback.
               result += new Result( (long) CoreError.DATABASE_UPDATE_ERROR, ResultSeverity.Error, e );
            }
         }

         return result;
      }

      //---------------------------------------------------------------------
      /// <summary>
      /// Delete the application process state reference file
      /// </summary>
      /// 
      /// ----------------------------------------------------------------------
      public override Result Delete()
      {
         Result result = Result.Success;

         // Every child deletion below and the final DeleteInternal run between this begin and the
         // single commit or rollback at the end.
         result = BeginTransaction( "DeleteApplProcState" );

         if( result.IsSuccess )
         {
            try
            {
               //First delete the Fees associated with the process state.
               IFeeTypeCollection iFeeTypeCol = ( IFeeTypeCollection ) ServerApplication.NewComponent( 
                  "Welririx.CDR.Project.FeeTypeCollection", null, UserInfo );
               
               // Each child step follows one pattern: create a collection, filter it by this
               // state's ProcessStateKey, load it, then delete each member. A null collection
               // skips the step and leaves result as it was.
               if( iFeeTypeCol != null )
               {
                  iFeeTypeCol.AddOnProcessState = this.ProcessStateKey;
                  // result is overwritten by Load, not combined; a failed load ends this step and,
                  // through the IsSuccess checks, skips every later step and DeleteInternal.
                  result = iFeeTypeCol.Load();

                  if (result.IsSuccess)
                  {
                     foreach (IFeeType oComp in (IEnumerable)iFeeTypeCol)
                     {
                        if (oComp.Delete().HasFailed)
                        {
                           // The first failed fee type delete replaces result with a fatal result
                           // carrying a fixed code and message, and break leaves the loop, so
                           // later members are not tried and the Result returned by Delete itself
                           // is not kept.
                           result = new Result(3606997,
                                               ResultSeverity.Fatal,
                                               "An error occurred during PROJFEETYPE delete");
                           break;
                        }
                     }
                  }
               }
               
               //Second delete the Application Detail Types associated with the process.
               if( result.IsSuccess )
               {
                  // Reached only if the fee type step left result successful; detail types are
                  // removed through DeleteApplicationDetailType rather than Delete.
                  IApplicationDetailTypeCollection iApplDetTypeCol = ( IApplicationDetailTypeCollection ) ServerApplication.NewComponent( 
                     "Welririx.CDR.Project.ApplicationDetailTypeCollection", null, UserInfo );
               
                  if( iApplDetTypeCol != null )
                  {
                     iApplDetTypeCol.AddOnProcessState = this.ProcessStateKey;
                     result = iApplDetTypeCol.Load();
                     if (result.IsSuccess)
                     {
                        foreach (IApplicationDetailType oComp in (IEnumerable)iApplDetTypeCol)
                        {
                           if (oComp.DeleteApplicationDetailType().HasFailed)
                           {
                              result = new Result(3837997,
                                                  ResultSeverity.Fatal,
                                                  "An error occurred during PROJAPPLDETAILTYPE delete");
                              break;
                           }
                        }
                     }
                  }
               }

               //Third delete the Inspection Types associated with the process state.
               if( result.IsSuccess )
               {
                  // Inspection types, same pattern, reached only when both earlier steps
                  // succeeded.
                  IInspectionTypeCollection iInspTypeCol = ( IInspectionTypeCollection ) ServerApplication.NewComponent( 
                     "Welririx.CDR.Project.InspectionTypeCollection", null, UserInfo );
               
                  if( iInspTypeCol != null )
                  {
                     iInspTypeCol.AddOnProcessState = this.ProcessStateKey;
                     // Load again replaces result, so an earlier success is not what decides the
                     // later steps; this load's outcome does.
                     result = iInspTypeCol.Load();
                     if( result.IsSuccess == true )
                     {
                        foreach (IInspectionType oComp in (IEnumerable)iInspTypeCol)
                        {
                           if (oComp.Delete().HasFailed)
                           {
                              result = new Result(3609997,
                                                  ResultSeverity.Fatal,
                                                  "An error occurred during PROJINSPTYPE delete");
                              break;
                           }
                        }
                     }
                  }
               }               

               //Fourth delete the Review Types associated with the process state.
               if( result.IsSuccess )
               {
                  // Review types, same pattern and the same rule of stopping at the first failed
                  // delete with a fixed fatal code.
                  IReviewTypeCollection iReviewTypeCol = ( IReviewTypeCollection ) ServerApplication.NewComponent( 
                     "Welririx.CDR.Project.ReviewTypeCollection", null, UserInfo );
               
                  if( iReviewTypeCol != null )
                  {
                     iReviewTypeCol.AddOnProcessState = this.ProcessStateKey;
                     result = iReviewTypeCol.Load();

                     if (result.IsSuccess)
                     {
                        foreach (IReviewType oComp in (IEnumerable)iReviewTypeCol)
                        {
                           if (oComp.Delete().HasFailed)
                           {
                              result = new Result(3625999,
                                                  ResultSeverity.Fatal,
                                                  "An error occurred during PROJREVIEWTYPE delete");
                              break;
                           }
                        }
                     }
                  }
               }
               
               //Fifth delete the Licensing Rights Associated with the process state.
               if( result.IsSuccess )
               {
                  // License groups, same pattern, filtered through AddOnProcessState like the
                  // steps before it.
                  ILicenseGroupCollection iLicGroupCol = ( ILicenseGroupCollection ) ServerApplication.NewComponent( 
                     "Welririx.CDR.Project.LicenseGroupCollection", null, UserInfo );
               
                  if( iLicGroupCol != null )
                  {
                     iLicGroupCol.AddOnProcessState = this.ProcessStateKey;
                     result = iLicGroupCol.Load();

                     if( result.IsSuccess == true )
                     {
                        foreach (ILicenseGroup oComp in (IEnumerable)iLicGroupCol)
                        {
                           if (oComp.Delete().HasFailed)
                           {
                              result = new Result(3769997,
                                                  ResultSeverity.Fatal,
                                                  "An error occurred during PROJLICGRP delete");
                              break;
                           }
                        }
                     }
                  }
               }

               //Sixth Delete the Condition Types Associated with the process state.
               if( result.IsSuccess )
               {
                  // Condition types, the last step that filters through AddOnProcessState.
                  IConditionTypeCollection iCondTypeCol = ( IConditionTypeCollection ) ServerApplication.NewComponent( 
                     "Welririx.CDR.Project.ConditionTypeCollection", null, UserInfo );
               
                  if( iCondTypeCol != null )
                  {
                     iCondTypeCol.AddOnProcessState = this.ProcessStateKey;
                     result = iCondTypeCol.Load();

                     if( result.IsSuccess == true )
                     {
                        foreach (IConditionType oComp in (IEnumerable)iCondTypeCol)
                        {
                           if (oComp.Delete().HasFailed)
                           {
                              result = new Result(3600997,
                                                  ResultSeverity.Fatal,
                                                  "An error occurred during PROJCONDTYPE delete");
                              break;
                           }
                        }
                     }
                  }
               }
               
               //Delete the process state status check IDs associated with
               //the process state.
               if( result.IsSuccess )
               {
                  // Status checks are filtered through the ProcessState property instead of
                  // AddOnProcessState, still with ProcessStateKey.
                  IProcessStateStatusCheckCollection iProcStateChkCol = ( IProcessStateStatusCheckCollection ) ServerApplication.NewComponent( 
                     "Welririx.CDR.Project.ProcessStateStatusCheckCollection", null, UserInfo );
               
                  if( iProcStateChkCol != null )
                  {
                     iProcStateChkCol.ProcessState = this.ProcessStateKey;
                     result = iProcStateChkCol.Load();
                     if (result.IsSuccess)
                     {
                        foreach (IProcessStateStatusCheck oComp in (IEnumerable)iProcStateChkCol)
                        {
                           if (oComp.Delete().HasFailed)
                           {
                              result = new Result(3617997,
                                                  ResultSeverity.Fatal,
                                                  "An error occurred during PROJPROCSTATECHECK delete");
                              break;
                           }
                        }
                     }
                  }
               }
               
               //Next we need to delete the constraints that have been
               //added to the process state
               if( result.IsSuccess )
               {
                  // The constraint collection is created without the null middle argument used for
                  // the other collections, and is filtered by Milestone, the same link
                  // AddConstraints sets on each constraint.
                  IConstraintCollection iConstraintCol = ( IConstraintCollection ) ServerApplication.NewComponent( 
                     "Welririx.CDR.Project.ConstraintCollection", UserInfo );
               
                  if( iConstraintCol != null )
                  {
                     iConstraintCol.Milestone = this.ProcessStateKey;
                     result = iConstraintCol.Load();
                     // Only this step also checks IsNoDataFound: when Load reports no data the
                     // loop is skipped and that Load result is what the IsSuccess check before
                     // DeleteInternal sees.
                     if( result.IsSuccess && !result.IsNoDataFound)
                     {
                        foreach (IConstraint oComp in (IEnumerable)iConstraintCol)
                        {
                           if (oComp.Delete().HasFailed)
                           {
                              // As in the earlier steps, the first failed constraint delete
                              // replaces result with a fixed fatal code and ends the loop.
                              result = new Result(7432999,
                                                  ResultSeverity.Fatal,
                                                  "An error occurred during PROJCONSTRAINT delete");
                              break;
                           }
                        }
                     }
                  }      
               }

               //Now lets actually delete the process state.
               if( result.IsSuccess )
               {
                  // The state record itself is removed last, after all its dependents, and its
                  // outcome is added to the accumulated result.
                  result += DeleteInternal();
               }

               if( result.IsSuccess )
               {
                  // Commit happens only when every step succeeded, and its outcome replaces the
                  // result.
                  result = CommitTransaction( "DeleteApplProcState" );
               }
               else
               {
                  // After any failure the rollback outcome is appended, so the fatal child-delete
                  // result stays in what the caller receives.
                  result += RollBackTransaction( "DeleteApplProcState" );
               }
            }
            catch( Exception e )
            {
               result += RollBackTransaction( "DeleteApplProcState" );
               // Exceptions from any step or the commit are reported as DATABASE_DELETE_ERROR with
               // the exception attached, after the rollback.
               result += new Result( (long) CoreError.DATABASE_DELETE_ERROR, ResultSeverity.Error, e );
            }
         }

         return result;
      }
   }
}
