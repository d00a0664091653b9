using System;
using System.Runtime.Serialization;

using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Attributes;
using Welririx.Core;

namespace Welririx.CDR.Project
{
    /// <summary>
    /// Business component: ApplicationTypeCategoryBase.
    /// </summary>
    /// <remarks>
    /// This component represents the PROJAPPLTYPECAT table, which belongs to the CDR.Project product family and is identified by the common ID ApplicationTypeCategory.
    /// </remarks>
    [System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public abstract class ApplicationTypeCategoryBase : Component, IApplicationTypeCategoryBase, IStateManager
    {
        #region constructors
       
        /// <summary>
        /// Initializes a new instance of the ApplicationTypeCategoryBase class.
        /// </summary>
        public ApplicationTypeCategoryBase() : base()
        {
            // Set up the table name
            m_sTableName = "PROJAPPLTYPECAT";
            KeyColumns.Add(new DBRef(m_sTableName, "PROJAPPLTYPECATKEY"));
            IDColumns.Add(new DBRef(m_sTableName, "CATNAME"));
            IDColumns.Add(new DBRef(m_sTableName, "PARENT"));
     
            // Set the default values 
            SetDefaultValues();
        }
        
        /// <summary>
        /// Initializes a new instance of the ApplicationTypeCategoryBase class.
        /// </summary>
        /// <param name="info">The object that wants to deserialize the state.</param>
        /// <param name="context">Streaming context object.</param>
        public ApplicationTypeCategoryBase(SerializationInfo info, StreamingContext context) : base (info, context)
        {
            // Set up the table name
            m_sTableName = "PROJAPPLTYPECAT";
            KeyColumns.Add(new DBRef(m_sTableName, "PROJAPPLTYPECATKEY"));
            IDColumns.Add(new DBRef(m_sTableName, "CATNAME"));
            IDColumns.Add(new DBRef(m_sTableName, "PARENT"));
     
            // Set the default values 
            SetDefaultValues();
        }
        #endregion constructors
        #region properties
	
		#region PK
        /// <summary>
        /// Read/Write property ApplicationTypeCategoryKey.
        /// </summary>
        public virtual System.Int32 ApplicationTypeCategoryKey 
        {
            get 
            { 
                return _applicationTypeCategoryBaseData.PROJAPPLTYPECATKEY; 
            }
            set 
            {
                //Make changes only if the property has a different value.
                bool bParentNotify = false;
                bool bIsDirtyFlagged = false;
                if (_applicationTypeCategoryBaseData.PROJAPPLTYPECATKEY != value)
                {
                    _applicationTypeCategoryBaseData.SetDirty("PROJAPPLTYPECATKEY");
                    bIsDirtyFlagged = true;
                          
                    IsValid = false;
                    IsLoaded = false;
                    bParentNotify = true;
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
                if (bParentNotify) 
                	NotifyParent();
			
                if (bIsDirtyFlagged) 
                	InternalOnPropertyChanged("PROJAPPLTYPECATKEY", _applicationTypeCategoryBaseData.PROJAPPLTYPECATKEY);
            }
        }
		#endregion PK
		
        /// <summary>
        /// Read/Write property CategoryName.
        /// </summary>
        public virtual System.String CategoryName 
        {
            get 
            { 
                if (CanAutoLoad("CATNAME")) LoadByKey();
                return _applicationTypeCategoryBaseData.CATNAME; 
            }
            set 
            {
                if (CanAutoLoad("CATNAME")) LoadByKey();
                //Make changes only if the property has a different value.
                bool bIsDirtyFlagged = false;
                if (_applicationTypeCategoryBaseData.CATNAME != value)
                {
                    _applicationTypeCategoryBaseData.SetDirty("CATNAME");
                    bIsDirtyFlagged = true;
                          
                    IsValid = false;                                 
					if ( IsEmptyValue( value ) )
					{						
						ApplicationTypeCategoryKey = NullDefault.IntDefault; // PK-dependant
					}
                }
                if (IsEmptyValue(value))
                {
                    _applicationTypeCategoryBaseData.SetNull("CATNAME");
                    _applicationTypeCategoryBaseData.CATNAME = NullDefault.StringDefault;
                }
                else
                {
                    _applicationTypeCategoryBaseData.SetNotNull("CATNAME");
                    _applicationTypeCategoryBaseData.CATNAME = value;
                }
                if (bIsDirtyFlagged) 
                	InternalOnPropertyChanged("CATNAME", _applicationTypeCategoryBaseData.CATNAME);
            }
        }
	
		#region childCollectionData
        /// <summary>
        /// Read/Write property ParentCategory.
        /// </summary>
        public virtual IApplicationTypeCategory ParentCategory 
        {
            get 
            {
     		    if (CanAutoLoad("PARENT")) LoadByKey();
		        Result oResult = null;
        IComponent oChild = null;
        if (_applicationTypeCategoryBaseData.PARENT == NullDefault.IntDefault)
        {			
            // Default value has to be set here.
            _applicationTypeCategoryBaseData.PARENT = 1;
			_applicationTypeCategoryBaseData.SetNotNull("PARENT");
		}
        oResult = GetChild("Welririx.CDR.Project.ApplicationTypeCategory", "ParentCategory", ref oChild, true);        
        if (oResult[0].Code == 30)
        {
			((IApplicationTypeCategoryBase)oChild).ApplicationTypeCategoryKey = _applicationTypeCategoryBaseData.PARENT;
		} else if (oChild != null)
        {
            _applicationTypeCategoryBaseData.PARENT = ((IApplicationTypeCategoryBase)oChild).ApplicationTypeCategoryKey;
			InternalOnPropertyChanged("PARENT", _applicationTypeCategoryBaseData.PARENT);
        }
        return (IApplicationTypeCategory)oChild;
		       
            }
            set 
            {
                if (CanAutoLoad("PARENT")) LoadByKey();
			    bool bIsDirtyFlagged = false;
			    //Make changes only if the property has a different value.
				if ((value == null && _applicationTypeCategoryBaseData.PARENT != NullDefault.IntDefault) ||
				    (value != null && _applicationTypeCategoryBaseData.PARENT != value.ApplicationTypeCategoryKey))
				{	
					_applicationTypeCategoryBaseData.SetDirty("PARENT");
			        bIsDirtyFlagged = true;
		          
			        IsValid = false;		
					if ( IsEmptyValue( value ) )
					{						
						ApplicationTypeCategoryKey = NullDefault.IntDefault; // PK-dependant
					}
			    }			
                if (value == null || value.ApplicationTypeCategoryKey == 0)
                {
                    RemoveChild("Welririx.CDR.Project.ApplicationTypeCategory", "ParentCategory");
					_applicationTypeCategoryBaseData.PARENT = 1;
                }
                else
                {
                    SetChild("Welririx.CDR.Project.ApplicationTypeCategory", "ParentCategory", (IComponent)value);
                    _applicationTypeCategoryBaseData.PARENT = value.ApplicationTypeCategoryKey;
                }			
                    _applicationTypeCategoryBaseData.SetNotNull("PARENT");
			
                if (bIsDirtyFlagged) 
                	InternalOnPropertyChanged("PARENT", _applicationTypeCategoryBaseData.PARENT);

            }
        }
		#endregion childCollectionData
        #endregion properties

        #region overridden business properties
        /// <summary>
        /// Read Only Property: SystemLicense
        /// </summary>
        public override string SystemLicense
        {
            get 
            { 
                return "CDR Project"; 
            }
        }
        #endregion overridden business properties

        #region overloaded component functions
        /// <summary>
        /// Read Only Property: Return Underlying Data Store
        /// </summary>
        [ClientVisibility(ClientVisibility.VisibilityLevel.FIELD)]
        public override IComponentData UnderlyingDataStore
        {
            get
            {
                return _applicationTypeCategoryBaseData;
            }
        }

	    /// <summary>
        /// Checks to see if all required fields have been set
        /// </summary>
        protected override Result CheckAllRequired()
        {
            Result theResult = Result.Success;
            Result checkResults = Result.Success;

            theResult = base.CheckAllRequired();

            if ((IsNull("PROJAPPLTYPECATKEY") && (ComponentStatus != Welririx.Core.Data.ComponentProcessStatus.UPDATE))) theResult = theResult.Add(new Result(3594002, ResultSeverity.CRITICAL_LEVEL, LoadLocalString("Component_ErrorRequired", "ApplicationTypeCategoryKey", "ApplicationTypeCategory")));
            if (IsNull("CATNAME")) theResult = theResult.Add(new Result(3594000, ResultSeverity.CRITICAL_LEVEL, LoadLocalString("Component_ErrorRequired", "CategoryName", "ApplicationTypeCategory")));

            return theResult;
        }
        /// <summary>
        /// Function to check children in database.
        /// </summary>
        protected override Result CheckChildrenInDatabase()
        {
            Result oResult = Result.Success;
            Result RC = Result.Success;
            oResult = base.CheckChildrenInDatabase();
            //If the subordinate object has been set
            if (ParentCategory != null)
            {
                RC = ((IComponent)ParentCategory).CheckInDatabase();
                if (!RC.IsSuccess)
                {
					oResult = oResult.Add(new Result(3594001, ResultSeverity.CRITICAL_LEVEL, LoadLocalString("Component_ErrorInvalidRecord", "ParentCategory")));
					oResult = oResult.Add(RC);
				}
				else if (IsDirty("PARENT") && !((IComponent)ParentCategory).IsEffective && ((IReadOnlyComponent)ParentCategory).IsLoaded)
				{
					oResult = oResult.Add(new Result(2029, ResultSeverity.CRITICAL_LEVEL, LoadLocalString("Component_ErrorNotEffective", "ParentCategory")));
				}
				else
				{ 
					// 10.0.0.0 - reset dependency on the child
					ParentCategory = ParentCategory; 
				}
			}
			return oResult;
        }
        #endregion overloaded component functions

        /// <summary>
        /// Generic function to get the value of a data element.
        /// </summary>
        public override object GetDataValue(string name)
        {
            object oReturnValue = null;
            switch(name.ToUpper())
            {
                case "ADDBY":
                        if(CanAutoLoad(name)) LoadByKey();
                        oReturnValue = _applicationTypeCategoryBaseData.ADDBY;
                        break; 
                case "ADDDTTM":
                        if(CanAutoLoad(name)) LoadByKey();
                        oReturnValue = _applicationTypeCategoryBaseData.ADDDTTM;
                        break; 
                case "CATNAME":
                        if(CanAutoLoad(name)) LoadByKey();
                        oReturnValue = _applicationTypeCategoryBaseData.CATNAME;
                        break; 
                case "MODBY":
                        if(CanAutoLoad(name)) LoadByKey();
                        oReturnValue = _applicationTypeCategoryBaseData.MODBY;
                        break; 
                case "MODDTTM":
                        if(CanAutoLoad(name)) LoadByKey();
                        oReturnValue = _applicationTypeCategoryBaseData.MODDTTM;
                        break; 
                case "PARENT":
                        if(CanAutoLoad(name)) LoadByKey();
                        oReturnValue = _applicationTypeCategoryBaseData.PARENT;
                        break; 
                case "PROJAPPLTYPECATKEY":
                        oReturnValue = _applicationTypeCategoryBaseData.PROJAPPLTYPECATKEY;
                    break;
                default:
					oReturnValue = base.GetDataValue(name);
                    break;
            }
            return oReturnValue;
        }

        /// <summary>
        /// Static function to add Business Relationships to rgRelationships (A RelationPool).
        /// </summary>
        /// <remarks>
        /// Used to 'register' Cross-Database Relationships between Business Objects. Normally 
        /// this is only the Business Relationship's Business Objects ('Two-Leg' relationship),
        /// but this function does support the 'Next Leg' in a 'Three-Leg' Business Relationship.
        /// During a Business Object upgrade, any new Relationships need to be added (A Schema
        /// Relationship Cannot be added unless the underlying Business Object holds a reference
        /// to the Relationship) using this method.
        /// </remarks>
        public static Result GetFKRelationships(ref RelationPool oFKRelationships)
        {
	        Result oResult = Result.Success;
			if ( ! oFKRelationships.ContainsKey("FK_PROJAPPLTYPECAT_PARENT1") )
			{
			    CRelation oRelation = new CRelation();
			    oRelation.Name = "FK_PROJAPPLTYPECAT_PARENT";
			    oRelation.FromProdFamAndTable = "CDR.Project.PROJAPPLTYPECAT";
			    oRelation.FromKey = "PARENT";
			    oRelation.ToProdFamAndTable = "CDR.Project.PROJAPPLTYPECAT";
			    oRelation.ToKey = "PROJAPPLTYPECATKEY";
			    oRelation.CommonID = "ApplicationTypeCategory_Parent";
			
			    oFKRelationships.Add("FK_PROJAPPLTYPECAT_PARENT1", oRelation);
			
			}
            return oResult;
        }

        /// <summary>
        /// Static function to get the SchemaTable that represents the underlying database object.
        /// </summary>
        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            Result r = Result.Success;
            if (m_SchemaTable == null)
            {
                lock (m_SchemaTableSync)
                {
                    if (m_SchemaTable == null)
                    { // Fix created to ensure thread-safety
                    /*-- Start of Schema --*/
                    oTable = new SchemaTable();
                    oTable.Name = "PROJAPPLTYPECAT";
                    oTable.Owner = "CDR_Project";
                    oTable.CommonID = "ApplicationTypeCategory";
                    oTable.ProductFamily = "CDR.Project";
                    oTable.HasNullRec = true;
                    oTable.Moniker = "Welririx.CDR.Project.ApplicationTypeCategory";
                    oTable.TableType = TableType.I_TABLE;
                    SchemaColumn oSC;
                    oSC = new SchemaColumn();
                    oSC.Name = "ADDBY";
                    oSC.CommonID = "AddedBy";
					oSC.DataType = "V";
                    oSC.ParentObject = oTable;
                    oSC.Length = 30;
                    oSC.UseSearchOrder = 0;
                    oSC.ShowSearchOrder = 0;
                    oSC.DefaultValue = "";
		            oSC.HasCheckConstraint = false;
                    oTable.Columns.Add("ADDBY", oSC);

                    oSC = new SchemaColumn();
                    oSC.Name = "ADDDTTM";
                    oSC.CommonID = "AddedDateTime";
					oSC.DataType = "T";
                    oSC.ParentObject = oTable;
                    oSC.Length = 0;
                    oSC.UseSearchOrder = 0;
                    oSC.ShowSearchOrder = 0;
                    oSC.DefaultValue = "GETDATE()";
		            oSC.HasCheckConstraint = false;
                    oTable.Columns.Add("ADDDTTM", oSC);

                    oSC = new SchemaColumn();
                    oSC.Name = "PROJAPPLTYPECATKEY";
                    oSC.CommonID = "ApplicationTypeCategoryKey";
					oSC.DataType = "I";
                    oSC.ParentObject = oTable;
                    oSC.Length = 0;
                    oSC.UseSearchOrder = 0;
                    oSC.ShowSearchOrder = 0;
					oSC.DefaultValue = "";
		            oSC.HasCheckConstraint = false;
                    oSC.Key = "PRIMARY";
                    oSC.RefTable = "ZEQ_PROJAPPLTYPECAT";				
                    oTable.PrimaryKeyColl.Add("PROJAPPLTYPECATKEY");
                    oTable.Columns.Add("PROJAPPLTYPECATKEY", oSC);

                    oSC = new SchemaColumn();
                    oSC.Name = "CATNAME";
                    oSC.CommonID = "CategoryName";
					oSC.DataType = "V";
                    oSC.ParentObject = oTable;
                    oSC.Length = 30;
                    oSC.UseSearchOrder = 0;
                    oSC.ShowSearchOrder = 0;
                    oSC.DefaultValue = "";
		            oSC.HasCheckConstraint = false;
                    oSC.Key = "UNIQUE";
                    oTable.UniqueConstraintColl.Add("CategoryName");
                    oTable.Columns.Add("CATNAME", oSC);

                    oSC = new SchemaColumn();
                    oSC.Name = "MODBY";
                    oSC.CommonID = "LastModifiedBy";
					oSC.DataType = "V";
                    oSC.ParentObject = oTable;
                    oSC.Length = 30;
                    oSC.UseSearchOrder = 0;
                    oSC.ShowSearchOrder = 0;
                    oSC.DefaultValue = "";
		            oSC.HasCheckConstraint = false;
                    oTable.Columns.Add("MODBY", oSC);

                    oSC = new SchemaColumn();
                    oSC.Name = "MODDTTM";
                    oSC.CommonID = "LastModifiedDateTime";
					oSC.DataType = "T";
                    oSC.ParentObject = oTable;
                    oSC.Length = 0;
                    oSC.UseSearchOrder = 0;
                    oSC.ShowSearchOrder = 0;
                    oSC.DefaultValue = "";
		            oSC.HasCheckConstraint = false;
                    oTable.Columns.Add("MODDTTM", oSC);

                    oSC = new SchemaColumn();
                    oSC.Name = "PARENT";
                    oSC.CommonID = "ParentCategory";
					oSC.DataType = "I";
                    oSC.ParentObject = oTable;
                    oSC.Length = 0;
                    oSC.UseSearchOrder = 0;
                    oSC.ShowSearchOrder = 0;
					oSC.DefaultValue = "1";
		            oSC.HasCheckConstraint = false;
                    oSC.FKey = "CDR.Project.PROJAPPLTYPECAT";
                    oSC.FKeyAsCommonID = "CDR.Project.ApplicationTypeCategory";
                    oSC.FKeyColName = "PROJAPPLTYPECATKEY";
                    oSC.Key = "UNIQUE";
                    oTable.UniqueConstraintColl.Add("ParentCategory");
                    oTable.Columns.Add("PARENT", oSC);
                    /*-- End of Schema --*/
                    m_SchemaTable = oTable;
                    }
                }
            }
            oTable = m_SchemaTable;
            return r;
        }

        /// <summary>
        /// Static function to retrieve the table name of a related collection based on the common ID passed.
        /// </summary>
        /// <param name="sFKCommonID">Foreign key - either its CommonID, or "FullFamilyName.CommonID".</param>
        /// <returns>Table name of the related collection</returns>
        public static string GetTableNameOfChildCollection(string sFKCommonID)
        {
            switch (sFKCommonID)
            {

                default: 
                    return null;
            }
        }
        
        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            Result r = Result.Success;
            oTable = null;

			r = GetSchemaTable(out oTable);
			
			if (r.IsSuccess)
			{
				r = AppendParentClassColumnsToSchema(ref oTable);
			}
            return r;
        }
        /// <summary>
        /// Generic function to set the value of a data element.
        /// </summary>
        public override Result SetDataValue(string name, object value)
        {
            Result oResult = Result.Success;
            switch(name.ToUpper())
            {
                case "ADDBY":
                        if(CanAutoLoad(name)) LoadByKey();
		        if(value is string)
		        {
                        if (((System.String)value) != _applicationTypeCategoryBaseData.ADDBY)
                        {
                                _applicationTypeCategoryBaseData.SetDirty("ADDBY");
                                _applicationTypeCategoryBaseData.ADDBY = (System.String)value;
                                InternalOnPropertyChanged("ADDBY", _applicationTypeCategoryBaseData.ADDBY);
                        }
                        if (IsEmptyValue(value))
                        {
                                _applicationTypeCategoryBaseData.SetNull("ADDBY");
                        } else
                        {
                                _applicationTypeCategoryBaseData.SetNotNull("ADDBY");
                        }
		        } else
		        {
					oResult = new Result(28011, ResultSeverity.ERROR_LEVEL, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)) );
		        }
                        break; 
                case "ADDDTTM":
                        if(CanAutoLoad(name)) LoadByKey();
		        if(value is System.DateTime)
		        {
                        if (((System.DateTime)value) != _applicationTypeCategoryBaseData.ADDDTTM)
                        {
                                _applicationTypeCategoryBaseData.SetDirty("ADDDTTM");
                                _applicationTypeCategoryBaseData.ADDDTTM = (System.DateTime)value;
                                InternalOnPropertyChanged("ADDDTTM", _applicationTypeCategoryBaseData.ADDDTTM);
                        }
                        if (IsEmptyValue(value))
                        {
                                _applicationTypeCategoryBaseData.SetNull("ADDDTTM");
                        } else
                        {
                                _applicationTypeCategoryBaseData.SetNotNull("ADDDTTM");
                        }
		        } else
		        {
					oResult = new Result(28011, ResultSeverity.ERROR_LEVEL, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)) );
		        }
                        break; 
                case "CATNAME":
                        if(CanAutoLoad(name)) LoadByKey();
		        if(value is string)
		        {
                        if (((System.String)value) != _applicationTypeCategoryBaseData.CATNAME)
                        {
                                _applicationTypeCategoryBaseData.SetDirty("CATNAME");
                                IsValid = false;
                                _applicationTypeCategoryBaseData.CATNAME = (System.String)value;
                                InternalOnPropertyChanged("CATNAME", _applicationTypeCategoryBaseData.CATNAME);
								//Any change to a key column makes the component invalid i.e. CDR sequence	
								if ( IsEmptyValue( value ) )
								{ 
									 SetDataValue("PROJAPPLTYPECATKEY", NullDefault.IntDefault); // PK-dependant							
                        		}
                        }
                        if (IsEmptyValue(value))
                        {
                                _applicationTypeCategoryBaseData.SetNull("CATNAME");
                        } else
                        {
                                _applicationTypeCategoryBaseData.SetNotNull("CATNAME");
                        }
		        } else
		        {
					oResult = new Result(28011, ResultSeverity.ERROR_LEVEL, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)) );
		        }
                        break; 
                case "MODBY":
                        if(CanAutoLoad(name)) LoadByKey();
		        if(value is string)
		        {
                        if (((System.String)value) != _applicationTypeCategoryBaseData.MODBY)
                        {
                                _applicationTypeCategoryBaseData.SetDirty("MODBY");
                                _applicationTypeCategoryBaseData.MODBY = (System.String)value;
                                InternalOnPropertyChanged("MODBY", _applicationTypeCategoryBaseData.MODBY);
                        }
                        if (IsEmptyValue(value))
                        {
                                _applicationTypeCategoryBaseData.SetNull("MODBY");
                        } else
                        {
                                _applicationTypeCategoryBaseData.SetNotNull("MODBY");
                        }
		        } else
		        {
					oResult = new Result(28011, ResultSeverity.ERROR_LEVEL, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)) );
		        }
                        break; 
                case "MODDTTM":
                        if(CanAutoLoad(name)) LoadByKey();
		        if(value is System.DateTime)
		        {
                        if (((System.DateTime)value) != _applicationTypeCategoryBaseData.MODDTTM)
                        {
                                _applicationTypeCategoryBaseData.SetDirty("MODDTTM");
                                _applicationTypeCategoryBaseData.MODDTTM = (System.DateTime)value;
                                InternalOnPropertyChanged("MODDTTM", _applicationTypeCategoryBaseData.MODDTTM);
                        }
                        if (IsEmptyValue(value))
                        {
                                _applicationTypeCategoryBaseData.SetNull("MODDTTM");
                        } else
                        {
                                _applicationTypeCategoryBaseData.SetNotNull("MODDTTM");
                        }
		        } else
		        {
					oResult = new Result(28011, ResultSeverity.ERROR_LEVEL, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)) );
		        }
                        break; 
                case "PARENT":
                        if(CanAutoLoad(name)) LoadByKey();
		        if(value is System.Int32)
		        {
                        if (((System.Int32)value) != _applicationTypeCategoryBaseData.PARENT)
                        {
                                _applicationTypeCategoryBaseData.SetDirty("PARENT");
                                IsValid = false;
                                _applicationTypeCategoryBaseData.PARENT = (System.Int32)value;
                                InternalOnPropertyChanged("PARENT", _applicationTypeCategoryBaseData.PARENT);
								//Any change to a key column makes the component invalid i.e. CDR sequence	
								if ( IsEmptyValue( value ) )
								{ 
									 SetDataValue("PROJAPPLTYPECATKEY", NullDefault.IntDefault); // PK-dependant							
                        		}
                        }
                        if (IsEmptyValue(value))
                        {
                                _applicationTypeCategoryBaseData.SetNull("PARENT");
                        } else
                        {
                                _applicationTypeCategoryBaseData.SetNotNull("PARENT");
                        }
		        } else
		        {
					oResult = new Result(28011, ResultSeverity.ERROR_LEVEL, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)) );
		        }
                        break; 
                case "PROJAPPLTYPECATKEY":
		        if(value is System.Int32)
		        {
                        if (((System.Int32)value) != _applicationTypeCategoryBaseData.PROJAPPLTYPECATKEY)
                        {
                                _applicationTypeCategoryBaseData.SetDirty("PROJAPPLTYPECATKEY");
                                IsValid = false;
                                IsLoaded = false;
                                _applicationTypeCategoryBaseData.PROJAPPLTYPECATKEY = (System.Int32)value;
                                NotifyParent();
                                InternalOnPropertyChanged("PROJAPPLTYPECATKEY", _applicationTypeCategoryBaseData.PROJAPPLTYPECATKEY);
                        }
                        if (IsEmptyValue(value))
                        {
                                _applicationTypeCategoryBaseData.SetNull("PROJAPPLTYPECATKEY");
                        } else
                        {
                                _applicationTypeCategoryBaseData.SetNotNull("PROJAPPLTYPECATKEY");
                        }
		        } else
		        {
					oResult = new Result(28011, ResultSeverity.ERROR_LEVEL, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)) );
		        }
                    break;
                default:
					oResult = base.SetDataValue(name, value);                    
                    break;
            }
            return oResult;
        }
        /// <summary>
        /// Function to initialize properties to their defaults
        /// </summary>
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

        #region Private Declarations

        private ApplicationTypeCategoryBaseData _applicationTypeCategoryBaseData = new ApplicationTypeCategoryBaseData();
        protected static SchemaTable m_SchemaTable = null;
        private static object m_SchemaTableSync = new object(); // Sync object for thread safety in GetSchemaTable()
        /// <summary>
        /// Data structure holding all data for this Business Component
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
        public class ApplicationTypeCategoryBaseData : ComponentData<ApplicationTypeCategoryBaseData>
        {
            public System.String ADDBY;            
            public System.DateTime ADDDTTM;            
            public System.String CATNAME;            
            public System.String MODBY;            
            public System.DateTime MODDTTM;            
            public System.Int32 PARENT;            
			
            public System.Int32 PROJAPPLTYPECATKEY;



            public ApplicationTypeCategoryBaseData() : base(7) {}


            public override int GetColumnIndex(string name)
            {
                int index = -1;
                switch (name.ToUpper())
                {
                    case "ADDBY": index = 0; break;
                    case "ADDDTTM": index = 1; break;
                    case "CATNAME": index = 2; break;
                    case "MODBY": index = 3; break;
                    case "MODDTTM": index = 4; break;
                    case "PARENT": index = 5; break;
                    case "PROJAPPLTYPECATKEY": index = 6; break;
                }
                return index;
            }
            protected override void Copy(ApplicationTypeCategoryBaseData from, ApplicationTypeCategoryBaseData to)
            {
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.CATNAME = from.CATNAME;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
                to.PARENT = from.PARENT;
                to.PROJAPPLTYPECATKEY = from.PROJAPPLTYPECATKEY;
            }
        }
        #endregion Private Declarations
    }
}
