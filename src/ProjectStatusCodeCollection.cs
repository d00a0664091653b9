using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Data.SqlClient;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Events;
using Welririx.Core.EventHandling;
using Welririx.Core.Data;
using Welririx.Core.Data.Selection;
using Welririx.Core.Security;
using Welririx.Core.Data.Paging;
using Welririx.Core.Serialization;
using Welririx.Core.Attachments;
using Welririx.Core.Configuration;
using Welririx.Core.AccessControl;
using Welririx.Core.ExpressionEvaluation;
using Welririx.Core.MoneyUtils;
using Welririx.Core.Notepads;
using Welririx.Core.Reporting.LinkAttributes;
using Welririx.Core.UserDataCapture;
using Welririx.CDR.TaskManager.ReportGroup;
using Welririx.CDR.TaskManager.ReportDefGroup;
using Welririx.CDR.CaseManager.IncidentTypeCharge;
using Welririx.CDR.CaseManager.Incident;
using Welririx.CDR.CaseManager.IncidentCharge;
using Welririx.CDR.FinanceManager.Account;
using Welririx.CDR.CaseManager.CaseEvent;
using Welririx.CDR.ProjectManager.Project;
using Welririx.CDR.Environment.RegionGroup;
using Welririx.CDR.ProjectManager.Detail;
using Welririx.CDR.TaskManager.Report;
using Welririx.CDR.Environment.ApplicationSetting;
using Welririx.CDR.Content;
using Welririx.Application;

namespace Welririx.CDR.Project
{
    /// <summary>
    /// Collection of project status codes; table name, key column and field handling all come from
    /// ProjectStatusCodeCollectionBase.
    /// </summary>
    [Serializable]
    public class ProjectStatusCodeCollection : ProjectStatusCodeCollectionBase, 
         IProjectStatusCodeCollection, 
         IXmlSerializable
    {
        #region Constructors
        /// <summary>
        /// The base constructor sets table PROJSTATUSCODE, the CODE key column and default values.
        /// </summary>
        public ProjectStatusCodeCollection()
            : base()
        {
        } 

        /// <summary>
        /// Needed for deserialization of the [Serializable] collection; the base constructor sets
        /// the table, key and defaults again.
        /// </summary>
        public ProjectStatusCodeCollection(SerializationInfo info, StreamingContext context)
            : base(info,context)
        {
            
        }

        #endregion

    }
}
