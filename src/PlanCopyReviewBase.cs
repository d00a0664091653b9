namespace Welririx.CDR.Project
{
  using System;
  using System.Runtime.Serialization;
  using Welririx.Core;
  using Welririx.Core.Data;
  using Welririx.Core.Business;



  /// <summary>
  /// Base business object for records that link a plan copy to a project review.
  /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Contoso Generator Rev 8.4.0.0","8.4.0.0")]
  public abstract class PlanCopyReviewBase : Component, IPlanCopyReviewBase
  {
    protected static SchemaTable m_SchemaTable;
    private PlanCopyReviewBaseData _planCopyReviewBaseData = new PlanCopyReviewBaseData();

    /// <summary>
    /// Constructor for a new <see cref="PlanCopyReviewBase"/>
    /// </summary>
    public PlanCopyReviewBase()
    {
      m_sTableName = "PROJPLANCOPYREVIEW";
      KeyColumns.Add(new DBRef(m_sTableName, "PROJPLANCOPYREVIEWKEY"));
      SetDefaultValues();
    }

    /// <summary>
    /// Reconstructs a serialized instance of a <see cref="PlanCopyReviewBase"/>
    /// </summary>
    /// <param name="info">Info recovered from the serialized instance of the <c>PlanCopyReview</c></param>
    /// <param name="context">The context for the deserialization of the instance</param>
    public PlanCopyReviewBase(SerializationInfo info, StreamingContext context)
      : base(info, context)
    {
      m_sTableName = "PROJPLANCOPYREVIEW";
      KeyColumns.Add(new DBRef(m_sTableName, "PROJPLANCOPYREVIEWKEY"));
      SetDefaultValues();
    }

    /// <summary>
    /// Gets or sets the Plan Copy object that this PlanCopyReview object belongs to.
    /// </summary>
    /// <remarks>
    /// This object will try to load unset data from the database.
    /// </remarks>
        public virtual IPlanCopy PlanCopy
    {
      get
      {
        if (CanAutoLoad("PROJPLANCOPYKEY"))
        {
          LoadByKey();
        }
        Result result = null;
        IComponent IComponent = null;
        // If this object does not have to be loaded - its a new record
        if (_planCopyReviewBaseData.PROJPLANCOPYKEY == NullDefault.IntDefault && IsValidating)
        {
            result = GetChild("Welririx.CDR.Project.PlanCopy", "PlanCopy", ref IComponent, false /* don't auto load */);
        }
        else
        {
            result = GetChild("Welririx.CDR.Project.PlanCopy", "PlanCopy", ref IComponent, true /* auto load */);
        }

        if (result[0].Code == 30)
        {
          ((IPlanCopyBase)((IPlanCopy)IComponent)).PlanCopyKey = _planCopyReviewBaseData.PROJPLANCOPYKEY;
        }
        else if (IComponent == null)
        {
          if (!IsValidating)
          {
            _planCopyReviewBaseData.PROJPLANCOPYKEY = NullDefault.IntDefault;
          }
        }
        else
        {
          _planCopyReviewBaseData.PROJPLANCOPYKEY = ((IPlanCopyBase)((IPlanCopy)IComponent)).PlanCopyKey ;
          InternalOnPropertyChanged("PROJPLANCOPYKEY", _planCopyReviewBaseData.PROJPLANCOPYKEY);
        }
        return (IPlanCopy)IComponent ;
      }
      set
      {
        if (CanAutoLoad("PROJPLANCOPYKEY"))
        {
          LoadByKey();
        }
        bool notify = false;
        // This does not consider nulls
        if ((value == null && _planCopyReviewBaseData.PROJPLANCOPYKEY != NullDefault.IntDefault) ||
            (value != null && _planCopyReviewBaseData.PROJPLANCOPYKEY != ((IPlanCopyBase)value).PlanCopyKey))
        {
          _planCopyReviewBaseData.SetDirty("PROJPLANCOPYKEY");
          notify = true;
        }

        if (value == null || ((IPlanCopyBase)value).PlanCopyKey == 0)
        {
          RemoveChild("Welririx.CDR.Project.PlanCopy", "PlanCopy");
          _planCopyReviewBaseData.PROJPLANCOPYKEY = 0;
          _planCopyReviewBaseData.SetNull("PROJPLANCOPYKEY");
        }
        else
        {
          SetChild("Welririx.CDR.Project.PlanCopy", "PlanCopy", (IComponent)value);
          _planCopyReviewBaseData.PROJPLANCOPYKEY = ((IPlanCopyBase)value).PlanCopyKey;
          _planCopyReviewBaseData.SetNotNull("PROJPLANCOPYKEY");
        }

        if (notify)
        {
          InternalOnPropertyChanged("PROJPLANCOPYKEY", _planCopyReviewBaseData.PROJPLANCOPYKEY);
        }
      }
    }

    /// <summary>
    /// Gets or sets the value of the <c>PlanCopyReviewKey</c> property on the data store.
    /// </summary>
    /// <remarks>
    /// The <c>PlanCopyReviewKey</c> column is the primary key for the <c>PlanCopyReview</c> table.<br />
    /// <br />
    /// The <c>PlanCopyReviewKey</c> column is mapped directly onto the data source column <c>PROJPLANCOPYREVIEW.PROJPLANCOPYREVIEWKEY</c>.
    /// </remarks>
    public virtual int PlanCopyReviewKey
    {
      get
      {
        return _planCopyReviewBaseData.PROJPLANCOPYREVIEWKEY;
      }
      set
      {
        bool notify = false;
        bool valueChanged = false;

        // If this record is read from the database and has already been assigned a key value, then we need to mark this record as 'new'.
        if (_planCopyReviewBaseData.PROJPLANCOPYREVIEWKEY != value)
        {
          _planCopyReviewBaseData.SetDirty("PROJPLANCOPYREVIEWKEY");
          valueChanged = true;
          IsValid = false;
          IsLoaded = false;
          notify = true;
        }

        if (IsEmptyValue(value))
        {
          _planCopyReviewBaseData.SetNull("PROJPLANCOPYREVIEWKEY");
          _planCopyReviewBaseData.PROJPLANCOPYREVIEWKEY = NullDefault.IntDefault;
        }
        else
        {
          _planCopyReviewBaseData.SetNotNull("PROJPLANCOPYREVIEWKEY");
          _planCopyReviewBaseData.PROJPLANCOPYREVIEWKEY = value;
        }

        if (notify)
        {
          this.NotifyParent();
        }

        if (valueChanged)
        {
          InternalOnPropertyChanged("PROJPLANCOPYREVIEWKEY", _planCopyReviewBaseData.PROJPLANCOPYREVIEWKEY);
        }
      }
    }

        /// <summary>
    /// Gets or sets the Review object that this PlanCopyReview object belongs to.
    /// </summary>
    /// <remarks>
    /// This object will try to load unset data from the database.
    /// </remarks>
        public virtual IReview Review
    {
      get
      {
        if (CanAutoLoad("APPROJREVIEWKEY"))
        {
          LoadByKey();
        }
        Result result = null;
        IComponent IComponent = null;
        if (_planCopyReviewBaseData.APPROJREVIEWKEY == NullDefault.IntDefault)
        {
          _planCopyReviewBaseData.APPROJREVIEWKEY = 1;
          _planCopyReviewBaseData.SetNotNull("APPROJREVIEWKEY");
        }
        result = GetChild("Welririx.CDR.Project.Review", "Review", ref IComponent, true /* auto load */);

        if (result[0].Code == 30)
        {
          ((IReviewBase)((IReview)IComponent)).ReviewKey = _planCopyReviewBaseData.APPROJREVIEWKEY;
        }
        else if (IComponent != null)
        {
          _planCopyReviewBaseData.APPROJREVIEWKEY = ((IReviewBase)((IReview)IComponent)).ReviewKey ;
          InternalOnPropertyChanged("APPROJREVIEWKEY", _planCopyReviewBaseData.APPROJREVIEWKEY);
        }
        return (IReview)IComponent ;
      }
      set
      {
        if (CanAutoLoad("APPROJREVIEWKEY"))
        {
          LoadByKey();
        }
        bool notify = false;
        // This does not consider nulls
        if ((value == null && _planCopyReviewBaseData.APPROJREVIEWKEY != NullDefault.IntDefault) ||
            (value != null && _planCopyReviewBaseData.APPROJREVIEWKEY != ((IReviewBase)value).ReviewKey))
        {
          _planCopyReviewBaseData.SetDirty("APPROJREVIEWKEY");
          notify = true;
        }

        if (value == null || ((IReviewBase)value).ReviewKey == 0)
        {
          RemoveChild("Welririx.CDR.Project.Review", "Review");
          _planCopyReviewBaseData.APPROJREVIEWKEY = 1;
        }
        else
        {
          SetChild("Welririx.CDR.Project.Review", "Review", (IComponent)value);
          _planCopyReviewBaseData.APPROJREVIEWKEY = ((IReviewBase)value).ReviewKey;
        }
        _planCopyReviewBaseData.SetNotNull("APPROJREVIEWKEY");

        if (notify)
        {
          InternalOnPropertyChanged("APPROJREVIEWKEY", _planCopyReviewBaseData.APPROJREVIEWKEY);
        }
      }
    }

    /// <summary>
    /// The system id of the System this object belongs to.
    /// </summary>
    public override string SystemLicense
    {
      get
      {
        return "CDR Project";
      }
    }

    /// <summary>
    /// Gets the <see cref="IComponentData"/> containing all data for this business object.
    /// </summary>
    [Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.IMPLEMENTS_ONLY)]
    public override IComponentData UnderlyingDataStore
    {
      get
      {
        return _planCopyReviewBaseData;
      }
    }

    /// <summary>
    /// The CheckAllRequired method is called by <see cref="Component.Save()">Save</see> to validate that
    /// all required fields are set.<br /><br />
    /// </summary>
    /// <returns>The Result of checking all required fields.</returns>
    protected override Result CheckAllRequired()
    {
      Result result = Result.Success;
      Result dalResult = Result.Success;

      result = base.CheckAllRequired();
      return result;

    }
    /// <summary>
    /// The CheckChildrenInDatabase method is called by
    /// the Component <see cref="Component.Save()"/> to validate 0..1 referenced components are in the database.<br />
    /// It is also called when setting the underlying data value for a 0..1 component's FK.
    /// </summary>
    /// <returns>The Result of checking the children.</returns>
    protected override Result CheckChildrenInDatabase()
    {
      Result result = Result.Success;
      Result dalResult = Result.Success;
      result = base.CheckChildrenInDatabase();
      if (this.PlanCopy != null)
      {
        dalResult = this.PlanCopy.CheckInDatabase();
        if (!dalResult.IsSuccess)
        {
          result = result.Add(new Result(6543001, ResultSeverity.CRITICAL, LoadLocalString("Component_ErrorInvalidRecord", new string[] { "PlanCopy" })));
          result = result.Add(dalResult);
        }
        else if (this.IsDirty("PROJPLANCOPYKEY") && (!this.PlanCopy.IsEffective && ((IReadOnlyComponent)this.PlanCopy).IsLoaded))
        {
          result = result.Add(new Result(2029, ResultSeverity.CRITICAL, LoadLocalString("Component_ErrorNotEffective", new string[] { "PlanCopy" })));
        }
        else
        {
          this.PlanCopy = this.PlanCopy;
        }
      }
      if (this.Review != null)
      {
        dalResult = this.Review.CheckInDatabase();
        if (!dalResult.IsSuccess)
        {
          result = result.Add(new Result(6543000, ResultSeverity.CRITICAL, LoadLocalString("Component_ErrorInvalidRecord", new string[] { "Review" })));
          result = result.Add(dalResult);
        }
        else if (this.IsDirty("APPROJREVIEWKEY") && (!this.Review.IsEffective && ((IReadOnlyComponent)this.Review).IsLoaded))
        {
          result = result.Add(new Result(2029, ResultSeverity.CRITICAL, LoadLocalString("Component_ErrorNotEffective", new string[] { "Review" })));
        }
        else
        {
          this.Review = this.Review;
        }
      }
      return result;

    }

    /// <summary>
    /// Returns the value for the data value specified by the "name" parameter.
    /// </summary>
    /// <param name="name">The name of the data value. This is not case sensitive.</param>
    /// <returns>The value of the underlying data value.</returns>
    public override object GetDataValue(string name)
    {
      object returnValue;
      string upperCaseName = name.ToUpper();

      switch (upperCaseName)
      {
        case "PROJPLANCOPYREVIEWKEY":
            returnValue = _planCopyReviewBaseData.PROJPLANCOPYREVIEWKEY;
            break;
        case "PROJPLANCOPYKEY":
            if (CanAutoLoad(name))
            {
                LoadByKey();
            }
            returnValue = _planCopyReviewBaseData.PROJPLANCOPYKEY;
            break;
        case "APPROJREVIEWKEY":
            if (CanAutoLoad(name))
            {
                LoadByKey();
            }
            returnValue = _planCopyReviewBaseData.APPROJREVIEWKEY;
            break;
        case "ADDBY":
            if (CanAutoLoad(name))
            {
                LoadByKey();
            }
            returnValue = _planCopyReviewBaseData.ADDBY;
            break;
        case "ADDDTTM":
            if (CanAutoLoad(name))
            {
                LoadByKey();
            }
            returnValue = _planCopyReviewBaseData.ADDDTTM;
            break;
        case "MODBY":
            if (CanAutoLoad(name))
            {
                LoadByKey();
            }
            returnValue = _planCopyReviewBaseData.MODBY;
            break;
        case "MODDTTM":
            if (CanAutoLoad(name))
            {
                LoadByKey();
            }
            returnValue = _planCopyReviewBaseData.MODDTTM;
            break;
        default:
             returnValue = base.GetDataValue(name);
             break;
    }

      return returnValue;
    }

    /// <summary>
    /// Gets the foreign key relationships for this class' corresponding table in the database.
    /// </summary>
    /// <param name="oFKRelationships">An object which will contain all of the foreign key relationships for this class' corresponding table in the database.</param>
    /// <remarks>
    /// This method is provided as a convenient alternative to querying the FKREFKEYS table in the database, to
    /// get all foreign key references and foregn key relationships.
    /// </remarks>
    /// <returns>The <see cref="Result"/> of calling this method.</returns>
    public new static Result GetFKRelationships(ref RelationPool oFKRelationships)
    {

      Result result = Result.Success;

      // Relate FK_PROJPLANCOPYREVIEW_PCKEY back to FK_PROJPLANCOPYREVIEW_PCKEY1
      if (!oFKRelationships.ContainsKey("FK_PROJPLANCOPYREVIEW_PCKEY1"))
      {
        CRelation newRelation0 = new CRelation();
        newRelation0.Name = "FK_PROJPLANCOPYREVIEW_PCKEY";
        newRelation0.FromProdFamAndTable = "CDR.Project.PROJPLANCOPYREVIEW";
        newRelation0.FromKey = "PROJPLANCOPYKEY";
        newRelation0.ToProdFamAndTable = "CDR.Project.PROJPLANCOPY";
        newRelation0.ToKey = "PROJPLANCOPYKEY";
        newRelation0.CommonID = "PlanCopyKey";
        oFKRelationships.Add("FK_PROJPLANCOPYREVIEW_PCKEY1", newRelation0);
      }

      // Relate FK_PROJPLANCOPYREVIEW_REVKEY back to FK_PROJPLANCOPYREVIEW_REVKEY1
      if (!oFKRelationships.ContainsKey("FK_PROJPLANCOPYREVIEW_REVKEY1"))
      {
        CRelation newRelation1 = new CRelation();
        newRelation1.Name = "FK_PROJPLANCOPYREVIEW_REVKEY";
        newRelation1.FromProdFamAndTable = "CDR.Project.PROJPLANCOPYREVIEW";
        newRelation1.FromKey = "APPROJREVIEWKEY";
        newRelation1.ToProdFamAndTable = "CDR.Project.PROJREVIEW";
        newRelation1.ToKey = "APPROJREVIEWKEY";
        newRelation1.CommonID = "ReviewKey";
        oFKRelationships.Add("FK_PROJPLANCOPYREVIEW_REVKEY1", newRelation1);
      }

      return result;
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
            oTable.Name = "PROJPLANCOPYREVIEW";
            oTable.Owner = "CDR_Project";
            oTable.CommonID = "PlanCopyReview";
            oTable.ProductFamily = "CDR.Project";
            oTable.HasNullRec = false;
            oTable.Moniker = "Welririx.CDR.Project.PlanCopyReview";
            oTable.TableType = Welririx.Core.Data.TableType.TRANSACTION;

            // Column Added By
            SchemaColumn schemaColumn0  = new SchemaColumn();
            schemaColumn0.Name="ADDBY";
            schemaColumn0.CommonID="AddedBy";
            schemaColumn0.DataType="V";
            schemaColumn0.ParentObject = oTable;
            schemaColumn0.Length=30;
            schemaColumn0.UseSearchOrder=0;
            schemaColumn0.ShowSearchOrder=0;
            schemaColumn0.DefaultValue="";
            schemaColumn0.HasCheckConstraint=false;
            oTable.Columns.Add("ADDBY", schemaColumn0);

            // Column Added Date Time
            SchemaColumn schemaColumn1  = new SchemaColumn();
            schemaColumn1.Name="ADDDTTM";
            schemaColumn1.CommonID="AddedDateTime";
            schemaColumn1.DataType="T";
            schemaColumn1.ParentObject = oTable;
            schemaColumn1.Length=0;
            schemaColumn1.UseSearchOrder=0;
            schemaColumn1.ShowSearchOrder=0;
            schemaColumn1.DefaultValue="GETDATE()";
            schemaColumn1.HasCheckConstraint=false;
            oTable.Columns.Add("ADDDTTM", schemaColumn1);

            // Column Modified By
            SchemaColumn schemaColumn2  = new SchemaColumn();
            schemaColumn2.Name="MODBY";
            schemaColumn2.CommonID="LastModifiedBy";
            schemaColumn2.DataType="V";
            schemaColumn2.ParentObject = oTable;
            schemaColumn2.Length=30;
            schemaColumn2.UseSearchOrder=0;
            schemaColumn2.ShowSearchOrder=0;
            schemaColumn2.DefaultValue="";
            schemaColumn2.HasCheckConstraint=false;
            oTable.Columns.Add("MODBY", schemaColumn2);

            // Column Modified Date Time
            SchemaColumn schemaColumn3  = new SchemaColumn();
            schemaColumn3.Name="MODDTTM";
            schemaColumn3.CommonID="LastModifiedDateTime";
            schemaColumn3.DataType="T";
            schemaColumn3.ParentObject = oTable;
            schemaColumn3.Length=0;
            schemaColumn3.UseSearchOrder=0;
            schemaColumn3.ShowSearchOrder=0;
            schemaColumn3.DefaultValue="";
            schemaColumn3.HasCheckConstraint=false;
            oTable.Columns.Add("MODDTTM", schemaColumn3);

            // Column Key
            SchemaColumn schemaColumn4  = new SchemaColumn();
            schemaColumn4.Name="PROJPLANCOPYKEY";
            schemaColumn4.CommonID="PlanCopy";
            schemaColumn4.DataType="I";
            schemaColumn4.FKey="CDR.Project.PROJPLANCOPY";
            schemaColumn4.FKeyAsCommonID="CDR.Project.PlanCopy";
            schemaColumn4.FKeyColName="PROJPLANCOPYKEY";
            schemaColumn4.ParentObject = oTable;
            schemaColumn4.Length=0;
            schemaColumn4.UseSearchOrder=0;
            schemaColumn4.ShowSearchOrder=0;
            schemaColumn4.DefaultValue="1";
            schemaColumn4.HasCheckConstraint=false;
            oTable.Columns.Add("PROJPLANCOPYKEY", schemaColumn4);

            // Column Primary Key
            SchemaColumn schemaColumn5  = new SchemaColumn();
            schemaColumn5.Name="PROJPLANCOPYREVIEWKEY";
            schemaColumn5.CommonID="PlanCopyReviewKey";
            schemaColumn5.DataType="I";
            schemaColumn5.Key="PRIMARY";
            schemaColumn5.RefTable="ZEQ_PROJPLANCOPYREVIEW";
            schemaColumn5.ParentObject = oTable;
            schemaColumn5.Length=0;
            schemaColumn5.UseSearchOrder=0;
            schemaColumn5.ShowSearchOrder=0;
            schemaColumn5.DefaultValue="";
            schemaColumn5.HasCheckConstraint=false;
            oTable.PrimaryKeyColl.Add("PROJPLANCOPYREVIEWKEY");
            oTable.Columns.Add("PROJPLANCOPYREVIEWKEY", schemaColumn5);

            // Column Non Key
            SchemaColumn schemaColumn6  = new SchemaColumn();
            schemaColumn6.Name="APPROJREVIEWKEY";
            schemaColumn6.CommonID="Review";
            schemaColumn6.DataType="I";
            schemaColumn6.FKey="CDR.Project.PROJREVIEW";
            schemaColumn6.FKeyAsCommonID="CDR.Project.Review";
            schemaColumn6.FKeyColName="APPROJREVIEWKEY";
            schemaColumn6.ParentObject = oTable;
            schemaColumn6.Length=0;
            schemaColumn6.UseSearchOrder=0;
            schemaColumn6.ShowSearchOrder=0;
            schemaColumn6.DefaultValue="1";
            schemaColumn6.HasCheckConstraint=false;
            oTable.Columns.Add("APPROJREVIEWKEY", schemaColumn6);

            m_SchemaTable = oTable;
          }
        }
      }
      oTable = m_SchemaTable;

      return result;
    }

    /// <summary>
    /// Given a FK CommonID this function returns the TableName the contains all the collections of this object.
    /// </summary>
    /// <param name="sFKCommonID">A Common ID of a Foreign Key</param>
    /// <returns>The name of the table containing the collection if one exsits, else null.</returns>
    public static string GetTableNameOfChildCollection(string sFKCommonID)
    {
      // return the Collection Table Name given the common ID
      return null;
    }

    /// <summary>
    /// Returns the schema table for <c>PlanCopyReview</c> objects.
    /// </summary>
    /// <param name="oTable">The schema table.</param>
    /// <returns>A Result indicating success.</returns>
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
    
    /// <summary>
    /// This member overrides <see cref="Component.SetDataValue(System.String, System.Object)"/>.<br />
    /// <br />
    /// <br />
    /// </summary>
    /// <param name="name">The name of the data value. This is not case sensitive.</param>
    /// <param name="value">The value that is to be set. The type of value must match the data type of the value name to be set.</param>
    /// <returns>A Result indicating success or failure.</returns>
    public override Result SetDataValue(string name, object value)
    {
      Result result = Result.Success;
      string upperCaseName = name.ToUpper();

      switch (upperCaseName)
      {
        case "PROJPLANCOPYREVIEWKEY":
            if (value is int)
            {
              if (((int)value) != _planCopyReviewBaseData.PROJPLANCOPYREVIEWKEY )
              {
                _planCopyReviewBaseData.SetDirty("PROJPLANCOPYREVIEWKEY");
                IsValid = false;
                IsLoaded = false;
                _planCopyReviewBaseData.PROJPLANCOPYREVIEWKEY = (int)value;
                NotifyParent();
                InternalOnPropertyChanged("PROJPLANCOPYREVIEWKEY", _planCopyReviewBaseData.PROJPLANCOPYREVIEWKEY);
              }
                if(IsEmptyValue(value))
                {
                  _planCopyReviewBaseData.SetNull("PROJPLANCOPYREVIEWKEY");
                }
                else
                {
                  _planCopyReviewBaseData.SetNotNull("PROJPLANCOPYREVIEWKEY");
                }
             }
             else
             {
               result = new Result(28011, ResultSeverity.ERROR, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
             }
        break;
        case "PROJPLANCOPYKEY":
            if (CanAutoLoad(name))
            {
                LoadByKey();
            }
            if (value is int)
            {
              if (((int)value) != _planCopyReviewBaseData.PROJPLANCOPYKEY )
              {
                _planCopyReviewBaseData.SetDirty("PROJPLANCOPYKEY");
                _planCopyReviewBaseData.PROJPLANCOPYKEY = (int)value;
                InternalOnPropertyChanged("PROJPLANCOPYKEY", _planCopyReviewBaseData.PROJPLANCOPYKEY);
              }
                if(IsEmptyValue(value))
                {
                  _planCopyReviewBaseData.SetNull("PROJPLANCOPYKEY");
                }
                else
                {
                  _planCopyReviewBaseData.SetNotNull("PROJPLANCOPYKEY");
                }
             }
             else
             {
               result = new Result(28011, ResultSeverity.ERROR, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
             }
        break;
        case "APPROJREVIEWKEY":
            if (CanAutoLoad(name))
            {
                LoadByKey();
            }
            if (value is int)
            {
              if (((int)value) != _planCopyReviewBaseData.APPROJREVIEWKEY )
              {
                _planCopyReviewBaseData.SetDirty("APPROJREVIEWKEY");
                _planCopyReviewBaseData.APPROJREVIEWKEY = (int)value;
                InternalOnPropertyChanged("APPROJREVIEWKEY", _planCopyReviewBaseData.APPROJREVIEWKEY);
              }
                if(IsEmptyValue(value))
                {
                  _planCopyReviewBaseData.SetNull("APPROJREVIEWKEY");
                }
                else
                {
                  _planCopyReviewBaseData.SetNotNull("APPROJREVIEWKEY");
                }
             }
             else
             {
               result = new Result(28011, ResultSeverity.ERROR, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
             }
        break;
        case "ADDBY":
            if (CanAutoLoad(name))
            {
                LoadByKey();
            }
            if (value is string)
            {
              if (((string)value) != _planCopyReviewBaseData.ADDBY )
              {
                _planCopyReviewBaseData.SetDirty("ADDBY");
                _planCopyReviewBaseData.ADDBY = (string)value;
                InternalOnPropertyChanged("ADDBY", _planCopyReviewBaseData.ADDBY);
              }
                if(IsEmptyValue(value))
                {
                  _planCopyReviewBaseData.SetNull("ADDBY");
                }
                else
                {
                  _planCopyReviewBaseData.SetNotNull("ADDBY");
                }
             }
             else
             {
               result = new Result(28011, ResultSeverity.ERROR, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
             }
        break;
        case "ADDDTTM":
            if (CanAutoLoad(name))
            {
                LoadByKey();
            }
            if (value is DateTime)
            {
              if (((DateTime)value) != _planCopyReviewBaseData.ADDDTTM )
              {
                _planCopyReviewBaseData.SetDirty("ADDDTTM");
                _planCopyReviewBaseData.ADDDTTM = (DateTime)value;
                InternalOnPropertyChanged("ADDDTTM", _planCopyReviewBaseData.ADDDTTM);
              }
                if(IsEmptyValue(value))
                {
                  _planCopyReviewBaseData.SetNull("ADDDTTM");
                }
                else
                {
                  _planCopyReviewBaseData.SetNotNull("ADDDTTM");
                }
             }
             else
             {
               result = new Result(28011, ResultSeverity.ERROR, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString(value) }));
             }
        break;
        case "MODBY":
            if (CanAutoLoad(name))
            {
                LoadByKey();
            }
            if (value is string)
            {
              if (((string)value) != _planCopyReviewBaseData.MODBY )
              {
                _planCopyReviewBaseData.SetDirty("MODBY");
                _planCopyReviewBaseData.MODBY = (string)value;
                InternalOnPropertyChanged("MODBY", _planCopyReviewBaseData.MODBY);
              }
                if(IsEmptyValue(value))
                {
                  _planCopyReviewBaseData.SetNull("MODBY");
                }
                else
                {
                  _planCopyReviewBaseData.SetNotNull("MODBY");
                }
             }
             else
             {
               result = new Result(28011, ResultSeverity.ERROR, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
             }
        break;
        case "MODDTTM":
            if (CanAutoLoad(name))
            {
                LoadByKey();
            }
            if (value is DateTime)
            {
              if (((DateTime)value) != _planCopyReviewBaseData.MODDTTM )
              {
                _planCopyReviewBaseData.SetDirty("MODDTTM");
                _planCopyReviewBaseData.MODDTTM = (DateTime)value;
                InternalOnPropertyChanged("MODDTTM", _planCopyReviewBaseData.MODDTTM);
              }
                if(IsEmptyValue(value))
                {
                  _planCopyReviewBaseData.SetNull("MODDTTM");
                }
                else
                {
                  _planCopyReviewBaseData.SetNotNull("MODDTTM");
                }
             }
             else
             {
               result = new Result(28011, ResultSeverity.ERROR, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString(value) }));
             }
        break;
        default:
             result = base.SetDataValue(name, value);
             break;
      }
      return result;
    }
    /// <summary>
    /// Overrides the <see cref="Component.SetDefaultValues"/> methods to set all columns in the underlying data store to their default values.<br />
    /// <br />
    /// The columns and their default values are, as follows:<br />
    /// <br />
    /// ADDBY=""<br />
    /// ADDDTTM=DateTime.MinValue<br />
    /// APPROJREVIEWKEY=0<br />
    /// MODBY=""<br />
    /// MODDTTM=DateTime.MinValue<br />
    /// PROJPLANCOPYKEY=0<br />
    /// PROJPLANCOPYREVIEWKEY=0<br />
    /// </summary>
    public override void SetDefaultValues ()
    {
        _planCopyReviewBaseData.ADDBY = NullDefault.StringDefault;
        _planCopyReviewBaseData.ADDDTTM = NullDefault.DateTimeDefault;
        _planCopyReviewBaseData.APPROJREVIEWKEY = NullDefault.IntDefault;
        _planCopyReviewBaseData.MODBY = NullDefault.StringDefault;
        _planCopyReviewBaseData.MODDTTM = NullDefault.DateTimeDefault;
        _planCopyReviewBaseData.PROJPLANCOPYKEY = NullDefault.IntDefault;
        _planCopyReviewBaseData.PROJPLANCOPYREVIEWKEY = NullDefault.IntDefault;
      base.SetDefaultValues();
    }

    #region Thread-safety members

    static private object m_SchemaTableSync = new object();

    #endregion

    /// <summary>
    /// This class holds the underlying data for the <see cref="PlanCopyReview"/> business object.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Contoso Generator Rev 8.4.0.0","8.4.0.0")]
    public class PlanCopyReviewBaseData : ComponentData<PlanCopyReviewBaseData>
    {
      /// <summary>
      /// This variable exposes the underlying database value for the <c>PlanCopyReview.AddedBy</c> property.
      /// </summary>
      /// <remarks>
      /// <code>public string AddedBy</code><br />
      /// Contains the identifier of the user that added this record to the table<br />
      /// This is <c>String</c> (length: 30), not null, has no default value and the C#/.NET string data type takes precedence over the database's data type.
      /// </remarks>
      public string ADDBY;
      /// <summary>
      /// This variable exposes the underlying database value for the <c>PlanCopyReview.AddedDateTime</c> property.
      /// </summary>
      /// <remarks>
      /// <code>public DateTime AddedDateTime</code><br />
      /// AddedDateTime - Contains the date and time this data row was added<br />
      /// This is <c>DateTime</c>, not null, defaults to <code>GETDATE()</code> and the C#/.NET DateTime data type takes precedence over the database's data type.
      /// </remarks>
      public DateTime ADDDTTM;
      /// <summary>
      /// This variable exposes the underlying database value for the <c>PlanCopyReview.Review</c> property.
      /// </summary>
      /// <remarks>
      /// This is <c>Int32</c> <i>foreign key</i>, not null, defaults to <code>1</code> and the C#/.NET int data type takes precedence over the database's data type.<br />
      /// </remarks>
      public int APPROJREVIEWKEY;
      /// <summary>
      /// This variable exposes the underlying database value for the <c>PlanCopyReview.LastModifiedBy</c> property.
      /// </summary>
      /// <remarks>
      /// <code>public string LastModifiedBy</code><br />
      /// Contains the identifier of the user that last modified this record in the table.<br />
      /// This is <c>String</c> (length: 30), not null, has no default value and the C#/.NET string data type takes precedence over the database's data type.
      /// </remarks>
      public string MODBY;
      /// <summary>
      /// This variable exposes the underlying database value for the <c>PlanCopyReview.LastModifiedDateTime</c> property.
      /// </summary>
      /// <remarks>
      /// <code>public DateTime LastModifiedDateTime</code><br />
      /// LastModifiedDateTime - Contains the date and time this data row was last modified.<br />
      /// This is <c>DateTime</c>, not null and the C#/.NET DateTime data type takes precedence over the database's data type.
      /// </remarks>
      public DateTime MODDTTM;
      /// <summary>
      /// This variable exposes the underlying database value for the <c>PlanCopyReview.PlanCopy</c> property.
      /// </summary>
      /// <remarks>
      /// PlanCopyKey - Contains the primary key identifier value for <c>PROJPLANCOPY</c> records.<br />
      /// This is <c>Int32</c> <i>foreign key</i>, not null, defaults to <code>1</code> and the C#/.NET int data type takes precedence over the database's data type.
      /// </remarks>
      public int PROJPLANCOPYKEY;
      /// <summary>
      /// This variable exposes the underlying database value for the <c>PlanCopyReview.PlanCopyReviewKey</c> property.
      /// </summary>
      /// <remarks>
      /// <code>public int PlanCopyReviewKey</code><br />
      /// PlanCopyReviewKey - Contains the primary key identifier value for <c>PROJPLANCOPYREVIEW</c> records.<br />
      /// This is <c>Int32</c>, <b>primary key</b>, not null, has no default value and the C#/.NET int data type takes precedence over the database's data type.<br />
      /// This column maps onto the <c>PROJPLANCOPYREVIEW.PROJPLANCOPYREVIEWKEY</c> column.
      /// </remarks>
      public int PROJPLANCOPYREVIEWKEY;

      /// <summary>
      /// The default constructor for <c>PlanCopyReviewData</c> that assigns default values to each column in the data store.
      /// </summary>
      public PlanCopyReviewBaseData() : base(7)
      {
      }

    /// <summary>
    /// Returns the index of the element for this name, or -1 if none exists.
    /// </summary>
    /// <param name="name">The name of the data to locate. Case is not significant</param>
    /// <returns>An <c>Int32</c> that specifies the index of the desired element, or -1 if no such element exists.</returns>
    public override int GetColumnIndex(string name)
    {
      int rValue = -1;

      switch (name.ToUpper())
      {
        case "ADDBY" :
          rValue = 0;
          break;
        case "ADDDTTM" :
          rValue = 1;
          break;
        case "APPROJREVIEWKEY" :
          rValue = 2;
          break;
        case "MODBY" :
          rValue = 3;
          break;
        case "MODDTTM" :
          rValue = 4;
          break;
        case "PROJPLANCOPYKEY" :
          rValue = 5;
          break;
        case "PROJPLANCOPYREVIEWKEY" :
          rValue = 6;
          break;
        default:
          break;
      }
      return rValue;
    }

    /// <summary>
    /// Copy the data store in the foreign object to this data store.
    /// </summary>
    /// <param name="from">The data store to copy from.</param>
    /// <param name="to">The data store to copy to.</param>
    protected override void Copy(PlanCopyReviewBaseData from, PlanCopyReviewBaseData to)
    {
      to.ADDBY = from.ADDBY;
      to.ADDDTTM = from.ADDDTTM;
      to.APPROJREVIEWKEY = from.APPROJREVIEWKEY;
      to.MODBY = from.MODBY;
      to.MODDTTM = from.MODDTTM;
      to.PROJPLANCOPYKEY = from.PROJPLANCOPYKEY;
      to.PROJPLANCOPYREVIEWKEY = from.PROJPLANCOPYREVIEWKEY;
    }
  }
}
}
