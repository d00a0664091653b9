/*
 * Holds the business logic for one project inspection assignment row, with batch operations and
 * lookup checks added on top of the base class's single-row load and save. Add, Update and Delete
 * each wrap the base's internal call in a named transaction that commits on success and rolls back
 * on a failed result or an exception. The batch methods reuse this one instance for every key:
 * they Clear, set AssignmentKey, LoadByKey, then change and save, all inside one outer transaction
 * that is rolled back if any step fails. The two check methods return their answer through an out
 * flag that starts true and turns false only after a query succeeds with no rows.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;



namespace Welririx.CDR.Project
{
	#region ProjectInspectionAssignment

	/// <summary>
	/// ProjectInspectionAssignment Component
	/// <para>Description: Project Inspection Assignment business server component</para>
	/// </summary>
	[Serializable()]
	
	public class ProjectInspectionAssignment : ProjectInspectionAssignmentBase, IProjectInspectionAssignment   //ProjectInspectionAssignment.cs
	{
		#region Constructor
		/// <summary>
		/// ProjectInspectionAssignment's Constructor
		/// </summary>		
		public ProjectInspectionAssignment(SerializationInfo info, StreamingContext context) : base (info, context) {}

		/// <summary>
		/// ProjectInspectionAssignment's Constructor
		/// </summary>		
		public ProjectInspectionAssignment() {}
		#endregion

		#region Public Business Methods

		/// <summary>
		/// Add ProjectInspectionAssignment - This method has been deprecated, use the Add method
		/// </summary>
		/// <returns></returns>		
		[Obsolete("This method has been deprecated, use the Add method")]
		public Result AddInspectionAssignment()
		{
			// This obsolete wrapper returns whatever Add returns, so the initial Success is always
			// replaced.
			Result r = Result.Success;

			r = this.Add();

			return r;
		}

		/// <summary>
		/// Update ProjectInspectionAssignment - This method has been deprecated, use the Update method
		/// </summary>
		/// <returns></returns>		
		[Obsolete("This method has been deprecated, use the Update method")]
		public Result UpdateInspectionAssignment()
		{
			Result r = Result.Success;

			r = this.Update();

			return r;
		}

		/// <summary>
		/// Delete ProjectInspectionAssignment
		/// </summary>
		/// <returns></returns>	
		public Result DeleteInspectionAssignment()
		{
			Result r = Result.Success;

			// Delete skips the database call when AssignmentKey is not positive, so on a fresh
			// instance this returns success without removing anything.
			r = this.Delete();

			return r;
		}
		
		/// <summary>
		/// Delete the assignments of the keys
		/// </summary>
		/// <returns></returns>
		public Result DeleteAssignmentByKey(ArrayList oToBeDeletedList)
		{
			Result r = Result.Success;

			// One outer transaction covers the whole list, and Delete opens its own named
			// transaction inside it for each row.
			r = this.BeginTransaction("DeleteProjInspAssgns");
			if (r.IsSuccess) 
			{
				try
				{				
					// An empty list runs no iterations and commits at once with a success result.
					foreach(Object obj in oToBeDeletedList)
					{
						// The same instance is reused for every key, so it is cleared before each
						// load.
						r = this.Clear();	
						if (r.IsSuccess) 
						{
							this.AssignmentKey = Converter.CastToInt(obj);

							r = this.LoadByKey();	
							// A key with no matching row is skipped rather than treated as an
							// error, and the loop goes on to the next key.
							if (r.IsSuccess && !r.IsNoDataFound) 
							{
								r = this.Delete();	
							}

							// The first failed load or delete stops the loop and leaves r failed,
							// so the outer transaction is rolled back below.
							if (r.HasFailed) 
							{
								break;
							}					
						}
					}
					
					if (r.IsSuccess) 
					{
						r = this.CommitTransaction("DeleteProjInspAssgns");
					}
					else 
					{
						r += this.RollBackTransaction("DeleteProjInspAssgns");
					}
				}
				catch (Exception e) 
				{
					// An exception rolls back the batch and adds a fatal result that carries the
					// exception message.
					r += this.RollBackTransaction("DeleteProjInspAssgns");
					r += new Result(4032999L, ResultSeverity.Fatal, e.Message, e);
				}
			}

			return r;
		}

		/// <summary>
		/// Management Only- Reassign the inspector for a list of assignment
		/// </summary>
		/// <returns></returns>		
		public Result ReassignInspector(ArrayList oAssignmentKeyList, string sNewInspector)
		{
			Result r = Result.Success;

			// This follows the same per-key pattern as DeleteAssignmentByKey, but saves each row
			// instead of removing it.
			r = this.BeginTransaction("ReassignInspector");
			if (r.IsSuccess) 
			{
				try
				{				
					foreach(Object obj in oAssignmentKeyList)
					{
						r = this.Clear();	
						if (r.IsSuccess) 
						{
							this.AssignmentKey = Converter.CastToInt(obj);

							r = this.LoadByKey();	
							if (r.IsSuccess && !r.IsNoDataFound) 
							{
								// Only the inspector's employee id changes; Update saves it in its
								// own nested transaction, and a failure breaks out of the loop and
								// rolls back the batch.
								this.Inspector.EmployeeID = sNewInspector;
								r = this.Update();
							}

							if (r.HasFailed) 
							{
								break;
							}					
						}
					}
					
					if (r.IsSuccess) 
					{
						r = this.CommitTransaction("ReassignInspector");
					}
					else 
					{
						r += this.RollBackTransaction("ReassignInspector");
					}
				}
				catch (Exception e) 
				{
					r += this.RollBackTransaction("ReassignInspector");
					r += new Result(4032998L, ResultSeverity.Fatal, e.Message, e);
				}
			}

			return r;
		}


		/// <summary>
		/// Public Works Only- Reassign the area for a list of assignment
		/// </summary>
		/// <returns></returns>		
		public Result ReassignArea(ArrayList oAssignmentKeyList, string sArea)
		{
			Result r = Result.Success;

			r = this.BeginTransaction("ReassignArea");
			if (r.IsSuccess) 
			{
				try
				{				
					foreach(Object obj in oAssignmentKeyList)
					{
						r = this.Clear();	
						if (r.IsSuccess) 
						{
							this.AssignmentKey = Converter.CastToInt(obj);

							r = this.LoadByKey();	
							if (r.IsSuccess && !r.IsNoDataFound) 
							{
								// Every loaded row gets the same area; for example, keys {3, 8}
								// with area "North" give two updates, and if the update for key 8
								// fails, the batch transaction is rolled back.
								this.AssignmentArea = sArea;
								r = this.Update();
							}

							if (r.HasFailed) 
							{
								break;
							}					
						}
					}
					
					if (r.IsSuccess) 
					{
						r = this.CommitTransaction("ReassignArea");
					}
					else 
					{
						r += this.RollBackTransaction("ReassignArea");
					}
				}
				catch (Exception e) 
				{
					r += this.RollBackTransaction("ReassignArea");
					r += new Result(4032998L, ResultSeverity.Fatal, e.Message, e);
				}
			}

			return r;
		}


		/// <summary>
		/// Check whether the combination of inspection type and assignment group and area is used
		/// </summary>
		/// <param name="nInspTypeKey">Inspection Type Key</param>
		/// <param name="nAssignKey">Assignment Key</param>
		/// <param name="sAssignmentGroup">Assignment Group</param>
		/// <param name="sAssignmentArea">Assignment Area</param>
        /// <param name="bInspectorFound">Inspector Found</param> 
		/// <returns></returns>
		public Result CheckAssignmentArea(int nInspTypeKey, int nAssignKey, string sAssignmentGroup, string sAssignmentArea, out bool bInspectorFound)
		{
            Result r = Result.Success;
            // The flag starts true, so any failure or exception reports the combination as in use;
            // only a successful query that returns no rows clears it.
            bInspectorFound = true;

            try
            { 
                // select from PROJINSPASSIGNMENT
                DBOperativeCollection colSelect = new DBOperativeCollection();                
                // Only the key column is selected, because only the number of rows matters.
                colSelect.Add(new IDOperativeByCommonID("CDR.Project", "ProjectInspectionAssignment.AssignmentKey")); 

                DBOperativeCollection colWhere = new DBOperativeCollection();                  
                // These three equality filters together define the combination being checked.
                colWhere.Add(new IDOperativeByCommonID("CDR.Project", "ProjectInspectionAssignment.InspectionType.InspectionTypeKey", ComparisonOperator.Equal, nInspTypeKey));  
                colWhere.Add(new IDOperativeByCommonID("CDR.Project", "ProjectInspectionAssignment.AssignmentGroup.AssignmentGroup", ComparisonOperator.Equal, sAssignmentGroup));  
                colWhere.Add(new IDOperativeByCommonID("CDR.Project", "ProjectInspectionAssignment.AssignmentArea", ComparisonOperator.Equal, sAssignmentArea));  

                // When an existing assignment is edited, its own row is excluded; for example,
                // checking with key 17 ignores row 17 and finds only other rows with the same
                // type, group and area.
                if (nAssignKey > 0)     // when edit, ignore this inspector 
                    colWhere.Add(new IDOperativeByCommonID("CDR.Project", "ProjectInspectionAssignment.AssignmentKey", ComparisonOperator.NotEqual, nAssignKey)); 
                
                DataSource ds = new DataSource();
                DataSetPager pager = null;
                SchemaLoader schmaLoader = ServerApplication.GetSchemaLoader(UserInfo.UsersDefaultProvider);
                CDBSchema oSchema = null;

                // The schema must include the joined AssignmentGroup and InspectionType entities,
                // because the filters use paths through them; each step runs only if the one
                // before it succeeded.
                r = schmaLoader.GenerateSchemaByCommonID("CDR.Project", "ProjectInspectionAssignment", ref oSchema);
                if (r.IsSuccess)
                    r = schmaLoader.AddToSchemaByCommonID("CDR.Project", "ProjectInspectionAssignment.AssignmentGroup", ref oSchema);
                if (r.IsSuccess)
                    r = schmaLoader.AddToSchemaByCommonID("CDR.Project", "ProjectInspectionAssignment.InspectionType", ref oSchema);
                if (r.IsSuccess)
                    r = ds.Init(oSchema, UserInfo.UsersDefaultProvider);
                // The pager is filled through the ref argument and is read only when the select
                // succeeded.
                if (r.IsSuccess)
                    r = ds.Select_AsSingleTable(colSelect, colWhere, ref pager);

                if (r.IsSuccess)
                {
                    if (pager.Tables[0].Rows.Count == 0)
                    {
                        bInspectorFound = false;                    
                    }
                }
            }

            catch (Exception e)
            {
                // An exception is returned as a fatal result instead of being thrown, and the flag
                // stays true.
                r += new Result(4032996L, ResultSeverity.Fatal, e.Message, e);
            }

            return r;
		}

        /// <summary>
        /// Check whether the Assignment Group is in used
        /// </summary>
        /// <param name="sAssignmentGroupKey">Assignment Group Key</param>
        /// <param name="bRecordFound">Record found</param>         
        /// <returns></returns>
        public Result CheckAssignmentGroupInUsed(int sAssignmentGroupKey, out bool bRecordFound) 
        {
            Result r = Result.Success;
            // This uses the same default as the area check, so an unknown answer is reported as in
            // use.
            bRecordFound = true;

            try
            {
                // The collection is created by name through the server application, using this
                // component's user info.
                IProjectInspectionAssignmentCollection colAssignment = (IProjectInspectionAssignmentCollection)ServerApplication.NewComponent("Welririx.CDR.Project.ProjectInspectionAssignmentCollection", null, this.UserInfo);

                // If no component comes back, the method returns success with bRecordFound still
                // true.
                if (colAssignment != null)
                {
                    // Setting AssignmentGroup fills that column on the collection before Load; the
                    // base setter marks it dirty and, for an empty value, resets AssignmentKey.
                    colAssignment.AssignmentGroup = sAssignmentGroupKey;
                    r = colAssignment.Load();

                    if (r.IsSuccess && colAssignment.Count == 0)
                    {
                        bRecordFound = false;
                    }
                }
            }
            
            catch (Exception e)
            {
                r += new Result(4032996L, ResultSeverity.Fatal, e.Message, e);
            }

            return r;
        }
		#endregion

		#region Overridden methods

		/// <summary>
		/// Add method.
		/// </summary>
		/// <returns></returns>
		public override Result Add()
		{
			Result r = Result.Success;
			// AddInternal runs inside a named transaction; success commits it, and a failed result
			// or an exception rolls it back.
			r = this.BeginTransaction("AddProjInspAssgn");
			if (r.IsSuccess) 
			{
				try
				{
					r = this.AddInternal();
					if (r.IsSuccess) 
					{
						r = this.CommitTransaction("AddProjInspAssgn");
					}
					else 
					{
						r += this.RollBackTransaction("AddProjInspAssgn");
					}
				}
				catch (Exception e) 
				{
					r += this.RollBackTransaction("AddProjInspAssgn");
					// An exception becomes an error result rather than propagating to the caller.
					r += new Result(2031L, ResultSeverity.Error, e); 
				}
			}
			return r;
		}

		/// <summary>
		/// Update method.
		/// </summary>
		/// <returns></returns>
		public override Result Update()
		{
			Result r = Result.Success;
			// This uses the same commit-or-rollback wrapper as Add, with its own transaction name
			// and error code.
			r = this.BeginTransaction("UpdateProjInspAssgn");
			if (r.IsSuccess) 
			{
				try
				{
					r = this.UpdateInternal();
					if (r.IsSuccess) 
					{
						r = this.CommitTransaction("UpdateProjInspAssgn");
					}
					else 
					{
						r += this.RollBackTransaction("UpdateProjInspAssgn");
					}
				}
				catch (Exception e) 
				{
					r += this.RollBackTransaction("UpdateProjInspAssgn");
					r += new Result(2032L, ResultSeverity.Error, e); 
				}
			}
			return r;
		}

		/// <summary>
		/// Delete method.
		/// </summary>
		/// <returns></returns>
		public override Result Delete()
		{
			Result r = Result.Success;
			r = this.BeginTransaction("DeleteProjInspAssgn");
			if (r.IsSuccess) 
			{
				try
				{
					// A non-positive key means there is no stored row to delete, so the
					// transaction is committed with nothing done and success is returned.
					if (this.AssignmentKey > 0)
					{
						r = this.DeleteInternal();
					}
					if (r.IsSuccess) 
					{
						r = this.CommitTransaction("DeleteProjInspAssgn");
					}
					else 
					{
						r += this.RollBackTransaction("DeleteProjInspAssgn");
					}
				}
				catch (Exception e) 
				{
					r += this.RollBackTransaction("DeleteProjInspAssgn");
					r += new Result(2033L, ResultSeverity.Error, e); 
				}
			}
			return r;
		}

		#endregion
    }

	#endregion
}
