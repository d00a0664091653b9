namespace Welririx.CDR.Project
{
  using Welririx.Core;
  using Welririx.Core.Attributes;
  using Welririx.Core.Business;
  using Welririx.Core.Data;

  [System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
  public abstract class ReviewTypeCodeViolationGroupBase : Welririx.Core.Business.LinkComponent, IReviewTypeCodeViolationGroupBase
  {
    protected static SchemaTable m_SchemaTable;
    private ReviewTypeCodeViolationGroupBaseData _reviewTypeCodeViolationGroupBaseData = new ReviewTypeCodeViolationGroupBaseData();

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public class ReviewTypeCodeViolationGroupBaseData : ComponentData<ReviewTypeCodeViolationGroupBaseData>
    {
      public string ADDBY;
      public System.DateTime ADDDTTM;
      public int APPROJREVIEWTYPEKEY;
      public string CODEVIOLGRP;
      public System.DateTime EFFDATE;
      public System.DateTime EXPDATE;
      public string MODBY;
      public System.DateTime MODDTTM;
      public int PROJREVTYPECODEVIOLGRPKEY;

      public ReviewTypeCodeViolationGroupBaseData()
        : base(9)
      {
      }

      public override int GetColumnIndex(string name)
      {
        int result = -1;
        switch (name.ToUpper())
          {
            case "ADDBY":
              result = 0;
              break;
            case "ADDDTTM":
              result = 1;
              break;
            case "APPROJREVIEWTYPEKEY":
              result = 2;
              break;
            case "CODEVIOLGRP":
              result = 3;
              break;
            case "EFFDATE":
              result = 4;
              break;
            case "EXPDATE":
              result = 5;
              break;
            case "MODBY":
              result = 6;
              break;
            case "MODDTTM":
              result = 7;
              break;
            case "PROJREVTYPECODEVIOLGRPKEY":
              result = 8;
              break;
          }

        return result;
      }

      protected override void Copy(ReviewTypeCodeViolationGroupBaseData from, ReviewTypeCodeViolationGroupBaseData to)
      {
        to.ADDBY = from.ADDBY;
        to.ADDDTTM = from.ADDDTTM;
        to.APPROJREVIEWTYPEKEY = from.APPROJREVIEWTYPEKEY;
        to.CODEVIOLGRP = from.CODEVIOLGRP;
        to.EFFDATE = from.EFFDATE;
        to.EXPDATE = from.EXPDATE;
        to.MODBY = from.MODBY;
        to.MODDTTM = from.MODDTTM;
        to.PROJREVTYPECODEVIOLGRPKEY = from.PROJREVTYPECODEVIOLGRPKEY;
      }
    }

    public ReviewTypeCodeViolationGroupBase()
    {
      m_sTableName = "PROJREVIEWTYPECODEVIOLGRP";
      KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "PROJREVTYPECODEVIOLGRPKEY"));
      IDColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "CODEVIOLGRP"));
      IDColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "APPROJREVIEWTYPEKEY"));
      SetDefaultValues();
    }

    public ReviewTypeCodeViolationGroupBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
      : base(info, context)
    {
      m_sTableName = "PROJREVIEWTYPECODEVIOLGRP";
      KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "PROJREVTYPECODEVIOLGRPKEY"));
      IDColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "CODEVIOLGRP"));
      IDColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "APPROJREVIEWTYPEKEY"));
      SetDefaultValues();
    }

    private static object m_SchemaTableSync = new object();

    public virtual ICodeViolationGroup CodeViolationGroup
    {
      get
      {
        if (CanAutoLoad("CODEVIOLGRP"))
        {
          LoadByKey();
        }

        Result oResult = null;
        IComponent oComp = null;
        if(_reviewTypeCodeViolationGroupBaseData.CODEVIOLGRP == NullDefault.StringDefault)
        {
          _reviewTypeCodeViolationGroupBaseData.CODEVIOLGRP = " ";
          _reviewTypeCodeViolationGroupBaseData.SetNotNull("CODEVIOLGRP");
        }
        oResult = GetChild("Welririx.CDR.Project.CodeViolationGroup", "CodeViolationGroup", ref oComp, true);
        if(oResult[0].Code == 30L)
          ((IComponentCode) (ICodeViolationGroup) oComp).Code = _reviewTypeCodeViolationGroupBaseData.CODEVIOLGRP;
        else if(oComp != null)
        {
          _reviewTypeCodeViolationGroupBaseData.CODEVIOLGRP = ((IComponentCode) (ICodeViolationGroup) oComp).Code;
          InternalOnPropertyChanged("CODEVIOLGRP", _reviewTypeCodeViolationGroupBaseData.CODEVIOLGRP);
        }
        return (ICodeViolationGroup) oComp;
      }
      set
      {
        if (CanAutoLoad("CODEVIOLGRP"))
        {
          LoadByKey();
        }

        bool blnChanged = false;
        if((value == null && _reviewTypeCodeViolationGroupBaseData.CODEVIOLGRP != NullDefault.StringDefault) || (value != null && _reviewTypeCodeViolationGroupBaseData.CODEVIOLGRP != value.Code))
        {
          _reviewTypeCodeViolationGroupBaseData.SetDirty("CODEVIOLGRP");
          blnChanged = true;
          IsValid = false;
          if(Welririx.Core.Business.Component.IsEmptyValue((object) value))
          {
            ReviewTypeCodeViolationGroupKey = NullDefault.IntDefault;
          }
        }

        if(value == null || value.Code == "")
        {
          RemoveChild("Welririx.CDR.Project.CodeViolationGroup", "CodeViolationGroup");
          _reviewTypeCodeViolationGroupBaseData.CODEVIOLGRP = " ";
        }
        else
        {
          SetChild("Welririx.CDR.Project.CodeViolationGroup", "CodeViolationGroup", value);
          _reviewTypeCodeViolationGroupBaseData.CODEVIOLGRP = value.Code;
        }
        _reviewTypeCodeViolationGroupBaseData.SetNotNull("CODEVIOLGRP");
        if (blnChanged)
        {
          InternalOnPropertyChanged("CODEVIOLGRP", _reviewTypeCodeViolationGroupBaseData.CODEVIOLGRP);
        }
      }
    }

    public virtual System.DateTime EffectiveDate
    {
      get
      {
        if (CanAutoLoad("EFFDATE"))
        {
          LoadByKey();
        }

        return _reviewTypeCodeViolationGroupBaseData.EFFDATE;
      }

      set
      {
        if (CanAutoLoad("EFFDATE"))
        {
          LoadByKey();
        }

        bool blnChanged = false;
        if(_reviewTypeCodeViolationGroupBaseData.EFFDATE != value)
        {
          _reviewTypeCodeViolationGroupBaseData.SetDirty("EFFDATE");
          blnChanged = true;
        }
        if(Welririx.Core.Business.Component.IsEmptyValue((object) value))
        {
          _reviewTypeCodeViolationGroupBaseData.SetNull("EFFDATE");
          _reviewTypeCodeViolationGroupBaseData.EFFDATE = NullDefault.DateTimeDefault;
        }
        else
        {
          _reviewTypeCodeViolationGroupBaseData.SetNotNull("EFFDATE");
          _reviewTypeCodeViolationGroupBaseData.EFFDATE = value;
        }
        if (blnChanged)
        {
          InternalOnPropertyChanged("EFFDATE", _reviewTypeCodeViolationGroupBaseData.EFFDATE);
        }
      }
    }

    public virtual System.DateTime ExpireDate
    {
      get
      {
        if (CanAutoLoad("EXPDATE"))
        {
          LoadByKey();
        }

        return _reviewTypeCodeViolationGroupBaseData.EXPDATE;
      }

      set
      {
        if (CanAutoLoad("EXPDATE"))
        {
          LoadByKey();
        }

        bool blnChanged = false;
        if(_reviewTypeCodeViolationGroupBaseData.EXPDATE != value)
        {
          _reviewTypeCodeViolationGroupBaseData.SetDirty("EXPDATE");
          blnChanged = true;
        }
        if(Welririx.Core.Business.Component.IsEmptyValue((object) value))
        {
          _reviewTypeCodeViolationGroupBaseData.SetNull("EXPDATE");
          _reviewTypeCodeViolationGroupBaseData.EXPDATE = NullDefault.DateTimeDefault;
        }
        else
        {
          _reviewTypeCodeViolationGroupBaseData.SetNotNull("EXPDATE");
          _reviewTypeCodeViolationGroupBaseData.EXPDATE = value;
        }
        if (blnChanged)
        {
          InternalOnPropertyChanged("EXPDATE", _reviewTypeCodeViolationGroupBaseData.EXPDATE);
        }
      }
    }

    public virtual IReviewType ReviewType
    {
      get
      {
        if (CanAutoLoad("APPROJREVIEWTYPEKEY"))
        {
          LoadByKey();
        }

        Result oResult = null;
        IComponent oComp = null;
        if(_reviewTypeCodeViolationGroupBaseData.APPROJREVIEWTYPEKEY == NullDefault.IntDefault)
        {
          _reviewTypeCodeViolationGroupBaseData.APPROJREVIEWTYPEKEY = 1;
          _reviewTypeCodeViolationGroupBaseData.SetNotNull("APPROJREVIEWTYPEKEY");
        }
        oResult = GetChild("Welririx.CDR.Project.ReviewType", "ReviewType", ref oComp, true);
        if(oResult[0].Code == 30L)
          ((IReviewTypeBase) (IReviewType) oComp).ReviewTypeKey = _reviewTypeCodeViolationGroupBaseData.APPROJREVIEWTYPEKEY;
        else if(oComp != null)
        {
          _reviewTypeCodeViolationGroupBaseData.APPROJREVIEWTYPEKEY = ((IReviewTypeBase) (IReviewType) oComp).ReviewTypeKey;
          InternalOnPropertyChanged("APPROJREVIEWTYPEKEY", _reviewTypeCodeViolationGroupBaseData.APPROJREVIEWTYPEKEY);
        }
        return (IReviewType) oComp;
      }
      set
      {
        if (CanAutoLoad("APPROJREVIEWTYPEKEY"))
        {
          LoadByKey();
        }

        bool blnChanged = false;
        if((value == null && _reviewTypeCodeViolationGroupBaseData.APPROJREVIEWTYPEKEY != NullDefault.IntDefault) || (value != null && _reviewTypeCodeViolationGroupBaseData.APPROJREVIEWTYPEKEY != value.ReviewTypeKey))
        {
          _reviewTypeCodeViolationGroupBaseData.SetDirty("APPROJREVIEWTYPEKEY");
          blnChanged = true;
          IsValid = false;
          if(Welririx.Core.Business.Component.IsEmptyValue((object) value))
          {
            ReviewTypeCodeViolationGroupKey = NullDefault.IntDefault;
          }
        }

        if(value == null || value.ReviewTypeKey == 0)
        {
          RemoveChild("Welririx.CDR.Project.ReviewType", "ReviewType");
          _reviewTypeCodeViolationGroupBaseData.APPROJREVIEWTYPEKEY = 1;
        }
        else
        {
          SetChild("Welririx.CDR.Project.ReviewType", "ReviewType", value);
          _reviewTypeCodeViolationGroupBaseData.APPROJREVIEWTYPEKEY = value.ReviewTypeKey;
        }
        _reviewTypeCodeViolationGroupBaseData.SetNotNull("APPROJREVIEWTYPEKEY");
        if (blnChanged)
        {
          InternalOnPropertyChanged("APPROJREVIEWTYPEKEY", _reviewTypeCodeViolationGroupBaseData.APPROJREVIEWTYPEKEY);
        }
      }
    }

    public virtual int ReviewTypeCodeViolationGroupKey
    {
      get
      {
        return _reviewTypeCodeViolationGroupBaseData.PROJREVTYPECODEVIOLGRPKEY;
      }

      set
      {
        bool notifyParent = false;
        bool blnChanged = false;
        if(_reviewTypeCodeViolationGroupBaseData.PROJREVTYPECODEVIOLGRPKEY != value)
        {
          _reviewTypeCodeViolationGroupBaseData.SetDirty("PROJREVTYPECODEVIOLGRPKEY");
          blnChanged = true;
          IsValid = false;
          IsLoaded = false;
          notifyParent = true;
        }
        if(Welririx.Core.Business.Component.IsEmptyValue((object) value))
        {
          _reviewTypeCodeViolationGroupBaseData.SetNull("PROJREVTYPECODEVIOLGRPKEY");
          _reviewTypeCodeViolationGroupBaseData.PROJREVTYPECODEVIOLGRPKEY = NullDefault.IntDefault;
        }
        else
        {
          _reviewTypeCodeViolationGroupBaseData.SetNotNull("PROJREVTYPECODEVIOLGRPKEY");
          _reviewTypeCodeViolationGroupBaseData.PROJREVTYPECODEVIOLGRPKEY = value;
        }
        if (notifyParent)
        {
          NotifyParent();
        }
        if (blnChanged)
        {
          InternalOnPropertyChanged("PROJREVTYPECODEVIOLGRPKEY", _reviewTypeCodeViolationGroupBaseData.PROJREVTYPECODEVIOLGRPKEY);
        }
      }
    }

    public override bool IsEffective
    {
      get
      {
            if ((ExpireDate == Welririx.Core.Business.NullDefault.DateTimeDefault || ExpireDate.Date >= System.DateTime.Now.Date))
            {
                return (EffectiveDate==Welririx.Core.Business.NullDefault.DateTimeDefault || EffectiveDate.Date <= System.DateTime.Now.Date);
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

    [ClientVisibility(ClientVisibility.VisibilityLevel.Gateway)]
    public override IComponentData UnderlyingDataStore
    {
      get
      {
        return _reviewTypeCodeViolationGroupBaseData;
      }
    }

    protected override Welririx.Core.Result CheckAllRequired()
    {
      Result oResult = Welririx.Core.Result.Success;
      Result oAccResult = Welririx.Core.Result.Success;

      oResult = base.CheckAllRequired();

      return oResult;
    }

    protected override Welririx.Core.Result CheckChildrenInDatabase()
    {
      Result oResult = Result.Success;
      Result sChildResult = Result.Success;
   
      oResult = base.CheckChildrenInDatabase();

      
      if (CodeViolationGroup != null)
      {
        sChildResult = CodeViolationGroup.CheckInDatabase();
        if (!sChildResult.IsSuccess)
          oResult = oResult.Add(new Result(3723001L, Welririx.Core.ResultSeverity.Critical, base.LoadLocalString("Component_ErrorInvalidRecord", "CodeViolationGroup")));
        if (!sChildResult.IsSuccess)
          oResult = oResult.Add(sChildResult);
        else if (IsDirty("CODEVIOLGRP") && (!CodeViolationGroup.IsEffective) && CodeViolationGroup.IsLoaded)
        {
            oResult = oResult.Add(new Result(2029L, ResultSeverity.Critical, base.LoadLocalString("Component_ErrorNotEffective", "CodeViolationGroup")));
        }
        else
        {
          CodeViolationGroup=CodeViolationGroup;
        }
      }
      
      if (ReviewType != null)
      {
        sChildResult = ReviewType.CheckInDatabase();
        if (!sChildResult.IsSuccess)
          oResult = oResult.Add(new Result(3723000L, Welririx.Core.ResultSeverity.Critical, base.LoadLocalString("Component_ErrorInvalidRecord", "ReviewType")));
        if (!sChildResult.IsSuccess)
          oResult = oResult.Add(sChildResult);
        else if (IsDirty("APPROJREVIEWTYPEKEY") && (!ReviewType.IsEffective) && ReviewType.IsLoaded)
        {
            oResult = oResult.Add(new Result(2029L, ResultSeverity.Critical, base.LoadLocalString("Component_ErrorNotEffective", "ReviewType")));
        }
        else
        {
          ReviewType=ReviewType;
        }
      }
      
      return oResult;
    }

    public override object GetDataValue(string name)
    {
      object oValue = null;

      switch( name.ToUpper() )
      {
        case "ADDBY":
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }

          oValue = _reviewTypeCodeViolationGroupBaseData.ADDBY;
          break;
        case "ADDDTTM":
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }

          oValue = _reviewTypeCodeViolationGroupBaseData.ADDDTTM;
          break;
        case "APPROJREVIEWTYPEKEY":
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }

          oValue = _reviewTypeCodeViolationGroupBaseData.APPROJREVIEWTYPEKEY;
          break;
        case "CODEVIOLGRP":
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }

          oValue = _reviewTypeCodeViolationGroupBaseData.CODEVIOLGRP;
          break;
        case "EFFDATE":
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }

          oValue = _reviewTypeCodeViolationGroupBaseData.EFFDATE;
          break;
        case "EXPDATE":
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }

          oValue = _reviewTypeCodeViolationGroupBaseData.EXPDATE;
          break;
        case "MODBY":
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }

          oValue = _reviewTypeCodeViolationGroupBaseData.MODBY;
          break;
        case "MODDTTM":
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }

          oValue = _reviewTypeCodeViolationGroupBaseData.MODDTTM;
          break;
        case "PROJREVTYPECODEVIOLGRPKEY":
          oValue = _reviewTypeCodeViolationGroupBaseData.PROJREVTYPECODEVIOLGRPKEY;
          break;
        default:
          oValue = base.GetDataValue(name);
          break;
      }

      return oValue;
    }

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

    public static Result GetFKRelationships(ref RelationPool oFKRelationships)
    {
      Result lres = Result.Success;

      if (!oFKRelationships.ContainsKey("FK_PROJREVGRP_CODE1"))
      {
        CRelation rel = new CRelation();
        rel.Name = "FK_PROJREVGRP_CODE";
        rel.FromProdFamAndTable = "CDR.Project.PROJREVIEWTYPECODEVIOLGRP";
        rel.FromKey = "CODEVIOLGRP";
        rel.ToProdFamAndTable = "CDR.Project.PROJCODEVIOLGRP";
        rel.ToKey = "CODE";
        rel.CommonID = "ReviewTypeCodeViolationGroupCodes";
        oFKRelationships.Add("FK_PROJREVGRP_CODE1", rel);
      }

      if (!oFKRelationships.ContainsKey("FK_PROJREVGPR_REVIEWTYPEKEYS1"))
      {
        CRelation rel = new CRelation();
        rel.Name = "FK_PROJREVGPR_REVIEWTYPEKEYS";
        rel.FromProdFamAndTable = "CDR.Project.PROJREVIEWTYPECODEVIOLGRP";
        rel.FromKey = "APPROJREVIEWTYPEKEY";
        rel.ToProdFamAndTable = "CDR.Project.PROJREVIEWTYPE";
        rel.ToKey = "APPROJREVIEWTYPEKEY";
        rel.CommonID = "ReviewTypeKeys";
        oFKRelationships.Add("FK_PROJREVGPR_REVIEWTYPEKEYS1", rel);
      }

      return lres;
    }

    public static Result GetSchemaTable(out SchemaTable oTable)
    {
      Result result = Result.Success;

      if (m_SchemaTable == null)
      {
        lock (m_SchemaTableSync)
        {
          if (m_SchemaTable == null)
          {
            oTable = new SchemaTable();
            oTable.Name = "PROJREVIEWTYPECODEVIOLGRP";
            oTable.Owner = "CDR_Project";
            oTable.CommonID = "ReviewTypeCodeViolationGroup";
            oTable.ProductFamily = "CDR.Project";
            oTable.HasNullRec = true;
            oTable.Moniker = "Welririx.CDR.Project.ReviewTypeCodeViolationGroup";
            oTable.TableType = Welririx.Core.Data.TableType.BusinessProcessTable;

            SchemaColumn column;

            column = new SchemaColumn();
            column.Name = "ADDBY";
            column.CommonID = "AddedBy";
            column.DataType = "V";
            column.ParentObject = oTable;
            column.Length = 30;
            column.UseSearchOrder = 0;
            column.ShowSearchOrder = 0;
            column.DefaultValue = "";
            column.HasCheckConstraint = false;
            oTable.Columns.Add("ADDBY", column);
            
            column = new SchemaColumn();
            column.Name = "ADDDTTM";
            column.CommonID = "AddedDateTime";
            column.DataType = "T";
            column.ParentObject = oTable;
            column.Length = 0;
            column.UseSearchOrder = 0;
            column.ShowSearchOrder = 0;
            column.DefaultValue = "GETDATE()";
            column.HasCheckConstraint = false;
            oTable.Columns.Add("ADDDTTM", column);
            
            column = new SchemaColumn();
            column.Name = "CODEVIOLGRP";
            column.CommonID = "CodeViolationGroup";
            column.DataType = "V";
            column.ParentObject = oTable;
            column.Length = 30;
            column.UseSearchOrder = 0;
            column.ShowSearchOrder = 0;
            column.DefaultValue = " ";
            column.HasCheckConstraint = false;
            column.FKey = "CDR.Project.PROJCODEVIOLGRP";
            column.FKeyAsCommonID = "CDR.Project.CodeViolationGroup";
            column.FKeyColName = "CODE";
            column.Key = "UNIQUE";
            oTable.UniqueConstraintColl.Add("CodeViolationGroup");
            oTable.Columns.Add("CODEVIOLGRP", column);
            
            column = new SchemaColumn();
            column.Name = "EFFDATE";
            column.CommonID = "EffectiveDate";
            column.DataType = "T";
            column.ParentObject = oTable;
            column.Length = 0;
            column.UseSearchOrder = 0;
            column.ShowSearchOrder = 0;
            column.DefaultValue = "";
            column.HasCheckConstraint = false;
            oTable.Columns.Add("EFFDATE", column);
            
            column = new SchemaColumn();
            column.Name = "EXPDATE";
            column.CommonID = "ExpireDate";
            column.DataType = "T";
            column.ParentObject = oTable;
            column.Length = 0;
            column.UseSearchOrder = 0;
            column.ShowSearchOrder = 0;
            column.DefaultValue = "";
            column.HasCheckConstraint = false;
            oTable.Columns.Add("EXPDATE", column);
            
            column = new SchemaColumn();
            column.Name = "MODBY";
            column.CommonID = "LastModifiedBy";
            column.DataType = "V";
            column.ParentObject = oTable;
            column.Length = 30;
            column.UseSearchOrder = 0;
            column.ShowSearchOrder = 0;
            column.DefaultValue = "";
            column.HasCheckConstraint = false;
            oTable.Columns.Add("MODBY", column);
            
            column = new SchemaColumn();
            column.Name = "MODDTTM";
            column.CommonID = "LastModifiedDateTime";
            column.DataType = "T";
            column.ParentObject = oTable;
            column.Length = 0;
            column.UseSearchOrder = 0;
            column.ShowSearchOrder = 0;
            column.DefaultValue = "";
            column.HasCheckConstraint = false;
            oTable.Columns.Add("MODDTTM", column);
            
            column = new SchemaColumn();
            column.Name = "APPROJREVIEWTYPEKEY";
            column.CommonID = "ReviewType";
            column.DataType = "I";
            column.ParentObject = oTable;
            column.Length = 0;
            column.UseSearchOrder = 0;
            column.ShowSearchOrder = 0;
            column.DefaultValue = "1";
            column.HasCheckConstraint = false;
            column.FKey = "CDR.Project.PROJREVIEWTYPE";
            column.FKeyAsCommonID = "CDR.Project.ReviewType";
            column.FKeyColName = "APPROJREVIEWTYPEKEY";
            column.Key = "UNIQUE";
            oTable.UniqueConstraintColl.Add("ReviewType");
            oTable.Columns.Add("APPROJREVIEWTYPEKEY", column);
            
            column = new SchemaColumn();
            column.Name = "PROJREVTYPECODEVIOLGRPKEY";
            column.CommonID = "ReviewTypeCodeViolationGroupKey";
            column.DataType = "I";
            column.ParentObject = oTable;
            column.Length = 0;
            column.UseSearchOrder = 0;
            column.ShowSearchOrder = 0;
            column.DefaultValue = "";
            column.HasCheckConstraint = false;
            column.Key = "PRIMARY";
            column.RefTable = "ZEQ_PROJREVIEWTYPECODEVIOLGRP";
            oTable.PrimaryKeyColl.Add("PROJREVTYPECODEVIOLGRPKEY");
            oTable.Columns.Add("PROJREVTYPECODEVIOLGRPKEY", column);
                    
            m_SchemaTable = oTable;
          }
        }
      }
      oTable = m_SchemaTable;

      return result;
    }

    public override Result SetDataValue(string name, object value)
    {
      Result result = Result.Success;

      switch( name.ToUpper() )
      {
        case "ADDBY":
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }

          if (value is string)
          {
            if((string) value != _reviewTypeCodeViolationGroupBaseData.ADDBY)
            {
              _reviewTypeCodeViolationGroupBaseData.SetDirty("ADDBY");
              _reviewTypeCodeViolationGroupBaseData.ADDBY = (string) value;
              InternalOnPropertyChanged("ADDBY", _reviewTypeCodeViolationGroupBaseData.ADDBY);
            }
            if(Welririx.Core.Business.Component.IsEmptyValue(value))
            {
              _reviewTypeCodeViolationGroupBaseData.SetNull("ADDBY");
            }
            else
            {
              _reviewTypeCodeViolationGroupBaseData.SetNotNull("ADDBY");
            }
          }
          else
          result = new Result(28011L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
          break;
        case "ADDDTTM":
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }

          if (value is System.DateTime)
          {
            if((System.DateTime) value != _reviewTypeCodeViolationGroupBaseData.ADDDTTM)
            {
              _reviewTypeCodeViolationGroupBaseData.SetDirty("ADDDTTM");
              _reviewTypeCodeViolationGroupBaseData.ADDDTTM = (System.DateTime) value;
              InternalOnPropertyChanged("ADDDTTM", _reviewTypeCodeViolationGroupBaseData.ADDDTTM);
            }
            if(Welririx.Core.Business.Component.IsEmptyValue(value))
            {
              _reviewTypeCodeViolationGroupBaseData.SetNull("ADDDTTM");
            }
            else
            {
              _reviewTypeCodeViolationGroupBaseData.SetNotNull("ADDDTTM");
            }
          }
          else
          result = new Result(28011L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", System.Convert.ToString(value)));
          break;
        case "APPROJREVIEWTYPEKEY":
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }

          if (value is int)
          {
            if((int) value != _reviewTypeCodeViolationGroupBaseData.APPROJREVIEWTYPEKEY)
            {
              _reviewTypeCodeViolationGroupBaseData.SetDirty("APPROJREVIEWTYPEKEY");
              IsValid = false;
              _reviewTypeCodeViolationGroupBaseData.APPROJREVIEWTYPEKEY = (int) value;
              InternalOnPropertyChanged("APPROJREVIEWTYPEKEY", _reviewTypeCodeViolationGroupBaseData.APPROJREVIEWTYPEKEY);
              if(Welririx.Core.Business.Component.IsEmptyValue(value))
              {
                SetDataValue("PROJREVTYPECODEVIOLGRPKEY", NullDefault.IntDefault);
              }
            }
            if(Welririx.Core.Business.Component.IsEmptyValue(value))
            {
              _reviewTypeCodeViolationGroupBaseData.SetNull("APPROJREVIEWTYPEKEY");
            }
            else
            {
              _reviewTypeCodeViolationGroupBaseData.SetNotNull("APPROJREVIEWTYPEKEY");
            }
          }
          else
          result = new Result(28011L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
          break;
        case "CODEVIOLGRP":
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }

          if (value is string)
          {
            if((string) value != _reviewTypeCodeViolationGroupBaseData.CODEVIOLGRP)
            {
              _reviewTypeCodeViolationGroupBaseData.SetDirty("CODEVIOLGRP");
              IsValid = false;
              _reviewTypeCodeViolationGroupBaseData.CODEVIOLGRP = (string) value;
              InternalOnPropertyChanged("CODEVIOLGRP", _reviewTypeCodeViolationGroupBaseData.CODEVIOLGRP);
              if(Welririx.Core.Business.Component.IsEmptyValue(value))
              {
                SetDataValue("PROJREVTYPECODEVIOLGRPKEY", NullDefault.IntDefault);
              }
            }
            if(Welririx.Core.Business.Component.IsEmptyValue(value))
            {
              _reviewTypeCodeViolationGroupBaseData.SetNull("CODEVIOLGRP");
            }
            else
            {
              _reviewTypeCodeViolationGroupBaseData.SetNotNull("CODEVIOLGRP");
            }
          }
          else
          result = new Result(28011L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
          break;
        case "EFFDATE":
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }

          if (value is System.DateTime)
          {
            if((System.DateTime) value != _reviewTypeCodeViolationGroupBaseData.EFFDATE)
            {
              _reviewTypeCodeViolationGroupBaseData.SetDirty("EFFDATE");
              _reviewTypeCodeViolationGroupBaseData.EFFDATE = (System.DateTime) value;
              InternalOnPropertyChanged("EFFDATE", _reviewTypeCodeViolationGroupBaseData.EFFDATE);
            }
            if(Welririx.Core.Business.Component.IsEmptyValue(value))
            {
              _reviewTypeCodeViolationGroupBaseData.SetNull("EFFDATE");
            }
            else
            {
              _reviewTypeCodeViolationGroupBaseData.SetNotNull("EFFDATE");
            }
          }
          else
          result = new Result(28011L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", System.Convert.ToString(value)));
          break;
        case "EXPDATE":
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }

          if (value is System.DateTime)
          {
            if((System.DateTime) value != _reviewTypeCodeViolationGroupBaseData.EXPDATE)
            {
              _reviewTypeCodeViolationGroupBaseData.SetDirty("EXPDATE");
              _reviewTypeCodeViolationGroupBaseData.EXPDATE = (System.DateTime) value;
              InternalOnPropertyChanged("EXPDATE", _reviewTypeCodeViolationGroupBaseData.EXPDATE);
            }
            if(Welririx.Core.Business.Component.IsEmptyValue(value))
            {
              _reviewTypeCodeViolationGroupBaseData.SetNull("EXPDATE");
            }
            else
            {
              _reviewTypeCodeViolationGroupBaseData.SetNotNull("EXPDATE");
            }
          }
          else
          result = new Result(28011L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", System.Convert.ToString(value)));
          break;
        case "MODBY":
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }

          if (value is string)
          {
            if((string) value != _reviewTypeCodeViolationGroupBaseData.MODBY)
            {
              _reviewTypeCodeViolationGroupBaseData.SetDirty("MODBY");
              _reviewTypeCodeViolationGroupBaseData.MODBY = (string) value;
              InternalOnPropertyChanged("MODBY", _reviewTypeCodeViolationGroupBaseData.MODBY);
            }
            if(Welririx.Core.Business.Component.IsEmptyValue(value))
            {
              _reviewTypeCodeViolationGroupBaseData.SetNull("MODBY");
            }
            else
            {
              _reviewTypeCodeViolationGroupBaseData.SetNotNull("MODBY");
            }
          }
          else
          result = new Result(28011L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
          break;
        case "MODDTTM":
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }

          if (value is System.DateTime)
          {
            if((System.DateTime) value != _reviewTypeCodeViolationGroupBaseData.MODDTTM)
            {
              _reviewTypeCodeViolationGroupBaseData.SetDirty("MODDTTM");
              _reviewTypeCodeViolationGroupBaseData.MODDTTM = (System.DateTime) value;
              InternalOnPropertyChanged("MODDTTM", _reviewTypeCodeViolationGroupBaseData.MODDTTM);
            }
            if(Welririx.Core.Business.Component.IsEmptyValue(value))
            {
              _reviewTypeCodeViolationGroupBaseData.SetNull("MODDTTM");
            }
            else
            {
              _reviewTypeCodeViolationGroupBaseData.SetNotNull("MODDTTM");
            }
          }
          else
          result = new Result(28011L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", System.Convert.ToString(value)));
          break;
        case "PROJREVTYPECODEVIOLGRPKEY":
          if (value is int)
          {
            if((int) value != _reviewTypeCodeViolationGroupBaseData.PROJREVTYPECODEVIOLGRPKEY)
            {
              _reviewTypeCodeViolationGroupBaseData.SetDirty("PROJREVTYPECODEVIOLGRPKEY");
              IsValid = false;
              IsLoaded = false;
              _reviewTypeCodeViolationGroupBaseData.PROJREVTYPECODEVIOLGRPKEY = (int) value;
              NotifyParent();
              InternalOnPropertyChanged("PROJREVTYPECODEVIOLGRPKEY", _reviewTypeCodeViolationGroupBaseData.PROJREVTYPECODEVIOLGRPKEY);
            }
            if(Welririx.Core.Business.Component.IsEmptyValue(value))
            {
              _reviewTypeCodeViolationGroupBaseData.SetNull("PROJREVTYPECODEVIOLGRPKEY");
            }
            else
            {
              _reviewTypeCodeViolationGroupBaseData.SetNotNull("PROJREVTYPECODEVIOLGRPKEY");
            }
          }
          else
          result = new Result(28011L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
          break;
        default:
          result = base.SetDataValue(name, value);
          break;
      }

      return result;
    }

    public override void SetDefaultValues()
    {
      _reviewTypeCodeViolationGroupBaseData.ADDBY = NullDefault.StringDefault;
      _reviewTypeCodeViolationGroupBaseData.ADDDTTM = NullDefault.DateTimeDefault;
      _reviewTypeCodeViolationGroupBaseData.APPROJREVIEWTYPEKEY = NullDefault.IntDefault;
      _reviewTypeCodeViolationGroupBaseData.CODEVIOLGRP = NullDefault.StringDefault;
      _reviewTypeCodeViolationGroupBaseData.EFFDATE = NullDefault.DateTimeDefault;
      _reviewTypeCodeViolationGroupBaseData.EXPDATE = NullDefault.DateTimeDefault;
      _reviewTypeCodeViolationGroupBaseData.MODBY = NullDefault.StringDefault;
      _reviewTypeCodeViolationGroupBaseData.MODDTTM = NullDefault.DateTimeDefault;
      _reviewTypeCodeViolationGroupBaseData.PROJREVTYPECODEVIOLGRPKEY = NullDefault.IntDefault;

      base.SetDefaultValues();
    }

    public static string GetTableNameOfChildCollection(string sFKCommonID)
    {
        
      return null;
    }

  }
}
