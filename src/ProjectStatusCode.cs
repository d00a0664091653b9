/*
 * Project status code component that wraps each of add, update and delete in its own named
 * transaction, and adds a method to delete access-control rows. Each save method begins a
 * transaction and runs the matching internal operation from the base class. It commits on success
 * and rolls back on a failed result or a thrown exception. The rollback result, and for exceptions
 * an error result, are merged into the returned result.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Welririx.Core;

namespace Welririx.CDR.Project
{
    [Serializable]
    [Welririx.Core.CodeDefinition(IsStandardCodeDefinition=false)]
    public class ProjectStatusCode : ProjectStatusCodeBase, 
        IProjectStatusCode, 
        IXmlSerializable
    {
        public ProjectStatusCode()
            : base()
        {
        }   

        /// <summary>
        /// Deserialization constructor; all state restoration is left to the base class.
        /// </summary>
        public ProjectStatusCode(SerializationInfo info, StreamingContext context)
            : base(info,context)
        {
            
        }
		/// <summary>
        /// Removes the virtual items associated with the component's AccessItem in the core accesscontrol schema. (Equivalent to the VIRTUALITEM_DELETE trigger in previous versions)
        /// </summary> 
        /// <returns>The result of the execution.</returns> 
        public Result RemoveVirtualItems()
        {
            Result res = Result.Success;
            // Matches every access item row whose SOURCEID equals this component's
            // AccessItem.AccessId.
            string strSql = "DELETE FROM CORE_ACCESSCONTROL.ACCESSITEMS WHERE SOURCEID = " + AccessItem.AccessId;
            // The statement's result replaces the initial Success and is returned unchanged.
            res = DataServices.ExecSQLNonSelect(UserInfo.UsersDefaultProvider, strSql, null);
            return res;
        } 

        public override Result Add()
        {
            Result res = Result.Success;
            // The same name goes to begin, commit and rollback so they refer to one transaction;
            // if beginning fails, nothing else runs and that result is returned.
            res = this.BeginTransaction("A_1092_6898");
            if (res.IsSuccess)
            {
                try
                {
                    res = this.AddInternal();
                    if (res.IsSuccess)
                    {
                        // The commit result replaces res, so a failed commit is what the caller
                        // sees.
                        res = this.CommitTransaction("A_1092_6898");
                    }
                    else
                    {
                        // += keeps the failing internal result and appends the rollback outcome.
                        res += this.RollBackTransaction("A_1092_6898");
                    }
                }
                catch (Exception ex)
                {
                    res += this.RollBackTransaction("A_1092_6898");
                    // After rolling back, the exception is wrapped in error 2031 rather than
                    // rethrown.
                    res += new Result(2031L, ResultSeverity.Error, ex);
                }
            }

            return res;
        }

        public override Result Update()
        {
            Result res = Result.Success;
            // Same pattern as Add, with its own transaction name and error 2032 for exceptions.
            res = this.BeginTransaction("U_1092_6898");
            if (res.IsSuccess)
            {
                try
                {
                    res = this.UpdateInternal();
                    if (res.IsSuccess)
                    {
                        res = this.CommitTransaction("U_1092_6898");
                    }
                    else
                    {
                        res += this.RollBackTransaction("U_1092_6898");
                    }
                }
                catch (Exception ex)
                {
                    res += this.RollBackTransaction("U_1092_6898");
                    res += new Result(2032L, ResultSeverity.Error, ex);
                }
            }

            return res;
        }


        public override Result Delete()
        {
            Result res = Result.Success;
            // Same pattern as Add, with its own transaction name and error 2033 for exceptions.
            res = this.BeginTransaction("D_1092_6898");
            if (res.IsSuccess)
            {
                try
                {
                    res = this.DeleteInternal();
                    if (res.IsSuccess)
                    {
                        res = this.CommitTransaction("D_1092_6898");
					}
					else
					{
						res += this.RollBackTransaction("D_1092_6898");
					}
				}
				catch (Exception ex)
				{
					res += this.RollBackTransaction("D_1092_6898");
					res += new Result(2033L, ResultSeverity.Error, ex);
				}
			}

			return res;
        }
    }
}
