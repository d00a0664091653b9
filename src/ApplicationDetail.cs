using System;


using Welririx.Core;


using Welririx.Core.Business;


namespace Welririx.CDR.Project
{
    /// <summary>


    /// Programmatic CDR object that represents the &lt;a href="CDRObjectModel/Default.htm#CD/OM/CD_ApplicationDetail.htm"> ApplicationDetail &lt;/a>business object.


    /// </summary>


    [Serializable]


    public class ApplicationDetail : ApplicationDetailBase, IApplicationDetail
    {
        #region Constructor Region


        /// <summary>


        /// Standard constructor needed for the Serialization/Deserialization.


        /// </summary>
        public ApplicationDetail(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }


        /// <summary>


        /// Standard constructor.


        /// </summary>
        public ApplicationDetail()
            : base()
        {
        }


        #endregion


        #region Overridden methods


        /// <summary>


        /// Gets the log title used in the audit records.


        /// It is always Log; setting it has no effect.


        /// </summary>
        public string LogLabel
        {
            get { return "Log"; }
            set { }
        }


        /// <summary>


        /// Method to add the ApplicationDetail to the database.


        /// </summary>
        /// <remarks>


        /// Steps involved in this method are:


        ///     Insert the ApplicationDetail to the database.



        /// This method calls Add. It is used to add the ApplicationDetail to the database.


        /// </remarks>


        /// <returns>Result object</returns>


        [Obsolete("This method has been deprecated, use the Add method")]


        public Result AddApplicationDetail()
        {


            Result result = Result.Success;


            result = this.Add();

            return result;
        }


        /// <summary>


        /// Method to update the ApplicationDetail in the database.


        /// </summary>
        /// <remarks>


        /// Steps involved in this method are:


        ///     Update the ApplicationDetail in the database.



        /// This method calls Update. It is used to Update the ApplicationDetail in the database.


        /// </remarks>


        /// <returns>Result object</returns>


        [Obsolete("This method has been deprecated, use the Update method")]


        public Result UpdateApplicationDetail()
        {


            Result result = Result.Success;


            result = this.Update();

            return result;
        }


        /// <summary>


        /// Method to delete the ApplicationDetail in the database.


        /// </summary>
        /// <remarks>


        /// Steps involved in this method are:


        ///     Delete the ApplicationDetail in the database.



        /// This method calls Delete. It is used to Delete the ApplicationDetail in the database.


        /// </remarks>


        /// <returns>Result object</returns>


        [Obsolete("This method has been deprecated, use the Delete method")]


        public Result DeleteApplicationDetail()
        {


            Result result = Result.Success;


            result = this.Delete();

            return result;
        }


        /// <summary>


        /// Insert a new ApplicationDetail to the database.


        /// </summary>
        /// <returns>Result object</returns>
        public override Result Add()
        {
            Result result = Result.Success;


            //Audit

            result = this.BeginTransaction("A_1092_3835");


            if (result.IsSuccess)
            {


                //Audit: Create log only if saving succeeds
                try
                {


                    result = this.AddInternal();


                    if (result.IsSuccess)
                    {


                        //Audit: Create Log record


                        IApplicationDetailLog logObject = (IApplicationDetailLog)ServerApplication.NewComponent("Welririx.CDR.Project.ApplicationDetailLog", null, this.UserInfo);


                        // The log row is linked by this detail's key, which AddInternal has just
                        // written inside the same transaction, so the log and the detail are
                        // committed or rolled back together.
                        logObject.ApplicationDetail.ApplicationDetailKey = ApplicationDetailKey;


                        logObject.DetailLastModifiedBy = this.UserInfo.UserName;


                        logObject.DetailLastModifiedDateTime = ServerApplication.GetDateNow();


                        // Result addition keeps the save result and adds the log outcome, so a
                        // failed log write fails the whole Add and sends it to rollback below.
                        result = result + logObject.Add();

                    }


                    if (result.IsSuccess)
                    {


                        result = this.CommitTransaction("A_1092_3835");

                    }
                    else
                    {


                        // Any failure, from the save or from the log, undoes both; a detail must
                        // never be stored without its audit row.
                        result = result + this.RollBackTransaction("A_1092_3835");

                    }

                }
                catch (Exception ex)
                {


                    // An exception thrown after BeginTransaction still has to end the transaction
                    // here, otherwise it would stay open on this object.
                    result = result + this.RollBackTransaction("A_1092_3835");


                    result = result + new Result(2031, ResultSeverity.Severe, ex);

                }

            }


            return result;
        }


        /// <summary>


        /// Update any changes to a ApplicationDetail in the database.


