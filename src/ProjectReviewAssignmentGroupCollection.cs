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

                    // A null pager or zero rows leaves the collection empty. The result from Clear
                    // is then returned, which callers treat as success.
                    if( projectReviewAssignmentGroupCollection != null && projectReviewAssignmentGroupCollection.Tables[0].Rows.Count > 0 )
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
