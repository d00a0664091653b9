/*
 * Keeps at most one detail per detail type and returns the details reordered by their type's
 * display order. Add scans the current elements for a matching ApplicationDetailType key before
 * delegating to the base collection. GetSortedListByDisplayOrder copies the elements into a
 * scratch list and selection-sorts them into a new collection. Auto-paging is switched off for the
 * whole sort and switched back on in a finally block, even when an exception is caught.
 */
using System;
using System.Collections;


using Welririx.Core;


using Welririx.Core.Business;


namespace Welririx.CDR.Project
{
    /// <summary>
    /// Programmatic CDR object that represents the &lt;a href="CDRObjectModel/Default.htm#CD/OM/CD_ApplicationDetailCollection.htm">ApplicationDetailCollection&lt;/a> business object.
    /// </summary>
    [Serializable]
    public class ApplicationDetailCollection : ApplicationDetailCollectionBase, IApplicationDetailCollection
    {
        #region Constructor Region


        /// <summary>
        /// Standard constructor needed for the Serialization/Deserialization.
        /// </summary>
        public ApplicationDetailCollection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }


        /// <summary>
        /// Standard constructor.
        /// </summary>
        public ApplicationDetailCollection()
            : base()
        {
        }


        #endregion


        #region Overridden methods


        /// <summary>
        /// Adds the ApplicationDetail unless the collection already holds one with the same ApplicationDetailType.
        /// </summary>
        /// <param name="o">The ApplicationDetail to add</param>
        /// <returns>Result</returns>
        public Result Add(IComponent o)
        {


            Result result = Result.Success;

            // Stays true only if no existing element shares the incoming detail's type key.
            bool add = true;


            foreach (IApplicationDetail element in this)
            {
                // Matching is by type key alone, so a second detail of an already present type is
                // dropped.
                if (element.ApplicationDetailType.ApplicationDetailTypeKey == ((IApplicationDetail)o).ApplicationDetailType.ApplicationDetailTypeKey)
                {
                    add = false;
                    break;
                }
            }


            // A skipped duplicate still returns Success, so callers cannot tell from the result
            // that nothing was added.
            if (add)
            {

                result = base.Add(o);

            }


            return result;

        }


        /// <summary>
        /// Method to return sorted collection depending upon the Display sequence in ApplicationDetailType business object
        /// </summary>
        /// <param name="SortDetails">Sorted ApplicationDetailCollection</param>
        /// <returns>Result</returns>
        public Result GetSortedListByDisplayOrder(out IApplicationDetailCollection SortDetails)
        {
            Result result = Result.Success;
            SortDetails = null;


            // The sorted output is a fresh collection; this collection's order is left as it was.
            SortDetails = (IApplicationDetailCollection)ServerApplication.NewComponent("Welririx.CDR.Project.ApplicationDetailCollection", this.UserInfo);


            // Array List is Used as a Temporary Collection
            ArrayList ApplicationDetailListInt = new ArrayList();


            try
            {


                // Paging is disabled so that enumerating this collection visits its elements
                // without auto-paging, and it is re-enabled in the finally block.
                this.DisableAutoPage();


                // An empty collection returns Success with an empty SortDetails.
                if (this.Count > 0)
                {
                    if (SortDetails != null && ApplicationDetailListInt != null)
                    {
                        foreach (IApplicationDetail item in this)
                        {
                            ApplicationDetailListInt.Add(item);
                        }
                        // Main sorting logic


                        int i, j, iListQty, iPointer;


                        IApplicationDetail addItem;


                        // Runs GetTotalCount() passes, taking one smallest item per pass.
                        for (i = this.GetTotalCount(), j = 0; j < i; j++)
                        {


                            // Initialise the object
                            addItem = (IApplicationDetail)ApplicationDetailListInt[0];


                            // Each pass starts with the first remaining item as the current
                            // minimum, at index 0.
                            iPointer = 0; // Pointer to the object to be moved


                            iListQty = ApplicationDetailListInt.Count;
                            if (iListQty > 1)
                            {


                                for (int k = 0; k < iListQty; k++)
                                {


                                    // Strict less-than keeps the earliest item among equal display
                                    // orders, so ties keep their original order. Example: orders
                                    // 3,1,2 give 1 (index 1), then 2 from [3,2], then 3.
                                    if (((IApplicationDetail)ApplicationDetailListInt[k]).ApplicationDetailType.DisplayOrder < addItem.ApplicationDetailType.DisplayOrder)
                                    {


                                        addItem = (IApplicationDetail)ApplicationDetailListInt[k];


                                        iPointer = k;
                                    }
                                }


                                SortDetails.Add(addItem);


                                // Removing the chosen item shrinks the scratch list for the next
                                // pass.
                                ApplicationDetailListInt.RemoveAt(iPointer);
                            }
                            else if (iListQty == 1)
                            {


                                // With one item left it is added directly; no scan is needed.
                                SortDetails.Add(addItem);


                            }
                        }
                    }
                    else
                    {


                        result = new Result(3835996, ResultSeverity.Severe, "Failed to create Detail Collection.");

                    }
                }
            }
            catch (Exception ex)
            {


                // Any exception during the copy or sort replaces the result with this severe
                // error.
                result = new Result(3835996, ResultSeverity.Severe, ex.Message, ex);

            }
            finally
            {
                this.EnableAutoPage();
            }


            return result;
        }


        #endregion
    }
}
