/*
 * Lists fee groups for an application type and runs add, update and delete inside named database
 * transactions. The query returns only groups in their date window, and returns them only when
 * execution succeeds. Each transactional method begins a transaction, runs the matching internal
 * step, then commits on success or rolls back otherwise. Failures and exceptions are merged into
 * the returned Result rather than thrown.
 */
using System;
using System.Data;
using System.Runtime.Serialization;

using Welririx.Core;


namespace Welririx.CDR.Project
{
	[Serializable()]
	public class FeeGroup : FeeGroupBase, IFeeGroup
	{
	#region Constructors
		public FeeGroup (SerializationInfo info, StreamingContext context) : base (info, context)
		{}

		public FeeGroup()
		{}

	#endregion

		public Result GetFeeGroupsByApplicationType (out  DataSet dsRet, string sApplicationTypeKey)
		{
			Result result = Result.Success;
			// Cleared first so a caller sees null whenever the query fails.
			dsRet = null;
			string sSQL = "SELECT DISTINCT FG.CODE, FG.DESCRIPT";
			sSQL += " FROM CDR_Project.PROJFEEGROUP FG,";
			sSQL += " CDR_Project.PROJFEETYPE T";
			// A group qualifies when its effective date is past or null and its expiry is future
			// or null; DISTINCT removes the duplicate rows that arise when several fee types share
			// one group and key.
			sSQL += " WHERE (FG.EFFDATE < GETDATE()";
			sSQL += " OR FG.EFFDATE IS NULL)";
			sSQL += " AND (FG.EXPDATE > GETDATE()";
			sSQL += " OR FG.EXPDATE IS NULL)";
			sSQL += " AND FG.CODE = T.FEEGROUP";
			sSQL += " AND T.APPROJDEFNKEY = @ApplicationTypeKey";
			sSQL += " ORDER BY FG.CODE";
			DataSet dsTmp = null;

			DBParameterCollection parameters = new DBParameterCollection();
			parameters.Add(new DBParameter("@ApplicationTypeKey", sApplicationTypeKey));
			result = DataServices.ExecSQL (UserInfo.UsersDefaultProvider, sSQL, parameters,  ref dsTmp);
			if (result.IsSuccess)
			{
				dsRet = dsTmp;
			}
			return result;
		}

	#region Transactional Methods
        public override Result Add()
        {
            Result result = Result.Success;

            // If beginning the transaction fails, nothing else runs and that failure is returned.
            result = BeginTransaction("A_1092_3605");

            if (result.IsSuccess)
            {
                try
                {
                    result = AddInternal();
                    // On failure the rollback result is appended with += so the original error
                    // survives; on success the commit result replaces it.
                    if (result.IsSuccess)
                        result = CommitTransaction("A_1092_3605");
                    else
                        result += RollBackTransaction("A_1092_3605");
                }
                catch (Exception e)
                {
                    // An exception rolls back and adds error 2031 carrying the exception; Update
                    // and Delete use 2032 and 2033.
                    result += RollBackTransaction("A_1092_3605");
                    result +=new Result(2031, ResultSeverity.Error, e);
                }
            }
            return result;
        }

        public override Result Update()
        {
            Result result = Result.Success;

            // The same transaction name is passed to begin, commit and rollback.
            result = this.BeginTransaction("U_1092_3605");

            if (result.IsSuccess)
            {
                try
                {
                    result = UpdateInternal();
                    if (result.IsSuccess)
                        result = CommitTransaction("U_1092_3605");
                    else
                        result += RollBackTransaction("U_1092_3605");
                }
                catch (Exception e)
                {
                    result += RollBackTransaction("U_1092_3605");
                    result += new Result(2032, ResultSeverity.Error, e);
                }
            }
            return result;
        }

        public override Result Delete()
        {
            Result result = Result.Success;

            result = this.BeginTransaction("D_1092_3605");

            if (result.IsSuccess)
            {
                try
                {
                    result = DeleteInternal();
                    if (result.IsSuccess)
                        result = CommitTransaction("D_1092_3605");
                    else
                        result += RollBackTransaction("D_1092_3605");
                }
                catch (Exception e)
                {
                    result += RollBackTransaction("D_1092_3605");
                    result +=new Result(2033, ResultSeverity.Error, e);
                }
            }
            return result;
        }
	#endregion

	} // class FeeGroup

}
