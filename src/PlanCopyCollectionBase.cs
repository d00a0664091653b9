/*
 * Binds a collection component to the PROJPLANCOPY table: both constructors register the key
 * column, five identifying columns and a parent link through APPROJKEY to PROJAPPL, then reset
 * every column value through SetDefaultValues. The typed properties and the name-based
 * GetDataValue and SetDataValue read and write the same _planCopyBaseData store, marking columns
 * dirty and null or not-null, and raising change notifications only when a value actually differs.
 * Except for PROJPLANCOPYKEY, each read or write first calls LoadByKey when CanAutoLoad allows it,
 * so comparisons see loaded data. Clearing PLANCOPYTYPE or APPROJKEY also resets the key to its
 * null default, and unknown column names fall through to ComponentCollection.
 */
using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Attributes;

namespace Welririx.CDR.Project
{
  /// <summary>
  /// A common collection of PlanCopy objects.
  /// </summary>
  [global::System.CodeDom.Compiler.GeneratedCode("Sample Vendor Codegen Rev 8.4.0.0", "8.4.0.0")]
  public class PlanCopyCollectionBase : ComponentCollection, IPlanCopyCollectionBase
  {
    #region Private Fields
    /// <summary>
    /// Holds every column value and its dirty and null flags; it is also returned by
    /// UnderlyingDataStore, so the typed properties, the name-based accessors and callers of that
    /// property all share this one state.
    /// </summary>
    private PlanCopyBase.PlanCopyBaseData _planCopyBaseData = new PlanCopyBase.PlanCopyBaseData();
    #endregion
    #region Constructors and Clone Method

    /// <summary>
    /// Default Constructor.
    /// </summary>
    /// <returns>PlanCopyCollectionBase</returns>
    public PlanCopyCollectionBase()
    {
      // The table name must be set first, because each DBRef below is built from m_sTableName.
      m_sTableName = "PROJPLANCOPY";
      this.KeyColumns.Add(new DBRef(m_sTableName, "PROJPLANCOPYKEY"));

      this.IDColumns.Add(new DBRef(m_sTableName, "COPYID"));
      this.IDColumns.Add(new DBRef(m_sTableName, "COPYNO"));
      this.IDColumns.Add(new DBRef(m_sTableName, "PLANCOPYTYPE"));
      this.IDColumns.Add(new DBRef(m_sTableName, "APPROJKEY"));
      this.IDColumns.Add(new DBRef(m_sTableName, "VERSION"));
      // Links this collection to a PROJAPPL parent through the APPROJKEY column, which is also the
      // last but one identifying column registered above.
      this.ParentLinkages.Add(new DBParentLinkage("APPROJKEY", "APPROJKEY", "PROJAPPL"));
      // Runs after all column registrations so the store starts from null defaults before any
      // property is touched.
      SetDefaultValues();
    }
    /// <summary>
    /// Serialization Contructor.
    /// </summary>
    /// <param name="info"></param>
    /// <param name="context"></param>
    /// <returns>PlanCopyCollectionBase</returns>
    public PlanCopyCollectionBase(SerializationInfo info, StreamingContext context)
      : base(info, context)
    {
      // Repeats the default constructor's registrations after the base has read the serialized
      // data; any change to the columns or the parent link has to be made in both constructors.
      m_sTableName = "PROJPLANCOPY";
      this.KeyColumns.Add(new DBRef(m_sTableName, "PROJPLANCOPYKEY"));

      this.IDColumns.Add(new DBRef(m_sTableName, "COPYID"));
      this.IDColumns.Add(new DBRef(m_sTableName, "COPYNO"));
      this.IDColumns.Add(new DBRef(m_sTableName, "PLANCOPYTYPE"));
      this.IDColumns.Add(new DBRef(m_sTableName, "APPROJKEY"));
      this.IDColumns.Add(new DBRef(m_sTableName, "VERSION"));
      this.ParentLinkages.Add(new DBParentLinkage("APPROJKEY", "APPROJKEY", "PROJAPPL"));

      // The store field is created fresh rather than read from info, so after deserialization it
      // also starts from the defaults.
      SetDefaultValues();
    }
    /// <summary>
    /// Names the child component type as a fully qualified string rather than a Type reference.
    /// </summary>
    protected override string ChildMoniker
    {
      get
      {
        return "Welririx.CDR.Project.PlanCopy";
      }
    }
    #endregion
    #region Public Properties


