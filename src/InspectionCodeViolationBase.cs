using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.CDR.Project{
/// <summary>
///    The component class is used to access and maintain stored information. The component class is designed to be the business rules container for the information which is passed to and from the database. It also manages the security access to the information. To accomplish this, each component has the ability to connect to other components which are stored in the database. These are called related components. This specifications outlines the related components which are available, and the manner in which they should be interfaced.
/// </summary>
[Serializable()]
[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
public abstract class InspectionCodeViolationBase : Welririx.Core.Business.Component, IInspectionCodeViolationBase
{
    #region Variables
    
        /// <summary>
        /// Class that holds the local data.
        /// </summary>
        [GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
        public class InspectionCodeViolationBaseData : ComponentData<InspectionCodeViolationBaseData>
        {
            /// <summary>
            /// Field holding the value of the ADDBY
            /// </summary>
            public System.String ADDBY;

            /// <summary>
            /// Field holding the value of the ADDDTTM
            /// </summary>
            public System.DateTime ADDDTTM;
            /// <summary>
            /// Field holding the value of the APPROJFAILKEY
            /// </summary>
            public System.Int32 APPROJFAILKEY;
            /// <summary>
            /// Field holding the value of the APPROJINSPKEY
            /// </summary>
            public System.Int32 APPROJINSPKEY;

            /// <summary>
            /// Field holding the value of the CMPLDTTM
            /// </summary>
            public System.DateTime CMPLDTTM;

            /// <summary>
            /// Field holding the value of the COMMENTS
            /// </summary>
            public System.String COMMENTS;
            /// <summary>
            /// Field holding the value of the FAILED
            /// </summary>
            public System.String FAILED;

            /// <summary>
            /// Field holding the value of the LOC
            /// </summary>
            public System.String LOC;

            /// <summary>
            /// Field holding the value of the MODBY
            /// </summary>
            public System.String MODBY;

            /// <summary>
            /// Field holding the value of the MODDTTM
            /// </summary>
            public System.DateTime MODDTTM;

            /// <summary>
            /// Field holding the value of the STATUS
            /// </summary>
            public System.String STATUS;

            /// <summary>
            /// Field holding the value of the VIOLDTTM
            /// </summary>
            public System.DateTime VIOLDTTM;

            /// <summary>
            /// Default constructor.
            /// </summary>
            public InspectionCodeViolationBaseData() : base(12)
            {
            }

            /// <summary>
            ///     Returns the column index of a column with the given name.
            /// </summary>
            public override int GetColumnIndex(string name)
            {
                int index = -1;
                switch(name.ToUpper())
                {
                        case "ADDBY":
                            index  = 0;
                            break;

                        case "ADDDTTM":
                            index  = 1;
                            break;

                        case "APPROJFAILKEY":
                            index  = 2;
                            break;

                        case "APPROJINSPKEY":
                            index  = 3;
                            break;

                        case "CMPLDTTM":
                            index  = 4;
                            break;

                        case "COMMENTS":
                            index  = 5;
                            break;

                        case "FAILED":
                            index  = 6;
                            break;

                        case "LOC":
                            index  = 7;
                            break;

                        case "MODBY":
                            index  = 8;
                            break;

                        case "MODDTTM":
                            index  = 9;
                            break;

                        case "STATUS":
                            index  = 10;
                            break;

                        case "VIOLDTTM":
                            index  = 11;
                            break;

                }
                return index;
            }

            /// <summary>
            ///     Copies the specified data object to the destination one.
            /// </summary>
            protected override void Copy(InspectionCodeViolationBaseData from, InspectionCodeViolationBaseData to)
            {
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.APPROJFAILKEY = from.APPROJFAILKEY;
                to.APPROJINSPKEY = from.APPROJINSPKEY;
                to.CMPLDTTM = from.CMPLDTTM;
                to.COMMENTS = from.COMMENTS;
                to.FAILED = from.FAILED;
                to.LOC = from.LOC;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
                to.STATUS = from.STATUS;
                to.VIOLDTTM = from.VIOLDTTM;
            }
        }
        private InspectionCodeViolationBaseData _inspectionCodeViolationBaseData = new InspectionCodeViolationBaseData();

        /// <summary>
        ///     Holding the schema information for the component.
        /// </summary>
        protected static SchemaTable m_SchemaTable = null;

        private static object m_SchemaTableSync = new object();

        /// <summary>
        /// Column names of the properties the collection reads and sets.
        /// </summary>
        public const string APPROJFAILKEY_PROP = "APPROJFAILKEY";
        public const string APPROJINSPKEY_PROP = "APPROJINSPKEY";
        public const string FAILED_PROP = "FAILED";
        public const string STATUS_PROP = "STATUS";

        #endregion

    #region Constructors
        /// <summary>
        ///    Default constructor.
        /// </summary>
        public InspectionCodeViolationBase() : base()
        {
            m_sTableName = "PROJFAILED";
            KeyColumns.Add(new DBRef(m_sTableName, "APPROJFAILKEY"));
            ParentLinkages.Add(new DBParentLinkage("APPROJINSPKEY", "APPROJINSPKEY", "PROJINSP"));
            SetDefaultValues();
        }

        /// <summary>
        ///     Serialization information for remoting.
        /// </summary>
        public InspectionCodeViolationBase(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            m_sTableName = "PROJFAILED";
            KeyColumns.Add(new DBRef(m_sTableName, "APPROJFAILKEY"));
            ParentLinkages.Add(new DBParentLinkage("APPROJINSPKEY", "APPROJINSPKEY", "PROJINSP"));
            SetDefaultValues();
        }
    #endregion

    #region Public Properties
    /// <summary>
    ///    Property representing the CodeViolation contained within this Component.
    /// </summary>
    public virtual ICodeViolation CodeViolation
    {
        get
        {
            if (CanAutoLoad("FAILED"))
            {
                LoadByKey();
            }
            Result result = null;
            IComponent oInspectionCodeViolationchild = null;

            if (_inspectionCodeViolationBaseData.FAILED == NullDefault.StringDefault)
            {
                _inspectionCodeViolationBaseData.FAILED = "";
                _inspectionCodeViolationBaseData.SetNotNull("FAILED");
            }
            result = GetChild("Welririx.CDR.Project.CodeViolation","CodeViolation", ref oInspectionCodeViolationchild, true);
            switch(result[0].Code)
            {
            case 0:
                ((IComponentCode)(ICodeViolation)oInspectionCodeViolationchild).Code = _inspectionCodeViolationBaseData.FAILED;
                break;
            case 28005:
                if(oInspectionCodeViolationchild != null)
                {
                    _inspectionCodeViolationBaseData.FAILED = ((IComponentCode)(ICodeViolation)oInspectionCodeViolationchild).Code;
                    InternalOnPropertyChanged("FAILED", _inspectionCodeViolationBaseData.FAILED);
                }
                break;

            case 30:
                break;
                
            default:
                break;
            }
            return (ICodeViolation)oInspectionCodeViolationchild;
        }
        set
        {
            if (CanAutoLoad("FAILED"))
            {
                LoadByKey();
            }
            bool IsChanged = false;

            if (value == null && _inspectionCodeViolationBaseData.FAILED != NullDefault.StringDefault || 
                value != null && _inspectionCodeViolationBaseData.FAILED != ((IComponentCode)value).Code)
            {
                _inspectionCodeViolationBaseData.SetDirty("FAILED");
                IsChanged = true;
            }
            if (value == null || ((IComponentCode)value).Code == "")
            {
                RemoveChild("Welririx.CDR.Project.CodeViolation", "CodeViolation");
                _inspectionCodeViolationBaseData.FAILED = "";
            }
            else
            {
                SetChild("Welririx.CDR.Project.CodeViolation","CodeViolation", value);
                _inspectionCodeViolationBaseData.FAILED = ((IComponentCode)value).Code;
            }
            _inspectionCodeViolationBaseData.SetNotNull("FAILED");
            if (IsChanged)
            {
                InternalOnPropertyChanged("FAILED", _inspectionCodeViolationBaseData.FAILED);
            }
        }
    }

    /// <summary>
    ///    Property for reading and setting Comments information.
    /// </summary>
    /// <value>
    ///    It represents free-form text describing comments regarding inspector's code violation
    /// </value>
    public virtual System.String Comments
    {
        get
        {
            if (CanAutoLoad("COMMENTS"))
            {
                LoadByKey();
            }
            return _inspectionCodeViolationBaseData.COMMENTS;
        }
        set
        {
            if (CanAutoLoad("COMMENTS"))
            {
                LoadByKey();
            }
            bool IsChanged = false;

            if (_inspectionCodeViolationBaseData.COMMENTS != value)
            {
                _inspectionCodeViolationBaseData.SetDirty("COMMENTS");
                IsChanged = true;
            }
            if (IsEmptyValue(value))
            {
                _inspectionCodeViolationBaseData.SetNull("COMMENTS");
                _inspectionCodeViolationBaseData.COMMENTS = NullDefault.StringDefault;
            }
            else
            {
                _inspectionCodeViolationBaseData.SetNotNull("COMMENTS");
                _inspectionCodeViolationBaseData.COMMENTS = value;
            }
            if (IsChanged)
            {
                InternalOnPropertyChanged("COMMENTS", _inspectionCodeViolationBaseData.COMMENTS);
            }
        }
    }

    /// <summary>
    ///    Property representing the Inspection contained within this Component.
    /// </summary>
    public virtual IInspection Inspection
    {
        get
        {
            if (CanAutoLoad("APPROJINSPKEY"))
            {
                LoadByKey();
            }
            Result result = null;
            IComponent oInspectionCodeViolationchild = null;

            if (_inspectionCodeViolationBaseData.APPROJINSPKEY == NullDefault.IntDefault)
            {
                _inspectionCodeViolationBaseData.APPROJINSPKEY = 1;
                _inspectionCodeViolationBaseData.SetNotNull("APPROJINSPKEY");
            }
            result = GetChild("Welririx.CDR.Project.Inspection","Inspection", ref oInspectionCodeViolationchild, true);
            switch(result[0].Code)
            {
            case 0:
                ((IInspectionBase)(IInspection)oInspectionCodeViolationchild).InspectionKey = _inspectionCodeViolationBaseData.APPROJINSPKEY;
                break;
            case 28005:
                if(oInspectionCodeViolationchild != null)
                {
                    _inspectionCodeViolationBaseData.APPROJINSPKEY = ((IInspectionBase)(IInspection)oInspectionCodeViolationchild).InspectionKey;
                    InternalOnPropertyChanged("APPROJINSPKEY", _inspectionCodeViolationBaseData.APPROJINSPKEY);
                }
                break;

            case 30:
                break;
                
            default:
                break;
            }
            return (IInspection)oInspectionCodeViolationchild;
        }
        set
        {
            if (CanAutoLoad("APPROJINSPKEY"))
            {
                LoadByKey();
            }
            bool IsChanged = false;

            if (value == null && _inspectionCodeViolationBaseData.APPROJINSPKEY != NullDefault.IntDefault || 
                value != null && _inspectionCodeViolationBaseData.APPROJINSPKEY != ((IInspectionBase)value).InspectionKey)
            {
                _inspectionCodeViolationBaseData.SetDirty("APPROJINSPKEY");
                IsChanged = true;
            }
            if (value == null || ((IInspectionBase)value).InspectionKey == 0)
            {
                RemoveChild("Welririx.CDR.Project.Inspection", "Inspection");
                _inspectionCodeViolationBaseData.APPROJINSPKEY = 1;
            }
            else
            {
                SetChild("Welririx.CDR.Project.Inspection","Inspection", value);
                _inspectionCodeViolationBaseData.APPROJINSPKEY = ((IInspectionBase)value).InspectionKey;
            }
            _inspectionCodeViolationBaseData.SetNotNull("APPROJINSPKEY");
            if (IsChanged)
            {
                InternalOnPropertyChanged("APPROJINSPKEY", _inspectionCodeViolationBaseData.APPROJINSPKEY);
            }
        }
    }

    /// <summary>
    ///    Property for reading and setting Inspection ID information.
    /// </summary>
    /// <value>
    ///    It is the primary key of the primary table.
    /// </value>
    public virtual System.Int32 InspectionCodeViolationKey
    {
        get
        {
            return _inspectionCodeViolationBaseData.APPROJFAILKEY;
        }
        set
        {
            bool notify = false;
            bool IsChanged = false;

            if (_inspectionCodeViolationBaseData.APPROJFAILKEY != value)
            {
                _inspectionCodeViolationBaseData.SetDirty("APPROJFAILKEY");
                IsChanged = true;
                IsValid = false;
                IsLoaded = false;
                notify = true;
            }
            if (IsEmptyValue(value))
            {
                _inspectionCodeViolationBaseData.SetNull("APPROJFAILKEY");
                _inspectionCodeViolationBaseData.APPROJFAILKEY = NullDefault.IntDefault;
            }
            else
            {
                _inspectionCodeViolationBaseData.SetNotNull("APPROJFAILKEY");
                _inspectionCodeViolationBaseData.APPROJFAILKEY = value;
            }
            if (notify)
            {
                NotifyParent();
            }
            if (IsChanged)
            {
                InternalOnPropertyChanged("APPROJFAILKEY", _inspectionCodeViolationBaseData.APPROJFAILKEY);
            }
        }
    }

    /// <summary>
    ///    Property for reading and setting Location information.
    /// </summary>
    /// <value>
    ///    It represents the location where the violation occurred.
    /// </value>
    public virtual System.String Location
    {
        get
        {
            if (CanAutoLoad("LOC"))
            {
                LoadByKey();
            }
            return _inspectionCodeViolationBaseData.LOC;
        }
        set
        {
            if (CanAutoLoad("LOC"))
            {
                LoadByKey();
            }
            bool IsChanged = false;

            if (_inspectionCodeViolationBaseData.LOC != value)
            {
                _inspectionCodeViolationBaseData.SetDirty("LOC");
                IsChanged = true;
            }
            if (IsEmptyValue(value))
            {
                _inspectionCodeViolationBaseData.SetNull("LOC");
                _inspectionCodeViolationBaseData.LOC = NullDefault.StringDefault;
            }
            else
            {
                _inspectionCodeViolationBaseData.SetNotNull("LOC");
                _inspectionCodeViolationBaseData.LOC = value;
            }
            if (IsChanged)
            {
                InternalOnPropertyChanged("LOC", _inspectionCodeViolationBaseData.LOC);
            }
        }
    }

    /// <summary>
    ///    Property for reading and setting Status Date Time information.
    /// </summary>
    /// <value>
    ///    It is the date and time the record was completed.
    /// </value>
    public virtual System.DateTime StatusDateTime
    {
        get
        {
            if (CanAutoLoad("CMPLDTTM"))
            {
                LoadByKey();
            }
            return _inspectionCodeViolationBaseData.CMPLDTTM;
        }
        set
        {
            if (CanAutoLoad("CMPLDTTM"))
            {
                LoadByKey();
            }
            bool IsChanged = false;

            if (_inspectionCodeViolationBaseData.CMPLDTTM != value)
            {
                _inspectionCodeViolationBaseData.SetDirty("CMPLDTTM");
                IsChanged = true;
            }
            if (IsEmptyValue(value))
            {
                _inspectionCodeViolationBaseData.SetNull("CMPLDTTM");
                _inspectionCodeViolationBaseData.CMPLDTTM = NullDefault.DateTimeDefault;
            }
            else
            {
                _inspectionCodeViolationBaseData.SetNotNull("CMPLDTTM");
                _inspectionCodeViolationBaseData.CMPLDTTM = value;
            }
            if (IsChanged)
            {
                InternalOnPropertyChanged("CMPLDTTM", _inspectionCodeViolationBaseData.CMPLDTTM);
            }
        }
    }

    /// <summary>
    ///    Property for reading and setting Violation Date Time information.
    /// </summary>
    /// <value>
    ///    It represents date when the violation occurred.
    /// </value>
    public virtual System.DateTime ViolationDateTime
    {
        get
        {
            if (CanAutoLoad("VIOLDTTM"))
            {
                LoadByKey();
            }
            return _inspectionCodeViolationBaseData.VIOLDTTM;
        }
        set
        {
            if (CanAutoLoad("VIOLDTTM"))
            {
                LoadByKey();
            }
            bool IsChanged = false;

            if (_inspectionCodeViolationBaseData.VIOLDTTM != value)
            {
                _inspectionCodeViolationBaseData.SetDirty("VIOLDTTM");
                IsChanged = true;
            }
            if (IsEmptyValue(value))
            {
                _inspectionCodeViolationBaseData.SetNull("VIOLDTTM");
                _inspectionCodeViolationBaseData.VIOLDTTM = NullDefault.DateTimeDefault;
            }
            else
            {
                _inspectionCodeViolationBaseData.SetNotNull("VIOLDTTM");
                _inspectionCodeViolationBaseData.VIOLDTTM = value;
            }
            if (IsChanged)
            {
                InternalOnPropertyChanged("VIOLDTTM", _inspectionCodeViolationBaseData.VIOLDTTM);
            }
        }
    }

    /// <summary>
    ///    Property representing the ViolationStatus contained within this Component.
    /// </summary>
    public virtual ICodeViolationStatus ViolationStatus
    {
        get
        {
            if (CanAutoLoad("STATUS"))
            {
                LoadByKey();
            }
            Result result = null;
            IComponent oInspectionCodeViolationchild = null;

            if (_inspectionCodeViolationBaseData.STATUS == NullDefault.StringDefault)
            {
                _inspectionCodeViolationBaseData.STATUS = "";
                _inspectionCodeViolationBaseData.SetNotNull("STATUS");
            }
            result = GetChild("Welririx.CDR.Project.CodeViolationStatus","ViolationStatus", ref oInspectionCodeViolationchild, true);
            switch(result[0].Code)
            {
            case 0:
                ((IComponentCode)(ICodeViolationStatus)oInspectionCodeViolationchild).Code = _inspectionCodeViolationBaseData.STATUS;
                break;
            case 28005:
                if(oInspectionCodeViolationchild != null)
                {
                    _inspectionCodeViolationBaseData.STATUS = ((IComponentCode)(ICodeViolationStatus)oInspectionCodeViolationchild).Code;
                    InternalOnPropertyChanged("STATUS", _inspectionCodeViolationBaseData.STATUS);
                }
                break;

            case 30:
                break;
                
            default:
                break;
            }
            return (ICodeViolationStatus)oInspectionCodeViolationchild;
        }
        set
        {
            if (CanAutoLoad("STATUS"))
            {
                LoadByKey();
            }
            bool IsChanged = false;

            if (value == null && _inspectionCodeViolationBaseData.STATUS != NullDefault.StringDefault || 
                value != null && _inspectionCodeViolationBaseData.STATUS != ((IComponentCode)value).Code)
            {
                _inspectionCodeViolationBaseData.SetDirty("STATUS");
                IsChanged = true;
            }
            if (value == null || ((IComponentCode)value).Code == "")
            {
                RemoveChild("Welririx.CDR.Project.CodeViolationStatus", "ViolationStatus");
                _inspectionCodeViolationBaseData.STATUS = "";
            }
            else
            {
                SetChild("Welririx.CDR.Project.CodeViolationStatus","ViolationStatus", value);
                _inspectionCodeViolationBaseData.STATUS = ((IComponentCode)value).Code;
            }
            _inspectionCodeViolationBaseData.SetNotNull("STATUS");
            if (IsChanged)
            {
                InternalOnPropertyChanged("STATUS", _inspectionCodeViolationBaseData.STATUS);
            }
        }
    }

    /// <summary>
    ///    Indicates if the current data store is available in the current user's license.
    /// </summary>
    public override string SystemLicense 
    {
        get 
        {
            return "CDR Project";
        }
    }

    /// <summary>
    ///    The underlying data object for this component.
    /// </summary>
    [ClientVisibility(ClientVisibility.VisibilityLevel.PartiallyVisibleToClient)]
    public override IComponentData UnderlyingDataStore 
    {
        get 
        {
            return _inspectionCodeViolationBaseData;
        }
    }

    #endregion

    #region Public Methods
    /// <summary>
    ///    Provides a mechinisim to check the required values of this component.
    /// </summary>
    /// <returns>
    ///    Result of checking this component's required values.
    /// </returns>
    protected override Result CheckAllRequired() 
    {
        Result result = Result.Success;
        Result rootResult = Result.Success;
       
        result = base.CheckAllRequired();
        if (this.CodeViolation != null)
        {
             rootResult = ((IComponent)this.CodeViolation).CheckRequiredIDs();
        }        
        if (((IComponent)this.CodeViolation).IsNullRec || IsNull("FAILED") || !rootResult.IsSuccess)
        {                
            result = result.Add(rootResult);
            result = result.Add(new Result(3604003, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "CodeViolation", "InspectionCodeViolation")));
        }
        if (this.Inspection != null)
        {
             rootResult = ((IComponent)this.Inspection).CheckRequiredIDs();
        }        
        if (((IComponent)this.Inspection).IsNullRec || IsNull("APPROJINSPKEY") || !rootResult.IsSuccess)
        {                
            result = result.Add(rootResult);
            result = result.Add(new Result(3604001, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "Inspection", "InspectionCodeViolation")));
        }
        if (IsNull("APPROJFAILKEY") && this.ComponentStatus != ComponentProcessStatus.Locked)
        {
            result = result.Add(new Result(3604000, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "InspectionCodeViolationKey", "InspectionCodeViolation")));
        }
                
        return result;
    }
    
    /// <summary>
    ///    Provides a mechinisim to check the related components of this component in the database.
    /// </summary>
    /// <returns>
    ///    Result of checking the related components in the database.
    /// </returns>
    protected override Result CheckChildrenInDatabase() 
    {
        Result result = Result.Success;
        Result rootResult = Result.Success;

        result = base.CheckChildrenInDatabase();
        if (this.CodeViolation != null)
        {

            rootResult = ((IComponent)this.CodeViolation).CheckInDatabase();
            if (!rootResult.IsSuccess)
            {           
                result = result.Add(new Result(3604004, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "CodeViolation")));
                result = result.Add(rootResult);
            }
            else if (IsDirty("FAILED") && !((IComponent)this.CodeViolation).IsEffective && ((IReadOnlyComponent)this.CodeViolation).IsLoaded )
            {
                result = result.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "CodeViolation")));
            }            
            else
            {
               this.CodeViolation = this.CodeViolation;            
            }
        }
        if (this.Inspection != null)
        {

            rootResult = ((IComponent)this.Inspection).CheckInDatabase();
            if (!rootResult.IsSuccess)
            {           
                result = result.Add(new Result(3604002, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "Inspection")));
                result = result.Add(rootResult);
            }
            else if (IsDirty("APPROJINSPKEY") && !((IComponent)this.Inspection).IsEffective && ((IReadOnlyComponent)this.Inspection).IsLoaded )
            {
                result = result.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "Inspection")));
            }            
            else
            {
               this.Inspection = this.Inspection;            
            }
        }
        if (ViolationStatus != null)
        {

            rootResult = ((IComponent)ViolationStatus).CheckInDatabase();
            if (!rootResult.IsSuccess)
            {           
                result = result.Add(new Result(3604005, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "ViolationStatus")));
                result = result.Add(rootResult);
            }
            else if (IsDirty("STATUS") && !((IComponent)ViolationStatus).IsEffective && ((IReadOnlyComponent)ViolationStatus).IsLoaded )
            {
                result = result.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "ViolationStatus")));
            }            
            else
            {
               ViolationStatus = ViolationStatus;            
            }
        }
                
        return result;
    }
    
    /// <summary>
    ///  Get Data Value
    /// </summary>
    /// <param name="name"></param>
    /// <returns></returns>
    public override object GetDataValue(string name) 
    {
        object oReturn = null;
        switch(name.ToUpper())
        {
            case "ADDBY":
                {
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    oReturn = _inspectionCodeViolationBaseData.ADDBY;
                    break;
                }



            case "ADDDTTM":
                {
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    oReturn = _inspectionCodeViolationBaseData.ADDDTTM;
                    break;
                }

            case "APPROJFAILKEY":
                {
                    oReturn = _inspectionCodeViolationBaseData.APPROJFAILKEY;
                    break;
                }

            case "APPROJINSPKEY":
                {
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    oReturn = _inspectionCodeViolationBaseData.APPROJINSPKEY;
                    break;
                }


            case "CMPLDTTM":
                {
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    oReturn = _inspectionCodeViolationBaseData.CMPLDTTM;
                    break;
                }


            case "COMMENTS":
                {
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    oReturn = _inspectionCodeViolationBaseData.COMMENTS;
                    break;
                }


            case "FAILED":
                {
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    oReturn = _inspectionCodeViolationBaseData.FAILED;
                    break;
                }

            case "LOC":
                {
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    oReturn = _inspectionCodeViolationBaseData.LOC;
                    break;
                }


            case "MODBY":
                {
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    oReturn = _inspectionCodeViolationBaseData.MODBY;
                    break;
                }



            case "MODDTTM":
                {
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    oReturn = _inspectionCodeViolationBaseData.MODDTTM;
                    break;
                }

            case "STATUS":
                {
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    oReturn = _inspectionCodeViolationBaseData.STATUS;
                    break;
                }


            case "VIOLDTTM":
                {
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    oReturn = _inspectionCodeViolationBaseData.VIOLDTTM;
                    break;
                }


            default:
                {
                    oReturn = base.GetDataValue(name);
                    break;
                }
        }
        return oReturn;
    }

    /// <summary>
    ///    Provides a mechinisim to get the foreign key relationships of this component to many table/columns.
    /// </summary>
    /// <param name="oFKRelationships">
    ///    The collection of related tables and columns.
    /// </param>
    /// <returns>
    ///    Result of accessing the foreign key relationships of this component.
    /// </returns>
    public static Result GetFKRelationships(ref RelationPool oFKRelationships) 
      {
        Result result = Result.Success;

        if (!oFKRelationships.ContainsKey("FK_PROJFAILED_FAILED1"))
        {
            CRelation oRelation = new CRelation();
            oRelation.Name = "FK_PROJFAILED_FAILED";
            oRelation.FromProdFamAndTable = "CDR.Project.PROJFAILED";
            oRelation.FromKey = "FAILED";
            oRelation.ToProdFamAndTable = "CDR.Project.PROJCODEVIOL";
            oRelation.ToKey = "CODE";
            oRelation.CommonID = "InspectionCodeViolations";
            oFKRelationships.Add("FK_PROJFAILED_FAILED1", oRelation);
        }
        if (!oFKRelationships.ContainsKey("FK_PROJFAILED_APPROJINSPKEY1"))
        {
            CRelation oRelation = new CRelation();
            oRelation.Name = "FK_PROJFAILED_APPROJINSPKEY";
            oRelation.FromProdFamAndTable = "CDR.Project.PROJFAILED";
            oRelation.FromKey = "APPROJINSPKEY";
            oRelation.ToProdFamAndTable = "CDR.Project.PROJINSP";
            oRelation.ToKey = "APPROJINSPKEY";
            oRelation.CommonID = "InspectionCodeViolations";
            oFKRelationships.Add("FK_PROJFAILED_APPROJINSPKEY1", oRelation);
        }
        if (!oFKRelationships.ContainsKey("FK_PROJFAILED_STATUS1"))
        {
            CRelation oRelation = new CRelation();
            oRelation.Name = "FK_PROJFAILED_STATUS";
            oRelation.FromProdFamAndTable = "CDR.Project.PROJFAILED";
            oRelation.FromKey = "STATUS";
            oRelation.ToProdFamAndTable = "CDR.Project.PROJCODEVIOLSTATUS";
            oRelation.ToKey = "CODE";
            oRelation.CommonID = "InspectionCodeViolations";
            oFKRelationships.Add("FK_PROJFAILED_STATUS1", oRelation);
        }
        return result;
    }

    /// <summary>
    ///    Provides a mechanism to access the schema table for this component.
    /// </summary>
    /// <param name="oTable">
    ///    The schema information for the component.
    /// </param>
    /// <returns>
    ///    Result of accessing the schema information.
    /// </returns>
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
                    oTable.Name = "PROJFAILED";
                    oTable.Owner = "CDR_Project";
                    oTable.CommonID = "InspectionCodeViolation";
                    oTable.ProductFamily = "CDR.Project";
                    oTable.HasNullRec = true;
                    oTable.Moniker = "Welririx.CDR.Project.InspectionCodeViolation";
                    oTable.TableType = TableType.Transaction;
                    SchemaColumn oColumn;
                    oColumn = new SchemaColumn();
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
                    oColumn = new SchemaColumn();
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
                    oColumn = new SchemaColumn();
                    oColumn.Name = "FAILED";
                    oColumn.CommonID = "CodeViolation";
                    oColumn.DataType = "V";
                    oColumn.ParentObject = oTable;
                    oColumn.Length = 30;
                    oColumn.UseSearchOrder = 0;
                    oColumn.ShowSearchOrder = 0;
                    oColumn.DefaultValue = " ";
                    oColumn.HasCheckConstraint = false;
                    oColumn.FKey = "CDR.Project.PROJCODEVIOL";
                    oColumn.FKeyAsCommonID = "CDR.Project.CodeViolation";
                    oColumn.FKeyColName = "CODE";
                    oTable.Columns.Add("FAILED", oColumn);
                    oColumn = new SchemaColumn();
                    oColumn.Name = "COMMENTS";
                    oColumn.CommonID = "Comments";
                    oColumn.DataType = "V";
                    oColumn.ParentObject = oTable;
                    oColumn.Length = 300;
                    oColumn.UseSearchOrder = 0;
                    oColumn.ShowSearchOrder = 0;
                    oColumn.DefaultValue = "";
                    oColumn.HasCheckConstraint = false;
                    oTable.Columns.Add("COMMENTS", oColumn);
                    oColumn = new SchemaColumn();
                    oColumn.Name = "APPROJINSPKEY";
                    oColumn.CommonID = "Inspection";
                    oColumn.DataType = "I";
                    oColumn.ParentObject = oTable;
                    oColumn.Length = 0;
                    oColumn.UseSearchOrder = 0;
                    oColumn.ShowSearchOrder = 0;
                    oColumn.DefaultValue = "1";
                    oColumn.HasCheckConstraint = false;
                    oColumn.FKey = "CDR.Project.PROJINSP";
                    oColumn.FKeyAsCommonID = "CDR.Project.Inspection";
                    oColumn.FKeyColName = "APPROJINSPKEY";
                    oTable.Columns.Add("APPROJINSPKEY", oColumn);
                    oColumn = new SchemaColumn();
                    oColumn.Name = "APPROJFAILKEY";
                    oColumn.CommonID = "InspectionCodeViolationKey";
                    oColumn.DataType = "I";
                    oColumn.ParentObject = oTable;
                    oColumn.Length = 0;
                    oColumn.UseSearchOrder = 0;
                    oColumn.ShowSearchOrder = 0;
                    oColumn.DefaultValue = "";
                    oColumn.HasCheckConstraint = false;
                    oColumn.Key = "PRIMARY";
                    oColumn.RefTable = "ZEQ_PROJFAILED";
                    oTable.PrimaryKeyColl.Add("APPROJFAILKEY");
                    oTable.Columns.Add("APPROJFAILKEY", oColumn);
                    oColumn = new SchemaColumn();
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
                    oColumn = new SchemaColumn();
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
                    oColumn = new SchemaColumn();
                    oColumn.Name = "LOC";
                    oColumn.CommonID = "Location";
                    oColumn.DataType = "V";
                    oColumn.ParentObject = oTable;
                    oColumn.Length = 300;
                    oColumn.UseSearchOrder = 0;
                    oColumn.ShowSearchOrder = 0;
                    oColumn.DefaultValue = "";
                    oColumn.HasCheckConstraint = false;
                    oTable.Columns.Add("LOC", oColumn);
                    oColumn = new SchemaColumn();
                    oColumn.Name = "CMPLDTTM";
                    oColumn.CommonID = "StatusDateTime";
                    oColumn.DataType = "T";
                    oColumn.ParentObject = oTable;
                    oColumn.Length = 0;
                    oColumn.UseSearchOrder = 0;
                    oColumn.ShowSearchOrder = 0;
                    oColumn.DefaultValue = "";
                    oColumn.HasCheckConstraint = false;
                    oTable.Columns.Add("CMPLDTTM", oColumn);
                    oColumn = new SchemaColumn();
                    oColumn.Name = "VIOLDTTM";
                    oColumn.CommonID = "ViolationDateTime";
                    oColumn.DataType = "T";
                    oColumn.ParentObject = oTable;
                    oColumn.Length = 0;
                    oColumn.UseSearchOrder = 0;
                    oColumn.ShowSearchOrder = 0;
                    oColumn.DefaultValue = "";
                    oColumn.HasCheckConstraint = false;
                    oTable.Columns.Add("VIOLDTTM", oColumn);
                    oColumn = new SchemaColumn();
                    oColumn.Name = "STATUS";
                    oColumn.CommonID = "ViolationStatus";
                    oColumn.DataType = "V";
                    oColumn.ParentObject = oTable;
                    oColumn.Length = 10;
                    oColumn.UseSearchOrder = 0;
                    oColumn.ShowSearchOrder = 0;
                    oColumn.DefaultValue = " ";
                    oColumn.HasCheckConstraint = false;
                    oColumn.FKey = "CDR.Project.PROJCODEVIOLSTATUS";
                    oColumn.FKeyAsCommonID = "CDR.Project.CodeViolationStatus";
                    oColumn.FKeyColName = "CODE";
                    oTable.Columns.Add("STATUS", oColumn);
                    m_SchemaTable = oTable;
                }
            }
        }
        oTable = m_SchemaTable;
        return result;
    }

    /// <summary>
    ///   Provides a mechanism to get the table name for a child collection in this component
    /// </summary>
    /// <param name="sFKCommonID">
    ///   The collection's Foreign Key Common ID
    /// </param>
    /// <returns>
    ///   The collection's table name
    /// </returns>
    public static string GetTableNameOfChildCollection(string sFKCommonID) 
      {
        return null;
    }

    /// <summary>
    ///    Provides a mechanism to access the schema table for this component.
    /// </summary>
    /// <param name="oTable">
    ///    The schema information for the component.
    /// </param>
    /// <returns>
    ///    Result of accessing the schema information.
    /// </returns>
    protected override Result GetTheSchemaTable(out SchemaTable oTable) 
    {
        Result result = Result.Success;
        oTable = null;
        result = GetSchemaTable(out oTable);
        if (result.IsSuccess)
        {
            result = AppendParentClassColumnsToSchema(ref oTable);
        }
        return result;
    }

    /// <summary>
    ///   Sets Data Value
    /// </summary>
    /// <param name="name">
    ///   Name of the column.
    /// </param>
    /// <param name="value">
    ///   The value.
    /// </param>
    /// <returns>
    ///   Returns Result.
    /// </returns>
    public override Result SetDataValue(string name, object value) 
    {
        Result result = Result.Success;
        switch(name.ToUpper())
        {
            case "ADDBY":
            {
                if (CanAutoLoad(name))
                {
                    LoadByKey();
                }
                if (value is System.String)
                {
                    if( (System.String)value != _inspectionCodeViolationBaseData.ADDBY)
                    {
                        _inspectionCodeViolationBaseData.SetDirty("ADDBY");
                        _inspectionCodeViolationBaseData.ADDBY = (System.String)value;
                        InternalOnPropertyChanged("ADDBY", _inspectionCodeViolationBaseData.ADDBY);
                    }

                    if (IsEmptyValue(value))
                    {
                        _inspectionCodeViolationBaseData.SetNull("ADDBY");
                    }
                    else
                    {
                        _inspectionCodeViolationBaseData.SetNotNull("ADDBY");
                    }
                }
                else
                {
                     result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
                }
                break;
            }


            case "ADDDTTM":
            {
                if (CanAutoLoad(name))
                {
                    LoadByKey();
                }
                if (value is System.DateTime)
                {
                    if( (System.DateTime)value != _inspectionCodeViolationBaseData.ADDDTTM)
                    {
                        _inspectionCodeViolationBaseData.SetDirty("ADDDTTM");
                        _inspectionCodeViolationBaseData.ADDDTTM = (System.DateTime)value;
                        InternalOnPropertyChanged("ADDDTTM", _inspectionCodeViolationBaseData.ADDDTTM);
                    }

                    if (IsEmptyValue(value))
                    {
                        _inspectionCodeViolationBaseData.SetNull("ADDDTTM");
                    }
                    else
                    {
                        _inspectionCodeViolationBaseData.SetNotNull("ADDDTTM");
                    }
                }
                else
                {
                     result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", System.Convert.ToString(value)));
                }
                break;
            }

            case "APPROJFAILKEY":
            {
                if (value is System.Int32)
                {
                    if((System.Int32)value != _inspectionCodeViolationBaseData.APPROJFAILKEY)
                    {
                        _inspectionCodeViolationBaseData.SetDirty("APPROJFAILKEY");
                        IsValid = false;
                        IsLoaded = false;
                        _inspectionCodeViolationBaseData.APPROJFAILKEY = (System.Int32)value;
                        NotifyParent();
                        InternalOnPropertyChanged("APPROJFAILKEY", _inspectionCodeViolationBaseData.APPROJFAILKEY);
                    }

                    if (IsEmptyValue(value))
                    {
                        _inspectionCodeViolationBaseData.SetNull("APPROJFAILKEY");
                    }
                    else
                    {
                        _inspectionCodeViolationBaseData.SetNotNull("APPROJFAILKEY");
                    }
                }
                else
                {
                     result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
                }
                break;
            }

            case "APPROJINSPKEY":
            {
                if (CanAutoLoad(name))
                {
                    LoadByKey();
                }
                if (value is System.Int32)
                {
                    if( (System.Int32)value != _inspectionCodeViolationBaseData.APPROJINSPKEY)
                    {
                        _inspectionCodeViolationBaseData.SetDirty("APPROJINSPKEY");
                        _inspectionCodeViolationBaseData.APPROJINSPKEY = (System.Int32)value;
                        InternalOnPropertyChanged("APPROJINSPKEY", _inspectionCodeViolationBaseData.APPROJINSPKEY);
                    }

                    if (IsEmptyValue(value))
                    {
                        _inspectionCodeViolationBaseData.SetNull("APPROJINSPKEY");
                    }
                    else
                    {
                        _inspectionCodeViolationBaseData.SetNotNull("APPROJINSPKEY");
                    }
                }
                else
                {
                     result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
                }
                break;
            }


            case "CMPLDTTM":
            {
                if (CanAutoLoad(name))
                {
                    LoadByKey();
                }
                if (value is System.DateTime)
                {
                    if( (System.DateTime)value != _inspectionCodeViolationBaseData.CMPLDTTM)
                    {
                        _inspectionCodeViolationBaseData.SetDirty("CMPLDTTM");
                        _inspectionCodeViolationBaseData.CMPLDTTM = (System.DateTime)value;
                        InternalOnPropertyChanged("CMPLDTTM", _inspectionCodeViolationBaseData.CMPLDTTM);
                    }

                    if (IsEmptyValue(value))
                    {
                        _inspectionCodeViolationBaseData.SetNull("CMPLDTTM");
                    }
                    else
                    {
                        _inspectionCodeViolationBaseData.SetNotNull("CMPLDTTM");
                    }
                }
                else
                {
                     result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", System.Convert.ToString(value)));
                }
                break;
            }


            case "COMMENTS":
            {
                if (CanAutoLoad(name))
                {
                    LoadByKey();
                }
                if (value is System.String)
                {
                    if( (System.String)value != _inspectionCodeViolationBaseData.COMMENTS)
                    {
                        _inspectionCodeViolationBaseData.SetDirty("COMMENTS");
                        _inspectionCodeViolationBaseData.COMMENTS = (System.String)value;
                        InternalOnPropertyChanged("COMMENTS", _inspectionCodeViolationBaseData.COMMENTS);
                    }

                    if (IsEmptyValue(value))
                    {
                        _inspectionCodeViolationBaseData.SetNull("COMMENTS");
                    }
                    else
                    {
                        _inspectionCodeViolationBaseData.SetNotNull("COMMENTS");
                    }
                }
                else
                {
                     result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
                }
                break;
            }


            case "FAILED":
            {
                if (CanAutoLoad(name))
                {
                    LoadByKey();
                }
                if (value is System.String)
                {
                    if( (System.String)value != _inspectionCodeViolationBaseData.FAILED)
                    {
                        _inspectionCodeViolationBaseData.SetDirty("FAILED");
                        _inspectionCodeViolationBaseData.FAILED = (System.String)value;
                        InternalOnPropertyChanged("FAILED", _inspectionCodeViolationBaseData.FAILED);
                    }

                    if (IsEmptyValue(value))
                    {
                        _inspectionCodeViolationBaseData.SetNull("FAILED");
                    }
                    else
                    {
                        _inspectionCodeViolationBaseData.SetNotNull("FAILED");
                    }
                }
                else
                {
                     result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
                }
                break;
            }

            case "LOC":
            {
                if (CanAutoLoad(name))
                {
                    LoadByKey();
                }
                if (value is System.String)
                {
                    if( (System.String)value != _inspectionCodeViolationBaseData.LOC)
                    {
                        _inspectionCodeViolationBaseData.SetDirty("LOC");
                        _inspectionCodeViolationBaseData.LOC = (System.String)value;
                        InternalOnPropertyChanged("LOC", _inspectionCodeViolationBaseData.LOC);
                    }

                    if (IsEmptyValue(value))
                    {
                        _inspectionCodeViolationBaseData.SetNull("LOC");
                    }
                    else
                    {
                        _inspectionCodeViolationBaseData.SetNotNull("LOC");
                    }
                }
                else
                {
                     result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
                }
                break;
            }


            case "MODBY":
            {
                if (CanAutoLoad(name))
                {
                    LoadByKey();
                }
                if (value is System.String)
                {
                    if( (System.String)value != _inspectionCodeViolationBaseData.MODBY)
                    {
                        _inspectionCodeViolationBaseData.SetDirty("MODBY");
                        _inspectionCodeViolationBaseData.MODBY = (System.String)value;
                        InternalOnPropertyChanged("MODBY", _inspectionCodeViolationBaseData.MODBY);
                    }

                    if (IsEmptyValue(value))
                    {
                        _inspectionCodeViolationBaseData.SetNull("MODBY");
                    }
                    else
                    {
                        _inspectionCodeViolationBaseData.SetNotNull("MODBY");
                    }
                }
                else
                {
                     result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
                }
                break;
            }


            case "MODDTTM":
            {
                if (CanAutoLoad(name))
                {
                    LoadByKey();
                }
                if (value is System.DateTime)
                {
                    if( (System.DateTime)value != _inspectionCodeViolationBaseData.MODDTTM)
                    {
                        _inspectionCodeViolationBaseData.SetDirty("MODDTTM");
                        _inspectionCodeViolationBaseData.MODDTTM = (System.DateTime)value;
                        InternalOnPropertyChanged("MODDTTM", _inspectionCodeViolationBaseData.MODDTTM);
                    }

                    if (IsEmptyValue(value))
                    {
                        _inspectionCodeViolationBaseData.SetNull("MODDTTM");
                    }
                    else
                    {
                        _inspectionCodeViolationBaseData.SetNotNull("MODDTTM");
                    }
                }
                else
                {
                     result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", System.Convert.ToString(value)));
                }
                break;
            }

            case "STATUS":
            {
                if (CanAutoLoad(name))
                {
                    LoadByKey();
                }
                if (value is System.String)
                {
                    if( (System.String)value != _inspectionCodeViolationBaseData.STATUS)
                    {
                        _inspectionCodeViolationBaseData.SetDirty("STATUS");
                        _inspectionCodeViolationBaseData.STATUS = (System.String)value;
                        InternalOnPropertyChanged("STATUS", _inspectionCodeViolationBaseData.STATUS);
                    }

                    if (IsEmptyValue(value))
                    {
                        _inspectionCodeViolationBaseData.SetNull("STATUS");
                    }
                    else
                    {
                        _inspectionCodeViolationBaseData.SetNotNull("STATUS");
                    }
                }
                else
                {
                     result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
                }
                break;
            }


            case "VIOLDTTM":
            {
                if (CanAutoLoad(name))
                {
                    LoadByKey();
                }
                if (value is System.DateTime)
                {
                    if( (System.DateTime)value != _inspectionCodeViolationBaseData.VIOLDTTM)
                    {
                        _inspectionCodeViolationBaseData.SetDirty("VIOLDTTM");
                        _inspectionCodeViolationBaseData.VIOLDTTM = (System.DateTime)value;
                        InternalOnPropertyChanged("VIOLDTTM", _inspectionCodeViolationBaseData.VIOLDTTM);
                    }

                    if (IsEmptyValue(value))
                    {
                        _inspectionCodeViolationBaseData.SetNull("VIOLDTTM");
                    }
                    else
                    {
                        _inspectionCodeViolationBaseData.SetNotNull("VIOLDTTM");
                    }
                }
                else
                {
                     result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", System.Convert.ToString(value)));
                }
                break;
            }


            default:
            {
                result = base.SetDataValue(name, value);
                break;
            }
        }
        return result;
    }

    /// <summary>
    ///    Provides a mechanism to set the default values for internal variables.
    /// </summary>
    public override void SetDefaultValues()
    {
        _inspectionCodeViolationBaseData.ADDBY = NullDefault.StringDefault;
        _inspectionCodeViolationBaseData.ADDDTTM = NullDefault.DateTimeDefault;
        _inspectionCodeViolationBaseData.APPROJFAILKEY = NullDefault.IntDefault;
        _inspectionCodeViolationBaseData.APPROJINSPKEY = NullDefault.IntDefault;
        _inspectionCodeViolationBaseData.CMPLDTTM = NullDefault.DateTimeDefault;
        _inspectionCodeViolationBaseData.COMMENTS = NullDefault.StringDefault;
        _inspectionCodeViolationBaseData.FAILED = NullDefault.StringDefault;
        _inspectionCodeViolationBaseData.LOC = NullDefault.StringDefault;
        _inspectionCodeViolationBaseData.MODBY = NullDefault.StringDefault;
        _inspectionCodeViolationBaseData.MODDTTM = NullDefault.DateTimeDefault;
        _inspectionCodeViolationBaseData.STATUS = NullDefault.StringDefault;
        _inspectionCodeViolationBaseData.VIOLDTTM = NullDefault.DateTimeDefault;
        base.SetDefaultValues();
    }

    #endregion

}
}
