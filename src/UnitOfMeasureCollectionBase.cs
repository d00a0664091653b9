namespace Welririx.CDR.Project
{
	using System;
	using System.CodeDom.Compiler;
	using Welririx.Core;
	using Welririx.Core.Attributes;
	using Welririx.Core.Data;
	using Welririx.Core.Business;
	using System.Runtime.Serialization;

	[GeneratedCode("Contoso Tools Rev 8.4.0.0", "8.4.0.0")]
	public class UnitOfMeasureCollectionBase : ComponentCodeCollection, IUnitOfMeasureCollectionBase
	{
    private UnitOfMeasureBase.UnitOfMeasureBaseData _unitOfMeasureBaseData = new UnitOfMeasureBase.UnitOfMeasureBaseData();

  public UnitOfMeasureCollectionBase() : base()
  {
    m_sTableName = @"PROJUNITOFMEAS";
    this.KeyColumns.Add(new DBRef(m_sTableName, @"CODE"));
    this.SetDefaultValues();
  }

  public UnitOfMeasureCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
  {
    m_sTableName = @"PROJUNITOFMEAS";
    this.KeyColumns.Add(new DBRef(m_sTableName, @"CODE"));
    this.SetDefaultValues();
  }

	protected override string ChildMoniker
	{
      get 
      {
        return @"Welririx.CDR.Project.UnitOfMeasure";
      }
	} 

	public virtual string Code
	{
    get 
    { 
      return _unitOfMeasureBaseData.CODE;
    }

    set 
    {
      bool propChanged = false;
      bool dataChanged = false;
      if( _unitOfMeasureBaseData.CODE != value )
      {
        _unitOfMeasureBaseData.SetDirty(@"CODE");
        dataChanged = true;
        base.IsValid = false;
        base.IsLoaded = false;
        propChanged = true;
      }

      if( Component.IsEmptyValue( value ))
      {
        _unitOfMeasureBaseData.SetNull(@"CODE");
        _unitOfMeasureBaseData.CODE = NullDefault.StringDefault;
      }
      else
      {
        _unitOfMeasureBaseData.SetNotNull(@"CODE");
        _unitOfMeasureBaseData.CODE = value;
      }
      if( propChanged )
      {
        NotifyParent();
      }

      if( dataChanged )
      {
        InternalOnPropertyChanged(@"CODE", _unitOfMeasureBaseData.CODE);
      }
    }
	}
 
  public override string SystemLicense
  {
    get 
    { 
      return "CDR Project";
    }
  }

  /// <summary>
  /// Expose underlying structure for low-level programs that have a compatible data structure.
  /// This is really meant for Component-Framework components, and should not be used by everyone.
  /// </summary>
  [ClientVisibility(ClientVisibility.VisibilityLevel.ClientSDK)]
  public override IComponentData UnderlyingDataStore
  {
    get
    {
      return _unitOfMeasureBaseData;
    }
  }

  /// <summary>
  /// Override this subroutine to give access to your component's properites information by name.
  /// </summary>
  /// <param name="name">Case-insensitive, trimmed, string</param>
  public override object GetDataValue(string name)  
  {
    object returnValue=null;

    switch( name.ToUpper() )
    {
        case @"CODE":
            returnValue=_unitOfMeasureBaseData.CODE;
            break;
        default:
            returnValue=base.GetDataValue(name);
            break;
    }
    return returnValue;
  }

  public static Result GetSchemaTable(out SchemaTable oTable)  
  {
      return UnitOfMeasureBase.GetSchemaTable(out oTable);
  }

  protected override Result GetTheSchemaTable(out SchemaTable oTable)  
  {
      oTable = null;
      return UnitOfMeasureBase.GetSchemaTable(out oTable);
  }
  /// <summary>
  /// Override this subroutine to set your component's properites by name.
  /// </summary>
  public override Result SetDataValue(string name, object value)  
  {
    Result result=Result.Success;

    switch( name.ToUpper() )
    {
        case @"CODE":
            if( value is string)
            {
                // Check, and see if we are really modifying the value
                if((string)value != _unitOfMeasureBaseData.CODE )
                {
                    _unitOfMeasureBaseData.SetDirty(@"CODE");
                    base.IsValid = false;
                    base.IsLoaded = false;
                    _unitOfMeasureBaseData.CODE = (string)value;
                    NotifyParent();
                    InternalOnPropertyChanged(@"CODE", _unitOfMeasureBaseData.CODE);
                }
                // If it was valid to set the value, as far as types and null checks go, set it here
                if( Component.IsEmptyValue(value) )
                {
                    _unitOfMeasureBaseData.SetNull(@"CODE");
                }
                else
                {
                    _unitOfMeasureBaseData.SetNotNull(@"CODE");
                }
            }
            else
            {
                result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
            }
            break;
        default:
            result=base.SetDataValue(name, value);
            break;
    }
    return result;
  }

  /// <summary>
  /// This function is called when the component tries setting all default values.
  /// This normally occurs when the component is instantiated.
  /// </summary>
  public override void SetDefaultValues()
  {
    _unitOfMeasureBaseData.ADDBY = NullDefault.StringDefault;
    _unitOfMeasureBaseData.ADDDTTM = NullDefault.DateTimeDefault;
    _unitOfMeasureBaseData.CODE = NullDefault.StringDefault;
    _unitOfMeasureBaseData.DESCRIPT = NullDefault.StringDefault;
    _unitOfMeasureBaseData.EFFDATE = NullDefault.DateTimeDefault;
    _unitOfMeasureBaseData.EXPDATE = NullDefault.DateTimeDefault;
    _unitOfMeasureBaseData.MODBY = NullDefault.StringDefault;
    _unitOfMeasureBaseData.MODDTTM = NullDefault.DateTimeDefault;
    base.SetDefaultValues();
  }
	}
}
