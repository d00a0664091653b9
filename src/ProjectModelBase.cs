namespace Welririx.CDR.Project
{
	using System;
	using System.Runtime.Serialization;
	using Welririx.Core;
	using Welririx.Core.Attributes;
	using Welririx.Core.Business;
	using Welririx.Core.Data;

	#region DBSchema

	//
	// The following schema is provided in order to allow  the developer to know what SQL data operations are
	// being performed by this object class in its implementation of ICustomInterfaces. This is just reference
	// and is not a persistance mechanism for this class. Inheritance hierarchies are resolved by simple appending
	// columns on the current class to those of its parent, and so on to the end of the inheritance chain. The schema is
	// shown here as table Name (attribute list) with the table that has the primary key listed first:
	//
	// PROJMODELData (PROJMODELKEY, ADDBY, ADDDTTM, APPROJKEY, BASEMODELKEY, COMMENTS, MODBY, MODDTTM, MODELTITLE, MODELTYPE)
	//
	// BusinessModelEntity
	// PROJMODELData (projmodelkey, addby, adddttm, approjkey, basemodelkey, comments, modby, moddttm, modeltitle, modeltype)



	#endregion
	#region ProjectModelBase

	/// <summary>
	/// This is the base component class for ProjectModel
	/// The only difference between this class and the generated class
	/// is that ProjectModelBase is marked as abstract and does not have an implementation
	/// of ICreatable. This component is a convenient class from which to
	/// derive a custom class component that can be inherited if the generated
	/// component assembly will regenerate and replace ProjectModelBase while
	/// leaving ProjectModel untouched.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("Component Generator Rev 8.4.0.0", "8.4.0.0")]
	public abstract class ProjectModelBase : Welririx.Core.Business.Component, IProjectModelBase
	{
		#region Construction and Finalization

		public ProjectModelBase() : base()
		{
			m_sTableName = "PROJMODEL";
			KeyColumns.Add(new DBRef(m_sTableName, "PROJMODELKEY"));
			ParentLinkages.Add(new DBParentLinkage("BASEMODELKEY", "PROJMODELKEY", "PROJMODEL"));
			ParentLinkages.Add(new DBParentLinkage("APPROJKEY", "APPROJKEY", "PROJAPPL"));

			SetDefaultValues();
		}

		#endregion

		#region Serialization Constructor

		public ProjectModelBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "PROJMODEL";
			KeyColumns.Add(new DBRef(m_sTableName, "PROJMODELKEY"));
			ParentLinkages.Add(new DBParentLinkage("BASEMODELKEY", "PROJMODELKEY", "PROJMODEL"));
			ParentLinkages.Add(new DBParentLinkage("APPROJKEY", "APPROJKEY", "PROJAPPL"));

			SetDefaultValues();
		}

		#endregion

		#region Properties

		#region BaseModel

		/// <summary>
		/// Property that encapsulates the relationship between the PROJMODELData object (child, 1-to-Many)
		/// and the PROJMODELData object (parent, Many-to-1).
		/// 
		/// </summary>
		public virtual IProjectModel BaseModel
		{
			get
			{
				if(CanAutoLoad("BASEMODELKEY")) LoadByKey();

				Result oRetVal = null;
				IComponent oComponent = null;

				if(_projectModelBaseData.BASEMODELKEY == NullDefault.IntDefault && IsValidating)
					oRetVal = this.GetChild("Welririx.CDR.Project.ProjectModel", "BaseModel", ref oComponent, false);
				else
					oRetVal = this.GetChild("Welririx.CDR.Project.ProjectModel", "BaseModel", ref oComponent, true);

				if (oRetVal[0].Code == 30)
				{
					// There was no child loaded, so create one as a stub using the foreign key
					((IProjectModel)oComponent).ProjectModelKey = _projectModelBaseData.BASEMODELKEY;
				}
				else
				{
					if (oComponent == null)
					{
						if (!this.IsValidating)
							_projectModelBaseData.BASEMODELKEY = NullDefault.IntDefault;
					}
					else
					{
						_projectModelBaseData.BASEMODELKEY = ((IProjectModel)oComponent).ProjectModelKey;
						this.InternalOnPropertyChanged("BASEMODELKEY", _projectModelBaseData.BASEMODELKEY);
					}
				}
				
				return (IProjectModel)oComponent;
			}
			set
			{
				if(CanAutoLoad("BASEMODELKEY")) LoadByKey();
				bool bPropertyValueChanged = false;

				//
				// If this child component value is changing, we will call an AddComponent with overwrite set to true, which will cause
				// ALL calls to the GetChild with getIfNotAvailable set to FALSE to return NULL until the child either is loaded,
				// or is added after being set to NULL
				//
                if ((value == null && _projectModelBaseData.BASEMODELKEY != NullDefault.IntDefault)
				 || (value != null && _projectModelBaseData.BASEMODELKEY != ((IProjectModel)value).ProjectModelKey))
                {
                    _projectModelBaseData.SetDirty("BASEMODELKEY");

					bPropertyValueChanged = true;
                }
                
				if (value == null || ((IProjectModel)value).ProjectModelKey == 0)
				{
                    RemoveChild("Welririx.CDR.Project.ProjectModel", "BaseModel");
					_projectModelBaseData.BASEMODELKEY = 0;
                    _projectModelBaseData.SetNull("BASEMODELKEY");
				}
				else
				{
					// Changing the BaseModel and adding a new BaseModel does not remove any row here
					SetChild("Welririx.CDR.Project.ProjectModel", "BaseModel", (IComponent)value);

					_projectModelBaseData.BASEMODELKEY = ((IProjectModel)value).ProjectModelKey;
                    _projectModelBaseData.SetNotNull("BASEMODELKEY");
				}

				if (bPropertyValueChanged)
					this.InternalOnPropertyChanged("BASEMODELKEY", _projectModelBaseData.BASEMODELKEY);
			}
		}

		#endregion

		// 
		// The following properties represent one-to-one relationships between this 
		// table and other parent tables.
		//

		#region BuildingModels

		/// <summary>
		/// Relational accessor/mutator for BuildingModels
		/// </summary>
		public virtual Welririx.CDR.Building.IModelCollection BuildingModels
		{
			get
			{
				IComponent oComponent;
				Result res = this.GetChild("Welririx.CDR.Building.ModelCollection", "BuildingModels", out oComponent);
				if (res[0].Code == 30)
				{
					// There was no child loaded, so create one as a stub using the child key
					((Welririx.CDR.Building.IModelCollectionBase)oComponent).ProjectModel = _projectModelBaseData.PROJMODELKEY;
				}

				return (Welririx.CDR.Building.IModelCollection)oComponent;
			}
		}
		#endregion

		#region Comments

		/// <summary>
		/// Property that encapsulates the table column COMMENTS
		/// </summary>
		public virtual string Comments
		{
			get
			{
				if(CanAutoLoad("COMMENTS")) LoadByKey();
				return _projectModelBaseData.COMMENTS;
			}
			set
			{
				if(CanAutoLoad("COMMENTS")) LoadByKey();
				bool bPropertyValueChanged = false;
				if(_projectModelBaseData.COMMENTS != value )
				{
					_projectModelBaseData.SetDirty("COMMENTS");
					bPropertyValueChanged = true;
				}

				if(Component.IsEmptyValue(value))
				{
					_projectModelBaseData.SetNull("COMMENTS");
					_projectModelBaseData.COMMENTS = NullDefault.StringDefault;
				}
				else
				{
					_projectModelBaseData.SetNotNull("COMMENTS");
					_projectModelBaseData.COMMENTS = value;
				}

				if (bPropertyValueChanged)
					this.InternalOnPropertyChanged("COMMENTS", _projectModelBaseData.COMMENTS);
			}
		}
		#endregion

		#region ModelTitle

		/// <summary>
		/// Property that encapsulates the table column MODELTITLE
		/// </summary>
		public virtual string ModelTitle
		{
			get
			{
				if(CanAutoLoad("MODELTITLE")) LoadByKey();
				return _projectModelBaseData.MODELTITLE;
			}
			set
			{
				if(CanAutoLoad("MODELTITLE")) LoadByKey();
				bool bPropertyValueChanged = false;
				if(_projectModelBaseData.MODELTITLE != value )
				{
					_projectModelBaseData.SetDirty("MODELTITLE");
					bPropertyValueChanged = true;
				}

				if(Component.IsEmptyValue(value))
				{
					_projectModelBaseData.SetNull("MODELTITLE");
					_projectModelBaseData.MODELTITLE = NullDefault.StringDefault;
				}
				else
				{
					_projectModelBaseData.SetNotNull("MODELTITLE");
					_projectModelBaseData.MODELTITLE = value;
				}

				if (bPropertyValueChanged)
					this.InternalOnPropertyChanged("MODELTITLE", _projectModelBaseData.MODELTITLE);
			}
		}
		#endregion

		#region ModelType

		/// <summary>
		/// Property that encapsulates the table column MODELTYPE
		/// </summary>
		public virtual ModelType ModelType
		{
			get
			{
				if(CanAutoLoad("MODELTYPE")) LoadByKey();
				string result = _projectModelBaseData.MODELTYPE;
				return 0 == result.Length ? ModelType.Unassigned : (ModelType)result[0];
			}
			set
			{
				bool bPropertyValueChanged = false;
				if(CanAutoLoad("MODELTYPE")) LoadByKey();
				if(_projectModelBaseData.MODELTYPE != ((char)value).ToString())
				{
					_projectModelBaseData.SetDirty("MODELTYPE");
					bPropertyValueChanged = true;
				}

				if(value==ModelType.Unassigned)
				{
					_projectModelBaseData.SetNull("MODELTYPE");
					_projectModelBaseData.MODELTYPE = NullDefault.StringDefault;
				}
				else
				{
					_projectModelBaseData.SetNotNull("MODELTYPE");
					_projectModelBaseData.MODELTYPE = ((char)value).ToString();
				}

				if (bPropertyValueChanged)
					this.InternalOnPropertyChanged("MODELTYPE", _projectModelBaseData.MODELTYPE);
			}
		}
		#endregion

		#region Options

		/// <summary>
		/// Relational accessor/mutator for Options
		/// </summary>
		public virtual IProjectModelCollection Options
		{
			get
			{
				IComponent oComponent;
				Result res = this.GetChild("Welririx.CDR.Project.ProjectModelCollection", "Options", out oComponent);
				if (res[0].Code == 30)
				{
					// There was no child loaded, so create one as a stub using the child key
					((IProjectModelCollectionBase)oComponent).BaseModel = _projectModelBaseData.PROJMODELKEY;
				}

				return (IProjectModelCollection)oComponent;
			}
		}
		#endregion

		#region ProjectApplication

		/// <summary>
		/// Property that encapsulates the relationship between the PROJMODELData object (child, 1-to-Many)
		/// and the PROJAPPLData object (parent, Many-to-1).
		/// The primary purpose of this property is to allow the application code to get to this
		/// parent component object, so that its parent object in the hierarchy can be maintained properly.
		/// </summary>
		public virtual IProjectApplication ProjectApplication
		{
			get
			{
				if(CanAutoLoad("APPROJKEY")) LoadByKey();

				Result oRetVal = null;
				IComponent oComponent = null;

				if(_projectModelBaseData.APPROJKEY == NullDefault.IntDefault)
				{
					_projectModelBaseData.APPROJKEY = 1;
					_projectModelBaseData.SetNotNull("APPROJKEY");
				}
				oRetVal = this.GetChild("Welririx.CDR.Project.ProjectApplication", "ProjectApplication", ref oComponent, true);

				if (oRetVal[0].Code == 30)
				{
					// There was no child loaded, so create one as a stub using the foreign key
					((IProjectApplication)oComponent).ProjectApplicationKey = _projectModelBaseData.APPROJKEY;
				}
				else if (oComponent != null)
				{
					_projectModelBaseData.APPROJKEY = ((IProjectApplication)oComponent).ProjectApplicationKey;
					this.InternalOnPropertyChanged("APPROJKEY", _projectModelBaseData.APPROJKEY);
				}
				return (IProjectApplication)oComponent;
			}
			set
			{
				if(CanAutoLoad("APPROJKEY")) LoadByKey();
				bool bPropertyValueChanged = false;

				//
				// If this child component value is changing, we will call an AddComponent with overwrite set to true, which will cause
				// ALL calls to the GetChild with getIfNotAvailable set to FALSE to return NULL until the child either is loaded,
				// or is added after being set to NULL
				//
                if ((value == null && _projectModelBaseData.APPROJKEY != NullDefault.IntDefault)
				 || (value != null && _projectModelBaseData.APPROJKEY != ((IProjectApplication)value).ProjectApplicationKey))
                {
                    _projectModelBaseData.SetDirty("APPROJKEY");

					bPropertyValueChanged = true;
                }
                
				if (value == null || ((IProjectApplication)value).ProjectApplicationKey == 0)
				{
                    RemoveChild("Welririx.CDR.Project.ProjectApplication", "ProjectApplication");
					_projectModelBaseData.APPROJKEY = 1;
				}
				else
				{
					// Changing the ProjectApplication and adding a new ProjectApplication does not remove any row here
					SetChild("Welririx.CDR.Project.ProjectApplication", "ProjectApplication", (IComponent)value);

					_projectModelBaseData.APPROJKEY = ((IProjectApplication)value).ProjectApplicationKey;
				}
				_projectModelBaseData.SetNotNull("APPROJKEY");

				if (bPropertyValueChanged)
					this.InternalOnPropertyChanged("APPROJKEY", _projectModelBaseData.APPROJKEY);
			}
		}

		#endregion

		#region ProjectModelCharacteristics

		/// <summary>
		/// Relational accessor/mutator for ProjectModelCharacteristics
		/// </summary>
		public virtual IProjectModelCharacteristicCollection ProjectModelCharacteristics
		{
			get
			{
				IComponent oComponent;
				Result res = this.GetChild("Welririx.CDR.Project.ProjectModelCharacteristicCollection", "ProjectModelCharacteristics", out oComponent);
				if (res[0].Code == 30)
				{
					// There was no child loaded, so create one as a stub using the child key
					((IProjectModelCharacteristicCollectionBase)oComponent).Model = _projectModelBaseData.PROJMODELKEY;
				}

				return (IProjectModelCharacteristicCollection)oComponent;
			}
		}
		#endregion

		// 
		// The following properties are for simple data columns in the PROJMODEL table
		//

		#region ProjectModelKey

		/// <summary>
		/// Property that encapsulates the table column PROJMODELKEY
		/// </summary>
 		public virtual int ProjectModelKey
		{
			get
			{
				return _projectModelBaseData.PROJMODELKEY;
			}
			set
			{
				bool bChangedParent = false;
                bool bPropertyValueChanged = false;
				if(_projectModelBaseData.PROJMODELKEY != value )
				{
					_projectModelBaseData.SetDirty("PROJMODELKEY");
                    bPropertyValueChanged = true;

					// Mark this object as dirty and ready to save if a base property changed
                    this.IsValid = false;
                    this.IsLoaded = false;

                    bChangedParent = true;
                }

				if(Component.IsEmptyValue(value))
				{
					_projectModelBaseData.SetNull("PROJMODELKEY");
					_projectModelBaseData.PROJMODELKEY = NullDefault.IntDefault;
				}
				else
				{
					_projectModelBaseData.SetNotNull("PROJMODELKEY");
					_projectModelBaseData.PROJMODELKEY = value;
				}

				if (bChangedParent)
					this.NotifyParent();

				if (bPropertyValueChanged)
					this.InternalOnPropertyChanged("PROJMODELKEY", _projectModelBaseData.PROJMODELKEY);
			}
		}

		#endregion

		#region ConfigurableProperties

		[ClientVisibility(ClientVisibility.VisibilityLevel.NotVisibleToClient)]
		public override Welririx.Core.Business.IComponentData UnderlyingDataStore
		{
			get
			{
				return _projectModelBaseData;
			}
		}

		#region Data Classes

		[System.CodeDom.Compiler.GeneratedCode("Component Generator Rev 8.4.0.0", "8.4.0.0")]
		public class ProjectModelBaseData
			: ComponentData<ProjectModelBaseData>
		{
			public ProjectModelBaseData() : base(10) {}

			public string ADDBY;
			public DateTime ADDDTTM;
			public int APPROJKEY;
			public int BASEMODELKEY;
			public string COMMENTS;
			public string MODBY;
			public DateTime MODDTTM;
			public string MODELTITLE;
			public string MODELTYPE;
			public int PROJMODELKEY;

			public override int GetColumnIndex(string name)
			{
				int iRetVal = -1;
				switch(name.ToUpper())
				{
					case "ADDBY":
						iRetVal = 0;
						break;
					case "ADDDTTM":
						iRetVal = 1;
						break;
					case "APPROJKEY":
						iRetVal = 2;
						break;
					case "BASEMODELKEY":
						iRetVal = 3;
						break;
					case "COMMENTS":
						iRetVal = 4;
						break;
					case "MODBY":
						iRetVal = 5;
						break;
					case "MODDTTM":
						iRetVal = 6;
						break;
					case "MODELTITLE":
						iRetVal = 7;
						break;
					case "MODELTYPE":
						iRetVal = 8;
						break;
					case "PROJMODELKEY":
						iRetVal = 9;
						break;
				}

				return iRetVal;
			}

			protected override void Copy(ProjectModelBaseData from, ProjectModelBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.APPROJKEY = from.APPROJKEY;
				to.BASEMODELKEY = from.BASEMODELKEY;
				to.COMMENTS = from.COMMENTS;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.MODELTITLE = from.MODELTITLE;
				to.MODELTYPE = from.MODELTYPE;
				to.PROJMODELKEY = from.PROJMODELKEY;
			}
		}
		#endregion

		#endregion

		#region IProjectModelBase Members

		#region SystemLicense

		public override string SystemLicense
		{
			get
			{
				return "CDR Project";
			}
		}

		#endregion

		#endregion

		#endregion

		private ProjectModelBaseData _projectModelBaseData = new ProjectModelBaseData();

		#region Methods

		#region CheckAllRequired

		/// <summary>
		/// Validations prior to insert and update, but not delete
		/// </summary>
		protected override Result CheckAllRequired()
		{
			Result result = Result.Success;
			Result errors = Result.Success;

			result = base.CheckAllRequired();

			return result;
		}
		#endregion

		#region CheckChildrenInDatabase

		protected override Result CheckChildrenInDatabase()
		{
			Result result = Result.Success;
			Result isInDataBaseResult = Result.Success;
			result = base.CheckChildrenInDatabase();

			// For all (one-to-one) relationships, where this object contains the foreign key,
			// ensure that the foreign key points at a valid parent in the database.
			// Check if child component is persisted in the database in order to ensure that this records foreign key constraint is not violated.
			// Also check if child component is effective for adds/updates as we will error out if so. 
			// This is so we dont up with bad/orphan data in this record if (foreign constraints are absent in database)
			if (this.BaseModel != null)
			{
				isInDataBaseResult = this.BaseModel.CheckInDatabase();
				if (!isInDataBaseResult.IsSuccess)
				{
					result = result.Add(new Result(4274001, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] {"BaseModel"})));
					result = result.Add(isInDataBaseResult);
				}
				else if (IsDirty("BASEMODELKEY") && !this.BaseModel.IsEffective && ((IReadOnlyComponent)this.BaseModel).IsLoaded)
				{
					result = result.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] {"BaseModel"})));
				}
				else
				{
					//Ensure componenet is valid
					this.BaseModel = this.BaseModel;
				}
			}
			if (this.ProjectApplication != null)
			{
				isInDataBaseResult = this.ProjectApplication.CheckInDatabase();
				if (!isInDataBaseResult.IsSuccess)
				{
					result = result.Add(new Result(4274000, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] {"ProjectApplication"})));
					result = result.Add(isInDataBaseResult);
				}
				else if (IsDirty("APPROJKEY") && !this.ProjectApplication.IsEffective && ((IReadOnlyComponent)this.ProjectApplication).IsLoaded)
				{
					result = result.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] {"ProjectApplication"})));
				}
				else
				{
					//Ensure componenet is valid
					this.ProjectApplication = this.ProjectApplication;
				}
			}

			return result;
		}
		#endregion

		#region Get/Set Property Values

		public override object GetDataValue(string name)
		{
			object retVal = null;
			switch(name.ToUpper())
			{
				case "ADDBY" :
					if(CanAutoLoad(name)) LoadByKey();
					retVal = _projectModelBaseData.ADDBY;
					break;
				case "ADDDTTM" :
					if(CanAutoLoad(name)) LoadByKey();
					retVal = _projectModelBaseData.ADDDTTM;
					break;
				case "APPROJKEY" :
					if(CanAutoLoad(name)) LoadByKey();
					retVal = _projectModelBaseData.APPROJKEY;
					break;
				case "BASEMODELKEY" :
					if(CanAutoLoad(name)) LoadByKey();
					retVal = _projectModelBaseData.BASEMODELKEY;
					break;
				case "COMMENTS" :
					if(CanAutoLoad(name)) LoadByKey();
					retVal = _projectModelBaseData.COMMENTS;
					break;
				case "MODBY" :
					if(CanAutoLoad(name)) LoadByKey();
					retVal = _projectModelBaseData.MODBY;
					break;
				case "MODDTTM" :
					if(CanAutoLoad(name)) LoadByKey();
					retVal = _projectModelBaseData.MODDTTM;
					break;
				case "MODELTITLE" :
					if(CanAutoLoad(name)) LoadByKey();
					retVal = _projectModelBaseData.MODELTITLE;
					break;
				case "MODELTYPE" :
					if(CanAutoLoad(name)) LoadByKey();
					retVal = _projectModelBaseData.MODELTYPE;
					break;
				case "PROJMODELKEY" :
					retVal = _projectModelBaseData.PROJMODELKEY;
					break;
				default:
					retVal = base.GetDataValue(name);
					break;
			}
			return retVal;
		}
		#endregion
		#region GetFKRelationships

		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result result = Result.Success;
			if(!oFKRelationships.ContainsKey("FK_PROJMODEL_BASEMODELKEY1"))
			{
				Welririx.Core.Data.CRelation relation = new Welririx.Core.Data.CRelation();
				relation.Name = "FK_PROJMODEL_BASEMODELKEY";
				relation.FromProdFamAndTable = "CDR.Project.PROJMODEL";
				relation.FromKey = "BASEMODELKEY";
				relation.ToProdFamAndTable = "CDR.Project.PROJMODEL";
				relation.ToKey = "PROJMODELKEY";
				relation.CommonID = "Options";
				oFKRelationships.Add("FK_PROJMODEL_BASEMODELKEY1",relation);
			}
			if(!oFKRelationships.ContainsKey("FK_PROJMODEL_APPROJKEY1"))
			{
				Welririx.Core.Data.CRelation relation = new Welririx.Core.Data.CRelation();
				relation.Name = "FK_PROJMODEL_APPROJKEY";
				relation.FromProdFamAndTable = "CDR.Project.PROJMODEL";
				relation.FromKey = "APPROJKEY";
				relation.ToProdFamAndTable = "CDR.Project.PROJAPPL";
				relation.ToKey = "APPROJKEY";
				relation.CommonID = "Models";
				oFKRelationships.Add("FK_PROJMODEL_APPROJKEY1",relation);
			}

			return result;
		}
		#endregion

		#region GetSchemaTable

		// This object for convenient failsafe thread safe static initialization
		static object m_SchemaTableSync = new object();
		protected static SchemaTable m_SchemaTable = null;

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;

			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						//
						// The following schema is defined for the ease of the developer in understanding what the
						// SQL data behavior of this class will be if certain method (i.e. AddDeleteRow) are
						// allowed to provide their default behaviors. The primary key is listed first with other
						// columns appearing as follows:
						// 
						// Name (attribute1, attribute2)
						//
						oTable = new SchemaTable();
						oTable.Name = "PROJMODEL";
						oTable.Owner = "CDR_Project";
						oTable.CommonID = "ProjectModel";
						oTable.ProductFamily = "CDR.Project";
						oTable.HasNullRec = false;
						oTable.Moniker = "Welririx.CDR.Project.ProjectModel";
						oTable.TableType = TableType.Transaction;
						
						// Schema for ADDBY
						SchemaColumn oColumn1 = new SchemaColumn();
						oColumn1.Name = "ADDBY";
						oColumn1.CommonID = "AddedBy";
						oColumn1.DataType = "V";
						oColumn1.ParentObject = oTable;
						oColumn1.Length = 30;
						oColumn1.UseSearchOrder = 0;
						oColumn1.ShowSearchOrder = 0;
						oColumn1.DefaultValue = "";
						oColumn1.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY",oColumn1);
						
						// Schema for ADDDTTM
						SchemaColumn oColumn2 = new SchemaColumn();
						oColumn2.Name = "ADDDTTM";
						oColumn2.CommonID = "AddedDateTime";
						oColumn2.DataType = "T";
						oColumn2.ParentObject = oTable;
						oColumn2.Length = 0;
						oColumn2.UseSearchOrder = 0;
						oColumn2.ShowSearchOrder = 0;
						oColumn2.DefaultValue = "GETDATE()";
						oColumn2.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM",oColumn2);
						
						// Schema for BASEMODELKEY
						SchemaColumn oColumn3 = new SchemaColumn();
						oColumn3.Name = "BASEMODELKEY";
						oColumn3.CommonID = "BaseModel";
						oColumn3.DataType = "I";
						oColumn3.ParentObject = oTable;
						oColumn3.Length = 0;
						oColumn3.UseSearchOrder = 0;
						oColumn3.ShowSearchOrder = 0;
						oColumn3.DefaultValue = "1";
						oColumn3.HasCheckConstraint = false;
						oColumn3.FKey = "CDR.Project.PROJMODEL";
						oColumn3.FKeyAsCommonID = "CDR.Project.ProjectModel";
						oColumn3.FKeyColName = "PROJMODELKEY";
						oTable.Columns.Add("BASEMODELKEY",oColumn3);
						
						// Schema for COMMENTS
						SchemaColumn oColumn4 = new SchemaColumn();
						oColumn4.Name = "COMMENTS";
						oColumn4.CommonID = "Comments";
						oColumn4.DataType = "N";
						oColumn4.ParentObject = oTable;
						oColumn4.Length = 0;
						oColumn4.UseSearchOrder = 0;
						oColumn4.ShowSearchOrder = 0;
						oColumn4.DefaultValue = "";
						oColumn4.HasCheckConstraint = false;
						oTable.Columns.Add("COMMENTS",oColumn4);
						
						// Schema for MODBY
						SchemaColumn oColumn5 = new SchemaColumn();
						oColumn5.Name = "MODBY";
						oColumn5.CommonID = "LastModifiedBy";
						oColumn5.DataType = "V";
						oColumn5.ParentObject = oTable;
						oColumn5.Length = 30;
						oColumn5.UseSearchOrder = 0;
						oColumn5.ShowSearchOrder = 0;
						oColumn5.DefaultValue = "";
						oColumn5.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY",oColumn5);
						
						// Schema for MODDTTM
						SchemaColumn oColumn6 = new SchemaColumn();
						oColumn6.Name = "MODDTTM";
						oColumn6.CommonID = "LastModifiedDateTime";
						oColumn6.DataType = "T";
						oColumn6.ParentObject = oTable;
						oColumn6.Length = 0;
						oColumn6.UseSearchOrder = 0;
						oColumn6.ShowSearchOrder = 0;
						oColumn6.DefaultValue = "";
						oColumn6.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM",oColumn6);
						
						// Schema for MODELTITLE
						SchemaColumn oColumn7 = new SchemaColumn();
						oColumn7.Name = "MODELTITLE";
						oColumn7.CommonID = "ModelTitle";
						oColumn7.DataType = "V";
						oColumn7.ParentObject = oTable;
						oColumn7.Length = 300;
						oColumn7.UseSearchOrder = 0;
						oColumn7.ShowSearchOrder = 0;
						oColumn7.DefaultValue = "";
						oColumn7.HasCheckConstraint = false;
						oTable.Columns.Add("MODELTITLE",oColumn7);
						
						// Schema for MODELTYPE
						SchemaColumn oColumn8 = new SchemaColumn();
						oColumn8.Name = "MODELTYPE";
						oColumn8.CommonID = "ModelType";
						oColumn8.DataType = "V";
						oColumn8.ParentObject = oTable;
						oColumn8.Length = 1;
						oColumn8.UseSearchOrder = 0;
						oColumn8.ShowSearchOrder = 0;
						oColumn8.DefaultValue = "";
						oColumn8.HasCheckConstraint = true;
						oTable.Columns.Add("MODELTYPE",oColumn8);
						
						// Schema for APPROJKEY
						SchemaColumn oColumn9 = new SchemaColumn();
						oColumn9.Name = "APPROJKEY";
						oColumn9.CommonID = "ProjectApplication";
						oColumn9.DataType = "I";
						oColumn9.ParentObject = oTable;
						oColumn9.Length = 0;
						oColumn9.UseSearchOrder = 0;
						oColumn9.ShowSearchOrder = 0;
						oColumn9.DefaultValue = "1";
						oColumn9.HasCheckConstraint = false;
						oColumn9.FKey = "CDR.Project.PROJAPPL";
						oColumn9.FKeyAsCommonID = "CDR.Project.ProjectApplication";
						oColumn9.FKeyColName = "APPROJKEY";
						oTable.Columns.Add("APPROJKEY",oColumn9);
						
						// Schema for PROJMODELKEY
						SchemaColumn oColumn10 = new SchemaColumn();
						oColumn10.Name = "PROJMODELKEY";
						oColumn10.CommonID = "ProjectModelKey";
						oColumn10.DataType = "I";
						oColumn10.ParentObject = oTable;
						oColumn10.Length = 0;
						oColumn10.UseSearchOrder = 0;
						oColumn10.ShowSearchOrder = 0;
						oColumn10.DefaultValue = "";
						oColumn10.HasCheckConstraint = false;
						oColumn10.Key = "PRIMARY";
						oColumn10.RefTable = "ZEQ_PROJMODEL";
						oTable.PrimaryKeyColl.Add("PROJMODELKEY");
						oTable.Columns.Add("PROJMODELKEY",oColumn10);
						

						//
						// Set the class property
						m_SchemaTable = oTable;
					}
				}
			}
			
			oTable = m_SchemaTable;
			return result;
		}
		#endregion

		#region GetTableNameOfChildCollection

		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			if(sFKCommonID.CompareTo("BuildingModels") == 0)
			{
				return "CDR.Building.Model";
			}
			if(sFKCommonID.CompareTo("ProjectModelCharacteristics") == 0)
			{
				return "CDR.Project.ProjectModelCharacteristic";
			}
			if(sFKCommonID.CompareTo("Options") == 0)
			{
				return "CDR.Project.ProjectModel";
			}
			return null;
		}
		#endregion

		#region GetTheSchemaTable

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;
			oTable = null;

			result = ProjectModelBase.GetSchemaTable(out oTable);
			if (result.IsSuccess)
				result = AppendParentClassColumnsToSchema(ref oTable);

			return result;
		}
		#endregion

		#region SetDataValue

		public override Result SetDataValue(string name, Object value)
		{
			Result result = Result.Success;

			switch(name.ToUpper())
			{
				case "ADDBY" :
					if(CanAutoLoad(name)) LoadByKey();
					if(value is String)
					{
						if((string)value != _projectModelBaseData.ADDBY)
						{
							_projectModelBaseData.SetDirty("ADDBY");
							_projectModelBaseData.ADDBY = (string)value;
					
							this.InternalOnPropertyChanged("ADDBY", _projectModelBaseData.ADDBY);
						}

						if(Component.IsEmptyValue(value))
						{
							_projectModelBaseData.SetNull("ADDBY");
						}
						else
						{
							_projectModelBaseData.SetNotNull("ADDBY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name,"System.String",Convert.ToString(value)}));
					}
					break;
				case "ADDDTTM" :
					if(CanAutoLoad(name)) LoadByKey();
					if(value is DateTime)
					{
						if((DateTime)value != _projectModelBaseData.ADDDTTM)
						{
							_projectModelBaseData.SetDirty("ADDDTTM");
							_projectModelBaseData.ADDDTTM = (DateTime)value;
					
							this.InternalOnPropertyChanged("ADDDTTM", _projectModelBaseData.ADDDTTM);
						}

						if(Component.IsEmptyValue(value))
						{
							_projectModelBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_projectModelBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name,"System.DateTime",Convert.ToString(value)}));
					}
					break;
				case "APPROJKEY" :
					if(CanAutoLoad(name)) LoadByKey();
					if(value is Int32)
					{
						if((int)value != _projectModelBaseData.APPROJKEY)
						{
							_projectModelBaseData.SetDirty("APPROJKEY");
							_projectModelBaseData.APPROJKEY = (int)value;
					
							this.InternalOnPropertyChanged("APPROJKEY", _projectModelBaseData.APPROJKEY);
						}

						if(Component.IsEmptyValue(value))
						{
							_projectModelBaseData.SetNull("APPROJKEY");
						}
						else
						{
							_projectModelBaseData.SetNotNull("APPROJKEY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name,"System.Int32",Convert.ToString(value)}));
					}
					break;
				case "BASEMODELKEY" :
					if(CanAutoLoad(name)) LoadByKey();
					if(value is Int32)
					{
						if((int)value != _projectModelBaseData.BASEMODELKEY)
						{
							_projectModelBaseData.SetDirty("BASEMODELKEY");
							_projectModelBaseData.BASEMODELKEY = (int)value;
					
							this.InternalOnPropertyChanged("BASEMODELKEY", _projectModelBaseData.BASEMODELKEY);
						}

						if(Component.IsEmptyValue(value))
						{
							_projectModelBaseData.SetNull("BASEMODELKEY");
						}
						else
						{
							_projectModelBaseData.SetNotNull("BASEMODELKEY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name,"System.Int32",Convert.ToString(value)}));
					}
					break;
				case "COMMENTS" :
					if(CanAutoLoad(name)) LoadByKey();
					if(value is String)
					{
						if((string)value != _projectModelBaseData.COMMENTS)
						{
							_projectModelBaseData.SetDirty("COMMENTS");
							_projectModelBaseData.COMMENTS = (string)value;
					
							this.InternalOnPropertyChanged("COMMENTS", _projectModelBaseData.COMMENTS);
						}

						if(Component.IsEmptyValue(value))
						{
							_projectModelBaseData.SetNull("COMMENTS");
						}
						else
						{
							_projectModelBaseData.SetNotNull("COMMENTS");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name,"System.String",Convert.ToString(value)}));
					}
					break;
				case "MODBY" :
					if(CanAutoLoad(name)) LoadByKey();
					if(value is String)
					{
						if((string)value != _projectModelBaseData.MODBY)
						{
							_projectModelBaseData.SetDirty("MODBY");
							_projectModelBaseData.MODBY = (string)value;
					
							this.InternalOnPropertyChanged("MODBY", _projectModelBaseData.MODBY);
						}

						if(Component.IsEmptyValue(value))
						{
							_projectModelBaseData.SetNull("MODBY");
						}
						else
						{
							_projectModelBaseData.SetNotNull("MODBY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name,"System.String",Convert.ToString(value)}));
					}
					break;
				case "MODDTTM" :
					if(CanAutoLoad(name)) LoadByKey();
					if(value is DateTime)
					{
						if((DateTime)value != _projectModelBaseData.MODDTTM)
						{
							_projectModelBaseData.SetDirty("MODDTTM");
							_projectModelBaseData.MODDTTM = (DateTime)value;
					
							this.InternalOnPropertyChanged("MODDTTM", _projectModelBaseData.MODDTTM);
						}

						if(Component.IsEmptyValue(value))
						{
							_projectModelBaseData.SetNull("MODDTTM");
						}
						else
						{
							_projectModelBaseData.SetNotNull("MODDTTM");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name,"System.DateTime",Convert.ToString(value)}));
					}
					break;
				case "MODELTITLE" :
					if(CanAutoLoad(name)) LoadByKey();
					if(value is String)
					{
						if((string)value != _projectModelBaseData.MODELTITLE)
						{
							_projectModelBaseData.SetDirty("MODELTITLE");
							_projectModelBaseData.MODELTITLE = (string)value;
					
							this.InternalOnPropertyChanged("MODELTITLE", _projectModelBaseData.MODELTITLE);
						}

						if(Component.IsEmptyValue(value))
						{
							_projectModelBaseData.SetNull("MODELTITLE");
						}
						else
						{
							_projectModelBaseData.SetNotNull("MODELTITLE");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name,"System.String",Convert.ToString(value)}));
					}
					break;
				case "MODELTYPE" :
					if(CanAutoLoad(name)) LoadByKey();
					if(value is ModelType)
					{
						SetProperty("ModelType", value);
					}
					else if(value is string)
					{
						if((string)value != _projectModelBaseData.MODELTYPE)
						{
							_projectModelBaseData.SetDirty("MODELTYPE");
							_projectModelBaseData.MODELTYPE = (string)value;
					
							this.InternalOnPropertyChanged("MODELTYPE", _projectModelBaseData.MODELTYPE);
						}

						if(Component.IsEmptyValue(value))
						{
							_projectModelBaseData.SetNull("MODELTYPE");
						}
						else
						{
							_projectModelBaseData.SetNotNull("MODELTYPE");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name,"System.String",Convert.ToString(value)}));
					}
					break;
				case "PROJMODELKEY" :
					if(value is Int32)
					{
						if((int)value != _projectModelBaseData.PROJMODELKEY)
						{
							_projectModelBaseData.SetDirty("PROJMODELKEY");
                            this.IsValid = false;
                            this.IsLoaded = false;
                            _projectModelBaseData.PROJMODELKEY = (int)value;
							this.NotifyParent();
							this.InternalOnPropertyChanged("PROJMODELKEY", _projectModelBaseData.PROJMODELKEY);
						}

						if(Component.IsEmptyValue(value))
						{
							_projectModelBaseData.SetNull("PROJMODELKEY");
						}
						else
						{
							_projectModelBaseData.SetNotNull("PROJMODELKEY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name,"System.Int32",Convert.ToString(value)}));
					}
					break;
				default:
					result = base.SetDataValue(name,value);
					break;
			}

			return result;
		}
		#endregion

		#region SetDefaultValues

		public override void SetDefaultValues()
		{
			_projectModelBaseData.ADDBY = NullDefault.StringDefault;
			_projectModelBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_projectModelBaseData.APPROJKEY = NullDefault.IntDefault;
			_projectModelBaseData.BASEMODELKEY = NullDefault.IntDefault;
			_projectModelBaseData.COMMENTS = NullDefault.StringDefault;
			_projectModelBaseData.MODBY = NullDefault.StringDefault;
			_projectModelBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_projectModelBaseData.MODELTITLE = NullDefault.StringDefault;
			_projectModelBaseData.MODELTYPE = NullDefault.StringDefault;
			_projectModelBaseData.PROJMODELKEY = NullDefault.IntDefault;
			
			base.SetDefaultValues();
		}
		#endregion

		#endregion

	}
	#endregion
}
