namespace Welririx.CDR.Project
{
  using System;
  using System.Runtime.Serialization;
  using Welririx.Core;
  using Welririx.Core.Attributes;
  using Welririx.Core.Data;
  using Welririx.Core.Business;

  [System.CodeDom.Compiler.GeneratedCode("Sample Vendor Generator Rev 8.4.0.0", "8.4.0.0")]
  public class ConstraintCollectionBase : Welririx.Core.Business.ComponentCollection, IConstraintCollectionBase
  {
    private ConstraintBase.ConstraintBaseData _constraintBaseData = new ConstraintBase.ConstraintBaseData();

    #region Constructors

    public ConstraintCollectionBase()
    {
      m_sTableName = "PROJCONSTRAINTS";
      KeyColumns.Add(new DBRef(m_sTableName, "PROJCONSTRAINTSKEY"));
      ParentLinkages.Add(new DBParentLinkage("APTYPEKEY", "APPROJDEFNKEY", "PROJAPPLTYPE"));
      ParentLinkages.Add(new DBParentLinkage("MILESTONE", "APPROJPROCESSSTATEKEY", "PROJPROCESSSTATE"));
      this.SetDefaultValues();
    }

    public ConstraintCollectionBase(SerializationInfo info, StreamingContext context)
      : base(info, context)
    {
      m_sTableName = "PROJCONSTRAINTS";
      KeyColumns.Add(new DBRef(m_sTableName, "PROJCONSTRAINTSKEY"));
      ParentLinkages.Add(new DBParentLinkage("APTYPEKEY", "APPROJDEFNKEY", "PROJAPPLTYPE"));
      ParentLinkages.Add(new DBParentLinkage("MILESTONE", "APPROJPROCESSSTATEKEY", "PROJPROCESSSTATE"));
      this.SetDefaultValues();
    }

    #endregion

    #region Component Properties

    protected override string ChildMoniker
    {
      get { return ("Welririx.CDR.Project.Constraint"); }
    }

    public virtual int ApplicationTypeKey
    {
      set
      {
        if (this.CanAutoLoad("APTYPEKEY")) LoadByKey();
        bool lb_CallOnPropertyChanged = false;
        if (_constraintBaseData.APTYPEKEY != value)
        {
          _constraintBaseData.SetDirty("APTYPEKEY");
          lb_CallOnPropertyChanged = true;
        }
        if (Welririx.Core.Business.Component.IsEmptyValue(value))
        {
          _constraintBaseData.SetNull("APTYPEKEY");
          _constraintBaseData.APTYPEKEY = NullDefault.IntDefault;
        }
        else
        {
          _constraintBaseData.SetNotNull("APTYPEKEY");
          _constraintBaseData.APTYPEKEY = value;
        }
        if (lb_CallOnPropertyChanged) InternalOnPropertyChanged("APTYPEKEY", _constraintBaseData.APTYPEKEY);
      }
      get
      {
        if (this.CanAutoLoad("APTYPEKEY")) LoadByKey();
        return _constraintBaseData.APTYPEKEY;
      }
    } // ApplicationTypeKey

    public virtual int ConstraintKey
    {
      set
      {
        bool lb_CallOnPropertyChanged = false;
        bool lb_CallNotifyParent = false;
        if (_constraintBaseData.PROJCONSTRAINTSKEY != value)
        {
          _constraintBaseData.SetDirty("PROJCONSTRAINTSKEY");
          lb_CallNotifyParent = true;
          this.IsValid = false;
          this.IsLoaded = false;
          lb_CallOnPropertyChanged = true;
        }
        if (Welririx.Core.Business.Component.IsEmptyValue(value))
        {
          _constraintBaseData.SetNull("PROJCONSTRAINTSKEY");
          _constraintBaseData.PROJCONSTRAINTSKEY = NullDefault.IntDefault;
        }
        else
        {
          _constraintBaseData.SetNotNull("PROJCONSTRAINTSKEY");
          _constraintBaseData.PROJCONSTRAINTSKEY = value;
        }
        if (lb_CallOnPropertyChanged) this.NotifyParent();
        if (lb_CallNotifyParent) InternalOnPropertyChanged("PROJCONSTRAINTSKEY", _constraintBaseData.PROJCONSTRAINTSKEY);
      }
      get
      {
        return _constraintBaseData.PROJCONSTRAINTSKEY;
      }
    } // Key

    public virtual int Milestone
    {
      set
      {
        if (this.CanAutoLoad("MILESTONE")) LoadByKey();
        bool lb_CallOnPropertyChanged = false;
        if (_constraintBaseData.MILESTONE != value)
        {
          _constraintBaseData.SetDirty("MILESTONE");
          lb_CallOnPropertyChanged = true;
        }
        if (Welririx.Core.Business.Component.IsEmptyValue(value))
        {
          _constraintBaseData.SetNull("MILESTONE");
          _constraintBaseData.MILESTONE = NullDefault.IntDefault;
        }
        else
        {
          _constraintBaseData.SetNotNull("MILESTONE");
          _constraintBaseData.MILESTONE = value;
        }
        if (lb_CallOnPropertyChanged) InternalOnPropertyChanged("MILESTONE", _constraintBaseData.MILESTONE);
      }
      get
      {
        if (this.CanAutoLoad("MILESTONE")) LoadByKey();
        return _constraintBaseData.MILESTONE;
      }
    } // Milestone

