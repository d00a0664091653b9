using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using System.CodeDom.Compiler;

namespace Welririx.CDR.Project
{
  /// <summary>
  /// Manages a collection of FeeInspectionTypeLinkBases.
  /// </summary>
  [GeneratedCode("Component Code Generator Rev 8.4.0.0", "8.4.0.0")]
  public class FeeInspectionTypeLinkCollectionBase : LinkComponentCollection, IFeeInspectionTypeLinkCollectionBase
  {
    #region Private Fields

    FeeInspectionTypeLinkBase.FeeInspectionTypeLinkBaseData _feeInspectionTypeLinkBaseData = new FeeInspectionTypeLinkBase.FeeInspectionTypeLinkBaseData();

    #endregion

    #region Constructors
    public FeeInspectionTypeLinkCollectionBase()
    {
      m_sTableName = "PROJFEEINSPTYPELINK";
      //Primary Keys
      KeyColumns.Add(new DBRef(m_sTableName, "APPROJFEETYPEKEY"));
      //Primary Keys
      KeyColumns.Add(new DBRef(m_sTableName, "APPROJINSPTYPEKEY"));

      ParentLinkages.Add(new DBParentLinkage("APPROJFEETYPEKEY", "APPROJFEETYPEKEY", "PROJFEETYPE"));
      ParentLinkages.Add(new DBParentLinkage("APPROJINSPTYPEKEY", "APPROJINSPTYPEKEY", "PROJINSPTYPE"));
      SetDefaultValues();
    }

    public FeeInspectionTypeLinkCollectionBase(SerializationInfo info, StreamingContext context)
        : base(info, context)
    {
      m_sTableName = "PROJFEEINSPTYPELINK";
      //Primary Keys
      KeyColumns.Add(new DBRef(m_sTableName, "APPROJFEETYPEKEY"));
      //Primary Keys
      KeyColumns.Add(new DBRef(m_sTableName, "APPROJINSPTYPEKEY"));

      ParentLinkages.Add(new DBParentLinkage("APPROJFEETYPEKEY", "APPROJFEETYPEKEY", "PROJFEETYPE"));
      ParentLinkages.Add(new DBParentLinkage("APPROJINSPTYPEKEY", "APPROJINSPTYPEKEY", "PROJINSPTYPE"));
      SetDefaultValues();
    }

    #endregion
    #region Properties

    /// <summary>
    /// ChildMoniker - The Child Moniker for this components ItemAt method
    /// </summary>
    protected override string ChildMoniker
    {
      get
      {
        return "Welririx.CDR.Project.FeeInspectionTypeLink";
      }
    }

    /// <summary>
    /// <para>Get the APPROJFEETYPEKEY property value</para>
    /// <para>Set the APPROJFEETYPEKEY property value</para>
    /// </summary>
    public virtual int FeeType
    {

      get
      {
        return _feeInspectionTypeLinkBaseData.APPROJFEETYPEKEY;
      }
      set
      {
        bool bNotifyParent = false;
        bool bNotifyProperty = false;

        if (_feeInspectionTypeLinkBaseData.APPROJFEETYPEKEY != value)
        {
          _feeInspectionTypeLinkBaseData.SetDirty("APPROJFEETYPEKEY");

          // Raise change event of this component's property
          bNotifyProperty = true;

          IsValid = false;
          IsLoaded = false;
          bNotifyParent = true;
        }

        if (IsEmptyValue(value))
        {
          _feeInspectionTypeLinkBaseData.SetNull("APPROJFEETYPEKEY");
          _feeInspectionTypeLinkBaseData.APPROJFEETYPEKEY = NullDefault.IntDefault;
        }
        else
        {
          _feeInspectionTypeLinkBaseData.SetNotNull("APPROJFEETYPEKEY");
          _feeInspectionTypeLinkBaseData.APPROJFEETYPEKEY = value;
        }

        // Notify parent of change, if necessary
        if (bNotifyParent)
        {
          NotifyParent();
        }

        // Raise change event
        if (bNotifyProperty)
        {
          InternalOnPropertyChanged("APPROJFEETYPEKEY", _feeInspectionTypeLinkBaseData.APPROJFEETYPEKEY);
        }
      }
    }
    /// <summary>
    /// <para>Get the APPROJINSPTYPEKEY property value</para>
    /// <para>Set the APPROJINSPTYPEKEY property value</para>
    /// </summary>
    public virtual int InspectionType
    {

      get
      {
        return _feeInspectionTypeLinkBaseData.APPROJINSPTYPEKEY;
      }
      set
      {
        bool bNotifyParent = false;
        bool bNotifyProperty = false;

        if (_feeInspectionTypeLinkBaseData.APPROJINSPTYPEKEY != value)
        {
          _feeInspectionTypeLinkBaseData.SetDirty("APPROJINSPTYPEKEY");

          // Raise change event of this component's property
          bNotifyProperty = true;

          IsValid = false;
          IsLoaded = false;
          bNotifyParent = true;
        }

        if (IsEmptyValue(value))
        {
          _feeInspectionTypeLinkBaseData.SetNull("APPROJINSPTYPEKEY");
          _feeInspectionTypeLinkBaseData.APPROJINSPTYPEKEY = NullDefault.IntDefault;
        }
        else
        {
          _feeInspectionTypeLinkBaseData.SetNotNull("APPROJINSPTYPEKEY");
          _feeInspectionTypeLinkBaseData.APPROJINSPTYPEKEY = value;
        }

        // Notify parent of change, if necessary
        if (bNotifyParent)
        {
          NotifyParent();
        }

        // Raise change event
        if (bNotifyProperty)
        {
          InternalOnPropertyChanged("APPROJINSPTYPEKEY", _feeInspectionTypeLinkBaseData.APPROJINSPTYPEKEY);
        }
      }
    }



