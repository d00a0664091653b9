namespace Welririx.CDR.Project {
    #region Using Directives

    using System;
    using Welririx.Core;
    using Welririx.Core.Business;
    using Welririx.Core.Data;
    
    

    #endregion

    /// <summary>
    /// The generated superclass for the <see cref="Welririx.CDR.Project.ProjectBuildingApplicationCollection"></see> class.
    /// Provides a strongly-typed collection of <see cref="ProjectBuildingApplication"></see> objects.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public class ProjectBuildingApplicationCollectionBase : LinkComponentCollection, IProjectBuildingApplicationCollectionBase {
        #region Member Variables

        private ProjectBuildingApplicationBase.ProjectBuildingApplicationBaseData _projectBuildingApplicationBaseData = new ProjectBuildingApplicationBase.ProjectBuildingApplicationBaseData(); 

        #endregion

        #region Constructors

        public ProjectBuildingApplicationCollectionBase() : base() {
            m_sTableName = "PROJBLDGAPPL";
			
            this.KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName,"APPROJBLDGAPPLKEY"));
        
			this.IDColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "APBLDGKEY"));
		
			this.IDColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "APPROJKEY"));
		
			this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("APBLDGKEY","APBLDGKEY","BLDGAPPL"));
		
			this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("APPROJKEY","APPROJKEY","PROJAPPL"));
		

            SetDefaultValues();
        }

        public ProjectBuildingApplicationCollectionBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {
            m_sTableName = "PROJBLDGAPPL";
			
            this.KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "APPROJBLDGAPPLKEY"));
        
			this.IDColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "APBLDGKEY"));
		
			this.IDColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "APPROJKEY"));
		
			this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("APBLDGKEY","APBLDGKEY","BLDGAPPL"));
		
			this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("APPROJKEY","APPROJKEY","PROJAPPL"));
		

            SetDefaultValues();
        }

        #endregion

        #region Public Properties

        protected override string ChildMoniker {
            get {
                return "Welririx.CDR.Project.ProjectBuildingApplication";
            }
        }

        public virtual int BuildingApplication {
            set {
                if(CanAutoLoad("APBLDGKEY")) {
                    LoadByKey();
                }
                bool bModified = false;
                
                if(_projectBuildingApplicationBaseData.APBLDGKEY != value) {
                    _projectBuildingApplicationBaseData.SetDirty("APBLDGKEY"); 
                    bModified = true;
                    IsValid = false;
                    if (Component.IsEmptyValue(value)) {
                         ProjectBuildingApplicationKey = NullDefault.IntDefault;
                    }
                }
                if (Component.IsEmptyValue(value)) {
                    _projectBuildingApplicationBaseData.SetNull("APBLDGKEY");
                    _projectBuildingApplicationBaseData.APBLDGKEY = NullDefault.IntDefault;
                } else {
                    _projectBuildingApplicationBaseData.SetNotNull("APBLDGKEY");
                    _projectBuildingApplicationBaseData.APBLDGKEY = value;
                }
                if(bModified) {
                    InternalOnPropertyChanged("APBLDGKEY", _projectBuildingApplicationBaseData.APBLDGKEY);
                }
            }
            get {
                if(CanAutoLoad("APBLDGKEY")) {
                    LoadByKey();
                }
                return _projectBuildingApplicationBaseData.APBLDGKEY;
            }
        }

        public virtual int ProjectApplication {
            set {
                if(CanAutoLoad("APPROJKEY")) {
                    LoadByKey();
                }
                bool bModified = false;
                
                if(_projectBuildingApplicationBaseData.APPROJKEY != value) {
                    _projectBuildingApplicationBaseData.SetDirty("APPROJKEY"); 
                    bModified = true;
                    IsValid = false;
                    if (Component.IsEmptyValue(value)) {
                         ProjectBuildingApplicationKey = NullDefault.IntDefault;
                    }
                }
                if (Component.IsEmptyValue(value)) {
                    _projectBuildingApplicationBaseData.SetNull("APPROJKEY");
                    _projectBuildingApplicationBaseData.APPROJKEY = NullDefault.IntDefault;
                } else {
                    _projectBuildingApplicationBaseData.SetNotNull("APPROJKEY");
                    _projectBuildingApplicationBaseData.APPROJKEY = value;
                }
                if(bModified) {
                    InternalOnPropertyChanged("APPROJKEY", _projectBuildingApplicationBaseData.APPROJKEY);
                }
            }
            get {
                if(CanAutoLoad("APPROJKEY")) {
                    LoadByKey();
                }
                return _projectBuildingApplicationBaseData.APPROJKEY;
            }
        }

        public virtual int ProjectBuildingApplicationKey {
            set {
                bool bModified = false;
                bool bModifiedAndTriggerValidation = false;
                
                if(_projectBuildingApplicationBaseData.APPROJBLDGAPPLKEY != value) {
                    _projectBuildingApplicationBaseData.SetDirty("APPROJBLDGAPPLKEY"); 
                    bModifiedAndTriggerValidation = true;
                    IsValid = false;
                    IsLoaded = false;
                    bModified = true;
                }
                if (Component.IsEmptyValue(value)) {
                    _projectBuildingApplicationBaseData.SetNull("APPROJBLDGAPPLKEY");
                    _projectBuildingApplicationBaseData.APPROJBLDGAPPLKEY = NullDefault.IntDefault;
                } else {
                    _projectBuildingApplicationBaseData.SetNotNull("APPROJBLDGAPPLKEY");
                    _projectBuildingApplicationBaseData.APPROJBLDGAPPLKEY = value;
                }
                if(bModified) {
                    NotifyParent();
                }
                if(bModifiedAndTriggerValidation) { 
                    InternalOnPropertyChanged("APPROJBLDGAPPLKEY", _projectBuildingApplicationBaseData.APPROJBLDGAPPLKEY);
                }
            }
            get {
                return _projectBuildingApplicationBaseData.APPROJBLDGAPPLKEY;
            }
        }

        public override string SystemLicense {
            get {
                return "CDR|CDR Project";
            }
        }
        
        [Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.ClientData)]
        public override IComponentData UnderlyingDataStore {
            get {
                return _projectBuildingApplicationBaseData;
            }
        }
        #endregion

        #region Public Methods
        public override object GetDataValue(string name) {
            object oRet = null;
            switch(name.ToUpper()) {
					case "APBLDGKEY":
							if(CanAutoLoad(name)) {
								LoadByKey();
							}
							oRet = _projectBuildingApplicationBaseData.APBLDGKEY;
							break;
				
					case "APPROJKEY":
							if(CanAutoLoad(name)) {
								LoadByKey();
							}
							oRet = _projectBuildingApplicationBaseData.APPROJKEY;
							break;
				
					
					case "APPROJBLDGAPPLKEY":
							oRet = _projectBuildingApplicationBaseData.APPROJBLDGAPPLKEY;
							break;
                        default:
                            oRet = base.GetDataValue(name);
                            break;
            }
            return oRet;
        }
		public static Result GetSchemaTable(out SchemaTable oTable) {
			return ProjectBuildingApplicationBase.GetSchemaTable(out oTable);
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable) {
			 oTable = null;
			 return ProjectBuildingApplicationBase.GetSchemaTable(out oTable);
		}


		public override Result SetDataValue(string name, object value) {
			Result oRet = Result.Success; 
			switch(name.ToUpper()) {
			case "APBLDGKEY":
				if(CanAutoLoad(name)) {
					LoadByKey();
				}
				if (value is Int32) { 
					if((int)value != _projectBuildingApplicationBaseData.APBLDGKEY) {
						_projectBuildingApplicationBaseData.SetDirty("APBLDGKEY");
						IsValid = false;
						_projectBuildingApplicationBaseData.APBLDGKEY = ((int)value); 
						InternalOnPropertyChanged("APBLDGKEY", _projectBuildingApplicationBaseData.APBLDGKEY);
						if (Component.IsEmptyValue(value)) {
							SetDataValue("APPROJBLDGAPPLKEY", NullDefault.IntDefault);
						}
					}
					if (Component.IsEmptyValue(value)) {
						_projectBuildingApplicationBaseData.SetNull("APBLDGKEY");
					} else {
						_projectBuildingApplicationBaseData.SetNotNull("APBLDGKEY");
					}
				} else {
					oRet = new Result(28011, ResultSeverity.MajorError, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
				}
				break;
			case "APPROJKEY":
				if(CanAutoLoad(name)) {
					LoadByKey();
				}
				if (value is Int32) { 
					if((int)value != _projectBuildingApplicationBaseData.APPROJKEY) {
						_projectBuildingApplicationBaseData.SetDirty("APPROJKEY");
						IsValid = false;
						_projectBuildingApplicationBaseData.APPROJKEY = ((int)value); 
						InternalOnPropertyChanged("APPROJKEY", _projectBuildingApplicationBaseData.APPROJKEY);
						if (Component.IsEmptyValue(value)) {
							SetDataValue("APPROJBLDGAPPLKEY", NullDefault.IntDefault);
						}
					}
					if (Component.IsEmptyValue(value)) {
						_projectBuildingApplicationBaseData.SetNull("APPROJKEY");
					} else {
						_projectBuildingApplicationBaseData.SetNotNull("APPROJKEY");
					}
				} else {
					oRet = new Result(28011, ResultSeverity.MajorError, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
				}
				break;
			
			case "APPROJBLDGAPPLKEY":
				if (value is Int32) { 
					if((int)value != _projectBuildingApplicationBaseData.APPROJBLDGAPPLKEY) {
						_projectBuildingApplicationBaseData.SetDirty("APPROJBLDGAPPLKEY");
						IsValid = false;
						IsLoaded = false;
						_projectBuildingApplicationBaseData.APPROJBLDGAPPLKEY = ((int)value); 
						NotifyParent();
						InternalOnPropertyChanged("APPROJBLDGAPPLKEY", _projectBuildingApplicationBaseData.APPROJBLDGAPPLKEY);
					}
					if (Component.IsEmptyValue(value)) {
						_projectBuildingApplicationBaseData.SetNull("APPROJBLDGAPPLKEY");
					} else {
						_projectBuildingApplicationBaseData.SetNotNull("APPROJBLDGAPPLKEY");
					}
				} else {
					oRet = new Result(28011, ResultSeverity.MajorError, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
				}
				break;
                default:
                    oRet = base.SetDataValue(name, value);
                    break;
			}
			return oRet;
		}

		
        /// <summary>
		/// This method sets default values for all columns into the ProjectBuildingApplicationBaseData instance variable.
		/// It is intended for use only from within the constructor when the instance variable has just been initialized to ensure that everything is properly pristine on construction.
		/// </summary>
		public override void SetDefaultValues() {
                        _projectBuildingApplicationBaseData.ADDBY = NullDefault.StringDefault;
                        _projectBuildingApplicationBaseData.ADDDTTM = NullDefault.DateTimeDefault;
                        _projectBuildingApplicationBaseData.APBLDGKEY = NullDefault.IntDefault;
                        _projectBuildingApplicationBaseData.APPROJBLDGAPPLKEY = NullDefault.IntDefault;
                        _projectBuildingApplicationBaseData.APPROJKEY = NullDefault.IntDefault;
                        _projectBuildingApplicationBaseData.COMMENTS = NullDefault.StringDefault;
                        _projectBuildingApplicationBaseData.MODBY = NullDefault.StringDefault;
                        _projectBuildingApplicationBaseData.MODDTTM = NullDefault.DateTimeDefault;
                base.SetDefaultValues();
		}
        #endregion
    }
}
