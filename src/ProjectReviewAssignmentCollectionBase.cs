using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Attributes;


namespace Welririx.CDR.Project
{
    /// <summary>
    /// Business object collection class for ProjectReviewAssignment objects.
    /// </summary>
    /// <remarks>ProjectReviewAssignment object contain five fields that uniquely identify each record.</remarks>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public class ProjectReviewAssignmentCollectionBase : ComponentCollection, IProjectReviewAssignmentCollectionBase
    {
        #region Class members

        private ProjectReviewAssignmentBase.ProjectReviewAssignmentBaseData _projectReviewAssignmentBaseData = new ProjectReviewAssignmentBase.ProjectReviewAssignmentBaseData();
		#endregion

        #region Class Constructors

        /// <summary>
        /// Parameterless class constructor
        /// </summary>
        public ProjectReviewAssignmentCollectionBase() : base()
        {
			m_sTableName = "PROJRVWASSIGNMENT";

			KeyColumns.Add(new DBRef(m_sTableName, "ASSGNKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "ASSGNAREA"));
			IDColumns.Add(new DBRef(m_sTableName, "ASSGNGROUP"));
			IDColumns.Add(new DBRef(m_sTableName, "PROJTYPEKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "REVIEWTYPEKEY"));

            SetDefaultValues();
        }

        public ProjectReviewAssignmentCollectionBase(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
			m_sTableName = "PROJRVWASSIGNMENT";

   			KeyColumns.Add(new DBRef(m_sTableName, "ASSGNKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "ASSGNAREA"));
			IDColumns.Add(new DBRef(m_sTableName, "ASSGNGROUP"));
			IDColumns.Add(new DBRef(m_sTableName, "PROJTYPEKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "REVIEWTYPEKEY"));

            SetDefaultValues();
        }
		#endregion

		#region System Information
        /// <summary>
        /// This property is used to store a string that describes the class that instantiate this object.
        /// </summary>
        protected override string ChildMoniker { get { return "Welririx.CDR.Project.ProjectReviewAssignment"; } }

        /// <summary>
        /// This property gets the collection level assignment group.
        /// </summary>
        public virtual int AssignmentGroup
        {
            get
            {
                if (CanAutoLoad("ASSGNGROUP"))
                    LoadByKey();
                return _projectReviewAssignmentBaseData.ASSGNGROUP;
            }
            set
            {
                if (CanAutoLoad("ASSGNGROUP"))
                    LoadByKey();
                bool isDirty = false;
                if (_projectReviewAssignmentBaseData.ASSGNGROUP != value)
				{
                    _projectReviewAssignmentBaseData.SetDirty("ASSGNGROUP");
                    isDirty = true;
                    IsValid  = false;
                    if (Component.IsEmptyValue(value))
                    {
                        //! If the UniqueID is being Cleared the Key must also be cleared.
                        AssignmentKey = NullDefault.IntDefault;
                    }
                }

                if (Component.IsEmptyValue(value))
				{
					_projectReviewAssignmentBaseData.SetNull("ASSGNGROUP");
					_projectReviewAssignmentBaseData.ASSGNGROUP = NullDefault.IntDefault;
				}
                else
				{
                    _projectReviewAssignmentBaseData.SetNotNull("ASSGNGROUP");
                    _projectReviewAssignmentBaseData.ASSGNGROUP = value;
				}
                if (isDirty)
                {
                    InternalOnPropertyChanged("ASSGNGROUP", _projectReviewAssignmentBaseData.ASSGNGROUP);
                }
            }
        }

        /// <summary>
        /// This property gets the collection level assignment key.
        /// </summary>
        /// <remarks>
        /// <para>
        ///The Setting of the value also raises a PropertyChanged event with the new value.
        /// </para>
        /// </remarks>
		public virtual int AssignmentKey
		{
			get { return _projectReviewAssignmentBaseData.ASSGNKEY;}
			set 
            {
                bool parentDirty = false;
                bool isDirty = false;
				if (_projectReviewAssignmentBaseData.ASSGNKEY != value)
				{
                    _projectReviewAssignmentBaseData.SetDirty("ASSGNKEY");
                    isDirty = true;
		            IsValid  = false;
                    IsLoaded = false;
                    parentDirty = true;
                }

                if (Component.IsEmptyValue(value))
				{
					_projectReviewAssignmentBaseData.SetNull("ASSGNKEY");
					_projectReviewAssignmentBaseData.ASSGNKEY = NullDefault.IntDefault;
				}
                else
				{
                    _projectReviewAssignmentBaseData.SetNotNull("ASSGNKEY");
                    _projectReviewAssignmentBaseData.ASSGNKEY = value;
				}
                if (parentDirty)
                    NotifyParent();
                if (isDirty)
                {
                    InternalOnPropertyChanged("ASSGNKEY", _projectReviewAssignmentBaseData.ASSGNKEY);
                }
            }
		}

        /// <summary>
        /// This property gets the collection level project type.
        /// </summary>
        public virtual int ProjectType
        {
            get 
            {
                if (CanAutoLoad("PROJTYPEKEY"))
                    LoadByKey();
                return _projectReviewAssignmentBaseData.PROJTYPEKEY;
            }
            set
            {
                if (CanAutoLoad("PROJTYPEKEY"))
                    LoadByKey();
                bool isDirty = false;
                if (_projectReviewAssignmentBaseData.PROJTYPEKEY != value)
				{
                    _projectReviewAssignmentBaseData.SetDirty("PROJTYPEKEY");
                    isDirty = true;
                    IsValid  = false;
                    if (Component.IsEmptyValue(value))
                    {
                        //! If the UniqueID is being Cleared the Key must also be cleared.
                        AssignmentKey = NullDefault.IntDefault;
                    }
                }

                if (Component.IsEmptyValue(value))
				{
					_projectReviewAssignmentBaseData.SetNull("PROJTYPEKEY");
					_projectReviewAssignmentBaseData.PROJTYPEKEY = NullDefault.IntDefault;
				}
                else
				{
                    _projectReviewAssignmentBaseData.SetNotNull("PROJTYPEKEY");
                    _projectReviewAssignmentBaseData.PROJTYPEKEY = value;
				}
                if (isDirty)
                {
                    InternalOnPropertyChanged("PROJTYPEKEY", _projectReviewAssignmentBaseData.PROJTYPEKEY);
                }
            }
        }

        /// <summary>
        /// This property gets the collection level reviewer.
        /// </summary>
        public virtual string Reviewer
        {
            get 
            {
                if (CanAutoLoad("REVIEWER"))
                    LoadByKey();
                return _projectReviewAssignmentBaseData.REVIEWER;
            }
            set
            {
                if (CanAutoLoad("REVIEWER"))
                    LoadByKey();
                bool isDirty = false;
                if (_projectReviewAssignmentBaseData.REVIEWER != value)
				{
                    _projectReviewAssignmentBaseData.SetDirty("REVIEWER");
                    isDirty = true;
                }

                if (Component.IsEmptyValue(value))
				{
					_projectReviewAssignmentBaseData.SetNull("REVIEWER");
					_projectReviewAssignmentBaseData.REVIEWER = NullDefault.StringDefault;
				}
                else
				{
                    _projectReviewAssignmentBaseData.SetNotNull("REVIEWER");
                    _projectReviewAssignmentBaseData.REVIEWER = value;
				}
                if (isDirty)
                {
                    InternalOnPropertyChanged("REVIEWER", _projectReviewAssignmentBaseData.REVIEWER);
                }
            }
        }

        /// <summary>
        /// This property gets the collection level review type.
        /// </summary>
        public virtual int ReviewType
        {
            get 
            {
                if (CanAutoLoad("REVIEWTYPEKEY"))
                    LoadByKey();
                return _projectReviewAssignmentBaseData.REVIEWTYPEKEY;
            }
            set
            {
                if (CanAutoLoad("REVIEWTYPEKEY"))
                    LoadByKey();
                bool isDirty = false;
                if (_projectReviewAssignmentBaseData.REVIEWTYPEKEY != value)
				{
                    _projectReviewAssignmentBaseData.SetDirty("REVIEWTYPEKEY");
                    isDirty = true;
                    IsValid  = false;
                    if (Component.IsEmptyValue(value))
                    {
                        //! If the UniqueID is being Cleared the Key must also be cleared.
                        AssignmentKey = NullDefault.IntDefault;
                    }
                }

                if (Component.IsEmptyValue(value))
				{
					_projectReviewAssignmentBaseData.SetNull("REVIEWTYPEKEY");
					_projectReviewAssignmentBaseData.REVIEWTYPEKEY = NullDefault.IntDefault;
				}
                else
				{
                    _projectReviewAssignmentBaseData.SetNotNull("REVIEWTYPEKEY");
                    _projectReviewAssignmentBaseData.REVIEWTYPEKEY = value;
				}
                if (isDirty)
                {
                    InternalOnPropertyChanged("REVIEWTYPEKEY", _projectReviewAssignmentBaseData.REVIEWTYPEKEY);
                }
            }
        }

        /// <summary>
        /// This property gets the system license that this class falls under.
        /// </summary>
        public override string SystemLicense { get { return "CDR Project"; } }

        /// <summary>
        /// This property is used by the Client architecture and to allow the direct manipulation of the field data.
        /// This property should only be used by Client Architecture code.
        /// </summary>
        [ClientVisibility(ClientVisibility.VisibilityLevel.VeryLowUseAtYourOwnRisk)]
        public override IComponentData UnderlyingDataStore
        {
            get
            {
                return _projectReviewAssignmentBaseData;
            }
        }

        /// <summary>
        /// Method that allows fetching data from a collection by providing the string name of the data
        /// </summary>
        /// <param name="name">Name of the data element</param>
        /// <returns>The requested data element value</returns>
        public override object GetDataValue(string name)
        {
            object oResult = null;

            switch (name.ToUpper())
            {
                case "ASSGNGROUP":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    oResult = _projectReviewAssignmentBaseData.ASSGNGROUP;
                    break;
                case "ASSGNKEY":
                    oResult = _projectReviewAssignmentBaseData.ASSGNKEY;
                    break;
                case "PROJTYPEKEY":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    oResult = _projectReviewAssignmentBaseData.PROJTYPEKEY;
                    break;
                case "REVIEWER":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    oResult = _projectReviewAssignmentBaseData.REVIEWER;
                    break;
                case "REVIEWTYPEKEY":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    oResult = _projectReviewAssignmentBaseData.REVIEWTYPEKEY;
                    break;
                default:
                    oResult = base.GetDataValue(name);
                    break;
            }
            return oResult;
        }

        /// <summary>
        /// This static method returns the schema of the business object as a SchemaTable.
        /// </summary>
        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            return ProjectReviewAssignmentBase.GetSchemaTable(out oTable);
        }

        /// <summary>
        /// This virtual method returns the schema of the business object as a SchemaTable.
        /// </summary>
        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            oTable = null;
            return ProjectReviewAssignmentBase.GetSchemaTable(out oTable);
        }

        /// <summary>
        /// Method that allows setting data in the collection by providing the string name of the data as well as data.
        /// </summary>
        /// <param name="name">Name of the data element</param>
        /// <param name="value">Value to set the data field to</param>
        /// <returns>A Result indicating success or failure</returns>
        public override Result SetDataValue(string name, object value)
        {
            Result oResult = Result.Success;

            switch (name.ToUpper())
            {
                case "ASSGNGROUP":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    if (value is Int32)
                    {
                        if ((int)value != _projectReviewAssignmentBaseData.ASSGNGROUP)
                        {
                            _projectReviewAssignmentBaseData.SetDirty("ASSGNGROUP");
                            IsValid = false;
                            _projectReviewAssignmentBaseData.ASSGNGROUP = (int)value;
                            InternalOnPropertyChanged("ASSGNGROUP", _projectReviewAssignmentBaseData.ASSGNGROUP);
                            if (Component.IsEmptyValue(value))
                            {
                                //! If the UniqueID is being Cleared the Key must also be cleared.
                                this.SetDataValue("ASSGNKEY", NullDefault.IntDefault);
                            }
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _projectReviewAssignmentBaseData.SetNull("ASSGNGROUP");
                        }
                        else
                        {
                            _projectReviewAssignmentBaseData.SetNotNull("ASSGNGROUP");
                        }
                    }
                    else
                    {
                        oResult = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
                    }

                    break;
                case "ASSGNKEY":
                    if (value is Int32)
                    {
                        if ((int)value != _projectReviewAssignmentBaseData.ASSGNKEY)
                        {
                            _projectReviewAssignmentBaseData.SetDirty("ASSGNKEY");
                            IsValid = false;
                            IsLoaded = false;
                            _projectReviewAssignmentBaseData.ASSGNKEY = (int)value;
                            NotifyParent();
                            InternalOnPropertyChanged("ASSGNKEY", _projectReviewAssignmentBaseData.ASSGNKEY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _projectReviewAssignmentBaseData.SetNull("ASSGNKEY");
                        }
                        else
                        {
                            _projectReviewAssignmentBaseData.SetNotNull("ASSGNKEY");
                        }
                    }
                    else
                    {
                        oResult = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
                    }

                    break;
                case "PROJTYPEKEY":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    if (value is Int32)
                    {
                        if ((int)value != _projectReviewAssignmentBaseData.PROJTYPEKEY)
                        {
                            _projectReviewAssignmentBaseData.SetDirty("PROJTYPEKEY");
                            IsValid = false;
                            _projectReviewAssignmentBaseData.PROJTYPEKEY = (int)value;
                            InternalOnPropertyChanged("PROJTYPEKEY", _projectReviewAssignmentBaseData.PROJTYPEKEY);
                            if (Component.IsEmptyValue(value))
                            {
                                //! If the UniqueID is being Cleared the Key must also be cleared.
                                this.SetDataValue("ASSGNKEY", NullDefault.IntDefault);
                            }
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _projectReviewAssignmentBaseData.SetNull("PROJTYPEKEY");
                        }
                        else
                        {
                            _projectReviewAssignmentBaseData.SetNotNull("PROJTYPEKEY");
                        }
                    }
                    else
                    {
                        oResult = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
                    }

                    break;
                case "REVIEWER":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    if (value is String)
                    {
                        if ((string)value != _projectReviewAssignmentBaseData.REVIEWER)
                        {
                            _projectReviewAssignmentBaseData.SetDirty("REVIEWER");
                            _projectReviewAssignmentBaseData.REVIEWER = (string)value;
                            InternalOnPropertyChanged("REVIEWER", _projectReviewAssignmentBaseData.REVIEWER);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _projectReviewAssignmentBaseData.SetNull("REVIEWER");
                        }
                        else
                        {
                            _projectReviewAssignmentBaseData.SetNotNull("REVIEWER");
                        }
                    }
                    else
                    {
                        oResult = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
                    }

                    break;
                case "REVIEWTYPEKEY":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    if (value is Int32)
                    {
                        if ((int)value != _projectReviewAssignmentBaseData.REVIEWTYPEKEY)
                        {
                            _projectReviewAssignmentBaseData.SetDirty("REVIEWTYPEKEY");
                            IsValid = false;
                            _projectReviewAssignmentBaseData.REVIEWTYPEKEY = (int)value;
                            InternalOnPropertyChanged("REVIEWTYPEKEY", _projectReviewAssignmentBaseData.REVIEWTYPEKEY);
                            if (Component.IsEmptyValue(value))
                            {
                                //! If the UniqueID is being Cleared the Key must also be cleared.
                                this.SetDataValue("ASSGNKEY", NullDefault.IntDefault);
                            }
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _projectReviewAssignmentBaseData.SetNull("REVIEWTYPEKEY");
                        }
                        else
                        {
                            _projectReviewAssignmentBaseData.SetNotNull("REVIEWTYPEKEY");
                        }
                    }
                    else
                    {
                        oResult = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
                    }

                    break;
               default:
                    oResult = base.SetDataValue(name, value);
                    break;
            }
            return oResult;
        }
		#endregion

		#region Misc Function
        /// <summary>
        /// Sets the default values of each field.
        /// </summary>
        public override void SetDefaultValues()
        {
            _projectReviewAssignmentBaseData.ADDBY = NullDefault.StringDefault;
            _projectReviewAssignmentBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _projectReviewAssignmentBaseData.ASSGNAREA = NullDefault.StringDefault;
            _projectReviewAssignmentBaseData.ASSGNGROUP = NullDefault.IntDefault;
            _projectReviewAssignmentBaseData.ASSGNKEY = NullDefault.IntDefault;
            _projectReviewAssignmentBaseData.MODBY = NullDefault.StringDefault;
            _projectReviewAssignmentBaseData.MODDTTM = NullDefault.DateTimeDefault;
            _projectReviewAssignmentBaseData.PROJTYPEKEY = NullDefault.IntDefault;
            _projectReviewAssignmentBaseData.REVIEWER = NullDefault.StringDefault;
            _projectReviewAssignmentBaseData.REVIEWTYPEKEY = NullDefault.IntDefault;

			base.SetDefaultValues();
        }

		#endregion

    }
}