    /// <summary>
    /// PROJPLANCOPYKEY property.
    /// </summary>
    public virtual int PlanCopyKey
    {
      get
      {
		// Unlike the other columns, reading the key never calls CanAutoLoad or LoadByKey, so it
		// returns whatever is in the store.
		return _planCopyBaseData.PROJPLANCOPYKEY;
      }
      set
      {
        // Both flags are set together in the same branch, so NotifyParent and the change event
        // either both fire or neither does.
        bool hasNotified = false;
        bool needsNotify = false;

        if (_planCopyBaseData.PROJPLANCOPYKEY != value)
        {
          // A real change marks the key dirty and clears both IsValid and IsLoaded, since the
          // loaded data no longer matches the new key.
          _planCopyBaseData.SetDirty("PROJPLANCOPYKEY");
          needsNotify = true;
          IsValid = false;
          IsLoaded = false;
          hasNotified = true;
        }
        // An empty value is stored as NullDefault.IntDefault and flagged null, whatever was passed
        // in; the flag is updated even when the value did not change.
        if (IsEmptyValue(value))
        {
          _planCopyBaseData.SetNull("PROJPLANCOPYKEY");
		  _planCopyBaseData.PROJPLANCOPYKEY = NullDefault.IntDefault;
        }
        else
        {
          _planCopyBaseData.SetNotNull("PROJPLANCOPYKEY");
          _planCopyBaseData.PROJPLANCOPYKEY = value;
        }
        if (hasNotified)
        {
          // Runs after the new value is stored, so the parent and then the change listeners both
          // see the updated key.
          NotifyParent();
        }
        if (needsNotify)
        {
          InternalOnPropertyChanged("PROJPLANCOPYKEY", _planCopyBaseData.PROJPLANCOPYKEY);
        }
      }
    }


    /// <summary>
    /// PLANCOPYTYPE property.
    /// </summary>
    public virtual string PlanCopyType
    {
      get
      {
        if (CanAutoLoad("PLANCOPYTYPE"))
        {
          LoadByKey();
        }
        return _planCopyBaseData.PLANCOPYTYPE;
        
      }
      set
      {
        // Loading before the comparison below means the new value is compared with the stored row,
        // not with the defaults set by SetDefaultValues.
        if (CanAutoLoad("PLANCOPYTYPE"))
        {
          LoadByKey();
        }
        bool needsNotify = false;
        if (_planCopyBaseData.PLANCOPYTYPE != value)
        {
          _planCopyBaseData.SetDirty("PLANCOPYTYPE");
          needsNotify = true;
          IsValid = false;
          if (IsEmptyValue(value))
          {
                // Clearing the type also resets the key through its own setter, which in turn
                // marks the key dirty, clears IsLoaded and notifies the parent if the key
                // differed.
                PlanCopyKey = NullDefault.IntDefault; 
          }
        }
        if (IsEmptyValue(value))
        {
          _planCopyBaseData.SetNull("PLANCOPYTYPE");
		  _planCopyBaseData.PLANCOPYTYPE = NullDefault.StringDefault;
        }
        else
        {
          _planCopyBaseData.SetNotNull("PLANCOPYTYPE");
          _planCopyBaseData.PLANCOPYTYPE = value;
        }
        if (needsNotify)
        {
          InternalOnPropertyChanged("PLANCOPYTYPE", _planCopyBaseData.PLANCOPYTYPE);
        }
      }
    }