    public override string SystemLicense
    {
      get
      {
        return "CDR Project";
      }
    } // SystemLicense

    [ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Internal)]
    public override IComponentData UnderlyingDataStore
    {
      get
      {
        return _constraintBaseData;
      }
    } // UnderlyingDataStore

    #endregion Component Properties

    #region Component Methods

    public override object GetDataValue(string name)
    {
      object lObj_Value = null;
      switch (name.ToUpper())
      {
        case "APTYPEKEY":
          if (this.CanAutoLoad(name)) LoadByKey();
          lObj_Value = _constraintBaseData.APTYPEKEY;
          break;
        case "MILESTONE":
          if (this.CanAutoLoad(name)) LoadByKey();
          lObj_Value = _constraintBaseData.MILESTONE;
          break;
        case "PROJCONSTRAINTSKEY":
          lObj_Value = _constraintBaseData.PROJCONSTRAINTSKEY;
          break;
        default:
          lObj_Value = base.GetDataValue(name);
          break;
      } // switch
      return lObj_Value;
    } // GetDataValue

    public static Result GetSchemaTable(out SchemaTable oTable)
    {
      return ConstraintBase.GetSchemaTable(out oTable);
    } // GetSchemaTable

    protected override Result GetTheSchemaTable(out SchemaTable oTable)
    {
      oTable = null;
      return ConstraintBase.GetSchemaTable(out oTable);
    } // GetTheSchemaTable

    public override Result SetDataValue(string name, object value)
    {
      Result lr_Result = Result.Success;

      switch (name.ToUpper())
      {
        case "APTYPEKEY":
          if (this.CanAutoLoad(name)) LoadByKey();
          if (value is System.Int32)
          {
            if ((int) value != _constraintBaseData.APTYPEKEY)
            {
              _constraintBaseData.SetDirty("APTYPEKEY");
              _constraintBaseData.APTYPEKEY = (int)value;
              InternalOnPropertyChanged("APTYPEKEY", _constraintBaseData.APTYPEKEY);
            }
            if (Welririx.Core.Business.Component.IsEmptyValue(value))
            {
              _constraintBaseData.SetNull("APTYPEKEY");
            }
            else
            {
              _constraintBaseData.SetNotNull("APTYPEKEY");
            }
          }
          else
          {
              lr_Result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
          }
          break;
        case "MILESTONE":
          if (this.CanAutoLoad(name)) LoadByKey();
          if (value is System.Int32)
          {
            if ((int) value != _constraintBaseData.MILESTONE)
            {
              _constraintBaseData.SetDirty("MILESTONE");
              _constraintBaseData.MILESTONE = (int)value;
              InternalOnPropertyChanged("MILESTONE", _constraintBaseData.MILESTONE);
            }
            if (Welririx.Core.Business.Component.IsEmptyValue(value))
            {
              _constraintBaseData.SetNull("MILESTONE");
            }
            else
            {
              _constraintBaseData.SetNotNull("MILESTONE");
            }
          }
          else
          {
              lr_Result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
          }
          break;
        case "PROJCONSTRAINTSKEY":
          if (value is System.Int32)
          {
            if ((int) value != _constraintBaseData.PROJCONSTRAINTSKEY)
            {
              _constraintBaseData.SetDirty("PROJCONSTRAINTSKEY");
              this.IsValid = false;
              this.IsLoaded = false;
              _constraintBaseData.PROJCONSTRAINTSKEY = (int)value;
              this.NotifyParent();
              InternalOnPropertyChanged("PROJCONSTRAINTSKEY", _constraintBaseData.PROJCONSTRAINTSKEY);
            }
            if (Welririx.Core.Business.Component.IsEmptyValue(value))
            {
              _constraintBaseData.SetNull("PROJCONSTRAINTSKEY");
            }
            else
            {
              _constraintBaseData.SetNotNull("PROJCONSTRAINTSKEY");
            }
          }
          else
          {
              lr_Result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
          }
          break;
        default:
          lr_Result = base.SetDataValue(name, value);
          break;
      } // switch
      return lr_Result;
    }// SetDataValue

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
      _constraintBaseData.SETTING = (short)1;
      base.SetDefaultValues();
    } // SetDefaultValues

    #endregion Component Methods
  } // ConstraintCollectionBase

  [Serializable()]
  public partial class ConstraintCollection : ConstraintCollectionBase, IConstraintCollection
  {
    #region Constructors

    public ConstraintCollection()
    {
    }

    public ConstraintCollection(SerializationInfo info, StreamingContext context)
      : base(info, context)
    {
    }

    #endregion
  } // ConstraintCollection
} // namespace Welririx.CDR.Project
