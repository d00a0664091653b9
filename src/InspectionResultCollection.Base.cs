using System;
using System.Runtime.Serialization;
using System.CodeDom.Compiler;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Attributes;

namespace Welririx.CDR.Project
{
  /// <summary>
  /// Represents an 'InspectionResultCollection'.
  /// </summary> 
  [GeneratedCode("Sample Code Generator Rev 8.4.0.0", "8.4.0.0")]
  public class InspectionResultCollectionBase : ComponentCodeCollection, IInspectionResultCollectionBase
  {
    
    /// <summary>
    /// A typed data store.
    /// </summary> 
    private InspectionResultBase.InspectionResultBaseData _inspectionResultBaseData = new InspectionResultBase.InspectionResultBaseData();
       
    /// <summary>
    /// Initializes a new instance of the component.
    /// </summary>
    public InspectionResultCollectionBase()
    {
      m_sTableName = "PROJINSPRESULT";
      KeyColumns.Add(new DBRef(m_sTableName, "CODE"));
      SetDefaultValues();               
    }

    /// <summary>
    /// Special constructor used for serialization and which will initialize a new instance of the component.
    /// </summary>
    /// <param name="info">Provides the serialization information.</param>
    /// <param name="context">The streaming context.</param>
    public InspectionResultCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
    {
      m_sTableName = "PROJINSPRESULT";
      KeyColumns.Add(new DBRef(m_sTableName, "CODE"));
      SetDefaultValues();
    }
          
    /// <summary>
    /// Gets the name used for the object type in XML.
    /// </summary>  
    protected override string ChildMoniker
    {
      get{ return "Welririx.CDR.Project.InspectionResult";}
    }
  
    #region Public Properties
    
    /// <summary>
    /// Specifies the violation status that the system assigns to a code violation when the following conditions apply:
    /// 
    /// <para>The code violation is created against a record.</para>  
    /// <para>The inspection is scheduled on a record level.</para>  
    /// <para>The related subtype item includes the following:</para> 
    /// 
    /// <para>The system action is On Failure: Create</para>
    /// <para>The system action is On Pass: Do Nothing.</para>  
    /// <para>The code violation's past due date is determined based on the compliance date of the record's violation status.</para>  
    /// 
    /// <para>This field allows for nulls.</para>   
    /// </summary>
    public virtual string AutoComplianceCodeViolationStatus
    {
      get 
      {
        if(CanAutoLoad("AUTOCOMPLYCODEVIOLSTATUS"))
        {
          LoadByKey();
        }

        return _inspectionResultBaseData.AUTOCOMPLYCODEVIOLSTATUS;
      } 

      set 
      {  
        if(CanAutoLoad("AUTOCOMPLYCODEVIOLSTATUS"))
        {
          LoadByKey();
        }

        bool isValueChanged = false;

        if(_inspectionResultBaseData.AUTOCOMPLYCODEVIOLSTATUS != value)
        {
          _inspectionResultBaseData.SetDirty("AUTOCOMPLYCODEVIOLSTATUS");

          isValueChanged = true;
        }
                
        if (Component.IsEmptyValue(value))
        {
          _inspectionResultBaseData.SetNull("AUTOCOMPLYCODEVIOLSTATUS");
          _inspectionResultBaseData.AUTOCOMPLYCODEVIOLSTATUS = NullDefault.StringDefault;  
        }
        else
        {
          _inspectionResultBaseData.SetNotNull("AUTOCOMPLYCODEVIOLSTATUS");
         _inspectionResultBaseData.AUTOCOMPLYCODEVIOLSTATUS = value; 
        }

        if (isValueChanged)
        {
          InternalOnPropertyChanged("AUTOCOMPLYCODEVIOLSTATUS", _inspectionResultBaseData.AUTOCOMPLYCODEVIOLSTATUS);
        } 
      }
    } 
    /// <summary>
    /// Code assigned to the inspection. Required value. Cannot be duplicated. All system inspections are determined according to a unique code syntax. Please see the Configuration Guide for more information. This field allows for nulls.  
    /// </summary> 
    public virtual string Code {
      get
      {
       return _inspectionResultBaseData.CODE;      
      } 

      set 
      {
       bool isValueChanged = false;
       bool isPropertyChanged = false;

       if(_inspectionResultBaseData.CODE != value)
        {
          _inspectionResultBaseData.SetDirty("CODE");

          isPropertyChanged = true;
         
          IsValid = false;
          IsLoaded = false;
          
          isValueChanged = true;
        }
                
        if (Component.IsEmptyValue(value))
        {
          _inspectionResultBaseData.SetNull("CODE");
          _inspectionResultBaseData.CODE = NullDefault.StringDefault;  
        }
        else
        {
          _inspectionResultBaseData.SetNotNull("CODE");
         _inspectionResultBaseData.CODE = value; 
        }

        if (isValueChanged)
        {
         NotifyParent();
        }
        
        if (isPropertyChanged)
        {
          InternalOnPropertyChanged("CODE", _inspectionResultBaseData.CODE);
        } 
      }
    }
    #endregion 
    
    #region Protected Properties
    
    /// <summary>
    /// Gets the license name that the component is associated with.
    /// </summary>
    public override string SystemLicense
    {
      get { return "CDR Project"; }
    }
    
    #endregion