    /// <summary>
    /// APPROJKEY property.
    /// </summary>
    public virtual int ProjectApplication
    {
      get
      {
        if (CanAutoLoad("APPROJKEY"))
        {
          LoadByKey();
        }
        return _planCopyBaseData.APPROJKEY;
        
      }
      set
      {
        // Follows the same load, compare, null-flag and notify order as PlanCopyType.
        if (CanAutoLoad("APPROJKEY"))
        {
          LoadByKey();
        }
        bool needsNotify = false;
        if (_planCopyBaseData.APPROJKEY != value)
        {
          _planCopyBaseData.SetDirty("APPROJKEY");
          needsNotify = true;
          IsValid = false;
          if (IsEmptyValue(value))
          {
                // As with the type, an emptied parent key also resets PlanCopyKey.
                PlanCopyKey = NullDefault.IntDefault; 
          }
        }
        if (IsEmptyValue(value))
        {
          _planCopyBaseData.SetNull("APPROJKEY");
		  _planCopyBaseData.APPROJKEY = NullDefault.IntDefault;
        }
        else
        {
          _planCopyBaseData.SetNotNull("APPROJKEY");
          _planCopyBaseData.APPROJKEY = value;
        }
        if (needsNotify)
        {
          InternalOnPropertyChanged("APPROJKEY", _planCopyBaseData.APPROJKEY);
        }
      }
    }


    /// <summary>
    /// REVIEWER property.
    /// </summary>
    public virtual string Reviewer
    {
      get
      {
        if (CanAutoLoad("REVIEWER"))
        {
          LoadByKey();
        }
        return _planCopyBaseData.REVIEWER;
        
      }
      set
      {
        if (CanAutoLoad("REVIEWER"))
        {
          LoadByKey();
        }
        bool needsNotify = false;
        // A changed reviewer is marked dirty but, unlike the type and parent key, leaves IsValid
        // untouched.
        if (_planCopyBaseData.REVIEWER != value)
        {
          _planCopyBaseData.SetDirty("REVIEWER");
          needsNotify = true;
        }
        if (IsEmptyValue(value))
        {
          _planCopyBaseData.SetNull("REVIEWER");
		  _planCopyBaseData.REVIEWER = NullDefault.StringDefault;
        }
        else
        {
          _planCopyBaseData.SetNotNull("REVIEWER");
          _planCopyBaseData.REVIEWER = value;
        }
        if (needsNotify)
        {
          InternalOnPropertyChanged("REVIEWER", _planCopyBaseData.REVIEWER);
        }
      }
    }
    #endregion
    #region Public Overriden Properties
    public override string SystemLicense
    {
      get
      {
        return "CDR Project";
      }
    }
    /// <summary>
    /// Exposes the shared store itself, with ClientVisibility limited to the Friend level.
    /// </summary>
    [ClientVisibility(ClientVisibility.VisibilityLevel.Friend)]
    public override IComponentData UnderlyingDataStore
    {
      get
      {
        return _planCopyBaseData;
      }
    }
    #endregion

    #region Public Overridden Methods

    /// <summary>
    /// Get the value of the specific property.
    /// </summary>
    /// <param name="name">The name of the data property to get</param>
    /// <returns>The value of the specific property.</returns>
    public override object GetDataValue(string name)
    {
      object obj = null;

      // Matching on the upper-cased name makes lookups case-insensitive, so "reviewer" reaches the
      // REVIEWER case; a null name throws before any case is tried.
      switch (name.ToUpper())
      {
        case "PROJPLANCOPYKEY":
		  // Read without auto-loading, matching the PlanCopyKey getter.
		  obj = _planCopyBaseData.PROJPLANCOPYKEY;
          break;
        case "PLANCOPYTYPE":
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          obj = _planCopyBaseData.PLANCOPYTYPE;
          break;
        case "APPROJKEY":
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          obj = _planCopyBaseData.APPROJKEY;
          break;
        case "REVIEWER":
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          obj = _planCopyBaseData.REVIEWER;
          break;
        default:
          // Columns with no case here, such as COPYID or VERSION, are resolved by the base class.
          obj = base.GetDataValue(name);
          break;
      }

      return obj;
    }

    
    /// <summary>
    /// Returns the result of getting the SchemaTable.
    /// </summary>
    /// <returns>The result of getting the SchemaTable.</returns>
    public static Result GetSchemaTable(out SchemaTable oTable)
    {
      // Static entry point that hands the request to PlanCopyBase, so the collection and single
      // items use the same schema.
      return PlanCopyBase.GetSchemaTable(out oTable);
    }

