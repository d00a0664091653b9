using System;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Data;

namespace Welririx.CDR.Project
{
	[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
  public abstract class InspectionResultGroupLinkBase : Welririx.Core.Business.LinkComponent, Welririx.CDR.Project.IInspectionResultGroupLinkBase, System.Xml.Serialization.IXmlSerializable, Welririx.Core.Business.ITransactable, System.IDisposable
  {
    protected static Welririx.Core.Data.SchemaTable m_SchemaTable;

    [System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public class InspectionResultGroupLinkBaseData : Welririx.Core.Business.ComponentData<InspectionResultGroupLinkBaseData>
    {
      public string ADDBY;
      public System.DateTime ADDDTTM;
      public int FILTERGRP;
      public string INSPRES;
      public string MODBY;
      public System.DateTime MODDTTM;

      public InspectionResultGroupLinkBaseData() : base(6)

      {
      }

      public override int GetColumnIndex(string name)
      {
        int retVal = -1;
        switch (name.ToUpper())
        {
          case "ADDBY": 
          {
            retVal = 0;
            break;
          }

          case "ADDDTTM": 
          {
            retVal = 1;
            break;
          }

          case "FILTERGRP": 
          {
            retVal = 2;
            break;
          }

          case "INSPRES": 
          {
            retVal = 3;
            break;
          }

          case "MODBY": 
          {
            retVal = 4;
            break;
          }

          case "MODDTTM": 
          {
            retVal = 5;
            break;
          }

        }
        return retVal;
      }

      protected override void Copy(InspectionResultGroupLinkBaseData from, InspectionResultGroupLinkBaseData to)
      {
        to.ADDBY = from.ADDBY;
        to.ADDDTTM = from.ADDDTTM;
        to.FILTERGRP = from.FILTERGRP;
        to.INSPRES = from.INSPRES;
        to.MODBY = from.MODBY;
        to.MODDTTM = from.MODDTTM;
      }

    }

    private InspectionResultGroupLinkBaseData _inspectionResultGroupLinkBaseData = new InspectionResultGroupLinkBaseData();

    public InspectionResultGroupLinkBase() : base()

    {
      #region Init Components
      #region Table
      m_sTableName = "PROJINSPRESGRPLINK";
      this.KeyColumns.Add(new DBRef(m_sTableName, "FILTERGRP"));
      this.KeyColumns.Add(new DBRef(m_sTableName, "INSPRES"));
      this.ParentLinkages.Add(new DBParentLinkage("FILTERGRP","PROJFILTERGRPKEY","PROJFILTERGRP"));
      this.ParentLinkages.Add(new DBParentLinkage("INSPRES","CODE","PROJINSPRESULT"));
      #endregion
      #endregion

      SetDefaultValues();
    }

    public InspectionResultGroupLinkBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)

    {
      #region Init Components
      #region Table
      m_sTableName = "PROJINSPRESGRPLINK";
      this.KeyColumns.Add(new DBRef(m_sTableName, "FILTERGRP"));
      this.KeyColumns.Add(new DBRef(m_sTableName, "INSPRES"));
      this.ParentLinkages.Add(new DBParentLinkage("FILTERGRP","PROJFILTERGRPKEY","PROJFILTERGRP"));
      this.ParentLinkages.Add(new DBParentLinkage("INSPRES","CODE","PROJINSPRESULT"));
      #endregion
      #endregion

      SetDefaultValues();
    }

		/// <summary>
		/// 1 to 1(R) - The FilterGroup property provides access to the IFilterGroup component, through which you can interact with the related record.
		/// </summary>
    public virtual Welririx.CDR.Project.IFilterGroup FilterGroup
    {
      get
      {
        // Variables for return codes
        Welririx.Core.Result rResult = null;
        Welririx.Core.Business.IComponent rComponent = null;

        // If null record, set default value
        if(_inspectionResultGroupLinkBaseData.FILTERGRP == Welririx.Core.Business.NullDefault.IntDefault)
        {
          _inspectionResultGroupLinkBaseData.FILTERGRP=1;
          _inspectionResultGroupLinkBaseData.SetNotNull("FILTERGRP");
        }

        // Get the object from its moniker
        rResult = base.GetChild("Welririx.CDR.Project.FilterGroup", "FilterGroup", ref rComponent,true);

        // If no data returned...
        if(rResult[0].Code == 30) 
        {
          // Set key value to maintain parent-child relationship
          ((Welririx.CDR.Project.IFilterGroupBase)(Welririx.CDR.Project.IFilterGroup)rComponent).FilterGroupKey = _inspectionResultGroupLinkBaseData.FILTERGRP;
        } 
        else
        {
          // See if we need to sync our local memory with what was returned from GetChild
          if(rComponent != null)
          {
            _inspectionResultGroupLinkBaseData.FILTERGRP = ((Welririx.CDR.Project.IFilterGroupBase)(Welririx.CDR.Project.IFilterGroup)rComponent).FilterGroupKey;
						this.InternalOnPropertyChanged("FILTERGRP", _inspectionResultGroupLinkBaseData.FILTERGRP);
          }
        }
        return ((Welririx.CDR.Project.IFilterGroup)rComponent);
      }
      set
      {
        bool modifiedChildRecord = false;			
        bool valueChanged = false;
        if(value == null && _inspectionResultGroupLinkBaseData.FILTERGRP != Welririx.Core.Business.NullDefault.IntDefault ||
          value != null && _inspectionResultGroupLinkBaseData.FILTERGRP != ((Welririx.CDR.Project.IFilterGroupBase)value).FilterGroupKey)
        {
          _inspectionResultGroupLinkBaseData.SetDirty("FILTERGRP");
          valueChanged = true;
          IsValid = false;
          IsLoaded = false;
          modifiedChildRecord = true;		
        }

        if (value == null || ((Welririx.CDR.Project.IFilterGroupBase)(Welririx.CDR.Project.IFilterGroup)value).FilterGroupKey == 0)
        {
          base.RemoveChild("Welririx.CDR.Project.FilterGroup", "FilterGroup");
          _inspectionResultGroupLinkBaseData.FILTERGRP = 1;
        }
        else
        {
          base.SetChild("Welririx.CDR.Project.FilterGroup", "FilterGroup", (Welririx.Core.Business.IComponent)value);
          _inspectionResultGroupLinkBaseData.FILTERGRP = ((Welririx.CDR.Project.IFilterGroupBase)value).FilterGroupKey;
        }

        _inspectionResultGroupLinkBaseData.SetNotNull("FILTERGRP");
        if (modifiedChildRecord)
        {
          NotifyParent();
			}
			if (valueChanged)
			{
				this.InternalOnPropertyChanged("FILTERGRP", _inspectionResultGroupLinkBaseData.FILTERGRP);
			}
		}
      }

		/// <summary>
		/// 1 to 1(R) - The InspectionResult property provides access to the IInspectionResult component, through which you can interact with the related record.
		/// </summary>
    public virtual Welririx.CDR.Project.IInspectionResult InspectionResult
    {
      get
      {
        // Variables for return codes
        Welririx.Core.Result rResult = null;
        Welririx.Core.Business.IComponent rComponent = null;

        // If null record, set default value
        if(_inspectionResultGroupLinkBaseData.INSPRES == Welririx.Core.Business.NullDefault.StringDefault)
        {
          _inspectionResultGroupLinkBaseData.INSPRES=" ";
          _inspectionResultGroupLinkBaseData.SetNotNull("INSPRES");
        }

        // Get the object from its moniker
        rResult = base.GetChild("Welririx.CDR.Project.InspectionResult", "InspectionResult", ref rComponent,true);

        // If no data returned...
        if(rResult[0].Code == 30) 
        {
          // Set key value to maintain parent-child relationship
          ((Welririx.Core.Business.IComponentCode)(Welririx.CDR.Project.IInspectionResult)rComponent).Code = _inspectionResultGroupLinkBaseData.INSPRES;
        } 
        else
        {
          // See if we need to sync our local memory with what was returned from GetChild
          if(rComponent != null)
          {
            _inspectionResultGroupLinkBaseData.INSPRES = ((Welririx.Core.Business.IComponentCode)(Welririx.CDR.Project.IInspectionResult)rComponent).Code;
						this.InternalOnPropertyChanged("INSPRES", _inspectionResultGroupLinkBaseData.INSPRES);
          }
        }
        return ((Welririx.CDR.Project.IInspectionResult)rComponent);
      }
      set
      {
        bool modifiedChildRecord = false;			
        bool valueChanged = false;
        if(value == null && _inspectionResultGroupLinkBaseData.INSPRES != Welririx.Core.Business.NullDefault.StringDefault ||
          value != null && _inspectionResultGroupLinkBaseData.INSPRES != ((Welririx.Core.Business.IComponentCode)value).Code)
        {
          _inspectionResultGroupLinkBaseData.SetDirty("INSPRES");
          valueChanged = true;
          IsValid = false;
          IsLoaded = false;
          modifiedChildRecord = true;		
        }

        if (value == null || ((Welririx.Core.Business.IComponentCode)value).Code == "")
        {
          base.RemoveChild("Welririx.CDR.Project.InspectionResult", "InspectionResult");
          _inspectionResultGroupLinkBaseData.INSPRES = " ";
        }
        else
        {
          base.SetChild("Welririx.CDR.Project.InspectionResult", "InspectionResult", (Welririx.Core.Business.IComponent)value);
          _inspectionResultGroupLinkBaseData.INSPRES = ((Welririx.Core.Business.IComponentCode)value).Code;
        }

        _inspectionResultGroupLinkBaseData.SetNotNull("INSPRES");
        if (modifiedChildRecord)
        {
          NotifyParent();
			}
			if (valueChanged)
			{
				this.InternalOnPropertyChanged("INSPRES", _inspectionResultGroupLinkBaseData.INSPRES);
			}
		}
      }

    public override string SystemLicense
    {
      get
      {
        return ("CDR Project");
        }
      }

		/// <summary>
		/// The UnderlyingDataStore property gets a reference to the underlying data store object used to store the per-instance data for the component.
		/// </summary>
    [ClientVisibility(ClientVisibility.VisibilityLevel.Test)]
    public override Welririx.Core.Business.IComponentData UnderlyingDataStore
    {
      get
      {
        return(this._inspectionResultGroupLinkBaseData);
      }
    }

    protected override Welririx.Core.Result CheckAllRequired()
    {
      Welririx.Core.Result retVal;
      Welririx.Core.Result rChildResult;
      retVal = Welririx.Core.Result.Success;
      rChildResult = Welririx.Core.Result.Success;


      retVal = base.CheckAllRequired();

      if(FilterGroup != null)
      {
        rChildResult = ((Welririx.Core.Business.IComponent)(Welririx.CDR.Project.IFilterGroup)FilterGroup).CheckRequiredIDs();
      }

      if(((Welririx.Core.Business.IComponent)(Welririx.CDR.Project.IFilterGroup)FilterGroup).IsNullRec || IsNull("FILTERGRP") || !rChildResult.IsSuccess)
      {
        retVal = retVal.Add(rChildResult);
        retVal = retVal.Add(new Result(4614000, ResultSeverity.Critical, this.LoadLocalString("Component_ErrorRequired", "FilterGroup", "InspectionResultGroupLink")));
      }

      if(InspectionResult != null)
      {
        rChildResult = ((Welririx.Core.Business.IComponent)(Welririx.CDR.Project.IInspectionResult)InspectionResult).CheckRequiredIDs();
      }

      if(((Welririx.Core.Business.IComponent)(Welririx.CDR.Project.IInspectionResult)InspectionResult).IsNullRec || IsNull("INSPRES") || !rChildResult.IsSuccess)
      {
        retVal = retVal.Add(rChildResult);
        retVal = retVal.Add(new Result(4614002, ResultSeverity.Critical, this.LoadLocalString("Component_ErrorRequired", "InspectionResult", "InspectionResultGroupLink")));
      }
    return retVal;
    }

    protected override Welririx.Core.Result CheckChildrenInDatabase()
    {
      Welririx.Core.Result retVal;
      Welririx.Core.Result rChildResult;
      retVal = Welririx.Core.Result.Success;
      rChildResult = Welririx.Core.Result.Success;


      retVal = base.CheckChildrenInDatabase();

      if(FilterGroup != null)
      {
        rChildResult = ((Welririx.Core.Business.IComponent)(Welririx.CDR.Project.IFilterGroup)FilterGroup).CheckInDatabase();
        if(!rChildResult.IsSuccess)
        {
          retVal = retVal.Add(new Result(4614001, ResultSeverity.Critical, this.LoadLocalString("Component_ErrorInvalidRecord", "FilterGroup")));
          retVal = retVal.Add(rChildResult);
        }
        else
        if(IsDirty("FILTERGRP") && !((Welririx.Core.Business.IComponent)FilterGroup).IsEffective && ((Welririx.Core.Business.IReadOnlyComponent)FilterGroup).IsLoaded) 
        {
          retVal = retVal.Add(new Result(2029, ResultSeverity.Critical, this.LoadLocalString("Component_ErrorNotEffective", "FilterGroup")));
        }
        else
        {
          FilterGroup = FilterGroup;
        }
      }

      if(InspectionResult != null)
      {
        rChildResult = ((Welririx.Core.Business.IComponent)(Welririx.CDR.Project.IInspectionResult)InspectionResult).CheckInDatabase();
        if(!rChildResult.IsSuccess)
        {
          retVal = retVal.Add(new Result(4614003, ResultSeverity.Critical, this.LoadLocalString("Component_ErrorInvalidRecord", "InspectionResult")));
          retVal = retVal.Add(rChildResult);
        }
        else
        if(IsDirty("INSPRES") && !((Welririx.Core.Business.IComponent)InspectionResult).IsEffective && ((Welririx.Core.Business.IReadOnlyComponent)InspectionResult).IsLoaded) 
        {
          retVal = retVal.Add(new Result(2029, ResultSeverity.Critical, this.LoadLocalString("Component_ErrorNotEffective", "InspectionResult")));
        }
        else
        {
          InspectionResult = InspectionResult;
        }
      }
    return retVal;
    }

    public override object GetDataValue(string name)
    {
      object retVal = null;

      switch (name.ToUpper())
      {
        case "ADDBY": 
        {
          if (this.CanAutoLoad(name))
          {
            LoadByKey();
          }
          retVal =  _inspectionResultGroupLinkBaseData.ADDBY;
          break;
        }

        case "ADDDTTM": 
        {
          if (this.CanAutoLoad(name))
          {
            LoadByKey();
          }
          retVal =  _inspectionResultGroupLinkBaseData.ADDDTTM;
          break;
        }

        case "FILTERGRP": 
        {
          retVal =  _inspectionResultGroupLinkBaseData.FILTERGRP;
          break;
        }

        case "INSPRES": 
        {
          retVal =  _inspectionResultGroupLinkBaseData.INSPRES;
          break;
        }

        case "MODBY": 
        {
          if (this.CanAutoLoad(name))
          {
            LoadByKey();
          }
          retVal =  _inspectionResultGroupLinkBaseData.MODBY;
          break;
        }

        case "MODDTTM": 
        {
          if (this.CanAutoLoad(name))
          {
            LoadByKey();
          }
          retVal =  _inspectionResultGroupLinkBaseData.MODDTTM;
          break;
        }

      default :
      {
        retVal = base.GetDataValue(name);
        break;
      }
    }

      return retVal;
    }

    public static Welririx.Core.Result GetFKRelationships(ref Welririx.Core.Data.RelationPool oFKRelationships)
    {
      var retVal = Welririx.Core.Result.Success;
      if (!oFKRelationships.ContainsKey("FK_INSPRESGRP_FILTERGRP1"))
      {
        Welririx.Core.Data.CRelation oFK_INSPRESGRP_FILTERGRP = new Welririx.Core.Data.CRelation();
        oFK_INSPRESGRP_FILTERGRP.Name = "FK_INSPRESGRP_FILTERGRP";
        oFK_INSPRESGRP_FILTERGRP.FromProdFamAndTable = "CDR.Project.PROJINSPRESGRPLINK";
        oFK_INSPRESGRP_FILTERGRP.FromKey = "FILTERGRP";
        oFK_INSPRESGRP_FILTERGRP.ToProdFamAndTable = "CDR.Project.PROJFILTERGRP";
        oFK_INSPRESGRP_FILTERGRP.ToKey = "PROJFILTERGRPKEY";
        oFK_INSPRESGRP_FILTERGRP.CommonID = "InspectionResultLinks";
        oFKRelationships.Add("FK_INSPRESGRP_FILTERGRP1", oFK_INSPRESGRP_FILTERGRP);
      }
      if (!oFKRelationships.ContainsKey("FK_INSPRESGRP_INSPRES1"))
      {
        Welririx.Core.Data.CRelation oFK_INSPRESGRP_INSPRES = new Welririx.Core.Data.CRelation();
        oFK_INSPRESGRP_INSPRES.Name = "FK_INSPRESGRP_INSPRES";
        oFK_INSPRESGRP_INSPRES.FromProdFamAndTable = "CDR.Project.PROJINSPRESGRPLINK";
        oFK_INSPRESGRP_INSPRES.FromKey = "INSPRES";
        oFK_INSPRESGRP_INSPRES.ToProdFamAndTable = "CDR.Project.PROJINSPRESULT";
        oFK_INSPRESGRP_INSPRES.ToKey = "CODE";
        oFK_INSPRESGRP_INSPRES.CommonID = "FilterGroupLinks";
        oFKRelationships.Add("FK_INSPRESGRP_INSPRES1", oFK_INSPRESGRP_INSPRES);
      }
    return retVal;
    }

    public static Welririx.Core.Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
    {
      var retVal = Welririx.Core.Result.Success;
      if(m_SchemaTable == null)
      {
			lock (m_SchemaTableSync)
			{
			  if(m_SchemaTable == null)
			  {
          oTable = new Welririx.Core.Data.SchemaTable();
          oTable.Name = "PROJINSPRESGRPLINK";
          oTable.Owner = "CDR_Project";
          oTable.CommonID = "InspectionResultGroupLink";
          oTable.ProductFamily = "CDR.Project";
          oTable.HasNullRec = true;
          oTable.Moniker = "Welririx.CDR.Project.InspectionResultGroupLink";
          oTable.TableType = Welririx.Core.Data.TableType.ChildAssociate;
        {
          Welririx.Core.Data.SchemaColumn oColumn;

            oColumn = new Welririx.Core.Data.SchemaColumn();
            oColumn.Name="ADDBY";
            oColumn.CommonID="AddedBy";
            oColumn.DataType="V";
            oColumn.ParentObject=oTable;
            oColumn.Length=30;
            oColumn.UseSearchOrder=0;
            oColumn.ShowSearchOrder=0;
            oColumn.DefaultValue="";
            oColumn.HasCheckConstraint=false;
            oTable.Columns.Add("ADDBY", oColumn);

            oColumn = new Welririx.Core.Data.SchemaColumn();
            oColumn.Name="ADDDTTM";
            oColumn.CommonID="AddedDateTime";
            oColumn.DataType="T";
            oColumn.ParentObject=oTable;
            oColumn.Length=0;
            oColumn.UseSearchOrder=0;
            oColumn.ShowSearchOrder=0;
            oColumn.DefaultValue="GETDATE()";
            oColumn.HasCheckConstraint=false;
            oTable.Columns.Add("ADDDTTM", oColumn);
            oColumn = new Welririx.Core.Data.SchemaColumn();
            oColumn.Name="FILTERGRP";
            oColumn.CommonID="FilterGroup";
            oColumn.DataType="I";
            oColumn.ParentObject=oTable;
            oColumn.Length=0;
            oColumn.UseSearchOrder=0;
            oColumn.ShowSearchOrder=0;
            oColumn.DefaultValue="1";
            oColumn.HasCheckConstraint=false;
            oColumn.FKey="CDR.Project.PROJFILTERGRP";
            oColumn.FKeyAsCommonID="CDR.Project.FilterGroup";
            oColumn.FKeyColName="PROJFILTERGRPKEY";
            oColumn.Key="PRIMARY";
            oTable.PrimaryKeyColl.Add("FILTERGRP");
            oTable.Columns.Add("FILTERGRP", oColumn);
            oColumn = new Welririx.Core.Data.SchemaColumn();
            oColumn.Name="INSPRES";
            oColumn.CommonID="InspectionResult";
            oColumn.DataType="V";
            oColumn.ParentObject=oTable;
            oColumn.Length=10;
            oColumn.UseSearchOrder=0;
            oColumn.ShowSearchOrder=0;
            oColumn.DefaultValue=" ";
            oColumn.HasCheckConstraint=false;
            oColumn.FKey="CDR.Project.PROJINSPRESULT";
            oColumn.FKeyAsCommonID="CDR.Project.InspectionResult";
            oColumn.FKeyColName="CODE";
            oColumn.Key="PRIMARY";
            oTable.PrimaryKeyColl.Add("INSPRES");
            oTable.Columns.Add("INSPRES", oColumn);

            oColumn = new Welririx.Core.Data.SchemaColumn();
            oColumn.Name="MODBY";
            oColumn.CommonID="LastModifiedBy";
            oColumn.DataType="V";
            oColumn.ParentObject=oTable;
            oColumn.Length=30;
            oColumn.UseSearchOrder=0;
            oColumn.ShowSearchOrder=0;
            oColumn.DefaultValue="";
            oColumn.HasCheckConstraint=false;
            oTable.Columns.Add("MODBY", oColumn);

            oColumn = new Welririx.Core.Data.SchemaColumn();
            oColumn.Name="MODDTTM";
            oColumn.CommonID="LastModifiedDateTime";
            oColumn.DataType="T";
            oColumn.ParentObject=oTable;
            oColumn.Length=0;
            oColumn.UseSearchOrder=0;
            oColumn.ShowSearchOrder=0;
            oColumn.DefaultValue="";
            oColumn.HasCheckConstraint=false;
            oTable.Columns.Add("MODDTTM", oColumn);
          }
          m_SchemaTable = oTable;
         }
		  }
      }
		  oTable = m_SchemaTable;

    return retVal;
    }

    public static string GetTableNameOfChildCollection(string sFKCommonID)
    {
			switch(sFKCommonID)
			{
				default:
					return null;
			}
    }

    protected override Welririx.Core.Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
    {
      Welririx.Core.Result retVal = Welririx.Core.Result.Success;
      oTable = null;
      retVal = Welririx.CDR.Project.InspectionResultGroupLinkBase.GetSchemaTable(out oTable);
      if (retVal.IsSuccess)
      {
      	retVal = AppendParentClassColumnsToSchema(ref oTable);
      }
      return retVal;
    }

    public override Welririx.Core.Result SetDataValue(string name, object value)
    {
      Welririx.Core.Result retVal = Welririx.Core.Result.Success;
      switch (name.ToUpper())
      {
        case "ADDBY": 
        {
          if (this.CanAutoLoad(name))
          {
            LoadByKey();
          }
          if (value is System.String)
          {
            if ( ((string) value) != _inspectionResultGroupLinkBaseData.ADDBY )
            {
              _inspectionResultGroupLinkBaseData.SetDirty("ADDBY");
              _inspectionResultGroupLinkBaseData.ADDBY = (string) value;
                this.InternalOnPropertyChanged("ADDBY", _inspectionResultGroupLinkBaseData.ADDBY);
            }
            if (Welririx.Core.Business.Component.IsEmptyValue(value))
            {
              _inspectionResultGroupLinkBaseData.SetNull("ADDBY");
            }
            else
            {
              _inspectionResultGroupLinkBaseData.SetNotNull("ADDBY");
            }
          }
          else
          {
            retVal = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
          }
          break;
        }

        case "ADDDTTM": 
        {
          if (this.CanAutoLoad(name))
          {
            LoadByKey();
          }
          if (value is System.DateTime)
          {
            if ( ((DateTime) value) != _inspectionResultGroupLinkBaseData.ADDDTTM )
            {
              _inspectionResultGroupLinkBaseData.SetDirty("ADDDTTM");
              _inspectionResultGroupLinkBaseData.ADDDTTM = (DateTime) value;
                this.InternalOnPropertyChanged("ADDDTTM", _inspectionResultGroupLinkBaseData.ADDDTTM);
            }
            if (Welririx.Core.Business.Component.IsEmptyValue(value))
            {
              _inspectionResultGroupLinkBaseData.SetNull("ADDDTTM");
            }
            else
            {
              _inspectionResultGroupLinkBaseData.SetNotNull("ADDDTTM");
            }
          }
          else
          {
            retVal = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
          }
          break;
        }

        case "FILTERGRP": 
        {
          if (value is System.Int32)
          {
            if ( ((int) value) != _inspectionResultGroupLinkBaseData.FILTERGRP )
            {
              _inspectionResultGroupLinkBaseData.SetDirty("FILTERGRP");
              IsValid = false;
              IsLoaded = false;
              _inspectionResultGroupLinkBaseData.FILTERGRP = (int) value;
                NotifyParent();
                this.InternalOnPropertyChanged("FILTERGRP", _inspectionResultGroupLinkBaseData.FILTERGRP);
            }
            if (Welririx.Core.Business.Component.IsEmptyValue(value))
            {
              _inspectionResultGroupLinkBaseData.SetNull("FILTERGRP");
            }
            else
            {
              _inspectionResultGroupLinkBaseData.SetNotNull("FILTERGRP");
            }
          }
          else
          {
            retVal = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
          }
          break;
        }

        case "INSPRES": 
        {
          if (value is System.String)
          {
            if ( ((string) value) != _inspectionResultGroupLinkBaseData.INSPRES )
            {
              _inspectionResultGroupLinkBaseData.SetDirty("INSPRES");
              IsValid = false;
              IsLoaded = false;
              _inspectionResultGroupLinkBaseData.INSPRES = (string) value;
                NotifyParent();
                this.InternalOnPropertyChanged("INSPRES", _inspectionResultGroupLinkBaseData.INSPRES);
            }
            if (Welririx.Core.Business.Component.IsEmptyValue(value))
            {
              _inspectionResultGroupLinkBaseData.SetNull("INSPRES");
            }
            else
            {
              _inspectionResultGroupLinkBaseData.SetNotNull("INSPRES");
            }
          }
          else
          {
            retVal = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
          }
          break;
        }

        case "MODBY": 
        {
          if (this.CanAutoLoad(name))
          {
            LoadByKey();
          }
          if (value is System.String)
          {
            if ( ((string) value) != _inspectionResultGroupLinkBaseData.MODBY )
            {
              _inspectionResultGroupLinkBaseData.SetDirty("MODBY");
              _inspectionResultGroupLinkBaseData.MODBY = (string) value;
                this.InternalOnPropertyChanged("MODBY", _inspectionResultGroupLinkBaseData.MODBY);
            }
            if (Welririx.Core.Business.Component.IsEmptyValue(value))
            {
              _inspectionResultGroupLinkBaseData.SetNull("MODBY");
            }
            else
            {
              _inspectionResultGroupLinkBaseData.SetNotNull("MODBY");
            }
          }
          else
          {
            retVal = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
          }
          break;
        }

        case "MODDTTM": 
        {
          if (this.CanAutoLoad(name))
          {
            LoadByKey();
          }
          if (value is System.DateTime)
          {
            if ( ((DateTime) value) != _inspectionResultGroupLinkBaseData.MODDTTM )
            {
              _inspectionResultGroupLinkBaseData.SetDirty("MODDTTM");
              _inspectionResultGroupLinkBaseData.MODDTTM = (DateTime) value;
                this.InternalOnPropertyChanged("MODDTTM", _inspectionResultGroupLinkBaseData.MODDTTM);
            }
            if (Welririx.Core.Business.Component.IsEmptyValue(value))
            {
              _inspectionResultGroupLinkBaseData.SetNull("MODDTTM");
            }
            else
            {
              _inspectionResultGroupLinkBaseData.SetNotNull("MODDTTM");
            }
          }
          else
          {
            retVal = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
          }
          break;
        }

      default :
      {
        retVal = base.SetDataValue(name, value);
        break;
      }
      }

      return retVal;
    }

    public override void SetDefaultValues()
    {
      _inspectionResultGroupLinkBaseData.ADDBY = Welririx.Core.Business.NullDefault.StringDefault;
      _inspectionResultGroupLinkBaseData.ADDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
      _inspectionResultGroupLinkBaseData.FILTERGRP = Welririx.Core.Business.NullDefault.IntDefault;
      _inspectionResultGroupLinkBaseData.INSPRES = Welririx.Core.Business.NullDefault.StringDefault;
      _inspectionResultGroupLinkBaseData.MODBY = Welririx.Core.Business.NullDefault.StringDefault;
      _inspectionResultGroupLinkBaseData.MODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
      base.SetDefaultValues();
    }
    private static object m_SchemaTableSync = new object();
  }
}