    /// <summary>
    /// SystemLicense.
    /// </summary>
    public override string SystemLicense
    {
      get
      {
        return "CDR Project";
      }
    }
    #endregion
    #region IComponent Members

    [ClientVisibility(ClientVisibility.VisibilityLevel.SecuredUnCached)]
    public override IComponentData UnderlyingDataStore
    {
      get
      {
        return _feeInspectionTypeLinkBaseData;
      }
    }
    #endregion
    #region GetDataValue

    public override object GetDataValue(string name)
    {
      object value = null;

      switch (name.ToUpper())
      {
        case "APPROJFEETYPEKEY":
          value = _feeInspectionTypeLinkBaseData.APPROJFEETYPEKEY;
          break;
        case "APPROJINSPTYPEKEY":
          value = _feeInspectionTypeLinkBaseData.APPROJINSPTYPEKEY;
          break;
        default:
          value = base.GetDataValue(name);
          break;
      }
      return value;
    }
    #endregion
    #region GetSchemaTable
    public new static Result GetSchemaTable(out SchemaTable oTable)
    {
      return FeeInspectionTypeLinkBase.GetSchemaTable(out oTable);
    }

    protected override Result GetTheSchemaTable(out SchemaTable oTable)
    {
      oTable = null;
      return FeeInspectionTypeLinkBase.GetSchemaTable(out oTable);
    }
    #endregion
    #region SetDataValue

    public override Result SetDataValue(string name, object value)
    {
      Result oResult = Result.Success;

      switch (name.ToUpper())
      {
        case "APPROJFEETYPEKEY":
          if (value is System.Int32)
          {
            if ((int)value != _feeInspectionTypeLinkBaseData.APPROJFEETYPEKEY)
            {
              _feeInspectionTypeLinkBaseData.SetDirty("APPROJFEETYPEKEY");
              IsValid = false;
              IsLoaded = false;
              _feeInspectionTypeLinkBaseData.APPROJFEETYPEKEY = (System.Int32)value;
              NotifyParent();
              InternalOnPropertyChanged("APPROJFEETYPEKEY", _feeInspectionTypeLinkBaseData.APPROJFEETYPEKEY);
            }

            if (IsEmptyValue(value))
            {
              _feeInspectionTypeLinkBaseData.SetNull("APPROJFEETYPEKEY");
            }
            else
            {
              _feeInspectionTypeLinkBaseData.SetNotNull("APPROJFEETYPEKEY");
            }
          }
          else
          {
            oResult = new Result(Result.COMPONENT_ERROR_INVALIDVALUE,
			  ResultSeverity.Error,
			  LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
          }
          break;
        case "APPROJINSPTYPEKEY":
          if (value is System.Int32)
          {
            if ((int)value != _feeInspectionTypeLinkBaseData.APPROJINSPTYPEKEY)
            {
              _feeInspectionTypeLinkBaseData.SetDirty("APPROJINSPTYPEKEY");
              IsValid = false;
              IsLoaded = false;
              _feeInspectionTypeLinkBaseData.APPROJINSPTYPEKEY = (System.Int32)value;
              NotifyParent();
              InternalOnPropertyChanged("APPROJINSPTYPEKEY", _feeInspectionTypeLinkBaseData.APPROJINSPTYPEKEY);
            }

            if (IsEmptyValue(value))
            {
              _feeInspectionTypeLinkBaseData.SetNull("APPROJINSPTYPEKEY");
            }
            else
            {
              _feeInspectionTypeLinkBaseData.SetNotNull("APPROJINSPTYPEKEY");
            }
          }
          else
          {
            oResult = new Result(Result.COMPONENT_ERROR_INVALIDVALUE,
			  ResultSeverity.Error,
			  LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
          }
          break;
        default:
          oResult = base.SetDataValue(name, value);
          break;
      }
      return oResult;
    }
    #endregion

    #region SetDefaultValues
    public override void SetDefaultValues()
    {
      _feeInspectionTypeLinkBaseData.ADDBY = NullDefault.StringDefault;
      _feeInspectionTypeLinkBaseData.ADDDTTM = NullDefault.DateTimeDefault;
      _feeInspectionTypeLinkBaseData.APPROJFEETYPEKEY = NullDefault.IntDefault;
      _feeInspectionTypeLinkBaseData.APPROJINSPTYPEKEY = NullDefault.IntDefault;
      _feeInspectionTypeLinkBaseData.MODBY = NullDefault.StringDefault;
      _feeInspectionTypeLinkBaseData.MODDTTM = NullDefault.DateTimeDefault;


      base.SetDefaultValues();
    }
    #endregion
  }
}
