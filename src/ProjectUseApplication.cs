using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Attributes;
using Welririx.Core.Data;
using Welririx.CDR.Use;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// This component is a wrapper of the Component class. 
	/// It can be used to map a DataRow or a DataRowView to one instance 
	/// of a business object.
	/// </summary>
	[Serializable]
	public class ProjectUseApplication : ProjectUseApplicationBase, IProjectUseApplication
	{
		public bool SetDuplicate = true;
		/// <summary>
		/// The deserialization constructor is for internal use 
		/// to support the .Net Remoting framework. It is required. 
		/// It must be public and must call the base constructor.
		/// </summary>
		/// <param name="info">The serialization info</param>
		/// <param name="context">The streaming context</param>
		public ProjectUseApplication(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// This is a public no argument constructor that is required for the .Net framework.
		/// </summary> 
		public ProjectUseApplication()
		{
		}
		
		public void SetRelatedRecord()
		{
			SetDuplicate = false;
		}
		
		/// <summary>
		/// This method adds a new record from related tables.
		/// </summary>
		/// <returns>The result of the operation.</returns>
		public override Result Add()
		{
			Result res = Result.Success;
			res = BeginTransaction("A_1092_4254");
			if (res.IsSuccess)
			{
				try
				{
					res = AddInternal();
					if (res.IsSuccess)
					{
						if (this.SetDuplicate)
						{
							IApplicationRelatedLink iRelatedLink = (IApplicationRelatedLink)ServerApplication.NewComponent("Welririx.CDR.ApplicationRelatedLink", UserInfo);
							if (iRelatedLink != null)
							{
								((IApplicationRelatedLinkBase)iRelatedLink).Application1.ApplicationKey = base.ProjectApplication.Application.ApplicationKey;
								((IApplicationRelatedLinkBase)iRelatedLink).Application2.ApplicationKey = base.UseApplication.Application.ApplicationKey;
								
								res = ((IReadOnlyComponent)iRelatedLink).Load();
								if(res.IsSuccess && res.IsNoDataFound)
								{
									((IApplicationRelatedLinkBase)iRelatedLink).Application2.ApplicationKey = base.ProjectApplication.Application.ApplicationKey;
									((IApplicationRelatedLinkBase)iRelatedLink).Application1.ApplicationKey = base.UseApplication.Application.ApplicationKey;
									res = ((IReadOnlyComponent)iRelatedLink).Load();
									if(res.IsSuccess && res.IsNoDataFound)
									{
										res = ((IReadOnlyComponent)iRelatedLink).Clear();
										((IApplicationRelatedLinkBase)iRelatedLink).Application1.ApplicationKey = base.ProjectApplication.Application.ApplicationKey;
										((IApplicationRelatedLinkBase)iRelatedLink).Application2.ApplicationKey = base.UseApplication.Application.ApplicationKey;
										res += iRelatedLink.Application1.LoadByKey();
										res += iRelatedLink.Application2.LoadByKey();
										if (res.IsSuccess && !res.IsNoDataFound)
										{
											((IApplicationRelatedLink)iRelatedLink).SetRelatedRecord();
											res = iRelatedLink.AddLink();
										}
									}
								}
							}
							
								
						}
						else 
						{
							this.SetDuplicate = true;
						}
					}
					if (res.IsSuccess)
					{
						res = CommitTransaction("A_1092_4254");
					}
					else
					{
						res += RollBackTransaction("A_1092_4254");
					} 
				}
				catch (Exception e)
				{
					res += RollBackTransaction("A_1092_4254");
					res += new Result(2031, ResultSeverity.Error, e);
				}
			}
			return res;
		}
		
		/// <summary>
		/// This method updates a record from related tables.
		/// </summary>
		/// <returns>The result of the operation.</returns>
		public override Result Update()
		{
			Result res = Result.Success;
			res = BeginTransaction("U_1092_4254");
			if (res.IsSuccess)
			{
				try
				{		
					IProjectUseApplication projUseAppl = (IProjectUseApplication)ServerApplication.NewComponent("Welririx.CDR.Project.ProjectUseApplication", UserInfo);
					if (projUseAppl != null)
					{
						projUseAppl.ProjectUseApplicationKey = this.ProjectUseApplicationKey;
						res = projUseAppl.LoadByKey();
						if(res.IsSuccess && !res.IsNoDataFound)
						{
							res = base.UpdateInternal();
						}
						if (res.IsSuccess)
						{
							if (this.SetDuplicate)
							{
								// Update the relationship between the 2 applications if needed.
								IApplicationRelatedLink iRelatedLink = (IApplicationRelatedLink)ServerApplication.NewComponent("Welririx.CDR.ApplicationRelatedLink", UserInfo);
								if (iRelatedLink != null)
								{
									// If a related record exists as the project being the first application and the use the second
									((IApplicationRelatedLinkBase)iRelatedLink).Application1.ApplicationKey = base.ProjectApplication.Application.ApplicationKey;
									((IApplicationRelatedLinkBase)iRelatedLink).Application2.ApplicationKey = base.UseApplication.Application.ApplicationKey;
									res = ((IReadOnlyComponent)iRelatedLink).Load();
									if(res.IsSuccess && res.IsNoDataFound)
									{
										// Maybe the related record exists as the use being the first application and the project the second
										((IApplicationRelatedLinkBase)iRelatedLink).Application1.ApplicationKey = base.UseApplication.Application.ApplicationKey;
										((IApplicationRelatedLinkBase)iRelatedLink).Application2.ApplicationKey = base.ProjectApplication.Application.ApplicationKey;
										res = ((IReadOnlyComponent)iRelatedLink).Load();
										if(res.IsSuccess && res.IsNoDataFound)
										{
											// We reset the entities if last load did not return a record
											res = ((IReadOnlyComponent)iRelatedLink).Clear();
											// A record does not exist with the new data, let's see if there is a record that contains the old pair.
											((IApplicationRelatedLinkBase)iRelatedLink).Application1.ApplicationKey = ((IProjectApplicationBase)((IProjectUseApplicationBase)projUseAppl).ProjectApplication).Application.ApplicationKey;
											((IApplicationRelatedLinkBase)iRelatedLink).Application2.ApplicationKey = ((IUseApplicationBase)((IProjectUseApplicationBase)projUseAppl).UseApplication).Application.ApplicationKey;
											res += ((IReadOnlyComponent)iRelatedLink).Load();
											if(res.IsSuccess && res.IsNoDataFound)
											{
												// We reset the entities if last load did not return a record
												res = ((IReadOnlyComponent)iRelatedLink).Clear();
												((IApplicationRelatedLinkBase)iRelatedLink).Application1.ApplicationKey = ((IUseApplicationBase)((IProjectUseApplicationBase)projUseAppl).UseApplication).Application.ApplicationKey;
												((IApplicationRelatedLinkBase)iRelatedLink).Application2.ApplicationKey = ((IProjectApplicationBase)((IProjectUseApplicationBase)projUseAppl).ProjectApplication).Application.ApplicationKey;
												res += ((IReadOnlyComponent)iRelatedLink).Load();
												// If records were found, then we update the data, otherwise we add a new record
												if(res.IsSuccess && !res.IsNoDataFound)
												{
													res = ((IReadOnlyComponent)iRelatedLink.Application1).Clear();																								
													res = res + ((IReadOnlyComponent)iRelatedLink.Application2).Clear();
													((IApplicationRelatedLinkBase)iRelatedLink).Application1.ApplicationKey = base.UseApplication.Application.ApplicationKey;
													((IApplicationRelatedLinkBase)iRelatedLink).Application2.ApplicationKey = base.ProjectApplication.Application.ApplicationKey;
													((IApplicationRelatedLink)iRelatedLink).SetRelatedRecord();
													res = iRelatedLink.UpdateLink();
												}											
											}
											else if(res.IsSuccess)
											{
												res = ((IReadOnlyComponent)iRelatedLink.Application1).Clear();																								
												res = res + ((IReadOnlyComponent)iRelatedLink.Application2).Clear();
												((IApplicationRelatedLinkBase)iRelatedLink).Application1.ApplicationKey = base.ProjectApplication.Application.ApplicationKey;
												((IApplicationRelatedLinkBase)iRelatedLink).Application2.ApplicationKey = base.UseApplication.Application.ApplicationKey;
												((IApplicationRelatedLink)iRelatedLink).SetRelatedRecord();
												res = iRelatedLink.UpdateLink();
											}
										}
									}
								}
							}
							else 
							{
								this.SetDuplicate = true;
							}
						}
					}
					
					if (res.IsSuccess)
					{
						res = CommitTransaction("U_1092_4254");
					}
					else 
					{
						res += RollBackTransaction("U_1092_4254");
					}
				}
				catch (Exception e)
				{
					res += RollBackTransaction("U_1092_4254");
					res += new Result(2032, ResultSeverity.Error, e);
				}
			}
			return res;
		}
		
		/// <summary>
		/// This method deletes a record from related tables.
		/// </summary>
		/// <returns>The result of the operation.</returns>	
		public override Result Delete()
		{
			Result res = Result.Success;
			res = BeginTransaction("D_1092_4254");
			if (res.IsSuccess)
			{
				try
				{
					int projAppKey = base.ProjectApplication.Application.ApplicationKey;
					int appKey = base.UseApplication.Application.ApplicationKey;
					res = this.LoadByKey();
					if(res.IsSuccess)
					{
						res = base.DeleteInternal();
					}
					if (res.IsSuccess)
					{
						if (this.SetDuplicate)
						{
							// Delete the relationship between the 2 applications if needed.
							IApplicationRelatedLink iRelatedLink = (IApplicationRelatedLink)ServerApplication.NewComponent("Welririx.CDR.ApplicationRelatedLink", UserInfo);
							if (iRelatedLink != null)
							{
								((IApplicationRelatedLinkBase)iRelatedLink).Application1.ApplicationKey = projAppKey;
								((IApplicationRelatedLinkBase)iRelatedLink).Application2.ApplicationKey = appKey;
								res = ((IReadOnlyComponent)iRelatedLink).Load();
								if(res.IsSuccess && !res.IsNoDataFound)
								{
									((IApplicationRelatedLink)iRelatedLink).SetRelatedRecord();
									res = iRelatedLink.DeleteLink();
								}
								else
								{
									((IApplicationRelatedLinkBase)iRelatedLink).Application1.ApplicationKey = appKey;
									((IApplicationRelatedLinkBase)iRelatedLink).Application2.ApplicationKey = projAppKey;
									res = ((IReadOnlyComponent)iRelatedLink).Load();
									if(res.IsSuccess && !res.IsNoDataFound)
									{
										((IApplicationRelatedLink)iRelatedLink).SetRelatedRecord();
										res = iRelatedLink.DeleteLink();
									}
								}
							}
						}
						else 
						{
							this.SetDuplicate = true;
						}
					}
					
					if (res.IsSuccess)
					{
						res = CommitTransaction("D_1092_4254");
					}
					else 
					{
						res += RollBackTransaction("D_1092_4254");
					}
				}
				catch (Exception e)
				{
					res += RollBackTransaction("D_1092_4254");
					res += new Result(2032, ResultSeverity.Error, e);
				}
			}
			return res;
		}
		
																		[Obsolete("This method has been deprecated, use the Add method")] 
										public Result AddProjectUse()
										{
											Result res = Result.Success;
											// Call the new method
											res = this.Add();
											return res;
										}
					[Obsolete("This method has been deprecated, use the Update method")] 
					public Result UpdateProjectUse()
					{
						Result res = Result.Success;
						// Call the new method
						res = this.Update();
						return res;
					}
					[Obsolete("This method has been deprecated, use the Delete method")] 
					public Result DeleteProjectUse()
					{
						Result res = Result.Success;
						// Call the new method
						res = this.Delete();
						return res;
					}
						
	}
	#region ProjectUseApplicationCollectionBase generated code (do not modify)

	/// <summary>
	/// This type supports the CDR framework, and is not intended to be used directly from your code.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")] 
	public class ProjectUseApplicationCollectionBase : LinkComponentCollection, IProjectUseApplicationCollectionBase
	{
		private ProjectUseApplicationBase.ProjectUseApplicationBaseData _projectUseApplicationBaseData = new ProjectUseApplicationBase.ProjectUseApplicationBaseData();

		public ProjectUseApplicationCollectionBase() : base()
		{
			m_sTableName = "PROJUSEAPPL";
			KeyColumns.Add(new DBRef(m_sTableName,"APPROJUSEAPPLKEY"));
			IDColumns.Add(new DBRef(m_sTableName,"APPROJKEY"));
			IDColumns.Add(new DBRef(m_sTableName,"APUSEKEY"));
			ParentLinkages.Add(new DBParentLinkage("APPROJKEY","APPROJKEY","PROJAPPL"));
			ParentLinkages.Add(new DBParentLinkage("APUSEKEY","APUSEKEY","USEAPPL"));

			SetDefaultValues();
		}

		public ProjectUseApplicationCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "PROJUSEAPPL";
			KeyColumns.Add(new DBRef(m_sTableName,"APPROJUSEAPPLKEY"));
			IDColumns.Add(new DBRef(m_sTableName,"APPROJKEY"));
			IDColumns.Add(new DBRef(m_sTableName,"APUSEKEY"));
			ParentLinkages.Add(new DBParentLinkage("APPROJKEY","APPROJKEY","PROJAPPL"));
			ParentLinkages.Add(new DBParentLinkage("APUSEKEY","APUSEKEY","USEAPPL"));

			SetDefaultValues();
		}

		/// <summary>
		/// This property returns the Moniker of the Component.
		/// </summary>
 		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.CDR.Project.ProjectUseApplication";
			}
		}

		/// <summary>
		/// The Project Application Key (APPROJKEY).
		/// </summary>
 		public virtual int ProjectApplication
		{
			get
			{
				if(CanAutoLoad("APPROJKEY"))
				{
					LoadByKey();
				}
				return _projectUseApplicationBaseData.APPROJKEY;
			}

			set
			{
				if(CanAutoLoad("APPROJKEY"))
				{
					LoadByKey();
				}
				bool changed = false;
				if(_projectUseApplicationBaseData.APPROJKEY != value)
				{
					_projectUseApplicationBaseData.SetDirty("APPROJKEY");
					changed = true;
					IsValid = false;
					if(Component.IsEmptyValue(value))
					{
						ProjectUseApplicationKey = NullDefault.IntDefault;
					}
				}
				if (Component.IsEmptyValue(value))
				{
					_projectUseApplicationBaseData.SetNull("APPROJKEY");
					_projectUseApplicationBaseData.APPROJKEY = NullDefault.IntDefault;
				}
				else
				{
					_projectUseApplicationBaseData.SetNotNull("APPROJKEY");
					_projectUseApplicationBaseData.APPROJKEY = value;
				}

				if(changed)
				{
					InternalOnPropertyChanged("APPROJKEY", _projectUseApplicationBaseData.APPROJKEY);
				}
			}
		}
				/// <summary>
		/// Unique Project Use Application identifier, multi-column primary key (APPROJUSEAPPLKEY).
		/// </summary>
 		public virtual int ProjectUseApplicationKey
		{
			get
			{

				return _projectUseApplicationBaseData.APPROJUSEAPPLKEY;
			}

			set
			{
				bool changed = false;
				bool changedKey = false;
				if (_projectUseApplicationBaseData.APPROJUSEAPPLKEY != value)
				{
					_projectUseApplicationBaseData.SetDirty("APPROJUSEAPPLKEY");
					changedKey = true;
					IsValid = false;
					IsLoaded = false;
					changed = true;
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
				if (changed)
				{
					NotifyParent();
				}
				if (changedKey)
				{
					InternalOnPropertyChanged("APPROJUSEAPPLKEY", _projectUseApplicationBaseData.APPROJUSEAPPLKEY);
				}
			}
		}


		/// <summary>
		/// The Use Application Key (APUSEKEY).
		/// </summary>
 		public virtual int UseApplication
		{
			get
			{
				if(CanAutoLoad("APUSEKEY"))
				{
					LoadByKey();
				}
				return _projectUseApplicationBaseData.APUSEKEY;
			}

			set
			{
				if(CanAutoLoad("APUSEKEY"))
				{
					LoadByKey();
				}
				bool changed = false;
				if(_projectUseApplicationBaseData.APUSEKEY != value)
				{
					_projectUseApplicationBaseData.SetDirty("APUSEKEY");
					changed = true;
					IsValid = false;
					if(Component.IsEmptyValue(value))
					{
						ProjectUseApplicationKey = NullDefault.IntDefault;
					}
				}
				if (Component.IsEmptyValue(value))
				{
					_projectUseApplicationBaseData.SetNull("APUSEKEY");
					_projectUseApplicationBaseData.APUSEKEY = NullDefault.IntDefault;
				}
				else
				{
					_projectUseApplicationBaseData.SetNotNull("APUSEKEY");
					_projectUseApplicationBaseData.APUSEKEY = value;
				}

				if(changed)
				{
					InternalOnPropertyChanged("APUSEKEY", _projectUseApplicationBaseData.APUSEKEY);
				}
			}
		}

		/// <summary>
		/// Determines which licensed IPS system the component is based on.
		/// </summary>
		public override string SystemLicense
		{
			get
			{
return "CDR Use|CDR Project";
			}
		}

		[ClientVisibility(ClientVisibility.VisibilityLevel.DLL_Method_Only)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _projectUseApplicationBaseData;
			}
		}

		public override object GetDataValue(string name)
		{
			object val = null;
			switch (name.ToUpper())
			{
				case "APPROJKEY":

					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					val = _projectUseApplicationBaseData.APPROJKEY;
					break;

				case "APPROJUSEAPPLKEY":
					val = _projectUseApplicationBaseData.APPROJUSEAPPLKEY;
					break;

				case "APUSEKEY":

					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					val = _projectUseApplicationBaseData.APUSEKEY;
					break;

				default:
					val = base.GetDataValue(name);
					break;
			}
			return val;
		}
        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            return ProjectUseApplicationBase.GetSchemaTable(out oTable);
        }

        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            oTable = null;
            return ProjectUseApplicationBase.GetSchemaTable(out oTable);
        }

		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;
			switch (name.ToUpper())
			{
				case "APPROJKEY":

					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					if(value is int)
					{
						if ((int)value != _projectUseApplicationBaseData.APPROJKEY)
						{
							_projectUseApplicationBaseData.SetDirty("APPROJKEY");
							IsValid = false;
							_projectUseApplicationBaseData.APPROJKEY = (int)value;
							InternalOnPropertyChanged("APPROJKEY", _projectUseApplicationBaseData.APPROJKEY);
							if (Component.IsEmptyValue(value))
							{
								SetDataValue("APPROJUSEAPPLKEY", NullDefault.IntDefault);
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
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;

				case "APPROJUSEAPPLKEY":
					if(value is int)
					{
						if ((int)value != _projectUseApplicationBaseData.APPROJUSEAPPLKEY)
						{
							_projectUseApplicationBaseData.SetDirty("APPROJUSEAPPLKEY");
							IsValid = false;
							IsLoaded = false;
							_projectUseApplicationBaseData.APPROJUSEAPPLKEY = (int)value;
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
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;

				case "APUSEKEY":

					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					if(value is int)
					{
						if ((int)value != _projectUseApplicationBaseData.APUSEKEY)
						{
							_projectUseApplicationBaseData.SetDirty("APUSEKEY");
							IsValid = false;
							_projectUseApplicationBaseData.APUSEKEY = (int)value;
							InternalOnPropertyChanged("APUSEKEY", _projectUseApplicationBaseData.APUSEKEY);
							if (Component.IsEmptyValue(value))
							{
								SetDataValue("APPROJUSEAPPLKEY", NullDefault.IntDefault);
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
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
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
	}
	#endregion
}
