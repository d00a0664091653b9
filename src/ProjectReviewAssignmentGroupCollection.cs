namespace Welririx.CDR.Project
{
    #region Using directives

    using System;
    using System.Runtime.Serialization;

    using Welririx.Core;
    using Welririx.Core.Business;
    using Welririx.Core.Data.Paging;                                  

    #endregion

    /// <summary>
    /// This is the collection class which implements IComponentCollection and IBindingList for 
    /// ProjectReviewAssignmentGroupCollectoin.     
    /// </summary>
    [Serializable]  
    public class ProjectReviewAssignmentGroupCollection : ProjectReviewAssignmentGroupCollectionBase , IProjectReviewAssignmentGroupCollection , IProjectReviewAssignmentGroupCollectionBase, IComponentCollection, Welririx.Core.Business.IComponent, IReadOnlyComponent, IStateManager, ITransactable, IPager
    {
        public ProjectReviewAssignmentGroupCollection(SerializationInfo info, StreamingContext context) : base (info, context)
        {
            // nothing to do here
        }
        public ProjectReviewAssignmentGroupCollection()
        {
            // nothing to do here
        }

        public Result LoadAssignmentGroupCollection()
        {
            Result oResult = Result.Success;
            try
            {
                
                // Clear first so reloading replaces the items rather than appending to them.
                oResult = Clear();
                
                // A separate group component is created only to run the select query.
                IProjectReviewAssignmentGroup oProjRevAssignGrp = (IProjectReviewAssignmentGroup)ServerApplication.NewComponent("Welririx.CDR.Project.ProjectReviewAssignmentGroup", null, UserInfo);
               
                if (oProjRevAssignGrp != null)
                {
                    DataSetPager projectReviewAssignmentGroupCollection = oProjRevAssignGrp.LoadValidAssignmentGroups();

                    // A null pager means the select failed and is returned as that failure. Zero
                    // rows leave the collection empty and the result from Clear is returned.
                    if( projectReviewAssignmentGroupCollection == null )
                    {
                        oResult = new Result(4033999, ResultSeverity.Error);
                    }
                    else if( projectReviewAssignmentGroupCollection.Tables[0].Rows.Count > 0 )
                    { 
                        oResult = MakeItemList(projectReviewAssignmentGroupCollection.Tables[0]);
                    }
                }
            }
            catch (Exception oException)
            {
                // Assignment, not +=, so an exception replaces any earlier result with this error.
                oResult = new Result(4033998, ResultSeverity.Error, oException.Message, oException);
            }
            return oResult;
        }

    }
}
