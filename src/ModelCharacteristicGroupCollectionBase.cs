#pragma warning disable 1591
using System;

using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;

using System.Runtime.Serialization;


namespace Welririx.CDR.Project
{
  /// <summary>
  /// The generated collection class for <see cref="ModelCharacteristicGroup" />
  /// </summary>
  [System.CodeDom.Compiler.GeneratedCode("Sample Code Generator Rev 8.4.0.0", "8.4.0.0")]
  public class ModelCharacteristicGroupCollectionBase : ComponentCodeCollection, IModelCharacteristicGroupCollectionBase
  {
    ModelCharacteristicGroupBase.ModelCharacteristicGroupBaseData _modelCharacteristicGroupBaseData = new ModelCharacteristicGroupBase.ModelCharacteristicGroupBaseData();



    /// <summary>
    /// Creates an instance of the ModelCharacteristicGroup.
    /// </summary>
    public ModelCharacteristicGroupCollectionBase()
      : base()
    {
      this.m_sTableName = "MODELCHARACTERISTICGROUP";
      // the composite key columns
      this.KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "CODE"));
      this.SetDefaultValues();
    }

    /// <summary>
    /// Provided for XML deserialization purposes.
    /// </summary>
    /// <param name="info">The serialization information to populate with data. </param><param name="context">The destination for this serialization. (This parameter is reserved.)</param>
    public ModelCharacteristicGroupCollectionBase(SerializationInfo info, StreamingContext context)
      : base(info, context)
    {
      this.m_sTableName = "MODELCHARACTERISTICGROUP";
      // the composite key columns
      this.KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "CODE"));
      this.SetDefaultValues();
    }


    protected override string ChildMoniker
    {
      get
      {
        return "Welririx.CDR.Project.ModelCharacteristicGroup";
      }
    }





    public virtual System.String Code
    {
      set
      {
        bool notify_parent = false;
        bool change = false;

        if (_modelCharacteristicGroupBaseData.CODE != value)
        {
          _modelCharacteristicGroupBaseData.SetDirty("CODE");
          change = true;
          IsValid = false;
          IsLoaded = false;
          notify_parent = true;
        }

        if (Component.IsEmptyValue(value))
        {
          _modelCharacteristicGroupBaseData.SetNull("CODE");
          _modelCharacteristicGroupBaseData.CODE = NullDefault.StringDefault;
        }
        else
        {
          _modelCharacteristicGroupBaseData.SetNotNull("CODE");
          _modelCharacteristicGroupBaseData.CODE = value;
        }

        if (notify_parent)
        {
          NotifyParent();
        }

        if (change)
        {
          this.InternalOnPropertyChanged("CODE", _modelCharacteristicGroupBaseData.CODE);
        }
      }
      get
      {
        return _modelCharacteristicGroupBaseData.CODE;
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
    /// Provides direct access to all properties and methods for the data of this component, however changes made to
    /// the underlying data store will not be reflected in the component that created it until the ResynchObject method is called
    /// on that component.
    /// </summary>
    [ClientVisibility(ClientVisibility.VisibilityLevel.PrivateScope)]
    public override IComponentData UnderlyingDataStore
    {
      get
      {
        return this._modelCharacteristicGroupBaseData;
      }
    }




    /// <summary>
    /// Returns the value of the specified database table column.
    /// </summary>
    /// <param name="name">The DBName of the database table column to retrieve the value for.</param>
    /// <returns>
    /// Returns the value of the specified database table column.
    /// </returns>
    public override object GetDataValue(string name)
    {
      object oValue = null;
      switch (name.ToUpper())
      {
        case "CODE":
          oValue = _modelCharacteristicGroupBaseData.CODE;
          break;

        default:
          oValue = base.GetDataValue(name);
          break;
      }

      return oValue;
    }

    public static Result GetSchemaTable(out SchemaTable oTable)
    {
      return ModelCharacteristicGroupBase.GetSchemaTable(out oTable);
    }
    protected override Result GetTheSchemaTable(out SchemaTable oTable)
    {
      oTable = null;
      return ModelCharacteristicGroupBase.GetSchemaTable(out oTable);
    }


    ///<summary>
    /// Sets the value for the specified data field.
    ///</summary>
    ///<param name="name">A string that represents the name of the data field for which to set the value.</param>
    ///<param name="value">An object containing the new value. The type of this parameter is dependent on the type defined in the data table schema.</param>
    ///<returns>Returns an instance of <see cref="Result"/>.  If the operation completed successfully, <see cref="Result.IsSuccess"/> returns <see langword="true" />.
    ///Note that for data synchronization, the property must still be set, name and value must be a valid column in the schema table.
    ///you can check whether the column is read-only by using the ColumnInfo to query the Readonly property.
    /// </returns>
    public override Result SetDataValue(string name, object value)
    {
      Result oResult = Result.Success;
      switch (name.ToUpper())
      {
        case "CODE":
          if (value is string)
          {
            if ((string)value != _modelCharacteristicGroupBaseData.CODE)
            {
              _modelCharacteristicGroupBaseData.SetDirty("CODE");
              IsValid = false;
              IsLoaded = false;
              _modelCharacteristicGroupBaseData.CODE = (string)value;
              NotifyParent();
              this.InternalOnPropertyChanged("CODE", _modelCharacteristicGroupBaseData.CODE);
            }

            if (Component.IsEmptyValue(value))
            {
              _modelCharacteristicGroupBaseData.SetNull("CODE");
            }
            else
            {
              _modelCharacteristicGroupBaseData.SetNotNull("CODE");
            }
          }
          else
          {
            oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
          }
          break;

        default:
          oResult = base.SetDataValue(name, value);
          break;
      }

      return oResult;
    }
    /// <summary>
    /// Sets all properties to default values, default value is defined by a <see cref="Welririx.Core.Business.NullDefault" /> class.
    /// </summary>
    public override void SetDefaultValues()
    {
      _modelCharacteristicGroupBaseData.ADDBY = NullDefault.StringDefault;
      _modelCharacteristicGroupBaseData.ADDDTTM = NullDefault.DateTimeDefault;
      _modelCharacteristicGroupBaseData.CODE = NullDefault.StringDefault;
      _modelCharacteristicGroupBaseData.DESCRIPT = NullDefault.StringDefault;
      _modelCharacteristicGroupBaseData.EFFDATE = NullDefault.DateTimeDefault;
      _modelCharacteristicGroupBaseData.EXPDATE = NullDefault.DateTimeDefault;
      _modelCharacteristicGroupBaseData.MODBY = NullDefault.StringDefault;
      _modelCharacteristicGroupBaseData.MODDTTM = NullDefault.DateTimeDefault;
      base.SetDefaultValues();

    }










  }


}
#pragma warning restore 1591
