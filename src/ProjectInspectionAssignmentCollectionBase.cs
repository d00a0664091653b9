namespace Welririx.CDR.Project {
	using Welririx.Core;
	using Welririx.Core.Data;
	using Welririx.Core.Business;
	using System;
	using System.Runtime.Serialization;
	using System.CodeDom.Compiler;


	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class ProjectInspectionAssignmentCollectionBase : ComponentCollection, IProjectInspectionAssignmentCollectionBase {

		private ProjectInspectionAssignmentBase.ProjectInspectionAssignmentBaseData _projectInspectionAssignmentBaseData = new ProjectInspectionAssignmentBase.ProjectInspectionAssignmentBaseData();


		public ProjectInspectionAssignmentCollectionBase() {
			m_sTableName = "PROJINSPASSIGNMENT";
			KeyColumns.Add(new DBRef(m_sTableName,"ASSGNKEY"));
			IDColumns.Add(new DBRef(m_sTableName,"ASSGNAREA"));
			IDColumns.Add(new DBRef(m_sTableName,"ASSGNGROUP"));
			IDColumns.Add(new DBRef(m_sTableName,"INSPTYPEKEY"));
			IDColumns.Add(new DBRef(m_sTableName,"PROJTYPEKEY"));
			SetDefaultValues();
		}

		/// <summary>
		/// This is the deserialization constructor that must be explicitly implemented by every serializable class.
		/// </summary>
		public ProjectInspectionAssignmentCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context) {
			m_sTableName = "PROJINSPASSIGNMENT";
			KeyColumns.Add(new DBRef(m_sTableName,"ASSGNKEY"));
			IDColumns.Add(new DBRef(m_sTableName,"ASSGNAREA"));
			IDColumns.Add(new DBRef(m_sTableName,"ASSGNGROUP"));
			IDColumns.Add(new DBRef(m_sTableName,"INSPTYPEKEY"));
			IDColumns.Add(new DBRef(m_sTableName,"PROJTYPEKEY"));
			SetDefaultValues();
		}

		protected override string ChildMoniker {
			get {
                return "Welririx.CDR.Project.ProjectInspectionAssignment";
				}
			}

		public virtual int AssignmentGroup {
			get {
				// Load the object if autoload is set.
				if (CanAutoLoad("ASSGNGROUP")) {
						LoadByKey();
				}
				return _projectInspectionAssignmentBaseData.ASSGNGROUP;
			}
			set {
				// Load the object if autoload is set.
				if(CanAutoLoad("ASSGNGROUP")) {
					LoadByKey();
				}
				// Only set the value if it has been changed.
				bool changed = false;
				if (_projectInspectionAssignmentBaseData.ASSGNGROUP != value) {
					_projectInspectionAssignmentBaseData.SetDirty("ASSGNGROUP");
					changed = true;
					IsValid = false;
					if (IsEmptyValue(value)) {
						AssignmentKey = NullDefault.IntDefault;
					}
				}
				if (IsEmptyValue(value)) {
					_projectInspectionAssignmentBaseData.SetNull("ASSGNGROUP");
					_projectInspectionAssignmentBaseData.ASSGNGROUP = NullDefault.IntDefault;
				} else {
					_projectInspectionAssignmentBaseData.SetNotNull("ASSGNGROUP");
					_projectInspectionAssignmentBaseData.ASSGNGROUP = value;
				}

				if (changed) {
					InternalOnPropertyChanged("ASSGNGROUP", _projectInspectionAssignmentBaseData.ASSGNGROUP);
				}
			}
		}

		public virtual int AssignmentKey {
			get {
				return _projectInspectionAssignmentBaseData.ASSGNKEY;
			}
			set {
				// Only set the value if it has been changed.
				bool notifyparent = false;
				bool changed = false;
				if (_projectInspectionAssignmentBaseData.ASSGNKEY != value) {
					_projectInspectionAssignmentBaseData.SetDirty("ASSGNKEY");
					changed = true;
					IsValid = false;
					IsLoaded = false;
					notifyparent = true;
				}
				if (IsEmptyValue(value)) {
					_projectInspectionAssignmentBaseData.SetNull("ASSGNKEY");
					_projectInspectionAssignmentBaseData.ASSGNKEY = NullDefault.IntDefault;
				} else {
					_projectInspectionAssignmentBaseData.SetNotNull("ASSGNKEY");
					_projectInspectionAssignmentBaseData.ASSGNKEY = value;
				}

				if (notifyparent) {
					NotifyParent();
				}
				if (changed) {
					InternalOnPropertyChanged("ASSGNKEY", _projectInspectionAssignmentBaseData.ASSGNKEY);
				}
			}
		}

		public virtual int InspectionType {
			get {
				// Load the object if autoload is set.
				if (CanAutoLoad("INSPTYPEKEY")) {
						LoadByKey();
				}
				return _projectInspectionAssignmentBaseData.INSPTYPEKEY;
			}
			set {
				// Load the object if autoload is set.
				if(CanAutoLoad("INSPTYPEKEY")) {
					LoadByKey();
				}
				// Only set the value if it has been changed.
				bool changed = false;
				if (_projectInspectionAssignmentBaseData.INSPTYPEKEY != value) {
					_projectInspectionAssignmentBaseData.SetDirty("INSPTYPEKEY");
					changed = true;
					IsValid = false;
					if (IsEmptyValue(value)) {
						AssignmentKey = NullDefault.IntDefault;
					}
				}
				if (IsEmptyValue(value)) {
					_projectInspectionAssignmentBaseData.SetNull("INSPTYPEKEY");
					_projectInspectionAssignmentBaseData.INSPTYPEKEY = NullDefault.IntDefault;
				} else {
					_projectInspectionAssignmentBaseData.SetNotNull("INSPTYPEKEY");
					_projectInspectionAssignmentBaseData.INSPTYPEKEY = value;
				}

				if (changed) {
					InternalOnPropertyChanged("INSPTYPEKEY", _projectInspectionAssignmentBaseData.INSPTYPEKEY);
				}
			}
		}

		public virtual string Inspector {
			get {
				// Load the object if autoload is set.
				if (CanAutoLoad("INSPECTOR")) {
						LoadByKey();
				}
				return _projectInspectionAssignmentBaseData.INSPECTOR;
			}
			set {
				// Load the object if autoload is set.
				if(CanAutoLoad("INSPECTOR")) {
					LoadByKey();
				}
				// Only set the value if it has been changed.
				bool changed = false;
				if (_projectInspectionAssignmentBaseData.INSPECTOR != value) {
					_projectInspectionAssignmentBaseData.SetDirty("INSPECTOR");
					changed = true;
				}
				if (IsEmptyValue(value)) {
					_projectInspectionAssignmentBaseData.SetNull("INSPECTOR");
					_projectInspectionAssignmentBaseData.INSPECTOR = NullDefault.StringDefault;
				} else {
					_projectInspectionAssignmentBaseData.SetNotNull("INSPECTOR");
					_projectInspectionAssignmentBaseData.INSPECTOR = value;
				}

				if (changed) {
					InternalOnPropertyChanged("INSPECTOR", _projectInspectionAssignmentBaseData.INSPECTOR);
				}
			}
		}

		public virtual int ProjectType {
			get {
				// Load the object if autoload is set.
				if (CanAutoLoad("PROJTYPEKEY")) {
						LoadByKey();
				}
				return _projectInspectionAssignmentBaseData.PROJTYPEKEY;
			}
			set {
				// Load the object if autoload is set.
				if(CanAutoLoad("PROJTYPEKEY")) {
					LoadByKey();
				}
				// Only set the value if it has been changed.
				bool changed = false;
				if (_projectInspectionAssignmentBaseData.PROJTYPEKEY != value) {
					_projectInspectionAssignmentBaseData.SetDirty("PROJTYPEKEY");
					changed = true;
					IsValid = false;
					if (IsEmptyValue(value)) {
						AssignmentKey = NullDefault.IntDefault;
					}
				}
				if (IsEmptyValue(value)) {
					_projectInspectionAssignmentBaseData.SetNull("PROJTYPEKEY");
					_projectInspectionAssignmentBaseData.PROJTYPEKEY = NullDefault.IntDefault;
				} else {
					_projectInspectionAssignmentBaseData.SetNotNull("PROJTYPEKEY");
					_projectInspectionAssignmentBaseData.PROJTYPEKEY = value;
				}

				if (changed) {
					InternalOnPropertyChanged("PROJTYPEKEY", _projectInspectionAssignmentBaseData.PROJTYPEKEY);
				}
			}
		}

		public override string SystemLicense { 
			get {
				return "CDR Project";
				}
			}
		#region IDataRow
		[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Private)]
		public override IComponentData UnderlyingDataStore {
			get {
				return _projectInspectionAssignmentBaseData;
                }
            }
        public override object GetDataValue(string name)
        {
            switch (name.ToUpper())
            {
            case "ASSGNGROUP": 
                // Load the object if autoload is set.
                if (this.CanAutoLoad(name)) {
                    this.LoadByKey();
                }
                return _projectInspectionAssignmentBaseData.ASSGNGROUP;
            case "ASSGNKEY":
                return _projectInspectionAssignmentBaseData.ASSGNKEY;
            case "INSPECTOR": 
                // Load the object if autoload is set.
                if (this.CanAutoLoad(name)) {
                    this.LoadByKey();
                }
                return _projectInspectionAssignmentBaseData.INSPECTOR;
            case "INSPTYPEKEY": 
                // Load the object if autoload is set.
                if (this.CanAutoLoad(name)) {
                    this.LoadByKey();
                }
                return _projectInspectionAssignmentBaseData.INSPTYPEKEY;
            case "PROJTYPEKEY": 
                // Load the object if autoload is set.
                if (this.CanAutoLoad(name)) {
                    this.LoadByKey();
                }
                return _projectInspectionAssignmentBaseData.PROJTYPEKEY;
            default: 
                return base.GetDataValue(name);
            }
        }

        public static Result GetSchemaTable(out SchemaTable oTable) {
            return ProjectInspectionAssignmentBase.GetSchemaTable(out oTable);
        }

        protected override Result GetTheSchemaTable(out SchemaTable oTable) {
            oTable = null;
            return ProjectInspectionAssignmentBase.GetSchemaTable(out oTable);
        }
        #endregion IDataRow

        /// <summary>
        /// This is the common method for setting the value of a property.  We're using it internally here for code reuse.
        /// </summary>
        /// <param name="name">The name of the property</param>
        /// <param name="value">The new value of the property</param>
        /// <returns></returns>
        public override Result SetDataValue(string name, object value) {
            Result r = Result.Success;
            switch (name.ToUpper()) {
            case "ASSGNGROUP":
                // Load the object if autoload is set.
                if (this.CanAutoLoad(name)) {
                    this.LoadByKey();
                }
		        if (value is int) {
       				if ((int)value != _projectInspectionAssignmentBaseData.ASSGNGROUP) {
    					_projectInspectionAssignmentBaseData.SetDirty("ASSGNGROUP");
    					this.IsValid = false;
						_projectInspectionAssignmentBaseData.ASSGNGROUP = (int)value;
                		this.InternalOnPropertyChanged("ASSGNGROUP", _projectInspectionAssignmentBaseData.ASSGNGROUP);
    					if(IsEmptyValue(value)) {
                            this.SetDataValue("ASSGNKEY", NullDefault.IntDefault);
                        }
                    }
    				if (IsEmptyValue(value)) {
    					_projectInspectionAssignmentBaseData.SetNull("ASSGNGROUP");
                    } else {
    					_projectInspectionAssignmentBaseData.SetNotNull("ASSGNGROUP");
                    }
        		} else {
					r = new Result(28011L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
				}
                break;
            case "ASSGNKEY":
                // Only set the value if it has been changed.
		        if (value is int) {
       				if ((int)value != _projectInspectionAssignmentBaseData.ASSGNKEY) {
    					_projectInspectionAssignmentBaseData.SetDirty("ASSGNKEY");
    					this.IsValid = false;
                        this.IsLoaded = false;
						_projectInspectionAssignmentBaseData.ASSGNKEY = (int)value;
                        // Notify the parent that we are modifing ourself
                        this.NotifyParent();
                		this.InternalOnPropertyChanged("ASSGNKEY", _projectInspectionAssignmentBaseData.ASSGNKEY);
                    }
    				if (IsEmptyValue(value)) {
    					_projectInspectionAssignmentBaseData.SetNull("ASSGNKEY");
                    } else {
    					_projectInspectionAssignmentBaseData.SetNotNull("ASSGNKEY");
                    }
        		} else {
					r = new Result(28011L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
				}
                break;
            case "INSPECTOR":
                // Load the object if autoload is set.
                if (this.CanAutoLoad(name)) {
                    this.LoadByKey();
                }
		        if (value is string) {
       				if ((string)value != _projectInspectionAssignmentBaseData.INSPECTOR) {
    					_projectInspectionAssignmentBaseData.SetDirty("INSPECTOR");
						_projectInspectionAssignmentBaseData.INSPECTOR = (string)value;
                		this.InternalOnPropertyChanged("INSPECTOR", _projectInspectionAssignmentBaseData.INSPECTOR);
                    }
    				if (IsEmptyValue(value)) {
    					_projectInspectionAssignmentBaseData.SetNull("INSPECTOR");
                    } else {
    					_projectInspectionAssignmentBaseData.SetNotNull("INSPECTOR");
                    }
        		} else {
					r = new Result(28011L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
				}
                break;
            case "INSPTYPEKEY":
                // Load the object if autoload is set.
                if (this.CanAutoLoad(name)) {
                    this.LoadByKey();
                }
		        if (value is int) {
       				if ((int)value != _projectInspectionAssignmentBaseData.INSPTYPEKEY) {
    					_projectInspectionAssignmentBaseData.SetDirty("INSPTYPEKEY");
    					this.IsValid = false;
						_projectInspectionAssignmentBaseData.INSPTYPEKEY = (int)value;
                		this.InternalOnPropertyChanged("INSPTYPEKEY", _projectInspectionAssignmentBaseData.INSPTYPEKEY);
    					if(IsEmptyValue(value)) {
                            this.SetDataValue("ASSGNKEY", NullDefault.IntDefault);
                        }
                    }
    				if (IsEmptyValue(value)) {
    					_projectInspectionAssignmentBaseData.SetNull("INSPTYPEKEY");
                    } else {
    					_projectInspectionAssignmentBaseData.SetNotNull("INSPTYPEKEY");
                    }
        		} else {
					r = new Result(28011L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
				}
                break;
            case "PROJTYPEKEY":
                // Load the object if autoload is set.
                if (this.CanAutoLoad(name)) {
                    this.LoadByKey();
                }
		        if (value is int) {
       				if ((int)value != _projectInspectionAssignmentBaseData.PROJTYPEKEY) {
    					_projectInspectionAssignmentBaseData.SetDirty("PROJTYPEKEY");
    					this.IsValid = false;
						_projectInspectionAssignmentBaseData.PROJTYPEKEY = (int)value;
                		this.InternalOnPropertyChanged("PROJTYPEKEY", _projectInspectionAssignmentBaseData.PROJTYPEKEY);
    					if(IsEmptyValue(value)) {
                            this.SetDataValue("ASSGNKEY", NullDefault.IntDefault);
                        }
                    }
    				if (IsEmptyValue(value)) {
    					_projectInspectionAssignmentBaseData.SetNull("PROJTYPEKEY");
                    } else {
    					_projectInspectionAssignmentBaseData.SetNotNull("PROJTYPEKEY");
                    }
        		} else {
					r = new Result(28011L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
				}
                break;
            default:
                r = base.SetDataValue(name, value);
                break;
            }
            return r;
        }

		public override void SetDefaultValues()
		{
			_projectInspectionAssignmentBaseData.ADDBY = NullDefault.StringDefault;
			_projectInspectionAssignmentBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_projectInspectionAssignmentBaseData.ASSGNAREA = NullDefault.StringDefault;
			_projectInspectionAssignmentBaseData.ASSGNGROUP = NullDefault.IntDefault;
			_projectInspectionAssignmentBaseData.ASSGNKEY = NullDefault.IntDefault;
			_projectInspectionAssignmentBaseData.INSPECTOR = NullDefault.StringDefault;
			_projectInspectionAssignmentBaseData.INSPTYPEKEY = NullDefault.IntDefault;
			_projectInspectionAssignmentBaseData.MODBY = NullDefault.StringDefault;
			_projectInspectionAssignmentBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_projectInspectionAssignmentBaseData.PROJTYPEKEY = NullDefault.IntDefault;
			base.SetDefaultValues();
		}
	}
}
