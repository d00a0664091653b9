/*
 * A serializable license-group component that builds a display summary of its license group types
 * and runs add, update and delete inside named transactions. InitComponent turns on recursive
 * processing of collections before base initialisation runs. Items is read-only in effect: its
 * getter rebuilds the text from LicenseGroupTypes each time. Add, Update and Delete each begin a
 * transaction and run the matching internal step. They commit on success, and roll back on failure
 * or exception.
 */
#region Using Directives

using System;
using Welririx.Core;
using System.Runtime.Serialization;

#endregion

namespace Welririx.CDR.Project{
	[Serializable()]
	public class LicenseGroup: LicenseGroupBase, ILicenseGroup{

	#region Constructors/Destructors
	
		/// <summary>
		/// Standard Constructor
		/// </summary>
		public LicenseGroup(SerializationInfo info, StreamingContext context): base(info, context){}
        /// <summary>
		/// Standard Constructor
		/// </summary>
		public LicenseGroup(): base(){}

		#endregion
        #region Overrides
        ///  <summary>
        /// Init Component - collections are processed recursively
        /// </summary>
        protected override Result InitComponent()
        {
            // Set before calling the base so the flag is already in place while base
            // initialisation runs.
            this.ProcessCollectionsRecursively = true;

            return base.InitComponent();
        }
        public string Items
        {
            get
            {
                return GetLicenseGroupItems();

            }
            // Assigned values are discarded; reads always rebuild the text from the current types.
            set
            {
            }
        }
        #endregion
        private string GetLicenseGroupItems()
        {
            String strRep = "";

            string strRepSep = " - ";

            int iCount = 0;

            // A key of 1 or less yields an empty string without touching LicenseGroupTypes.
            if (LicenseGroupKey > 1)
            {
                foreach (ILicenseGroupType oLicenseGroupType in this.LicenseGroupTypes)
                {
                    // Adds the separator before every entry except the first.
                    if (iCount > 0)
                    {
                        strRep = strRep + strRepSep;
                    }

                    strRep = strRep + "(";

                   // A code such as "EL" is appended as " EL"; a code that is exactly one space
                   // adds nothing; an empty code adds "<NULL>".
                   if (oLicenseGroupType.ContractorLicenseType.Code.Length > 0 && oLicenseGroupType.ContractorLicenseType.Code.CompareTo(" ") != 0)
                    {
                        strRep = strRep + " " + oLicenseGroupType.ContractorLicenseType.Code.ToString();
                    }
                    else
                    {
                        if (oLicenseGroupType.ContractorLicenseType.Code.Length == 0)
                            strRep = strRep + "<NULL>";
                    }

                    // Example: types ("EL", 2) then ("", 5) give "( EL # 2 ) - (<NULL> # 5 )".
                    if (oLicenseGroupType.GroupNumber.ToString().Length > 0)
                    {
                        strRep = strRep + " # ";
                        strRep = strRep + oLicenseGroupType.GroupNumber.ToString() + " ";
                    }
                    strRep = strRep + ")";
                    iCount++;
                }
            }
            return strRep;
        }
        public override Result Add()
        {
            Result oResult =  Result.Success;

            // The same transaction name is passed to commit and rollback so they act on the
            // transaction begun here.
            oResult = BeginTransaction("A_1092_3769");
            if (oResult.IsSuccess)
            {
                try
                {
                    oResult = AddInternal();
                    if (oResult.IsSuccess)
                    {
                        oResult = CommitTransaction("A_1092_3769");
                    }
                    else
                    {
                        // Using += keeps the failure from AddInternal and adds the rollback
                        // outcome to it.
                        oResult += RollBackTransaction("A_1092_3769");
                    }
                }
                catch (Exception ex)
                {
                    oResult += RollBackTransaction("A_1092_3769");
                    // Error code 2031 marks an exception during add; Update uses 2032 and Delete
                    // 2033.
                    oResult += new Result(2031, ResultSeverity.Error, ex);
                }
            }

            // If BeginTransaction fails, its result is returned and AddInternal is never called.
            return oResult;
        }
        public override Result Update()
        {
            Result oResult = Result.Success;

            oResult = BeginTransaction("U_1092_3769");
            if (oResult.IsSuccess)
            {
                try
                {
                    // Same begin, run, commit-or-rollback sequence as Add, under its own
                    // transaction name.
                    oResult = this.UpdateInternal();
                    if (oResult.IsSuccess)
                    {
                        oResult = CommitTransaction("U_1092_3769");
                    }
                    else
                    {
                        oResult += RollBackTransaction("U_1092_3769");
                    }
                }
                catch (Exception ex)
                {
                    oResult += RollBackTransaction("U_1092_3769");
                    oResult += new Result(2032, ResultSeverity.Error, ex);
                }
            }

            return oResult;
        }

        public override Result Delete()
        {
            Result oResult = Result.Success;

            oResult = BeginTransaction("D_1092_3769");
            if (oResult.IsSuccess)
            {
                try
                {
                    // Same begin, run, commit-or-rollback sequence as Add, under its own
                    // transaction name.
                    oResult = this.DeleteInternal();
                    if (oResult.IsSuccess)
                    {
                        oResult = CommitTransaction("D_1092_3769");
                    }
                    else
                    {
                        oResult += RollBackTransaction("D_1092_3769");
                    }
                }
                catch (Exception ex)
                {
                    oResult += RollBackTransaction("D_1092_3769");
                    oResult += new Result(2033, ResultSeverity.Error, ex);
                }
            }

            return oResult;
        }
	}
}