    /// <summary>
    /// Returns the result of getting the SchemaTable.
    /// </summary>
    /// <returns>The result of getting the SchemaTable.</returns>
    protected override Result GetTheSchemaTable(out SchemaTable oTable)
    {
      oTable = null;
      // The virtual form used by the base class delegates to the same static schema lookup.
      return PlanCopyBase.GetSchemaTable(out oTable);
    }


    /// <summary>
    /// Sets the value of the specific property.
    /// </summary>
    /// <param name="name">The name of the data property to be set.</param>
    /// <param name="value">The value to set the data property to.</param>
    public override Result SetDataValue(string name, object value)
    {
      // Stays Success unless a value has the wrong type or the base reports an error.
      Result result = Result.Success;

      switch (name.ToUpper())
      {
        case "PROJPLANCOPYKEY":
          // The value must be a boxed int; a long or the string "5" fails this test and returns
          // error 28011 without changing the store.
          if ((value is int))
          {
			// Unlike the PlanCopyKey setter, the raw value is stored even when empty, and the
			// parent and listeners are notified before the null flag is updated.
			if((int)value != _planCopyBaseData.PROJPLANCOPYKEY)
            {
              _planCopyBaseData.SetDirty("PROJPLANCOPYKEY");
              IsValid = false;
              IsLoaded = false;
			  _planCopyBaseData.PROJPLANCOPYKEY = (int)value;
              NotifyParent();
              InternalOnPropertyChanged("PROJPLANCOPYKEY", _planCopyBaseData.PROJPLANCOPYKEY);
            }
            if (IsEmptyValue(value))
            {
              _planCopyBaseData.SetNull("PROJPLANCOPYKEY");
            }
            else
            {
              _planCopyBaseData.SetNotNull("PROJPLANCOPYKEY");
            }
          }
          else
          {
            // Builds a localized message from the column name, the expected type name and the
            // rejected value.
            result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
          }
          break;
        case "PLANCOPYTYPE":
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          // A null value is not a string under the is test, so passing null returns error 28011
          // instead of clearing the column.
          if ((value is string))
          {
            if ((string)value != _planCopyBaseData.PLANCOPYTYPE)
            {
              _planCopyBaseData.SetDirty("PLANCOPYTYPE");
              IsValid = false;
              _planCopyBaseData.PLANCOPYTYPE = (string)value;
              InternalOnPropertyChanged("PLANCOPYTYPE", _planCopyBaseData.PLANCOPYTYPE);
              if (IsEmptyValue(value))
              {
                // Resets the key through the PROJPLANCOPYKEY case; NullDefault.IntDefault is boxed
                // as an int, so it passes that case's type check.
                SetDataValue("PROJPLANCOPYKEY" , NullDefault.IntDefault) ; 
              }
            }
            if (IsEmptyValue(value))
            {
              _planCopyBaseData.SetNull("PLANCOPYTYPE");
            }
            else
            {
              _planCopyBaseData.SetNotNull("PLANCOPYTYPE");
            }
          }
          else
          {
            result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
          }
          break;
        case "APPROJKEY":
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          if ((value is int))
          {
            if ((int)value != _planCopyBaseData.APPROJKEY)
            {
              _planCopyBaseData.SetDirty("APPROJKEY");
              IsValid = false;
              _planCopyBaseData.APPROJKEY = (int)value;
              InternalOnPropertyChanged("APPROJKEY", _planCopyBaseData.APPROJKEY);
              if (IsEmptyValue(value))
              {
                // Clearing the parent key resets PROJPLANCOPYKEY the same way as clearing the
                // type.
                SetDataValue("PROJPLANCOPYKEY" , NullDefault.IntDefault) ; 
              }
            }
            if (IsEmptyValue(value))
            {
              _planCopyBaseData.SetNull("APPROJKEY");
            }
            else
            {
              _planCopyBaseData.SetNotNull("APPROJKEY");
            }
          }
          else
          {
            result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
          }
          break;
        case "REVIEWER":
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          if ((value is string))
          {
            // As in the Reviewer property, a change here does not clear IsValid.
            if ((string)value != _planCopyBaseData.REVIEWER)
            {
              _planCopyBaseData.SetDirty("REVIEWER");
              _planCopyBaseData.REVIEWER = (string)value;
              InternalOnPropertyChanged("REVIEWER", _planCopyBaseData.REVIEWER);
            }
            if (IsEmptyValue(value))
            {
              _planCopyBaseData.SetNull("REVIEWER");
            }
            else
            {
              _planCopyBaseData.SetNotNull("REVIEWER");
            }
          }
          else
          {
            result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
          }
          break;
        default:
          // Any other name, including unrecognized ones, is left to the base class to accept or
          // reject.
          result = base.SetDataValue(name, value);
          break;
      }

      return result;
    }

