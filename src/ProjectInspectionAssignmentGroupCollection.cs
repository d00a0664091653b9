/*
 * Fills the collection with the assignment groups in effect now. It asks a newly created
 * single-group component for its pager and turns the rows of that pager's first table into items.
 * The collection is cleared first, so repeated loads do not pile up.
 */
#region Using Directives

using System;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Data.Paging;

#endregion

namespace  Welririx.CDR.Project
{
    [Serializable]
    public class ProjectInspectionAssignmentGroupCollection : ProjectInspectionAssignmentGroupCollectionBase,IProjectInspectionAssignmentGroupCollection
    {
        #region Constructors
        public ProjectInspectionAssignmentGroupCollection(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		public ProjectInspectionAssignmentGroupCollection()
			: base()
		{
		}
        #endregion 

        /// <summary>
        /// Returns error 4031999 when the pager is null and 4031998 on an exception; otherwise it
        /// returns the result of Clear or of MakeItemList.
        /// </summary>
        public Result LoadAssignmentGroupCollection()
        {
            Result result = Result.Success;

            try
            {
                // clear the collection
                result = this.Clear();

                IProjectInspectionAssignmentGroup oProjInspAsgnGrp = (IProjectInspectionAssignmentGroup)ServerApplication.NewComponent("Welririx.CDR.Project.ProjectInspectionAssignmentGroup", null, this.UserInfo);
                // A null component leaves the collection empty and keeps the result from Clear.
                if (oProjInspAsgnGrp != null)
                {
                    // A null pager means the select failed and is returned as that failure.
                    DataSetPager dsp = oProjInspAsgnGrp.LoadValidAssignmentGroups();
                    if (dsp == null)
                    {
                        result = new Result(4031999, ResultSeverity.Error);
                    }
                    else if (dsp.Tables[0].Rows.Count > 0)
                    {
                        // Items are built only when the first table has rows. An empty table
                        // leaves the cleared collection and the result from Clear.
                        result = this.MakeItemList(dsp.Tables[0]);
                    }

                }

            }
            catch (Exception ex)
            {
                // An exception replaces any earlier result, including one from Clear.
                result = new Result(4031998, ResultSeverity.Error, ex.Message, ex);
            }

            return result;

        }
    }
}
