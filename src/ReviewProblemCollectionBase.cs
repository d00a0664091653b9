namespace Welririx.CDR.Project {
    using System;
    using System.CodeDom.Compiler;
    using System.Runtime.Serialization;

    using Welririx.Core;
    using Welririx.Core.Data;
    using Welririx.Core.Business;
    using Welririx.Core.Attributes;

    /// <Description>
    /// This class represents the properties and methods needed to manage a
    /// collection of ReviewProblem components.
    /// </Description>
    [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public class ReviewProblemCollectionBase : ComponentCollection, IReviewProblemCollectionBase {
    
        #region Class Data
    
        private ReviewProblemBase.ReviewProblemBaseData _reviewProblemBaseData = new ReviewProblemBase.ReviewProblemBaseData();
    
        #endregion
    
        #region Constructors
    
        /// <summary>
        /// ReviewProblemCollectionBase constructor
        /// </summary>
        public ReviewProblemCollectionBase() : base() {
            m_sTableName = "PROJREVIEWPROB";
            KeyColumns.Add(new DBRef(m_sTableName, "APPROJPROBKEY"));
            ParentLinkages.Add(new DBParentLinkage("APPROJREVIEWKEY", "APPROJREVIEWKEY", "PROJREVIEW"));
            SetDefaultValues();
        }
    
        /// <summary>
        /// ReviewProblemCollectionBase constructor
        /// </summary>
        public ReviewProblemCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context) {
            m_sTableName = "PROJREVIEWPROB";
            KeyColumns.Add(new DBRef(m_sTableName, "APPROJPROBKEY"));
            ParentLinkages.Add(new DBParentLinkage("APPROJREVIEWKEY", "APPROJREVIEWKEY", "PROJREVIEW"));
            SetDefaultValues();
        }
    
        #endregion
        
        #region Public Properties
  
        #region ChildMoniker
        /// <summary>
        /// Gets the moniker of the ReviewProblem type of child component objects in
        /// the collection.
        /// </summary>
        protected override string ChildMoniker {
            get { return "Welririx.CDR.Project.ReviewProblem"; }
        }
        #endregion

        #region IReviewProblemCollectionBase Members
  
        #region CodeViolation
        /// <summary>
        /// This property represents the Problem Code field.
        /// </summary>
        public virtual string CodeViolation {
            get {
                if (CanAutoLoad("PROBLEM")) LoadByKey();
            return _reviewProblemBaseData.PROBLEM; }
            set {
                if (CanAutoLoad("PROBLEM")) LoadByKey();
                bool isDirty = false;
                
                if (_reviewProblemBaseData.PROBLEM != value) {
                    _reviewProblemBaseData.SetDirty("PROBLEM");
                    isDirty = true;
                }
                
                if (Component.IsEmptyValue(value)) {
                    _reviewProblemBaseData.SetNull("PROBLEM");
                    _reviewProblemBaseData.PROBLEM = NullDefault.StringDefault;
                } else {
                    _reviewProblemBaseData.SetNotNull("PROBLEM");
                    _reviewProblemBaseData.PROBLEM = (string)value;
                }

                if (isDirty) { InternalOnPropertyChanged("PROBLEM", _reviewProblemBaseData.PROBLEM); };
            }
        }
        #endregion
        
        #region RecordedBy
        /// <summary>
        /// This property represents the Problem Identified By field.
        /// </summary>
        public virtual string RecordedBy {
            get {
                if (CanAutoLoad("RECBY")) LoadByKey();
            return _reviewProblemBaseData.RECBY; }
            set {
                if (CanAutoLoad("RECBY")) LoadByKey();
                bool isDirty = false;
                
                if (_reviewProblemBaseData.RECBY != value) {
                    _reviewProblemBaseData.SetDirty("RECBY");
                    isDirty = true;
                }
                
                if (Component.IsEmptyValue(value)) {
                    _reviewProblemBaseData.SetNull("RECBY");
                    _reviewProblemBaseData.RECBY = NullDefault.StringDefault;
                } else {
                    _reviewProblemBaseData.SetNotNull("RECBY");
                    _reviewProblemBaseData.RECBY = (string)value;
                }

                if (isDirty) { InternalOnPropertyChanged("RECBY", _reviewProblemBaseData.RECBY); };
            }
        }
        #endregion
        
        #region Resolution
        /// <summary>
        /// This property represents the Resolution field.
        /// </summary>
        public virtual string Resolution {
            get {
                if (CanAutoLoad("RESOLVECODE")) LoadByKey();
            return _reviewProblemBaseData.RESOLVECODE; }
            set {
                if (CanAutoLoad("RESOLVECODE")) LoadByKey();
                bool isDirty = false;
                
                if (_reviewProblemBaseData.RESOLVECODE != value) {
                    _reviewProblemBaseData.SetDirty("RESOLVECODE");
                    isDirty = true;
                }
                
                if (Component.IsEmptyValue(value)) {
                    _reviewProblemBaseData.SetNull("RESOLVECODE");
                    _reviewProblemBaseData.RESOLVECODE = NullDefault.StringDefault;
                } else {
                    _reviewProblemBaseData.SetNotNull("RESOLVECODE");
                    _reviewProblemBaseData.RESOLVECODE = (string)value;
                }

                if (isDirty) { InternalOnPropertyChanged("RESOLVECODE", _reviewProblemBaseData.RESOLVECODE); };
            }
        }
        #endregion
        
        #region ResolvedBy
        /// <summary>
        /// This property represents the Problem Resolved By field.
        /// </summary>
        public virtual string ResolvedBy {
            get {
                if (CanAutoLoad("RESBY")) LoadByKey();
            return _reviewProblemBaseData.RESBY; }
            set {
                if (CanAutoLoad("RESBY")) LoadByKey();
                bool isDirty = false;
                
                if (_reviewProblemBaseData.RESBY != value) {
                    _reviewProblemBaseData.SetDirty("RESBY");
                    isDirty = true;
                }
                
                if (Component.IsEmptyValue(value)) {
                    _reviewProblemBaseData.SetNull("RESBY");
                    _reviewProblemBaseData.RESBY = NullDefault.StringDefault;
                } else {
                    _reviewProblemBaseData.SetNotNull("RESBY");
                    _reviewProblemBaseData.RESBY = (string)value;
                }

                if (isDirty) { InternalOnPropertyChanged("RESBY", _reviewProblemBaseData.RESBY); };
            }
        }
        #endregion
        
        #region Review
        /// <summary>
        /// This property represents the Project Review field.
        /// </summary>
        public virtual int Review {
            get {
                if (CanAutoLoad("APPROJREVIEWKEY")) LoadByKey();
            return _reviewProblemBaseData.APPROJREVIEWKEY; }
            set {
                if (CanAutoLoad("APPROJREVIEWKEY")) LoadByKey();
                bool isDirty = false;
                
                if (_reviewProblemBaseData.APPROJREVIEWKEY != value) {
                    _reviewProblemBaseData.SetDirty("APPROJREVIEWKEY");
                    isDirty = true;
                }
                
                if (Component.IsEmptyValue(value)) {
                    _reviewProblemBaseData.SetNull("APPROJREVIEWKEY");
                    _reviewProblemBaseData.APPROJREVIEWKEY = NullDefault.IntDefault;
                } else {
                    _reviewProblemBaseData.SetNotNull("APPROJREVIEWKEY");
                    _reviewProblemBaseData.APPROJREVIEWKEY = (int)value;
                }

                if (isDirty) { InternalOnPropertyChanged("APPROJREVIEWKEY", _reviewProblemBaseData.APPROJREVIEWKEY); };
            }
        }
        #endregion
        
        #region ReviewProblemKey
        /// <summary>
        /// This property represents the Extended Technical Review Problem key field.
        /// </summary>
        public virtual int ReviewProblemKey {
            get { return _reviewProblemBaseData.APPROJPROBKEY; }
            set {
            
                bool notifyParent = false; 
                bool isDirty = false;
                
                if (_reviewProblemBaseData.APPROJPROBKEY != value) {
                    _reviewProblemBaseData.SetDirty("APPROJPROBKEY");
                    isDirty = true;
                    IsValid = false;
                    IsLoaded = false;
                    notifyParent = true;
                }

                if (Component.IsEmptyValue(value)) {
                    _reviewProblemBaseData.SetNull("APPROJPROBKEY");
                    _reviewProblemBaseData.APPROJPROBKEY = NullDefault.IntDefault;
                } else {
                    _reviewProblemBaseData.SetNotNull("APPROJPROBKEY");
                    _reviewProblemBaseData.APPROJPROBKEY = (int)value;
                }

                if (notifyParent) NotifyParent();

                if (isDirty) { InternalOnPropertyChanged("APPROJPROBKEY", _reviewProblemBaseData.APPROJPROBKEY); };
            }
        }
        #endregion
        #endregion
        #endregion

        #region Component Properties 

        #region SystemLicense
        /// <summary>
        /// Gets the licence of the collection.
        /// </summary>
        public override string SystemLicense {
            get { return "CDR Project"; }
        }
        #endregion
        
        #region UnderlyingDataStore
        /// <summary>
        /// This property gets the underlying data class.
        /// </summary>
        [ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
        public override IComponentData UnderlyingDataStore {
            get { return _reviewProblemBaseData; }
        }
        #endregion
        #endregion

        #region Public Methods

        #region GetDataValue
        /// <summary>
        /// This function retrieves the value of the data with the
        /// passed name.
        /// </summary>
        /// <param name="name">
        /// string Field Name
        /// </param>
        /// <returns>
        /// object - The value of the data
        /// </returns>
        public override object GetDataValue(string name) {
            object value = null;
            switch(name.ToUpper()) {
            case "APPROJPROBKEY":
                value = _reviewProblemBaseData.APPROJPROBKEY;
                break;
            case "APPROJREVIEWKEY":
                if (CanAutoLoad(name)) LoadByKey();
                value = _reviewProblemBaseData.APPROJREVIEWKEY;
                break;
            case "PROBLEM":
                if (CanAutoLoad(name)) LoadByKey();
                value = _reviewProblemBaseData.PROBLEM;
                break;
            case "RECBY":
                if (CanAutoLoad(name)) LoadByKey();
                value = _reviewProblemBaseData.RECBY;
                break;
            case "RESBY":
                if (CanAutoLoad(name)) LoadByKey();
                value = _reviewProblemBaseData.RESBY;
                break;
            case "RESOLVECODE":
                if (CanAutoLoad(name)) LoadByKey();
                value = _reviewProblemBaseData.RESOLVECODE;
                break;
            default:
                value = base.GetDataValue(name);
                break;
            }
            return value;
        }
        #endregion

        #region GetSchemaTable
        /// <summary>
        /// This function retrieves the schema table object for this component. Although
        /// not obsolete, new code should instead call GetTheSchemaTable. This is simply
        /// a front for that function.
        /// </summary>
        /// <param name="oTable">
        /// out SchemaTable object
        /// </param>
        /// <returns>
        /// Result object
        /// </returns>
        public static Result GetSchemaTable(out SchemaTable oTable) {
            return ReviewProblemBase.GetSchemaTable(out oTable);
        }

        
        /// <summary>
        /// This function retrieves the schema table object for this component.
        /// </summary>
        /// <param name="oTable">
        /// out SchemaTable object
        /// </param>
        /// <returns>
        /// Result object
        /// </returns>
        protected override Result GetTheSchemaTable(out SchemaTable oTable) {
            oTable = null;
            return ReviewProblemBase.GetSchemaTable(out oTable);
        }

        #endregion

        #region SetDataValue
        /// <summary>
        /// This function sets the data item with the specified Name to the passed object value.
        /// </summary>
        /// <param name="name">The name of the field property to adjust.</param>
        /// <param name="value">The value to change the field to.</param>
        /// <returns>
        /// Result object
        /// </returns>
        public override Result SetDataValue(string name, object value) {
            Result result = Result.Success;
            switch (name.ToUpper()) {
            case "APPROJPROBKEY":
                if (value is int) {
                    if ((int)value != _reviewProblemBaseData.APPROJPROBKEY) {
                        _reviewProblemBaseData.SetDirty("APPROJPROBKEY");
                        IsValid = false;
                        IsLoaded = false;
                        _reviewProblemBaseData.APPROJPROBKEY = (int)value;
                        NotifyParent();
                        InternalOnPropertyChanged("APPROJPROBKEY", _reviewProblemBaseData.APPROJPROBKEY);
                    }
                    if (Component.IsEmptyValue(value)) {
                        _reviewProblemBaseData.SetNull("APPROJPROBKEY");
                    } else {
                        _reviewProblemBaseData.SetNotNull("APPROJPROBKEY");
                    }
                } else {
                    result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                }
                break;
            case "APPROJREVIEWKEY":
                if (CanAutoLoad(name)) LoadByKey();
                if (value is int) {
                    if ((int)value != _reviewProblemBaseData.APPROJREVIEWKEY) {
                        _reviewProblemBaseData.SetDirty("APPROJREVIEWKEY");
                        _reviewProblemBaseData.APPROJREVIEWKEY = (int)value;
                        InternalOnPropertyChanged("APPROJREVIEWKEY", _reviewProblemBaseData.APPROJREVIEWKEY);
                    }
                    if (Component.IsEmptyValue(value)) {
                        _reviewProblemBaseData.SetNull("APPROJREVIEWKEY");
                    } else {
                        _reviewProblemBaseData.SetNotNull("APPROJREVIEWKEY");
                    }
                } else {
                    result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                }
                break;
            case "PROBLEM":
                if (CanAutoLoad(name)) LoadByKey();
                if (value is string) {
                    if ((string)value != _reviewProblemBaseData.PROBLEM) {
                        _reviewProblemBaseData.SetDirty("PROBLEM");
                        _reviewProblemBaseData.PROBLEM = (string)value;
                        InternalOnPropertyChanged("PROBLEM", _reviewProblemBaseData.PROBLEM);
                    }
                    if (Component.IsEmptyValue(value)) {
                        _reviewProblemBaseData.SetNull("PROBLEM");
                    } else {
                        _reviewProblemBaseData.SetNotNull("PROBLEM");
                    }
                } else {
                    result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                }
                break;
            case "RECBY":
                if (CanAutoLoad(name)) LoadByKey();
                if (value is string) {
                    if ((string)value != _reviewProblemBaseData.RECBY) {
                        _reviewProblemBaseData.SetDirty("RECBY");
                        _reviewProblemBaseData.RECBY = (string)value;
                        InternalOnPropertyChanged("RECBY", _reviewProblemBaseData.RECBY);
                    }
                    if (Component.IsEmptyValue(value)) {
                        _reviewProblemBaseData.SetNull("RECBY");
                    } else {
                        _reviewProblemBaseData.SetNotNull("RECBY");
                    }
                } else {
                    result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                }
                break;
            case "RESBY":
                if (CanAutoLoad(name)) LoadByKey();
                if (value is string) {
                    if ((string)value != _reviewProblemBaseData.RESBY) {
                        _reviewProblemBaseData.SetDirty("RESBY");
                        _reviewProblemBaseData.RESBY = (string)value;
                        InternalOnPropertyChanged("RESBY", _reviewProblemBaseData.RESBY);
                    }
                    if (Component.IsEmptyValue(value)) {
                        _reviewProblemBaseData.SetNull("RESBY");
                    } else {
                        _reviewProblemBaseData.SetNotNull("RESBY");
                    }
                } else {
                    result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                }
                break;
            case "RESOLVECODE":
                if (CanAutoLoad(name)) LoadByKey();
                if (value is string) {
                    if ((string)value != _reviewProblemBaseData.RESOLVECODE) {
                        _reviewProblemBaseData.SetDirty("RESOLVECODE");
                        _reviewProblemBaseData.RESOLVECODE = (string)value;
                        InternalOnPropertyChanged("RESOLVECODE", _reviewProblemBaseData.RESOLVECODE);
                    }
                    if (Component.IsEmptyValue(value)) {
                        _reviewProblemBaseData.SetNull("RESOLVECODE");
                    } else {
                        _reviewProblemBaseData.SetNotNull("RESOLVECODE");
                    }
                } else {
                    result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                }
                break;
            default:
                result = base.SetDataValue(name, value);
                break;
            }
            return result;
        }
        #endregion

        #region SetDefaultValues
        /// <summary>
        /// This function sets all data elements of the class to their default values
        /// </summary>
        public override void SetDefaultValues() {
            _reviewProblemBaseData.ADDBY = NullDefault.StringDefault;
            _reviewProblemBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _reviewProblemBaseData.APPROJPROBKEY = NullDefault.IntDefault;
            _reviewProblemBaseData.APPROJREVIEWKEY = NullDefault.IntDefault;
            _reviewProblemBaseData.COMMENTS = NullDefault.StringDefault;
            _reviewProblemBaseData.MODBY = NullDefault.StringDefault;
            _reviewProblemBaseData.MODDTTM = NullDefault.DateTimeDefault;
            _reviewProblemBaseData.PROBLEM = NullDefault.StringDefault;
            _reviewProblemBaseData.RECBY = NullDefault.StringDefault;
            _reviewProblemBaseData.RECDT = NullDefault.DateTimeDefault;
            _reviewProblemBaseData.RECVER = NullDefault.StringDefault;
            _reviewProblemBaseData.RESBY = NullDefault.StringDefault;
            _reviewProblemBaseData.RESDT = NullDefault.DateTimeDefault;
            _reviewProblemBaseData.RESOLVECODE = NullDefault.StringDefault;
            _reviewProblemBaseData.RESVER = NullDefault.StringDefault;
            base.SetDefaultValues();
        }
        #endregion
        #endregion
    }
}
