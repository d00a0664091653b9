using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// ProjectUseApplicationBase generated business component
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("Component Generator Rev 8.4.0.0", "8.4.0.0")]
	public abstract class ProjectUseApplicationBase : Welririx.Core.Business.LinkComponent, Welririx.CDR.Project.IProjectUseApplicationBase
	{

		#region Class Data For ProjectUseApplicationBase

		/// <summary>
		/// ProjectUseApplicationBaseData class. This class is used to encapsulate the data for ProjectUseApplicationBase. 
		/// This is used to ease the copying data and creating dirty nodes.
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("Component Generator Rev 8.4.0.0", "8.4.0.0")]
		[Serializable]
		public class ProjectUseApplicationBaseData : Welririx.Core.Business.ComponentData<ProjectUseApplicationBase.ProjectUseApplicationBaseData>
		{
			public ProjectUseApplicationBaseData() : base(8){}

			#region Data Fields
			public string ADDBY;
			public DateTime ADDDTTM;
			public int APPROJKEY;
			public int APPROJUSEAPPLKEY;
			public int APUSEKEY;
			public string COMMENTS;
			public string MODBY;
			public DateTime MODDTTM;
			#endregion

			#region Implementation
			/// <summary>
			/// Returns data item index for the specified name
			/// Returns -1 of if not found
			/// </summary>
			public override int GetColumnIndex(string name)
			{
				int iIndex = -1;
				switch(name.ToUpper())
				{

					case "ADDBY":
						iIndex = 0;
						break;

					case "ADDDTTM":
						iIndex = 1;
						break;

					case "APPROJKEY":
						iIndex = 2;
						break;

					case "APPROJUSEAPPLKEY":
						iIndex = 3;
						break;

					case "APUSEKEY":
						iIndex = 4;
						break;

					case "COMMENTS":
						iIndex = 5;
						break;

					case "MODBY":
						iIndex = 6;
						break;

					case "MODDTTM":
						iIndex = 7;
						break;

				}
				return iIndex;
			}

			/// <summary>
			/// Copies the data from one instance to another
			/// </summary>
			/// <param name="from">from</param>
			/// <param name="to">to</param>
			protected override void Copy(ProjectUseApplicationBaseData from, ProjectUseApplicationBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.APPROJKEY = from.APPROJKEY;
				to.APPROJUSEAPPLKEY = from.APPROJUSEAPPLKEY;
				to.APUSEKEY = from.APUSEKEY;
				to.COMMENTS = from.COMMENTS;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
			}
			#endregion
		}

		private ProjectUseApplicationBaseData _projectUseApplicationBaseData = new ProjectUseApplicationBaseData();
		#endregion // Class Data For ProjectUseApplicationBase

		#region Constructors / Finalizers

		/// <summary>
		/// Initializes a new instance of the <see cref="ProjectUseApplicationBase"/> class.
		/// </summary>
		public ProjectUseApplicationBase()
		{
			m_sTableName = "PROJUSEAPPL";
			KeyColumns.Add(new DBRef(m_sTableName, "APPROJUSEAPPLKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "APPROJKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "APUSEKEY"));
			ParentLinkages.Add(new DBParentLinkage("APPROJKEY","APPROJKEY","PROJAPPL"));
			ParentLinkages.Add(new DBParentLinkage("APUSEKEY","APUSEKEY","USEAPPL"));
			SetDefaultValues();
		}

		public ProjectUseApplicationBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
			m_sTableName = "PROJUSEAPPL";
			KeyColumns.Add(new DBRef(m_sTableName, "APPROJUSEAPPLKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "APPROJKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "APUSEKEY"));
			ParentLinkages.Add(new DBParentLinkage("APPROJKEY","APPROJKEY","PROJAPPL"));
			ParentLinkages.Add(new DBParentLinkage("APUSEKEY","APUSEKEY","USEAPPL"));
			SetDefaultValues();
		}

		#endregion // Constructors / Finalizers
	


		#region Schema Definition For ProjectUseApplicationBase

		protected static SchemaTable m_SchemaTable;
		#region GetSchemaTable
		public static Welririx.Core.Result GetSchemaTable( out SchemaTable oTable )
		{
			Welririx.Core.Result oResult = Result.Success;
			if ( m_SchemaTable == null )
			{
				// Acquire a lock on the shared sync object because about to modify and access shared variables
				lock( m_SchemaTableSync )
				{
					// If the shared variables are still not set then create them
					if ( m_SchemaTable == null )
					{
						oTable = new SchemaTable();
						oTable.Name = "PROJUSEAPPL";
						oTable.Owner = "CDR_Project";
						oTable.CommonID = "ProjectUseApplication";
						oTable.ProductFamily = "CDR.Project";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.CDR.Project.ProjectUseApplication";
						oTable.TableType = TableType.TableTypeGeneric;
			
						SchemaColumn oColADDBY=new SchemaColumn();
						oColADDBY.Name = "ADDBY";
						oColADDBY.CommonID = "AddedBy";
						oColADDBY.DataType = "V";
						oColADDBY.ParentObject = oTable;
						oColADDBY.Length = 30;
						oColADDBY.UseSearchOrder = 0;
						oColADDBY.ShowSearchOrder = 0;
						oColADDBY.DefaultValue = "";
						oColADDBY.HasCheckConstraint =false;
						oTable.Columns.Add(oColADDBY.Name,oColADDBY);

						SchemaColumn oColADDDTTM=new SchemaColumn();
						oColADDDTTM.Name = "ADDDTTM";
						oColADDDTTM.CommonID = "AddedDateTime";
						oColADDDTTM.DataType = "T";
						oColADDDTTM.ParentObject = oTable;
						oColADDDTTM.Length = 0;
						oColADDDTTM.UseSearchOrder = 0;
						oColADDDTTM.ShowSearchOrder = 0;
						oColADDDTTM.DefaultValue = "GETDATE()";
						oColADDDTTM.HasCheckConstraint =false;
						oTable.Columns.Add(oColADDDTTM.Name,oColADDDTTM);

						SchemaColumn oColCOMMENTS=new SchemaColumn();
						oColCOMMENTS.Name = "COMMENTS";
						oColCOMMENTS.CommonID = "Comments";
						oColCOMMENTS.DataType = "N";
						oColCOMMENTS.ParentObject = oTable;
						oColCOMMENTS.Length = 0;
						oColCOMMENTS.UseSearchOrder = 0;
						oColCOMMENTS.ShowSearchOrder = 0;
						oColCOMMENTS.DefaultValue = "";
						oColCOMMENTS.HasCheckConstraint =false;
						oTable.Columns.Add(oColCOMMENTS.Name,oColCOMMENTS);

						SchemaColumn oColMODBY=new SchemaColumn();
						oColMODBY.Name = "MODBY";
						oColMODBY.CommonID = "LastModifiedBy";
						oColMODBY.DataType = "V";
						oColMODBY.ParentObject = oTable;
						oColMODBY.Length = 30;
						oColMODBY.UseSearchOrder = 0;
						oColMODBY.ShowSearchOrder = 0;
						oColMODBY.DefaultValue = "";
						oColMODBY.HasCheckConstraint =false;
						oTable.Columns.Add(oColMODBY.Name,oColMODBY);

						SchemaColumn oColMODDTTM=new SchemaColumn();
						oColMODDTTM.Name = "MODDTTM";
						oColMODDTTM.CommonID = "LastModifiedDateTime";
						oColMODDTTM.DataType = "T";
						oColMODDTTM.ParentObject = oTable;
						oColMODDTTM.Length = 0;
						oColMODDTTM.UseSearchOrder = 0;
						oColMODDTTM.ShowSearchOrder = 0;
						oColMODDTTM.DefaultValue = "";
						oColMODDTTM.HasCheckConstraint =false;
						oTable.Columns.Add(oColMODDTTM.Name,oColMODDTTM);

						SchemaColumn oColAPPROJKEY=new SchemaColumn();
						oColAPPROJKEY.Name = "APPROJKEY";
						oColAPPROJKEY.CommonID = "ProjectApplication";
						oColAPPROJKEY.DataType = "I";
						oColAPPROJKEY.ParentObject = oTable;
						oColAPPROJKEY.Length = 0;
						oColAPPROJKEY.UseSearchOrder = 0;
						oColAPPROJKEY.ShowSearchOrder = 0;
						oColAPPROJKEY.DefaultValue = "1";
						oColAPPROJKEY.HasCheckConstraint =false;
						oColAPPROJKEY.FKey = "CDR.Project.PROJAPPL";
						oColAPPROJKEY.FKeyAsCommonID = "CDR.Project.ProjectApplication";
						oColAPPROJKEY.FKeyColName = "APPROJKEY";
						oColAPPROJKEY.Key = "UNIQUE";
						oTable.UniqueConstraintColl.Add("ProjectApplication");
						oTable.Columns.Add(oColAPPROJKEY.Name,oColAPPROJKEY);

						SchemaColumn oColAPPROJUSEAPPLKEY=new SchemaColumn();
						oColAPPROJUSEAPPLKEY.Name = "APPROJUSEAPPLKEY";
						oColAPPROJUSEAPPLKEY.CommonID = "ProjectUseApplicationKey";
						oColAPPROJUSEAPPLKEY.DataType = "I";
						oColAPPROJUSEAPPLKEY.ParentObject = oTable;
						oColAPPROJUSEAPPLKEY.Length = 0;
						oColAPPROJUSEAPPLKEY.UseSearchOrder = 0;
						oColAPPROJUSEAPPLKEY.ShowSearchOrder = 0;
						oColAPPROJUSEAPPLKEY.DefaultValue = "";
						oColAPPROJUSEAPPLKEY.HasCheckConstraint =false;
						oColAPPROJUSEAPPLKEY.Key = "PRIMARY";
						oColAPPROJUSEAPPLKEY.RefTable = "ZEQ_PROJUSEAPPL";
						oTable.PrimaryKeyColl.Add("APPROJUSEAPPLKEY");
						oTable.Columns.Add(oColAPPROJUSEAPPLKEY.Name,oColAPPROJUSEAPPLKEY);

						SchemaColumn oColAPUSEKEY=new SchemaColumn();
						oColAPUSEKEY.Name = "APUSEKEY";
						oColAPUSEKEY.CommonID = "UseApplication";
						oColAPUSEKEY.DataType = "I";
						oColAPUSEKEY.ParentObject = oTable;
						oColAPUSEKEY.Length = 0;
						oColAPUSEKEY.UseSearchOrder = 0;
						oColAPUSEKEY.ShowSearchOrder = 0;
						oColAPUSEKEY.DefaultValue = "1";
						oColAPUSEKEY.HasCheckConstraint =false;
						oColAPUSEKEY.FKey = "CDR.Use.USEAPPL";
						oColAPUSEKEY.FKeyAsCommonID = "CDR.Use.UseApplication";
						oColAPUSEKEY.FKeyColName = "APUSEKEY";
						oColAPUSEKEY.Key = "UNIQUE";
						oTable.UniqueConstraintColl.Add("UseApplication");
						oTable.Columns.Add(oColAPUSEKEY.Name,oColAPUSEKEY);

						m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;
			return oResult;
		}
		#endregion // GetSchemaTable


		#region GetTheSchemaTable

		/// <summary>
		/// This function is used to get the schema table representing the data for this component
		/// </summary>
		/// <param name="oTable">A schema table representing the data</param>
		/// <returns>Result</returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result oResult = Result.Success;
			oTable = null;
			oResult = GetSchemaTable(out oTable);
			if (oResult.IsSuccess)
			{
				oResult = AppendParentClassColumnsToSchema(ref oTable);
			}
			return oResult;
		}
		#endregion // GetTheSchemaTable
	
		/// <summary>
		/// This function returns a list of all relationships that have this component as a base object.
		/// For all of the properties and methods of this component, a call to this method will return a pool
		/// containing all of the relationships that this component takes part in.
		/// </summary>
		/// <param name="oFKRelationships"></param>
		/// <returns></returns>
		public static Welririx.Core.Result GetFKRelationships(ref Welririx.Core.Data.RelationPool oFKRelationships)
		{
			Welririx.Core.Result oResult = Result.Success;
			if (!oFKRelationships.ContainsKey("FK_PROJUSEAPPL_APPROJKEY1"))
			{
				Welririx.Core.Data.CRelation oRelationship = new Welririx.Core.Data.CRelation();
				oRelationship.Name = "FK_PROJUSEAPPL_APPROJKEY";
				oRelationship.FromProdFamAndTable = "CDR.Project.PROJUSEAPPL";
				oRelationship.FromKey = "APPROJKEY";
				oRelationship.ToProdFamAndTable = "CDR.Project.PROJAPPL";
				oRelationship.ToKey = "APPROJKEY";
				oRelationship.CommonID = "AssociatedUseApplications";
				oFKRelationships.Add("FK_PROJUSEAPPL_APPROJKEY1", oRelationship);
			}
			if (!oFKRelationships.ContainsKey("FK_PROJUSEAPPL_APUSEKEY1"))
			{
				Welririx.Core.Data.CRelation oRelationship = new Welririx.Core.Data.CRelation();
				oRelationship.Name = "FK_PROJUSEAPPL_APUSEKEY";
				oRelationship.FromProdFamAndTable = "CDR.Project.PROJUSEAPPL";
				oRelationship.FromKey = "APUSEKEY";
				oRelationship.ToProdFamAndTable = "CDR.Use.USEAPPL";
				oRelationship.ToKey = "APUSEKEY";
				oRelationship.CommonID = "AssociatedProjectApplications";
				oFKRelationships.Add("FK_PROJUSEAPPL_APUSEKEY1", oRelationship);
			}
			return oResult;
		}

		///<summary>
		///This function returns the table alias name for the input child collection.
		///</summary>
		/// <param name="sFKCommonID"></param>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			return (string) null;
		}
	
		#endregion // Schema Definition For ProjectUseApplicationBase


		#region Public Properties

		#region Comments

		public virtual string Comments 
		{
			get
			{
				if (CanAutoLoad("COMMENTS"))
					LoadByKey();
				return _projectUseApplicationBaseData.COMMENTS; 
			}
			set
			{
				if (CanAutoLoad("COMMENTS"))
					LoadByKey();
				bool bValueChanged = false;
				if ( _projectUseApplicationBaseData.COMMENTS != value)
				{
					_projectUseApplicationBaseData.SetDirty("COMMENTS");
					bValueChanged = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_projectUseApplicationBaseData.SetNull("COMMENTS");
					_projectUseApplicationBaseData.COMMENTS = NullDefault.StringDefault;
				}
				else
				{
					_projectUseApplicationBaseData.SetNotNull("COMMENTS");
					_projectUseApplicationBaseData.COMMENTS = value;
				}
				if (bValueChanged)
					InternalOnPropertyChanged("COMMENTS", _projectUseApplicationBaseData.COMMENTS);
			}
		}
		#endregion // Comments

		#region ProjectApplication

		public virtual Welririx.CDR.Project.IProjectApplication ProjectApplication
		{
			get
			{
				if (CanAutoLoad("APPROJKEY"))
					LoadByKey();
				Welririx.Core.Result oRes = null;
				Welririx.Core.Business.IComponent  oComp = null;

				// Set Default if NullRec exists and .net default is in object
				if ( _projectUseApplicationBaseData.APPROJKEY == NullDefault.IntDefault )
				{
					_projectUseApplicationBaseData.APPROJKEY = 1;
					_projectUseApplicationBaseData.SetNotNull("APPROJKEY");
				}

				oRes = GetChild( "Welririx.CDR.Project.ProjectApplication", "ProjectApplication", ref oComp, true);

				if (oRes[0].Code == 30)
				{
					//Possible nullrec  - no key defined
					((Welririx.CDR.Project.IProjectApplicationBase) (Welririx.CDR.Project.IProjectApplication) oComp).ProjectApplicationKey = _projectUseApplicationBaseData.APPROJKEY;
				}
				else if (oComp != null)
				{
					//update the key hidden column
					_projectUseApplicationBaseData.APPROJKEY = ((Welririx.CDR.Project.IProjectApplicationBase) (Welririx.CDR.Project.IProjectApplication) oComp).ProjectApplicationKey;
					InternalOnPropertyChanged("APPROJKEY", _projectUseApplicationBaseData.APPROJKEY);
				}

				return (Welririx.CDR.Project.IProjectApplication)oComp;
			}
			set
			{
				if (CanAutoLoad("APPROJKEY"))
					LoadByKey();
				bool bValueChanged = false;
				if ((value == null && _projectUseApplicationBaseData.APPROJKEY != NullDefault.IntDefault) ||
				    (value != null && _projectUseApplicationBaseData.APPROJKEY != ((Welririx.CDR.Project.IProjectApplicationBase) value).ProjectApplicationKey))
				{
					_projectUseApplicationBaseData.SetDirty("APPROJKEY");
					bValueChanged = true;
					IsValid = false;
					if (Component.IsEmptyValue(value))
					{
						this.ProjectUseApplicationKey = NullDefault.IntDefault;
					}
				}
				
				if (value == null || ((Welririx.CDR.Project.IProjectApplicationBase) value).ProjectApplicationKey == 0 )
				{
					RemoveChild( "Welririx.CDR.Project.ProjectApplication", "ProjectApplication");
					_projectUseApplicationBaseData.APPROJKEY = 1;
				}
				else
				{
					SetChild("Welririx.CDR.Project.ProjectApplication", "ProjectApplication", value);
					//update the key hidden column
					_projectUseApplicationBaseData.APPROJKEY = ((Welririx.CDR.Project.IProjectApplicationBase) value).ProjectApplicationKey;
				}
				_projectUseApplicationBaseData.SetNotNull("APPROJKEY");
				if (bValueChanged)
					InternalOnPropertyChanged("APPROJKEY", _projectUseApplicationBaseData.APPROJKEY);
			}
		}
		#endregion // ProjectApplication

		#region ProjectUseApplicationKey

		public virtual int ProjectUseApplicationKey 
		{
			get
			{
				return _projectUseApplicationBaseData.APPROJUSEAPPLKEY; 
			}
			set
			{
				bool bValueChanged = false;
			    bool bSendPropertyChange=false;
				if ( _projectUseApplicationBaseData.APPROJUSEAPPLKEY != value)
				{
					_projectUseApplicationBaseData.SetDirty("APPROJUSEAPPLKEY");
					bSendPropertyChange=true;
					IsValid = false;
					IsLoaded = false;
					bValueChanged = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_projectUseApplicationBaseData.SetNull("APPROJUSEAPPLKEY");
					_projectUseApplicationBaseData.APPROJUSEAPPLKEY = NullDefault.IntDefault;
				}
				else
				{
					_projectUseApplicationBaseData.SetNotNull("APPROJUSEAPPLKEY");
					_projectUseApplicationBaseData.APPROJUSEAPPLKEY = value;
				}
				if (bValueChanged)
					NotifyParent();
				if (bSendPropertyChange)
				    InternalOnPropertyChanged("APPROJUSEAPPLKEY", _projectUseApplicationBaseData.APPROJUSEAPPLKEY);
			}
		}
		#endregion // ProjectUseApplicationKey

		#region UseApplication

		public virtual Welririx.CDR.Use.IUseApplication UseApplication
		{
			get
			{
				if (CanAutoLoad("APUSEKEY"))
					LoadByKey();
				Welririx.Core.Result oRes = null;
				Welririx.Core.Business.IComponent  oComp = null;

				// Set Default if NullRec exists and .net default is in object
				if ( _projectUseApplicationBaseData.APUSEKEY == NullDefault.IntDefault )
				{
					_projectUseApplicationBaseData.APUSEKEY = 1;
					_projectUseApplicationBaseData.SetNotNull("APUSEKEY");
				}

				oRes = GetChild( "Welririx.CDR.Use.UseApplication", "UseApplication", ref oComp, true);

				if (oRes[0].Code == 30)
				{
					//Possible nullrec  - no key defined
					((Welririx.CDR.Use.IUseApplicationBase) (Welririx.CDR.Use.IUseApplication) oComp).UseApplicationKey = _projectUseApplicationBaseData.APUSEKEY;
				}
				else if (oComp != null)
				{
					//update the key hidden column
					_projectUseApplicationBaseData.APUSEKEY = ((Welririx.CDR.Use.IUseApplicationBase) (Welririx.CDR.Use.IUseApplication) oComp).UseApplicationKey;
					InternalOnPropertyChanged("APUSEKEY", _projectUseApplicationBaseData.APUSEKEY);
				}

				return (Welririx.CDR.Use.IUseApplication)oComp;
			}
			set
			{
				if (CanAutoLoad("APUSEKEY"))
					LoadByKey();
				bool bValueChanged = false;
				if ((value == null && _projectUseApplicationBaseData.APUSEKEY != NullDefault.IntDefault) ||
				    (value != null && _projectUseApplicationBaseData.APUSEKEY != ((Welririx.CDR.Use.IUseApplicationBase) value).UseApplicationKey))
				{
					_projectUseApplicationBaseData.SetDirty("APUSEKEY");
					bValueChanged = true;
					IsValid = false;
					if (Component.IsEmptyValue(value))
					{
						this.ProjectUseApplicationKey = NullDefault.IntDefault;
					}
				}
				
				if (value == null || ((Welririx.CDR.Use.IUseApplicationBase) value).UseApplicationKey == 0 )
				{
					RemoveChild( "Welririx.CDR.Use.UseApplication", "UseApplication");
					_projectUseApplicationBaseData.APUSEKEY = 1;
				}
				else
				{
					SetChild("Welririx.CDR.Use.UseApplication", "UseApplication", value);
					//update the key hidden column
					_projectUseApplicationBaseData.APUSEKEY = ((Welririx.CDR.Use.IUseApplicationBase) value).UseApplicationKey;
				}
				_projectUseApplicationBaseData.SetNotNull("APUSEKEY");
				if (bValueChanged)
					InternalOnPropertyChanged("APUSEKEY", _projectUseApplicationBaseData.APUSEKEY);
			}
		}
		#endregion // UseApplication

        #region SystemLicense

        /// <summary>
        /// SystemLicenses that the component is licensed with
        /// </summary>
        public override string SystemLicense
        {
            get
            {
                return "CDR Use|CDR Project";
            }
        }

        #endregion // SystemLicenses
				
		[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.DataStore)]
		public override Welririx.Core.Business.IComponentData UnderlyingDataStore
		{
			get { return _projectUseApplicationBaseData; }
		}

		#endregion // Public Properties

		#region Protected Methods

		/// <summary>
		/// Overriding the check required method
		/// Make sure the required objects exist
		/// </summary>
		protected override Result CheckAllRequired()
		{
			Welririx.Core.Result oResult = Welririx.Core.Result.Success;
			Welririx.Core.Result oResReq = Welririx.Core.Result.Success;
			//Make sure that the Required columns are filled in and the required children exist
			oResult = base.CheckAllRequired();

			if (this.ProjectApplication != null)
				oResReq = this.ProjectApplication.CheckRequiredIDs();
			if ((this.ProjectApplication).IsNullRec || this.IsNull("APPROJKEY") || !oResReq.IsSuccess)
			{
				oResult = oResult.Add( oResReq );
				oResult = oResult.Add(new Result(4254000, ResultSeverity.Critical, LoadLocalString("Component_ErrorRequired", "ProjectApplication", "ProjectUseApplication").ToString()));
			}

			if (this.UseApplication != null)
				oResReq = this.UseApplication.CheckRequiredIDs();
			if ((this.UseApplication).IsNullRec || this.IsNull("APUSEKEY") || !oResReq.IsSuccess)
			{
				oResult = oResult.Add( oResReq );
				oResult = oResult.Add(new Result(4254002, ResultSeverity.Critical, LoadLocalString("Component_ErrorRequired", "UseApplication", "ProjectUseApplication").ToString()));
			}

			return oResult;
		}

		/// <summary>
		/// Overriding check child is in database method
		/// Make sure that the children in database exist
		/// </summary>
		protected override Result CheckChildrenInDatabase()
		{
			Welririx.Core.Result oResult = Welririx.Core.Result.Success;
			Welririx.Core.Result oResReq = Welririx.Core.Result.Success;
			oResult = base.CheckChildrenInDatabase();
			if (this.ProjectApplication != null)
			{
				oResReq = this.ProjectApplication.CheckInDatabase();
				if (!oResReq.IsSuccess)
				{
					oResult = oResult.Add(new Result(4254001, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", "ProjectApplication").ToString()));
					oResult = oResult.Add(oResReq);
				}
				else
				{
					if (IsDirty("APPROJKEY") && !this.ProjectApplication.IsEffective && ((IReadOnlyComponent)this.ProjectApplication).IsLoaded)
						oResult = oResult.Add(new Result(2029, ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", "ProjectApplication").ToString()));
					else
						this.ProjectApplication = this.ProjectApplication;		// must set properties to force them to be revalidated
				}
			}
			if (this.UseApplication != null)
			{
				oResReq = this.UseApplication.CheckInDatabase();
				if (!oResReq.IsSuccess)
				{
					oResult = oResult.Add(new Result(4254003, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", "UseApplication").ToString()));
					oResult = oResult.Add(oResReq);
				}
				else
				{
					if (IsDirty("APUSEKEY") && !this.UseApplication.IsEffective && ((IReadOnlyComponent)this.UseApplication).IsLoaded)
						oResult = oResult.Add(new Result(2029, ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", "UseApplication").ToString()));
					else
						this.UseApplication = this.UseApplication;		// must set properties to force them to be revalidated
				}
			}

			return oResult;
		}

		/// <summary>
		/// Gets the data value.
		/// </summary>
		/// <param name="name">The name.</param>
		/// <returns>The specified data value.</returns>
		public override object GetDataValue(string name)
		{
			object result = null;
		
			switch (name.ToUpper())
			{

				case "ADDBY":
					if (CanAutoLoad(name))
						LoadByKey();
					result = _projectUseApplicationBaseData.ADDBY;
					break;

				case "ADDDTTM":
					if (CanAutoLoad(name))
						LoadByKey();
					result = _projectUseApplicationBaseData.ADDDTTM;
					break;

				case "APPROJKEY":
					if (CanAutoLoad(name))
						LoadByKey();
					result = _projectUseApplicationBaseData.APPROJKEY;
					break;

				case "APPROJUSEAPPLKEY":
					result = _projectUseApplicationBaseData.APPROJUSEAPPLKEY;
					break;

				case "APUSEKEY":
					if (CanAutoLoad(name))
						LoadByKey();
					result = _projectUseApplicationBaseData.APUSEKEY;
					break;

				case "COMMENTS":
					if (CanAutoLoad(name))
						LoadByKey();
					result = _projectUseApplicationBaseData.COMMENTS;
					break;

				case "MODBY":
					if (CanAutoLoad(name))
						LoadByKey();
					result = _projectUseApplicationBaseData.MODBY;
					break;

				case "MODDTTM":
					if (CanAutoLoad(name))
						LoadByKey();
					result = _projectUseApplicationBaseData.MODDTTM;
					break;

				default:
					{
						result = base.GetDataValue(name);
						break;
					}
			}
			return result;
		}

		#region SetDataValue

		/// <summary>
		/// Sets the data value.
		/// </summary>
		/// <param name="name">The name.</param>
		/// <param name="value">The value.</param>
		public override Result SetDataValue(string name, object value)
		{
			Welririx.Core.Result oRes = Result.Success;
			switch (name.ToUpper())
			{

				case "ADDBY":
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is System.String)
					{
						if ((string) value != _projectUseApplicationBaseData.ADDBY)
						{
							_projectUseApplicationBaseData.SetDirty("ADDBY");
							_projectUseApplicationBaseData.ADDBY = (System.String) value;
							InternalOnPropertyChanged("ADDBY", _projectUseApplicationBaseData.ADDBY);
						}
						if (Component.IsEmptyValue(value))
						{
							_projectUseApplicationBaseData.SetNull("ADDBY");
						}
						else
						{
							_projectUseApplicationBaseData.SetNotNull("ADDBY");
						}
					}
					else
					{
						oRes = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)).ToString());
					}
					break;

				case "ADDDTTM":
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is System.DateTime)
					{
						if ((DateTime) value != _projectUseApplicationBaseData.ADDDTTM)
						{
							_projectUseApplicationBaseData.SetDirty("ADDDTTM");
							_projectUseApplicationBaseData.ADDDTTM = (System.DateTime) value;
							InternalOnPropertyChanged("ADDDTTM", _projectUseApplicationBaseData.ADDDTTM);
						}
						if (Component.IsEmptyValue(value))
						{
							_projectUseApplicationBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_projectUseApplicationBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
					{
						oRes = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)).ToString());
					}
					break;

				case "APPROJKEY":
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is System.Int32)
					{
						if ((int) value != _projectUseApplicationBaseData.APPROJKEY)
						{
							_projectUseApplicationBaseData.SetDirty("APPROJKEY");
							IsValid = false;
							_projectUseApplicationBaseData.APPROJKEY = (System.Int32) value;
							InternalOnPropertyChanged("APPROJKEY", _projectUseApplicationBaseData.APPROJKEY);
							if (Component.IsEmptyValue(value))
							{
								this.SetDataValue("APPROJUSEAPPLKEY",NullDefault.IntDefault);
							}
						}
						if (Component.IsEmptyValue(value))
						{
							_projectUseApplicationBaseData.SetNull("APPROJKEY");
						}
						else
						{
							_projectUseApplicationBaseData.SetNotNull("APPROJKEY");
						}
					}
					else
					{
						oRes = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)).ToString());
					}
					break;

				case "APPROJUSEAPPLKEY":
					if (value is System.Int32)
					{
						if ((int) value != _projectUseApplicationBaseData.APPROJUSEAPPLKEY)
						{
							_projectUseApplicationBaseData.SetDirty("APPROJUSEAPPLKEY");
							IsValid = false;
							IsLoaded = false;
							_projectUseApplicationBaseData.APPROJUSEAPPLKEY = (System.Int32) value;
							NotifyParent();
							InternalOnPropertyChanged("APPROJUSEAPPLKEY", _projectUseApplicationBaseData.APPROJUSEAPPLKEY);
						}
						if (Component.IsEmptyValue(value))
						{
							_projectUseApplicationBaseData.SetNull("APPROJUSEAPPLKEY");
						}
						else
						{
							_projectUseApplicationBaseData.SetNotNull("APPROJUSEAPPLKEY");
						}
					}
					else
					{
						oRes = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)).ToString());
					}
					break;

				case "APUSEKEY":
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is System.Int32)
					{
						if ((int) value != _projectUseApplicationBaseData.APUSEKEY)
						{
							_projectUseApplicationBaseData.SetDirty("APUSEKEY");
							IsValid = false;
							_projectUseApplicationBaseData.APUSEKEY = (System.Int32) value;
							InternalOnPropertyChanged("APUSEKEY", _projectUseApplicationBaseData.APUSEKEY);
							if (Component.IsEmptyValue(value))
							{
								this.SetDataValue("APPROJUSEAPPLKEY",NullDefault.IntDefault);
							}
						}
						if (Component.IsEmptyValue(value))
						{
							_projectUseApplicationBaseData.SetNull("APUSEKEY");
						}
						else
						{
							_projectUseApplicationBaseData.SetNotNull("APUSEKEY");
						}
					}
					else
					{
						oRes = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)).ToString());
					}
					break;

				case "COMMENTS":
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is System.String)
					{
						if ((string) value != _projectUseApplicationBaseData.COMMENTS)
						{
							_projectUseApplicationBaseData.SetDirty("COMMENTS");
							_projectUseApplicationBaseData.COMMENTS = (System.String) value;
							InternalOnPropertyChanged("COMMENTS", _projectUseApplicationBaseData.COMMENTS);
						}
						if (Component.IsEmptyValue(value))
						{
							_projectUseApplicationBaseData.SetNull("COMMENTS");
						}
						else
						{
							_projectUseApplicationBaseData.SetNotNull("COMMENTS");
						}
					}
					else
					{
						oRes = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)).ToString());
					}
					break;

				case "MODBY":
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is System.String)
					{
						if ((string) value != _projectUseApplicationBaseData.MODBY)
						{
							_projectUseApplicationBaseData.SetDirty("MODBY");
							_projectUseApplicationBaseData.MODBY = (System.String) value;
							InternalOnPropertyChanged("MODBY", _projectUseApplicationBaseData.MODBY);
						}
						if (Component.IsEmptyValue(value))
						{
							_projectUseApplicationBaseData.SetNull("MODBY");
						}
						else
						{
							_projectUseApplicationBaseData.SetNotNull("MODBY");
						}
					}
					else
					{
						oRes = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)).ToString());
					}
					break;

				case "MODDTTM":
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is System.DateTime)
					{
						if ((DateTime) value != _projectUseApplicationBaseData.MODDTTM)
						{
							_projectUseApplicationBaseData.SetDirty("MODDTTM");
							_projectUseApplicationBaseData.MODDTTM = (System.DateTime) value;
							InternalOnPropertyChanged("MODDTTM", _projectUseApplicationBaseData.MODDTTM);
						}
						if (Component.IsEmptyValue(value))
						{
							_projectUseApplicationBaseData.SetNull("MODDTTM");
						}
						else
						{
							_projectUseApplicationBaseData.SetNotNull("MODDTTM");
						}
					}
					else
					{
						oRes = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)).ToString());
					}
					break;

				default:
					oRes = base.SetDataValue(name,value);
					break;
			}
			return oRes;
		}
		#endregion // SetDataValue

		public override void SetDefaultValues()
		{
			_projectUseApplicationBaseData.ADDBY = NullDefault.StringDefault;
			_projectUseApplicationBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_projectUseApplicationBaseData.APPROJKEY = NullDefault.IntDefault;
			_projectUseApplicationBaseData.APPROJUSEAPPLKEY = NullDefault.IntDefault;
			_projectUseApplicationBaseData.APUSEKEY = NullDefault.IntDefault;
			_projectUseApplicationBaseData.COMMENTS = NullDefault.StringDefault;
			_projectUseApplicationBaseData.MODBY = NullDefault.StringDefault;
			_projectUseApplicationBaseData.MODDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}

		#endregion // Protected Methods

		#region Class Members
		//used to implement locks in the Get method so that it is thread safe
		private static System.Object m_SchemaTableSync = new System.Object();
		#endregion // Class Members

	} //End of class ProjectUseApplicationBase

} //End of namespace Welririx.CDR.Project
