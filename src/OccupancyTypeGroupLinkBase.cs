namespace Welririx.CDR.Project
{
  using System;
  using System.CodeDom.Compiler;
  using Welririx.Core;
  using Welririx.Core.Business;
  using Welririx.Core.Data;
  using Welririx.Core.Attributes;

  [GeneratedCode("Example Code Generator 8.4.0.0","8.4.0.0")]
  public abstract class OccupancyTypeGroupLinkBase : LinkComponent, IOccupancyTypeGroupLinkBase
  {
    /// <summary>
    /// Cached schema for the database table
    /// </summary>
    protected static SchemaTable m_SchemaTable;

    #region Property List
    private OccupancyTypeGroupLinkBaseData _occupancyTypeGroupLinkBaseData = new OccupancyTypeGroupLinkBaseData();
    #endregion
    /// <summary>
    /// Constructs the object
    /// </summary>
    public OccupancyTypeGroupLinkBase() : base()
    {
      m_sTableName = "PROJOCCTYPEGRPLINK";
      KeyColumns.Add(new DBRef(m_sTableName, "FILTERGRP"));
      KeyColumns.Add(new DBRef(m_sTableName, "OCCTYPE"));
      ParentLinkages.Add(new DBParentLinkage("FILTERGRP", "PROJFILTERGRPKEY", "PROJFILTERGRP"));
      ParentLinkages.Add(new DBParentLinkage("OCCTYPE", "CODE", "PROJOCCUPANCYTYPE"));
      SetDefaultValues();
    }

    /// <summary>
    /// Constructs the object
    /// </summary>
    /// <param name="info">Serialization info</param>
    /// <param name="context">Serialization context</param>
    public OccupancyTypeGroupLinkBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
    {
      m_sTableName = "PROJOCCTYPEGRPLINK";
      KeyColumns.Add(new DBRef(m_sTableName, "FILTERGRP"));
      KeyColumns.Add(new DBRef(m_sTableName, "OCCTYPE"));
      ParentLinkages.Add(new DBParentLinkage("FILTERGRP", "PROJFILTERGRPKEY", "PROJFILTERGRP"));
      ParentLinkages.Add(new DBParentLinkage("OCCTYPE", "CODE", "PROJOCCUPANCYTYPE"));
      SetDefaultValues();
    }

    #region Properties Impl

    public virtual IFilterGroup FilterGroup
    {
      get
      {
        Result r = null;
        IComponent oComponent = null;
        if (_occupancyTypeGroupLinkBaseData.FILTERGRP == NullDefault.IntDefault)
        {
          _occupancyTypeGroupLinkBaseData.FILTERGRP = 1;
          _occupancyTypeGroupLinkBaseData.SetNotNull("FILTERGRP");
        }
        r = GetChild("Welririx.CDR.Project.FilterGroup","FilterGroup",ref oComponent,true);
        if (r[0].Code == 30)
        {
          if((IFilterGroup)oComponent != null) ((IFilterGroupBase)(IFilterGroup)oComponent).FilterGroupKey = _occupancyTypeGroupLinkBaseData.FILTERGRP;
        }
        else if (oComponent != null)
        {
          _occupancyTypeGroupLinkBaseData.FILTERGRP = ((IFilterGroupBase)(IFilterGroup)oComponent).FilterGroupKey;
          InternalOnPropertyChanged("FILTERGRP",_occupancyTypeGroupLinkBaseData.FILTERGRP);
        }
        return (IFilterGroup)oComponent;
      }
      set
      {
        bool boNotifyParent = false;
        bool fireOnPropertyChanged = false;
        if ((value == null && _occupancyTypeGroupLinkBaseData.FILTERGRP != NullDefault.IntDefault) || (value != null && _occupancyTypeGroupLinkBaseData.FILTERGRP != ((IFilterGroupBase)value).FilterGroupKey))
        {
        _occupancyTypeGroupLinkBaseData.SetDirty("FILTERGRP");
          fireOnPropertyChanged = true;
          IsValid = false;
          IsLoaded = false;
          boNotifyParent = true;
        }
        if (value == null || ((IFilterGroupBase)value).FilterGroupKey == 0) 
        {
          RemoveChild("Welririx.CDR.Project.FilterGroup","FilterGroup");
          _occupancyTypeGroupLinkBaseData.FILTERGRP = 1;
        }
        else 
        {
          SetChild("Welririx.CDR.Project.FilterGroup","FilterGroup",value);
          _occupancyTypeGroupLinkBaseData.FILTERGRP = ((IFilterGroupBase)value).FilterGroupKey;
        }
        _occupancyTypeGroupLinkBaseData.SetNotNull("FILTERGRP");
        if (boNotifyParent) NotifyParent();
        if (fireOnPropertyChanged) InternalOnPropertyChanged("FILTERGRP",_occupancyTypeGroupLinkBaseData.FILTERGRP);
      }
    }

    public virtual IOccupancyType OccupancyType
    {
      get
      {
        Result r = null;
        IComponent oComponent = null;
        if (_occupancyTypeGroupLinkBaseData.OCCTYPE == NullDefault.StringDefault)
        {
          _occupancyTypeGroupLinkBaseData.OCCTYPE = " ";
          _occupancyTypeGroupLinkBaseData.SetNotNull("OCCTYPE");
        }
        r = GetChild("Welririx.CDR.Project.OccupancyType","OccupancyType",ref oComponent,true);
        if (r[0].Code == 30)
        {
          if((IOccupancyType)oComponent != null) ((IComponentCode)(IOccupancyType)oComponent).Code = _occupancyTypeGroupLinkBaseData.OCCTYPE;
        }
        else if (oComponent != null)
        {
          _occupancyTypeGroupLinkBaseData.OCCTYPE = ((IComponentCode)(IOccupancyType)oComponent).Code;
          InternalOnPropertyChanged("OCCTYPE",_occupancyTypeGroupLinkBaseData.OCCTYPE);
        }
        return (IOccupancyType)oComponent;
      }
      set
      {
        bool boNotifyParent = false;
        bool fireOnPropertyChanged = false;
        if ((value == null && _occupancyTypeGroupLinkBaseData.OCCTYPE != NullDefault.StringDefault) || (value != null && _occupancyTypeGroupLinkBaseData.OCCTYPE != ((IComponentCode)value).Code))
        {
        _occupancyTypeGroupLinkBaseData.SetDirty("OCCTYPE");
          fireOnPropertyChanged = true;
          IsValid = false;
          IsLoaded = false;
          boNotifyParent = true;
        }
        if (value == null || ((IComponentCode)value).Code == "") 
        {
          RemoveChild("Welririx.CDR.Project.OccupancyType","OccupancyType");
          _occupancyTypeGroupLinkBaseData.OCCTYPE = " ";
        }
        else 
        {
          SetChild("Welririx.CDR.Project.OccupancyType","OccupancyType",value);
          _occupancyTypeGroupLinkBaseData.OCCTYPE = ((IComponentCode)value).Code;
        }
        _occupancyTypeGroupLinkBaseData.SetNotNull("OCCTYPE");
        if (boNotifyParent) NotifyParent();
        if (fireOnPropertyChanged) InternalOnPropertyChanged("OCCTYPE",_occupancyTypeGroupLinkBaseData.OCCTYPE);
      }
    }
    #endregion

    /// <summary>
    /// Component implementation override, property implementation is via 
    /// OccupancyTypeGroupLinkBaseData object
    /// </summary>
    [ClientVisibility(ClientVisibility.VisibilityLevel.None)]
    public override IComponentData UnderlyingDataStore
    {
      get { return _occupancyTypeGroupLinkBaseData; }
    }

    public override string SystemLicense
    {
      get { return "CDR Project"; }
    }

    #region Check Required
    /// <summary>
    /// Overridden to add required check for children
    /// </summary>
    protected override Result CheckAllRequired()
    {
      Result oResult = Result.Success;
      Result attResult = Result.Success;

      oResult = base.CheckAllRequired();

      if (FilterGroup != null)
      {
        attResult = FilterGroup.CheckRequiredIDs();
      }
      if (FilterGroup.IsNullRec || IsNull("FILTERGRP") || !attResult.IsSuccess)
      {
        oResult = oResult.Add(attResult);
        oResult = oResult.Add(new Result((int)OccupancyTypeGroupLink.ResultCode.Component_ErrorRequired, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired","FilterGroup","OccupancyTypeGroupLink")));
      }

      if (OccupancyType != null)
      {
        attResult = OccupancyType.CheckRequiredIDs();
      }
      if (OccupancyType.IsNullRec || IsNull("OCCTYPE") || !attResult.IsSuccess)
      {
        oResult = oResult.Add(attResult);
        oResult = oResult.Add(new Result((int)OccupancyTypeGroupLink.ResultCode.Component_ErrorRequired_2, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired","OccupancyType","OccupancyTypeGroupLink")));
      }

      return oResult;
    }
    #endregion

    #region Required Children In Database
    /// <summary>
    /// Checks that required children are in the database, and also that 
    /// not-required children are either in the database or null (oid=0).
    /// Overridden to check for children in the database.
    /// </summary>
    protected override Result CheckChildrenInDatabase()
    {
      Result oResult = Result.Success;
      Result attResult = Result.Success;

      //base call
      oResult = base.CheckChildrenInDatabase();
    
      if (FilterGroup != null) 
      {
        attResult = FilterGroup.CheckInDatabase();
        if (!attResult.IsSuccess)
        {
          oResult = oResult.Add(new Result((int)OccupancyTypeGroupLink.ResultCode.Component_ErrorInvalidRecord, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord","FilterGroup")));
          oResult = oResult.Add(attResult);
        }
        //check effective dating of FilterGroup here
        else if (IsDirty("FILTERGRP") && !FilterGroup.IsEffective && ((IReadOnlyComponent)FilterGroup).IsLoaded)
        {
          oResult = oResult.Add(new Result((int)OccupancyTypeGroupLink.ResultCode.Component_ErrorNotEffective, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective","FilterGroup")));
        }
        else
        {
          FilterGroup = FilterGroup; //force filter definition check
        }
      }
    
      if (OccupancyType != null) 
      {
        attResult = OccupancyType.CheckInDatabase();
        if (!attResult.IsSuccess)
        {
          oResult = oResult.Add(new Result((int)OccupancyTypeGroupLink.ResultCode.Component_ErrorInvalidRecord_2, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord","OccupancyType")));
          oResult = oResult.Add(attResult);
        }
        //check effective dating of OccupancyType here
        else if (IsDirty("OCCTYPE") && !OccupancyType.IsEffective && ((IReadOnlyComponent)OccupancyType).IsLoaded)
        {
          oResult = oResult.Add(new Result((int)OccupancyTypeGroupLink.ResultCode.Component_ErrorNotEffective, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective","OccupancyType")));
        }
        else
        {
          OccupancyType = OccupancyType; //force filter definition check
        }
      }
      return oResult;
    }
    #endregion

    #region Basics
    /// <summary>
    /// Gets the value of the specified property
    /// </summary>
    /// <param name="name">Name of Property</param>
    public override object GetDataValue(string name)
    {
      switch (name.ToUpper())
      {
        case "ADDBY"     : if (CanAutoLoad(name)) LoadByKey(); 
          return _occupancyTypeGroupLinkBaseData.ADDBY;
        case "ADDDTTM"     : if (CanAutoLoad(name)) LoadByKey(); 
          return _occupancyTypeGroupLinkBaseData.ADDDTTM;
        case "FILTERGRP"     : 
          return _occupancyTypeGroupLinkBaseData.FILTERGRP;
        case "MODBY"     : if (CanAutoLoad(name)) LoadByKey(); 
          return _occupancyTypeGroupLinkBaseData.MODBY;
        case "MODDTTM"     : if (CanAutoLoad(name)) LoadByKey(); 
          return _occupancyTypeGroupLinkBaseData.MODDTTM;
        case "OCCTYPE"     : 
          return _occupancyTypeGroupLinkBaseData.OCCTYPE;
        default : return base.GetDataValue(name);
      }
    }

    /// <summary>
    /// Populates the result with the foreign keys for this table.
    /// </summary>
    /// <param name="oFKRelationships">A combined key value pair in the form of productFamily.TableName_RelationshipName and the information
    /// for the relationship.</param>
    /// <returns></returns>
    public static Result GetFKRelationships(ref RelationPool oFKRelationships)
    {
      Result r = Result.Success;
      if (!oFKRelationships.ContainsKey("FK_OCCTYPEGRP_FILTERGRP1")) 
      {
        CRelation p;
        p = new CRelation();
        p.Name = "FK_OCCTYPEGRP_FILTERGRP";
        p.FromProdFamAndTable = "CDR.Project.PROJOCCTYPEGRPLINK";
        p.FromKey = "FILTERGRP";
        p.ToProdFamAndTable = "CDR.Project.PROJFILTERGRP";
        p.ToKey = "PROJFILTERGRPKEY";
        p.CommonID = "OccupancyTypeLinks";
        oFKRelationships.Add("FK_OCCTYPEGRP_FILTERGRP1", p);
      }
      if (!oFKRelationships.ContainsKey("FK_OCCTYPEGRP_OCCTYPE1")) 
      {
        CRelation p;
        p = new CRelation();
        p.Name = "FK_OCCTYPEGRP_OCCTYPE";
        p.FromProdFamAndTable = "CDR.Project.PROJOCCTYPEGRPLINK";
        p.FromKey = "OCCTYPE";
        p.ToProdFamAndTable = "CDR.Project.PROJOCCUPANCYTYPE";
        p.ToKey = "CODE";
        p.CommonID = "FilterGroupLinks";
        oFKRelationships.Add("FK_OCCTYPEGRP_OCCTYPE1", p);
      }
      return r;
    }

    private static object m_SchemaTableSync = new object();
    /// <summary>
    /// Defines schema for the database table
    /// </summary>
    public static Result GetSchemaTable(out SchemaTable oTable)
    {
      Result oResult = Result.Success;
      if(m_SchemaTable == null)
      {
        lock(m_SchemaTableSync)
        {
          if(m_SchemaTable == null)
          {
            oTable = new SchemaTable();
            oTable.Name = "PROJOCCTYPEGRPLINK";
            oTable.Owner = "CDR_Project";
            oTable.CommonID = "OccupancyTypeGroupLink";
            oTable.ProductFamily = "CDR.Project";
            oTable.HasNullRec = true;
            oTable.Moniker = "Welririx.CDR.Project.OccupancyTypeGroupLink";
            oTable.TableType = TableType.PrimaryTable;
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
            oColumn.Name = "FILTERGRP";
            oColumn.CommonID = "FilterGroup";
            oColumn.DataType = "I";
            oColumn.ParentObject = oTable;
            oColumn.Length = 0;
            oColumn.UseSearchOrder = 0;
            oColumn.ShowSearchOrder = 0;
            oColumn.DefaultValue = "1";
            oColumn.HasCheckConstraint = false;
            oColumn.FKey = "CDR.Project.PROJFILTERGRP";
            oColumn.FKeyAsCommonID = "CDR.Project.FilterGroup";
            oColumn.FKeyColName = "PROJFILTERGRPKEY";
            oColumn.Key = "PRIMARY";
            oTable.PrimaryKeyColl.Add("FILTERGRP");
            oTable.Columns.Add("FILTERGRP", oColumn);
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
            oColumn.Name = "OCCTYPE";
            oColumn.CommonID = "OccupancyType";
            oColumn.DataType = "V";
            oColumn.ParentObject = oTable;
            oColumn.Length = 10;
            oColumn.UseSearchOrder = 0;
            oColumn.ShowSearchOrder = 0;
            oColumn.DefaultValue = " ";
            oColumn.HasCheckConstraint = false;
            oColumn.FKey = "CDR.Project.PROJOCCUPANCYTYPE";
            oColumn.FKeyAsCommonID = "CDR.Project.OccupancyType";
            oColumn.FKeyColName = "CODE";
            oColumn.Key = "PRIMARY";
            oTable.PrimaryKeyColl.Add("OCCTYPE");
            oTable.Columns.Add("OCCTYPE", oColumn);
            m_SchemaTable = oTable;
          }
        }
      }
      oTable = m_SchemaTable;  
      return oResult;
    }
    
    /// <summary>
    /// Gets the name of the child table by looking thru the child collection
    /// and matching the relationship name/common ID. Can return null, which
    /// indicates that no child tables can be found by that name.
    /// </summary>
    public static string GetTableNameOfChildCollection(string sFKCommonID)
    {
      return null;
    }
    
    /// <summary>
    /// Virtual method to return schema specific to this component class.
    /// </summary>
    protected override Result GetTheSchemaTable(out SchemaTable oTable)
    {
      Result oResult = Result.Success;
      oTable = null;
      oResult = GetSchemaTable(out oTable);
      if (oResult.IsSuccess)
      {
        oResult = AppendParentClassColumnsToSchema(ref oTable);
      }
      return oResult;
    }
    
    /// <summary>
    /// Sets the value of the specified property
    /// </summary>
    /// <param name="name">Name of Property</param>
    /// <param name="value">Value to use to set property</param>
    public override Result SetDataValue(string name, object value)
    {
      Result oResult = Result.Success;
      switch (name.ToUpper())
      {
        case "ADDBY" :
          if (CanAutoLoad("ADDBY")) LoadByKey();
          if (value is string)
          {
            if ((string)value != _occupancyTypeGroupLinkBaseData.ADDBY)
            {
              _occupancyTypeGroupLinkBaseData.SetDirty("ADDBY");
              _occupancyTypeGroupLinkBaseData.ADDBY = (string)value;
              InternalOnPropertyChanged("ADDBY", _occupancyTypeGroupLinkBaseData.ADDBY);
            }
            if (IsEmptyValue(value))
            {
              _occupancyTypeGroupLinkBaseData.SetNull("ADDBY");
            }
            else
            {
              _occupancyTypeGroupLinkBaseData.SetNotNull("ADDBY");
            }
          }
          else
          {
            oResult = new Result((int)OccupancyTypeGroupLink.ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name,"System.String",Convert.ToString(value)));
          }
          break;
        case "ADDDTTM" :
          if (CanAutoLoad("ADDDTTM")) LoadByKey();
          if (value is DateTime)
          {
            if ((DateTime)value != _occupancyTypeGroupLinkBaseData.ADDDTTM)
            {
              _occupancyTypeGroupLinkBaseData.SetDirty("ADDDTTM");
              _occupancyTypeGroupLinkBaseData.ADDDTTM = (DateTime)value;
              InternalOnPropertyChanged("ADDDTTM", _occupancyTypeGroupLinkBaseData.ADDDTTM);
            }
            if (IsEmptyValue(value))
            {
              _occupancyTypeGroupLinkBaseData.SetNull("ADDDTTM");
            }
            else
            {
              _occupancyTypeGroupLinkBaseData.SetNotNull("ADDDTTM");
            }
          }
          else
          {
            oResult = new Result((int)OccupancyTypeGroupLink.ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name,"System.DateTime",Convert.ToString(value)));
          }
          break;
        case "FILTERGRP" :
          if (value is int)
          {
            if ((int)value != _occupancyTypeGroupLinkBaseData.FILTERGRP)
            {
              _occupancyTypeGroupLinkBaseData.SetDirty("FILTERGRP");
              IsValid = false;
              IsLoaded = false;
              _occupancyTypeGroupLinkBaseData.FILTERGRP = (int)value;
              NotifyParent();
              InternalOnPropertyChanged("FILTERGRP", _occupancyTypeGroupLinkBaseData.FILTERGRP);
            }
            if (IsEmptyValue(value))
            {
              _occupancyTypeGroupLinkBaseData.SetNull("FILTERGRP");
            }
            else
            {
              _occupancyTypeGroupLinkBaseData.SetNotNull("FILTERGRP");
            }
          }
          else
          {
            oResult = new Result((int)OccupancyTypeGroupLink.ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name,"System.Int32",Convert.ToString(value)));
          }
          break;
        case "MODBY" :
          if (CanAutoLoad("MODBY")) LoadByKey();
          if (value is string)
          {
            if ((string)value != _occupancyTypeGroupLinkBaseData.MODBY)
            {
              _occupancyTypeGroupLinkBaseData.SetDirty("MODBY");
              _occupancyTypeGroupLinkBaseData.MODBY = (string)value;
              InternalOnPropertyChanged("MODBY", _occupancyTypeGroupLinkBaseData.MODBY);
            }
            if (IsEmptyValue(value))
            {
              _occupancyTypeGroupLinkBaseData.SetNull("MODBY");
            }
            else
            {
              _occupancyTypeGroupLinkBaseData.SetNotNull("MODBY");
            }
          }
          else
          {
            oResult = new Result((int)OccupancyTypeGroupLink.ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name,"System.String",Convert.ToString(value)));
          }
          break;
        case "MODDTTM" :
          if (CanAutoLoad("MODDTTM")) LoadByKey();
          if (value is DateTime)
          {
            if ((DateTime)value != _occupancyTypeGroupLinkBaseData.MODDTTM)
            {
              _occupancyTypeGroupLinkBaseData.SetDirty("MODDTTM");
              _occupancyTypeGroupLinkBaseData.MODDTTM = (DateTime)value;
              InternalOnPropertyChanged("MODDTTM", _occupancyTypeGroupLinkBaseData.MODDTTM);
            }
            if (IsEmptyValue(value))
            {
              _occupancyTypeGroupLinkBaseData.SetNull("MODDTTM");
            }
            else
            {
              _occupancyTypeGroupLinkBaseData.SetNotNull("MODDTTM");
            }
          }
          else
          {
            oResult = new Result((int)OccupancyTypeGroupLink.ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name,"System.DateTime",Convert.ToString(value)));
          }
          break;
        case "OCCTYPE" :
          if (value is string)
          {
            if ((string)value != _occupancyTypeGroupLinkBaseData.OCCTYPE)
            {
              _occupancyTypeGroupLinkBaseData.SetDirty("OCCTYPE");
              IsValid = false;
              IsLoaded = false;
              _occupancyTypeGroupLinkBaseData.OCCTYPE = (string)value;
              NotifyParent();
              InternalOnPropertyChanged("OCCTYPE", _occupancyTypeGroupLinkBaseData.OCCTYPE);
            }
            if (IsEmptyValue(value))
            {
              _occupancyTypeGroupLinkBaseData.SetNull("OCCTYPE");
            }
            else
            {
              _occupancyTypeGroupLinkBaseData.SetNotNull("OCCTYPE");
            }
          }
          else
          {
            oResult = new Result((int)OccupancyTypeGroupLink.ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name,"System.String",Convert.ToString(value)));
          }
          break;
          default : oResult = base.SetDataValue(name, value); break;
      }
      return oResult;
    }

    /// <summary>
    /// Sets the properties to their default values.
    /// </summary>
    public override void SetDefaultValues()
    {
      _occupancyTypeGroupLinkBaseData.ADDBY = NullDefault.StringDefault;
      _occupancyTypeGroupLinkBaseData.ADDDTTM = NullDefault.DateTimeDefault;
      _occupancyTypeGroupLinkBaseData.FILTERGRP = NullDefault.IntDefault;
      _occupancyTypeGroupLinkBaseData.MODBY = NullDefault.StringDefault;
      _occupancyTypeGroupLinkBaseData.MODDTTM = NullDefault.DateTimeDefault;
      _occupancyTypeGroupLinkBaseData.OCCTYPE = NullDefault.StringDefault;
      base.SetDefaultValues();
    }
#endregion

    #region Private Container
    [GeneratedCode("Example Code Generator 8.4.0.0","8.4.0.0")]
    public class OccupancyTypeGroupLinkBaseData : ComponentData<OccupancyTypeGroupLinkBaseData>
    {
      public string ADDBY;
      public DateTime ADDDTTM;
      public int FILTERGRP;
      public string MODBY;
      public DateTime MODDTTM;
      public string OCCTYPE;

      /// <summary>
      /// Constructs the object
      /// </summary>
      public OccupancyTypeGroupLinkBaseData() : base(6)
      {
      }

      /// <summary>
      /// Returns the column index of a property
      /// </summary>
      /// <return>the column index</return>
      public override int GetColumnIndex(string name)
      {
        int ordinal = -1;
        switch (name.ToUpper())
        {
          case "ADDBY" : ordinal = 0; break;
          case "ADDDTTM" : ordinal = 1; break;
          case "FILTERGRP" : ordinal = 2; break;
          case "MODBY" : ordinal = 3; break;
          case "MODDTTM" : ordinal = 4; break;
          case "OCCTYPE" : ordinal = 5; break;
          default : break;
        }
        return ordinal;
      }
      
      /// <summary>
      /// Copies one OccupancyTypeGroupLinkBaseData container to another
      /// </summary>
      /// <param name="from">Copy from this</param>
      /// <param name="to">Copy to this</param>
      protected override void Copy(OccupancyTypeGroupLinkBaseData from, OccupancyTypeGroupLinkBaseData to)
      {
        to.ADDBY = from.ADDBY;
        to.ADDDTTM = from.ADDDTTM;
        to.FILTERGRP = from.FILTERGRP;
        to.MODBY = from.MODBY;
        to.MODDTTM = from.MODDTTM;
        to.OCCTYPE = from.OCCTYPE;
      }
    }
    #endregion
  }
}