    /// <summary>
    /// Set Defaults in the collection.
    /// </summary>
    public override void SetDefaultValues()
    {
      // Writes all sixteen columns straight to the store, including ones with no property here, so
      // no dirty flags or change events are raised.
      this._planCopyBaseData.ADDBY = NullDefault.StringDefault;
      this._planCopyBaseData.ADDDTTM = NullDefault.DateTimeDefault;
      this._planCopyBaseData.APPROJKEY = NullDefault.IntDefault;
      this._planCopyBaseData.COPYID = NullDefault.StringDefault;
      this._planCopyBaseData.COPYNO = NullDefault.IntDefault;
      this._planCopyBaseData.COPYSTATUS = NullDefault.IntDefault;
      this._planCopyBaseData.COPYSTATUSDTTM = NullDefault.DateTimeDefault;
      this._planCopyBaseData.CURRENTLOC = NullDefault.StringDefault;
      this._planCopyBaseData.CURRENTLOCDTTM = NullDefault.DateTimeDefault;
      this._planCopyBaseData.DESCRIPTION = NullDefault.StringDefault;
      this._planCopyBaseData.MODBY = NullDefault.StringDefault;
      this._planCopyBaseData.MODDTTM = NullDefault.DateTimeDefault;
      this._planCopyBaseData.PLANCOPYTYPE = NullDefault.StringDefault;
      this._planCopyBaseData.PROJPLANCOPYKEY = NullDefault.IntDefault;
      this._planCopyBaseData.REVIEWER = NullDefault.StringDefault;
      this._planCopyBaseData.VERSION = NullDefault.StringDefault;
      // The base defaults run last, after this store is reset.
      base.SetDefaultValues();
    }

    #endregion

  }
  #region PlanCopyCollection
  /// <summary>
  /// A collection of PlanCopy objects.
  /// </summary>
  [Serializable()]
  public class PlanCopyCollection : PlanCopyCollectionBase, IPlanCopyCollection
  {
    #region Constructors and Clone Method

    /// <summary>
    /// Adds no members of its own; both constructors forward to PlanCopyCollectionBase, which does
    /// all the setup.
    /// </summary>
    public PlanCopyCollection() : base()
    {
    }

    /// <summary>
    /// Needed with the Serializable attribute so a deserialized collection repeats the same column
    /// registrations.
    /// </summary>
    public PlanCopyCollection(SerializationInfo info, StreamingContext context)
      : base(info, context)
    {
    }
    #endregion
  }
  #endregion
}
