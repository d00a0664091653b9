using System;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Attributes;
namespace Welririx.CDR.Project
{
	#region Base classes
    [GeneratedCode("Example Code Generator Rev 8.4.0.0", "8.4.0.0"), Serializable()]
    public abstract class ApplicationDetailBase: Welririx.Core.Business.Component, IApplicationDetailBase , IComponent, INonValidateComponent, IReadOnlyComponent, IDisposable, IXmlSerializable, ITransactable, IStateManager
    {
    #region Internal data storage  
    
[GeneratedCode("Example Code Generator Rev 8.4.0.0", "8.4.0.0")]
        public class ApplicationDetailBaseData : Welririx.Core.Business.ComponentData<ApplicationDetailBaseData>
        {
            public string ADDBY;
            public DateTime ADDDTTM;
            public int APPROJAPPLDTLKEY;
            public int APPROJAPPLDTLTYPEKEY;
            public int APPROJKEY;
            public string COMMENTS;
            public string COMMENTS_SEARCH;
            public string MODBY;
            public DateTime MODDTTM;

            public ApplicationDetailBaseData() : base(9)
            {

            }

            public override int GetColumnIndex(string name)
            {
                int iIndex = -1;
                switch (name.ToUpper())
                {
                    case "ADDBY":
                        iIndex = 0;
                        break;
                    case "ADDDTTM":
                        iIndex = 1;
                        break;
                    case "APPROJAPPLDTLKEY":
                        iIndex = 2;
                        break;
                    case "APPROJAPPLDTLTYPEKEY":
                        iIndex = 3;
                        break;
                    case "APPROJKEY":
                        iIndex = 4;
                        break;
                    case "COMMENTS":
                        iIndex = 5;
                        break;
                    case "COMMENTS_SEARCH":
                        iIndex = 6;
                        break;
                    case "MODBY":
                        iIndex = 7;
                        break;
                    case "MODDTTM":
                        iIndex = 8;
                        break;
                }
                return iIndex;
            }

            protected override void Copy( Welririx.CDR.Project.ApplicationDetailBase.ApplicationDetailBaseData from, Welririx.CDR.Project.ApplicationDetailBase.ApplicationDetailBaseData to)
            {
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.APPROJAPPLDTLKEY = from.APPROJAPPLDTLKEY;
                to.APPROJAPPLDTLTYPEKEY = from.APPROJAPPLDTLTYPEKEY;
                to.APPROJKEY = from.APPROJKEY;
                to.COMMENTS = from.COMMENTS;
                to.COMMENTS_SEARCH = from.COMMENTS_SEARCH;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
            }
        }

        #endregion Internal data storage

        protected static Welririx.Core.Data.SchemaTable m_SchemaTable = null;
        private static object m_SchemaTableSync = new object();

        private ApplicationDetailBaseData _applicationDetailBaseData = new ApplicationDetailBaseData();

        public ApplicationDetailBase()
        {
            m_sTableName = "PROJAPPLDETAIL";
			
			KeyColumns.Add(new DBRef(m_sTableName, "APPROJAPPLDTLKEY"));
						
            ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("APPROJKEY", "APPROJKEY", "PROJAPPL"));
			
            SetDefaultValues();
        }


        public ApplicationDetailBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
            m_sTableName = "PROJAPPLDETAIL";
			