    #region Public Methods
    
    /// <summary>
    /// Gets the underlying type safe data store.
    /// </summary> 
    [ClientVisibility(ClientVisibility.VisibilityLevel.ObjectEngine)]
    public override IComponentData UnderlyingDataStore
    {
      get{ return _inspectionResultBaseData;}
    }

    /// <summary>
    /// Gets the value of a data element.
    /// </summary>
    /// <remarks>
    /// If the value of the data element is not loaded and needs to be loaded from the database, an auto-load is issued.
    /// </remarks>
    /// <param name="name">The name of the data element to get the value from.</param>
    public override object GetDataValue(string name) 
    {
      object value = null;

       switch(name.ToUpper())
       {
         case "AUTOCOMPLYCODEVIOLSTATUS":
         if(CanAutoLoad(name))
          {
            LoadByKey();
          }
          value = _inspectionResultBaseData.AUTOCOMPLYCODEVIOLSTATUS;
          break;
        case "CODE":
          value = _inspectionResultBaseData.CODE;
          break;
        default:
          value = base.GetDataValue(name);
          break;
      }

      return value; 
    }

    /// <summary>
    /// Gets the metadata as a schema table for this component.
    /// </summary>
    /// <returns>if the metadata is successfully obtained, returns a schema
    /// table containing the metadata; otherwise, returns null.</returns>
    protected override Result GetTheSchemaTable(out SchemaTable oTable)
    {
      oTable = null;
      return GetSchemaTable(out oTable);
    }

    /// <summary>
    /// Sets the value of a data element.
    /// </summary>
    /// <remarks>
    /// Upon successfully setting the value, the isDirty flag is set to true.
    /// </remarks>
    /// <param name="name">the name of the data element to set the value of.</param>
    /// <param name="value">the value to set.</param>
    /// <returns>Returns the result of the operation.</returns>
    public override Result SetDataValue(string name, object value) 
    {
     Result returnResult = Result.Success;
     switch(name.ToUpper())
     {
        case "AUTOCOMPLYCODEVIOLSTATUS":
          if(CanAutoLoad(name))
          {
            LoadByKey();
          }
          
          if(value is string)
          {
            if((string)value != _inspectionResultBaseData.AUTOCOMPLYCODEVIOLSTATUS)
            {
             _inspectionResultBaseData.SetDirty("AUTOCOMPLYCODEVIOLSTATUS");
            _inspectionResultBaseData.AUTOCOMPLYCODEVIOLSTATUS = (string)value;

            InternalOnPropertyChanged("AUTOCOMPLYCODEVIOLSTATUS", _inspectionResultBaseData.AUTOCOMPLYCODEVIOLSTATUS); 
            }
          if (Component.IsEmptyValue(value))
            {
              _inspectionResultBaseData.SetNull("AUTOCOMPLYCODEVIOLSTATUS");
            }
            else
            {          
            _inspectionResultBaseData.SetNotNull("AUTOCOMPLYCODEVIOLSTATUS");
            }
          }
          else
          {
            returnResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
          }
          break;
        case "CODE":
          if(value is string)
          {
            if((string)value != _inspectionResultBaseData.CODE)
            {
             _inspectionResultBaseData.SetDirty("CODE");
           
            IsValid = false;
            IsLoaded = false;

            _inspectionResultBaseData.CODE = (string)value;
            
            NotifyParent(); 
            
            InternalOnPropertyChanged("CODE", _inspectionResultBaseData.CODE); 
            }
          if (Component.IsEmptyValue(value))
            {
              _inspectionResultBaseData.SetNull("CODE");
            }
            else
            {          
            _inspectionResultBaseData.SetNotNull("CODE");
            }
          }
          else
          {
            returnResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
          }
          break;
        default:     
          returnResult = base.SetDataValue(name, value);
    	  break;
      }
      return returnResult;
    }

    /// <summary>
    /// Sets the default values.
    /// </summary>
    public override void SetDefaultValues()
    {
     _inspectionResultBaseData.ADDBY = NullDefault.StringDefault;
     _inspectionResultBaseData.ADDDTTM = NullDefault.DateTimeDefault;
     _inspectionResultBaseData.AUTOCOMPLYCODEVIOLSTATUS = NullDefault.StringDefault;
     _inspectionResultBaseData.CHKFORPARTIAL = NullDefault.StringDefault;
     _inspectionResultBaseData.CODE = NullDefault.StringDefault;
     _inspectionResultBaseData.COMMENTS = NullDefault.StringDefault;
     _inspectionResultBaseData.DESCRIPT = NullDefault.StringDefault;
     _inspectionResultBaseData.EFFDATE = NullDefault.DateTimeDefault;
     _inspectionResultBaseData.EXPDATE = NullDefault.DateTimeDefault;
     _inspectionResultBaseData.MODBY = NullDefault.StringDefault;
     _inspectionResultBaseData.MODDTTM = NullDefault.DateTimeDefault;
     _inspectionResultBaseData.RESULTACTION = 3;
      base.SetDefaultValues();
    }

    /// <summary>
    /// Gets the schema table from the database.
    /// </summary> 
    new public static Result GetSchemaTable(out SchemaTable oTable)
    {
      return InspectionResultBase.GetSchemaTable(out oTable);
    }

    #endregion
  }     
} 
