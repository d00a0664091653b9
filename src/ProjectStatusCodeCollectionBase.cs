using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.CDR.Project
{
    /// <summary>
    /// ProjectStatusCodeCollectionBase
    /// </summary>
    [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class ProjectStatusCodeCollectionBase : ComponentCodeCollection, 
        IProjectStatusCodeCollectionBase, 
        IXmlSerializable
    {
        private ProjectStatusCodeBase.ProjectStatusCodeBaseData _projectStatusCodeBaseData 
                    = new ProjectStatusCodeBase.ProjectStatusCodeBaseData();

        
        public ProjectStatusCodeCollectionBase()
            : base()
        {
          m_sTableName = "PROJSTATUSCODE";
          this.KeyColumns.Add(new DBRef(m_sTableName, "CODE"));

          this.SetDefaultValues();
        }   

        public ProjectStatusCodeCollectionBase(SerializationInfo info, StreamingContext context)
            : base(info,context)
        {
          m_sTableName = "PROJSTATUSCODE";
          this.KeyColumns.Add(new DBRef(m_sTableName, "CODE"));

          this.SetDefaultValues();
        }
    

        protected override string ChildMoniker
        {
            get
            {
                return typeof(ProjectStatusCode).ToString();
            }
        }


        /// <summary>
        /// Welririx.CDR.Project.ProjectStatusCodeCollection.AccessItem
        /// </summary>
        public virtual System.Int32 AccessItem
        {
            get
            {
                if (this.CanAutoLoad("ACCESSID"))
                {
                    this.LoadByKey();
                }
            
                return _projectStatusCodeBaseData.ACCESSID;
            }

            set
            {
                if (this.CanAutoLoad("ACCESSID"))
                {
                    this.LoadByKey();
                }
            
                bool isChanged = false;
                    if (_projectStatusCodeBaseData.ACCESSID != value)
                    {
                        _projectStatusCodeBaseData.SetDirty("ACCESSID");
                        isChanged = true;
                    }
                if (Component.IsEmptyValue(value))
                {
                    _projectStatusCodeBaseData.SetNull("ACCESSID");
                    _projectStatusCodeBaseData.ACCESSID = NullDefault.IntDefault;
                }
                else
                {
                    _projectStatusCodeBaseData.SetNotNull("ACCESSID");
                    _projectStatusCodeBaseData.ACCESSID = value;
                }
            
                if (isChanged)
                {
                    InternalOnPropertyChanged("ACCESSID", _projectStatusCodeBaseData.ACCESSID);
                }
            }
        }

        /// <summary>
        /// Welririx.CDR.Project.ProjectStatusCodeCollection.Code
        /// </summary>
        public virtual System.String Code
        {
            get
            {
                return _projectStatusCodeBaseData.CODE;
            }

            set
            {
            
                bool isChanged = false;
                bool isChangedKeys = false;
                    if (_projectStatusCodeBaseData.CODE != value)
                    {
                        _projectStatusCodeBaseData.SetDirty("CODE");
                        isChangedKeys = true;
                        IsValid = false;
                        IsLoaded = false;

                        isChanged = true;
                    }
                if (Component.IsEmptyValue(value))
                {
                    _projectStatusCodeBaseData.SetNull("CODE");
                    _projectStatusCodeBaseData.CODE = NullDefault.StringDefault;
                }
                else
                {
                    _projectStatusCodeBaseData.SetNotNull("CODE");
                    _projectStatusCodeBaseData.CODE = value;
                }
            
                if (isChanged)
                {
                    this.NotifyParent();
                }
                if (isChangedKeys)
                {
                    InternalOnPropertyChanged("CODE", _projectStatusCodeBaseData.CODE);
                }
            }
        }

        public override String SystemLicense
        {
            get
            {
                return "CDR Project";
            }
        }


        /// <summary>
        /// Gets or sets datastore
        /// </summary>
        [Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Unrestricted)]
        public override IComponentData UnderlyingDataStore
        {
            get
            {
                return _projectStatusCodeBaseData;
            }
        }


        public override object GetDataValue(string name)
        {
            Object data = null;
            switch (name.ToUpper())
            {
            case "ACCESSID": 
                if (this.CanAutoLoad(name))
                {
                    this.LoadByKey();
                }
            
                data = _projectStatusCodeBaseData.ACCESSID;
            
            break; 
            case "CODE": 
            
                data = _projectStatusCodeBaseData.CODE; 
            break; 

              default:
              { 
                  data = base.GetDataValue(name);
                  break;
               }
            }

            return data;
        }

        /// <summary>
        /// Gets the schema table.
        /// </summary>
        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            return ProjectStatusCodeBase.GetSchemaTable(out oTable);            
        }            

        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            oTable = null;
            return ProjectStatusCodeBase.GetSchemaTable(out oTable);
        }


        public override Result SetDataValue(string name, object value)
        {
            Result result = Result.Success;

            switch (name.ToUpper())
            {
            case "ACCESSID": 
                if (this.CanAutoLoad(name))
                {
                    this.LoadByKey();
                }
            
                if (!(value == null || value is int))
                {
                    result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));        
                    break;
                }
			{
                if (value is int)
                {
                    if ((int) value != _projectStatusCodeBaseData.ACCESSID)
                    {
                        _projectStatusCodeBaseData.SetDirty("ACCESSID");
                        _projectStatusCodeBaseData.ACCESSID = (int) value;
                        InternalOnPropertyChanged("ACCESSID", _projectStatusCodeBaseData.ACCESSID);
                    }
                }
                if (Component.IsEmptyValue(value))
                {
                    _projectStatusCodeBaseData.SetNull("ACCESSID");
                }
                else
                {   
                    _projectStatusCodeBaseData.SetNotNull("ACCESSID");
                }
            
			}
            break;
            case "CODE": 
            
                if (!(value == null || value is string))
                {
                    result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));        
                    break;
                }
			{
                if (value is string)
                {
                    if ((string) value != _projectStatusCodeBaseData.CODE)
                    {
                        _projectStatusCodeBaseData.SetDirty("CODE");

                        IsValid = false;
                        IsLoaded = false;

                        _projectStatusCodeBaseData.CODE = (string) value;
                        this.NotifyParent();

                        InternalOnPropertyChanged("CODE", _projectStatusCodeBaseData.CODE);
                    }
                }
                if (Component.IsEmptyValue(value))
                {
                    _projectStatusCodeBaseData.SetNull("CODE");
                }
                else
                {   
                    _projectStatusCodeBaseData.SetNotNull("CODE");
                }
            
			}
            break;

            default:
            {
                result = base.SetDataValue(name, value);
                break;
            }
            }

            return result;
        }


        /// <summary>
        /// Sets default values of the component
        /// </summary>
        public override void SetDefaultValues()
        {
        
            _projectStatusCodeBaseData.ACCESSID = NullDefault.IntDefault;
            _projectStatusCodeBaseData.ADDBY = NullDefault.StringDefault;
            _projectStatusCodeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _projectStatusCodeBaseData.CODE = NullDefault.StringDefault;
            _projectStatusCodeBaseData.DESCRIPT = NullDefault.StringDefault;
            _projectStatusCodeBaseData.EFFDATE = NullDefault.DateTimeDefault;
            _projectStatusCodeBaseData.EXPDATE = NullDefault.DateTimeDefault;
            _projectStatusCodeBaseData.MODBY = NullDefault.StringDefault;
            _projectStatusCodeBaseData.MODDTTM = NullDefault.DateTimeDefault;
            _projectStatusCodeBaseData.SYSTEMLICENSE = NullDefault.StringDefault;

            base.SetDefaultValues();
        }

        
    }
}
