using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// Auto generated ProjectModelCollectionBase Business Class.
	/// This class can be used to get, set and save information to the database.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("Business Component Generator Rev 8.4.0.0","8.4.0.0")]
	public class ProjectModelCollectionBase : ComponentCollection, IProjectModelCollectionBase
	{
		private Welririx.CDR.Project.ProjectModelBase.ProjectModelBaseData _projectModelBaseData = new Welririx.CDR.Project.ProjectModelBase.ProjectModelBaseData();

		#region constructors This section contains the constructors that are used internally by the
		// framework only and should not be used by application or solution code.
		/// <summary>
        /// Project Model Collection Class Constructor Logic
        /// </summary>
		public ProjectModelCollectionBase() : base()
		{
			// Set the definition of this tables name.
			m_sTableName = "PROJMODEL";

			// Set the columns that constitute this table's primary key.
			KeyColumns.Add(new DBRef(m_sTableName, "PROJMODELKEY"));

			// This class is the parent of
			ParentLinkages.Add(new DBParentLinkage("BASEMODELKEY", "PROJMODELKEY", "PROJMODEL"));
			ParentLinkages.Add(new DBParentLinkage("APPROJKEY", "APPROJKEY", "PROJAPPL"));

			// Set default values for new rows.
			SetDefaultValues();

		}

		public ProjectModelCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Set the definition of this tables name.
			m_sTableName = "PROJMODEL";

			// Set the columns that constitute this table's primary key.
			KeyColumns.Add(new DBRef(m_sTableName, "PROJMODELKEY"));

			// This class is the parent of
			ParentLinkages.Add(new DBParentLinkage("BASEMODELKEY", "PROJMODELKEY", "PROJMODEL"));
			ParentLinkages.Add(new DBParentLinkage("APPROJKEY", "APPROJKEY", "PROJAPPL"));

			// Set default values for new rows.
			SetDefaultValues();
		}

		#endregion

		/// <summary>
		/// The moniker of the component type of which this is a collection.
		/// </summary>
		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.CDR.Project.ProjectModel"; 
			}
		}

		#region public properties
		/// <summary>
		/// Gets or sets the value of the BaseModel field
		/// </summary>
		public virtual System.Int32 BaseModel
		{
			get
			{
				//If the base componenent has not been loaded - load and get data from DBMS
				if (CanAutoLoad("BASEMODELKEY"))
				{
					LoadByKey();
				}

				// Return the value for the property.
				return _projectModelBaseData.BASEMODELKEY;
			}
			// Cascade to the database level
			set
			{
				//If the base componenent has not been loaded - load and get data from DBMS
				if (CanAutoLoad("BASEMODELKEY"))
				{
					LoadByKey();
				}

				// Track if there was a change in value
				bool bPropertyChanged = false;

				// If value has changed, mark dirty
				if (this._projectModelBaseData.BASEMODELKEY != value)
				{
					this._projectModelBaseData.SetDirty("BASEMODELKEY");
					bPropertyChanged = true;
				}

				// Set IsNull flag
				if (Component.IsEmptyValue(value))
				{
					this._projectModelBaseData.SetNull("BASEMODELKEY");
					this._projectModelBaseData.BASEMODELKEY = NullDefault.IntDefault;
				}
				else
				{
					this._projectModelBaseData.SetNotNull("BASEMODELKEY");
					this._projectModelBaseData.BASEMODELKEY = value;
				}

				// If PropertyChanged, notify parent collection and possible property change event subscribers
				if (bPropertyChanged)
				{
					InternalOnPropertyChanged("BASEMODELKEY", this._projectModelBaseData.BASEMODELKEY);
				}
			}
		}

		/// <summary>
		/// Gets or sets the value of the ProjectApplication field
		/// </summary>
		public virtual System.Int32 ProjectApplication
		{
			get
			{
				//If the base componenent has not been loaded - load and get data from DBMS
				if (CanAutoLoad("APPROJKEY"))
				{
					LoadByKey();
				}

				// Return the value for the property.
				return _projectModelBaseData.APPROJKEY;
			}
			// Cascade to the database level
			set
			{
				//If the base componenent has not been loaded - load and get data from DBMS
				if (CanAutoLoad("APPROJKEY"))
				{
					LoadByKey();
				}

				// Track if there was a change in value
				bool bPropertyChanged = false;

				// If value has changed, mark dirty
				if (this._projectModelBaseData.APPROJKEY != value)
				{
					this._projectModelBaseData.SetDirty("APPROJKEY");
					bPropertyChanged = true;
				}

				// Set IsNull flag
				if (Component.IsEmptyValue(value))
				{
					this._projectModelBaseData.SetNull("APPROJKEY");
					this._projectModelBaseData.APPROJKEY = NullDefault.IntDefault;
				}
				else
				{
					this._projectModelBaseData.SetNotNull("APPROJKEY");
					this._projectModelBaseData.APPROJKEY = value;
				}

				// If PropertyChanged, notify parent collection and possible property change event subscribers
				if (bPropertyChanged)
				{
					InternalOnPropertyChanged("APPROJKEY", this._projectModelBaseData.APPROJKEY);
				}
			}
		}

		/// <summary>
		/// Gets or sets the value of the ProjectModelKey field
		/// </summary>
		public virtual System.Int32 ProjectModelKey
		{
			get
			{
				// Return the value for the property.
				return _projectModelBaseData.PROJMODELKEY;
			}
			// Cascade to the database level
			set
			{
				// Track if there was a change in value
				bool bPropertyChanged = false;
				bool bIsKeyDirty = false;

				// If value has changed, mark dirty
				if (this._projectModelBaseData.PROJMODELKEY != value)
				{
					this._projectModelBaseData.SetDirty("PROJMODELKEY");
					bIsKeyDirty = true;
					this.IsValid = false;
					this.IsLoaded = false;
					bPropertyChanged = true;
				}

				// Set IsNull flag
				if (Component.IsEmptyValue(value))
				{
					this._projectModelBaseData.SetNull("PROJMODELKEY");
					this._projectModelBaseData.PROJMODELKEY = NullDefault.IntDefault;
				}
				else
				{
					this._projectModelBaseData.SetNotNull("PROJMODELKEY");
					this._projectModelBaseData.PROJMODELKEY = value;
				}

				// If PropertyChanged, notify parent collection and possible property change event subscribers
				if (bPropertyChanged)
				{
					NotifyParent();
				}
				if (bIsKeyDirty)
				{
					InternalOnPropertyChanged("PROJMODELKEY", this._projectModelBaseData.PROJMODELKEY);
				}
			}
		}
		#endregion

		/// <summary>
		/// Gets the value that represents the license associated with the component object.
		/// </summary>
		public override string SystemLicense
		{
			get
			{
				return "CDR Project"; 
			}
		}

		/// <summary>
        /// Storage for underlying component data
        /// </summary>
		[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.None)]
		public override Welririx.Core.Business.IComponentData UnderlyingDataStore
		{
			get
			{
				return this._projectModelBaseData;
			}
		}

		#region public methods
		/// <summary>
		/// This method gets the object's properties by its name as defined in the database.
		/// </summary>
		/// <param name="name">The name of the object's property to get.</param>
		/// <returns>the value</returns>
		public override object GetDataValue(string name)
		{
			// Holds the return result;
			object result = null;

			// This code uppercases the Property Id to allow
			// consistent rule application.
			switch(name.ToUpper())
			{
				case "BASEMODELKEY" :
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					result = this._projectModelBaseData.BASEMODELKEY;
					break;
				}
				case "APPROJKEY" :
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					result = this._projectModelBaseData.APPROJKEY;
					break;
				}
				case "PROJMODELKEY" :
				{
					result = this._projectModelBaseData.PROJMODELKEY;
					break;
				}
				default:
					result = base.GetDataValue(name);
					break;
			}
			return result;
		}
		#endregion

		/// <summary>
		/// gets the SchemaTable for this component type
		/// </summary>
		/// <param name="oTable">The schema table for this component.</param>
		/// <returns>Result object</returns>
		public new static Result GetSchemaTable(out SchemaTable oTable)
		{
			return ProjectModelBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// gets the SchemaTable for this component type
		/// </summary>
		/// <param name="oTable">The schema table for this component.</param>
		/// <returns>Result object</returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;

			return ProjectModelBase.GetSchemaTable(out oTable);
		}

		#region public methods
		/// <summary>
		/// This method provides a generalized mechanism for setting the values of properties on a
		/// component using their database ids.
		/// </summary>
		/// <param name="name">The name of the object's property to set.</param>
		/// <param name="value">The value to set the property to.</param>
		/// <returns>Result object</returns>
		public override Result SetDataValue(string name, object value)
		{
			// Start out with a success.
			Result result = Result.Success;

			// This code uppercases the Property Id to allow
			// consistent rule application.
			switch(name.ToUpper())
			{
				case "BASEMODELKEY" :
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.Int32)
					{
						if ((System.Int32)value != this._projectModelBaseData.BASEMODELKEY)
						{
							this._projectModelBaseData.SetDirty("BASEMODELKEY");
							this._projectModelBaseData.BASEMODELKEY = (System.Int32)value;
							this.InternalOnPropertyChanged("BASEMODELKEY", this._projectModelBaseData.BASEMODELKEY);
						}
						if (Component.IsEmptyValue(value))
						{
							this._projectModelBaseData.SetNull("BASEMODELKEY");
						}
						else
						{
							this._projectModelBaseData.SetNotNull("BASEMODELKEY");
						}
					}
						// Standard error handling for the property Id's
					else
					{
						result = new Result(28011L, ResultSeverity.Error,
							LoadLocalString("Component_ErrorInvalidValue", new string[] {name,"System.Int32", Convert.ToString(value)}));
					}
					break;
				}
				case "APPROJKEY" :
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.Int32)
					{
						if ((System.Int32)value != this._projectModelBaseData.APPROJKEY)
						{
							this._projectModelBaseData.SetDirty("APPROJKEY");
							this._projectModelBaseData.APPROJKEY = (System.Int32)value;
							this.InternalOnPropertyChanged("APPROJKEY", this._projectModelBaseData.APPROJKEY);
						}
						if (Component.IsEmptyValue(value))
						{
							this._projectModelBaseData.SetNull("APPROJKEY");
						}
						else
						{
							this._projectModelBaseData.SetNotNull("APPROJKEY");
						}
					}
						// Standard error handling for the property Id's
					else
					{
						result = new Result(28011L, ResultSeverity.Error,
							LoadLocalString("Component_ErrorInvalidValue", new string[] {name,"System.Int32", Convert.ToString(value)}));
					}
					break;
				}
				case "PROJMODELKEY" :
				{
					if (value is System.Int32)
					{
						if ((System.Int32)value != this._projectModelBaseData.PROJMODELKEY)
						{
							this._projectModelBaseData.SetDirty("PROJMODELKEY");
							this.IsValid = false;
							this.IsLoaded = false;
							this._projectModelBaseData.PROJMODELKEY = (System.Int32)value;
							NotifyParent();
							this.InternalOnPropertyChanged("PROJMODELKEY", this._projectModelBaseData.PROJMODELKEY);
						}
						if (Component.IsEmptyValue(value))
						{
							this._projectModelBaseData.SetNull("PROJMODELKEY");
						}
						else
						{
							this._projectModelBaseData.SetNotNull("PROJMODELKEY");
						}
					}
						// Standard error handling for the property Id's
					else
					{
						result = new Result(28011L, ResultSeverity.Error,
							LoadLocalString("Component_ErrorInvalidValue", new string[] {name,"System.Int32", Convert.ToString(value)}));
					}
					break;
				}
				default:
					result = base.SetDataValue(name, value);
					break;
			}
			return result;
		}
		#endregion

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

	}
}
