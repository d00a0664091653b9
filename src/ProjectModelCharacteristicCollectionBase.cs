using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Attributes;

namespace Welririx.CDR.Project
{
	#region ProjectModelCharacteristicCollectionBase
	/// <summary>
	/// Generated ComponentCollection class for ProjectModelCharacteristic.
	/// IMPORTANT!!! Do NOT modify this class. When the database schema changes
	/// this class will be overwritten if re-generated. Add additional functionality
	/// to the ProjectModelCharacteristicCollection class instead!!
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class ProjectModelCharacteristicCollectionBase : ComponentCollection, IProjectModelCharacteristicCollectionBase
	{
		private ProjectModelCharacteristicBase.ProjectModelCharacteristicBaseData _projectModelCharacteristicBaseData = new ProjectModelCharacteristicBase.ProjectModelCharacteristicBaseData();

		#region Constructors

		public ProjectModelCharacteristicCollectionBase()
		{
			this.m_sTableName = "PROJMODELCHARACTERISTIC";
			this.KeyColumns.Add(new DBRef(this.m_sTableName,"PROJMODELCHARACTERISTICKEY"));
			this.ParentLinkages.Add(new DBParentLinkage("PROJMODELKEY","PROJMODELKEY","PROJMODEL"));
			this.ParentLinkages.Add(new DBParentLinkage("MODELCHARACTERISTICTYPEKEY","MODELCHARACTERISTICTYPEKEY","MODELCHARACTERISTICTYPE"));

			SetDefaultValues();
		}

		#region Serialization

		/// <summary>
		/// Handles serialization.
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		public ProjectModelCharacteristicCollectionBase(SerializationInfo info, StreamingContext context) : 
				base(info, context)
		{
			this.m_sTableName = "PROJMODELCHARACTERISTIC";
			this.KeyColumns.Add(new DBRef(this.m_sTableName,"PROJMODELCHARACTERISTICKEY"));
			this.ParentLinkages.Add(new DBParentLinkage("PROJMODELKEY","PROJMODELKEY","PROJMODEL"));
			this.ParentLinkages.Add(new DBParentLinkage("MODELCHARACTERISTICTYPEKEY","MODELCHARACTERISTICTYPEKEY","MODELCHARACTERISTICTYPE"));

			SetDefaultValues();
		}
		#endregion

		#endregion

		#region Collection Specific Members

		/// <summary>
		/// This is the underlying child moniker which comes from the class for a particular collection.
		/// </summary>
		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.CDR.Project.ProjectModelCharacteristic";
			}
		}
		#endregion


		#region Properties

		/// <summary>
		/// PROJMODELKEY property (INT) from PROJMODEL in PROJMODELCHARACTERISTIC
		/// </summary>
		public virtual int Model
		{
			get
			{
				if (this.CanAutoLoad("PROJMODELKEY"))
					this.LoadByKey();

				return this._projectModelCharacteristicBaseData.PROJMODELKEY;
			}
			set
			{
				if (this.CanAutoLoad("PROJMODELKEY"))
					this.LoadByKey();

				bool bIsDirty = false;

				if (this._projectModelCharacteristicBaseData.PROJMODELKEY != value)
				{
					this._projectModelCharacteristicBaseData.SetDirty("PROJMODELKEY");
					bIsDirty = true;
				}

				if (Component.IsEmptyValue(value))
				{
					this._projectModelCharacteristicBaseData.SetNull("PROJMODELKEY");
					this._projectModelCharacteristicBaseData.PROJMODELKEY = NullDefault.IntDefault;
				}
				else
				{
					this._projectModelCharacteristicBaseData.SetNotNull("PROJMODELKEY");
					this._projectModelCharacteristicBaseData.PROJMODELKEY = value;
				}

				if (bIsDirty)
					this.InternalOnPropertyChanged("PROJMODELKEY", this._projectModelCharacteristicBaseData.PROJMODELKEY);
			}
		}




		/// <summary>
		/// MODELCHARACTERISTICTYPEKEY property (INT) from MODELCHARACTERISTICTYPE in PROJMODELCHARACTERISTIC
		/// </summary>
		public virtual int ModelCharacteristicType
		{
			get
			{
				if (this.CanAutoLoad("MODELCHARACTERISTICTYPEKEY"))
					this.LoadByKey();

				return this._projectModelCharacteristicBaseData.MODELCHARACTERISTICTYPEKEY;
			}
			set
			{
				if (this.CanAutoLoad("MODELCHARACTERISTICTYPEKEY"))
					this.LoadByKey();

				bool bIsDirty = false;

				if (this._projectModelCharacteristicBaseData.MODELCHARACTERISTICTYPEKEY != value)
				{
					this._projectModelCharacteristicBaseData.SetDirty("MODELCHARACTERISTICTYPEKEY");
					bIsDirty = true;
				}

				if (Component.IsEmptyValue(value))
				{
					this._projectModelCharacteristicBaseData.SetNull("MODELCHARACTERISTICTYPEKEY");
					this._projectModelCharacteristicBaseData.MODELCHARACTERISTICTYPEKEY = NullDefault.IntDefault;
				}
				else
				{
					this._projectModelCharacteristicBaseData.SetNotNull("MODELCHARACTERISTICTYPEKEY");
					this._projectModelCharacteristicBaseData.MODELCHARACTERISTICTYPEKEY = value;
				}

				if (bIsDirty)
					this.InternalOnPropertyChanged("MODELCHARACTERISTICTYPEKEY", this._projectModelCharacteristicBaseData.MODELCHARACTERISTICTYPEKEY);
			}
		}




		/// <summary>
		/// PROJMODELCHARACTERISTICKEY property (INT) from PROJMODELCHARACTERISTIC
		/// This is the primary key field.
		/// Note that Key Properties may not have AutoLoad invoked.
		/// </summary>
		public virtual int ProjectModelCharacteristicKey
		{
			get
			{
				return this._projectModelCharacteristicBaseData.PROJMODELCHARACTERISTICKEY;
			}
			set
			{
				bool bIsDirty = false;
				bool bKeyPropertyIsDirty = false;

				if (this._projectModelCharacteristicBaseData.PROJMODELCHARACTERISTICKEY != value)
				{
					this._projectModelCharacteristicBaseData.SetDirty("PROJMODELCHARACTERISTICKEY");
					bKeyPropertyIsDirty = true;
					//Force a reload on next auto load
					this.IsValid = false;	
					this.IsLoaded = false;
					bIsDirty = true;
				}

				if (Component.IsEmptyValue(value))
				{
					this._projectModelCharacteristicBaseData.SetNull("PROJMODELCHARACTERISTICKEY");
					this._projectModelCharacteristicBaseData.PROJMODELCHARACTERISTICKEY = NullDefault.IntDefault;
				}
				else
				{
					this._projectModelCharacteristicBaseData.SetNotNull("PROJMODELCHARACTERISTICKEY");
					this._projectModelCharacteristicBaseData.PROJMODELCHARACTERISTICKEY = value;
				}

				if (bIsDirty)
					this.NotifyParent();

				if (bKeyPropertyIsDirty)
					this.InternalOnPropertyChanged("PROJMODELCHARACTERISTICKEY", this._projectModelCharacteristicBaseData.PROJMODELCHARACTERISTICKEY);
			}
		}



		#endregion

		#region Overridden

		/// <summary>
		/// License tag assigned to the component used to determine the code base.
		/// </summary>
		public override string SystemLicense
		{
			get
			{
				return "CDR Project";
			}
		}

		/// <summary>
		/// Returns the data providing this class with it's content.
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Full)]
		public override Core.Business.IComponentData UnderlyingDataStore
		{
			get
			{
				return this._projectModelCharacteristicBaseData;
			}
		}

		/// <summary>
		/// Gets the value of the given property name and returns it as an
		/// object. Core property access.
		/// </summary>
		/// <param name="name">Name of the property to retrieve.</param>
		/// <returns> The value of the property as an object or null if not found.</returns>
		///
		public override object GetDataValue(string name)
		{
			object objReturn = null;

			switch (name.ToUpper())
			{
				case "MODELCHARACTERISTICTYPEKEY":
				{
					if (this.CanAutoLoad(name)) this.LoadByKey();
					objReturn = this._projectModelCharacteristicBaseData.MODELCHARACTERISTICTYPEKEY;
					break;
				}
				case "PROJMODELCHARACTERISTICKEY":
				{
					objReturn = this._projectModelCharacteristicBaseData.PROJMODELCHARACTERISTICKEY;
					break;
				}
				case "PROJMODELKEY":
				{
					if (this.CanAutoLoad(name)) this.LoadByKey();
					objReturn = this._projectModelCharacteristicBaseData.PROJMODELKEY;
					break;
				}
				default:
				{
					objReturn = base.GetDataValue(name);
					break;
				}
			}

			return objReturn;
		}

		#region Get Schema Table


		/// <summary>
		/// The static GetSchemaTable routine is needed to help classes that inherit
		/// from this class return the SchemaTable information.
		/// </summary>
		/// <param name="oTable">The contained SchemaTable.</param>
		/// <returns> A Result object indicating success, failure, warning, etc.</returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;
			result = ProjectModelCharacteristicBase.GetSchemaTable(out oTable);

			return result;
		}

		/// <summary>
		/// Returns the SchemaTable information.
		/// </summary>
		/// <param name="oTable">The contained SchemaTable.</param>
		/// <returns> A Result object indicating success, failure, warning, etc.</returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;
			oTable = null;
			result = ProjectModelCharacteristicBase.GetSchemaTable(out oTable);

			return result;
		}

		#endregion

		/// <summary>
		/// Sets the value of the given property, property type is determined by the value getting passed in.
		/// </summary>
		/// <param name="name">Name of the property to retrieve.</param>
		/// <param name="value">Generic object containing the value of the property.</param>
		/// <returns> A Result object indicating success, failure, warning, etc.</returns>
		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;

			switch (name.ToUpper())
			{
				case "MODELCHARACTERISTICTYPEKEY":
				{
					if (this.CanAutoLoad(name)) this.LoadByKey();
					if (value is int)
					{
						if ((int)value != this._projectModelCharacteristicBaseData.MODELCHARACTERISTICTYPEKEY) 
						{
							this._projectModelCharacteristicBaseData.SetDirty("MODELCHARACTERISTICTYPEKEY");
							this._projectModelCharacteristicBaseData.MODELCHARACTERISTICTYPEKEY = (int)value;
							this.InternalOnPropertyChanged("MODELCHARACTERISTICTYPEKEY", this._projectModelCharacteristicBaseData.MODELCHARACTERISTICTYPEKEY);
						}

						if (Component.IsEmptyValue(value))
							this._projectModelCharacteristicBaseData.SetNull("MODELCHARACTERISTICTYPEKEY");
						else 
							this._projectModelCharacteristicBaseData.SetNotNull("MODELCHARACTERISTICTYPEKEY");
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, 
							(base.LoadLocalString("Component_ErrorInvalidValue",
							new string[]{name, "System.Int32",
							Convert.ToString(value)})));
					}
					break;
				}

				case "PROJMODELCHARACTERISTICKEY":
				{
					if (value is int)
					{
						if ((int)value != this._projectModelCharacteristicBaseData.PROJMODELCHARACTERISTICKEY) 
						{
							this._projectModelCharacteristicBaseData.SetDirty("PROJMODELCHARACTERISTICKEY");
							//Force a reload on next auto load
							this.IsValid = false;	
							this.IsLoaded = false;
							this._projectModelCharacteristicBaseData.PROJMODELCHARACTERISTICKEY = (int)value;
							this.NotifyParent();
							this.InternalOnPropertyChanged("PROJMODELCHARACTERISTICKEY", this._projectModelCharacteristicBaseData.PROJMODELCHARACTERISTICKEY);
						}

						if (Component.IsEmptyValue(value))
							this._projectModelCharacteristicBaseData.SetNull("PROJMODELCHARACTERISTICKEY");
						else 
							this._projectModelCharacteristicBaseData.SetNotNull("PROJMODELCHARACTERISTICKEY");
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, 
							(base.LoadLocalString("Component_ErrorInvalidValue",
							new string[]{name, "System.Int32",
							Convert.ToString(value)})));
					}
					break;
				}

				case "PROJMODELKEY":
				{
					if (this.CanAutoLoad(name)) this.LoadByKey();
					if (value is int)
					{
						if ((int)value != this._projectModelCharacteristicBaseData.PROJMODELKEY) 
						{
							this._projectModelCharacteristicBaseData.SetDirty("PROJMODELKEY");
							this._projectModelCharacteristicBaseData.PROJMODELKEY = (int)value;
							this.InternalOnPropertyChanged("PROJMODELKEY", this._projectModelCharacteristicBaseData.PROJMODELKEY);
						}

						if (Component.IsEmptyValue(value))
							this._projectModelCharacteristicBaseData.SetNull("PROJMODELKEY");
						else 
							this._projectModelCharacteristicBaseData.SetNotNull("PROJMODELKEY");
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, 
							(base.LoadLocalString("Component_ErrorInvalidValue",
							new string[]{name, "System.Int32",
							Convert.ToString(value)})));
					}
					break;
				}
				default :
				{
					result = base.SetDataValue(name, value);
					break;
				}
			}
				
			return result;

		}
		#endregion

		#region Defaults

		/// <summary>
		/// Sets all properties of the DataStructure class to null.
		/// </summary>
		public override void SetDefaultValues()
		{
			this._projectModelCharacteristicBaseData.ADDBY = NullDefault.StringDefault;
			this._projectModelCharacteristicBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			this._projectModelCharacteristicBaseData.COMMENTS = NullDefault.StringDefault;
			this._projectModelCharacteristicBaseData.MODBY = NullDefault.StringDefault;
			this._projectModelCharacteristicBaseData.MODDTTM = NullDefault.DateTimeDefault;
			this._projectModelCharacteristicBaseData.MODELCHARACTERISTICTYPEKEY = NullDefault.IntDefault;
			this._projectModelCharacteristicBaseData.PROJMODELCHARACTERISTICKEY = NullDefault.IntDefault;
			this._projectModelCharacteristicBaseData.PROJMODELKEY = NullDefault.IntDefault;
			this._projectModelCharacteristicBaseData.VALUE = NullDefault.DoubleDefault;

			base.SetDefaultValues();
		}
		#endregion

	}
	#endregion

}
