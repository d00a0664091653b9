using System;

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Attributes;

namespace Welririx.CDR.Project
{
    #region InspectionTypeCollectionBase

    /// <summary>
    /// The CDR Project business component.<br />
    /// This module is used to manage inspection procedures.
    /// </summary>
    /// <hidden>true</hidden>
    [System.CodeDom.Compiler.GeneratedCode("Component Generator Rev 8.4.0.0", "8.4.0.0")]
    public class InspectionTypeCollectionBase : 
        Welririx.Core.Business.ComponentCollection, 
        IInspectionTypeCollectionBase
    {
        //=========================================================================
        #region Data Store

        InspectionTypeBase.InspectionTypeBaseData _inspectionTypeBaseData = 
          new InspectionTypeBase.InspectionTypeBaseData();

        #endregion
        //=========================================================================
        #region Constructors

        /// <summary>
        /// Declarative and Parameterized Constructor
        /// </summary>
        public InspectionTypeCollectionBase()
          : base()
        {
          // Physical Storage Information (Declarative)
          m_sTableName = "PROJINSPTYPE";
          this.KeyColumns.Add(new DBRef(m_sTableName, "APPROJINSPTYPEKEY"));
          this.IDColumns.Add(new DBRef(m_sTableName, "APPROJDEFNKEY"));
          this.IDColumns.Add(new DBRef(m_sTableName, "INSPTYPE"));
          this.IDColumns.Add(new DBRef(m_sTableName, "DESCRIPT"));
          this.ParentLinkages.Add(new DBParentLinkage("APPROJPROCESSSTATEKEY", "APPROJPROCESSSTATEKEY", "PROJPROCESSSTATE"));
          this.ParentLinkages.Add(new DBParentLinkage("APPROJDEFNKEY", "APPROJDEFNKEY", "PROJAPPLTYPE"));
          // Start with default values.
          this.SetDefaultValues();
        }

        /// <summary>
        /// Serialization Constructor
        /// </summary>
        public InspectionTypeCollectionBase(
            System.Runtime.Serialization.SerializationInfo info, 
            System.Runtime.Serialization.StreamingContext context)
          : base(info, context)
        {
          // Physical Storage Information (Declarative)
          m_sTableName = "PROJINSPTYPE";
          this.KeyColumns.Add(new DBRef(m_sTableName, "APPROJINSPTYPEKEY"));
          this.IDColumns.Add(new DBRef(m_sTableName, "APPROJDEFNKEY"));
          this.IDColumns.Add(new DBRef(m_sTableName, "INSPTYPE"));
          this.IDColumns.Add(new DBRef(m_sTableName, "DESCRIPT"));
          this.ParentLinkages.Add(new DBParentLinkage("APPROJPROCESSSTATEKEY", "APPROJPROCESSSTATEKEY", "PROJPROCESSSTATE"));
          this.ParentLinkages.Add(new DBParentLinkage("APPROJDEFNKEY", "APPROJDEFNKEY", "PROJAPPLTYPE"));
          // Start with default values.
          this.SetDefaultValues();
        }

        #endregion
        //=========================================================================
        #region IReadOnlyComponent Properties and Methods

        /// <summary>
        /// Moniker for creating a new child.
        /// </summary>
        protected override string ChildMoniker
        {
          get
          {
            return "Welririx.CDR.Project.InspectionType";
          }
        }

        #region AddOnConditionFormula

        /// <summary>
        /// ADD ON CONDITION FORMULA
        /// </summary>
        public virtual int AddOnConditionFormula
        {
          get
          {
            if (this.CanAutoLoad("ADDCONDFRMLA"))
            {
                this.LoadByKey();
            }
            return _inspectionTypeBaseData.ADDCONDFRMLA;
          }
          set
          {
            if (this.CanAutoLoad("ADDCONDFRMLA"))
            {
                this.LoadByKey();
            }
            bool fireChanged = false;
            if (_inspectionTypeBaseData.ADDCONDFRMLA != value)
            {
              _inspectionTypeBaseData.SetDirty("ADDCONDFRMLA");
              fireChanged = true;
            }
            if (Welririx.Core.Business.Component.IsEmptyValue(value))
            {
                _inspectionTypeBaseData.SetNull("ADDCONDFRMLA");
                _inspectionTypeBaseData.ADDCONDFRMLA = Welririx.Core.Business.NullDefault.IntDefault;
            }
            else
            {              
                _inspectionTypeBaseData.SetNotNull("ADDCONDFRMLA");
                _inspectionTypeBaseData.ADDCONDFRMLA = value;          
            }
            if (fireChanged)
            {
                InternalOnPropertyChanged("ADDCONDFRMLA", _inspectionTypeBaseData.ADDCONDFRMLA);
            }
          }
        }

        #endregion

        #region AddOnProcessState

        /// <summary>
        /// ADD ON PROCESS STATE
        /// </summary>
        public virtual int AddOnProcessState
        {
          get
          {
            if (this.CanAutoLoad("APPROJPROCESSSTATEKEY"))
            {
                this.LoadByKey();
            }
            return _inspectionTypeBaseData.APPROJPROCESSSTATEKEY;
          }
          set
          {
            if (this.CanAutoLoad("APPROJPROCESSSTATEKEY"))
            {
                this.LoadByKey();
            }
            bool fireChanged = false;
            if (_inspectionTypeBaseData.APPROJPROCESSSTATEKEY != value)
            {
              _inspectionTypeBaseData.SetDirty("APPROJPROCESSSTATEKEY");
              fireChanged = true;
            }
            if (Welririx.Core.Business.Component.IsEmptyValue(value))
            {
                _inspectionTypeBaseData.SetNull("APPROJPROCESSSTATEKEY");
                _inspectionTypeBaseData.APPROJPROCESSSTATEKEY = Welririx.Core.Business.NullDefault.IntDefault;
            }
            else
            {              
                _inspectionTypeBaseData.SetNotNull("APPROJPROCESSSTATEKEY");
                _inspectionTypeBaseData.APPROJPROCESSSTATEKEY = value;          
            }
            if (fireChanged)
            {
                InternalOnPropertyChanged("APPROJPROCESSSTATEKEY", _inspectionTypeBaseData.APPROJPROCESSSTATEKEY);
            }
          }
        }

        #endregion

        #region ApplicationType

        /// <summary>
        /// APPLICATION TYPE
        /// </summary>
        public virtual int ApplicationType
        {
          get
          {
            if (this.CanAutoLoad("APPROJDEFNKEY"))
            {
                this.LoadByKey();
            }
            return _inspectionTypeBaseData.APPROJDEFNKEY;
          }
          set
          {
            if (this.CanAutoLoad("APPROJDEFNKEY"))
            {
                this.LoadByKey();
            }
            bool fireChanged = false;
            if (_inspectionTypeBaseData.APPROJDEFNKEY != value)
            {
              _inspectionTypeBaseData.SetDirty("APPROJDEFNKEY");
              fireChanged = true;
              base.IsValid = false;
              if (Welririx.Core.Business.Component.IsEmptyValue(value))
              {
                  this.InspectionTypeKey = Welririx.Core.Business.NullDefault.IntDefault;
              }
            }
            if (Welririx.Core.Business.Component.IsEmptyValue(value))
            {
                _inspectionTypeBaseData.SetNull("APPROJDEFNKEY");
                _inspectionTypeBaseData.APPROJDEFNKEY = Welririx.Core.Business.NullDefault.IntDefault;
            }
            else
            {              
                _inspectionTypeBaseData.SetNotNull("APPROJDEFNKEY");
                _inspectionTypeBaseData.APPROJDEFNKEY = value;          
            }
            if (fireChanged)
            {
                InternalOnPropertyChanged("APPROJDEFNKEY", _inspectionTypeBaseData.APPROJDEFNKEY);
            }
          }
        }

        #endregion

        #region AssignmentGroupFormula

        /// <summary>
        /// ASSIGNMENT GROUP FORMULA
        /// </summary>
        public virtual int AssignmentGroupFormula
        {
          get
          {
            if (this.CanAutoLoad("ASSGNGRPFRMLA"))
            {
                this.LoadByKey();
            }
            return _inspectionTypeBaseData.ASSGNGRPFRMLA;
          }
          set
          {
            if (this.CanAutoLoad("ASSGNGRPFRMLA"))
            {
                this.LoadByKey();
            }
            bool fireChanged = false;
            if (_inspectionTypeBaseData.ASSGNGRPFRMLA != value)
            {
              _inspectionTypeBaseData.SetDirty("ASSGNGRPFRMLA");
              fireChanged = true;
            }
            if (Welririx.Core.Business.Component.IsEmptyValue(value))
            {
                _inspectionTypeBaseData.SetNull("ASSGNGRPFRMLA");
                _inspectionTypeBaseData.ASSGNGRPFRMLA = Welririx.Core.Business.NullDefault.IntDefault;
            }
            else
            {              
                _inspectionTypeBaseData.SetNotNull("ASSGNGRPFRMLA");
                _inspectionTypeBaseData.ASSGNGRPFRMLA = value;          
            }
            if (fireChanged)
            {
                InternalOnPropertyChanged("ASSGNGRPFRMLA", _inspectionTypeBaseData.ASSGNGRPFRMLA);
            }
          }
        }

        #endregion

        #region InspectionTypeKey

        /// <summary>
        /// INSPECTION TYPE KEY
        /// </summary>
        public virtual int InspectionTypeKey
        {
          get
          {
            return _inspectionTypeBaseData.APPROJINSPTYPEKEY;
          }
          set
          {
            bool fireNotify = false;
            bool fireChanged = false;
            if (_inspectionTypeBaseData.APPROJINSPTYPEKEY != value)
            {
              _inspectionTypeBaseData.SetDirty("APPROJINSPTYPEKEY");
              fireChanged = true;
              base.IsValid = false;
              base.IsLoaded = false;
              fireNotify = true;
            }
            if (Welririx.Core.Business.Component.IsEmptyValue(value))
            {
                _inspectionTypeBaseData.SetNull("APPROJINSPTYPEKEY");
                _inspectionTypeBaseData.APPROJINSPTYPEKEY = Welririx.Core.Business.NullDefault.IntDefault;
            }
            else
            {              
                _inspectionTypeBaseData.SetNotNull("APPROJINSPTYPEKEY");
                _inspectionTypeBaseData.APPROJINSPTYPEKEY = value;          
            }
            if (fireNotify)
            {
                NotifyParent();
            }
            if (fireChanged)
            {
                InternalOnPropertyChanged("APPROJINSPTYPEKEY", _inspectionTypeBaseData.APPROJINSPTYPEKEY);
            }
          }
        }

        #endregion

        #region MaximumInspectionFee

        /// <summary>
        /// MAXIMUM INSPECTION FEE
        /// </summary>
        public virtual int MaximumInspectionFee
        {
          get
          {
            if (this.CanAutoLoad("MAXINSPFEETYPEKEY"))
            {
                this.LoadByKey();
            }
            return _inspectionTypeBaseData.MAXINSPFEETYPEKEY;
          }
          set
          {
            if (this.CanAutoLoad("MAXINSPFEETYPEKEY"))
            {
                this.LoadByKey();
            }
            bool fireChanged = false;
            if (_inspectionTypeBaseData.MAXINSPFEETYPEKEY != value)
            {
              _inspectionTypeBaseData.SetDirty("MAXINSPFEETYPEKEY");
              fireChanged = true;
            }
            if (Welririx.Core.Business.Component.IsEmptyValue(value))
            {
                _inspectionTypeBaseData.SetNull("MAXINSPFEETYPEKEY");
                _inspectionTypeBaseData.MAXINSPFEETYPEKEY = Welririx.Core.Business.NullDefault.IntDefault;
            }
            else
            {              
                _inspectionTypeBaseData.SetNotNull("MAXINSPFEETYPEKEY");
                _inspectionTypeBaseData.MAXINSPFEETYPEKEY = value;          
            }
            if (fireChanged)
            {
                InternalOnPropertyChanged("MAXINSPFEETYPEKEY", _inspectionTypeBaseData.MAXINSPFEETYPEKEY);
            }
          }
        }

        #endregion

        #region MaximumInspectionFormula

        /// <summary>
        /// MAXIMUM INSPECTION FORMULA
        /// </summary>
        public virtual int MaximumInspectionFormula
        {
          get
          {
            if (this.CanAutoLoad("MAXINSPFRMLA"))
            {
                this.LoadByKey();
            }
            return _inspectionTypeBaseData.MAXINSPFRMLA;
          }
          set
          {
            if (this.CanAutoLoad("MAXINSPFRMLA"))
            {
                this.LoadByKey();
            }
            bool fireChanged = false;
            if (_inspectionTypeBaseData.MAXINSPFRMLA != value)
            {
              _inspectionTypeBaseData.SetDirty("MAXINSPFRMLA");
              fireChanged = true;
            }
            if (Welririx.Core.Business.Component.IsEmptyValue(value))
            {
                _inspectionTypeBaseData.SetNull("MAXINSPFRMLA");
                _inspectionTypeBaseData.MAXINSPFRMLA = Welririx.Core.Business.NullDefault.IntDefault;
            }
            else
            {              
                _inspectionTypeBaseData.SetNotNull("MAXINSPFRMLA");
                _inspectionTypeBaseData.MAXINSPFRMLA = value;          
            }
            if (fireChanged)
            {
                InternalOnPropertyChanged("MAXINSPFRMLA", _inspectionTypeBaseData.MAXINSPFRMLA);
            }
          }
        }

        #endregion

        #region ScheduleConditionFormula

        /// <summary>
        /// SCHEDULE CONDITION FORMULA
        /// </summary>
        public virtual int ScheduleConditionFormula
        {
          get
          {
            if (this.CanAutoLoad("INSPSCHEDCONDFRMLA"))
            {
                this.LoadByKey();
            }
            return _inspectionTypeBaseData.INSPSCHEDCONDFRMLA;
          }
          set
          {
            if (this.CanAutoLoad("INSPSCHEDCONDFRMLA"))
            {
                this.LoadByKey();
            }
            bool fireChanged = false;
            if (_inspectionTypeBaseData.INSPSCHEDCONDFRMLA != value)
            {
              _inspectionTypeBaseData.SetDirty("INSPSCHEDCONDFRMLA");
              fireChanged = true;
            }
            if (Welririx.Core.Business.Component.IsEmptyValue(value))
            {
                _inspectionTypeBaseData.SetNull("INSPSCHEDCONDFRMLA");
                _inspectionTypeBaseData.INSPSCHEDCONDFRMLA = Welririx.Core.Business.NullDefault.IntDefault;
            }
            else
            {              
                _inspectionTypeBaseData.SetNotNull("INSPSCHEDCONDFRMLA");
                _inspectionTypeBaseData.INSPSCHEDCONDFRMLA = value;          
            }
            if (fireChanged)
            {
                InternalOnPropertyChanged("INSPSCHEDCONDFRMLA", _inspectionTypeBaseData.INSPSCHEDCONDFRMLA);
            }
          }
        }

        #endregion

        #region SystemLicense

        /// <summary>
        /// License to which this component belongs.
        /// </summary>
        public override string SystemLicense
        {
          get
          {
            return "CDR Project";
          }
        }

        #endregion

        #region UnderlyingDataStore

        /// <summary>
        /// Retrieve the underlying data store for the component. This
        /// should only be called from custom business components that
        /// need to have direct access to the data store.
        /// </summary>
        [ClientVisibility(ClientVisibility.VisibilityLevel.Private)]
        public override IComponentData UnderlyingDataStore
        {
          get
          {
            return _inspectionTypeBaseData;
          }
        }

        #endregion

        #region GetDataValue

        /// <summary>
        /// Rules defined in Component.GetDataValue apply.
        /// This method should be localized in derived classes.
        /// </summary>
        /// <returns></returns>
        public override object GetDataValue(string name)
        {
          object oValue = null;
          switch (name.ToUpper())
          {
            case "ADDCONDFRMLA":
              if (this.CanAutoLoad(name))
              {
                  this.LoadByKey();
              }
              oValue = _inspectionTypeBaseData.ADDCONDFRMLA;
              break;
            case "APPROJDEFNKEY":
              if (this.CanAutoLoad(name))
              {
                  this.LoadByKey();
              }
              oValue = _inspectionTypeBaseData.APPROJDEFNKEY;
              break;
            case "APPROJINSPTYPEKEY":
              oValue = _inspectionTypeBaseData.APPROJINSPTYPEKEY;
              break;
            case "APPROJPROCESSSTATEKEY":
              if (this.CanAutoLoad(name))
              {
                  this.LoadByKey();
              }
              oValue = _inspectionTypeBaseData.APPROJPROCESSSTATEKEY;
              break;
            case "ASSGNGRPFRMLA":
              if (this.CanAutoLoad(name))
              {
                  this.LoadByKey();
              }
              oValue = _inspectionTypeBaseData.ASSGNGRPFRMLA;
              break;
            case "INSPSCHEDCONDFRMLA":
              if (this.CanAutoLoad(name))
              {
                  this.LoadByKey();
              }
              oValue = _inspectionTypeBaseData.INSPSCHEDCONDFRMLA;
              break;
            case "MAXINSPFEETYPEKEY":
              if (this.CanAutoLoad(name))
              {
                  this.LoadByKey();
              }
              oValue = _inspectionTypeBaseData.MAXINSPFEETYPEKEY;
              break;
            case "MAXINSPFRMLA":
              if (this.CanAutoLoad(name))
              {
                  this.LoadByKey();
              }
              oValue = _inspectionTypeBaseData.MAXINSPFRMLA;
              break;
            default:
              oValue = base.GetDataValue(name);
              break;
          }
          return oValue;
        }

        #endregion

        #region GetSchemaTable

        /// <summary>
        /// For a given data architecture, this method retrieves the summary or
        /// schema table associated.
        /// </summary>
        public static Result GetSchemaTable(out SchemaTable oTable)
        {
          return InspectionTypeBase.GetSchemaTable(out oTable);
        }

        /// <summary>
        /// For a given data architecture, this method retrieves the summary or
        /// schema table associated.
        /// </summary>
        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
          oTable = null;
          return InspectionTypeBase.GetSchemaTable(out oTable);
        }

