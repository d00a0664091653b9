namespace Welririx.CDR.Project
{
	using System;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;
	using System.CodeDom.Compiler;
	
	using Welririx.Core;
	using Welririx.Core.Data;
	using Welririx.Core.Business;
	using Welririx.Core.Attributes;
	
	using Welririx.Resources; 
	
	[Serializable]
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class PlanCopyLogBase : Welririx.Core.Business.Component, IXmlSerializable, ITransactable, IPlanCopyLogBase
	{
		
		[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class PlanCopyLogBaseData : ComponentData<PlanCopyLogBaseData>
		{
			public string ADDBY;

			public System.DateTime ADDDTTM;

			public int APPROJKEY;

			public string BYTYPE;

			public System.DateTime CHKDTTM;

			public string COMMENTS;

			public string INSTATUS;

			public string MODBY;

			public System.DateTime MODDTTM;

			public string PLANLOCATION;

			public int PROJPLANCOPYKEY;

			public int PROJPLANCOPYLOGKEY;

			public string REVIEWER;
			
			public PlanCopyLogBaseData() : base(13)
			{
			}

			public override int GetColumnIndex(String name)
			{
				int iIndex = -1;

				switch (name.ToUpper())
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

					case "BYTYPE":
						iIndex = 3;
						break;

					case "CHKDTTM":
						iIndex = 4;
						break;

					case "COMMENTS":
						iIndex = 5;
						break;

					case "INSTATUS":
						iIndex = 6;
						break;

					case "MODBY":
						iIndex = 7;
						break;

					case "MODDTTM":
						iIndex = 8;
						break;

					case "PLANLOCATION":
						iIndex = 9;
						break;

					case "PROJPLANCOPYKEY":
						iIndex = 10;
						break;

					case "PROJPLANCOPYLOGKEY":
						iIndex = 11;
						break;

					case "REVIEWER":
						iIndex = 12;
						break;
				}

				return iIndex;
			}
			
			/// <summary>
			/// Copy one set of data to another
			/// </summary>
			/// <param name="from">Object to copy from</param>
			/// <param name="to">Object to copy to</param>
			protected override void Copy(PlanCopyLogBaseData from, PlanCopyLogBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.APPROJKEY = from.APPROJKEY;
				to.BYTYPE = from.BYTYPE;
				to.CHKDTTM = from.CHKDTTM;
				to.COMMENTS = from.COMMENTS;
				to.INSTATUS = from.INSTATUS;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.PLANLOCATION = from.PLANLOCATION;
				to.PROJPLANCOPYKEY = from.PROJPLANCOPYKEY;
				to.PROJPLANCOPYLOGKEY = from.PROJPLANCOPYLOGKEY;
				to.REVIEWER = from.REVIEWER;
			}
		} 
	
		private static Object m_SchemaTableSync = new Object();
		/// <summary />
		protected static SchemaTable m_SchemaTable = null;
		private PlanCopyLogBaseData _planCopyLogBaseData = new PlanCopyLogBaseData();

		#region Overloaded Constructors
		public PlanCopyLogBase() : base()
		{
            this.m_sTableName = "PROJPLANCOPYLOG";
        
			this.KeyColumns.Add(new DBRef(@"PROJPLANCOPYLOG", "PROJPLANCOPYLOGKEY"));
			this.ParentLinkages.Add(new DBParentLinkage(@"PROJPLANCOPYKEY", "PROJPLANCOPYKEY", "PROJPLANCOPY"));
			SetDefaultValues();
		}

		public PlanCopyLogBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
            this.m_sTableName = "PROJPLANCOPYLOG";
        
			this.KeyColumns.Add(new DBRef(@"PROJPLANCOPYLOG", "PROJPLANCOPYLOGKEY"));
			this.ParentLinkages.Add(new DBParentLinkage(@"PROJPLANCOPYKEY", "PROJPLANCOPYKEY", "PROJPLANCOPY"));
			SetDefaultValues();
		}
		#endregion

		#region Business Properties
		public virtual CheckOutType CheckedInOutToType
		{
			get
			{
				if (CanAutoLoad("BYTYPE"))
				{
					LoadByKey();
				}
				var sValue = _planCopyLogBaseData.BYTYPE;

				if (sValue.Length == 0)
				{
					return CheckOutType.Undefined;
				}

				return (CheckOutType)sValue[0];
			}

			set
			{
				var bChanged = false;
				
				if (CanAutoLoad("BYTYPE"))
				{
					LoadByKey();
				}
				
				// Check if its changed. Special cases with String, Currency, DateTime and others which require standard casting
				if (_planCopyLogBaseData.BYTYPE != ((Char)value).ToString())
				{
					_planCopyLogBaseData.SetDirty("BYTYPE");

					bChanged = true;
				}

				if (value == CheckOutType.Undefined)
				{
					_planCopyLogBaseData.SetNull("BYTYPE");
					_planCopyLogBaseData.BYTYPE = NullDefault.StringDefault;
				}
				else
				{
					_planCopyLogBaseData.SetNotNull("BYTYPE");

					_planCopyLogBaseData.BYTYPE = ((Char)value).ToString();
				}

				if (bChanged)
				{
					InternalOnPropertyChanged("BYTYPE", _planCopyLogBaseData.BYTYPE);
				}
			}
		}

		public virtual string Comments
		{
			get
			{
				if (CanAutoLoad("COMMENTS"))
				{
					LoadByKey();
				}
				return _planCopyLogBaseData.COMMENTS;
			}

			set
			{	
				if (CanAutoLoad("COMMENTS"))
				{
					LoadByKey();
				}	
				var bChanged = false;
				
				// Check if its changed. Special cases with String, Currency, DateTime and others which require standard casting
				if (_planCopyLogBaseData.COMMENTS != value)
				{
					_planCopyLogBaseData.SetDirty("COMMENTS");

					bChanged = true;
				}
				
				if (IsEmptyValue(value))
				{
					_planCopyLogBaseData.SetNull("COMMENTS");
					
					_planCopyLogBaseData.COMMENTS = NullDefault.StringDefault;
				}
				else
				{
					_planCopyLogBaseData.SetNotNull("COMMENTS");

					_planCopyLogBaseData.COMMENTS = value;
				}
			
				if (bChanged)
				{
					InternalOnPropertyChanged("COMMENTS", _planCopyLogBaseData.COMMENTS);
				}
			}									
		}

		public virtual bool IsCopyCheckedIn
		{
			get
			{
				if (CanAutoLoad("INSTATUS"))
				{
					LoadByKey();
				}
				return _planCopyLogBaseData.INSTATUS == "Y";
			}

			set
			{	
				if (CanAutoLoad("INSTATUS"))
				{
					LoadByKey();
				}	
				var bChanged = false;
				
				// Check if its changed. Special cases with String, Currency, DateTime and others which require standard casting
				if (_planCopyLogBaseData.INSTATUS != (value ? "Y" : "N"))
				{
					_planCopyLogBaseData.SetDirty("INSTATUS");

					bChanged = true;
				}
				
				if (IsEmptyValue(value))
				{
					_planCopyLogBaseData.SetNull("INSTATUS");
					
					_planCopyLogBaseData.INSTATUS = "N";
				}
				else
				{
					_planCopyLogBaseData.SetNotNull("INSTATUS");

					_planCopyLogBaseData.INSTATUS = (value ? "Y" : "N");
				}
			
				if (bChanged)
				{
					InternalOnPropertyChanged("INSTATUS", _planCopyLogBaseData.INSTATUS);
				}
			}									
		}

		public virtual IPlanCopyLocation Location
		{	
			get
			{
				if (CanAutoLoad("PLANLOCATION"))
				{
					LoadByKey();
				}
				Result oResult;
				IComponent oComponent = null;
				if (_planCopyLogBaseData.PLANLOCATION == NullDefault.StringDefault)
				{
					_planCopyLogBaseData.PLANLOCATION = " ";
					_planCopyLogBaseData.SetNotNull("PLANLOCATION");
				}
				oResult = GetChild("Welririx.CDR.Project.PlanCopyLocation", "Location", ref oComponent, true);
				if (oResult[0].Code == 30)
				{
					((IPlanCopyLocation)oComponent).Code = _planCopyLogBaseData.PLANLOCATION;
				}
				else if (oComponent != null)
				{
					_planCopyLogBaseData.PLANLOCATION = ((IPlanCopyLocation)oComponent).Code;
					InternalOnPropertyChanged("PLANLOCATION", _planCopyLogBaseData.PLANLOCATION);
				}
				return (IPlanCopyLocation)oComponent;
			}
			set
			{
				if (CanAutoLoad("PLANLOCATION"))
				{
					LoadByKey();
				}
				var bChanged = false;

				if ((value == null && _planCopyLogBaseData.PLANLOCATION != NullDefault.StringDefault ) 
					|| (value != null && _planCopyLogBaseData.PLANLOCATION != value.Code))
				{
					_planCopyLogBaseData.SetDirty("PLANLOCATION");
					bChanged = true;
				}

				if (value == null || value.Code == "")
				{
					RemoveChild("Welririx.CDR.Project.PlanCopyLocation", "Location");
				    _planCopyLogBaseData.PLANLOCATION = " ";
				}
				else
				{
					SetChild("Welririx.CDR.Project.PlanCopyLocation", "Location", value);
					_planCopyLogBaseData.PLANLOCATION = ((IPlanCopyLocation)value).Code;
				}
			
				_planCopyLogBaseData.SetNotNull("PLANLOCATION");

				if (bChanged)
				{
					InternalOnPropertyChanged("PLANLOCATION", _planCopyLogBaseData.PLANLOCATION);
				}
			}
		}

		public virtual DateTime LogDateTime
		{
			get
			{
				if (CanAutoLoad("CHKDTTM"))
				{
					LoadByKey();
				}
				return _planCopyLogBaseData.CHKDTTM;
			}

			set
			{	
				if (CanAutoLoad("CHKDTTM"))
				{
					LoadByKey();
				}	
				var bChanged = false;
				
				// Check if its changed. Special cases with String, Currency, DateTime and others which require standard casting
				if (_planCopyLogBaseData.CHKDTTM != value)
				{
					_planCopyLogBaseData.SetDirty("CHKDTTM");

					bChanged = true;
				}
				
				if (IsEmptyValue(value))
				{
					_planCopyLogBaseData.SetNull("CHKDTTM");
					
					_planCopyLogBaseData.CHKDTTM = NullDefault.DateTimeDefault;
				}
				else
				{
					_planCopyLogBaseData.SetNotNull("CHKDTTM");

					_planCopyLogBaseData.CHKDTTM = value;
				}
			
				if (bChanged)
				{
					InternalOnPropertyChanged("CHKDTTM", _planCopyLogBaseData.CHKDTTM);
				}
			}									
		}

		public virtual IPlanCopy PlanCopy
		{	
			get
			{
				if (CanAutoLoad("PROJPLANCOPYKEY"))
				{
					LoadByKey();
				}
				Result oResult;
				IComponent oComponent = null;
				
				if( ( _planCopyLogBaseData.PROJPLANCOPYKEY == NullDefault.IntDefault) && IsValidating )
				{
					oResult = GetChild("Welririx.CDR.Project.PlanCopy", "PlanCopy", ref oComponent, false);
				}
				else
				{
					oResult = GetChild("Welririx.CDR.Project.PlanCopy", "PlanCopy", ref oComponent, true);
				}
				
				if (oResult[0].Code == 30)
				{
					((IPlanCopyBase)oComponent).PlanCopyKey = _planCopyLogBaseData.PROJPLANCOPYKEY;
				}
				else if (oComponent != null)
				{
					_planCopyLogBaseData.PROJPLANCOPYKEY =((IPlanCopyBase)oComponent).PlanCopyKey;
					InternalOnPropertyChanged("PROJPLANCOPYKEY", _planCopyLogBaseData.PROJPLANCOPYKEY);
				}
				else if (!IsValidating)
				{
					_planCopyLogBaseData.PROJPLANCOPYKEY = NullDefault.IntDefault;
				}
				
				return (IPlanCopy)oComponent;
			}
			set
			{
				if (CanAutoLoad("PROJPLANCOPYKEY"))
				{
					LoadByKey();
				}
				var bChanged = false;

				if ((value == null && _planCopyLogBaseData.PROJPLANCOPYKEY != NullDefault.IntDefault ) 
					|| (value != null && _planCopyLogBaseData.PROJPLANCOPYKEY != value.PlanCopyKey))
				{
					_planCopyLogBaseData.SetDirty("PROJPLANCOPYKEY");
					bChanged = true;
				}

				if (value == null || value.PlanCopyKey == 0)
				{
					RemoveChild("Welririx.CDR.Project.PlanCopy", "PlanCopy");
				    _planCopyLogBaseData.PROJPLANCOPYKEY = 0;
					_planCopyLogBaseData.SetNull("PROJPLANCOPYKEY");
				}
				else
				{
					SetChild("Welririx.CDR.Project.PlanCopy", "PlanCopy", value);
					_planCopyLogBaseData.PROJPLANCOPYKEY = ((IPlanCopyBase)value).PlanCopyKey;
					_planCopyLogBaseData.SetNotNull("PROJPLANCOPYKEY");
				}
			
				if (bChanged)
				{
					InternalOnPropertyChanged("PROJPLANCOPYKEY", _planCopyLogBaseData.PROJPLANCOPYKEY);
				}
			}
		}

		public virtual int PlanCopyLogKey
		{
			get
			{
				return _planCopyLogBaseData.PROJPLANCOPYLOGKEY;
			}

			set
			{
				bool  bChanged = false;
				bool  bNotifyParent = false;
				
				// Check if its changed. Special cases with String, Currency, DateTime and others which require standard casting
				if (_planCopyLogBaseData.PROJPLANCOPYLOGKEY != value)
				{
					_planCopyLogBaseData.SetDirty("PROJPLANCOPYLOGKEY");

					bChanged = true;

					IsValid = false;
					IsLoaded = false;

                    bNotifyParent = true;
				}
				
				if (IsEmptyValue(value))
				{
					_planCopyLogBaseData.SetNull("PROJPLANCOPYLOGKEY");
					
					_planCopyLogBaseData.PROJPLANCOPYLOGKEY = NullDefault.IntDefault;
				}
				else
				{
					_planCopyLogBaseData.SetNotNull("PROJPLANCOPYLOGKEY");

					_planCopyLogBaseData.PROJPLANCOPYLOGKEY = value;
				}

                if (bNotifyParent)
                {
                    NotifyParent();
                }

				if (bChanged)
				{
					InternalOnPropertyChanged("PROJPLANCOPYLOGKEY", _planCopyLogBaseData.PROJPLANCOPYLOGKEY);
				}
			}									
		}

		public virtual IProjectApplication ProjectApplication
		{	
			get
			{
				if (CanAutoLoad("APPROJKEY"))
				{
					LoadByKey();
				}
				Result oResult;
				IComponent oComponent = null;
				if (_planCopyLogBaseData.APPROJKEY == NullDefault.IntDefault)
				{
					_planCopyLogBaseData.APPROJKEY = 1;
					_planCopyLogBaseData.SetNotNull("APPROJKEY");
				}
				oResult = GetChild("Welririx.CDR.Project.ProjectApplication", "ProjectApplication", ref oComponent, true);
				if (oResult[0].Code == 30)
				{
					((IProjectApplicationBase)oComponent).ProjectApplicationKey = _planCopyLogBaseData.APPROJKEY;
				}
				else if (oComponent != null)
				{
					_planCopyLogBaseData.APPROJKEY = ((IProjectApplicationBase)oComponent).ProjectApplicationKey;
					InternalOnPropertyChanged("APPROJKEY", _planCopyLogBaseData.APPROJKEY);
				}
				return (IProjectApplication)oComponent;
			}
			set
			{
				if (CanAutoLoad("APPROJKEY"))
				{
					LoadByKey();
				}
				var bChanged = false;

				if ((value == null && _planCopyLogBaseData.APPROJKEY != NullDefault.IntDefault ) 
					|| (value != null && _planCopyLogBaseData.APPROJKEY != value.ProjectApplicationKey))
				{
					_planCopyLogBaseData.SetDirty("APPROJKEY");
					bChanged = true;
				}

				if (value == null || value.ProjectApplicationKey == 0)
				{
					RemoveChild("Welririx.CDR.Project.ProjectApplication", "ProjectApplication");
				    _planCopyLogBaseData.APPROJKEY = 1;
				}
				else
				{
					SetChild("Welririx.CDR.Project.ProjectApplication", "ProjectApplication", value);
					_planCopyLogBaseData.APPROJKEY = ((IProjectApplicationBase)value).ProjectApplicationKey;
				}
			
				_planCopyLogBaseData.SetNotNull("APPROJKEY");

				if (bChanged)
				{
					InternalOnPropertyChanged("APPROJKEY", _planCopyLogBaseData.APPROJKEY);
				}
			}
		}

		public virtual IEmployee Reviewer
		{	
			get
			{
				if (CanAutoLoad("REVIEWER"))
				{
					LoadByKey();
				}
				Result oResult;
				IComponent oComponent = null;
				if (_planCopyLogBaseData.REVIEWER == NullDefault.StringDefault)
				{
					_planCopyLogBaseData.REVIEWER = " ";
					_planCopyLogBaseData.SetNotNull("REVIEWER");
				}
				oResult = GetChild("Welririx.Resources.Employee", "Reviewer", ref oComponent, true);
				if (oResult[0].Code == 30)
				{
					((IEmployeeBase)oComponent).EmployeeID = _planCopyLogBaseData.REVIEWER;
				}
				else if (oComponent != null)
				{
					_planCopyLogBaseData.REVIEWER = ((IEmployeeBase)oComponent).EmployeeID;
					InternalOnPropertyChanged("REVIEWER", _planCopyLogBaseData.REVIEWER);
				}
				return (IEmployee)oComponent;
			}
			set
			{
				if (CanAutoLoad("REVIEWER"))
				{
					LoadByKey();
				}
				var bChanged = false;

				if ((value == null && _planCopyLogBaseData.REVIEWER != NullDefault.StringDefault ) 
					|| (value != null && _planCopyLogBaseData.REVIEWER != value.EmployeeID))
				{
					_planCopyLogBaseData.SetDirty("REVIEWER");
					bChanged = true;
				}

				if (value == null || value.EmployeeID == "")
				{
					RemoveChild("Welririx.Resources.Employee", "Reviewer");
				    _planCopyLogBaseData.REVIEWER = " ";
				}
				else
				{
					SetChild("Welririx.Resources.Employee", "Reviewer", value);
					_planCopyLogBaseData.REVIEWER = ((IEmployeeBase)value).EmployeeID;
				}
			
				_planCopyLogBaseData.SetNotNull("REVIEWER");

				if (bChanged)
				{
					InternalOnPropertyChanged("REVIEWER", _planCopyLogBaseData.REVIEWER);
				}
			}
		}
		#endregion
		#region Data Layer
        /// <summary>
        /// Component data mapper
        /// </summary>
		[ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.HideAll)]
		public override IComponentData UnderlyingDataStore				
		{
			get
			{
				return _planCopyLogBaseData;
			}
		}

        /// <returns>The result of the operation.</returns>
		protected override Result CheckAllRequired()
		{
			var oResult = Result.Success;
				
			oResult = base.CheckAllRequired();
				
			return oResult;
		}
		
        /// <returns>The result of the operation.</returns>
		protected override Result CheckChildrenInDatabase()
		{
			var oResult = Result.Success;
			Result oCheckResult = Result.Success;
		
			oResult = base.CheckChildrenInDatabase();

			if (Location != null)
			{
				oCheckResult = ((IComponent)Location).CheckInDatabase();
				if (!oCheckResult.IsSuccess)
				{
					oResult = oResult.Add(new Result(6535001, ResultSeverity.Severe, base.LoadLocalString("Component_ErrorInvalidRecord", "Location")));
					oResult = oResult.Add(oCheckResult);
				}
				else if (IsDirty("PLANLOCATION") && !((IComponent)Location).IsEffective && ((IReadOnlyComponent)Location).IsLoaded)
				{
					oResult = oResult.Add(new Result(2029, ResultSeverity.Severe, base.LoadLocalString("Component_ErrorNotEffective", "Location")));
				}
				else
				{
            Location = Location;
				}
			}

			if (PlanCopy != null)
			{
				oCheckResult = ((IComponent)PlanCopy).CheckInDatabase();
				if (!oCheckResult.IsSuccess)
				{
					oResult = oResult.Add(new Result(6535002, ResultSeverity.Severe, base.LoadLocalString("Component_ErrorInvalidRecord", "PlanCopy")));
					oResult = oResult.Add(oCheckResult);
				}
				else if (IsDirty("PROJPLANCOPYKEY") && !((IComponent)PlanCopy).IsEffective && ((IReadOnlyComponent)PlanCopy).IsLoaded)
				{
					oResult = oResult.Add(new Result(2029, ResultSeverity.Severe, base.LoadLocalString("Component_ErrorNotEffective", "PlanCopy")));
				}
				else
				{
            PlanCopy = PlanCopy;
				}
			}

			if (ProjectApplication != null)
			{
				oCheckResult = ((IComponent)ProjectApplication).CheckInDatabase();
				if (!oCheckResult.IsSuccess)
				{
					oResult = oResult.Add(new Result(6535000, ResultSeverity.Severe, base.LoadLocalString("Component_ErrorInvalidRecord", "ProjectApplication")));
					oResult = oResult.Add(oCheckResult);
				}
				else if (IsDirty("APPROJKEY") && !((IComponent)ProjectApplication).IsEffective && ((IReadOnlyComponent)ProjectApplication).IsLoaded)
				{
					oResult = oResult.Add(new Result(2029, ResultSeverity.Severe, base.LoadLocalString("Component_ErrorNotEffective", "ProjectApplication")));
				}
				else
				{
            ProjectApplication = ProjectApplication;
				}
			}

			if (Reviewer != null)
			{
				oCheckResult = ((IComponent)Reviewer).CheckInDatabase();
				if (!oCheckResult.IsSuccess)
				{
					oResult = oResult.Add(new Result(6535003, ResultSeverity.Severe, base.LoadLocalString("Component_ErrorInvalidRecord", "Reviewer")));
					oResult = oResult.Add(oCheckResult);
				}
				else if (IsDirty("REVIEWER") && !((IComponent)Reviewer).IsEffective && ((IReadOnlyComponent)Reviewer).IsLoaded)
				{
					oResult = oResult.Add(new Result(2029, ResultSeverity.Severe, base.LoadLocalString("Component_ErrorNotEffective", "Reviewer")));
				}
				else
				{
            Reviewer = Reviewer;
				}
			}
			return oResult;
		}

		/// <summary>
		/// Get the value of an object by a string name
		/// </summary>
		/// <param name="name">Name of field</param>
		/// <returns>The fields value</returns>
		public override object GetDataValue(string name)
		{
			object oValue = null;

			switch (name.ToUpper())
			{
				case "ADDBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oValue = _planCopyLogBaseData.ADDBY;
					break;

				case "ADDDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oValue = _planCopyLogBaseData.ADDDTTM;
					break;

				case "APPROJKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oValue = _planCopyLogBaseData.APPROJKEY;
					break;

				case "BYTYPE":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oValue = _planCopyLogBaseData.BYTYPE;
					break;

				case "CHKDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oValue = _planCopyLogBaseData.CHKDTTM;
					break;

				case "COMMENTS":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oValue = _planCopyLogBaseData.COMMENTS;
					break;

				case "INSTATUS":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oValue = _planCopyLogBaseData.INSTATUS;
					break;

				case "MODBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oValue = _planCopyLogBaseData.MODBY;
					break;

				case "MODDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oValue = _planCopyLogBaseData.MODDTTM;
					break;

				case "PLANLOCATION":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oValue = _planCopyLogBaseData.PLANLOCATION;
					break;

				case "PROJPLANCOPYKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oValue = _planCopyLogBaseData.PROJPLANCOPYKEY;
					break;

				case "PROJPLANCOPYLOGKEY":
					
					oValue = _planCopyLogBaseData.PROJPLANCOPYLOGKEY;
					break;

				case "REVIEWER":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oValue = _planCopyLogBaseData.REVIEWER;
					break;

				default:
					oValue = base.GetDataValue(name);
					break;
			}
			return oValue;
		}

        /// <summary>
        /// Get the FK relationships to other data that this component uses
        /// </summary>
        /// <param name="oFKRelationships">Relation pool</param>
        /// <returns>The result of the operation.</returns>
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result oResult = Result.Success;
		


			if (!oFKRelationships.ContainsKey("FK_PROJPLANCOPYLOG_LOC1"))
			{
				var FK_PROJPLANCOPYLOG_LOC1 = new CRelation();
				FK_PROJPLANCOPYLOG_LOC1.Name = "FK_PROJPLANCOPYLOG_LOC";
				FK_PROJPLANCOPYLOG_LOC1.FromProdFamAndTable = "CDR.Project.PROJPLANCOPYLOG";
				FK_PROJPLANCOPYLOG_LOC1.FromKey = "PLANLOCATION";
				FK_PROJPLANCOPYLOG_LOC1.ToProdFamAndTable = "CDR.Project.PROJPLANCOPYLOC";
				FK_PROJPLANCOPYLOG_LOC1.ToKey = "CODE";
				FK_PROJPLANCOPYLOG_LOC1.CommonID = "Location";
				oFKRelationships.Add("FK_PROJPLANCOPYLOG_LOC1", FK_PROJPLANCOPYLOG_LOC1);
			}
		


			if (!oFKRelationships.ContainsKey("FK_PROJPLANCOPYLOG_LOGS1"))
			{
				var FK_PROJPLANCOPYLOG_LOGS1 = new CRelation();
				FK_PROJPLANCOPYLOG_LOGS1.Name = "FK_PROJPLANCOPYLOG_LOGS";
				FK_PROJPLANCOPYLOG_LOGS1.FromProdFamAndTable = "CDR.Project.PROJPLANCOPYLOG";
				FK_PROJPLANCOPYLOG_LOGS1.FromKey = "PROJPLANCOPYKEY";
				FK_PROJPLANCOPYLOG_LOGS1.ToProdFamAndTable = "CDR.Project.PROJPLANCOPY";
				FK_PROJPLANCOPYLOG_LOGS1.ToKey = "PROJPLANCOPYKEY";
				FK_PROJPLANCOPYLOG_LOGS1.CommonID = "PlanCopyLogs";
				oFKRelationships.Add("FK_PROJPLANCOPYLOG_LOGS1", FK_PROJPLANCOPYLOG_LOGS1);
			}
		


			if (!oFKRelationships.ContainsKey("FK_PROJPLANCOPYLOG_PROJAPPKEY1"))
			{
				var FK_PROJPLANCOPYLOG_PROJAPPKEY1 = new CRelation();
				FK_PROJPLANCOPYLOG_PROJAPPKEY1.Name = "FK_PROJPLANCOPYLOG_PROJAPPKEY";
				FK_PROJPLANCOPYLOG_PROJAPPKEY1.FromProdFamAndTable = "CDR.Project.PROJPLANCOPYLOG";
				FK_PROJPLANCOPYLOG_PROJAPPKEY1.FromKey = "APPROJKEY";
				FK_PROJPLANCOPYLOG_PROJAPPKEY1.ToProdFamAndTable = "CDR.Project.PROJAPPL";
				FK_PROJPLANCOPYLOG_PROJAPPKEY1.ToKey = "APPROJKEY";
				FK_PROJPLANCOPYLOG_PROJAPPKEY1.CommonID = "ProjectApplication";
				oFKRelationships.Add("FK_PROJPLANCOPYLOG_PROJAPPKEY1", FK_PROJPLANCOPYLOG_PROJAPPKEY1);
			}
		


			if (!oFKRelationships.ContainsKey("FK_PROJPLANCOPYLOG_REVIEWER1"))
			{
				var FK_PROJPLANCOPYLOG_REVIEWER1 = new CRelation();
				FK_PROJPLANCOPYLOG_REVIEWER1.Name = "FK_PROJPLANCOPYLOG_REVIEWER";
				FK_PROJPLANCOPYLOG_REVIEWER1.FromProdFamAndTable = "CDR.Project.PROJPLANCOPYLOG";
				FK_PROJPLANCOPYLOG_REVIEWER1.FromKey = "REVIEWER";
				FK_PROJPLANCOPYLOG_REVIEWER1.ToProdFamAndTable = "Resources.EMPLOYEE";
				FK_PROJPLANCOPYLOG_REVIEWER1.ToKey = "EMPID";
				FK_PROJPLANCOPYLOG_REVIEWER1.CommonID = "Reviewer";
				oFKRelationships.Add("FK_PROJPLANCOPYLOG_REVIEWER1", FK_PROJPLANCOPYLOG_REVIEWER1);
			}

			return oResult;
		}

        /// <summary>
        /// Provide the meta-data for the table for the component
        /// </summary>
        /// <param name="oTable">table that holds rows of data</param>
        /// <returns>The result of the operation.</returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result oResult = Result.Success;

			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						oTable = new SchemaTable();
						oTable.Name = "PROJPLANCOPYLOG";
						oTable.Owner = "CDR_Project";
						oTable.CommonID = "PlanCopyLog";
						oTable.ProductFamily = "CDR.Project";
						oTable.HasNullRec = false;
						oTable.Moniker = "Welririx.CDR.Project.PlanCopyLog";
						oTable.TableType = TableType.Table;

						var ADDBY = new SchemaColumn();
						ADDBY.Name = "ADDBY";
						ADDBY.CommonID = "AddedBy";
						ADDBY.DataType = "V";
						ADDBY.ParentObject = oTable;
						ADDBY.Length = 30;
						ADDBY.UseSearchOrder = 0;
						ADDBY.ShowSearchOrder = 0;
						ADDBY.DefaultValue = "";
						ADDBY.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", ADDBY);

						var ADDDTTM = new SchemaColumn();
						ADDDTTM.Name = "ADDDTTM";
						ADDDTTM.CommonID = "AddedDateTime";
						ADDDTTM.DataType = "T";
						ADDDTTM.ParentObject = oTable;
						ADDDTTM.Length = 0;
						ADDDTTM.UseSearchOrder = 0;
						ADDDTTM.ShowSearchOrder = 0;
						ADDDTTM.DefaultValue = "GETDATE()";
						ADDDTTM.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", ADDDTTM);

						var BYTYPE = new SchemaColumn();
						BYTYPE.Name = "BYTYPE";
						BYTYPE.CommonID = "CheckedInOutToType";
						BYTYPE.DataType = "V";
						BYTYPE.ParentObject = oTable;
						BYTYPE.Length = 1;
						BYTYPE.UseSearchOrder = 0;
						BYTYPE.ShowSearchOrder = 0;
						BYTYPE.DefaultValue = "";
						BYTYPE.HasCheckConstraint = true;
						oTable.Columns.Add("BYTYPE", BYTYPE);

						var COMMENTS = new SchemaColumn();
						COMMENTS.Name = "COMMENTS";
						COMMENTS.CommonID = "Comments";
						COMMENTS.DataType = "N";
						COMMENTS.ParentObject = oTable;
						COMMENTS.Length = 0;
						COMMENTS.UseSearchOrder = 0;
						COMMENTS.ShowSearchOrder = 0;
						COMMENTS.DefaultValue = "";
						COMMENTS.HasCheckConstraint = false;
						oTable.Columns.Add("COMMENTS", COMMENTS);

						var INSTATUS = new SchemaColumn();
						INSTATUS.Name = "INSTATUS";
						INSTATUS.CommonID = "IsCopyCheckedIn";
						INSTATUS.DataType = "V";
						INSTATUS.ParentObject = oTable;
						INSTATUS.Length = 1;
						INSTATUS.UseSearchOrder = 0;
						INSTATUS.ShowSearchOrder = 0;
						INSTATUS.DefaultValue = "";
						INSTATUS.HasCheckConstraint = true;
						oTable.Columns.Add("INSTATUS", INSTATUS);

						var MODBY = new SchemaColumn();
						MODBY.Name = "MODBY";
						MODBY.CommonID = "LastModifiedBy";
						MODBY.DataType = "V";
						MODBY.ParentObject = oTable;
						MODBY.Length = 30;
						MODBY.UseSearchOrder = 0;
						MODBY.ShowSearchOrder = 0;
						MODBY.DefaultValue = "";
						MODBY.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", MODBY);

						var MODDTTM = new SchemaColumn();
						MODDTTM.Name = "MODDTTM";
						MODDTTM.CommonID = "LastModifiedDateTime";
						MODDTTM.DataType = "T";
						MODDTTM.ParentObject = oTable;
						MODDTTM.Length = 0;
						MODDTTM.UseSearchOrder = 0;
						MODDTTM.ShowSearchOrder = 0;
						MODDTTM.DefaultValue = "";
						MODDTTM.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", MODDTTM);

						var PLANLOCATION = new SchemaColumn();
						PLANLOCATION.Name = "PLANLOCATION";
						PLANLOCATION.CommonID = "Location";
						PLANLOCATION.DataType = "V";
						PLANLOCATION.ParentObject = oTable;
						PLANLOCATION.Length = 30;
						PLANLOCATION.UseSearchOrder = 0;
						PLANLOCATION.ShowSearchOrder = 0;
						PLANLOCATION.DefaultValue = " ";
						PLANLOCATION.HasCheckConstraint = false;
						PLANLOCATION.FKey = "CDR.Project.PROJPLANCOPYLOC";
						PLANLOCATION.FKeyAsCommonID = "CDR.Project.PlanCopyLocation";
						PLANLOCATION.FKeyColName = "CODE";
						oTable.Columns.Add("PLANLOCATION", PLANLOCATION);

						var CHKDTTM = new SchemaColumn();
						CHKDTTM.Name = "CHKDTTM";
						CHKDTTM.CommonID = "LogDateTime";
						CHKDTTM.DataType = "T";
						CHKDTTM.ParentObject = oTable;
						CHKDTTM.Length = 0;
						CHKDTTM.UseSearchOrder = 0;
						CHKDTTM.ShowSearchOrder = 0;
						CHKDTTM.DefaultValue = "";
						CHKDTTM.HasCheckConstraint = false;
						oTable.Columns.Add("CHKDTTM", CHKDTTM);

						var PROJPLANCOPYKEY = new SchemaColumn();
						PROJPLANCOPYKEY.Name = "PROJPLANCOPYKEY";
						PROJPLANCOPYKEY.CommonID = "PlanCopy";
						PROJPLANCOPYKEY.DataType = "I";
						PROJPLANCOPYKEY.ParentObject = oTable;
						PROJPLANCOPYKEY.Length = 0;
						PROJPLANCOPYKEY.UseSearchOrder = 0;
						PROJPLANCOPYKEY.ShowSearchOrder = 0;
						PROJPLANCOPYKEY.DefaultValue = "1";
						PROJPLANCOPYKEY.HasCheckConstraint = false;
						PROJPLANCOPYKEY.FKey = "CDR.Project.PROJPLANCOPY";
						PROJPLANCOPYKEY.FKeyAsCommonID = "CDR.Project.PlanCopy";
						PROJPLANCOPYKEY.FKeyColName = "PROJPLANCOPYKEY";
						oTable.Columns.Add("PROJPLANCOPYKEY", PROJPLANCOPYKEY);

						var PROJPLANCOPYLOGKEY = new SchemaColumn();
						PROJPLANCOPYLOGKEY.Name = "PROJPLANCOPYLOGKEY";
						PROJPLANCOPYLOGKEY.CommonID = "PlanCopyLogKey";
						PROJPLANCOPYLOGKEY.DataType = "I";
						PROJPLANCOPYLOGKEY.ParentObject = oTable;
						PROJPLANCOPYLOGKEY.Length = 0;
						PROJPLANCOPYLOGKEY.UseSearchOrder = 0;
						PROJPLANCOPYLOGKEY.ShowSearchOrder = 0;
						PROJPLANCOPYLOGKEY.DefaultValue = "";
						PROJPLANCOPYLOGKEY.HasCheckConstraint = false;
						PROJPLANCOPYLOGKEY.Key = "PRIMARY";
						PROJPLANCOPYLOGKEY.RefTable = "ZEQ_PROJPLANCOPYLOG";
						oTable.PrimaryKeyColl.Add("PROJPLANCOPYLOGKEY");
						oTable.Columns.Add("PROJPLANCOPYLOGKEY", PROJPLANCOPYLOGKEY);

						var APPROJKEY = new SchemaColumn();
						APPROJKEY.Name = "APPROJKEY";
						APPROJKEY.CommonID = "ProjectApplication";
						APPROJKEY.DataType = "I";
						APPROJKEY.ParentObject = oTable;
						APPROJKEY.Length = 0;
						APPROJKEY.UseSearchOrder = 0;
						APPROJKEY.ShowSearchOrder = 0;
						APPROJKEY.DefaultValue = "1";
						APPROJKEY.HasCheckConstraint = false;
						APPROJKEY.FKey = "CDR.Project.PROJAPPL";
						APPROJKEY.FKeyAsCommonID = "CDR.Project.ProjectApplication";
						APPROJKEY.FKeyColName = "APPROJKEY";
						oTable.Columns.Add("APPROJKEY", APPROJKEY);

						var REVIEWER = new SchemaColumn();
						REVIEWER.Name = "REVIEWER";
						REVIEWER.CommonID = "Reviewer";
						REVIEWER.DataType = "V";
						REVIEWER.ParentObject = oTable;
						REVIEWER.Length = 12;
						REVIEWER.UseSearchOrder = 0;
						REVIEWER.ShowSearchOrder = 0;
						REVIEWER.DefaultValue = " ";
						REVIEWER.HasCheckConstraint = false;
						REVIEWER.FKey = "Resources.EMPLOYEE";
						REVIEWER.FKeyAsCommonID = "Resources.Employee";
						REVIEWER.FKeyColName = "EMPID";
						oTable.Columns.Add("REVIEWER", REVIEWER);

						m_SchemaTable = oTable;
					}
				}
			}

			oTable = m_SchemaTable;

			return oResult;
		}		

		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			return null;
		}

        /// <summary>
        /// Method to fill an empty schema table with the actual table that is being used by the component
        /// </summary>
        /// <param name="oTable">The table (returned)</param>
        /// <returns>The result of the operation.</returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			var oResult = Result.Success;
			oTable = null;

			oResult = GetSchemaTable(out oTable);
			if (oResult.IsSuccess)
			{
				oResult = AppendParentClassColumnsToSchema(ref oTable);
			}
			return oResult;
		}
		
		/// <summary>
		/// Set a fields value by the name of the field
		/// </summary>
		/// <param name="name">Name of field</param>
		/// <param name="value">Value to set</param>
		/// <returns>The result of the operation.</returns>
		public override Result SetDataValue(string name, object value)
		{
			var oResult = Result.Success;

			switch (name.ToUpper())
			{
				case "ADDBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is String)
					{
						// Check if its changed. Special cases with String, Currency, DateTime and others which require standard casting
						if ((String)value != _planCopyLogBaseData.ADDBY)
						{
							_planCopyLogBaseData.SetDirty("ADDBY");
							_planCopyLogBaseData.ADDBY = (String)value;
							InternalOnPropertyChanged("ADDBY", _planCopyLogBaseData.ADDBY);
						}

						if (IsEmptyValue(value))
						{
							_planCopyLogBaseData.SetNull("ADDBY");
						}
						else
						{
							_planCopyLogBaseData.SetNotNull("ADDBY");
						}
					}
					else
					{
						// Cannot convert value to correct runtime type
						oResult = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is DateTime)
					{
						// Check if its changed. Special cases with String, Currency, DateTime and others which require standard casting
						if ((DateTime)value != _planCopyLogBaseData.ADDDTTM)
						{
							_planCopyLogBaseData.SetDirty("ADDDTTM");
							_planCopyLogBaseData.ADDDTTM = (DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", _planCopyLogBaseData.ADDDTTM);
						}

						if (IsEmptyValue(value))
						{
							_planCopyLogBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_planCopyLogBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
					{
						// Cannot convert value to correct runtime type
						oResult = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				case "APPROJKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is Int32)
					{
						// Check if its changed. Special cases with String, Currency, DateTime and others which require standard casting
						if ((int)value != _planCopyLogBaseData.APPROJKEY)
						{
							_planCopyLogBaseData.SetDirty("APPROJKEY");
							_planCopyLogBaseData.APPROJKEY = (int)value;
							InternalOnPropertyChanged("APPROJKEY", _planCopyLogBaseData.APPROJKEY);
						}

						if (IsEmptyValue(value))
						{
							_planCopyLogBaseData.SetNull("APPROJKEY");
						}
						else
						{
							_planCopyLogBaseData.SetNotNull("APPROJKEY");
						}
					}
					else
					{
						// Cannot convert value to correct runtime type
						oResult = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				case "BYTYPE":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is CheckOutType)
					{
						SetProperty("CheckedInOutToType", value);
					}
					else if (value is String)
					{
						// Check if its changed. Special cases with String, Currency, DateTime and others which require standard casting
						if ((String)value != _planCopyLogBaseData.BYTYPE)
						{
							_planCopyLogBaseData.SetDirty("BYTYPE");
							_planCopyLogBaseData.BYTYPE = (String)value;
							InternalOnPropertyChanged("BYTYPE", _planCopyLogBaseData.BYTYPE);
						}

						if (IsEmptyValue(value))
						{
							_planCopyLogBaseData.SetNull("BYTYPE");
						}
						else
						{
							_planCopyLogBaseData.SetNotNull("BYTYPE");
						}
					}
					else
					{
						// Cannot convert value to correct runtime type
						oResult = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				case "CHKDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is DateTime)
					{
						// Check if its changed. Special cases with String, Currency, DateTime and others which require standard casting
						if ((DateTime)value != _planCopyLogBaseData.CHKDTTM)
						{
							_planCopyLogBaseData.SetDirty("CHKDTTM");
							_planCopyLogBaseData.CHKDTTM = (DateTime)value;
							InternalOnPropertyChanged("CHKDTTM", _planCopyLogBaseData.CHKDTTM);
						}

						if (IsEmptyValue(value))
						{
							_planCopyLogBaseData.SetNull("CHKDTTM");
						}
						else
						{
							_planCopyLogBaseData.SetNotNull("CHKDTTM");
						}
					}
					else
					{
						// Cannot convert value to correct runtime type
						oResult = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				case "COMMENTS":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is String)
					{
						// Check if its changed. Special cases with String, Currency, DateTime and others which require standard casting
						if ((String)value != _planCopyLogBaseData.COMMENTS)
						{
							_planCopyLogBaseData.SetDirty("COMMENTS");
							_planCopyLogBaseData.COMMENTS = (String)value;
							InternalOnPropertyChanged("COMMENTS", _planCopyLogBaseData.COMMENTS);
						}

						if (IsEmptyValue(value))
						{
							_planCopyLogBaseData.SetNull("COMMENTS");
						}
						else
						{
							_planCopyLogBaseData.SetNotNull("COMMENTS");
						}
					}
					else
					{
						// Cannot convert value to correct runtime type
						oResult = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				case "INSTATUS":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is String)
					{
						// Check if its changed. Special cases with String, Currency, DateTime and others which require standard casting
						if ((String)value != _planCopyLogBaseData.INSTATUS)
						{
							_planCopyLogBaseData.SetDirty("INSTATUS");
							_planCopyLogBaseData.INSTATUS = (String)value;
							InternalOnPropertyChanged("INSTATUS", _planCopyLogBaseData.INSTATUS);
						}

						if (IsEmptyValue(value))
						{
							_planCopyLogBaseData.SetNull("INSTATUS");
						}
						else
						{
							_planCopyLogBaseData.SetNotNull("INSTATUS");
						}
					}
					else
					{
						// Cannot convert value to correct runtime type
						oResult = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				case "MODBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is String)
					{
						// Check if its changed. Special cases with String, Currency, DateTime and others which require standard casting
						if ((String)value != _planCopyLogBaseData.MODBY)
						{
							_planCopyLogBaseData.SetDirty("MODBY");
							_planCopyLogBaseData.MODBY = (String)value;
							InternalOnPropertyChanged("MODBY", _planCopyLogBaseData.MODBY);
						}

						if (IsEmptyValue(value))
						{
							_planCopyLogBaseData.SetNull("MODBY");
						}
						else
						{
							_planCopyLogBaseData.SetNotNull("MODBY");
						}
					}
					else
					{
						// Cannot convert value to correct runtime type
						oResult = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				case "MODDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is DateTime)
					{
						// Check if its changed. Special cases with String, Currency, DateTime and others which require standard casting
						if ((DateTime)value != _planCopyLogBaseData.MODDTTM)
						{
							_planCopyLogBaseData.SetDirty("MODDTTM");
							_planCopyLogBaseData.MODDTTM = (DateTime)value;
							InternalOnPropertyChanged("MODDTTM", _planCopyLogBaseData.MODDTTM);
						}

						if (IsEmptyValue(value))
						{
							_planCopyLogBaseData.SetNull("MODDTTM");
						}
						else
						{
							_planCopyLogBaseData.SetNotNull("MODDTTM");
						}
					}
					else
					{
						// Cannot convert value to correct runtime type
						oResult = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				case "PLANLOCATION":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is String)
					{
						// Check if its changed. Special cases with String, Currency, DateTime and others which require standard casting
						if ((String)value != _planCopyLogBaseData.PLANLOCATION)
						{
							_planCopyLogBaseData.SetDirty("PLANLOCATION");
							_planCopyLogBaseData.PLANLOCATION = (String)value;
							InternalOnPropertyChanged("PLANLOCATION", _planCopyLogBaseData.PLANLOCATION);
						}

						if (IsEmptyValue(value))
						{
							_planCopyLogBaseData.SetNull("PLANLOCATION");
						}
						else
						{
							_planCopyLogBaseData.SetNotNull("PLANLOCATION");
						}
					}
					else
					{
						// Cannot convert value to correct runtime type
						oResult = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				case "PROJPLANCOPYKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is Int32)
					{
						// Check if its changed. Special cases with String, Currency, DateTime and others which require standard casting
						if ((int)value != _planCopyLogBaseData.PROJPLANCOPYKEY)
						{
							_planCopyLogBaseData.SetDirty("PROJPLANCOPYKEY");
							_planCopyLogBaseData.PROJPLANCOPYKEY = (int)value;
							InternalOnPropertyChanged("PROJPLANCOPYKEY", _planCopyLogBaseData.PROJPLANCOPYKEY);
						}

						if (IsEmptyValue(value))
						{
							_planCopyLogBaseData.SetNull("PROJPLANCOPYKEY");
						}
						else
						{
							_planCopyLogBaseData.SetNotNull("PROJPLANCOPYKEY");
						}
					}
					else
					{
						// Cannot convert value to correct runtime type
						oResult = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				case "PROJPLANCOPYLOGKEY":
					if (value is Int32)
					{
						// Check if its changed. Special cases with String, Currency, DateTime and others which require standard casting
						if ((int)value != _planCopyLogBaseData.PROJPLANCOPYLOGKEY)
						{
							_planCopyLogBaseData.SetDirty("PROJPLANCOPYLOGKEY");
							IsValid = false;
							IsLoaded = false;

							_planCopyLogBaseData.PROJPLANCOPYLOGKEY = (int)value;
        					NotifyParent();

							InternalOnPropertyChanged("PROJPLANCOPYLOGKEY", _planCopyLogBaseData.PROJPLANCOPYLOGKEY);
						}

						if (IsEmptyValue(value))
						{
							_planCopyLogBaseData.SetNull("PROJPLANCOPYLOGKEY");
						}
						else
						{
							_planCopyLogBaseData.SetNotNull("PROJPLANCOPYLOGKEY");
						}
					}
					else
					{
						// Cannot convert value to correct runtime type
						oResult = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				case "REVIEWER":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is String)
					{
						// Check if its changed. Special cases with String, Currency, DateTime and others which require standard casting
						if ((String)value != _planCopyLogBaseData.REVIEWER)
						{
							_planCopyLogBaseData.SetDirty("REVIEWER");
							_planCopyLogBaseData.REVIEWER = (String)value;
							InternalOnPropertyChanged("REVIEWER", _planCopyLogBaseData.REVIEWER);
						}

						if (IsEmptyValue(value))
						{
							_planCopyLogBaseData.SetNull("REVIEWER");
						}
						else
						{
							_planCopyLogBaseData.SetNotNull("REVIEWER");
						}
					}
					else
					{
						// Cannot convert value to correct runtime type
						oResult = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;

				default:
					oResult = base.SetDataValue(name, value);
					break;
			}
			return oResult;
		}
		
		/// <summary>
		/// Populates the member variables with the default values
		/// </summary>
		public override void SetDefaultValues()
		{
			_planCopyLogBaseData.ADDBY = NullDefault.StringDefault;

			_planCopyLogBaseData.ADDDTTM = NullDefault.DateTimeDefault;

			_planCopyLogBaseData.APPROJKEY = NullDefault.IntDefault;
			_planCopyLogBaseData.BYTYPE = NullDefault.StringDefault;

			_planCopyLogBaseData.CHKDTTM = NullDefault.DateTimeDefault;

			_planCopyLogBaseData.COMMENTS = NullDefault.StringDefault;
			_planCopyLogBaseData.INSTATUS = NullDefault.StringDefault;

			_planCopyLogBaseData.MODBY = NullDefault.StringDefault;

			_planCopyLogBaseData.MODDTTM = NullDefault.DateTimeDefault;

			_planCopyLogBaseData.PLANLOCATION = NullDefault.StringDefault;
			_planCopyLogBaseData.PROJPLANCOPYKEY = NullDefault.IntDefault;
			_planCopyLogBaseData.PROJPLANCOPYLOGKEY = NullDefault.IntDefault;
			_planCopyLogBaseData.REVIEWER = NullDefault.StringDefault;

			base.SetDefaultValues();

		}				
		#endregion
		
		/// <summary>
		/// override system license property here.
		/// </summary>
		public override string SystemLicense { get { return "CDR Project";}}
	}
}
