using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Attributes;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// Project Review Assignments
	/// <br />
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("Fabrikam Systems - Fabrikam Government Suite Rev 8.4.0.0", "8.4.0.0")]
	public abstract class ProjectReviewAssignmentBase : Welririx.Core.Business.Component, IProjectReviewAssignmentBase
	{
		private ProjectReviewAssignmentBase.ProjectReviewAssignmentBaseData _projectReviewAssignmentBaseData = new ProjectReviewAssignmentBase.ProjectReviewAssignmentBaseData();

		#region Constructors
		/// <summary>
		/// ProjectReviewAssignment
		/// </summary>
		public ProjectReviewAssignmentBase()
		{
			m_sTableName = "PROJRVWASSIGNMENT";
			KeyColumns.Add(new DBRef(m_sTableName, "ASSGNKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "ASSGNAREA"));
			IDColumns.Add(new DBRef(m_sTableName, "ASSGNGROUP"));
			IDColumns.Add(new DBRef(m_sTableName, "PROJTYPEKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "REVIEWTYPEKEY"));
			
			SetDefaultValues();
		}

        public ProjectReviewAssignmentBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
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

		#region Properties

		/// <summary>
		/// Gets or sets AssignmentArea
		/// </summary>
		public virtual string AssignmentArea
		{
			get
			{
				if(this.CanAutoLoad("ASSGNAREA"))
				{
					this.LoadByKey();
				}

				return _projectReviewAssignmentBaseData.ASSGNAREA;
			}
			set
			{
				if (CanAutoLoad("ASSGNAREA"))
				{
					LoadByKey();
				}

				 bool onPropertyChangedTriggered = false;
				
				if(_projectReviewAssignmentBaseData.ASSGNAREA != value)
				{
					_projectReviewAssignmentBaseData.SetDirty("ASSGNAREA");
					onPropertyChangedTriggered = true;
					
				
					IsValid = false;
					
					if (IsEmptyValue(value))
					{
						AssignmentKey = NullDefault.IntDefault;
					}
				}

				if (IsEmptyValue(value))
				{
					_projectReviewAssignmentBaseData.SetNull("ASSGNAREA");
					_projectReviewAssignmentBaseData.ASSGNAREA = NullDefault.StringDefault;
				}
				else
				{
					_projectReviewAssignmentBaseData.SetNotNull("ASSGNAREA");
					_projectReviewAssignmentBaseData.ASSGNAREA = value;
				}

				//Property Changed
				if(onPropertyChangedTriggered)
				{
					this.InternalOnPropertyChanged("ASSGNAREA", _projectReviewAssignmentBaseData.ASSGNAREA);
				}
			}
		}
		/// <summary>
		/// The Project Assignment Group
		/// </summary>
		public virtual Welririx.CDR.Project.IProjectReviewAssignmentGroup AssignmentGroup
		{
			get
			{
				Welririx.Core.Result oResult = null;
				Welririx.Core.Business.IComponent oChildComponent = null;

				if(this.CanAutoLoad("ASSGNGROUP"))
				{
					this.LoadByKey();
				}
				
				if (_projectReviewAssignmentBaseData.ASSGNGROUP == NullDefault.IntDefault)
				{
					_projectReviewAssignmentBaseData.ASSGNGROUP = 1;
					_projectReviewAssignmentBaseData.SetNotNull("ASSGNGROUP");
				}
				
				oResult = GetChild("Welririx.CDR.Project.ProjectReviewAssignmentGroup", "AssignmentGroup", ref oChildComponent, true);

				if(oResult[0].Code == 30)
				{
					((Welririx.CDR.Project.IProjectReviewAssignmentGroupBase)((Welririx.CDR.Project.IProjectReviewAssignmentGroup)oChildComponent)).AssignmentGroupKey = _projectReviewAssignmentBaseData.ASSGNGROUP;
				}
				else if(oChildComponent != null)
				{
					_projectReviewAssignmentBaseData.ASSGNGROUP = ((Welririx.CDR.Project.IProjectReviewAssignmentGroupBase)((Welririx.CDR.Project.IProjectReviewAssignmentGroup)oChildComponent)).AssignmentGroupKey;
					InternalOnPropertyChanged("ASSGNGROUP", _projectReviewAssignmentBaseData.ASSGNGROUP);
				}
				return (Welririx.CDR.Project.IProjectReviewAssignmentGroup)oChildComponent;
			}
			set
			{
				if(this.CanAutoLoad("ASSGNGROUP"))
				{
					this.LoadByKey();
				}

				bool onPropertyChangedTriggered = false;

				if((value == null && _projectReviewAssignmentBaseData.ASSGNGROUP != NullDefault.IntDefault) || (value != null && _projectReviewAssignmentBaseData.ASSGNGROUP != value.AssignmentGroupKey))
				{
					_projectReviewAssignmentBaseData.SetDirty("ASSGNGROUP");
					onPropertyChangedTriggered = true;
				
					IsValid = false;
					
					if (IsEmptyValue(value))
					{
						AssignmentKey = NullDefault.IntDefault;
					}
				}
				
				if (value == null || value.AssignmentGroupKey == 0)
				{
					
					RemoveChild("Welririx.CDR.Project.ProjectReviewAssignmentGroup", "AssignmentGroup");
					_projectReviewAssignmentBaseData.ASSGNGROUP = 1;
					
				}
				else
				{
					SetChild("Welririx.CDR.Project.ProjectReviewAssignmentGroup", "AssignmentGroup", (Welririx.Core.Business.IComponent)value);
					_projectReviewAssignmentBaseData.ASSGNGROUP = value.AssignmentGroupKey;

				}
				_projectReviewAssignmentBaseData.SetNotNull("ASSGNGROUP");
					
				//Property Changed
				if(onPropertyChangedTriggered)
				{
					InternalOnPropertyChanged("ASSGNGROUP", _projectReviewAssignmentBaseData.ASSGNGROUP);
				}
			}
		}
		/// <summary>
		/// The Project Assignment Key.
		/// </summary>
		public virtual int AssignmentKey
		{
			get
			{
				return _projectReviewAssignmentBaseData.ASSGNKEY;
			}
			set
			{	
				bool shouldNotifyParent = false;
				 bool onPropertyChangedTriggered = false;
				
				if(_projectReviewAssignmentBaseData.ASSGNKEY != value)
				{
					_projectReviewAssignmentBaseData.SetDirty("ASSGNKEY");
					onPropertyChangedTriggered = true;
					
					IsValid = false;
					IsLoaded = false;
					
				shouldNotifyParent = true;
				}

				if (IsEmptyValue(value))
				{
					_projectReviewAssignmentBaseData.SetNull("ASSGNKEY");
					_projectReviewAssignmentBaseData.ASSGNKEY = NullDefault.IntDefault;
				}
				else
				{
					_projectReviewAssignmentBaseData.SetNotNull("ASSGNKEY");
					_projectReviewAssignmentBaseData.ASSGNKEY = value;
				}

				if (shouldNotifyParent)
				{
					NotifyParent();
				}
				//Property Changed
				if(onPropertyChangedTriggered)
				{
					this.InternalOnPropertyChanged("ASSGNKEY", _projectReviewAssignmentBaseData.ASSGNKEY);
				}
			}
		}
		/// <summary>
		/// The Project Type
		/// Indicates the Project Types that are defined in CDRProject Applicaiton Processes Table
		/// </summary>
		public virtual Welririx.CDR.Project.IApplicationType ProjectType
		{
			get
			{
				Welririx.Core.Result oResult = null;
				Welririx.Core.Business.IComponent oChildComponent = null;

				if(this.CanAutoLoad("PROJTYPEKEY"))
				{
					this.LoadByKey();
				}
				
				if (_projectReviewAssignmentBaseData.PROJTYPEKEY == NullDefault.IntDefault)
				{
					_projectReviewAssignmentBaseData.PROJTYPEKEY = 1;
					_projectReviewAssignmentBaseData.SetNotNull("PROJTYPEKEY");
				}
				
				oResult = GetChild("Welririx.CDR.Project.ApplicationType", "ProjectType", ref oChildComponent, true);

				if(oResult[0].Code == 30)
				{
					((Welririx.CDR.Project.IApplicationTypeBase)((Welririx.CDR.Project.IApplicationType)oChildComponent)).ApplicationTypeKey = _projectReviewAssignmentBaseData.PROJTYPEKEY;
				}
				else if(oChildComponent != null)
				{
					_projectReviewAssignmentBaseData.PROJTYPEKEY = ((Welririx.CDR.Project.IApplicationTypeBase)((Welririx.CDR.Project.IApplicationType)oChildComponent)).ApplicationTypeKey;
					InternalOnPropertyChanged("PROJTYPEKEY", _projectReviewAssignmentBaseData.PROJTYPEKEY);
				}
				return (Welririx.CDR.Project.IApplicationType)oChildComponent;
			}
			set
			{
				if(this.CanAutoLoad("PROJTYPEKEY"))
				{
					this.LoadByKey();
				}

				bool onPropertyChangedTriggered = false;

				if((value == null && _projectReviewAssignmentBaseData.PROJTYPEKEY != NullDefault.IntDefault) || (value != null && _projectReviewAssignmentBaseData.PROJTYPEKEY != value.ApplicationTypeKey))
				{
					_projectReviewAssignmentBaseData.SetDirty("PROJTYPEKEY");
					onPropertyChangedTriggered = true;
				
					IsValid = false;
					
					if (IsEmptyValue(value))
					{
						AssignmentKey = NullDefault.IntDefault;
					}
				}
				
				if (value == null || value.ApplicationTypeKey == 0)
				{
					
					RemoveChild("Welririx.CDR.Project.ApplicationType", "ProjectType");
					_projectReviewAssignmentBaseData.PROJTYPEKEY = 1;
					
				}
				else
				{
					SetChild("Welririx.CDR.Project.ApplicationType", "ProjectType", (Welririx.Core.Business.IComponent)value);
					_projectReviewAssignmentBaseData.PROJTYPEKEY = value.ApplicationTypeKey;

				}
				_projectReviewAssignmentBaseData.SetNotNull("PROJTYPEKEY");
					
				//Property Changed
				if(onPropertyChangedTriggered)
				{
					InternalOnPropertyChanged("PROJTYPEKEY", _projectReviewAssignmentBaseData.PROJTYPEKEY);
				}
			}
		}
		/// <summary>
		/// The Reviewer to which 
		/// the Project Review/Inspection is assigned.
		/// </summary>
		public virtual Welririx.Resources.IEmployee Reviewer
		{
			get
			{
				Welririx.Core.Result oResult = null;
				Welririx.Core.Business.IComponent oChildComponent = null;

				if(this.CanAutoLoad("REVIEWER"))
				{
					this.LoadByKey();
				}
				
				if (_projectReviewAssignmentBaseData.REVIEWER == NullDefault.StringDefault)
				{
					_projectReviewAssignmentBaseData.REVIEWER = " ";
					_projectReviewAssignmentBaseData.SetNotNull("REVIEWER");
				}
				
				oResult = GetChild("Welririx.Resources.Employee", "Reviewer", ref oChildComponent, true);

				if(oResult[0].Code == 30)
				{
					((Welririx.Resources.IEmployeeBase)((Welririx.Resources.IEmployee)oChildComponent)).EmployeeID = _projectReviewAssignmentBaseData.REVIEWER;
				}
				else if(oChildComponent != null)
				{
					_projectReviewAssignmentBaseData.REVIEWER = ((Welririx.Resources.IEmployeeBase)((Welririx.Resources.IEmployee)oChildComponent)).EmployeeID;
					InternalOnPropertyChanged("REVIEWER", _projectReviewAssignmentBaseData.REVIEWER);
				}
				return (Welririx.Resources.IEmployee)oChildComponent;
			}
			set
			{
				if(this.CanAutoLoad("REVIEWER"))
				{
					this.LoadByKey();
				}

				bool onPropertyChangedTriggered = false;

				if((value == null && _projectReviewAssignmentBaseData.REVIEWER != NullDefault.StringDefault) || (value != null  && _projectReviewAssignmentBaseData.REVIEWER != value.EmployeeID))
				{
					_projectReviewAssignmentBaseData.SetDirty("REVIEWER");
					onPropertyChangedTriggered = true;
				}
				
				if (value == null || value.EmployeeID == "")
				{
					
					RemoveChild("Welririx.Resources.Employee", "Reviewer");
					_projectReviewAssignmentBaseData.REVIEWER = " ";
					
				}
				else
				{
					SetChild("Welririx.Resources.Employee", "Reviewer", (Welririx.Core.Business.IComponent)value);
					_projectReviewAssignmentBaseData.REVIEWER = value.EmployeeID;

				}
				_projectReviewAssignmentBaseData.SetNotNull("REVIEWER");
					
				//Property Changed
				if(onPropertyChangedTriggered)
				{
					InternalOnPropertyChanged("REVIEWER", _projectReviewAssignmentBaseData.REVIEWER);
				}
			}
		}
		/// <summary>
		/// Indicates if the assignment is a Review or an Inspection
		/// </summary>
		public virtual Welririx.CDR.Project.IReviewType ReviewType
		{
			get
			{
				Welririx.Core.Result oResult = null;
				Welririx.Core.Business.IComponent oChildComponent = null;

				if(this.CanAutoLoad("REVIEWTYPEKEY"))
				{
					this.LoadByKey();
				}
				
				if (_projectReviewAssignmentBaseData.REVIEWTYPEKEY == NullDefault.IntDefault)
				{
					_projectReviewAssignmentBaseData.REVIEWTYPEKEY = 1;
					_projectReviewAssignmentBaseData.SetNotNull("REVIEWTYPEKEY");
				}
				
				oResult = GetChild("Welririx.CDR.Project.ReviewType", "ReviewType", ref oChildComponent, true);

				if(oResult[0].Code == 30)
				{
					((Welririx.CDR.Project.IReviewTypeBase)((Welririx.CDR.Project.IReviewType)oChildComponent)).ReviewTypeKey = _projectReviewAssignmentBaseData.REVIEWTYPEKEY;
				}
				else if(oChildComponent != null)
				{
					_projectReviewAssignmentBaseData.REVIEWTYPEKEY = ((Welririx.CDR.Project.IReviewTypeBase)((Welririx.CDR.Project.IReviewType)oChildComponent)).ReviewTypeKey;
					InternalOnPropertyChanged("REVIEWTYPEKEY", _projectReviewAssignmentBaseData.REVIEWTYPEKEY);
				}
				return (Welririx.CDR.Project.IReviewType)oChildComponent;
			}
			set
			{
				if(this.CanAutoLoad("REVIEWTYPEKEY"))
				{
					this.LoadByKey();
				}

				bool onPropertyChangedTriggered = false;

				if((value == null && _projectReviewAssignmentBaseData.REVIEWTYPEKEY != NullDefault.IntDefault) || (value != null && _projectReviewAssignmentBaseData.REVIEWTYPEKEY != value.ReviewTypeKey))
				{
					_projectReviewAssignmentBaseData.SetDirty("REVIEWTYPEKEY");
					onPropertyChangedTriggered = true;
				
					IsValid = false;
					
					if (IsEmptyValue(value))
					{
						AssignmentKey = NullDefault.IntDefault;
					}
				}
				
				if (value == null || value.ReviewTypeKey == 0)
				{
					
					RemoveChild("Welririx.CDR.Project.ReviewType", "ReviewType");
					_projectReviewAssignmentBaseData.REVIEWTYPEKEY = 1;
					
				}
				else
				{
					SetChild("Welririx.CDR.Project.ReviewType", "ReviewType", (Welririx.Core.Business.IComponent)value);
					_projectReviewAssignmentBaseData.REVIEWTYPEKEY = value.ReviewTypeKey;

				}
				_projectReviewAssignmentBaseData.SetNotNull("REVIEWTYPEKEY");
					
				//Property Changed
				if(onPropertyChangedTriggered)
				{
					InternalOnPropertyChanged("REVIEWTYPEKEY", _projectReviewAssignmentBaseData.REVIEWTYPEKEY);
				}
			}
		}
		/// <summary>
		/// System license the component belongs to
		/// </summary>
		public override string SystemLicense
		{
			get
			{
				return "CDR Project";
			}
		}

		/// <summary>
		/// Gets the underlying data store.
		/// </summary>
		/// <value>The underlying data store.</value>
		[ClientVisibility(ClientVisibility.VisibilityLevel.ReadOnlyVisibility)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _projectReviewAssignmentBaseData;
			}
		}	

		#endregion

		#region Methods

		/// <summary>
		/// Checks the required property rule on all required properties.
		/// </summary>
		/// <returns>A result indicating wether the rule was triggered.</returns>
		protected override Result CheckAllRequired()
		{
            Result oResult = Result.Success;

            Result nestedResult = Result.Success;

			oResult = base.CheckAllRequired();

			if (IsNull("ASSGNAREA"))
			    oResult = oResult.Add( new Result(4034000, ResultSeverity.ValidationError, LoadLocalString("Component_ErrorRequired", new string[]{"AssignmentArea", "ProjectReviewAssignment"})));

            if(AssignmentGroup != null) nestedResult = AssignmentGroup.CheckRequiredIDs();

			if(AssignmentGroup.IsNullRec || IsNull("ASSGNGROUP") || (! nestedResult.IsSuccess))
			{
                oResult = oResult.Add(nestedResult);
                oResult = oResult.Add( new Result(4034001, ResultSeverity.ValidationError, LoadLocalString("Component_ErrorRequired", new string[]{"AssignmentGroup", "ProjectReviewAssignment"})));
			}
			if((IsNull("ASSGNKEY")) && (ComponentStatus != ComponentProcessStatus.AddOrUpdateProcess))
			    oResult = oResult.Add(new Result(4034003, ResultSeverity.ValidationError, LoadLocalString("Component_ErrorRequired", new string[]{"AssignmentKey", "ProjectReviewAssignment"})));

            if (ProjectType != null) nestedResult = ProjectType.CheckRequiredIDs();

            if (ProjectType.IsNullRec || IsNull("PROJTYPEKEY") ||  (!nestedResult.IsSuccess))
			{
                oResult = oResult.Add(nestedResult);
                oResult = oResult.Add(new Result(4034004, ResultSeverity.ValidationError, LoadLocalString("Component_ErrorRequired", new string[]{"ProjectType", "ProjectReviewAssignment"})));
			}
			if(Reviewer != null) nestedResult = Reviewer.CheckRequiredIDs();

            if (Reviewer.IsNullRec || IsNull("REVIEWER") ||  (!nestedResult.IsSuccess))
            {
                oResult = oResult.Add(nestedResult);
                oResult = oResult.Add(new Result(4034006, ResultSeverity.ValidationError, LoadLocalString("Component_ErrorRequired", new string[] { "Reviewer", "ProjectReviewAssignment" })));
			}
			if(ReviewType != null) nestedResult = ReviewType.CheckRequiredIDs();

			if(ReviewType.IsNullRec || IsNull("REVIEWTYPEKEY") || (! nestedResult.IsSuccess))
            {
                oResult = oResult.Add(nestedResult);
                oResult = oResult.Add(new Result(4034008, ResultSeverity.ValidationError, LoadLocalString("Component_ErrorRequired", new string[] { "ReviewType", "ProjectReviewAssignment" })));
			}

			return oResult;
		}

		/// <summary>
		/// Checks for all the non-null references in the database.
		/// </summary>
		/// <returns>A result indicating wether the rule was triggered.</returns>
		protected override Result CheckChildrenInDatabase()
		{
            Result oResult = Result.Success;

            Result nestedResult = Result.Success;

			oResult = base.CheckChildrenInDatabase();

			if(AssignmentGroup != null)
			{
				nestedResult = AssignmentGroup.CheckInDatabase();

				if(! nestedResult.IsSuccess)
				{
                    oResult = oResult.Add(new Result(4034002, ResultSeverity.ValidationError, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"AssignmentGroup"})));
                    oResult = oResult.Add(nestedResult);
				}
				else if(IsDirty("ASSGNGROUP") && (! AssignmentGroup.IsEffective) && AssignmentGroup.IsLoaded)
				{
                    oResult = oResult.Add( new Result(2029, ResultSeverity.ValidationError, LoadLocalString("Component_ErrorNotEffective", new string[]{"AssignmentGroup"})));
				}
				else
				{
					// just to load it in memory.
					AssignmentGroup = AssignmentGroup;
				}
			}

			if(ProjectType != null)
			{
				nestedResult = ProjectType.CheckInDatabase();

				if(! nestedResult.IsSuccess)
				{
                    oResult = oResult.Add(new Result(4034005, ResultSeverity.ValidationError, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"ProjectType"})));
                    oResult = oResult.Add(nestedResult);
				}
				else if(IsDirty("PROJTYPEKEY") && (! ProjectType.IsEffective) && ProjectType.IsLoaded)
				{
					oResult = oResult.Add( new Result(2029, ResultSeverity.ValidationError, LoadLocalString("Component_ErrorNotEffective", new string[]{"ProjectType"})));
				}
				else
				{
					// just to load it in memory.
					ProjectType = ProjectType;
				}
			}

			if(Reviewer != null)
			{
				nestedResult = Reviewer.CheckInDatabase();

				if(! nestedResult.IsSuccess)
				{
                    oResult = oResult.Add(new Result(4034007, ResultSeverity.ValidationError, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"Reviewer"})));
                    oResult = oResult.Add(nestedResult);
				}
				else if(IsDirty("REVIEWER") && (! Reviewer.IsEffective) && Reviewer.IsLoaded)
				{
					oResult = oResult.Add( new Result(2029, ResultSeverity.ValidationError, LoadLocalString("Component_ErrorNotEffective", new string[]{"Reviewer"})));
				}
				else
				{
					// just to load it in memory.
					Reviewer = Reviewer;
				}
			}

			if(ReviewType != null)
			{
				nestedResult = ReviewType.CheckInDatabase();

				if(! nestedResult.IsSuccess)
				{
                    oResult = oResult.Add(new Result(4034009, ResultSeverity.ValidationError, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"ReviewType"})));
                    oResult = oResult.Add(nestedResult);
				}
				else if(IsDirty("REVIEWTYPEKEY") && (! ReviewType.IsEffective) && ReviewType.IsLoaded)
				{
					oResult = oResult.Add( new Result(2029, ResultSeverity.ValidationError, LoadLocalString("Component_ErrorNotEffective", new string[]{"ReviewType"})));
				}
				else
				{
					// just to load it in memory.
					ReviewType = ReviewType;
				}
			}

			return oResult;
		}

		/// <summary>
		/// Gets the value of a database field. 
		/// The name passed into this method is the internal database name.
		/// </summary>
		/// <param name="name">The name of the data field to get.</param>
		/// <returns>A field from the data object indicated by the name.</returns>
		public override object GetDataValue(string name)
		{
			object oReturn = null;

			switch(name.ToUpper())
			{
				case "ADDBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oReturn = _projectReviewAssignmentBaseData.ADDBY;
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oReturn = _projectReviewAssignmentBaseData.ADDDTTM;
					break;
				case "ASSGNAREA":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oReturn = _projectReviewAssignmentBaseData.ASSGNAREA;
					break;
				case "ASSGNGROUP":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oReturn = _projectReviewAssignmentBaseData.ASSGNGROUP;
					break;
				case "ASSGNKEY":
					oReturn = _projectReviewAssignmentBaseData.ASSGNKEY;
					break;
				case "MODBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oReturn = _projectReviewAssignmentBaseData.MODBY;
					break;
				case "MODDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oReturn = _projectReviewAssignmentBaseData.MODDTTM;
					break;
				case "PROJTYPEKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oReturn = _projectReviewAssignmentBaseData.PROJTYPEKEY;
					break;
				case "REVIEWER":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oReturn = _projectReviewAssignmentBaseData.REVIEWER;
					break;
				case "REVIEWTYPEKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oReturn = _projectReviewAssignmentBaseData.REVIEWTYPEKEY;
					break;

			    default:
			        oReturn = base.GetDataValue(name);
			        break;
            }
			return oReturn;
		}

		/// <summary> 		
		/// Gets dictionary of relationships for this component. This is used for metadata generation. 		
		/// </summary> 		
		public static Welririx.Core.Result GetFKRelationships(ref Welririx.Core.Data.RelationPool oFKRelationships)
		{

			Welririx.Core.Result oResult = Welririx.Core.Result.Success;


            // Validate if the FK exists.
            if (!oFKRelationships.ContainsKey("FK_PROJASSGN_ASSGNGROUP1"))
            {
                Welririx.Core.Data.CRelation oRelation = new Welririx.Core.Data.CRelation();
                oRelation.Name = "FK_PROJASSGN_ASSGNGROUP";          
                oRelation.FromProdFamAndTable = "CDR.Project.PROJRVWASSIGNMENT";
                oRelation.FromKey = "ASSGNGROUP";
                oRelation.ToProdFamAndTable = "CDR.Project.PROJRVWASSGNGRP";
                oRelation.ToKey = "ASSGNGRPKEY";
                oRelation.CommonID = "ProjectAssignmentAssgnGroup";
                oFKRelationships.Add("FK_PROJASSGN_ASSGNGROUP1", oRelation);
            }

            if (!oFKRelationships.ContainsKey("FK_PROJASSGN_PROJTYPEKEY1"))
            {
                Welririx.Core.Data.CRelation oRelation = new Welririx.Core.Data.CRelation();
                oRelation.Name = "FK_PROJASSGN_PROJTYPEKEY";          
                oRelation.FromProdFamAndTable = "CDR.Project.PROJRVWASSIGNMENT";
                oRelation.FromKey = "PROJTYPEKEY";
                oRelation.ToProdFamAndTable = "CDR.Project.PROJAPPLTYPE";
                oRelation.ToKey = "APPROJDEFNKEY";
                oRelation.CommonID = "ProjectAssignmentProjectType";
                oFKRelationships.Add("FK_PROJASSGN_PROJTYPEKEY1", oRelation);
            }

            if (!oFKRelationships.ContainsKey("FK_PROJASSGN_REVIEWER1"))
            {                
                Welririx.Core.Data.CRelation oRelation = new Welririx.Core.Data.CRelation();
                oRelation.Name = "FK_PROJASSGN_REVIEWER";          
                oRelation.FromProdFamAndTable = "CDR.Project.PROJRVWASSIGNMENT";
                oRelation.FromKey = "REVIEWER";
                oRelation.ToProdFamAndTable = "Resources.EMPLOYEE";
                oRelation.ToKey = "EMPID";
                oRelation.CommonID = "ProjectAssignmentReviewer";
                oFKRelationships.Add("FK_PROJASSGN_REVIEWER1", oRelation);
            }

            if (!oFKRelationships.ContainsKey("FK_PROJASSGN_RVWTYPEKEY1"))
            {
                Welririx.Core.Data.CRelation oRelation = new Welririx.Core.Data.CRelation();
                oRelation.Name = "FK_PROJASSGN_RVWTYPEKEY";
                oRelation.FromProdFamAndTable = "CDR.Project.PROJRVWASSIGNMENT";
                oRelation.FromKey = "REVIEWTYPEKEY";
                oRelation.ToProdFamAndTable = "CDR.Project.PROJREVIEWTYPE";
                oRelation.ToKey = "APPROJREVIEWTYPEKEY";
                oRelation.CommonID = "ProjectAssignmentInspType";
                oFKRelationships.Add("FK_PROJASSGN_RVWTYPEKEY1", oRelation);
            }

            return oResult;
		}

		static object m_SchemaTableSync = new object();
        protected static SchemaTable m_SchemaTable;

		/// <summary>
		/// Gets the schema table. Called once by attribute manager to configure UI.
		/// </summary>
		/// <param name="oTable">The schema table of this component.</param>
		public static Welririx.Core.Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			Welririx.Core.Result oResult = Welririx.Core.Result.Success;

			if (m_SchemaTable == null)
			{
                lock (m_SchemaTableSync) // Static Initialize
                {
                    if (m_SchemaTable == null)
                    {
                        oTable = new Welririx.Core.Data.SchemaTable();

                        oTable.Name = "PROJRVWASSIGNMENT";
                        oTable.Owner = "CDR_Project";
                        oTable.CommonID = "ProjectReviewAssignment";
                        oTable.ProductFamily = "CDR.Project";
                        oTable.HasNullRec = true;
                        oTable.Moniker = "Welririx.CDR.Project.ProjectReviewAssignment";
                        oTable.TableType = TableType.TransactionLog | TableType.ActionCode;

                        Welririx.Core.Data.SchemaColumn oCol;

                        oCol = new Welririx.Core.Data.SchemaColumn();
                        oCol.Name = "ADDBY";
                        oCol.CommonID = "AddedBy";
                        oCol.DataType = "V";
                        oCol.ParentObject = oTable;
                        oCol.Length = 30;
                        oCol.UseSearchOrder = 0;
                        oCol.ShowSearchOrder = 0;
                        oCol.DefaultValue = "";
                        oCol.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDBY", oCol);

                        oCol = new Welririx.Core.Data.SchemaColumn();
                        oCol.Name = "ADDDTTM";
                        oCol.CommonID = "AddedDateTime";
                        oCol.DataType = "T";
                        oCol.ParentObject = oTable;
                        oCol.Length = 0;
                        oCol.UseSearchOrder = 0;
                        oCol.ShowSearchOrder = 0;
                        oCol.DefaultValue = "GETDATE()";
                        oCol.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDDTTM", oCol);

                        oCol = new Welririx.Core.Data.SchemaColumn();
                        oCol.Name = "ASSGNAREA";
                        oCol.CommonID = "AssignmentArea";
                        oCol.DataType = "V";
                        oCol.ParentObject = oTable;
                        oCol.Length = 30;
                        oCol.UseSearchOrder = 0;
                        oCol.ShowSearchOrder = 0;
                        oCol.DefaultValue = "";
                        oCol.HasCheckConstraint = false;
                        oCol.Key = "UNIQUE";
                        oTable.UniqueConstraintColl.Add("AssignmentArea");
                        oTable.Columns.Add("ASSGNAREA", oCol);

                        oCol = new Welririx.Core.Data.SchemaColumn();
                        oCol.Name = "ASSGNGROUP";
                        oCol.CommonID = "AssignmentGroup";
                        oCol.DataType = "I";
                        oCol.ParentObject = oTable;
                        oCol.Length = 0;
                        oCol.UseSearchOrder = 0;
                        oCol.ShowSearchOrder = 0;
                        oCol.DefaultValue = "1";
                        oCol.HasCheckConstraint = false;
                        oCol.FKey = "CDR.Project.PROJRVWASSGNGRP";
                        oCol.FKeyAsCommonID = "CDR.Project.ProjectReviewAssignmentGroup";
                        oCol.FKeyColName = "ASSGNGRPKEY";
                        oCol.Key = "UNIQUE";
                        oTable.UniqueConstraintColl.Add("AssignmentGroup");
                        oTable.Columns.Add("ASSGNGROUP", oCol);

                        oCol = new Welririx.Core.Data.SchemaColumn();
                        oCol.Name = "ASSGNKEY";
                        oCol.CommonID = "AssignmentKey";
                        oCol.DataType = "I";
                        oCol.ParentObject = oTable;
                        oCol.Length = 0;
                        oCol.UseSearchOrder = 0;
                        oCol.ShowSearchOrder = 0;
                        oCol.DefaultValue = "";
                        oCol.HasCheckConstraint = false;
                        oCol.Key = "PRIMARY";
                        oCol.RefTable = "ZEQ_PROJRVWASSIGNMENT";
                        oTable.PrimaryKeyColl.Add("ASSGNKEY");
                        oTable.Columns.Add("ASSGNKEY", oCol);

                        oCol = new Welririx.Core.Data.SchemaColumn();
                        oCol.Name = "MODBY";
                        oCol.CommonID = "LastModifiedBy";
                        oCol.DataType = "V";
                        oCol.ParentObject = oTable;
                        oCol.Length = 30;
                        oCol.UseSearchOrder = 0;
                        oCol.ShowSearchOrder = 0;
                        oCol.DefaultValue = "";
                        oCol.HasCheckConstraint = false;
                        oTable.Columns.Add("MODBY", oCol);

                        oCol = new Welririx.Core.Data.SchemaColumn();
                        oCol.Name = "MODDTTM";
                        oCol.CommonID = "LastModifiedDateTime";
                        oCol.DataType = "T";
                        oCol.ParentObject = oTable;
                        oCol.Length = 0;
                        oCol.UseSearchOrder = 0;
                        oCol.ShowSearchOrder = 0;
                        oCol.DefaultValue = "";
                        oCol.HasCheckConstraint = false;
                        oTable.Columns.Add("MODDTTM", oCol);

                        oCol = new Welririx.Core.Data.SchemaColumn();
                        oCol.Name = "PROJTYPEKEY";
                        oCol.CommonID = "ProjectType";
                        oCol.DataType = "I";
                        oCol.ParentObject = oTable;
                        oCol.Length = 0;
                        oCol.UseSearchOrder = 0;
                        oCol.ShowSearchOrder = 0;
                        oCol.DefaultValue = "1";
                        oCol.HasCheckConstraint = false;
                        oCol.FKey = "CDR.Project.PROJAPPLTYPE";
                        oCol.FKeyAsCommonID = "CDR.Project.ApplicationType";
                        oCol.FKeyColName = "APPROJDEFNKEY";
                        oCol.Key = "UNIQUE";
                        oTable.UniqueConstraintColl.Add("ProjectType");
                        oTable.Columns.Add("PROJTYPEKEY", oCol);

                        oCol = new Welririx.Core.Data.SchemaColumn();
                        oCol.Name = "REVIEWER";
                        oCol.CommonID = "Reviewer";
                        oCol.DataType = "V";
                        oCol.ParentObject = oTable;
                        oCol.Length = 12;
                        oCol.UseSearchOrder = 0;
                        oCol.ShowSearchOrder = 0;
                        oCol.DefaultValue = " ";
                        oCol.HasCheckConstraint = false;
                        oCol.FKey = "Resources.EMPLOYEE";
                        oCol.FKeyAsCommonID = "Resources.Employee";
                        oCol.FKeyColName = "EMPID";
                        oTable.Columns.Add("REVIEWER", oCol);

                        oCol = new Welririx.Core.Data.SchemaColumn();
                        oCol.Name = "REVIEWTYPEKEY";
                        oCol.CommonID = "ReviewType";
                        oCol.DataType = "I";
                        oCol.ParentObject = oTable;
                        oCol.Length = 0;
                        oCol.UseSearchOrder = 0;
                        oCol.ShowSearchOrder = 0;
                        oCol.DefaultValue = "1";
                        oCol.HasCheckConstraint = false;
                        oCol.FKey = "CDR.Project.PROJREVIEWTYPE";
                        oCol.FKeyAsCommonID = "CDR.Project.ReviewType";
                        oCol.FKeyColName = "APPROJREVIEWTYPEKEY";
                        oCol.Key = "UNIQUE";
                        oTable.UniqueConstraintColl.Add("ReviewType");
                        oTable.Columns.Add("REVIEWTYPEKEY", oCol);

                        m_SchemaTable = oTable;
                    }
                }
			}

			oTable = m_SchemaTable;

			return oResult;
		}

		/// <summary>
		/// Gets the name of table of child collection based on the FK Common ID.
		/// </summary>
		/// <param name="sFKCommonID">The common ID of the foreign key.</param>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
		    return null;
		}
		
		/// <summary>
		/// Gets the schema table. Called once by attribute manager to configure UI.
		/// </summary>
		/// <param name="oTable">The schema table including the parent class columns.</param>
		protected override Welririx.Core.Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			Welririx.Core.Result oResult = Welririx.Core.Result.Success;

			oTable = null;

			oResult = GetSchemaTable(out oTable);
			if(oResult.IsSuccess)
			{
				oResult = AppendParentClassColumnsToSchema(ref oTable);
			}

			return oResult;
		}

		/// <summary>
		/// Sets the value of the database field. The name passed into this value is 
		/// the internal database name. If the name comes in as CommonID, we should 
		/// translate it to the database name. If the value does not fit the data type
		/// specified, or the value does not check the length and constraint, it will 
		/// return an error result.
		/// </summary>
		/// <param name="name">The name of the data field to get.</param>
		/// <param name="value">The value to set to the field indicated by the name.</param>
		public override Welririx.Core.Result SetDataValue(string name, object value)
		{
			Welririx.Core.Result oResult = Welririx.Core.Result.Success;

			switch(name.ToUpper())
			{
				case "ADDBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.String)
					{
						if ((System.String)value != _projectReviewAssignmentBaseData.ADDBY)
						{
							_projectReviewAssignmentBaseData.SetDirty("ADDBY");
							
							_projectReviewAssignmentBaseData.ADDBY = (System.String)value;
                            InternalOnPropertyChanged("ADDBY", _projectReviewAssignmentBaseData.ADDBY);
						}

						if (IsEmptyValue(value))
						{
							_projectReviewAssignmentBaseData.SetNull("ADDBY");
						}
						else
						{
							_projectReviewAssignmentBaseData.SetNotNull("ADDBY");
						}
					}
					else
					{
						oResult = new Welririx.Core.Result(28011, ResultSeverity.ParameterError, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.DateTime)
					{
						if ((System.DateTime)value != _projectReviewAssignmentBaseData.ADDDTTM)
						{
							_projectReviewAssignmentBaseData.SetDirty("ADDDTTM");
							
							_projectReviewAssignmentBaseData.ADDDTTM = (System.DateTime)value;
                            InternalOnPropertyChanged("ADDDTTM", _projectReviewAssignmentBaseData.ADDDTTM);
						}

						if (IsEmptyValue(value))
						{
							_projectReviewAssignmentBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_projectReviewAssignmentBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
					{
						oResult = new Welririx.Core.Result(28011, ResultSeverity.ParameterError, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)}));
					}
					break;
				case "ASSGNAREA":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.String)
					{
						if ((System.String)value != _projectReviewAssignmentBaseData.ASSGNAREA)
						{
							_projectReviewAssignmentBaseData.SetDirty("ASSGNAREA");
							
							IsValid = false;
							_projectReviewAssignmentBaseData.ASSGNAREA = (System.String)value;
                            InternalOnPropertyChanged("ASSGNAREA", _projectReviewAssignmentBaseData.ASSGNAREA);
						
							if (IsEmptyValue(value))
							{
								SetDataValue("ASSGNKEY", NullDefault.IntDefault);
							}
						}

						if (IsEmptyValue(value))
						{
							_projectReviewAssignmentBaseData.SetNull("ASSGNAREA");
						}
						else
						{
							_projectReviewAssignmentBaseData.SetNotNull("ASSGNAREA");
						}
					}
					else
					{
						oResult = new Welririx.Core.Result(28011, ResultSeverity.ParameterError, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "ASSGNGROUP":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.Int32)
					{
						if ((System.Int32)value != _projectReviewAssignmentBaseData.ASSGNGROUP)
						{
							_projectReviewAssignmentBaseData.SetDirty("ASSGNGROUP");
							
							IsValid = false;
							_projectReviewAssignmentBaseData.ASSGNGROUP = (System.Int32)value;
                            InternalOnPropertyChanged("ASSGNGROUP", _projectReviewAssignmentBaseData.ASSGNGROUP);
						
							if (IsEmptyValue(value))
							{
								SetDataValue("ASSGNKEY", NullDefault.IntDefault);
							}
						}

						if (IsEmptyValue(value))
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
						oResult = new Welririx.Core.Result(28011, ResultSeverity.ParameterError, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				case "ASSGNKEY":
					if (value is System.Int32)
					{
						if ((System.Int32)value != _projectReviewAssignmentBaseData.ASSGNKEY)
						{
							_projectReviewAssignmentBaseData.SetDirty("ASSGNKEY");
							
							IsValid = false;
                            IsLoaded = false;
							_projectReviewAssignmentBaseData.ASSGNKEY = (System.Int32)value;
                            NotifyParent();
                            InternalOnPropertyChanged("ASSGNKEY", _projectReviewAssignmentBaseData.ASSGNKEY);
						}

						if (IsEmptyValue(value))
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
						oResult = new Welririx.Core.Result(28011, ResultSeverity.ParameterError, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				case "MODBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.String)
					{
						if ((System.String)value != _projectReviewAssignmentBaseData.MODBY)
						{
							_projectReviewAssignmentBaseData.SetDirty("MODBY");
							
							_projectReviewAssignmentBaseData.MODBY = (System.String)value;
                            InternalOnPropertyChanged("MODBY", _projectReviewAssignmentBaseData.MODBY);
						}

						if (IsEmptyValue(value))
						{
							_projectReviewAssignmentBaseData.SetNull("MODBY");
						}
						else
						{
							_projectReviewAssignmentBaseData.SetNotNull("MODBY");
						}
					}
					else
					{
						oResult = new Welririx.Core.Result(28011, ResultSeverity.ParameterError, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "MODDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.DateTime)
					{
						if ((System.DateTime)value != _projectReviewAssignmentBaseData.MODDTTM)
						{
							_projectReviewAssignmentBaseData.SetDirty("MODDTTM");
							
							_projectReviewAssignmentBaseData.MODDTTM = (System.DateTime)value;
                            InternalOnPropertyChanged("MODDTTM", _projectReviewAssignmentBaseData.MODDTTM);
						}

						if (IsEmptyValue(value))
						{
							_projectReviewAssignmentBaseData.SetNull("MODDTTM");
						}
						else
						{
							_projectReviewAssignmentBaseData.SetNotNull("MODDTTM");
						}
					}
					else
					{
						oResult = new Welririx.Core.Result(28011, ResultSeverity.ParameterError, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)}));
					}
					break;
				case "PROJTYPEKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.Int32)
					{
						if ((System.Int32)value != _projectReviewAssignmentBaseData.PROJTYPEKEY)
						{
							_projectReviewAssignmentBaseData.SetDirty("PROJTYPEKEY");
							
							IsValid = false;
							_projectReviewAssignmentBaseData.PROJTYPEKEY = (System.Int32)value;
                            InternalOnPropertyChanged("PROJTYPEKEY", _projectReviewAssignmentBaseData.PROJTYPEKEY);
						
							if (IsEmptyValue(value))
							{
								SetDataValue("ASSGNKEY", NullDefault.IntDefault);
							}
						}

						if (IsEmptyValue(value))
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
						oResult = new Welririx.Core.Result(28011, ResultSeverity.ParameterError, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				case "REVIEWER":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.String)
					{
						if ((System.String)value != _projectReviewAssignmentBaseData.REVIEWER)
						{
							_projectReviewAssignmentBaseData.SetDirty("REVIEWER");
							
							_projectReviewAssignmentBaseData.REVIEWER = (System.String)value;
                            InternalOnPropertyChanged("REVIEWER", _projectReviewAssignmentBaseData.REVIEWER);
						}

						if (IsEmptyValue(value))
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
						oResult = new Welririx.Core.Result(28011, ResultSeverity.ParameterError, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "REVIEWTYPEKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.Int32)
					{
						if ((System.Int32)value != _projectReviewAssignmentBaseData.REVIEWTYPEKEY)
						{
							_projectReviewAssignmentBaseData.SetDirty("REVIEWTYPEKEY");
							
							IsValid = false;
							_projectReviewAssignmentBaseData.REVIEWTYPEKEY = (System.Int32)value;
                            InternalOnPropertyChanged("REVIEWTYPEKEY", _projectReviewAssignmentBaseData.REVIEWTYPEKEY);
						
							if (IsEmptyValue(value))
							{
								SetDataValue("ASSGNKEY", NullDefault.IntDefault);
							}
						}

						if (IsEmptyValue(value))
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
						oResult = new Welririx.Core.Result(28011, ResultSeverity.ParameterError, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
					}
					break;

                default: 
                    oResult = base.SetDataValue(name, value); 
                    break;
            }

			return oResult;
		}

		/// <summary>
		/// Sets the default values of the primitive properties.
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

		#region ComponentData subclass
		
		/// <summary>
		/// ComponentData is the internal class responsible for data manipulations 
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("Fabrikam Systems - Fabrikam Government Suite Rev 8.4.0.0", "8.4.0.0")]
		public class ProjectReviewAssignmentBaseData : Welririx.Core.Business.ComponentData<ProjectReviewAssignmentBase.ProjectReviewAssignmentBaseData>
		{
#region Fields

			public string ADDBY;
			public DateTime ADDDTTM;
			public string ASSGNAREA;
			public int ASSGNGROUP;
			public int ASSGNKEY;
			public string MODBY;
			public DateTime MODDTTM;
			public int PROJTYPEKEY;
			public string REVIEWER;
			public int REVIEWTYPEKEY;

			#endregion

			#region Methods

			protected override void Copy(ProjectReviewAssignmentBase.ProjectReviewAssignmentBaseData from, ProjectReviewAssignmentBase.ProjectReviewAssignmentBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.ASSGNAREA = from.ASSGNAREA;
				to.ASSGNGROUP = from.ASSGNGROUP;
				to.ASSGNKEY = from.ASSGNKEY;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.PROJTYPEKEY = from.PROJTYPEKEY;
				to.REVIEWER = from.REVIEWER;
				to.REVIEWTYPEKEY = from.REVIEWTYPEKEY;
			}

			public override int GetColumnIndex(string name)
			{
			    int iIndex;

                switch (name.ToUpper())
                {
				    case "ADDBY":
						iIndex = 0;
						break;
				    case "ADDDTTM":
						iIndex = 1;
						break;
				    case "ASSGNAREA":
						iIndex = 2;
						break;
				    case "ASSGNGROUP":
						iIndex = 3;
						break;
				    case "ASSGNKEY":
						iIndex = 4;
						break;
				    case "MODBY":
						iIndex = 5;
						break;
				    case "MODDTTM":
						iIndex = 6;
						break;
				    case "PROJTYPEKEY":
						iIndex = 7;
						break;
				    case "REVIEWER":
						iIndex = 8;
						break;
				    case "REVIEWTYPEKEY":
						iIndex = 9;
						break;
                    default:
                        iIndex = -1;
			    		break;
            }

				return iIndex;
			}

			/// <summary>
			/// Initializes a new instance of the ProjectReviewAssignmentBaseData class.
			/// </summary>
			public ProjectReviewAssignmentBaseData()
				: base(10)
			{
				
			}

			#endregion
		}

		#endregion
	}
}
