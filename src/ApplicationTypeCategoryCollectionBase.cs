using System;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
    /// <summary>
    /// The ApplicationTypeCategoryCollectionBase class is a collection class for ApplicationTypeCategory.
    /// </summary>
	 [System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0","8.4.0.0")]
    public class ApplicationTypeCategoryCollectionBase: ComponentCollection, IApplicationTypeCategoryCollectionBase 
    {
    
        private ApplicationTypeCategoryBase.ApplicationTypeCategoryBaseData _applicationTypeCategoryBaseData  = new ApplicationTypeCategoryBase.ApplicationTypeCategoryBaseData();

        public ApplicationTypeCategoryCollectionBase() 
        {
            m_sTableName = "PROJAPPLTYPECAT";
            KeyColumns.Add( new DBRef(m_sTableName, "PROJAPPLTYPECATKEY") );
            IDColumns.Add( new DBRef( m_sTableName, "CATNAME" ));
            IDColumns.Add( new DBRef( m_sTableName, "PARENT" ));
            SetDefaultValues();
        }

        public ApplicationTypeCategoryCollectionBase( System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base( info, context )
        {
            m_sTableName = "PROJAPPLTYPECAT";
            KeyColumns.Add( new DBRef(m_sTableName, "PROJAPPLTYPECATKEY") );
            IDColumns.Add( new DBRef( m_sTableName, "CATNAME" ));
            IDColumns.Add( new DBRef( m_sTableName, "PARENT" ));
            SetDefaultValues();
        }


        protected override string ChildMoniker
        {
            get {return "Welririx.CDR.Project.ApplicationTypeCategory";}
        }

        /// <summary>
        /// ApplicationTypeCategoryKey: The ApplicationTypeCategoryKey property maps to the 'PROJAPPLTYPECATKEY' column in the database.
        /// </summary>
        public virtual int ApplicationTypeCategoryKey 
        {
            get
            { 
                return _applicationTypeCategoryBaseData.PROJAPPLTYPECATKEY;
            }
            set 
            {
                bool changed = false;
                bool calledInternalProprietyChanged = false;

                if(_applicationTypeCategoryBaseData.PROJAPPLTYPECATKEY != value)
                {
                    _applicationTypeCategoryBaseData.SetDirty("PROJAPPLTYPECATKEY");
                    calledInternalProprietyChanged = true;
                    IsValid = false;
                    IsLoaded = false;
                    changed = true;
                }

                if (IsEmptyValue(value))
                {
                    _applicationTypeCategoryBaseData.SetNull("PROJAPPLTYPECATKEY");
                    _applicationTypeCategoryBaseData.PROJAPPLTYPECATKEY = NullDefault.IntDefault;
                }
                else 
                {
                    _applicationTypeCategoryBaseData.SetNotNull("PROJAPPLTYPECATKEY");
                    _applicationTypeCategoryBaseData.PROJAPPLTYPECATKEY = value;
                }

                if(changed)
                {
                    NotifyParent();
                }

                if (calledInternalProprietyChanged)
                {
                    InternalOnPropertyChanged("PROJAPPLTYPECATKEY", _applicationTypeCategoryBaseData.PROJAPPLTYPECATKEY);
                }
            }
        }

        /// <summary>
        /// ParentCategory: The ParentCategory property maps to the 'PARENT' column in the database.
        /// </summary>
        public virtual int ParentCategory 
        {
            get
            { 
                if (CanAutoLoad("PARENT")) LoadByKey();
                return _applicationTypeCategoryBaseData.PARENT;
            }
            set 
            {
                if (CanAutoLoad("PARENT")) LoadByKey();

                bool calledInternalProprietyChanged = false;

                if(_applicationTypeCategoryBaseData.PARENT != value)
                {
                    _applicationTypeCategoryBaseData.SetDirty("PARENT");
                    calledInternalProprietyChanged = true;
                    IsValid = false;

                    // after parent changing, PROJAPPLTYPECAT key should be clared so that it can be reloaded base on of catname and parent.
                    if (IsEmptyValue(value))
                    {
                        this.ApplicationTypeCategoryKey = NullDefault.IntDefault;
                    }
                }

                if (IsEmptyValue(value))
                {
                    _applicationTypeCategoryBaseData.SetNull("PARENT");
                    _applicationTypeCategoryBaseData.PARENT = NullDefault.IntDefault;
                }
                else 
                {
                    _applicationTypeCategoryBaseData.SetNotNull("PARENT");
                    _applicationTypeCategoryBaseData.PARENT = value;
                }

                if (calledInternalProprietyChanged)
                {
                    InternalOnPropertyChanged("PARENT", _applicationTypeCategoryBaseData.PARENT);
                }
            }
        }

      
        /// <summary>
        /// The SystemLicense property returns the name of the license this component is associated with.
        /// </summary>
        public override string SystemLicense
        {
            get
            {
                return "CDR Project";
            }
        }

        [Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Public)]
        public override IComponentData UnderlyingDataStore
        {
            get	
            { 
                return _applicationTypeCategoryBaseData;
            }
        }

        public override object GetDataValue(string name)
        {
            object returnValue = null;
            switch(name.ToUpper())
            {
                case "PARENT":
                    if (CanAutoLoad(name))LoadByKey();
                    returnValue = _applicationTypeCategoryBaseData.PARENT;
                    break;
                case "PROJAPPLTYPECATKEY":
                    returnValue = _applicationTypeCategoryBaseData.PROJAPPLTYPECATKEY;
                    break;
                default:
                    returnValue = base.GetDataValue(name);
                    break;
            };
            return returnValue;
        }

    
        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            return ApplicationTypeCategoryBase.GetSchemaTable(out oTable);
        }

        protected override Result GetTheSchemaTable( out SchemaTable oTable)
        {
            oTable = null;
            return ApplicationTypeCategoryBase.GetSchemaTable(out oTable);
        }
    

        public override Result SetDataValue(string name, object value)
        {
            Result result = Result.Success;
            switch(name.ToUpper())
            {
                case "PARENT":
                    if (CanAutoLoad(name))LoadByKey();
                    if (value is int) 
                    {
                        if (((int)value) != _applicationTypeCategoryBaseData.PARENT) 
                        {
                            _applicationTypeCategoryBaseData.SetDirty("PARENT");
                            IsValid = false;
                            _applicationTypeCategoryBaseData.PARENT = (int)value;
                            InternalOnPropertyChanged("PARENT",_applicationTypeCategoryBaseData.PARENT);
                            // after parent changing, PROJAPPLTYPECAT key should be clared so that it can be reloaded base on of catname and parent.
                            if (IsEmptyValue(value))
                            {
                                SetDataValue("PROJAPPLTYPECATKEY",NullDefault.IntDefault);
                            }
                        }

                        if (IsEmptyValue(value))
                        {
                            _applicationTypeCategoryBaseData.SetNull("PARENT");
                        }
                        else 
                        {
                            _applicationTypeCategoryBaseData.SetNotNull("PARENT");
                        }
                    }
                    else 
                    {
                        result = new Result( ErrorCodes.ERR_HCM_INVALIDVALUE, ResultSeverity.SeverityError, LoadLocalString(ResourceMessage.COMPONENT_ERRORINVALIDVALUE, name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                case "PROJAPPLTYPECATKEY":
                    if (value is int) 
                    {
                        if (((int)value) != _applicationTypeCategoryBaseData.PROJAPPLTYPECATKEY) 
                        {
                            _applicationTypeCategoryBaseData.SetDirty("PROJAPPLTYPECATKEY");
                            IsValid = false;
                            IsLoaded = false;
                            _applicationTypeCategoryBaseData.PROJAPPLTYPECATKEY = (int)value;
                            NotifyParent();
                            InternalOnPropertyChanged("PROJAPPLTYPECATKEY",_applicationTypeCategoryBaseData.PROJAPPLTYPECATKEY);
                        }

                        if (IsEmptyValue(value))
                        {
                            _applicationTypeCategoryBaseData.SetNull("PROJAPPLTYPECATKEY");
                        }
                        else 
                        {
                            _applicationTypeCategoryBaseData.SetNotNull("PROJAPPLTYPECATKEY");
                        }
                    }
                    else 
                    {
                        result = new Result( ErrorCodes.ERR_HCM_INVALIDVALUE, ResultSeverity.SeverityError, LoadLocalString(ResourceMessage.COMPONENT_ERRORINVALIDVALUE, name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                default:
                    result = base.SetDataValue(name, value);
                    break;
            }
            return result;

        }


        public override void SetDefaultValues()
        {
            _applicationTypeCategoryBaseData.ADDBY = NullDefault.StringDefault;
            _applicationTypeCategoryBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _applicationTypeCategoryBaseData.CATNAME = NullDefault.StringDefault;
            _applicationTypeCategoryBaseData.MODBY = NullDefault.StringDefault;
            _applicationTypeCategoryBaseData.MODDTTM = NullDefault.DateTimeDefault;
            _applicationTypeCategoryBaseData.PARENT = NullDefault.IntDefault;
            _applicationTypeCategoryBaseData.PROJAPPLTYPECATKEY = NullDefault.IntDefault;
            base.SetDefaultValues();
        }


    }
}