			KeyColumns.Add(new DBRef(m_sTableName, "APPROJAPPLDTLKEY"));
						
            ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("APPROJKEY", "APPROJKEY", "PROJAPPL"));
			
            SetDefaultValues();
        }

        #region Override methods

        protected override Welririx.Core.Result CheckAllRequired()
        {
            Welririx.Core.Result oResult = Result.Success;

            Welririx.Core.Result oParentResult = Result.Success;

            oResult = base.CheckAllRequired();

            // Validating column ApplicationDetailKey
            if (IsNull("APPROJAPPLDTLKEY") && ComponentStatus != Welririx.Core.Data.ComponentProcessStatus.Adding)
            {
                oResult = oResult.Add(new Result(3835000, ResultSeverity.Warning, LoadLocalString("Component_ErrorRequired", "ApplicationDetailKey", "ApplicationDetail")));
            }


            // Validate column ProjectApplication.
            if (this.ProjectApplication != null)
            {
                oParentResult = this.ProjectApplication.CheckRequiredIDs();
            }

            if (this.ProjectApplication.IsNullRec || IsNull("APPROJKEY") || !oParentResult.IsSuccess)
            {
                oResult = oResult.Add(oParentResult);
                oResult = oResult.Add(new Result(3835002, ResultSeverity.Warning, LoadLocalString("Component_ErrorRequired", "ProjectApplication", "ApplicationDetail")));
            }
            
            return oResult;
        }

        protected override Result CheckChildrenInDatabase()
        {
            Result oResult = Result.Success;

            Result oChildResult = Result.Success;

            oResult = base.CheckChildrenInDatabase();

            // Validate column ApplicationDetailType.
            if (this.ApplicationDetailType != null)
            {
                oChildResult = this.ApplicationDetailType.CheckInDatabase();

                if (!oChildResult.IsSuccess)
                {
                    oResult = oResult.Add(new Result(3835001, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidRecord", "ApplicationDetailType")));
                    oResult = oResult.Add(oChildResult);
                }
                else if (IsDirty("APPROJAPPLDTLTYPEKEY") && !this.ApplicationDetailType.IsEffective && this.ApplicationDetailType.IsLoaded)
                {
                    oResult = oResult.Add(new Result(2029, ResultSeverity.Warning, LoadLocalString("Component_ErrorNotEffective", "ApplicationDetailType")));
                }
                else
                {
                    this.ApplicationDetailType = this.ApplicationDetailType;
                }
            }


            // Validate column ProjectApplication.
            if (this.ProjectApplication != null)
            {
                oChildResult = this.ProjectApplication.CheckInDatabase();

                if (!oChildResult.IsSuccess)
                {
                    oResult = oResult.Add(new Result(3835003, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidRecord", "ProjectApplication")));
                    oResult = oResult.Add(oChildResult);
                }
                else if (IsDirty("APPROJKEY") && !this.ProjectApplication.IsEffective && this.ProjectApplication.IsLoaded)
                {
                    oResult = oResult.Add(new Result(2029, ResultSeverity.Warning, LoadLocalString("Component_ErrorNotEffective", "ProjectApplication")));
                }
                else
                {
                    this.ProjectApplication = this.ProjectApplication;
                }
            }

            return oResult;
        }

        public override System.Object GetDataValue(System.String name)
        {
            Object oValue = null;

            switch (name.ToUpper())
            {
                case "ADDBY":
                    if (CanAutoLoad(name))
                    { LoadByKey(); }
                    oValue = _applicationDetailBaseData.ADDBY;
                    break;
                case "ADDDTTM":
                    if (CanAutoLoad(name))
                    { LoadByKey(); }
                    oValue = _applicationDetailBaseData.ADDDTTM;
                    break;
                case "APPROJAPPLDTLKEY":
                    oValue = _applicationDetailBaseData.APPROJAPPLDTLKEY;
                    break;
                case "APPROJAPPLDTLTYPEKEY":
                    if (CanAutoLoad(name))
                    { LoadByKey(); }
                    oValue = _applicationDetailBaseData.APPROJAPPLDTLTYPEKEY;
                    break;
                case "APPROJKEY":
                    if (CanAutoLoad(name))
                    { LoadByKey(); }
                    oValue = _applicationDetailBaseData.APPROJKEY;
                    break;
                case "COMMENTS":
                    if (CanAutoLoad(name))
                    { LoadByKey(); }
                    oValue = _applicationDetailBaseData.COMMENTS;
                    break;
                case "COMMENTS_SEARCH":
                    oValue = _applicationDetailBaseData.COMMENTS_SEARCH;
                    break;
                case "MODBY":
                    if (CanAutoLoad(name))
                    { LoadByKey(); }
                    oValue = _applicationDetailBaseData.MODBY;
                    break;
                case "MODDTTM":
                    if (CanAutoLoad(name))
                    { LoadByKey(); }
                    oValue = _applicationDetailBaseData.MODDTTM;
                    break;
                default:
                    oValue = base.GetDataValue(name);
                    break;
            }

            return oValue;
        }

        [ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
        public override Welririx.Core.Business.IComponentData UnderlyingDataStore
        {
            get { return _applicationDetailBaseData; }
        }

        public static Result GetFKRelationships(ref Welririx.Core.Data.RelationPool oFKRelationships)
        {
            Result oResult = Result.Success;

            // FK_PROJAPPLDETAIL_DETAILTYPE
            if (!oFKRelationships.ContainsKey("FK_PROJAPPLDETAIL_DETAILTYPE1"))
            {
                Welririx.Core.Data.CRelation oRel;

                oRel = new Welririx.Core.Data.CRelation();
                oRel.Name = "FK_PROJAPPLDETAIL_DETAILTYPE";
                oRel.FromProdFamAndTable = "CDR.Project.PROJAPPLDETAIL";
                oRel.FromKey = "APPROJAPPLDTLTYPEKEY";
                oRel.ToProdFamAndTable = "CDR.Project.PROJAPPLDETAILTYPE";
                oRel.ToKey = "PROJAPPLDETAILTYPEKEY";
                oRel.CommonID = "ApplicationDetailType";

                oFKRelationships.Add("FK_PROJAPPLDETAIL_DETAILTYPE1", oRel);
            }

            // FK_PROJAPPLDETAIL_PROJAPPL
            if (!oFKRelationships.ContainsKey("FK_PROJAPPLDETAIL_PROJAPPL1"))
            {
                Welririx.Core.Data.CRelation oRel;

                oRel = new Welririx.Core.Data.CRelation();
                oRel.Name = "FK_PROJAPPLDETAIL_PROJAPPL";
                oRel.FromProdFamAndTable = "CDR.Project.PROJAPPLDETAIL";
                oRel.FromKey = "APPROJKEY";
                oRel.ToProdFamAndTable = "CDR.Project.PROJAPPL";
                oRel.ToKey = "APPROJKEY";
                oRel.CommonID = "Details";

                oFKRelationships.Add("FK_PROJAPPLDETAIL_PROJAPPL1", oRel);
            }

            return oResult;
        }

        public static Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
        {
            Result oResult = Result.Success;


            if (m_SchemaTable == null)
            {
                bool _lockToken = false;
			
                try
                {
                    System.Threading.Monitor.Enter(m_SchemaTableSync, ref _lockToken);
                    if (m_SchemaTable == null)
                    {
                        oTable = new Welririx.Core.Data.SchemaTable();

                        oTable.Name = "PROJAPPLDETAIL";
                        oTable.Owner = "CDR_Project";
                        oTable.CommonID = "ApplicationDetail";
                        oTable.ProductFamily = "CDR.Project";
                        oTable.HasNullRec = true;
                        oTable.Moniker = "Welririx.CDR.Project.ApplicationDetail";
                        oTable.TableType = (Welririx.Core.Data.TableType)84;
                        Welririx.Core.Data.SchemaColumn oColumn;
                        oColumn = new Welririx.Core.Data.SchemaColumn();

                        oColumn.Name = "ADDBY";
                        oColumn.CommonID = "AddedBy";
                        oColumn.DataType = "V";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 30;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = "";
                        oColumn.HasCheckConstraint = false;



                        oTable.Columns.Add("ADDBY", oColumn);
                        oColumn = new Welririx.Core.Data.SchemaColumn();

                        oColumn.Name = "ADDDTTM";
                        oColumn.CommonID = "AddedDateTime";
                        oColumn.DataType = "T";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 0;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = "GETDATE()";
                        oColumn.HasCheckConstraint = false;



                        oTable.Columns.Add("ADDDTTM", oColumn);
                        oColumn = new Welririx.Core.Data.SchemaColumn();

                        oColumn.Name = "APPROJAPPLDTLKEY";
                        oColumn.CommonID = "ApplicationDetailKey";
                        oColumn.DataType = "I";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 0;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = "";
                        oColumn.HasCheckConstraint = false;
                        oColumn.Key = "PRIMARY";
                        oColumn.RefTable = "ZEQ_PROJAPPLDETAIL";


                        oTable.PrimaryKeyColl.Add("APPROJAPPLDTLKEY");

                        oTable.Columns.Add("APPROJAPPLDTLKEY", oColumn);
                        oColumn = new Welririx.Core.Data.SchemaColumn();

                        oColumn.Name = "APPROJAPPLDTLTYPEKEY";
                        oColumn.CommonID = "ApplicationDetailType";
                        oColumn.DataType = "I";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 0;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = "1";
                        oColumn.HasCheckConstraint = false;
                        oColumn.FKey = "CDR.Project.PROJAPPLDETAILTYPE";
                        oColumn.FKeyAsCommonID = "CDR.Project.ApplicationDetailType";
                        oColumn.FKeyColName = "PROJAPPLDETAILTYPEKEY";

                        oTable.Columns.Add("APPROJAPPLDTLTYPEKEY", oColumn);
                        oColumn = new Welririx.Core.Data.SchemaColumn();

                        oColumn.Name = "COMMENTS";
                        oColumn.CommonID = "Comments";
                        oColumn.DataType = "L";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 0;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = "";
                        oColumn.HasCheckConstraint = false;



                        oTable.Columns.Add("COMMENTS", oColumn);
                        oColumn = new Welririx.Core.Data.SchemaColumn();

                        oColumn.Name = "COMMENTS_SEARCH";
                        oColumn.CommonID = "";
                        oColumn.DataType = "V";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 2000;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = "";
                        oColumn.HasCheckConstraint = false;



                        oTable.Columns.Add("COMMENTS_SEARCH", oColumn);
                        oColumn = new Welririx.Core.Data.SchemaColumn();

                        oColumn.Name = "MODBY";
                        oColumn.CommonID = "LastModifiedBy";
                        oColumn.DataType = "V";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 30;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = "";
                        oColumn.HasCheckConstraint = false;



                        oTable.Columns.Add("MODBY", oColumn);
                        oColumn = new Welririx.Core.Data.SchemaColumn();

                        oColumn.Name = "MODDTTM";
                        oColumn.CommonID = "LastModifiedDateTime";
                        oColumn.DataType = "T";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 0;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = "";
                        oColumn.HasCheckConstraint = false;



                        oTable.Columns.Add("MODDTTM", oColumn);
                        oColumn = new Welririx.Core.Data.SchemaColumn();

                        oColumn.Name = "APPROJKEY";
                        oColumn.CommonID = "ProjectApplication";
                        oColumn.DataType = "I";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 0;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = "1";
                        oColumn.HasCheckConstraint = false;
                        oColumn.FKey = "CDR.Project.PROJAPPL";
                        oColumn.FKeyAsCommonID = "CDR.Project.ProjectApplication";
                        oColumn.FKeyColName = "APPROJKEY";

                        oTable.Columns.Add("APPROJKEY", oColumn);
                        m_SchemaTable = oTable;
                    } //if (m_SchemaTable == null) after lock
                } //try
                finally
                {
                     if (_lockToken) System.Threading.Monitor.Exit(m_SchemaTableSync);
                }
            } //if (m_SchemaTable == null) before lock

            oTable = m_SchemaTable;
            return oResult;
        }

        public static string GetTableNameOfChildCollection(string sFKCommonID)
        {
            if (sFKCommonID.CompareTo("ApplicationDetail") == 0)
            {
                return "CDR.Project.ApplicationDetailLog";
            }
            return null; // no match
        }

        protected override Welririx.Core.Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
        {
            Result oResult = Result.Success;
            oTable = null;

            oResult = GetSchemaTable(out oTable);

            if (oResult.IsSuccess)
            {
                oResult = this.AppendParentClassColumnsToSchema(ref oTable);
            }

            return oResult;
        }


        public override Result SetDataValue(System.String name, System.Object value)
        {
            Result oResult = Result.Success;

            switch (name.ToUpper())
            {
                case "ADDBY":
                    if (CanAutoLoad(name))
                    { LoadByKey(); }
                    if (value is string)
                    {
                        if (((string)value) != _applicationDetailBaseData.ADDBY)
                        {
                            _applicationDetailBaseData.SetDirty("ADDBY");
                            _applicationDetailBaseData.ADDBY = (string)value;
                            InternalOnPropertyChanged("ADDBY", this._applicationDetailBaseData.ADDBY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _applicationDetailBaseData.SetNull("ADDBY");
                        }
                        else
                        {
                            _applicationDetailBaseData.SetNotNull("ADDBY");
                        }
                    }
                    else
                    {
                        oResult = new Welririx.Core.Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                        break;
                    }
                    break;
                case "ADDDTTM":
                    if (CanAutoLoad(name))
                    { LoadByKey(); }
                    if (value is DateTime)
                    {
                        if (((DateTime)value) != _applicationDetailBaseData.ADDDTTM)
                        {
                            _applicationDetailBaseData.SetDirty("ADDDTTM");
                            _applicationDetailBaseData.ADDDTTM = (DateTime)value;
                            InternalOnPropertyChanged("ADDDTTM", this._applicationDetailBaseData.ADDDTTM);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _applicationDetailBaseData.SetNull("ADDDTTM");
                        }
                        else
                        {
                            _applicationDetailBaseData.SetNotNull("ADDDTTM");
                        }
                    }
                    else
                    {
                        oResult = new Welririx.Core.Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                        break;
                    }
                    break;
                case "APPROJAPPLDTLKEY":
                    if (value is int)
                    {
                        if (((int)value) != _applicationDetailBaseData.APPROJAPPLDTLKEY)
                        {
                            _applicationDetailBaseData.SetDirty("APPROJAPPLDTLKEY");
                            IsValid = false;
                            IsLoaded = false;
                            _applicationDetailBaseData.APPROJAPPLDTLKEY = (int)value;
                            NotifyParent();
                            InternalOnPropertyChanged("APPROJAPPLDTLKEY", this._applicationDetailBaseData.APPROJAPPLDTLKEY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _applicationDetailBaseData.SetNull("APPROJAPPLDTLKEY");
                        }
                        else
                        {
                            _applicationDetailBaseData.SetNotNull("APPROJAPPLDTLKEY");
                        }
                    }
                    else
                    {
                        oResult = new Welririx.Core.Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                        break;
                    }
                    break;
                case "APPROJAPPLDTLTYPEKEY":
                    if (CanAutoLoad(name))
                    { LoadByKey(); }
                    if (value is int)
                    {
                        if (((int)value) != _applicationDetailBaseData.APPROJAPPLDTLTYPEKEY)
                        {
                            _applicationDetailBaseData.SetDirty("APPROJAPPLDTLTYPEKEY");
                            _applicationDetailBaseData.APPROJAPPLDTLTYPEKEY = (int)value;
                            InternalOnPropertyChanged("APPROJAPPLDTLTYPEKEY", this._applicationDetailBaseData.APPROJAPPLDTLTYPEKEY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _applicationDetailBaseData.SetNull("APPROJAPPLDTLTYPEKEY");
                        }
                        else
                        {
                            _applicationDetailBaseData.SetNotNull("APPROJAPPLDTLTYPEKEY");
                        }
                    }
                    else
                    {
                        oResult = new Welririx.Core.Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                        break;
                    }
                    break;
                case "APPROJKEY":
                    if (CanAutoLoad(name))
                    { LoadByKey(); }
                    if (value is int)
                    {
                        if (((int)value) != _applicationDetailBaseData.APPROJKEY)
                        {
                            _applicationDetailBaseData.SetDirty("APPROJKEY");
                            _applicationDetailBaseData.APPROJKEY = (int)value;
                            InternalOnPropertyChanged("APPROJKEY", this._applicationDetailBaseData.APPROJKEY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _applicationDetailBaseData.SetNull("APPROJKEY");
                        }
                        else
                        {
                            _applicationDetailBaseData.SetNotNull("APPROJKEY");
                        }
                    }
                    else
                    {
                        oResult = new Welririx.Core.Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                        break;
                    }
                    break;
                case "COMMENTS":
                    if (CanAutoLoad(name))
                    { LoadByKey(); }
                    if (value is string)
                    {
                        if (((string)value) != _applicationDetailBaseData.COMMENTS)
                        {
                            _applicationDetailBaseData.SetDirty("COMMENTS");
                            _applicationDetailBaseData.COMMENTS = (string)value;
                            InternalOnPropertyChanged("COMMENTS", this._applicationDetailBaseData.COMMENTS);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _applicationDetailBaseData.SetNull("COMMENTS");
                        }
                        else
                        {
                            _applicationDetailBaseData.SetNotNull("COMMENTS");
                        }
                    }
                    else
                    {
                        oResult = new Welririx.Core.Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                        break;
                    }
                    break;
                case "COMMENTS_SEARCH":
                    if (value is string)
                    {
                        if (((string)value) != _applicationDetailBaseData.COMMENTS_SEARCH)
                        {
                            _applicationDetailBaseData.SetDirty("COMMENTS_SEARCH");
                            _applicationDetailBaseData.COMMENTS_SEARCH = (string)value;
                            InternalOnPropertyChanged("COMMENTS", this._applicationDetailBaseData.COMMENTS);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _applicationDetailBaseData.SetNull("COMMENTS_SEARCH");
                        }
                        else
                        {
                            _applicationDetailBaseData.SetNotNull("COMMENTS_SEARCH");
                        }
                    }
                    else
                    {
                        oResult = new Welririx.Core.Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                        break;
                    }
                    break;
                case "MODBY":
                    if (CanAutoLoad(name))
                    { LoadByKey(); }
                    if (value is string)
                    {
                        if (((string)value) != _applicationDetailBaseData.MODBY)
                        {
                            _applicationDetailBaseData.SetDirty("MODBY");
                            _applicationDetailBaseData.MODBY = (string)value;
                            InternalOnPropertyChanged("MODBY", this._applicationDetailBaseData.MODBY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _applicationDetailBaseData.SetNull("MODBY");
                        }
                        else
                        {
                            _applicationDetailBaseData.SetNotNull("MODBY");
                        }
                    }
                    else
                    {
                        oResult = new Welririx.Core.Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                        break;
                    }
                    break;
                case "MODDTTM":
                    if (CanAutoLoad(name))
                    { LoadByKey(); }
                    if (value is DateTime)
                    {
                        if (((DateTime)value) != _applicationDetailBaseData.MODDTTM)
                        {
                            _applicationDetailBaseData.SetDirty("MODDTTM");
                            _applicationDetailBaseData.MODDTTM = (DateTime)value;
                            InternalOnPropertyChanged("MODDTTM", this._applicationDetailBaseData.MODDTTM);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _applicationDetailBaseData.SetNull("MODDTTM");
                        }
                        else
                        {
                            _applicationDetailBaseData.SetNotNull("MODDTTM");
                        }
                    }
                    else
                    {
                        oResult = new Welririx.Core.Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                        break;
                    }
                    break;
                default:
                    oResult = base.SetDataValue(name, value);
                    break;
            }

            return oResult;
        }

        public override void SetDefaultValues()
        {
            _applicationDetailBaseData.ADDBY = Welririx.Core.Business.NullDefault.StringDefault;
            _applicationDetailBaseData.ADDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
            _applicationDetailBaseData.APPROJAPPLDTLKEY = Welririx.Core.Business.NullDefault.IntDefault;
            _applicationDetailBaseData.APPROJAPPLDTLTYPEKEY = Welririx.Core.Business.NullDefault.IntDefault;
            _applicationDetailBaseData.APPROJKEY = Welririx.Core.Business.NullDefault.IntDefault;
            _applicationDetailBaseData.COMMENTS = Welririx.Core.Business.NullDefault.StringDefault;
            _applicationDetailBaseData.MODBY = Welririx.Core.Business.NullDefault.StringDefault;
            _applicationDetailBaseData.MODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;

            base.SetDefaultValues();
        }

        #endregion Override methods

        #region Table columns

        public virtual bool Equals(IApplicationDetailBase other)
        {
            return base.Equals((IComponent)other);
        }


        public virtual IApplicationDetailLogCollection ApplicationDetail
        {
            get
            {
                IComponent iParentComponent;
                
                Result iResult = GetChild("Welririx.CDR.Project.ApplicationDetailLogCollection", "ApplicationDetail", out iParentComponent);
                if (iResult[0].Code == 30L)
                {
                    ((IApplicationDetailLogCollectionBase)iParentComponent).ApplicationDetail = _applicationDetailBaseData.APPROJAPPLDTLKEY;
                }

                return (IApplicationDetailLogCollection)iParentComponent;
            }
        }

        public virtual int ApplicationDetailKey
        {
            get
            {
                return _applicationDetailBaseData.APPROJAPPLDTLKEY;
            }
            set
            {
                bool bNotifyParent_ApplicationDetailKey = false;
                bool bIsPropertyChanged_ApplicationDetailKey = false;
                if (_applicationDetailBaseData.APPROJAPPLDTLKEY != value)
                {
                    _applicationDetailBaseData.SetDirty("APPROJAPPLDTLKEY");
                    bIsPropertyChanged_ApplicationDetailKey = true;
                    IsValid = false;
                    IsLoaded = false;
                    bNotifyParent_ApplicationDetailKey = true;
                }
                if (Welririx.Core.Business.Component.IsEmptyValue(value))
                {
                    _applicationDetailBaseData.SetNull("APPROJAPPLDTLKEY");
                    _applicationDetailBaseData.APPROJAPPLDTLKEY = Welririx.Core.Business.NullDefault.IntDefault;
                }
                else
                {
                    _applicationDetailBaseData.SetNotNull("APPROJAPPLDTLKEY");
                    _applicationDetailBaseData.APPROJAPPLDTLKEY = value;
                }
                if (bNotifyParent_ApplicationDetailKey)
                {
                    NotifyParent();
                }
                if (bIsPropertyChanged_ApplicationDetailKey)
                {
                    InternalOnPropertyChanged("APPROJAPPLDTLKEY", _applicationDetailBaseData.APPROJAPPLDTLKEY);
                }
            }
        }

        public virtual IApplicationDetailType ApplicationDetailType
        {
            get
            {
                if (CanAutoLoad("APPROJAPPLDTLTYPEKEY")) { LoadByKey(); }

                Result iResult = null;
                Welririx.Core.Business.IComponent iParentComponent = null;
                // Set up default key values if the value is null
                if (_applicationDetailBaseData.APPROJAPPLDTLTYPEKEY == Welririx.Core.Business.NullDefault.IntDefault)
                {
                    _applicationDetailBaseData.APPROJAPPLDTLTYPEKEY = 1;
                    _applicationDetailBaseData.SetNotNull("APPROJAPPLDTLTYPEKEY");
                }
                iResult = GetChild("Welririx.CDR.Project.ApplicationDetailType", "ApplicationDetailType", ref iParentComponent, true);
                if (iResult[0].Code == 30L)
                {
                    ((IApplicationDetailTypeBase)iParentComponent).ApplicationDetailTypeKey = _applicationDetailBaseData.APPROJAPPLDTLTYPEKEY;
                }
                else if (iParentComponent != null)
                {
                    _applicationDetailBaseData.APPROJAPPLDTLTYPEKEY = ((IApplicationDetailTypeBase)iParentComponent).ApplicationDetailTypeKey;
                    InternalOnPropertyChanged("APPROJAPPLDTLTYPEKEY", _applicationDetailBaseData.APPROJAPPLDTLTYPEKEY);
                }


                return (IApplicationDetailType)iParentComponent;
            }
            set
            {
                if (CanAutoLoad("APPROJAPPLDTLTYPEKEY")) { LoadByKey(); }
                bool dirty = false;
                if (value == null && _applicationDetailBaseData.APPROJAPPLDTLTYPEKEY != Welririx.Core.Business.NullDefault.IntDefault
                    || value != null && _applicationDetailBaseData.APPROJAPPLDTLTYPEKEY != value.ApplicationDetailTypeKey)
                {
                    _applicationDetailBaseData.SetDirty("APPROJAPPLDTLTYPEKEY");
                    dirty = true;
                }
                if (value == null || value.ApplicationDetailTypeKey == 0)
                {
                    RemoveChild("Welririx.CDR.Project.ApplicationDetailType", "ApplicationDetailType");
                    _applicationDetailBaseData.APPROJAPPLDTLTYPEKEY = 1;
                }
                else
                {
                    SetChild("Welririx.CDR.Project.ApplicationDetailType", "ApplicationDetailType", value);
                    _applicationDetailBaseData.APPROJAPPLDTLTYPEKEY = ((IApplicationDetailTypeBase)value).ApplicationDetailTypeKey;
                }
                _applicationDetailBaseData.SetNotNull("APPROJAPPLDTLTYPEKEY");
                if (dirty)
                {
                    InternalOnPropertyChanged("APPROJAPPLDTLTYPEKEY", _applicationDetailBaseData.APPROJAPPLDTLTYPEKEY);
                }
            }
        }

        public virtual string Comments
        {
            get
            {
                if (CanAutoLoad("COMMENTS")) { LoadByKey(); }
                return _applicationDetailBaseData.COMMENTS;
            }
            set
            {
                if (CanAutoLoad("COMMENTS")) { LoadByKey(); }
                bool bIsPropertyChanged_Comments = false;
                if (_applicationDetailBaseData.COMMENTS != value)
                {
                    _applicationDetailBaseData.SetDirty("COMMENTS");
                    bIsPropertyChanged_Comments = true;
                }
                if (Welririx.Core.Business.Component.IsEmptyValue(value))
                {
                    _applicationDetailBaseData.SetNull("COMMENTS");
                    _applicationDetailBaseData.COMMENTS = Welririx.Core.Business.NullDefault.StringDefault;
                }
                else
                {
                    _applicationDetailBaseData.SetNotNull("COMMENTS");
                    _applicationDetailBaseData.COMMENTS = value;
                }
                if (bIsPropertyChanged_Comments)
                {
                    InternalOnPropertyChanged("COMMENTS", _applicationDetailBaseData.COMMENTS);
                }
            }
        }

        public virtual IProjectApplication ProjectApplication
        {
            get
            {
                if (CanAutoLoad("APPROJKEY")) { LoadByKey(); }

                Result iResult = null;
                Welririx.Core.Business.IComponent iParentComponent = null;
                // Set up default key values if the value is null
                if (_applicationDetailBaseData.APPROJKEY == Welririx.Core.Business.NullDefault.IntDefault)
                {
                    _applicationDetailBaseData.APPROJKEY = 1;
                    _applicationDetailBaseData.SetNotNull("APPROJKEY");
                }
                iResult = GetChild("Welririx.CDR.Project.ProjectApplication", "ProjectApplication", ref iParentComponent, true);
                if (iResult[0].Code == 30L)
                {
                    ((IProjectApplicationBase)iParentComponent).ProjectApplicationKey = _applicationDetailBaseData.APPROJKEY;
                }
                else if (iParentComponent != null)
                {
                    _applicationDetailBaseData.APPROJKEY = ((IProjectApplicationBase)iParentComponent).ProjectApplicationKey;
                    InternalOnPropertyChanged("APPROJKEY", _applicationDetailBaseData.APPROJKEY);
                }


                return (IProjectApplication)iParentComponent;
            }
            set
            {
                if (CanAutoLoad("APPROJKEY")) { LoadByKey(); }
                bool dirty = false;
                if (value == null && _applicationDetailBaseData.APPROJKEY != Welririx.Core.Business.NullDefault.IntDefault
                    || value != null && _applicationDetailBaseData.APPROJKEY != value.ProjectApplicationKey)
                {
                    _applicationDetailBaseData.SetDirty("APPROJKEY");
                    dirty = true;
                }
                if (value == null || value.ProjectApplicationKey == 0)
                {
                    RemoveChild("Welririx.CDR.Project.ProjectApplication", "ProjectApplication");
                    _applicationDetailBaseData.APPROJKEY = 1;
                }
                else
                {
                    SetChild("Welririx.CDR.Project.ProjectApplication", "ProjectApplication", value);
                    _applicationDetailBaseData.APPROJKEY = ((IProjectApplicationBase)value).ProjectApplicationKey;
                }
                _applicationDetailBaseData.SetNotNull("APPROJKEY");
                if (dirty)
                {
                    InternalOnPropertyChanged("APPROJKEY", _applicationDetailBaseData.APPROJKEY);
                }
            }
        }


        #endregion Table columns

        #region Miscellaneous properties

        public override string SystemLicense
        {
            get { return "CDR Project";}
        }



    #endregion Miscellaneous properties
    }

    #endregion
}