        #endregion

        #region SetDataValue

        /// <summary>
        /// Rules defined in Component.SetDataValue apply.
        /// This method should be localized in derived classes.
        /// </summary>
        /// <returns></returns>
        public override Result SetDataValue(string name, object value)
        {
          Result result = Result.Success;
          switch (name.ToUpper())
          {
            case "ADDCONDFRMLA":
              if (this.CanAutoLoad(name))
              {
                  this.LoadByKey();
              }
              if (value is int)
              {
                if ((int)value != _inspectionTypeBaseData.ADDCONDFRMLA)
                {
                  _inspectionTypeBaseData.SetDirty("ADDCONDFRMLA");
                  _inspectionTypeBaseData.ADDCONDFRMLA = (int)value;
                  InternalOnPropertyChanged("ADDCONDFRMLA", _inspectionTypeBaseData.ADDCONDFRMLA);
                }
                if (Welririx.Core.Business.Component.IsEmptyValue(value))
                {
                    _inspectionTypeBaseData.SetNull("ADDCONDFRMLA");
                }
                else
                {
                    _inspectionTypeBaseData.SetNotNull("ADDCONDFRMLA");
                }
              }
              else
              {
                result = new Result(28011L, ResultSeverity.Severe, Welririx.Core.Resources.LOGMESSAGE.LoadLocalString("Component_ErrorInvalidValue",
                  new string[]{name, "System.Int32", Convert.ToString(value)}));
              }
              break;
            case "APPROJDEFNKEY":
              if (this.CanAutoLoad(name))
              {
                  this.LoadByKey();
              }
              if (value is int)
              {
                if ((int)value != _inspectionTypeBaseData.APPROJDEFNKEY)
                {
                  _inspectionTypeBaseData.SetDirty("APPROJDEFNKEY");
                  base.IsValid = false;
                  _inspectionTypeBaseData.APPROJDEFNKEY = (int)value;
                  InternalOnPropertyChanged("APPROJDEFNKEY", _inspectionTypeBaseData.APPROJDEFNKEY);
                  if (Welririx.Core.Business.Component.IsEmptyValue(value))
                  {
                      SetDataValue("APPROJINSPTYPEKEY", Welririx.Core.Business.NullDefault.IntDefault);
                  }
                }
                if (Welririx.Core.Business.Component.IsEmptyValue(value))
                {
                    _inspectionTypeBaseData.SetNull("APPROJDEFNKEY");
                }
                else
                {
                    _inspectionTypeBaseData.SetNotNull("APPROJDEFNKEY");
                }
              }
              else
              {
                result = new Result(28011L, ResultSeverity.Severe, Welririx.Core.Resources.LOGMESSAGE.LoadLocalString("Component_ErrorInvalidValue",
                  new string[]{name, "System.Int32", Convert.ToString(value)}));
              }
              break;
            case "APPROJINSPTYPEKEY":
              if (value is int)
              {
                if ((int)value != _inspectionTypeBaseData.APPROJINSPTYPEKEY)
                {
                  _inspectionTypeBaseData.SetDirty("APPROJINSPTYPEKEY");
                  base.IsValid = false;
                  base.IsLoaded = false;
                  _inspectionTypeBaseData.APPROJINSPTYPEKEY = (int)value;
                  NotifyParent();
                  InternalOnPropertyChanged("APPROJINSPTYPEKEY", _inspectionTypeBaseData.APPROJINSPTYPEKEY);
                }
                if (Welririx.Core.Business.Component.IsEmptyValue(value))
                {
                    _inspectionTypeBaseData.SetNull("APPROJINSPTYPEKEY");
                }
                else
                {
                    _inspectionTypeBaseData.SetNotNull("APPROJINSPTYPEKEY");
                }
              }
              else
              {
                result = new Result(28011L, ResultSeverity.Severe, Welririx.Core.Resources.LOGMESSAGE.LoadLocalString("Component_ErrorInvalidValue",
                  new string[]{name, "System.Int32", Convert.ToString(value)}));
              }
              break;
            case "APPROJPROCESSSTATEKEY":
              if (this.CanAutoLoad(name))
              {
                  this.LoadByKey();
              }
              if (value is int)
              {
                if ((int)value != _inspectionTypeBaseData.APPROJPROCESSSTATEKEY)
                {
                  _inspectionTypeBaseData.SetDirty("APPROJPROCESSSTATEKEY");
                  _inspectionTypeBaseData.APPROJPROCESSSTATEKEY = (int)value;
                  InternalOnPropertyChanged("APPROJPROCESSSTATEKEY", _inspectionTypeBaseData.APPROJPROCESSSTATEKEY);
                }
                if (Welririx.Core.Business.Component.IsEmptyValue(value))
                {
                    _inspectionTypeBaseData.SetNull("APPROJPROCESSSTATEKEY");
                }
                else
                {
                    _inspectionTypeBaseData.SetNotNull("APPROJPROCESSSTATEKEY");
                }
              }
              else
              {
                result = new Result(28011L, ResultSeverity.Severe, Welririx.Core.Resources.LOGMESSAGE.LoadLocalString("Component_ErrorInvalidValue",
                  new string[]{name, "System.Int32", Convert.ToString(value)}));
              }
              break;
            case "ASSGNGRPFRMLA":
              if (this.CanAutoLoad(name))
              {
                  this.LoadByKey();
              }
              if (value is int)
              {
                if ((int)value != _inspectionTypeBaseData.ASSGNGRPFRMLA)
                {
                  _inspectionTypeBaseData.SetDirty("ASSGNGRPFRMLA");
                  _inspectionTypeBaseData.ASSGNGRPFRMLA = (int)value;
                  InternalOnPropertyChanged("ASSGNGRPFRMLA", _inspectionTypeBaseData.ASSGNGRPFRMLA);
                }
                if (Welririx.Core.Business.Component.IsEmptyValue(value))
                {
                    _inspectionTypeBaseData.SetNull("ASSGNGRPFRMLA");
                }
                else
                {
                    _inspectionTypeBaseData.SetNotNull("ASSGNGRPFRMLA");
                }
              }
              else
              {
                result = new Result(28011L, ResultSeverity.Severe, Welririx.Core.Resources.LOGMESSAGE.LoadLocalString("Component_ErrorInvalidValue",
                  new string[]{name, "System.Int32", Convert.ToString(value)}));
              }
              break;
            case "INSPSCHEDCONDFRMLA":
              if (this.CanAutoLoad(name))
              {
                  this.LoadByKey();
              }
              if (value is int)
              {
                if ((int)value != _inspectionTypeBaseData.INSPSCHEDCONDFRMLA)
                {
                  _inspectionTypeBaseData.SetDirty("INSPSCHEDCONDFRMLA");
                  _inspectionTypeBaseData.INSPSCHEDCONDFRMLA = (int)value;
                  InternalOnPropertyChanged("INSPSCHEDCONDFRMLA", _inspectionTypeBaseData.INSPSCHEDCONDFRMLA);
                }
                if (Welririx.Core.Business.Component.IsEmptyValue(value))
                {
                    _inspectionTypeBaseData.SetNull("INSPSCHEDCONDFRMLA");
                }
                else
                {
                    _inspectionTypeBaseData.SetNotNull("INSPSCHEDCONDFRMLA");
                }
              }
              else
              {
                result = new Result(28011L, ResultSeverity.Severe, Welririx.Core.Resources.LOGMESSAGE.LoadLocalString("Component_ErrorInvalidValue",
                  new string[]{name, "System.Int32", Convert.ToString(value)}));
              }
              break;
            case "MAXINSPFEETYPEKEY":
              if (this.CanAutoLoad(name))
              {
                  this.LoadByKey();
              }
              if (value is int)
              {
                if ((int)value != _inspectionTypeBaseData.MAXINSPFEETYPEKEY)
                {
                  _inspectionTypeBaseData.SetDirty("MAXINSPFEETYPEKEY");
                  _inspectionTypeBaseData.MAXINSPFEETYPEKEY = (int)value;
                  InternalOnPropertyChanged("MAXINSPFEETYPEKEY", _inspectionTypeBaseData.MAXINSPFEETYPEKEY);
                }
                if (Welririx.Core.Business.Component.IsEmptyValue(value))
                {
                    _inspectionTypeBaseData.SetNull("MAXINSPFEETYPEKEY");
                }
                else
                {
                    _inspectionTypeBaseData.SetNotNull("MAXINSPFEETYPEKEY");
                }
              }
              else
              {
                result = new Result(28011L, ResultSeverity.Severe, Welririx.Core.Resources.LOGMESSAGE.LoadLocalString("Component_ErrorInvalidValue",
                  new string[]{name, "System.Int32", Convert.ToString(value)}));
              }
              break;
            case "MAXINSPFRMLA":
              if (this.CanAutoLoad(name))
              {
                  this.LoadByKey();
              }
              if (value is int)
              {
                if ((int)value != _inspectionTypeBaseData.MAXINSPFRMLA)
                {
                  _inspectionTypeBaseData.SetDirty("MAXINSPFRMLA");
                  _inspectionTypeBaseData.MAXINSPFRMLA = (int)value;
                  InternalOnPropertyChanged("MAXINSPFRMLA", _inspectionTypeBaseData.MAXINSPFRMLA);
                }
                if (Welririx.Core.Business.Component.IsEmptyValue(value))
                {
                    _inspectionTypeBaseData.SetNull("MAXINSPFRMLA");
                }
                else
                {
                    _inspectionTypeBaseData.SetNotNull("MAXINSPFRMLA");
                }
              }
              else
              {
                result = new Result(28011L, ResultSeverity.Severe, Welririx.Core.Resources.LOGMESSAGE.LoadLocalString("Component_ErrorInvalidValue",
                  new string[]{name, "System.Int32", Convert.ToString(value)}));
              }
              break;
            default:
              result = base.SetDataValue(name, value);
              break;
          }
          return result;
        }