        /// </summary>
        /// <returns>Result object</returns>
        public override Result Update()
        {


            Result result = Result.Success;


            //Audit

            result = this.BeginTransaction("U_1092_3835");


            if (result.IsSuccess)
            {


                //Audit: Create log only if saving succeeds
                try
                {


                    result = this.UpdateInternal();


                    if (result.IsSuccess)
                    {


                        //Audit: Create Log record


                        IApplicationDetailLog logObject = (IApplicationDetailLog)ServerApplication.NewComponent("Welririx.CDR.Project.ApplicationDetailLog", null, this.UserInfo);


                        // Same pattern as Add: the log row is written only after UpdateInternal
                        // succeeds and shares its transaction.
                        logObject.ApplicationDetail.ApplicationDetailKey = ApplicationDetailKey;


                        logObject.DetailLastModifiedBy = this.UserInfo.UserName;


                        logObject.DetailLastModifiedDateTime = ServerApplication.GetDateNow();


                        result = result + logObject.Add();

                    }


                    if (result.IsSuccess)
                    {


                        result = this.CommitTransaction("U_1092_3835");

                    }
                    else
                    {


                        // A failed log write also undoes the update, so each stored change has a
                        // matching log entry.
                        result = result + this.RollBackTransaction("U_1092_3835");

                    }

                }
                catch (Exception ex)
                {


                    result = result + this.RollBackTransaction("U_1092_3835");


                    result = result + new Result(2032, ResultSeverity.Severe, ex);

                }

            }


            return result;
        }


        /// <summary>


        /// Delete the ApplicationDetail from the database.


        /// </summary>
        /// <returns>Result object</returns>
        public override Result Delete()
        {


            Result result = Result.Success;


            //Audit

            result = this.BeginTransaction("D_1092_3835");


            if (result.IsSuccess)
            {


                try
                {


                    #region AgencyPageExtension

                    System.Collections.ArrayList authCollList = new System.Collections.ArrayList();

                    AgencyPageExtensionColl authColl = null;

                    IEnhancedComponent eChildObject = null;




                    // Extension data is looked up by the class name of the detail type; an empty
                    // name means no extension lookup at all.
                    if (this.ApplicationDetailType.ClassName.Length > 0)
                        authCollList.Add(this.ApplicationDetailType.ClassName);



                    if (authCollList.Count > 0)
                    {
                        result = ServerApplication.GetPageExtensionCollection(authCollList, ref authColl);

                        // Only the first returned page extension is used, and only when it names a
                        // child moniker.
                        if (authColl != null && authColl.List.Count > 0 && authColl[0].ChildMoniker.Length > 0)
                        {
                            eChildObject = (IEnhancedComponent)ServerApplication.NewComponent(authColl[0].ChildMoniker, null, this.UserInfo);

                            if (eChildObject != null)
                            {
                                eChildObject.ChildProperty = authColl[0].ChildProperty;

                                eChildObject.ParentProperty = authColl[0].ParentProperty;

                                // The extension record is loaded by this detail's key; no data
                                // found is a normal case and is left as success, with nothing
                                // deleted.
                                result = eChildObject.LoadForParent(this.ApplicationDetailKey);

                                if (result.IsSuccess && !result.IsNoDataFound)
                                {
                                    result += eChildObject.Delete();
                                }
                            }
                        }
                    }
                    #endregion



                    // Delete all ApplicationDetailLog records.


                    if (result.IsSuccess)
                    {


                        // Log rows reference this detail, so they are removed before
                        // DeleteInternal removes the detail row itself.
                        IApplicationDetailLogCollection applicationDetailLogColl = (IApplicationDetailLogCollection)ServerApplication.NewComponent("Welririx.CDR.Project.ApplicationDetailLogCollection", null, this.UserInfo);


                        applicationDetailLogColl.ApplicationDetail = this.ApplicationDetailKey;


                        result = applicationDetailLogColl.Load();


                        if (result.IsSuccess)
                        {
                            try
                            {
                                foreach (IApplicationDetailLog applicationDetailLog in applicationDetailLogColl)
                                {


                                    // Once one log delete fails, the loop skips the rest and the
                                    // failed result leads to rollback.
                                    if (result.IsSuccess)
                                    {


                                        result = applicationDetailLog.Delete();

                                    }

                                }

                            }
                            catch (Exception ex)
                            {


                                result = new Result(3836999, Welririx.Core.ResultSeverity.Severe, ex.Message, ex);

                            }

                        }

                    }




                    if (result.IsSuccess)
                    {

                        // The detail row goes last, after its extension and log rows, all inside
                        // the same transaction.
                        result = this.DeleteInternal();

                    }


                    if (result.IsSuccess)
                    {


                        result = this.CommitTransaction("D_1092_3835");

                    }
                    else
                    {


                        // A failure at any step restores the extension data, the log rows and the
                        // detail together.
                        result = result + this.RollBackTransaction("D_1092_3835");

                    }

                }
                catch (Exception ex)
                {


                    result = result + this.RollBackTransaction("D_1092_3835");


                    result = result + new Result(2033, ResultSeverity.Severe, ex);

                }

            }


            return result;
        }


        #endregion
    }
}
