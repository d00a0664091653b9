using Welririx.Core;
using Welririx.Core.AccessControl;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Welririx.CDR.Project
{
    [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0"), Serializable]
    public abstract class InspectionDetailTypeBase : Component, IInspectionDetailTypeBase, IComponent, INonValidateComponent, IReadOnlyComponent, IDisposable, IXmlSerializable, ITransactable, IStateManager
    {
        [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0"), Serializable]
        public class InspectionDetailTypeBaseData : ComponentData<InspectionDetailTypeBase.InspectionDetailTypeBaseData>
        {
            public int ACCESSID;

            public string ADDBY;

            public int ADDCONDFRMLA;

            public DateTime ADDDTTM;

            public int APPROJINSPDTLTYPEKEY;

            public int APPROJINSPTYPEKEY;

            public string CLASSNAME;

            public string DESCRIPT;

            public int DISPLAYORDER;

            public DateTime EFFDATE;

            public DateTime EXPDATE;

            public string MODBY;

            public DateTime MODDTTM;

            public string PAGEPATH;

            public int PROCESSSTATEKEY;

            public InspectionDetailTypeBaseData() : base(15)
            {
            }

            public override int GetColumnIndex(string name) //InspectionDetailTypeBaseData
            {
                int returnValue = -1;
                switch (name.ToUpper())
                {
                    case "ACCESSID":
                        returnValue = 0;
                        break;
                    case "ADDBY":
                        returnValue = 1;
                        break;
                    case "ADDCONDFRMLA":
                        returnValue = 2;
                        break;
                    case "ADDDTTM":
                        returnValue = 3;
                        break;
                    case "APPROJINSPDTLTYPEKEY":
                        returnValue = 4;
                        break;
                    case "APPROJINSPTYPEKEY":
                        returnValue = 5;
                        break;
                    case "CLASSNAME":
                        returnValue = 6;
                        break;
                    case "DESCRIPT":
                        returnValue = 7;
                        break;
                    case "DISPLAYORDER":
                        returnValue = 8;
                        break;
                    case "EFFDATE":
                        returnValue = 9;
                        break;
                    case "EXPDATE":
                        returnValue = 10;
                        break;
                    case "MODBY":
                        returnValue = 11;
                        break;
                    case "MODDTTM":
                        returnValue = 12;
                        break;
                    case "PAGEPATH":
                        returnValue = 13;
                        break;
                    case "PROCESSSTATEKEY":
                        returnValue = 14;
                        break;
                }
                return returnValue;
            }

            protected override void Copy(InspectionDetailTypeBase.InspectionDetailTypeBaseData from, InspectionDetailTypeBase.InspectionDetailTypeBaseData to) //InspectionDetailTypeBaseData
            {
                to.ACCESSID = from.ACCESSID;
                to.ADDBY = from.ADDBY;
                to.ADDCONDFRMLA = from.ADDCONDFRMLA;
                to.ADDDTTM = from.ADDDTTM;
                to.APPROJINSPDTLTYPEKEY = from.APPROJINSPDTLTYPEKEY;
                to.APPROJINSPTYPEKEY = from.APPROJINSPTYPEKEY;
                to.CLASSNAME = from.CLASSNAME;
                to.DESCRIPT = from.DESCRIPT;
                to.DISPLAYORDER = from.DISPLAYORDER;
                to.EFFDATE = from.EFFDATE;
                to.EXPDATE = from.EXPDATE;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
                to.PAGEPATH = from.PAGEPATH;
                to.PROCESSSTATEKEY = from.PROCESSSTATEKEY;
            }
        }

        protected static SchemaTable m_SchemaTable;

        private static object m_SchemaTableSync = new object();

        private InspectionDetailTypeBase.InspectionDetailTypeBaseData _inspectionDetailTypeBaseData = new InspectionDetailTypeBase.InspectionDetailTypeBaseData();

        public virtual IAccessItem AccessItem
        {
            get
            {
                if (base.CanAutoLoad("ACCESSID"))
                {
                    base.LoadByKey();
                }
                Result result = null;
                IComponent component = null;
                if (this._inspectionDetailTypeBaseData.ACCESSID == NullDefault.IntDefault)
                {
                    this._inspectionDetailTypeBaseData.ACCESSID = 1;
                    this._inspectionDetailTypeBaseData.SetNotNull("ACCESSID");
                }
                result = base.GetChild("Welririx.Core.AccessControl.AccessItem", "AccessItem", ref component, true);
                if (result[0].Code == 30L)
                {
                    ((IAccessItemBase)component).AccessId = this._inspectionDetailTypeBaseData.ACCESSID;
                }
                else if (component != null)
                {
                    this._inspectionDetailTypeBaseData.ACCESSID = ((IAccessItemBase)component).AccessId;
                    base.InternalOnPropertyChanged("ACCESSID", this._inspectionDetailTypeBaseData.ACCESSID);
                }
                return (IAccessItem)component;
            }
            set
            {
                if (base.CanAutoLoad("ACCESSID"))
                {
                    base.LoadByKey();
                }
                bool flag = false;
                if ((value == null && this._inspectionDetailTypeBaseData.ACCESSID != NullDefault.IntDefault) || (value != null && this._inspectionDetailTypeBaseData.ACCESSID != value.AccessId))
                {
                    this._inspectionDetailTypeBaseData.SetDirty("ACCESSID");
                    flag = true;
                }
                if (value == null || value.AccessId == 0)
                {
                    base.RemoveChild("Welririx.Core.AccessControl.AccessItem", "AccessItem");
                    this._inspectionDetailTypeBaseData.ACCESSID = 1;
                }
                else
                {
                    base.SetChild("Welririx.Core.AccessControl.AccessItem", "AccessItem", value);
                    this._inspectionDetailTypeBaseData.ACCESSID = value.AccessId;
                }
                this._inspectionDetailTypeBaseData.SetNotNull("ACCESSID");
                if (flag)
                {
                    base.InternalOnPropertyChanged("ACCESSID", this._inspectionDetailTypeBaseData.ACCESSID);
                }
            }
        }

        public virtual IEventHandler AddOnConditionFormula
        {
            get
            {
                if (base.CanAutoLoad("ADDCONDFRMLA"))
                {
                    base.LoadByKey();
                }
                Result result = null;
                IComponent component = null;
                if (this._inspectionDetailTypeBaseData.ADDCONDFRMLA == NullDefault.IntDefault)
                {
                    this._inspectionDetailTypeBaseData.ADDCONDFRMLA = 1;
                    this._inspectionDetailTypeBaseData.SetNotNull("ADDCONDFRMLA");
                }
                result = base.GetChild("Welririx.Core.EventHandler", "AddOnConditionFormula", ref component, true);
                if (result[0].Code == 30L)
                {
                    ((IEventHandlerBase)component).HandlerKey = this._inspectionDetailTypeBaseData.ADDCONDFRMLA;
                }
                else if (component != null)
                {
                    this._inspectionDetailTypeBaseData.ADDCONDFRMLA = ((IEventHandlerBase)component).HandlerKey;
                    base.InternalOnPropertyChanged("ADDCONDFRMLA", this._inspectionDetailTypeBaseData.ADDCONDFRMLA);
                }
                return (IEventHandler)component;
            }
            set
            {
                if (base.CanAutoLoad("ADDCONDFRMLA"))
                {
                    base.LoadByKey();
                }
                bool flag = false;
                if ((value == null && this._inspectionDetailTypeBaseData.ADDCONDFRMLA != NullDefault.IntDefault) || (value != null && this._inspectionDetailTypeBaseData.ADDCONDFRMLA != value.HandlerKey))
                {
                    this._inspectionDetailTypeBaseData.SetDirty("ADDCONDFRMLA");
                    flag = true;
                }
                if (value == null || value.HandlerKey == 0)
                {
                    base.RemoveChild("Welririx.Core.EventHandler", "AddOnConditionFormula");
                    this._inspectionDetailTypeBaseData.ADDCONDFRMLA = 1;
                }
                else
                {
                    base.SetChild("Welririx.Core.EventHandler", "AddOnConditionFormula", value);
                    this._inspectionDetailTypeBaseData.ADDCONDFRMLA = value.HandlerKey;
                }
                this._inspectionDetailTypeBaseData.SetNotNull("ADDCONDFRMLA");
                if (flag)
                {
                    base.InternalOnPropertyChanged("ADDCONDFRMLA", this._inspectionDetailTypeBaseData.ADDCONDFRMLA);
                }
            }
        }

        public virtual IApplicationProcessState AddOnProcessState
        {
            get
            {
                if (base.CanAutoLoad("PROCESSSTATEKEY"))
                {
                    base.LoadByKey();
                }
                Result result = null;
                IComponent component = null;
                if (this._inspectionDetailTypeBaseData.PROCESSSTATEKEY == NullDefault.IntDefault)
                {
                    this._inspectionDetailTypeBaseData.PROCESSSTATEKEY = 1;
                    this._inspectionDetailTypeBaseData.SetNotNull("PROCESSSTATEKEY");
                }
                result = base.GetChild("Welririx.CDR.Project.ApplicationProcessState", "AddOnProcessState", ref component, true);
                if (result[0].Code == 30L)
                {
                    ((IApplicationProcessStateBase)component).ProcessStateKey = this._inspectionDetailTypeBaseData.PROCESSSTATEKEY;
                }
                else if (component != null)
                {
                    this._inspectionDetailTypeBaseData.PROCESSSTATEKEY = ((IApplicationProcessStateBase)component).ProcessStateKey;
                    base.InternalOnPropertyChanged("PROCESSSTATEKEY", this._inspectionDetailTypeBaseData.PROCESSSTATEKEY);
                }
                return (IApplicationProcessState)component;
            }
            set
            {
                if (base.CanAutoLoad("PROCESSSTATEKEY"))
                {
                    base.LoadByKey();
                }
                bool flag = false;
                if ((value == null && this._inspectionDetailTypeBaseData.PROCESSSTATEKEY != NullDefault.IntDefault) || (value != null && this._inspectionDetailTypeBaseData.PROCESSSTATEKEY != value.ProcessStateKey))
                {
                    this._inspectionDetailTypeBaseData.SetDirty("PROCESSSTATEKEY");
                    flag = true;
                }
                if (value == null || value.ProcessStateKey == 0)
                {
                    base.RemoveChild("Welririx.CDR.Project.ApplicationProcessState", "AddOnProcessState");
                    this._inspectionDetailTypeBaseData.PROCESSSTATEKEY = 1;
                }
                else
                {
                    base.SetChild("Welririx.CDR.Project.ApplicationProcessState", "AddOnProcessState", value);
                    this._inspectionDetailTypeBaseData.PROCESSSTATEKEY = value.ProcessStateKey;
                }
                this._inspectionDetailTypeBaseData.SetNotNull("PROCESSSTATEKEY");
                if (flag)
                {
                    base.InternalOnPropertyChanged("PROCESSSTATEKEY", this._inspectionDetailTypeBaseData.PROCESSSTATEKEY);
                }
            }
        }

        public virtual string ClassName
        {
            get
            {
                if (base.CanAutoLoad("CLASSNAME"))
                {
                    base.LoadByKey();
                }
                return this._inspectionDetailTypeBaseData.CLASSNAME;
            }
            set
            {
                if (base.CanAutoLoad("CLASSNAME"))
                {
                    base.LoadByKey();
                }
                bool flag = false;
                if (this._inspectionDetailTypeBaseData.CLASSNAME != value)
                {
                    this._inspectionDetailTypeBaseData.SetDirty("CLASSNAME");
                    flag = true;
                }
                if (Component.IsEmptyValue(value))
                {
                    this._inspectionDetailTypeBaseData.SetNull("CLASSNAME");
                    this._inspectionDetailTypeBaseData.CLASSNAME = NullDefault.StringDefault;
                }
                else
                {
                    this._inspectionDetailTypeBaseData.SetNotNull("CLASSNAME");
                    this._inspectionDetailTypeBaseData.CLASSNAME = value;
                }
                if (flag)
                {
                    base.InternalOnPropertyChanged("CLASSNAME", this._inspectionDetailTypeBaseData.CLASSNAME);
                }
            }
        }

        public virtual string Description
        {
            get
            {
                if (base.CanAutoLoad("DESCRIPT"))
                {
                    base.LoadByKey();
                }
                return this._inspectionDetailTypeBaseData.DESCRIPT;
            }
            set
            {
                if (base.CanAutoLoad("DESCRIPT"))
                {
                    base.LoadByKey();
                }
                bool flag = false;
                if (this._inspectionDetailTypeBaseData.DESCRIPT != value)
                {
                    this._inspectionDetailTypeBaseData.SetDirty("DESCRIPT");
                    flag = true;
                }
                if (Component.IsEmptyValue(value))
                {
                    this._inspectionDetailTypeBaseData.SetNull("DESCRIPT");
                    this._inspectionDetailTypeBaseData.DESCRIPT = NullDefault.StringDefault;
                }
                else
                {
                    this._inspectionDetailTypeBaseData.SetNotNull("DESCRIPT");
                    this._inspectionDetailTypeBaseData.DESCRIPT = value;
                }
                if (flag)
                {
                    base.InternalOnPropertyChanged("DESCRIPT", this._inspectionDetailTypeBaseData.DESCRIPT);
                }
            }
        }

        public virtual int DisplayOrder
        {
            get
            {
                if (base.CanAutoLoad("DISPLAYORDER"))
                {
                    base.LoadByKey();
                }
                return this._inspectionDetailTypeBaseData.DISPLAYORDER;
            }
            set
            {
                if (base.CanAutoLoad("DISPLAYORDER"))
                {
                    base.LoadByKey();
                }
                bool flag = false;
                if (this._inspectionDetailTypeBaseData.DISPLAYORDER != value)
                {
                    this._inspectionDetailTypeBaseData.SetDirty("DISPLAYORDER");
                    flag = true;
                }
                if (Component.IsEmptyValue(value))
                {
                    this._inspectionDetailTypeBaseData.SetNull("DISPLAYORDER");
                    this._inspectionDetailTypeBaseData.DISPLAYORDER = NullDefault.IntDefault;
                }
                else
                {
                    this._inspectionDetailTypeBaseData.SetNotNull("DISPLAYORDER");
                    this._inspectionDetailTypeBaseData.DISPLAYORDER = value;
                }
                if (flag)
                {
                    base.InternalOnPropertyChanged("DISPLAYORDER", this._inspectionDetailTypeBaseData.DISPLAYORDER);
                }
            }
        }

        public virtual DateTime EffectiveDate
        {
            get
            {
                if (base.CanAutoLoad("EFFDATE"))
                {
                    base.LoadByKey();
                }
                return this._inspectionDetailTypeBaseData.EFFDATE;
            }
            set
            {
                if (base.CanAutoLoad("EFFDATE"))
                {
                    base.LoadByKey();
                }
                bool flag = false;
                if (this._inspectionDetailTypeBaseData.EFFDATE != value)
                {
                    this._inspectionDetailTypeBaseData.SetDirty("EFFDATE");
                    flag = true;
                }
                if (Component.IsEmptyValue(value))
                {
                    this._inspectionDetailTypeBaseData.SetNull("EFFDATE");
                    this._inspectionDetailTypeBaseData.EFFDATE = NullDefault.DateTimeDefault;
                }
                else
                {
                    this._inspectionDetailTypeBaseData.SetNotNull("EFFDATE");
                    this._inspectionDetailTypeBaseData.EFFDATE = value;
                }
                if (flag)
                {
                    base.InternalOnPropertyChanged("EFFDATE", this._inspectionDetailTypeBaseData.EFFDATE);
                }
            }
        }

        public virtual DateTime ExpireDate
        {
            get
            {
                if (base.CanAutoLoad("EXPDATE"))
                {
                    base.LoadByKey();
                }
                return this._inspectionDetailTypeBaseData.EXPDATE;
            }
            set
            {
                if (base.CanAutoLoad("EXPDATE"))
                {
                    base.LoadByKey();
                }
                bool flag = false;
                if (this._inspectionDetailTypeBaseData.EXPDATE != value)
                {
                    this._inspectionDetailTypeBaseData.SetDirty("EXPDATE");
                    flag = true;
                }
                if (Component.IsEmptyValue(value))
                {
                    this._inspectionDetailTypeBaseData.SetNull("EXPDATE");
                    this._inspectionDetailTypeBaseData.EXPDATE = NullDefault.DateTimeDefault;
                }
                else
                {
                    this._inspectionDetailTypeBaseData.SetNotNull("EXPDATE");
                    this._inspectionDetailTypeBaseData.EXPDATE = value;
                }
                if (flag)
                {
                    base.InternalOnPropertyChanged("EXPDATE", this._inspectionDetailTypeBaseData.EXPDATE);
                }
            }
        }

        public virtual IInspectionDetailCollection InspectionDetailType
        {
            get
            {
                IComponent component;
                Result result = base.GetChild("Welririx.CDR.Project.InspectionDetailCollection", "InspectionDetailType", out component);
                if (result[0].Code == 30L)
                {
                    ((IInspectionDetailCollectionBase)component).InspectionDetailType = this._inspectionDetailTypeBaseData.APPROJINSPDTLTYPEKEY;
                }
                return (IInspectionDetailCollection)component;
            }
        }

        public virtual int InspectionDetailTypeKey
        {
            get
            {
                return this._inspectionDetailTypeBaseData.APPROJINSPDTLTYPEKEY;
            }
            set
            {
                bool flag = false;
                bool flag2 = false;
                if (this._inspectionDetailTypeBaseData.APPROJINSPDTLTYPEKEY != value)
                {
                    this._inspectionDetailTypeBaseData.SetDirty("APPROJINSPDTLTYPEKEY");
                    flag2 = true;
                    base.IsValid = false;
                    base.IsLoaded = false;
                    flag = true;
                }
                if (Component.IsEmptyValue(value))
                {
                    this._inspectionDetailTypeBaseData.SetNull("APPROJINSPDTLTYPEKEY");
                    this._inspectionDetailTypeBaseData.APPROJINSPDTLTYPEKEY = NullDefault.IntDefault;
                }
                else
                {
                    this._inspectionDetailTypeBaseData.SetNotNull("APPROJINSPDTLTYPEKEY");
                    this._inspectionDetailTypeBaseData.APPROJINSPDTLTYPEKEY = value;
                }
                if (flag)
                {
                    base.NotifyParent();
                }
                if (flag2)
                {
                    base.InternalOnPropertyChanged("APPROJINSPDTLTYPEKEY", this._inspectionDetailTypeBaseData.APPROJINSPDTLTYPEKEY);
                }
            }
        }

        public virtual IInspectionType InspectionType
        {
            get
            {
                if (base.CanAutoLoad("APPROJINSPTYPEKEY"))
                {
                    base.LoadByKey();
                }
                Result result = null;
                IComponent component = null;
                if (this._inspectionDetailTypeBaseData.APPROJINSPTYPEKEY == NullDefault.IntDefault)
                {
                    this._inspectionDetailTypeBaseData.APPROJINSPTYPEKEY = 1;
                    this._inspectionDetailTypeBaseData.SetNotNull("APPROJINSPTYPEKEY");
                }
                result = base.GetChild("Welririx.CDR.Project.InspectionType", "InspectionType", ref component, true);
                if (result[0].Code == 30L)
                {
                    ((IInspectionTypeBase)component).InspectionTypeKey = this._inspectionDetailTypeBaseData.APPROJINSPTYPEKEY;
                }
                else if (component != null)
                {
                    this._inspectionDetailTypeBaseData.APPROJINSPTYPEKEY = ((IInspectionTypeBase)component).InspectionTypeKey;
                    base.InternalOnPropertyChanged("APPROJINSPTYPEKEY", this._inspectionDetailTypeBaseData.APPROJINSPTYPEKEY);
                }
                return (IInspectionType)component;
            }
            set
            {
                if (base.CanAutoLoad("APPROJINSPTYPEKEY"))
                {
                    base.LoadByKey();
                }
                bool flag = false;
                if ((value == null && this._inspectionDetailTypeBaseData.APPROJINSPTYPEKEY != NullDefault.IntDefault) || (value != null && this._inspectionDetailTypeBaseData.APPROJINSPTYPEKEY != value.InspectionTypeKey))
                {
                    this._inspectionDetailTypeBaseData.SetDirty("APPROJINSPTYPEKEY");
                    flag = true;
                }
                if (value == null || value.InspectionTypeKey == 0)
                {
                    base.RemoveChild("Welririx.CDR.Project.InspectionType", "InspectionType");
                    this._inspectionDetailTypeBaseData.APPROJINSPTYPEKEY = 1;
                }
                else
                {
                    base.SetChild("Welririx.CDR.Project.InspectionType", "InspectionType", value);
                    this._inspectionDetailTypeBaseData.APPROJINSPTYPEKEY = value.InspectionTypeKey;
                }
                this._inspectionDetailTypeBaseData.SetNotNull("APPROJINSPTYPEKEY");
                if (flag)
                {
                    base.InternalOnPropertyChanged("APPROJINSPTYPEKEY", this._inspectionDetailTypeBaseData.APPROJINSPTYPEKEY);
                }
            }
        }

        public virtual string PagePath
        {
            get
            {
                if (base.CanAutoLoad("PAGEPATH"))
                {
                    base.LoadByKey();
                }
                return this._inspectionDetailTypeBaseData.PAGEPATH;
            }
            set
            {
                if (base.CanAutoLoad("PAGEPATH"))
                {
                    base.LoadByKey();
                }
                bool flag = false;
                if (this._inspectionDetailTypeBaseData.PAGEPATH != value)
                {
                    this._inspectionDetailTypeBaseData.SetDirty("PAGEPATH");
                    flag = true;
                }
                if (Component.IsEmptyValue(value))
                {
                    this._inspectionDetailTypeBaseData.SetNull("PAGEPATH");
                    this._inspectionDetailTypeBaseData.PAGEPATH = NullDefault.StringDefault;
                }
                else
                {
                    this._inspectionDetailTypeBaseData.SetNotNull("PAGEPATH");
                    this._inspectionDetailTypeBaseData.PAGEPATH = value;
                }
                if (flag)
                {
                    base.InternalOnPropertyChanged("PAGEPATH", this._inspectionDetailTypeBaseData.PAGEPATH);
                }
            }
        }

        public override bool IsEffective
        {
            get
            {
                DateTime expireDate = this.ExpireDate;
                if ((expireDate == NullDefault.DateTimeDefault || expireDate.Date >= DateTime.Now.Date) && (this.EffectiveDate == NullDefault.DateTimeDefault || this.EffectiveDate.Date <= DateTime.Now.Date))
                {
                    return true;
                }
                return false;
            }
        }

        public override string SystemLicense
        {
            get
            {
                return "CDR Project";
            }
        }

        [ClientVisibility(ClientVisibility.VisibilityLevel.NotExposed)]
        public override IComponentData UnderlyingDataStore
        {
            get
            {
                return this._inspectionDetailTypeBaseData;
            }
        }

        public InspectionDetailTypeBase() //InspectionDetailTypeBase
        {
            base.m_sTableName = "PROJINSPDETAILTYPE";
            base.KeyColumns.Add(new DBRef(base.m_sTableName, "APPROJINSPDTLTYPEKEY"));
            base.ParentLinkages.Add(new DBParentLinkage("APPROJINSPTYPEKEY", "APPROJINSPTYPEKEY", "PROJINSPTYPE"));
            this.SetDefaultValues();
        }

        public InspectionDetailTypeBase(SerializationInfo info, StreamingContext context) : base(info, context) //InspectionDetailTypeBase
        {
            this.m_sTableName = "PROJINSPDETAILTYPE";
            base.KeyColumns.Add(new DBRef(m_sTableName, "APPROJINSPDTLTYPEKEY"));
            base.ParentLinkages.Add(new DBParentLinkage("APPROJINSPTYPEKEY", "APPROJINSPTYPEKEY", "PROJINSPTYPE"));
            this.SetDefaultValues();
        }

        protected override Result CheckAllRequired() //InspectionDetailTypeBase
        {
            Result success = Result.Success;
            success = base.CheckAllRequired();
            if (this.IsNull("APPROJINSPDTLTYPEKEY") && base.ComponentStatus != ComponentProcessStatus.Removed)
            {
                success = success.Add(new Result(4012002L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorRequired", new string[]
                {
                    "InspectionDetailTypeKey",
                    "InspectionDetailType"
                })));
            }
            return success;
        }

        protected override Result CheckChildrenInDatabase() //InspectionDetailTypeBase
        {
            Result success = Result.Success;
            Result result = Result.Success;
            success = base.CheckChildrenInDatabase();
            if (this.AccessItem != null)
            {
                result = this.AccessItem.CheckInDatabase();
                if (!result.IsSuccess)
                {
                    success = success.Add(new Result(4012000L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidRecord", new string[]
                    {
                        "AccessItem"
                    })));
                    success = success.Add(result);
                }
                else
                {
                    if (this.IsDirty("ACCESSID") && !this.AccessItem.IsEffective && ((IReadOnlyComponent)this.AccessItem).IsLoaded)
                    {
                        success = success.Add(new Result(2029L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorNotEffective", new string[]
                        {
                            "AccessItem"
                        })));
                    }
                    else
                    {
                        this.AccessItem = this.AccessItem;
                    }
                }
            }
            if (this.AddOnConditionFormula != null)
            {
                result = this.AddOnConditionFormula.CheckInDatabase();
                if (!result.IsSuccess)
                {
                    success = success.Add(new Result(4012001L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidRecord", new string[]
                    {
                        "AddOnConditionFormula"
                    })));
                    success = success.Add(result);
                }
                else
                {
                    if (this.IsDirty("ADDCONDFRMLA") && !this.AddOnConditionFormula.IsEffective && ((IReadOnlyComponent)this.AddOnConditionFormula).IsLoaded)
                    {
                        success = success.Add(new Result(2029L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorNotEffective", new string[]
                        {
                            "AddOnConditionFormula"
                        })));
                    }
                    else
                    {
                        this.AddOnConditionFormula = this.AddOnConditionFormula;
                    }
                }
            }
            if (this.AddOnProcessState != null)
            {
                result = this.AddOnProcessState.CheckInDatabase();
                if (!result.IsSuccess)
                {
                    success = success.Add(new Result(4012004L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidRecord", new string[]
                    {
                        "AddOnProcessState"
                    })));
                    success = success.Add(result);
                }
                else
                {
                    if (this.IsDirty("PROCESSSTATEKEY") && !this.AddOnProcessState.IsEffective && ((IReadOnlyComponent)this.AddOnProcessState).IsLoaded)
                    {
                        success = success.Add(new Result(2029L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorNotEffective", new string[]
                        {
                            "AddOnProcessState"
                        })));
                    }
                    else
                    {
                        this.AddOnProcessState = this.AddOnProcessState;
                    }
                }
            }
            if (this.InspectionType != null)
            {
                result = ((IComponent)this.InspectionType).CheckInDatabase();
                if (!result.IsSuccess)
                {
                    success = success.Add(new Result(4012003L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidRecord", new string[]
                    {
                        "InspectionType"
                    })));
                    success = success.Add(result);
                }
                else
                {
                    if (this.IsDirty("APPROJINSPTYPEKEY") && !((IComponent)this.InspectionType).IsEffective && ((IReadOnlyComponent)this.InspectionType).IsLoaded)
                    {
                        success = success.Add(new Result(2029L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorNotEffective", new string[]
                        {
                            "InspectionType"
                        })));
                    }
                    else
                    {
                        this.InspectionType = this.InspectionType;
                    }
                }
            }
            return success;
        }

        public override object GetDataValue(string name) //InspectionDetailTypeBase
        {
            object result = null;
            string text = name.ToUpper();
            switch (text)
            {
                case "ACCESSID":
                    if (base.CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    result = this._inspectionDetailTypeBaseData.ACCESSID;
                    break;
                case "ADDBY":
                    if (base.CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    result = this._inspectionDetailTypeBaseData.ADDBY;
                    break;
                case "ADDCONDFRMLA":
                    if (base.CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    result = this._inspectionDetailTypeBaseData.ADDCONDFRMLA;
                    break;
                case "ADDDTTM":
                    if (base.CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    result = this._inspectionDetailTypeBaseData.ADDDTTM;
                    break;
                case "APPROJINSPTYPEKEY":
                    if (base.CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    result = this._inspectionDetailTypeBaseData.APPROJINSPTYPEKEY;
                    break;
                case "CLASSNAME":
                    if (base.CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    result = this._inspectionDetailTypeBaseData.CLASSNAME;
                    break;
                case "DESCRIPT":
                    if (base.CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    result = this._inspectionDetailTypeBaseData.DESCRIPT;
                    break;
                case "DISPLAYORDER":
                    if (base.CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    result = this._inspectionDetailTypeBaseData.DISPLAYORDER;
                    break;
                case "EFFDATE":
                    if (base.CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    result = this._inspectionDetailTypeBaseData.EFFDATE;
                    break;
                case "EXPDATE":
                    if (base.CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    result = this._inspectionDetailTypeBaseData.EXPDATE;
                    break;
                case "APPROJINSPDTLTYPEKEY":
                    result = this._inspectionDetailTypeBaseData.APPROJINSPDTLTYPEKEY;
                    break;
                case "MODBY":
                    if (base.CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    result = this._inspectionDetailTypeBaseData.MODBY;
                    break;
                case "MODDTTM":
                    if (base.CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    result = this._inspectionDetailTypeBaseData.MODDTTM;
                    break;
                case "PAGEPATH":
                    if (base.CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    result = this._inspectionDetailTypeBaseData.PAGEPATH;
                    break;
                case "PROCESSSTATEKEY":
                    if (base.CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    result = this._inspectionDetailTypeBaseData.PROCESSSTATEKEY;
                    break;
                default:
                    result = base.GetDataValue(name);
                    break;
            }
            return result;
        }

        public static Result GetFKRelationships(ref RelationPool oFKRelationships) //InspectionDetailTypeBase
        {
            Result success = Result.Success;
            if (!oFKRelationships.ContainsKey("FK_PROJINSPDETAILTYPE_ACCESS1"))
            {
                CRelation cRelation = new CRelation();
                cRelation.Name = "FK_PROJINSPDETAILTYPE_ACCESS";
                cRelation.FromProdFamAndTable = "CDR.Project.PROJINSPDETAILTYPE";
                cRelation.FromKey = "ACCESSID";
                cRelation.ToProdFamAndTable = "Core.AccessControl.ACCESSITEMS";
                cRelation.ToKey = "ACCESSID";
                cRelation.CommonID = "AccessItem";
                oFKRelationships.Add("FK_PROJINSPDETAILTYPE_ACCESS1", cRelation);
            }
            if (!oFKRelationships.ContainsKey("FK_PROJINSPDETAILTYPE_36277_11"))
            {
                CRelation cRelation = new CRelation();
                cRelation.Name = "FK_PROJINSPDETAILTYPE_36277_1";
                cRelation.FromProdFamAndTable = "CDR.Project.PROJINSPDETAILTYPE";
                cRelation.FromKey = "ADDCONDFRMLA";
                cRelation.ToProdFamAndTable = "Core.EVENTHANDLER";
                cRelation.ToKey = "HANDLERKEY";
                cRelation.CommonID = "AddOnConditionFormula";
                oFKRelationships.Add("FK_PROJINSPDETAILTYPE_36277_11", cRelation);
            }
            if (!oFKRelationships.ContainsKey("FK_PROJINSPDETAILTYPE_1"))
            {
                CRelation cRelation = new CRelation();
                cRelation.Name = "FK_PROJINSPDETAILTYPE_";
                cRelation.FromProdFamAndTable = "CDR.Project.PROJINSPDETAILTYPE";
                cRelation.FromKey = "PROCESSSTATEKEY";
                cRelation.ToProdFamAndTable = "CDR.Project.PROJPROCESSSTATE";
                cRelation.ToKey = "APPROJPROCESSSTATEKEY";
                cRelation.CommonID = "InspectionDetailType";
                oFKRelationships.Add("FK_PROJINSPDETAILTYPE_1", cRelation);
            }
            if (!oFKRelationships.ContainsKey("FK_PROJINSPDETAILTYPE_36275_11"))
            {
                CRelation cRelation = new CRelation();
                cRelation.Name = "FK_PROJINSPDETAILTYPE_36275_1";
                cRelation.FromProdFamAndTable = "CDR.Project.PROJINSPDETAILTYPE";
                cRelation.FromKey = "APPROJINSPTYPEKEY";
                cRelation.ToProdFamAndTable = "CDR.Project.PROJINSPTYPE";
                cRelation.ToKey = "APPROJINSPTYPEKEY";
                cRelation.CommonID = "InspectionDetailTypes";
                oFKRelationships.Add("FK_PROJINSPDETAILTYPE_36275_11", cRelation);
            }
            return success;
        }

        public static Result GetSchemaTable(out SchemaTable oTable) //InspectionDetailTypeBase
        {
            Result success = Result.Success;
            if (InspectionDetailTypeBase.m_SchemaTable == null)
            {
                lock (InspectionDetailTypeBase.m_SchemaTableSync)
                {
                    if (InspectionDetailTypeBase.m_SchemaTable == null)
                    {
                        oTable = new SchemaTable();
                        oTable.Name = "PROJINSPDETAILTYPE";
                        oTable.Owner = "CDR_Project";
                        oTable.CommonID = "InspectionDetailType";
                        oTable.ProductFamily = "CDR.Project";
                        oTable.HasNullRec = true;
                        oTable.Moniker = "Welririx.CDR.Project.InspectionDetailType";
                        oTable.TableType = TableType.Validation;
                        SchemaColumn schemaColumn = new SchemaColumn();
                        schemaColumn.Name = "ACCESSID";
                        schemaColumn.CommonID = "AccessItem";
                        schemaColumn.DataType = "I";
                        schemaColumn.ParentObject = oTable;
                        schemaColumn.Length = 0;
                        schemaColumn.UseSearchOrder = 0;
                        schemaColumn.ShowSearchOrder = 0;
                        schemaColumn.DefaultValue = "1";
                        schemaColumn.HasCheckConstraint = false;
                        schemaColumn.FKey = "Core.AccessControl.ACCESSITEMS";
                        schemaColumn.FKeyAsCommonID = "Core.AccessControl.AccessItem";
                        schemaColumn.FKeyColName = "ACCESSID";
                        oTable.Columns.Add("ACCESSID", schemaColumn);
                        SchemaColumn schemaColumn2 = new SchemaColumn();
                        schemaColumn2.Name = "ADDBY";
                        schemaColumn2.CommonID = "AddedBy";
                        schemaColumn2.DataType = "V";
                        schemaColumn2.ParentObject = oTable;
                        schemaColumn2.Length = 30;
                        schemaColumn2.UseSearchOrder = 0;
                        schemaColumn2.ShowSearchOrder = 0;
                        schemaColumn2.DefaultValue = "";
                        schemaColumn2.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDBY", schemaColumn2);
                        SchemaColumn schemaColumn3 = new SchemaColumn();
                        schemaColumn3.Name = "ADDDTTM";
                        schemaColumn3.CommonID = "AddedDateTime";
                        schemaColumn3.DataType = "T";
                        schemaColumn3.ParentObject = oTable;
                        schemaColumn3.Length = 0;
                        schemaColumn3.UseSearchOrder = 0;
                        schemaColumn3.ShowSearchOrder = 0;
                        schemaColumn3.DefaultValue = "GETDATE()";
                        schemaColumn3.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDDTTM", schemaColumn3);
                        SchemaColumn schemaColumn4 = new SchemaColumn();
                        schemaColumn4.Name = "ADDCONDFRMLA";
                        schemaColumn4.CommonID = "AddOnConditionFormula";
                        schemaColumn4.DataType = "I";
                        schemaColumn4.ParentObject = oTable;
                        schemaColumn4.Length = 0;
                        schemaColumn4.UseSearchOrder = 0;
                        schemaColumn4.ShowSearchOrder = 0;
                        schemaColumn4.DefaultValue = "1";
                        schemaColumn4.HasCheckConstraint = false;
                        schemaColumn4.FKey = "Core.EVENTHANDLER";
                        schemaColumn4.FKeyAsCommonID = "Core.EventHandler";
                        schemaColumn4.FKeyColName = "HANDLERKEY";
                        oTable.Columns.Add("ADDCONDFRMLA", schemaColumn4);
                        SchemaColumn schemaColumn5 = new SchemaColumn();
                        schemaColumn5.Name = "PROCESSSTATEKEY";
                        schemaColumn5.CommonID = "AddOnProcessState";
                        schemaColumn5.DataType = "I";
                        schemaColumn5.ParentObject = oTable;
                        schemaColumn5.Length = 0;
                        schemaColumn5.UseSearchOrder = 0;
                        schemaColumn5.ShowSearchOrder = 0;
                        schemaColumn5.DefaultValue = "1";
                        schemaColumn5.HasCheckConstraint = false;
                        schemaColumn5.FKey = "CDR.Project.PROJPROCESSSTATE";
                        schemaColumn5.FKeyAsCommonID = "CDR.Project.ApplicationProcessState";
                        schemaColumn5.FKeyColName = "APPROJPROCESSSTATEKEY";
                        oTable.Columns.Add("PROCESSSTATEKEY", schemaColumn5);
                        SchemaColumn schemaColumn6 = new SchemaColumn();
                        schemaColumn6.Name = "CLASSNAME";
                        schemaColumn6.CommonID = "ClassName";
                        schemaColumn6.DataType = "V";
                        schemaColumn6.ParentObject = oTable;
                        schemaColumn6.Length = 100;
                        schemaColumn6.UseSearchOrder = 0;
                        schemaColumn6.ShowSearchOrder = 0;
                        schemaColumn6.DefaultValue = "";
                        schemaColumn6.HasCheckConstraint = false;
                        oTable.Columns.Add("CLASSNAME", schemaColumn6);
                        SchemaColumn schemaColumn7 = new SchemaColumn();
                        schemaColumn7.Name = "DESCRIPT";
                        schemaColumn7.CommonID = "Description";
                        schemaColumn7.DataType = "V";
                        schemaColumn7.ParentObject = oTable;
                        schemaColumn7.Length = 300;
                        schemaColumn7.UseSearchOrder = 0;
                        schemaColumn7.ShowSearchOrder = 0;
                        schemaColumn7.DefaultValue = "";
                        schemaColumn7.HasCheckConstraint = false;
                        oTable.Columns.Add("DESCRIPT", schemaColumn7);
                        SchemaColumn schemaColumn8 = new SchemaColumn();
                        schemaColumn8.Name = "DISPLAYORDER";
                        schemaColumn8.CommonID = "DisplayOrder";
                        schemaColumn8.DataType = "I";
                        schemaColumn8.ParentObject = oTable;
                        schemaColumn8.Length = 0;
                        schemaColumn8.UseSearchOrder = 0;
                        schemaColumn8.ShowSearchOrder = 0;
                        schemaColumn8.DefaultValue = "";
                        schemaColumn8.HasCheckConstraint = false;
                        oTable.Columns.Add("DISPLAYORDER", schemaColumn8);
                        SchemaColumn schemaColumn9 = new SchemaColumn();
                        schemaColumn9.Name = "EFFDATE";
                        schemaColumn9.CommonID = "EffectiveDate";
                        schemaColumn9.DataType = "T";
                        schemaColumn9.ParentObject = oTable;
                        schemaColumn9.Length = 0;
                        schemaColumn9.UseSearchOrder = 0;
                        schemaColumn9.ShowSearchOrder = 0;
                        schemaColumn9.DefaultValue = "";
                        schemaColumn9.HasCheckConstraint = false;
                        oTable.Columns.Add("EFFDATE", schemaColumn9);
                        SchemaColumn schemaColumn10 = new SchemaColumn();
                        schemaColumn10.Name = "EXPDATE";
                        schemaColumn10.CommonID = "ExpireDate";
                        schemaColumn10.DataType = "T";
                        schemaColumn10.ParentObject = oTable;
                        schemaColumn10.Length = 0;
                        schemaColumn10.UseSearchOrder = 0;
                        schemaColumn10.ShowSearchOrder = 0;
                        schemaColumn10.DefaultValue = "";
                        schemaColumn10.HasCheckConstraint = false;
                        oTable.Columns.Add("EXPDATE", schemaColumn10);
                        SchemaColumn schemaColumn11 = new SchemaColumn();
                        schemaColumn11.Name = "APPROJINSPDTLTYPEKEY";
                        schemaColumn11.CommonID = "InspectionDetailTypeKey";
                        schemaColumn11.DataType = "I";
                        schemaColumn11.ParentObject = oTable;
                        schemaColumn11.Length = 0;
                        schemaColumn11.UseSearchOrder = 0;
                        schemaColumn11.ShowSearchOrder = 0;
                        schemaColumn11.DefaultValue = "";
                        schemaColumn11.HasCheckConstraint = false;
                        schemaColumn11.Key = "PRIMARY";
                        schemaColumn11.RefTable = "ZEQ_PROJINSPDETAILTYPE";
                        oTable.PrimaryKeyColl.Add("APPROJINSPDTLTYPEKEY");
                        oTable.Columns.Add("APPROJINSPDTLTYPEKEY", schemaColumn11);
                        SchemaColumn schemaColumn12 = new SchemaColumn();
                        schemaColumn12.Name = "APPROJINSPTYPEKEY";
                        schemaColumn12.CommonID = "InspectionType";
                        schemaColumn12.DataType = "I";
                        schemaColumn12.ParentObject = oTable;
                        schemaColumn12.Length = 0;
                        schemaColumn12.UseSearchOrder = 0;
                        schemaColumn12.ShowSearchOrder = 0;
                        schemaColumn12.DefaultValue = "1";
                        schemaColumn12.HasCheckConstraint = false;
                        schemaColumn12.FKey = "CDR.Project.PROJINSPTYPE";
                        schemaColumn12.FKeyAsCommonID = "CDR.Project.InspectionType";
                        schemaColumn12.FKeyColName = "APPROJINSPTYPEKEY";
                        oTable.Columns.Add("APPROJINSPTYPEKEY", schemaColumn12);
                        SchemaColumn schemaColumn13 = new SchemaColumn();
                        schemaColumn13.Name = "MODBY";
                        schemaColumn13.CommonID = "LastModifiedBy";
                        schemaColumn13.DataType = "V";
                        schemaColumn13.ParentObject = oTable;
                        schemaColumn13.Length = 30;
                        schemaColumn13.UseSearchOrder = 0;
                        schemaColumn13.ShowSearchOrder = 0;
                        schemaColumn13.DefaultValue = "";
                        schemaColumn13.HasCheckConstraint = false;
                        oTable.Columns.Add("MODBY", schemaColumn13);
                        SchemaColumn schemaColumn14 = new SchemaColumn();
                        schemaColumn14.Name = "MODDTTM";
                        schemaColumn14.CommonID = "LastModifiedDateTime";
                        schemaColumn14.DataType = "T";
                        schemaColumn14.ParentObject = oTable;
                        schemaColumn14.Length = 0;
                        schemaColumn14.UseSearchOrder = 0;
                        schemaColumn14.ShowSearchOrder = 0;
                        schemaColumn14.DefaultValue = "";
                        schemaColumn14.HasCheckConstraint = false;
                        oTable.Columns.Add("MODDTTM", schemaColumn14);
                        SchemaColumn schemaColumn15 = new SchemaColumn();
                        schemaColumn15.Name = "PAGEPATH";
                        schemaColumn15.CommonID = "PagePath";
                        schemaColumn15.DataType = "V";
                        schemaColumn15.ParentObject = oTable;
                        schemaColumn15.Length = 300;
                        schemaColumn15.UseSearchOrder = 0;
                        schemaColumn15.ShowSearchOrder = 0;
                        schemaColumn15.DefaultValue = "";
                        schemaColumn15.HasCheckConstraint = false;
                        oTable.Columns.Add("PAGEPATH", schemaColumn15);
                        InspectionDetailTypeBase.m_SchemaTable = oTable;
                    }
                }
            }
            oTable = InspectionDetailTypeBase.m_SchemaTable;
            return success;
        }

        public static string GetTableNameOfChildCollection(string sFKCommonID) //InspectionDetailTypeBase
        {
            if (sFKCommonID.CompareTo("InspectionDetailType") == 0)
            {
                return "CDR.Project.InspectionDetail";
            }
            return null;
        }

        protected override Result GetTheSchemaTable(out SchemaTable oTable) //InspectionDetailTypeBase
        {
            Result success = Result.Success;
            oTable = null;
            success = InspectionDetailTypeBase.GetSchemaTable(out oTable);
            if (success.IsSuccess)
            {
                success = this.AppendParentClassColumnsToSchema(ref oTable);
            }
            return success;
        }

        public override Result SetDataValue(string name, object value) //InspectionDetailTypeBase
        {
            Result success = Result.Success;
            string text = name.ToUpper();
            switch (text)
            {
                case "ACCESSID":
                    if (base.CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    if (value is int)
                    {
                        if ((int)value != this._inspectionDetailTypeBaseData.ACCESSID)
                        {
                            this._inspectionDetailTypeBaseData.SetDirty("ACCESSID");
                            this._inspectionDetailTypeBaseData.ACCESSID = (int)value;
                            base.InternalOnPropertyChanged("ACCESSID", this._inspectionDetailTypeBaseData.ACCESSID);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._inspectionDetailTypeBaseData.SetNull("ACCESSID");
                        }
                        else
                        {
                            this._inspectionDetailTypeBaseData.SetNotNull("ACCESSID");
                        }
                    }
                    else
                    {
                        success = new Result(28011L, ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidValue", new string[]
                        {
                            name,
                            typeof(int).ToString(),
                            Convert.ToString(value)
                        }));
                    }
                    break;
                case "ADDBY":
                    if (base.CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    if (value is string)
                    {
                        if ((string)value != this._inspectionDetailTypeBaseData.ADDBY)
                        {
                            this._inspectionDetailTypeBaseData.SetDirty("ADDBY");
                            this._inspectionDetailTypeBaseData.ADDBY = (string)value;
                            base.InternalOnPropertyChanged("ADDBY", this._inspectionDetailTypeBaseData.ADDBY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._inspectionDetailTypeBaseData.SetNull("ADDBY");
                        }
                        else
                        {
                            this._inspectionDetailTypeBaseData.SetNotNull("ADDBY");
                        }
                    }
                    else
                    {
                        success = new Result(28011L, ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidValue", new string[]
                        {
                            name,
                            typeof(string).ToString(),
                            Convert.ToString(value)
                        }));
                    }
                    break;
                case "ADDCONDFRMLA":
                    if (base.CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    if (value is int)
                    {
                        if ((int)value != this._inspectionDetailTypeBaseData.ADDCONDFRMLA)
                        {
                            this._inspectionDetailTypeBaseData.SetDirty("ADDCONDFRMLA");
                            this._inspectionDetailTypeBaseData.ADDCONDFRMLA = (int)value;
                            base.InternalOnPropertyChanged("ADDCONDFRMLA", this._inspectionDetailTypeBaseData.ADDCONDFRMLA);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._inspectionDetailTypeBaseData.SetNull("ADDCONDFRMLA");
                        }
                        else
                        {
                            this._inspectionDetailTypeBaseData.SetNotNull("ADDCONDFRMLA");
                        }
                    }
                    else
                    {
                        success = new Result(28011L, ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidValue", new string[]
                        {
                            name,
                            typeof(int).ToString(),
                            Convert.ToString(value)
                        }));
                    }
                    break;
                case "ADDDTTM":
                    if (base.CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    if (value is DateTime)
                    {
                        if ((DateTime)value != this._inspectionDetailTypeBaseData.ADDDTTM)
                        {
                            this._inspectionDetailTypeBaseData.SetDirty("ADDDTTM");
                            this._inspectionDetailTypeBaseData.ADDDTTM = (DateTime)value;
                            base.InternalOnPropertyChanged("ADDDTTM", this._inspectionDetailTypeBaseData.ADDDTTM);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._inspectionDetailTypeBaseData.SetNull("ADDDTTM");
                        }
                        else
                        {
                            this._inspectionDetailTypeBaseData.SetNotNull("ADDDTTM");
                        }
                    }
                    else
                    {
                        success = new Result(28011L, ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidValue", new string[]
                        {
                            name,
                            typeof(DateTime).ToString(),
                            Convert.ToString(value)
                        }));
                    }
                    break;
                case "APPROJINSPDTLTYPEKEY":
                    if (value is int)
                    {
                        if ((int)value != this._inspectionDetailTypeBaseData.APPROJINSPDTLTYPEKEY)
                        {
                            this._inspectionDetailTypeBaseData.SetDirty("APPROJINSPDTLTYPEKEY");
                            base.IsValid = false;
                            base.IsLoaded = false;
                            this._inspectionDetailTypeBaseData.APPROJINSPDTLTYPEKEY = (int)value;
                            base.NotifyParent();
                            base.InternalOnPropertyChanged("APPROJINSPDTLTYPEKEY", this._inspectionDetailTypeBaseData.APPROJINSPDTLTYPEKEY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._inspectionDetailTypeBaseData.SetNull("APPROJINSPDTLTYPEKEY");
                        }
                        else
                        {
                            this._inspectionDetailTypeBaseData.SetNotNull("APPROJINSPDTLTYPEKEY");
                        }
                    }
                    else
                    {
                        success = new Result(28011L, ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidValue", new string[]
                        {
                            name,
                            typeof(int).ToString(),
                            Convert.ToString(value)
                        }));
                    }
                    break;
                case "APPROJINSPTYPEKEY":
                    if (base.CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    if (value is int)
                    {
                        if ((int)value != this._inspectionDetailTypeBaseData.APPROJINSPTYPEKEY)
                        {
                            this._inspectionDetailTypeBaseData.SetDirty("APPROJINSPTYPEKEY");
                            this._inspectionDetailTypeBaseData.APPROJINSPTYPEKEY = (int)value;
                            base.InternalOnPropertyChanged("APPROJINSPTYPEKEY", this._inspectionDetailTypeBaseData.APPROJINSPTYPEKEY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._inspectionDetailTypeBaseData.SetNull("APPROJINSPTYPEKEY");
                        }
                        else
                        {
                            this._inspectionDetailTypeBaseData.SetNotNull("APPROJINSPTYPEKEY");
                        }
                    }
                    else
                    {
                        success = new Result(28011L, ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidValue", new string[]
                        {
                            name,
                            typeof(int).ToString(),
                            Convert.ToString(value)
                        }));
                    }
                    break;
                case "CLASSNAME":
                    if (base.CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    if (value is string)
                    {
                        if ((string)value != this._inspectionDetailTypeBaseData.CLASSNAME)
                        {
                            this._inspectionDetailTypeBaseData.SetDirty("CLASSNAME");
                            this._inspectionDetailTypeBaseData.CLASSNAME = (string)value;
                            base.InternalOnPropertyChanged("CLASSNAME", this._inspectionDetailTypeBaseData.CLASSNAME);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._inspectionDetailTypeBaseData.SetNull("CLASSNAME");
                        }
                        else
                        {
                            this._inspectionDetailTypeBaseData.SetNotNull("CLASSNAME");
                        }
                    }
                    else
                    {
                        success = new Result(28011L, ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidValue", new string[]
                        {
                            name,
                            typeof(string).ToString(),
                            Convert.ToString(value)
                        }));
                    }
                    break;
                case "DESCRIPT":
                    if (base.CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    if (value is string)
                    {
                        if ((string)value != this._inspectionDetailTypeBaseData.DESCRIPT)
                        {
                            this._inspectionDetailTypeBaseData.SetDirty("DESCRIPT");
                            this._inspectionDetailTypeBaseData.DESCRIPT = (string)value;
                            base.InternalOnPropertyChanged("DESCRIPT", this._inspectionDetailTypeBaseData.DESCRIPT);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._inspectionDetailTypeBaseData.SetNull("DESCRIPT");
                        }
                        else
                        {
                            this._inspectionDetailTypeBaseData.SetNotNull("DESCRIPT");
                        }
                    }
                    else
                    {
                        success = new Result(28011L, ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidValue", new string[]
                        {
                            name,
                            typeof(string).ToString(),
                            Convert.ToString(value)
                        }));
                    }
                    break;
                case "DISPLAYORDER":
                    if (base.CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    if (value is int)
                    {
                        if ((int)value != this._inspectionDetailTypeBaseData.DISPLAYORDER)
                        {
                            this._inspectionDetailTypeBaseData.SetDirty("DISPLAYORDER");
                            this._inspectionDetailTypeBaseData.DISPLAYORDER = (int)value;
                            base.InternalOnPropertyChanged("DISPLAYORDER", this._inspectionDetailTypeBaseData.DISPLAYORDER);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._inspectionDetailTypeBaseData.SetNull("DISPLAYORDER");
                        }
                        else
                        {
                            this._inspectionDetailTypeBaseData.SetNotNull("DISPLAYORDER");
                        }
                    }
                    else
                    {
                        success = new Result(28011L, ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidValue", new string[]
                        {
                            name,
                            typeof(int).ToString(),
                            Convert.ToString(value)
                        }));
                    }
                    break;
                case "EFFDATE":
                    if (base.CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    if (value is DateTime)
                    {
                        if ((DateTime)value != this._inspectionDetailTypeBaseData.EFFDATE)
                        {
                            this._inspectionDetailTypeBaseData.SetDirty("EFFDATE");
                            this._inspectionDetailTypeBaseData.EFFDATE = (DateTime)value;
                            base.InternalOnPropertyChanged("EFFDATE", this._inspectionDetailTypeBaseData.EFFDATE);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._inspectionDetailTypeBaseData.SetNull("EFFDATE");
                        }
                        else
                        {
                            this._inspectionDetailTypeBaseData.SetNotNull("EFFDATE");
                        }
                    }
                    else
                    {
                        success = new Result(28011L, ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidValue", new string[]
                        {
                            name,
                            typeof(DateTime).ToString(),
                            Convert.ToString(value)
                        }));
                    }
                    break;
                case "EXPDATE":
                    if (base.CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    if (value is DateTime)
                    {
                        if ((DateTime)value != this._inspectionDetailTypeBaseData.EXPDATE)
                        {
                            this._inspectionDetailTypeBaseData.SetDirty("EXPDATE");
                            this._inspectionDetailTypeBaseData.EXPDATE = (DateTime)value;
                            base.InternalOnPropertyChanged("EXPDATE", this._inspectionDetailTypeBaseData.EXPDATE);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._inspectionDetailTypeBaseData.SetNull("EXPDATE");
                        }
                        else
                        {
                            this._inspectionDetailTypeBaseData.SetNotNull("EXPDATE");
                        }
                    }
                    else
                    {
                        success = new Result(28011L, ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidValue", new string[]
                        {
                            name,
                            typeof(DateTime).ToString(),
                            Convert.ToString(value)
                        }));
                    }
                    break;
                case "MODBY":
                    if (base.CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    if (value is string)
                    {
                        if ((string)value != this._inspectionDetailTypeBaseData.MODBY)
                        {
                            this._inspectionDetailTypeBaseData.SetDirty("MODBY");
                            this._inspectionDetailTypeBaseData.MODBY = (string)value;
                            base.InternalOnPropertyChanged("MODBY", this._inspectionDetailTypeBaseData.MODBY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._inspectionDetailTypeBaseData.SetNull("MODBY");
                        }
                        else
                        {
                            this._inspectionDetailTypeBaseData.SetNotNull("MODBY");
                        }
                    }
                    else
                    {
                        success = new Result(28011L, ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidValue", new string[]
                        {
                            name,
                            typeof(string).ToString(),
                            Convert.ToString(value)
                        }));
                    }
                    break;
                case "MODDTTM":
                    if (base.CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    if (value is DateTime)
                    {
                        if ((DateTime)value != this._inspectionDetailTypeBaseData.MODDTTM)
                        {
                            this._inspectionDetailTypeBaseData.SetDirty("MODDTTM");
                            this._inspectionDetailTypeBaseData.MODDTTM = (DateTime)value;
                            base.InternalOnPropertyChanged("MODDTTM", this._inspectionDetailTypeBaseData.MODDTTM);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._inspectionDetailTypeBaseData.SetNull("MODDTTM");
                        }
                        else
                        {
                            this._inspectionDetailTypeBaseData.SetNotNull("MODDTTM");
                        }
                    }
                    else
                    {
                        success = new Result(28011L, ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidValue", new string[]
                        {
                            name,
                            typeof(DateTime).ToString(),
                            Convert.ToString(value)
                        }));
                    }
                    break;
                case "PAGEPATH":
                    if (base.CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    if (value is string)
                    {
                        if ((string)value != this._inspectionDetailTypeBaseData.PAGEPATH)
                        {
                            this._inspectionDetailTypeBaseData.SetDirty("PAGEPATH");
                            this._inspectionDetailTypeBaseData.PAGEPATH = (string)value;
                            base.InternalOnPropertyChanged("PAGEPATH", this._inspectionDetailTypeBaseData.PAGEPATH);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._inspectionDetailTypeBaseData.SetNull("PAGEPATH");
                        }
                        else
                        {
                            this._inspectionDetailTypeBaseData.SetNotNull("PAGEPATH");
                        }
                    }
                    else
                    {
                        success = new Result(28011L, ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidValue", new string[]
                        {
                            name,
                            typeof(string).ToString(),
                            Convert.ToString(value)
                        }));
                    }
                    break;
                case "PROCESSSTATEKEY":
                    if (base.CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    if (value is int)
                    {
                        if ((int)value != this._inspectionDetailTypeBaseData.PROCESSSTATEKEY)
                        {
                            this._inspectionDetailTypeBaseData.SetDirty("PROCESSSTATEKEY");
                            this._inspectionDetailTypeBaseData.PROCESSSTATEKEY = (int)value;
                            base.InternalOnPropertyChanged("PROCESSSTATEKEY", this._inspectionDetailTypeBaseData.PROCESSSTATEKEY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._inspectionDetailTypeBaseData.SetNull("PROCESSSTATEKEY");
                        }
                        else
                        {
                            this._inspectionDetailTypeBaseData.SetNotNull("PROCESSSTATEKEY");
                        }
                    }
                    else
                    {
                        success = new Result(28011L, ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidValue", new string[]
                        {
                            name,
                            typeof(int).ToString(),
                            Convert.ToString(value)
                        }));
                    }
                    break;
                default:
                    success = base.SetDataValue(name, value);
                    break;
            }
            return success;
        }

        public override void SetDefaultValues() //InspectionDetailTypeBase
        {
            this._inspectionDetailTypeBaseData.ACCESSID = NullDefault.IntDefault;
            this._inspectionDetailTypeBaseData.ADDBY = NullDefault.StringDefault;
            this._inspectionDetailTypeBaseData.ADDCONDFRMLA = NullDefault.IntDefault;
            this._inspectionDetailTypeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            this._inspectionDetailTypeBaseData.APPROJINSPDTLTYPEKEY = NullDefault.IntDefault;
            this._inspectionDetailTypeBaseData.APPROJINSPTYPEKEY = NullDefault.IntDefault;
            this._inspectionDetailTypeBaseData.CLASSNAME = NullDefault.StringDefault;
            this._inspectionDetailTypeBaseData.DESCRIPT = NullDefault.StringDefault;
            this._inspectionDetailTypeBaseData.DISPLAYORDER = NullDefault.IntDefault;
            this._inspectionDetailTypeBaseData.EFFDATE = NullDefault.DateTimeDefault;
            this._inspectionDetailTypeBaseData.EXPDATE = NullDefault.DateTimeDefault;
            this._inspectionDetailTypeBaseData.MODBY = NullDefault.StringDefault;
            this._inspectionDetailTypeBaseData.MODDTTM = NullDefault.DateTimeDefault;
            this._inspectionDetailTypeBaseData.PAGEPATH = NullDefault.StringDefault;
            this._inspectionDetailTypeBaseData.PROCESSSTATEKEY = NullDefault.IntDefault;
            base.SetDefaultValues();
        }
    }
}
