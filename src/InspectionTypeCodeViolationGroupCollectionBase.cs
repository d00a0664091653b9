namespace Welririx.CDR.Project
{
  using System;
  using System.Runtime.Serialization;
  using Welririx.Core;
  using Welririx.Core.Data;
  using Welririx.Core.Attributes;
  using Welririx.Core.Business;

  [System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
  public class InspectionTypeCodeViolationGroupCollectionBase : LinkComponentCollection, IInspectionTypeCodeViolationGroupCollectionBase
  {
    #region Class Data Members
    private InspectionTypeCodeViolationGroupBase.InspectionTypeCodeViolationGroupBaseData _inspectionTypeCodeViolationGroupBaseData = new InspectionTypeCodeViolationGroupBase.InspectionTypeCodeViolationGroupBaseData();
    #endregion Class Data Members

    #region Constructors
    public InspectionTypeCodeViolationGroupCollectionBase()
    {
      m_sTableName = "PROJINSPTYPECODEVIOLGRP";
      KeyColumns.Add( new DBRef(m_sTableName,"PROJINSPCODEVIOLGRPKEY") );
      IDColumns.Add( new DBRef(m_sTableName,"CODEVIOLGRP") );
      IDColumns.Add( new DBRef(m_sTableName,"APPROJINSPTYPEKEY") );
      SetDefaultValues();
    }

    public InspectionTypeCodeViolationGroupCollectionBase(SerializationInfo info, StreamingContext context) : base( info, context )
    {
      m_sTableName = "PROJINSPTYPECODEVIOLGRP";
      KeyColumns.Add( new DBRef(m_sTableName,"PROJINSPCODEVIOLGRPKEY") );
      IDColumns.Add( new DBRef(m_sTableName,"CODEVIOLGRP") );
      IDColumns.Add( new DBRef(m_sTableName,"APPROJINSPTYPEKEY") );
      SetDefaultValues();
    }
    #endregion Constructors

    #region Properties
    protected override string ChildMoniker
    {get{return "Welririx.CDR.Project.InspectionTypeCodeViolationGroup";}}

    public  virtual string CodeViolationGroup
    {
      get
      {
        //test autoLoad
        if (CanAutoLoad("CODEVIOLGRP"))
        {
          LoadByKey();
        }

        return _inspectionTypeCodeViolationGroupBaseData.CODEVIOLGRP; 
      }
      set
      {
        //test autoLoad
        if (CanAutoLoad("CODEVIOLGRP"))
        {
          LoadByKey();
        }

        bool isDirty = false;

        if(_inspectionTypeCodeViolationGroupBaseData.CODEVIOLGRP != value )
        {
          _inspectionTypeCodeViolationGroupBaseData.SetDirty("CODEVIOLGRP");
          isDirty = true;
          IsValid = false;

          if(Component.IsEmptyValue(value))
          {
            //make sure this one's matching key is set to null
            //only if setting this to null
            InspectionTypeCodeViolationGroupKey = NullDefault.IntDefault;

          }
        }

        if(Component.IsEmptyValue(value))
        {
          _inspectionTypeCodeViolationGroupBaseData.SetNull("CODEVIOLGRP");

          _inspectionTypeCodeViolationGroupBaseData.CODEVIOLGRP = NullDefault.StringDefault;
        }
        else
        {
          _inspectionTypeCodeViolationGroupBaseData.SetNotNull("CODEVIOLGRP");

          _inspectionTypeCodeViolationGroupBaseData.CODEVIOLGRP = value;
        }

        if( isDirty ) InternalOnPropertyChanged("CODEVIOLGRP",_inspectionTypeCodeViolationGroupBaseData.CODEVIOLGRP);
      }
    }

    public  virtual int InspectionType
    {
      get
      {
        //test autoLoad
        if (CanAutoLoad("APPROJINSPTYPEKEY"))
        {
          LoadByKey();
        }

        return _inspectionTypeCodeViolationGroupBaseData.APPROJINSPTYPEKEY; 
      }
      set
      {
        //test autoLoad
        if (CanAutoLoad("APPROJINSPTYPEKEY"))
        {
          LoadByKey();
        }

        bool isDirty = false;

        if(_inspectionTypeCodeViolationGroupBaseData.APPROJINSPTYPEKEY != value )
        {
          _inspectionTypeCodeViolationGroupBaseData.SetDirty("APPROJINSPTYPEKEY");
          isDirty = true;
          IsValid = false;

          if(Component.IsEmptyValue(value))
          {
            //make sure this one's matching key is set to null
            //only if setting this to null
            InspectionTypeCodeViolationGroupKey = NullDefault.IntDefault;

          }
        }

        if(Component.IsEmptyValue(value))
        {
          _inspectionTypeCodeViolationGroupBaseData.SetNull("APPROJINSPTYPEKEY");

          _inspectionTypeCodeViolationGroupBaseData.APPROJINSPTYPEKEY = NullDefault.IntDefault;
        }
        else
        {
          _inspectionTypeCodeViolationGroupBaseData.SetNotNull("APPROJINSPTYPEKEY");

          _inspectionTypeCodeViolationGroupBaseData.APPROJINSPTYPEKEY = value;
        }

        if( isDirty ) InternalOnPropertyChanged("APPROJINSPTYPEKEY",_inspectionTypeCodeViolationGroupBaseData.APPROJINSPTYPEKEY);
      }
    }

    public  virtual int InspectionTypeCodeViolationGroupKey
    {
      get
      { 
        return _inspectionTypeCodeViolationGroupBaseData.PROJINSPCODEVIOLGRPKEY; 
      }
      set
      {
        bool isDirty = false;
        bool isKeyDirty = false;
        if(_inspectionTypeCodeViolationGroupBaseData.PROJINSPCODEVIOLGRPKEY != value )
        {
          _inspectionTypeCodeViolationGroupBaseData.SetDirty("PROJINSPCODEVIOLGRPKEY");
          isKeyDirty = true;
          IsValid = false;
          IsLoaded = false;

          isDirty = true;
        }

        if(Component.IsEmptyValue(value))
        {
          _inspectionTypeCodeViolationGroupBaseData.SetNull("PROJINSPCODEVIOLGRPKEY");

          _inspectionTypeCodeViolationGroupBaseData.PROJINSPCODEVIOLGRPKEY = NullDefault.IntDefault;
        }
        else
        {
          _inspectionTypeCodeViolationGroupBaseData.SetNotNull("PROJINSPCODEVIOLGRPKEY");

          _inspectionTypeCodeViolationGroupBaseData.PROJINSPCODEVIOLGRPKEY = value;
        }

        if( isDirty ) NotifyParent();
        if( isKeyDirty ) InternalOnPropertyChanged("PROJINSPCODEVIOLGRPKEY",_inspectionTypeCodeViolationGroupBaseData.PROJINSPCODEVIOLGRPKEY);
      }
    }


    public override string SystemLicense
    {
      get { return "CDR Project"; }
    }


    [ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
    public override IComponentData UnderlyingDataStore
    {
      get
      {
        return _inspectionTypeCodeViolationGroupBaseData;
      }
    }
    #endregion Properties

    #region Methods
    public override object GetDataValue(string name)
    {
      object oValue = null;

      switch( name.ToUpper() )
      {
        case "APPROJINSPTYPEKEY":
          //test autoLoad
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }

          oValue = _inspectionTypeCodeViolationGroupBaseData.APPROJINSPTYPEKEY; 
          break;
        case "CODEVIOLGRP":
          //test autoLoad
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }

          oValue = _inspectionTypeCodeViolationGroupBaseData.CODEVIOLGRP; 
          break;
        case "PROJINSPCODEVIOLGRPKEY":
          oValue = _inspectionTypeCodeViolationGroupBaseData.PROJINSPCODEVIOLGRPKEY; 
          break;
        default:
          oValue = base.GetDataValue(name);
          break;
}

      return oValue;
    }
    
    public new static Result GetSchemaTable( out SchemaTable oTable)
    {
      return InspectionTypeCodeViolationGroupBase.GetSchemaTable (out oTable);
}
    
    protected override Result GetTheSchemaTable( out SchemaTable oTable)
    {
      oTable = null;
      return InspectionTypeCodeViolationGroupBase.GetSchemaTable (out oTable );
}

    public override Result SetDataValue(string name, object value)
    {
      Result oResults = Result.Success;

      switch( name.ToUpper() )
      {
        case "APPROJINSPTYPEKEY":
          //test autoLoad
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }

          if( value is int )
          {
            if( (int)value != _inspectionTypeCodeViolationGroupBaseData.APPROJINSPTYPEKEY )
            {
              _inspectionTypeCodeViolationGroupBaseData.SetDirty("APPROJINSPTYPEKEY");
              IsValid = false;

              _inspectionTypeCodeViolationGroupBaseData.APPROJINSPTYPEKEY = (int)value;

              InternalOnPropertyChanged("APPROJINSPTYPEKEY",_inspectionTypeCodeViolationGroupBaseData.APPROJINSPTYPEKEY);

              // this guy acts like a primary key when set to null
              if(Component.IsEmptyValue(value))
              {
                SetDataValue("PROJINSPCODEVIOLGRPKEY",NullDefault.IntDefault);
              }
            }

            if(Component.IsEmptyValue(value))
            {
              _inspectionTypeCodeViolationGroupBaseData.SetNull("APPROJINSPTYPEKEY");

            }
            else
            {
              _inspectionTypeCodeViolationGroupBaseData.SetNotNull("APPROJINSPTYPEKEY");
            }
          }
          else
          {
            oResults += new Result(28011,ResultSeverity.SevereError, LoadLocalString("Component_ErrorInvalidValue",name, "System.Int32", Convert.ToString(value)));
          }
          break;
        case "CODEVIOLGRP":
          //test autoLoad
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }

          if( value is String )
          {
            if( (string)value != _inspectionTypeCodeViolationGroupBaseData.CODEVIOLGRP )
            {
              _inspectionTypeCodeViolationGroupBaseData.SetDirty("CODEVIOLGRP");
              IsValid = false;

              _inspectionTypeCodeViolationGroupBaseData.CODEVIOLGRP = (string)value;

              InternalOnPropertyChanged("CODEVIOLGRP",_inspectionTypeCodeViolationGroupBaseData.CODEVIOLGRP);

              // this guy acts like a primary key when set to null
              if(Component.IsEmptyValue(value))
              {
                SetDataValue("PROJINSPCODEVIOLGRPKEY",NullDefault.IntDefault);
              }
            }

            if(Component.IsEmptyValue(value))
            {
              _inspectionTypeCodeViolationGroupBaseData.SetNull("CODEVIOLGRP");

            }
            else
            {
              _inspectionTypeCodeViolationGroupBaseData.SetNotNull("CODEVIOLGRP");
            }
          }
          else
          {
            oResults += new Result(28011,ResultSeverity.SevereError, LoadLocalString("Component_ErrorInvalidValue",name, "System.String", Convert.ToString(value)));
          }
          break;
        case "PROJINSPCODEVIOLGRPKEY":
          if( value is int )
          {
            if( (int)value != _inspectionTypeCodeViolationGroupBaseData.PROJINSPCODEVIOLGRPKEY )
            {
              _inspectionTypeCodeViolationGroupBaseData.SetDirty("PROJINSPCODEVIOLGRPKEY");
              IsValid = false;
              IsLoaded = false;

              _inspectionTypeCodeViolationGroupBaseData.PROJINSPCODEVIOLGRPKEY = (int)value;

              NotifyParent();
              InternalOnPropertyChanged("PROJINSPCODEVIOLGRPKEY",_inspectionTypeCodeViolationGroupBaseData.PROJINSPCODEVIOLGRPKEY);
            }

            if(Component.IsEmptyValue(value))
            {
              _inspectionTypeCodeViolationGroupBaseData.SetNull("PROJINSPCODEVIOLGRPKEY");

            }
            else
            {
              _inspectionTypeCodeViolationGroupBaseData.SetNotNull("PROJINSPCODEVIOLGRPKEY");
            }
          }
          else
          {
            oResults += new Result(28011,ResultSeverity.SevereError, LoadLocalString("Component_ErrorInvalidValue",name, "System.Int32", Convert.ToString(value)));
          }
          break;
        default:
          oResults += base.SetDataValue(name, value);
          break;
}

      return oResults;
    }
    
    public override void SetDefaultValues()
    {

      _inspectionTypeCodeViolationGroupBaseData.ADDBY = NullDefault.StringDefault;
      _inspectionTypeCodeViolationGroupBaseData.ADDDTTM = NullDefault.DateTimeDefault;
      _inspectionTypeCodeViolationGroupBaseData.APPROJINSPTYPEKEY = NullDefault.IntDefault;
      _inspectionTypeCodeViolationGroupBaseData.CODEVIOLGRP = NullDefault.StringDefault;
      _inspectionTypeCodeViolationGroupBaseData.EFFDATE = NullDefault.DateTimeDefault;
      _inspectionTypeCodeViolationGroupBaseData.EXPDATE = NullDefault.DateTimeDefault;
      _inspectionTypeCodeViolationGroupBaseData.MODBY = NullDefault.StringDefault;
      _inspectionTypeCodeViolationGroupBaseData.MODDTTM = NullDefault.DateTimeDefault;
      _inspectionTypeCodeViolationGroupBaseData.PROJINSPCODEVIOLGRPKEY = NullDefault.IntDefault;

      base.SetDefaultValues();
    }
    #endregion
  }
}