        #endregion

        #region SetDefaultValues

        /// <summary>
        /// Explanation of defaults.
        /// </summary>
        public override void SetDefaultValues()
        {
          // Set default values based upon null default values.
          _inspectionTypeBaseData.ADDBY = NullDefault.StringDefault;
          _inspectionTypeBaseData.ADDCONDFRMLA = NullDefault.IntDefault;
          _inspectionTypeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
          _inspectionTypeBaseData.APPROJDEFNKEY = NullDefault.IntDefault;
          _inspectionTypeBaseData.APPROJINSPTYPEKEY = NullDefault.IntDefault;
          _inspectionTypeBaseData.APPROJPROCESSSTATEKEY = NullDefault.IntDefault;
          _inspectionTypeBaseData.ASSGNGRPFRMLA = NullDefault.IntDefault;
          _inspectionTypeBaseData.COMMENTS = NullDefault.StringDefault;
          _inspectionTypeBaseData.DESCRIPT = NullDefault.StringDefault;
          _inspectionTypeBaseData.DPDESC = NullDefault.StringDefault;
          _inspectionTypeBaseData.EFFDATE = NullDefault.DateTimeDefault;
          _inspectionTypeBaseData.EXPDATE = NullDefault.DateTimeDefault;
          _inspectionTypeBaseData.INSPSCHEDCONDFRMLA = NullDefault.IntDefault;
          _inspectionTypeBaseData.INSPTYPE = NullDefault.StringDefault;
          _inspectionTypeBaseData.INTERNALONLYFLAG = NullDefault.StringDefault;
          _inspectionTypeBaseData.MAXINSPFEETYPEKEY = NullDefault.IntDefault;
          _inspectionTypeBaseData.MAXINSPFRMLA = NullDefault.IntDefault;
          _inspectionTypeBaseData.MODBY = NullDefault.StringDefault;
          _inspectionTypeBaseData.MODDTTM = NullDefault.DateTimeDefault;
          _inspectionTypeBaseData.ORD = NullDefault.ShortDefault;
          // Perform additional custom default value population.
          base.SetDefaultValues();
        }

        #endregion

        #endregion
    }

    #endregion
}
