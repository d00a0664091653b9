using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;

namespace Welririx.CDR.Project
{
    /// <summary>
    /// This is a collection of project models, filtered by the ProjectApplication key set on it.
    /// </summary>
    [Serializable]
    public class ProjectModelCollection : ProjectModelCollectionBase, IProjectModelCollection
    {
        public ProjectModelCollection()
            : base()
        {
        }

        public ProjectModelCollection(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        #region Public Methods

        /// <summary>
        /// Loads project option/base models into collection
        /// </summary>
        /// <param name="loadBaseModels">Boolean to determine whether to load project option or base models</param>
        /// <returns>Result object</returns>
        public Result LoadByModelType(bool loadBaseModels)
        {
            Result result = Result.Success;
            SchemaLoader primary = null;
            CDBSchema primSchema = null;
            DataSource primSource = null;
            DataSetPager pager = null;

            DBOperativeCollection conditions = new DBOperativeCollection();
            DBOperativeCollection joins = new DBOperativeCollection();

            primary = ServerApplication.GetSchemaLoader(GetProvider());

            // Generate a schema to load the collection class
            primary.GenerateSchemaByCommonID("CDR.Project", "ProjectModel.ProjectApplication", ref primSchema);
            // The application schema comes first so that the join on
            // ProjectModel.ProjectApplication below can resolve against it.
            primary.AddToSchemaByCommonID("CDR.Project", "ProjectModel", ref primSchema);

            if (result.IsSuccess)
            {
                // Load all records
                conditions.Add(new IDOperativeByCommonID("CDR.Project", "ProjectModel"));
            }

            if (result.IsSuccess)
            {
                // Filter by project application and model type
                joins.Add(new IDOperativeByCommonID("CDR.Project", "ProjectModel.ProjectApplication", ComparisonOperator.Equals, ProjectApplication));

                if (loadBaseModels)
                {
                    // "B" selects base models and "O" selects option models; the model type column
                    // holds these codes.
                    joins.Add(new IDOperativeByCommonID("CDR.Project", "ProjectModel.ModelType", ComparisonOperator.Equals, "B"));
                }
                else
                {
                    joins.Add(new IDOperativeByCommonID("CDR.Project", "ProjectModel.ModelType", ComparisonOperator.Equals, "O"));
                }
            }

            if (result.IsSuccess)
            {
                primSource = new DataSource();
                primSource.Init(primSchema, GetProvider());
                result = primSource.Select_AsSingleTable(conditions, joins, ref pager);
            }

            if (result.IsSuccess)
            {
                // The collection is cleared only after the select succeeds, so a failed select
                // leaves the old items in place.
                result = result + Clear();
            }

            // If the select fails, pager may still be null here, so the item list is only
            // built when the select succeeded.
            if (result.IsSuccess)
            {
                MakeItemList(pager.Tables[0]);
            }

            if (result.IsSuccess)
            {
                IsLoaded = true;
            }

            return result;
        }

        #endregion
    }
}
