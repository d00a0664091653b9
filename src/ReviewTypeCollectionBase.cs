using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Data;
using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	[System.CodeDom.Compiler.GeneratedCode("Northwind Systems - Northwind Civic Suite Rev 8.4.0.0", "8.4.0.0")]
	public class ReviewTypeCollectionBase : Welririx.Core.Business.ComponentCollection, IReviewTypeCollectionBase, IComponentCollection
	{

		#region ReviewTypeCollectionBase
        #region ClassAttributes
        private ReviewTypeBase.ReviewTypeBaseData _reviewTypeBaseData = new ReviewTypeBase.ReviewTypeBaseData();
        #endregion

        public ReviewTypeCollectionBase()
        {
          m_sTableName =  "PROJREVIEWTYPE";
          this.KeyColumns.Add(new DBRef(m_sTableName,"APPROJREVIEWTYPEKEY"));
          this.IDColumns.Add(new DBRef(m_sTableName,"APPROJDEFNKEY"));
          this.IDColumns.Add(new DBRef(m_sTableName,"REVIEWTYPE"));
          this.IDColumns.Add(new DBRef(m_sTableName,"DESCRIPT"));
          this.ParentLinkages.Add(new DBParentLinkage("APPROJPROCESSSTATEKEY","APPROJPROCESSSTATEKEY","PROJPROCESSSTATE"));
          this.ParentLinkages.Add(new DBParentLinkage("APPROJDEFNKEY","APPROJDEFNKEY","PROJAPPLTYPE"));
          SetDefaultValues();
        }
			/// <summary>
			/// Constructor used in Serialization
			/// </summary>
			public ReviewTypeCollectionBase(SerializationInfo info, StreamingContext context)
				: base(info, context)
			{
          m_sTableName =  "PROJREVIEWTYPE";
          this.KeyColumns.Add(new DBRef(m_sTableName,"APPROJREVIEWTYPEKEY"));
          this.IDColumns.Add(new DBRef(m_sTableName,"APPROJDEFNKEY"));
          this.IDColumns.Add(new DBRef(m_sTableName,"REVIEWTYPE"));
          this.IDColumns.Add(new DBRef(m_sTableName,"DESCRIPT"));
          this.ParentLinkages.Add(new DBParentLinkage("APPROJPROCESSSTATEKEY","APPROJPROCESSSTATEKEY","PROJPROCESSSTATE"));
          this.ParentLinkages.Add(new DBParentLinkage("APPROJDEFNKEY","APPROJDEFNKEY","PROJAPPLTYPE"));
          SetDefaultValues();
			}
	        #region Child Type Name
            protected override string ChildMoniker
            {
              get
              {
                return "Welririx.CDR.Project.ReviewType";
              }
            }
            #endregion
		#endregion
			#region Attributes
        public virtual int AddOnConditionFormula 
        {
          get
          {
            if (!CanAutoLoad("ADDCONDFRMLA"))
            {
            }
            else
            {
                LoadByKey();
              }
              return _reviewTypeBaseData.ADDCONDFRMLA;
          }
          set
          {
            if (!CanAutoLoad("ADDCONDFRMLA"))
            {
            }
            else
            {
                LoadByKey();
              }
                bool internalOnPropertyChangedFired = false;
                if (_reviewTypeBaseData.ADDCONDFRMLA != value)
                {
                    _reviewTypeBaseData.SetDirty("ADDCONDFRMLA");
                    internalOnPropertyChangedFired = true;
                }
                if (Welririx.Core.Business.Component.IsEmptyValue(value))
                {
                    _reviewTypeBaseData.SetNull("ADDCONDFRMLA");
				    _reviewTypeBaseData.ADDCONDFRMLA = NullDefault.IntDefault;
                }
                else
                {
                    _reviewTypeBaseData.SetNotNull("ADDCONDFRMLA");
				    _reviewTypeBaseData.ADDCONDFRMLA = value;
                }
                if (internalOnPropertyChangedFired)
                {
                    InternalOnPropertyChanged("ADDCONDFRMLA", _reviewTypeBaseData.ADDCONDFRMLA);
           }
          }
        }
        public virtual int AddOnProcessState 
        {
          get
          {
            if (!CanAutoLoad("APPROJPROCESSSTATEKEY"))
            {
            }
            else
            {
                LoadByKey();
              }
              return _reviewTypeBaseData.APPROJPROCESSSTATEKEY;
          }
          set
          {
            if (!CanAutoLoad("APPROJPROCESSSTATEKEY"))
            {
            }
            else
            {
                LoadByKey();
              }
                bool internalOnPropertyChangedFired = false;
                if (_reviewTypeBaseData.APPROJPROCESSSTATEKEY != value)
                {
                    _reviewTypeBaseData.SetDirty("APPROJPROCESSSTATEKEY");
                    internalOnPropertyChangedFired = true;
                }
                if (Welririx.Core.Business.Component.IsEmptyValue(value))
                {
                    _reviewTypeBaseData.SetNull("APPROJPROCESSSTATEKEY");
				    _reviewTypeBaseData.APPROJPROCESSSTATEKEY = NullDefault.IntDefault;
                }
                else
                {
                    _reviewTypeBaseData.SetNotNull("APPROJPROCESSSTATEKEY");
				    _reviewTypeBaseData.APPROJPROCESSSTATEKEY = value;
                }
                if (internalOnPropertyChangedFired)
                {
                    InternalOnPropertyChanged("APPROJPROCESSSTATEKEY", _reviewTypeBaseData.APPROJPROCESSSTATEKEY);
           }
          }
        }
        public virtual int ApplicationType 
        {
          get
          {
            if (!CanAutoLoad("APPROJDEFNKEY"))
            {
            }
            else
            {
                LoadByKey();
              }
              return _reviewTypeBaseData.APPROJDEFNKEY;
          }
          set
          {
            if (!CanAutoLoad("APPROJDEFNKEY"))
            {
            }
            else
            {
                LoadByKey();
              }
                bool internalOnPropertyChangedFired = false;
                if (_reviewTypeBaseData.APPROJDEFNKEY != value)
                {
                    _reviewTypeBaseData.SetDirty("APPROJDEFNKEY");
                    internalOnPropertyChangedFired = true;
                    // If the parent key is changed, we we may wind up with an invalid component
                    IsValid = false;
                    if (Welririx.Core.Business.Component.IsEmptyValue(value))
                    {
                        ReviewTypeKey = NullDefault.IntDefault;
                    }
                }
                if (Welririx.Core.Business.Component.IsEmptyValue(value))
                {
                    _reviewTypeBaseData.SetNull("APPROJDEFNKEY");
				    _reviewTypeBaseData.APPROJDEFNKEY = NullDefault.IntDefault;
                }
                else
                {
                    _reviewTypeBaseData.SetNotNull("APPROJDEFNKEY");
				    _reviewTypeBaseData.APPROJDEFNKEY = value;
                }
                if (internalOnPropertyChangedFired)
                {
                    InternalOnPropertyChanged("APPROJDEFNKEY", _reviewTypeBaseData.APPROJDEFNKEY);
           }
          }
        }
        public virtual int AssignmentGroupFormula 
        {
          get
          {
            if (!CanAutoLoad("ASSGNGRPFRMLA"))
            {
            }
            else
            {
                LoadByKey();
              }
              return _reviewTypeBaseData.ASSGNGRPFRMLA;
          }
          set
          {
            if (!CanAutoLoad("ASSGNGRPFRMLA"))
            {
            }
            else
            {
                LoadByKey();
              }
                bool internalOnPropertyChangedFired = false;
                if (_reviewTypeBaseData.ASSGNGRPFRMLA != value)
                {
                    _reviewTypeBaseData.SetDirty("ASSGNGRPFRMLA");
                    internalOnPropertyChangedFired = true;
                }
                if (Welririx.Core.Business.Component.IsEmptyValue(value))
                {
                    _reviewTypeBaseData.SetNull("ASSGNGRPFRMLA");
				    _reviewTypeBaseData.ASSGNGRPFRMLA = NullDefault.IntDefault;
                }
                else
                {
                    _reviewTypeBaseData.SetNotNull("ASSGNGRPFRMLA");
				    _reviewTypeBaseData.ASSGNGRPFRMLA = value;
                }
                if (internalOnPropertyChangedFired)
                {
                    InternalOnPropertyChanged("ASSGNGRPFRMLA", _reviewTypeBaseData.ASSGNGRPFRMLA);
           }
          }
        }
        public virtual string Department 
        {
          get
          {
            if (!CanAutoLoad("DEPT"))
            {
            }
            else
            {
                LoadByKey();
              }
              return _reviewTypeBaseData.DEPT;
          }
          set
          {
            if (!CanAutoLoad("DEPT"))
            {
            }
            else
            {
                LoadByKey();
              }
                bool internalOnPropertyChangedFired = false;
                if (_reviewTypeBaseData.DEPT != value)
                {
                    _reviewTypeBaseData.SetDirty("DEPT");
                    internalOnPropertyChangedFired = true;
                }
                if (Welririx.Core.Business.Component.IsEmptyValue(value))
                {
                    _reviewTypeBaseData.SetNull("DEPT");
				    _reviewTypeBaseData.DEPT = NullDefault.StringDefault;
                }
                else
                {
                    _reviewTypeBaseData.SetNotNull("DEPT");
				    _reviewTypeBaseData.DEPT = value;
                }
                if (internalOnPropertyChangedFired)
                {
                    InternalOnPropertyChanged("DEPT", _reviewTypeBaseData.DEPT);
           }
          }
        }
        public virtual int ReviewTypeKey 
        {
          get
          {
              return _reviewTypeBaseData.APPROJREVIEWTYPEKEY;
          }
          set
          {
                bool notifyParent = false;
                bool internalOnPropertyChangedFired = false;
                if (_reviewTypeBaseData.APPROJREVIEWTYPEKEY != value)
                {
                    _reviewTypeBaseData.SetDirty("APPROJREVIEWTYPEKEY");
                    internalOnPropertyChangedFired = true;
                    // If we're changing our key, we are no longer in sync with what the database has
                    IsValid = false;
                    IsLoaded = false;
                    notifyParent = true;
                }
                if (Welririx.Core.Business.Component.IsEmptyValue(value))
                {
                    _reviewTypeBaseData.SetNull("APPROJREVIEWTYPEKEY");
				    _reviewTypeBaseData.APPROJREVIEWTYPEKEY = NullDefault.IntDefault;
                }
                else
                {
                    _reviewTypeBaseData.SetNotNull("APPROJREVIEWTYPEKEY");
				    _reviewTypeBaseData.APPROJREVIEWTYPEKEY = value;
                }
                if (notifyParent)
                {
                    NotifyParent();
                }
                if (internalOnPropertyChangedFired)
                {
                    InternalOnPropertyChanged("APPROJREVIEWTYPEKEY", _reviewTypeBaseData.APPROJREVIEWTYPEKEY);
           }
          }
        }
			#endregion

        public override string SystemLicense
        {
            get { return "CDR Project"; }
        }

        /// <summary>
		/// A strongly typed accessor to the underlying data implentation of this ReviewType.
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _reviewTypeBaseData;
			}
		}
		#region Attribute Accessors/Mutators by string
	  public override object GetDataValue(string name)
	  {
	    object returnValue = null;
	    switch(name.ToUpper())
	    {
          case "ADDCONDFRMLA":
          { 
            if (!CanAutoLoad(name))
            {
            }
            else
            {
                LoadByKey();
              }
              returnValue = _reviewTypeBaseData.ADDCONDFRMLA;
            break;
          }
          case "APPROJDEFNKEY":
          { 
            if (!CanAutoLoad(name))
            {
            }
            else
            {
                LoadByKey();
              }
              returnValue = _reviewTypeBaseData.APPROJDEFNKEY;
            break;
          }
          case "APPROJPROCESSSTATEKEY":
          { 
            if (!CanAutoLoad(name))
            {
            }
            else
            {
                LoadByKey();
              }
              returnValue = _reviewTypeBaseData.APPROJPROCESSSTATEKEY;
            break;
          }
          case "APPROJREVIEWTYPEKEY":
          { 
              returnValue = _reviewTypeBaseData.APPROJREVIEWTYPEKEY;
            break;
          }
          case "ASSGNGRPFRMLA":
          { 
            if (!CanAutoLoad(name))
            {
            }
            else
            {
                LoadByKey();
              }
              returnValue = _reviewTypeBaseData.ASSGNGRPFRMLA;
            break;
          }
          case "DEPT":
          { 
            if (!CanAutoLoad(name))
            {
            }
            else
            {
                LoadByKey();
              }
              returnValue = _reviewTypeBaseData.DEPT;
            break;
          }
	      default:
	      {
	        returnValue = base.GetDataValue(name);
	        break;
	      }
      }
      return returnValue;
	  }

    public static Result GetSchemaTable(out SchemaTable oTable)
		{
      return ReviewTypeBase.GetSchemaTable(out oTable);
		}

    protected override Result GetTheSchemaTable(out SchemaTable oTable)
    {
      oTable = null;
      return ReviewTypeBase.GetSchemaTable(out oTable);
    }

	   public override Result SetDataValue(string name, object value)
    {
      Result result = Result.Success;
      switch(name.ToUpper())
      {
          case "ADDCONDFRMLA":
          {
            if (!CanAutoLoad(name))
            {
            }
            else
            {
                LoadByKey();
              }
              if(value is int)
              {
                if ((int)value != _reviewTypeBaseData.ADDCONDFRMLA)
                {
                  _reviewTypeBaseData.SetDirty("ADDCONDFRMLA");
                   _reviewTypeBaseData.ADDCONDFRMLA = (int)value;
                   InternalOnPropertyChanged("ADDCONDFRMLA", _reviewTypeBaseData.ADDCONDFRMLA);
                }
                if (Welririx.Core.Business.Component.IsEmptyValue(value))
                {
                  _reviewTypeBaseData.SetNull("ADDCONDFRMLA");
                }
                else
                {
                  _reviewTypeBaseData.SetNotNull("ADDCONDFRMLA");
                }
              }
              else
              {
                result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
              }
            break;
          }
          case "APPROJDEFNKEY":
          {
            if (!CanAutoLoad(name))
            {
            }
            else
            {
                LoadByKey();
              }
              if(value is int)
              {
                if ((int)value != _reviewTypeBaseData.APPROJDEFNKEY)
                {
                  _reviewTypeBaseData.SetDirty("APPROJDEFNKEY");
                  IsValid = false;                   _reviewTypeBaseData.APPROJDEFNKEY = (int)value;
                   InternalOnPropertyChanged("APPROJDEFNKEY", _reviewTypeBaseData.APPROJDEFNKEY);
                    if (Welririx.Core.Business.Component.IsEmptyValue(value))
                    {
                        // If the parent key is changed, we we may wind up with an invalid component
                        SetDataValue("APPROJREVIEWTYPEKEY", NullDefault.IntDefault);
                    }
                }
                if (Welririx.Core.Business.Component.IsEmptyValue(value))
                {
                  _reviewTypeBaseData.SetNull("APPROJDEFNKEY");
                }
                else
                {
                  _reviewTypeBaseData.SetNotNull("APPROJDEFNKEY");
                }
              }
              else
              {
                result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
              }
            break;
          }
          case "APPROJPROCESSSTATEKEY":
          {
            if (!CanAutoLoad(name))
            {
            }
            else
            {
                LoadByKey();
              }
              if(value is int)
              {
                if ((int)value != _reviewTypeBaseData.APPROJPROCESSSTATEKEY)
                {
                  _reviewTypeBaseData.SetDirty("APPROJPROCESSSTATEKEY");
                   _reviewTypeBaseData.APPROJPROCESSSTATEKEY = (int)value;
                   InternalOnPropertyChanged("APPROJPROCESSSTATEKEY", _reviewTypeBaseData.APPROJPROCESSSTATEKEY);
                }
                if (Welririx.Core.Business.Component.IsEmptyValue(value))
                {
                  _reviewTypeBaseData.SetNull("APPROJPROCESSSTATEKEY");
                }
                else
                {
                  _reviewTypeBaseData.SetNotNull("APPROJPROCESSSTATEKEY");
                }
              }
              else
              {
                result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
              }
            break;
          }
          case "APPROJREVIEWTYPEKEY":
          {
              if(value is int)
              {
                if ((int)value != _reviewTypeBaseData.APPROJREVIEWTYPEKEY)
                {
                  _reviewTypeBaseData.SetDirty("APPROJREVIEWTYPEKEY");
                  IsValid = false;
                  IsLoaded = false;                   _reviewTypeBaseData.APPROJREVIEWTYPEKEY = (int)value;
                 NotifyParent();
                   InternalOnPropertyChanged("APPROJREVIEWTYPEKEY", _reviewTypeBaseData.APPROJREVIEWTYPEKEY);
                }
                if (Welririx.Core.Business.Component.IsEmptyValue(value))
                {
                  _reviewTypeBaseData.SetNull("APPROJREVIEWTYPEKEY");
                }
                else
                {
                  _reviewTypeBaseData.SetNotNull("APPROJREVIEWTYPEKEY");
                }
              }
              else
              {
                result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
              }
            break;
          }
          case "ASSGNGRPFRMLA":
          {
            if (!CanAutoLoad(name))
            {
            }
            else
            {
                LoadByKey();
              }
              if(value is int)
              {
                if ((int)value != _reviewTypeBaseData.ASSGNGRPFRMLA)
                {
                  _reviewTypeBaseData.SetDirty("ASSGNGRPFRMLA");
                   _reviewTypeBaseData.ASSGNGRPFRMLA = (int)value;
                   InternalOnPropertyChanged("ASSGNGRPFRMLA", _reviewTypeBaseData.ASSGNGRPFRMLA);
                }
                if (Welririx.Core.Business.Component.IsEmptyValue(value))
                {
                  _reviewTypeBaseData.SetNull("ASSGNGRPFRMLA");
                }
                else
                {
                  _reviewTypeBaseData.SetNotNull("ASSGNGRPFRMLA");
                }
              }
              else
              {
                result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
              }
            break;
          }
          case "DEPT":
          {
            if (!CanAutoLoad(name))
            {
            }
            else
            {
                LoadByKey();
              }
              if(value is string)
              {
                if ((string)value != _reviewTypeBaseData.DEPT)
                {
                  _reviewTypeBaseData.SetDirty("DEPT");
                   _reviewTypeBaseData.DEPT = (string)value;
                   InternalOnPropertyChanged("DEPT", _reviewTypeBaseData.DEPT);
                }
                if (Welririx.Core.Business.Component.IsEmptyValue(value))
                {
                  _reviewTypeBaseData.SetNull("DEPT");
                }
                else
                {
                  _reviewTypeBaseData.SetNotNull("DEPT");
                }
              }
              else
              {
                result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
              }
            break;
          }
          default:
          {
            result = base.SetDataValue(name, value);
            break;
          }
      }
      return result;
    }
		#endregion


		#region Misc

    public override void SetDefaultValues()
    {
				_reviewTypeBaseData.ADDBY = NullDefault.StringDefault;
				_reviewTypeBaseData.ADDCONDFRMLA = NullDefault.IntDefault;
				_reviewTypeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
				_reviewTypeBaseData.APPROJDEFNKEY = NullDefault.IntDefault;
				_reviewTypeBaseData.APPROJPROCESSSTATEKEY = NullDefault.IntDefault;
				_reviewTypeBaseData.APPROJREVIEWTYPEKEY = NullDefault.IntDefault;
				_reviewTypeBaseData.ASSGNGRPFRMLA = NullDefault.IntDefault;
				_reviewTypeBaseData.COMMENTS = NullDefault.StringDefault;
				_reviewTypeBaseData.DEPT = NullDefault.StringDefault;
				_reviewTypeBaseData.DESCRIPT = NullDefault.StringDefault;
				_reviewTypeBaseData.DPDESC = NullDefault.StringDefault;
				_reviewTypeBaseData.EFFDATE = NullDefault.DateTimeDefault;
				_reviewTypeBaseData.EXPDATE = NullDefault.DateTimeDefault;
				_reviewTypeBaseData.INTERNALONLYFLAG = NullDefault.StringDefault;
				_reviewTypeBaseData.MODBY = NullDefault.StringDefault;
				_reviewTypeBaseData.MODDTTM = NullDefault.DateTimeDefault;
				_reviewTypeBaseData.PLANCOPYNO = NullDefault.IntDefault;
				_reviewTypeBaseData.REVIEWTYPE = NullDefault.StringDefault;
				_reviewTypeBaseData.SUSPDAYS = NullDefault.IntDefault;
				_reviewTypeBaseData.WORKDAY = NullDefault.StringDefault;
        base.SetDefaultValues();
    }
		#endregion
	}
}
