namespace Welririx.CDR.Project
{
    using System;
    using System.Runtime.Serialization;
    using Welririx.Core;
    using Welririx.Core.Business;
    using Welririx.Core.Data;
    using Welririx.Core.Attributes;
    using System.CodeDom.Compiler;

    [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public abstract class ConstraintBase : Welririx.Core.Business.Component, Welririx.CDR.Project.IConstraintBase
    {
        protected static SchemaTable m_SchemaTable;

        private ConstraintBaseData _constraintBaseData =
        new ConstraintBaseData();
        public ConstraintBase()
        {
            // constructor
            m_sTableName = "PROJCONSTRAINTS";
            KeyColumns.Add(new DBRef(m_sTableName, "PROJCONSTRAINTSKEY"));
            ParentLinkages.Add(new DBParentLinkage("APTYPEKEY", "APPROJDEFNKEY", "PROJAPPLTYPE"));
            ParentLinkages.Add(new DBParentLinkage("MILESTONE", "APPROJPROCESSSTATEKEY", "PROJPROCESSSTATE"));
            SetDefaultValues();
        }

        public ConstraintBase(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            // constructor
            m_sTableName = "PROJCONSTRAINTS";
            KeyColumns.Add(new DBRef(m_sTableName, "PROJCONSTRAINTSKEY"));
            ParentLinkages.Add(new DBParentLinkage("APTYPEKEY", "APPROJDEFNKEY", "PROJAPPLTYPE"));
            ParentLinkages.Add(new DBParentLinkage("MILESTONE", "APPROJPROCESSSTATEKEY", "PROJPROCESSSTATE"));
            SetDefaultValues();
        }

        public virtual IApplicationType ApplicationTypeKey
        {
            get
            {
                if (CanAutoLoad("APTYPEKEY"))
                    LoadByKey();
                Result rr = null;
                IComponent child = null;
                if (_constraintBaseData.APTYPEKEY == NullDefault.IntDefault)
                {
                    _constraintBaseData.APTYPEKEY = 1;
                    _constraintBaseData.SetNotNull("APTYPEKEY");
                }

                rr = GetChild("Welririx.CDR.Project.ApplicationType", "ApplicationTypeKey", ref child, true);
                if (rr[0].Code == 30L)
                    ((IApplicationTypeBase)child).ApplicationTypeKey = _constraintBaseData.APTYPEKEY;
                else if (child != null)
                {
                    _constraintBaseData.APTYPEKEY = ((IApplicationTypeBase) child).ApplicationTypeKey;
                    InternalOnPropertyChanged("APTYPEKEY", _constraintBaseData.APTYPEKEY);
                }
                if (child == null) return null;
                return ((IApplicationType) child);
            }
            set
            {
                if (CanAutoLoad("APTYPEKEY"))
                    LoadByKey();
                bool bOnPropertyChanged = false;
                if (value == null && _constraintBaseData.APTYPEKEY != NullDefault.IntDefault ||
                    value != null && _constraintBaseData.APTYPEKEY != value.ApplicationTypeKey)
                {
                    _constraintBaseData.SetDirty("APTYPEKEY");
                    bOnPropertyChanged = true;
                }
                if (value == null || value.ApplicationTypeKey == 0)
                {
                    RemoveChild("Welririx.CDR.Project.ApplicationType", "ApplicationTypeKey");
                    _constraintBaseData.APTYPEKEY = 1;
                }
                else
                {
                    SetChild("Welririx.CDR.Project.ApplicationType", "ApplicationTypeKey", value);
                    _constraintBaseData.APTYPEKEY = value.ApplicationTypeKey;
                }
                _constraintBaseData.SetNotNull("APTYPEKEY");
                if (bOnPropertyChanged)
                    InternalOnPropertyChanged("APTYPEKEY", _constraintBaseData.APTYPEKEY);
             }
        }

        public virtual CDRConstraintControlEnum ConstraintControlType
        {
            get
            {
                if (CanAutoLoad("CONSTRAINTCONTROLTYPE"))
                    LoadByKey();
                return (CDRConstraintControlEnum)_constraintBaseData.CONSTRAINTCONTROLTYPE;
            }
            set
            {
                bool bOnPropertyChanged = false;
                if (CanAutoLoad("CONSTRAINTCONTROLTYPE"))
                    LoadByKey();
                if (_constraintBaseData.CONSTRAINTCONTROLTYPE != (int)value)
                {
                    _constraintBaseData.SetDirty("CONSTRAINTCONTROLTYPE");
                    bOnPropertyChanged = true;
                }
                if (value == CDRConstraintControlEnum.Null)
                {
                    _constraintBaseData.SetNull("CONSTRAINTCONTROLTYPE");
                    _constraintBaseData.CONSTRAINTCONTROLTYPE = NullDefault.IntDefault;
                }
                else
                {
                    _constraintBaseData.SetNotNull("CONSTRAINTCONTROLTYPE");
                    _constraintBaseData.CONSTRAINTCONTROLTYPE = (int)value;
                }
                if (bOnPropertyChanged)
                    InternalOnPropertyChanged("CONSTRAINTCONTROLTYPE", _constraintBaseData.CONSTRAINTCONTROLTYPE);
             }
        }

        public virtual int ConstraintKey
        {
            get
            {
                return _constraintBaseData.PROJCONSTRAINTSKEY;
            }
            set
            {
                bool bNotifyParent = false;
                bool bOnPropertyChanged = false;
                if (_constraintBaseData.PROJCONSTRAINTSKEY != value)
                {
                    _constraintBaseData.SetDirty("PROJCONSTRAINTSKEY");
                    bOnPropertyChanged = true;
                    this.IsValid = false;
                    this.IsLoaded = false;
                    bNotifyParent = true;
                }
                if (IsEmptyValue(value))
                {
                    _constraintBaseData.SetNull("PROJCONSTRAINTSKEY");
                    _constraintBaseData.PROJCONSTRAINTSKEY = NullDefault.IntDefault;
                }
                else
                {
                    _constraintBaseData.SetNotNull("PROJCONSTRAINTSKEY");
                    _constraintBaseData.PROJCONSTRAINTSKEY = value;
                }
                if (bNotifyParent)
                    NotifyParent();
                if (bOnPropertyChanged)
                    InternalOnPropertyChanged("PROJCONSTRAINTSKEY", _constraintBaseData.PROJCONSTRAINTSKEY);
             }
        }

        public virtual string ConstraintName
        {
            get
            {
                if (CanAutoLoad("CONSTRAINTNAME"))
                    LoadByKey();
                return _constraintBaseData.CONSTRAINTNAME;
            }
            set
            {
                if (CanAutoLoad("CONSTRAINTNAME"))
                    LoadByKey();
                bool bOnPropertyChanged = false;
                if (_constraintBaseData.CONSTRAINTNAME != value)
                {
                    _constraintBaseData.SetDirty("CONSTRAINTNAME");
                    bOnPropertyChanged = true;
                }
                if (IsEmptyValue(value))
                {
                    _constraintBaseData.SetNull("CONSTRAINTNAME");
                    _constraintBaseData.CONSTRAINTNAME = NullDefault.StringDefault;
                }
                else
                {
                    _constraintBaseData.SetNotNull("CONSTRAINTNAME");
                    _constraintBaseData.CONSTRAINTNAME = value;
                }
                if (bOnPropertyChanged)
                    InternalOnPropertyChanged("CONSTRAINTNAME", _constraintBaseData.CONSTRAINTNAME);
             }
        }

        public virtual IApplicationProcessState Milestone
        {
            get
            {
                if (CanAutoLoad("MILESTONE"))
                    LoadByKey();
                Result rr = null;
                IComponent child = null;
                if (_constraintBaseData.MILESTONE == NullDefault.IntDefault)
                {
                    _constraintBaseData.MILESTONE = 1;
                    _constraintBaseData.SetNotNull("MILESTONE");
                }

                rr = GetChild("Welririx.CDR.Project.ApplicationProcessState", "Milestone", ref child, true);
                if (rr[0].Code == 30L)
                    ((IApplicationProcessStateBase)child).ProcessStateKey = _constraintBaseData.MILESTONE;
                else if (child != null)
                {
                    _constraintBaseData.MILESTONE = ((IApplicationProcessStateBase) child).ProcessStateKey;
                    InternalOnPropertyChanged("MILESTONE", _constraintBaseData.MILESTONE);
                }
                if (child == null) return null;
                return ((IApplicationProcessState) child);
            }
            set
            {
                if (CanAutoLoad("MILESTONE"))
                    LoadByKey();
                bool bOnPropertyChanged = false;
                if (value == null && _constraintBaseData.MILESTONE != NullDefault.IntDefault ||
                    value != null && _constraintBaseData.MILESTONE != value.ProcessStateKey)
                {
                    _constraintBaseData.SetDirty("MILESTONE");
                    bOnPropertyChanged = true;
                }
                if (value == null || value.ProcessStateKey == 0)
                {
                    RemoveChild("Welririx.CDR.Project.ApplicationProcessState", "Milestone");
                    _constraintBaseData.MILESTONE = 1;
                }
                else
                {
                    SetChild("Welririx.CDR.Project.ApplicationProcessState", "Milestone", value);
                    _constraintBaseData.MILESTONE = value.ProcessStateKey;
                }
                _constraintBaseData.SetNotNull("MILESTONE");
                if (bOnPropertyChanged)
                    InternalOnPropertyChanged("MILESTONE", _constraintBaseData.MILESTONE);
             }
        }

        public virtual CDRConstraintsEnum Setting
        {
            get
            {
                if (CanAutoLoad("SETTING"))
                    LoadByKey();
                return (CDRConstraintsEnum)_constraintBaseData.SETTING;
            }
            set
            {
                bool bOnPropertyChanged = false;
                if (CanAutoLoad("SETTING"))
                    LoadByKey();
                if (_constraintBaseData.SETTING != (int)value)
                {
                    _constraintBaseData.SetDirty("SETTING");
                    bOnPropertyChanged = true;
                }
                if (value == CDRConstraintsEnum.Null)
                {
                    _constraintBaseData.SetNull("SETTING");
                    _constraintBaseData.SETTING = NullDefault.IntDefault;
                }
                else
                {
                    _constraintBaseData.SetNotNull("SETTING");
                    _constraintBaseData.SETTING = (int)value;
                }
                if (bOnPropertyChanged)
                    InternalOnPropertyChanged("SETTING", _constraintBaseData.SETTING);
             }
        }

        public override string SystemLicense
        {
            get
            {
                return "CDR Project";
            }
        }

        [ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.ClientIfReadonly)]
        public override IComponentData UnderlyingDataStore
        {
            get{return _constraintBaseData;}
        }

        protected override Result CheckAllRequired()
        {
            Result rr = Result.Success;
            rr = base.CheckAllRequired();
            return rr;
        }

        protected override Result CheckChildrenInDatabase()
        {
            Result rr = Result.Success;
            Result r = Result.Success;
            rr = base.CheckChildrenInDatabase();
            if (ApplicationTypeKey != null)
            {
                r = ApplicationTypeKey.CheckInDatabase();
                if (!r.IsSuccess)
                {
                    rr = rr.Add(new Result(7432000, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"ApplicationTypeKey"})));
                    rr = rr.Add(r);
                }
                else if (IsDirty("APTYPEKEY") && !ApplicationTypeKey.IsEffective && ApplicationTypeKey.IsLoaded)
                {
                    rr = rr.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[]{"ApplicationTypeKey"})));
                }
                else
                {
                    ApplicationTypeKey = ApplicationTypeKey;
                }
            }

            if (Milestone != null)
            {
                r = Milestone.CheckInDatabase();
                if (!r.IsSuccess)
                {
                    rr = rr.Add(new Result(7432001, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"Milestone"})));
                    rr = rr.Add(r);
                }
                else if (IsDirty("MILESTONE") && !Milestone.IsEffective && Milestone.IsLoaded)
                {
                    rr = rr.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[]{"Milestone"})));
                }
                else
                {
                    Milestone = Milestone;
                }
            }

            return rr;
        }

        public override object GetDataValue(String name)
        {
            object val = null;
            switch (name.ToUpper())
            {
            case "ADDBY":
                if (CanAutoLoad(name))
                    LoadByKey();
                val = _constraintBaseData.ADDBY;
                break;
            case "ADDDTTM":
                if (CanAutoLoad(name))
                    LoadByKey();
                val = _constraintBaseData.ADDDTTM;
                break;
            case "APTYPEKEY":
                if (CanAutoLoad(name))
                    LoadByKey();
                val = _constraintBaseData.APTYPEKEY;
                break;
            case "CONSTRAINTCONTROLTYPE":
                if (CanAutoLoad(name))
                    LoadByKey();
                val = _constraintBaseData.CONSTRAINTCONTROLTYPE;
                break;
            case "CONSTRAINTNAME":
                if (CanAutoLoad(name))
                    LoadByKey();
                val = _constraintBaseData.CONSTRAINTNAME;
                break;
            case "MILESTONE":
                if (CanAutoLoad(name))
                    LoadByKey();
                val = _constraintBaseData.MILESTONE;
                break;
            case "MODBY":
                if (CanAutoLoad(name))
                    LoadByKey();
                val = _constraintBaseData.MODBY;
                break;
            case "MODDTTM":
                if (CanAutoLoad(name))
                    LoadByKey();
                val = _constraintBaseData.MODDTTM;
                break;
            case "PROJCONSTRAINTSKEY":
                val = _constraintBaseData.PROJCONSTRAINTSKEY;
                break;
            case "SETTING":
                if (CanAutoLoad(name))
                    LoadByKey();
                val = _constraintBaseData.SETTING;
                break;
            default:
                val = base.GetDataValue(name);
        	break;
            }
            return val;
        }


        public static Result GetFKRelationships(ref RelationPool oFKRelationships)
        {
            Result result = Result.Success;
            CRelation r;
            if (!oFKRelationships.ContainsKey("FK_PROJCONSTRAINTS_APTYPE1"))
            {
                r = new CRelation();
                r.Name = "FK_PROJCONSTRAINTS_APTYPE";
                r.FromProdFamAndTable = @"CDR.Project.PROJCONSTRAINTS";
                r.FromKey = @"APTYPEKEY";
                r.ToProdFamAndTable = @"CDR.Project.PROJAPPLTYPE";
                r.ToKey = @"APPROJDEFNKEY";
                r.CommonID = "Constraints";
                oFKRelationships.Add("FK_PROJCONSTRAINTS_APTYPE1", r);
            }

            if (!oFKRelationships.ContainsKey("FK_PROJCONSTRAINTS_MILESTONE1"))
            {
                r = new CRelation();
                r.Name = "FK_PROJCONSTRAINTS_MILESTONE";
                r.FromProdFamAndTable = @"CDR.Project.PROJCONSTRAINTS";
                r.FromKey = @"MILESTONE";
                r.ToProdFamAndTable = @"CDR.Project.PROJPROCESSSTATE";
                r.ToKey = @"APPROJPROCESSSTATEKEY";
                r.CommonID = "Constraints";
                oFKRelationships.Add("FK_PROJCONSTRAINTS_MILESTONE1", r);
            }

            return result;
        }

        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            Result result = Result.Success;
            if (m_SchemaTable == null)
            {
                lock(m_SchemaTableSync)
                {
                    if (m_SchemaTable == null)
                    {
                        oTable = new SchemaTable();
                        oTable.Name = "PROJCONSTRAINTS";
                        oTable.Owner = "CDR_Project";
                        oTable.CommonID = "Constraint";
                        oTable.ProductFamily = "CDR.Project";
                        oTable.HasNullRec = true;
                        oTable.Moniker = "Welririx.CDR.Project.Constraint";
                        oTable.TableType = TableType.Standard;

                        SchemaColumn addby = new SchemaColumn();
                        addby.Name = "ADDBY";
                        addby.CommonID = "AddedBy";
                        addby.DataType = "V";
                        addby.ParentObject = oTable;
                        addby.Length = 30;
                        addby.UseSearchOrder = 0;
                        addby.ShowSearchOrder = 0;
                        addby.DefaultValue = @"";
                        addby.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDBY", addby);
                        SchemaColumn adddttm = new SchemaColumn();
                        adddttm.Name = "ADDDTTM";
                        adddttm.CommonID = "AddedDateTime";
                        adddttm.DataType = "T";
                        adddttm.ParentObject = oTable;
                        adddttm.Length = 0;
                        adddttm.UseSearchOrder = 0;
                        adddttm.ShowSearchOrder = 0;
                        adddttm.DefaultValue = @"GETDATE()";
                        adddttm.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDDTTM", adddttm);
                        SchemaColumn aptypekey = new SchemaColumn();
                        aptypekey.Name = "APTYPEKEY";
                        aptypekey.CommonID = "ApplicationTypeKey";
                        aptypekey.DataType = "I";
                        aptypekey.ParentObject = oTable;
                        aptypekey.Length = 0;
                        aptypekey.UseSearchOrder = 0;
                        aptypekey.ShowSearchOrder = 0;
                        aptypekey.DefaultValue = @"1";
                        aptypekey.HasCheckConstraint = false;
                        aptypekey.FKey = "CDR.Project.PROJAPPLTYPE";
                        aptypekey.FKeyAsCommonID = "CDR.Project.ApplicationType";
                        aptypekey.FKeyColName = "APPROJDEFNKEY";
                        oTable.Columns.Add("APTYPEKEY", aptypekey);
                        SchemaColumn constraintcontroltype = new SchemaColumn();
                        constraintcontroltype.Name = "CONSTRAINTCONTROLTYPE";
                        constraintcontroltype.CommonID = "ConstraintControlType";
                        constraintcontroltype.DataType = "I";
                        constraintcontroltype.ParentObject = oTable;
                        constraintcontroltype.Length = 0;
                        constraintcontroltype.UseSearchOrder = 0;
                        constraintcontroltype.ShowSearchOrder = 0;
                        constraintcontroltype.DefaultValue = @"";
                        constraintcontroltype.HasCheckConstraint = true;
                        oTable.Columns.Add("CONSTRAINTCONTROLTYPE", constraintcontroltype);
                        SchemaColumn projconstraintskey = new SchemaColumn();
                        projconstraintskey.Name = "PROJCONSTRAINTSKEY";
                        projconstraintskey.CommonID = "ConstraintKey";
                        projconstraintskey.DataType = "I";
                        projconstraintskey.ParentObject = oTable;
                        projconstraintskey.Length = 0;
                        projconstraintskey.UseSearchOrder = 0;
                        projconstraintskey.ShowSearchOrder = 0;
                        projconstraintskey.DefaultValue = @"";
                        projconstraintskey.HasCheckConstraint = false;
                        projconstraintskey.Key = "PRIMARY";
                        projconstraintskey.RefTable = @"ZEQ_PROJCONSTRAINTS";
                        oTable.PrimaryKeyColl.Add("PROJCONSTRAINTSKEY");
                        oTable.Columns.Add("PROJCONSTRAINTSKEY", projconstraintskey);
                        SchemaColumn constraintname = new SchemaColumn();
                        constraintname.Name = "CONSTRAINTNAME";
                        constraintname.CommonID = "ConstraintName";
                        constraintname.DataType = "V";
                        constraintname.ParentObject = oTable;
                        constraintname.Length = 45;
                        constraintname.UseSearchOrder = 0;
                        constraintname.ShowSearchOrder = 0;
                        constraintname.DefaultValue = @"";
                        constraintname.HasCheckConstraint = false;
                        oTable.Columns.Add("CONSTRAINTNAME", constraintname);
                        SchemaColumn modby = new SchemaColumn();
                        modby.Name = "MODBY";
                        modby.CommonID = "LastModifiedBy";
                        modby.DataType = "V";
                        modby.ParentObject = oTable;
                        modby.Length = 30;
                        modby.UseSearchOrder = 0;
                        modby.ShowSearchOrder = 0;
                        modby.DefaultValue = @"";
                        modby.HasCheckConstraint = false;
                        oTable.Columns.Add("MODBY", modby);
                        SchemaColumn moddttm = new SchemaColumn();
                        moddttm.Name = "MODDTTM";
                        moddttm.CommonID = "LastModifiedDateTime";
                        moddttm.DataType = "T";
                        moddttm.ParentObject = oTable;
                        moddttm.Length = 0;
                        moddttm.UseSearchOrder = 0;
                        moddttm.ShowSearchOrder = 0;
                        moddttm.DefaultValue = @"";
                        moddttm.HasCheckConstraint = false;
                        oTable.Columns.Add("MODDTTM", moddttm);
                        SchemaColumn milestone = new SchemaColumn();
                        milestone.Name = "MILESTONE";
                        milestone.CommonID = "Milestone";
                        milestone.DataType = "I";
                        milestone.ParentObject = oTable;
                        milestone.Length = 0;
                        milestone.UseSearchOrder = 0;
                        milestone.ShowSearchOrder = 0;
                        milestone.DefaultValue = @"1";
                        milestone.HasCheckConstraint = false;
                        milestone.FKey = "CDR.Project.PROJPROCESSSTATE";
                        milestone.FKeyAsCommonID = "CDR.Project.ApplicationProcessState";
                        milestone.FKeyColName = "APPROJPROCESSSTATEKEY";
                        oTable.Columns.Add("MILESTONE", milestone);
                        SchemaColumn setting = new SchemaColumn();
                        setting.Name = "SETTING";
                        setting.CommonID = "Setting";
                        setting.DataType = "I";
                        setting.ParentObject = oTable;
                        setting.Length = 0;
                        setting.UseSearchOrder = 0;
                        setting.ShowSearchOrder = 0;
                        setting.DefaultValue = @"1";
                        setting.HasCheckConstraint = true;
                        oTable.Columns.Add("SETTING", setting);
                        m_SchemaTable = oTable;
                    }
                }
            }
            oTable = m_SchemaTable;
            return result;
        }

        public static string GetTableNameOfChildCollection(string sFKCommonID)
        {
            return null;
        }

        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            Result rr = Result.Success;
            oTable = null;
            rr = GetSchemaTable(out oTable);
            if (rr.IsSuccess)
                rr = AppendParentClassColumnsToSchema(ref oTable);
            return rr;
        }

        public override Result SetDataValue(String name, object value)
        {
            Result rr = Result.Success;
            switch (name.ToUpper())
            {
            case "ADDBY":
                if (CanAutoLoad(name))
                    LoadByKey();
                if (value is string)
                {
                    if ((string)value != _constraintBaseData.ADDBY)
                    {
                        _constraintBaseData.SetDirty("ADDBY");
                        _constraintBaseData.ADDBY = (string)value;
                        InternalOnPropertyChanged("ADDBY", _constraintBaseData.ADDBY);
                    }
                    if (Component.IsEmptyValue(value))
                        _constraintBaseData.SetNull("ADDBY");
                    else
                        _constraintBaseData.SetNotNull("ADDBY");
                }
                else
                    rr = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", 
                        new string[]{ name, "System.String", Convert.ToString(value)}));
                break;
            case "ADDDTTM":
                if (CanAutoLoad(name))
                    LoadByKey();
                if (value is DateTime)
                {
                    if ((DateTime)value != _constraintBaseData.ADDDTTM)
                    {
                        _constraintBaseData.SetDirty("ADDDTTM");
                        _constraintBaseData.ADDDTTM = (DateTime)value;
                        InternalOnPropertyChanged("ADDDTTM", _constraintBaseData.ADDDTTM);
                    }
                    if (Component.IsEmptyValue(value))
                        _constraintBaseData.SetNull("ADDDTTM");
                    else
                        _constraintBaseData.SetNotNull("ADDDTTM");
                }
                else
                    rr = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", 
                        new string[]{ name, "System.DateTime", Convert.ToString(value)}));
                break;
            case "APTYPEKEY":
                if (CanAutoLoad(name))
                    LoadByKey();
                if (value is int)
                {
                    if ((int)value != _constraintBaseData.APTYPEKEY)
                    {
                        _constraintBaseData.SetDirty("APTYPEKEY");
                        _constraintBaseData.APTYPEKEY = (int)value;
                        InternalOnPropertyChanged("APTYPEKEY", _constraintBaseData.APTYPEKEY);
                    }
                    if (Component.IsEmptyValue(value))
                        _constraintBaseData.SetNull("APTYPEKEY");
                    else
                        _constraintBaseData.SetNotNull("APTYPEKEY");
                }
                else
                    rr = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", 
                        new string[]{ name, "System.Int32", Convert.ToString(value)}));
                break;
            case "CONSTRAINTCONTROLTYPE":
                if (CanAutoLoad(name))
                    LoadByKey();
                if (value is CDRConstraintControlEnum)
                {
                    SetProperty("ConstraintControlType", value);
                }
                else if (value is int)
                {
                    if ((int)value != _constraintBaseData.CONSTRAINTCONTROLTYPE)
                    {
                        _constraintBaseData.SetDirty("CONSTRAINTCONTROLTYPE");
                        _constraintBaseData.CONSTRAINTCONTROLTYPE = (int)value;
                        InternalOnPropertyChanged("CONSTRAINTCONTROLTYPE", _constraintBaseData.CONSTRAINTCONTROLTYPE);
                    }
                    if (Component.IsEmptyValue(value))
                        _constraintBaseData.SetNull("CONSTRAINTCONTROLTYPE");
                    else
                        _constraintBaseData.SetNotNull("CONSTRAINTCONTROLTYPE");
                }
                else
                    rr = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", 
                        new string[]{ name, "System.Int32", Convert.ToString(value)}));
                break;
            case "CONSTRAINTNAME":
                if (CanAutoLoad(name))
                    LoadByKey();
                if (value is string)
                {
                    if ((string)value != _constraintBaseData.CONSTRAINTNAME)
                    {
                        _constraintBaseData.SetDirty("CONSTRAINTNAME");
                        _constraintBaseData.CONSTRAINTNAME = (string)value;
                        InternalOnPropertyChanged("CONSTRAINTNAME", _constraintBaseData.CONSTRAINTNAME);
                    }
                    if (Component.IsEmptyValue(value))
                        _constraintBaseData.SetNull("CONSTRAINTNAME");
                    else
                        _constraintBaseData.SetNotNull("CONSTRAINTNAME");
                }
                else
                    rr = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", 
                        new string[]{ name, "System.String", Convert.ToString(value)}));
                break;
            case "MILESTONE":
                if (CanAutoLoad(name))
                    LoadByKey();
                if (value is int)
                {
                    if ((int)value != _constraintBaseData.MILESTONE)
                    {
                        _constraintBaseData.SetDirty("MILESTONE");
                        _constraintBaseData.MILESTONE = (int)value;
                        InternalOnPropertyChanged("MILESTONE", _constraintBaseData.MILESTONE);
                    }
                    if (Component.IsEmptyValue(value))
                        _constraintBaseData.SetNull("MILESTONE");
                    else
                        _constraintBaseData.SetNotNull("MILESTONE");
                }
                else
                    rr = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", 
                        new string[]{ name, "System.Int32", Convert.ToString(value)}));
                break;
            case "MODBY":
                if (CanAutoLoad(name))
                    LoadByKey();
                if (value is string)
                {
                    if ((string)value != _constraintBaseData.MODBY)
                    {
                        _constraintBaseData.SetDirty("MODBY");
                        _constraintBaseData.MODBY = (string)value;
                        InternalOnPropertyChanged("MODBY", _constraintBaseData.MODBY);
                    }
                    if (Component.IsEmptyValue(value))
                        _constraintBaseData.SetNull("MODBY");
                    else
                        _constraintBaseData.SetNotNull("MODBY");
                }
                else
                    rr = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", 
                        new string[]{ name, "System.String", Convert.ToString(value)}));
                break;
            case "MODDTTM":
                if (CanAutoLoad(name))
                    LoadByKey();
                if (value is DateTime)
                {
                    if ((DateTime)value != _constraintBaseData.MODDTTM)
                    {
                        _constraintBaseData.SetDirty("MODDTTM");
                        _constraintBaseData.MODDTTM = (DateTime)value;
                        InternalOnPropertyChanged("MODDTTM", _constraintBaseData.MODDTTM);
                    }
                    if (Component.IsEmptyValue(value))
                        _constraintBaseData.SetNull("MODDTTM");
                    else
                        _constraintBaseData.SetNotNull("MODDTTM");
                }
                else
                    rr = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", 
                        new string[]{ name, "System.DateTime", Convert.ToString(value)}));
                break;
            case "PROJCONSTRAINTSKEY":
                if (value is int)
                {
                    if ((int)value != _constraintBaseData.PROJCONSTRAINTSKEY)
                    {
                        _constraintBaseData.SetDirty("PROJCONSTRAINTSKEY");
                        this.IsValid = false;
                        this.IsLoaded = false;
                        _constraintBaseData.PROJCONSTRAINTSKEY = (int)value;
                        NotifyParent();
                        InternalOnPropertyChanged("PROJCONSTRAINTSKEY", _constraintBaseData.PROJCONSTRAINTSKEY);
                    }
                    if (Component.IsEmptyValue(value))
                        _constraintBaseData.SetNull("PROJCONSTRAINTSKEY");
                    else
                        _constraintBaseData.SetNotNull("PROJCONSTRAINTSKEY");
                }
                else
                    rr = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", 
                        new string[]{ name, "System.Int32", Convert.ToString(value)}));
                break;
            case "SETTING":
                if (CanAutoLoad(name))
                    LoadByKey();
                if (value is CDRConstraintsEnum)
                {
                    SetProperty("Setting", value);
                }
                else if (value is int)
                {
                    if ((int)value != _constraintBaseData.SETTING)
                    {
                        _constraintBaseData.SetDirty("SETTING");
                        _constraintBaseData.SETTING = (int)value;
                        InternalOnPropertyChanged("SETTING", _constraintBaseData.SETTING);
                    }
                    if (Component.IsEmptyValue(value))
                        _constraintBaseData.SetNull("SETTING");
                    else
                        _constraintBaseData.SetNotNull("SETTING");
                }
                else
                    rr = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", 
                        new string[]{ name, "System.Int32", Convert.ToString(value)}));
                break;
            default:
                rr = base.SetDataValue(name, value);
        	break;
            }
            return rr;
        }

        public override void SetDefaultValues()
        {
            _constraintBaseData.ADDBY = NullDefault.StringDefault;
            _constraintBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _constraintBaseData.APTYPEKEY = NullDefault.IntDefault;
            _constraintBaseData.CONSTRAINTCONTROLTYPE = NullDefault.IntDefault;
            _constraintBaseData.CONSTRAINTNAME = NullDefault.StringDefault;
            _constraintBaseData.MILESTONE = NullDefault.IntDefault;
            _constraintBaseData.MODBY = NullDefault.StringDefault;
            _constraintBaseData.MODDTTM = NullDefault.DateTimeDefault;
            _constraintBaseData.PROJCONSTRAINTSKEY = NullDefault.IntDefault;
            _constraintBaseData.SETTING = 1;
            base.SetDefaultValues();
        }
        private static object m_SchemaTableSync = new object();
        [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
        public class ConstraintBaseData : ComponentData<ConstraintBaseData>
        {
            public String ADDBY;
            public DateTime ADDDTTM;
            public int APTYPEKEY;
            public int CONSTRAINTCONTROLTYPE;
            public String CONSTRAINTNAME;
            public int MILESTONE;
            public String MODBY;
            public DateTime MODDTTM;
            public int PROJCONSTRAINTSKEY;
            public int SETTING;

            public ConstraintBaseData() : base(10)
            {
            }

            public override int GetColumnIndex(string name)
            {
                int columnIndex = -1;
                switch (name.ToUpper())
                {
                case "ADDBY":
                    columnIndex = 0;
                    break;
                case "ADDDTTM":
                    columnIndex = 1;
                    break;
                case "APTYPEKEY":
                    columnIndex = 2;
                    break;
                case "CONSTRAINTCONTROLTYPE":
                    columnIndex = 3;
                    break;
                case "CONSTRAINTNAME":
                    columnIndex = 4;
                    break;
                case "MILESTONE":
                    columnIndex = 5;
                    break;
                case "MODBY":
                    columnIndex = 6;
                    break;
                case "MODDTTM":
                    columnIndex = 7;
                    break;
                case "PROJCONSTRAINTSKEY":
                    columnIndex = 8;
                    break;
                case "SETTING":
                    columnIndex = 9;
                    break;
                default:
                    break;
                }
                return (columnIndex);
            }
            protected override void Copy(ConstraintBaseData from, ConstraintBaseData to)
            {
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.APTYPEKEY = from.APTYPEKEY;
                to.CONSTRAINTCONTROLTYPE = from.CONSTRAINTCONTROLTYPE;
                to.CONSTRAINTNAME = from.CONSTRAINTNAME;
                to.MILESTONE = from.MILESTONE;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
                to.PROJCONSTRAINTSKEY = from.PROJCONSTRAINTSKEY;
                to.SETTING = from.SETTING;
            }

        }
    }
}
