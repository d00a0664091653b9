namespace Welririx.CDR.Project{
	using System;
	using System.Runtime.Serialization;

	using Welririx.Core;
	using Welririx.Core.Business;
	using Welririx.Core.Data;


	using Welririx.CDR;
	[System.CodeDom.Compiler.GeneratedCode("Business Component Generator Rev 8.4.0.0", "8.4.0.0")]
	#region ClassPlanningConditionBase
	public abstract class PlanningConditionBase :
				Welririx.Core.Business.Component,
				Welririx.CDR.Project.IPlanningConditionBase
	{
		static object m_SchemaTableSync = new object();
		protected static SchemaTable m_SchemaTable;
		private PlanningConditionBaseData _planningConditionBaseData = new PlanningConditionBaseData();
		
	#region constructor, destructor
		public PlanningConditionBase() : base()
		{
			m_sTableName = "PROJPLCOND";

			KeyColumns.Add (new DBRef(m_sTableName, "APPROJPLCONDKEY"));

			ParentLinkages.Add (new DBParentLinkage("PLCONDTYPE", "APPLANPLCONDTYPEKEY", "PLANPLCONDTYPE"));
			ParentLinkages.Add (new DBParentLinkage("APPROJKEY", "APPROJKEY", "PROJAPPL"));
			SetDefaultValues();
		}
	
		public PlanningConditionBase (SerializationInfo info, StreamingContext context) : base (info, context)
		{
			m_sTableName = "PROJPLCOND";

			KeyColumns.Add (new DBRef(m_sTableName, "APPROJPLCONDKEY"));

			ParentLinkages.Add (new DBParentLinkage("PLCONDTYPE", "APPLANPLCONDTYPEKEY", "PLANPLCONDTYPE"));
			ParentLinkages.Add (new DBParentLinkage("APPROJKEY", "APPROJKEY", "PROJAPPL"));
			SetDefaultValues();
		}
	#endregion
	
	#region properties
		public virtual string AddedBy
		{
			get
			{
				if (CanAutoLoad("ADDBY"))
				{
					LoadByKey();
				}
				return _planningConditionBaseData.ADDBY;
			}
		}
		public virtual Welririx.Core.IEventHandler AutoStatusFormula
		{
			get
			{
				if (CanAutoLoad("AUTOSTATUSFRMKEY"))
				{
					LoadByKey();
				}
				if (_planningConditionBaseData.AUTOSTATUSFRMKEY == NullDefault.IntDefault)
				{
					_planningConditionBaseData.AUTOSTATUSFRMKEY = 1;
					_planningConditionBaseData.SetNotNull("AUTOSTATUSFRMKEY");
				}
				Welririx.Core.Result res = null;
				IComponent retValue = null;
				res = GetChild("Welririx.Core.EventHandler","AutoStatusFormula", out retValue);
				if (res[0].Code==30)
					((Welririx.Core.IEventHandler)retValue).HandlerKey=_planningConditionBaseData.AUTOSTATUSFRMKEY;
				else if (retValue!=null)
				{
					_planningConditionBaseData.AUTOSTATUSFRMKEY = ((Welririx.Core.IEventHandler)retValue).HandlerKey;
					InternalOnPropertyChanged("AUTOSTATUSFRMKEY", _planningConditionBaseData.AUTOSTATUSFRMKEY);
				}
		
				return (Welririx.Core.IEventHandler)retValue;
			}
			[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Max)]
			set
			{
				if (CanAutoLoad("AUTOSTATUSFRMKEY"))
				{
					LoadByKey();
				}

				bool shouldNotify = false;
				if ((value==null && _planningConditionBaseData.AUTOSTATUSFRMKEY!=NullDefault.IntDefault) ||
					(value!=null && _planningConditionBaseData.AUTOSTATUSFRMKEY != ((Welririx.Core.IEventHandler)value).HandlerKey))
				{
					_planningConditionBaseData.SetDirty("AUTOSTATUSFRMKEY");
					shouldNotify = true;
				}
				
				if (value==null || ((Welririx.Core.IEventHandler)value).HandlerKey==0)
				{
					RemoveChild("Welririx.Core.EventHandler","AutoStatusFormula");
					_planningConditionBaseData.AUTOSTATUSFRMKEY=1;
				}
				else
				{
					SetChild("Welririx.Core.EventHandler", "AutoStatusFormula", value);
					_planningConditionBaseData.AUTOSTATUSFRMKEY = ((Welririx.Core.IEventHandler)value).HandlerKey;
				}

				_planningConditionBaseData.SetNotNull("AUTOSTATUSFRMKEY");

				if (shouldNotify)
				{
					InternalOnPropertyChanged("AUTOSTATUSFRMKEY", _planningConditionBaseData.AUTOSTATUSFRMKEY);
				}
			}
		}
		public virtual Welririx.Core.IEventHandler BuildingAutoStatusFormula
		{
			get
			{
				if (CanAutoLoad("BLDGAUTOSTATUSFRMKEY"))
				{
					LoadByKey();
				}
				if (_planningConditionBaseData.BLDGAUTOSTATUSFRMKEY == NullDefault.IntDefault)
				{
					_planningConditionBaseData.BLDGAUTOSTATUSFRMKEY = 1;
					_planningConditionBaseData.SetNotNull("BLDGAUTOSTATUSFRMKEY");
				}
				Welririx.Core.Result res = null;
				IComponent retValue = null;
				res = GetChild("Welririx.Core.EventHandler","BuildingAutoStatusFormula", out retValue);
				if (res[0].Code==30)
					((Welririx.Core.IEventHandler)retValue).HandlerKey=_planningConditionBaseData.BLDGAUTOSTATUSFRMKEY;
				else if (retValue!=null)
				{
					_planningConditionBaseData.BLDGAUTOSTATUSFRMKEY = ((Welririx.Core.IEventHandler)retValue).HandlerKey;
					InternalOnPropertyChanged("BLDGAUTOSTATUSFRMKEY", _planningConditionBaseData.BLDGAUTOSTATUSFRMKEY);
				}
		
				return (Welririx.Core.IEventHandler)retValue;
			}
			[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Max)]
			set
			{
				if (CanAutoLoad("BLDGAUTOSTATUSFRMKEY"))
				{
					LoadByKey();
				}

				bool shouldNotify = false;
				if ((value==null && _planningConditionBaseData.BLDGAUTOSTATUSFRMKEY!=NullDefault.IntDefault) ||
					(value!=null && _planningConditionBaseData.BLDGAUTOSTATUSFRMKEY != ((Welririx.Core.IEventHandler)value).HandlerKey))
				{
					_planningConditionBaseData.SetDirty("BLDGAUTOSTATUSFRMKEY");
					shouldNotify = true;
				}
				
				if (value==null || ((Welririx.Core.IEventHandler)value).HandlerKey==0)
				{
					RemoveChild("Welririx.Core.EventHandler","BuildingAutoStatusFormula");
					_planningConditionBaseData.BLDGAUTOSTATUSFRMKEY=1;
				}
				else
				{
					SetChild("Welririx.Core.EventHandler", "BuildingAutoStatusFormula", value);
					_planningConditionBaseData.BLDGAUTOSTATUSFRMKEY = ((Welririx.Core.IEventHandler)value).HandlerKey;
				}

				_planningConditionBaseData.SetNotNull("BLDGAUTOSTATUSFRMKEY");

				if (shouldNotify)
				{
					InternalOnPropertyChanged("BLDGAUTOSTATUSFRMKEY", _planningConditionBaseData.BLDGAUTOSTATUSFRMKEY);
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
				return _planningConditionBaseData.COMMENTS;
			}
			set
			{
				if (CanAutoLoad("COMMENTS"))
				{
					LoadByKey();
				}
				bool shouldNotify = false;
				if (_planningConditionBaseData.COMMENTS != value)
				{
					_planningConditionBaseData.SetDirty("COMMENTS");
					shouldNotify = true;
				}
					
				if (IsEmptyValue(value))
				{
					_planningConditionBaseData.SetNull("COMMENTS");
					_planningConditionBaseData.COMMENTS = NullDefault.StringDefault;
				}
				else
				{
					_planningConditionBaseData.SetNotNull("COMMENTS");
					_planningConditionBaseData.COMMENTS = value;
				}

				if (shouldNotify)
				{
					InternalOnPropertyChanged("COMMENTS", _planningConditionBaseData.COMMENTS);
				}
			}
		}
		public virtual string ConditionText
		{
			get
			{
				if (CanAutoLoad("CONDTEXT"))
				{
					LoadByKey();
				}
				return _planningConditionBaseData.CONDTEXT;
			}
			set
			{
				if (CanAutoLoad("CONDTEXT"))
				{
					LoadByKey();
				}
				bool shouldNotify = false;
				if (_planningConditionBaseData.CONDTEXT != value)
				{
					_planningConditionBaseData.SetDirty("CONDTEXT");
					shouldNotify = true;
				}
					
				if (IsEmptyValue(value))
				{
					_planningConditionBaseData.SetNull("CONDTEXT");
					_planningConditionBaseData.CONDTEXT = NullDefault.StringDefault;
				}
				else
				{
					_planningConditionBaseData.SetNotNull("CONDTEXT");
					_planningConditionBaseData.CONDTEXT = value;
				}

				if (shouldNotify)
				{
					InternalOnPropertyChanged("CONDTEXT", _planningConditionBaseData.CONDTEXT);
				}
			}
		}
		public virtual string ConditionTitle
		{
			get
			{
				if (CanAutoLoad("CONDTITLE"))
				{
					LoadByKey();
				}
				return _planningConditionBaseData.CONDTITLE;
			}
			set
			{
				if (CanAutoLoad("CONDTITLE"))
				{
					LoadByKey();
				}
				bool shouldNotify = false;
				if (_planningConditionBaseData.CONDTITLE != value)
				{
					_planningConditionBaseData.SetDirty("CONDTITLE");
					shouldNotify = true;
				}
					
				if (IsEmptyValue(value))
				{
					_planningConditionBaseData.SetNull("CONDTITLE");
					_planningConditionBaseData.CONDTITLE = NullDefault.StringDefault;
				}
				else
				{
					_planningConditionBaseData.SetNotNull("CONDTITLE");
					_planningConditionBaseData.CONDTITLE = value;
				}

				if (shouldNotify)
				{
					InternalOnPropertyChanged("CONDTITLE", _planningConditionBaseData.CONDTITLE);
				}
			}
		}
		public virtual ConditionTypeEnum ConditionType
		{
			get
			{
				if (CanAutoLoad("CONDTYPE"))
				{
					LoadByKey();
				}
				return (Welririx.CDR.ConditionTypeEnum)(_planningConditionBaseData.CONDTYPE);
			}
			set
			{
				bool shouldNotify = false;
				if (CanAutoLoad("CONDTYPE"))
				{
					LoadByKey();
				}
				if ( _planningConditionBaseData.CONDTYPE != (int)value)
				{
					_planningConditionBaseData.SetDirty("CONDTYPE");
					shouldNotify = true;
				}
					
				if (value==ConditionTypeEnum.None)
				{
					_planningConditionBaseData.SetNull("CONDTYPE");
					_planningConditionBaseData.CONDTYPE = NullDefault.IntDefault;
				}
				else
				{
					_planningConditionBaseData.SetNotNull("CONDTYPE");
					_planningConditionBaseData.CONDTYPE = (int)value;
				}

				if (shouldNotify)
				{
					InternalOnPropertyChanged("CONDTYPE", _planningConditionBaseData.CONDTYPE);
				}
			}
		}
		public virtual Welririx.CDR.Planning.IPlanningConditionMilestoneRule DefferredMilestone
		{
			get
			{
				if (CanAutoLoad("DEFFERREDMILESTONE"))
				{
					LoadByKey();
				}
				if (_planningConditionBaseData.DEFFERREDMILESTONE == NullDefault.IntDefault)
				{
					_planningConditionBaseData.DEFFERREDMILESTONE = 1;
					_planningConditionBaseData.SetNotNull("DEFFERREDMILESTONE");
				}
				Welririx.Core.Result res = null;
				IComponent retValue = null;
				res = GetChild("Welririx.CDR.Planning.PlanningConditionMilestoneRule","DefferredMilestone", out retValue);
				if (res[0].Code==30)
					((Welririx.CDR.Planning.IPlanningConditionMilestoneRule)retValue).PlanningConditionMilestoneRuleKey=_planningConditionBaseData.DEFFERREDMILESTONE;
				else if (retValue!=null)
				{
					_planningConditionBaseData.DEFFERREDMILESTONE = ((Welririx.CDR.Planning.IPlanningConditionMilestoneRule)retValue).PlanningConditionMilestoneRuleKey;
					InternalOnPropertyChanged("DEFFERREDMILESTONE", _planningConditionBaseData.DEFFERREDMILESTONE);
				}
		
				return (Welririx.CDR.Planning.IPlanningConditionMilestoneRule)retValue;
			}
			[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Max)]
			set
			{
				if (CanAutoLoad("DEFFERREDMILESTONE"))
				{
					LoadByKey();
				}

				bool shouldNotify = false;
				if ((value==null && _planningConditionBaseData.DEFFERREDMILESTONE!=NullDefault.IntDefault) ||
					(value!=null && _planningConditionBaseData.DEFFERREDMILESTONE != ((Welririx.CDR.Planning.IPlanningConditionMilestoneRule)value).PlanningConditionMilestoneRuleKey))
				{
					_planningConditionBaseData.SetDirty("DEFFERREDMILESTONE");
					shouldNotify = true;
				}
				
				if (value==null || ((Welririx.CDR.Planning.IPlanningConditionMilestoneRule)value).PlanningConditionMilestoneRuleKey==0)
				{
					RemoveChild("Welririx.CDR.Planning.PlanningConditionMilestoneRule","DefferredMilestone");
					_planningConditionBaseData.DEFFERREDMILESTONE=1;
				}
				else
				{
					SetChild("Welririx.CDR.Planning.PlanningConditionMilestoneRule", "DefferredMilestone", value);
					_planningConditionBaseData.DEFFERREDMILESTONE = ((Welririx.CDR.Planning.IPlanningConditionMilestoneRule)value).PlanningConditionMilestoneRuleKey;
				}

				_planningConditionBaseData.SetNotNull("DEFFERREDMILESTONE");

				if (shouldNotify)
				{
					InternalOnPropertyChanged("DEFFERREDMILESTONE", _planningConditionBaseData.DEFFERREDMILESTONE);
				}
			}
		}
		public virtual Welririx.CDR.Planning.IPlanningConditionDepartment Department
		{
			get
			{
				if (CanAutoLoad("DEPARTMENT"))
				{
					LoadByKey();
				}
				if (_planningConditionBaseData.DEPARTMENT == NullDefault.StringDefault)
				{
					_planningConditionBaseData.DEPARTMENT = " ";
					_planningConditionBaseData.SetNotNull("DEPARTMENT");
				}
				Welririx.Core.Result res = null;
				IComponent retValue = null;
				res = GetChild("Welririx.CDR.Planning.PlanningConditionDepartment","Department", out retValue);
				if (res[0].Code==30)
					((Welririx.Core.Business.IComponentCode)retValue).Code=_planningConditionBaseData.DEPARTMENT;
				else if (retValue!=null)
				{
					_planningConditionBaseData.DEPARTMENT = ((Welririx.Core.Business.IComponentCode)retValue).Code;
					InternalOnPropertyChanged("DEPARTMENT", _planningConditionBaseData.DEPARTMENT);
				}
		
				return (Welririx.CDR.Planning.IPlanningConditionDepartment)retValue;
			}
			[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Max)]
			set
			{
				if (CanAutoLoad("DEPARTMENT"))
				{
					LoadByKey();
				}

				bool shouldNotify = false;
				if ((value==null && _planningConditionBaseData.DEPARTMENT!=NullDefault.StringDefault) ||
					(value!=null && _planningConditionBaseData.DEPARTMENT != ((Welririx.Core.Business.IComponentCode)value).Code))
				{
					_planningConditionBaseData.SetDirty("DEPARTMENT");
					shouldNotify = true;
				}
				
				if (value==null || ((Welririx.Core.Business.IComponentCode)value).Code==null)
				{
					RemoveChild("Welririx.CDR.Planning.PlanningConditionDepartment","Department");
					_planningConditionBaseData.DEPARTMENT=" ";
				}
				else
				{
					SetChild("Welririx.CDR.Planning.PlanningConditionDepartment", "Department", value);
					_planningConditionBaseData.DEPARTMENT = ((Welririx.Core.Business.IComponentCode)value).Code;
				}

				_planningConditionBaseData.SetNotNull("DEPARTMENT");

				if (shouldNotify)
				{
					InternalOnPropertyChanged("DEPARTMENT", _planningConditionBaseData.DEPARTMENT);
				}
			}
		}
		public virtual System.DateTime EffectiveDate
		{
			get
			{
				if (CanAutoLoad("EFFDATE"))
				{
					LoadByKey();
				}
				return _planningConditionBaseData.EFFDATE;
			}
			set
			{
				if (CanAutoLoad("EFFDATE"))
				{
					LoadByKey();
				}
				bool shouldNotify = false;
				if (_planningConditionBaseData.EFFDATE != value)
				{
					_planningConditionBaseData.SetDirty("EFFDATE");
					shouldNotify = true;
				}
					
				if (IsEmptyValue(value))
				{
					_planningConditionBaseData.SetNull("EFFDATE");
					_planningConditionBaseData.EFFDATE = NullDefault.DateTimeDefault;
				}
				else
				{
					_planningConditionBaseData.SetNotNull("EFFDATE");
					_planningConditionBaseData.EFFDATE = value;
				}

				if (shouldNotify)
				{
					InternalOnPropertyChanged("EFFDATE", _planningConditionBaseData.EFFDATE);
				}
			}
		}
		public virtual System.DateTime ExpireDate
		{
			get
			{
				if (CanAutoLoad("EXPDATE"))
				{
					LoadByKey();
				}
				return _planningConditionBaseData.EXPDATE;
			}
			set
			{
				if (CanAutoLoad("EXPDATE"))
				{
					LoadByKey();
				}
				bool shouldNotify = false;
				if (_planningConditionBaseData.EXPDATE != value)
				{
					_planningConditionBaseData.SetDirty("EXPDATE");
					shouldNotify = true;
				}
					
				if (IsEmptyValue(value))
				{
					_planningConditionBaseData.SetNull("EXPDATE");
					_planningConditionBaseData.EXPDATE = NullDefault.DateTimeDefault;
				}
				else
				{
					_planningConditionBaseData.SetNotNull("EXPDATE");
					_planningConditionBaseData.EXPDATE = value;
				}

				if (shouldNotify)
				{
					InternalOnPropertyChanged("EXPDATE", _planningConditionBaseData.EXPDATE);
				}
			}
		}
		public virtual bool HasConditionTextChanged
		{
			get
			{
				if (CanAutoLoad("CONDTEXTCHANGED"))
				{
					LoadByKey();
				}
				return (_planningConditionBaseData.CONDTEXTCHANGED == "Y");
			}
			set
			{
				if (CanAutoLoad("CONDTEXTCHANGED"))
				{
					LoadByKey();
				}
				bool shouldNotify = false;
				if (_planningConditionBaseData.CONDTEXTCHANGED != ((value) ? "Y" : "N"))
				{
					_planningConditionBaseData.SetDirty("CONDTEXTCHANGED");
					shouldNotify = true;
				}
					
				if (IsEmptyValue(value))
				{
					_planningConditionBaseData.SetNull("CONDTEXTCHANGED");
					_planningConditionBaseData.CONDTEXTCHANGED = "N";
				}
				else
				{
					_planningConditionBaseData.SetNotNull("CONDTEXTCHANGED");
					_planningConditionBaseData.CONDTEXTCHANGED = (value) ? "Y" : "N";
				}

				if (shouldNotify)
				{
					InternalOnPropertyChanged("CONDTEXTCHANGED", _planningConditionBaseData.CONDTEXTCHANGED);
				}
			}
		}
		public virtual Welririx.CDR.Planning.IPlanningConditionInheritanceRule InheritanceRule
		{
			get
			{
				if (CanAutoLoad("INHERITRULEKEY"))
				{
					LoadByKey();
				}
				if (_planningConditionBaseData.INHERITRULEKEY == NullDefault.IntDefault)
				{
					_planningConditionBaseData.INHERITRULEKEY = 1;
					_planningConditionBaseData.SetNotNull("INHERITRULEKEY");
				}
				Welririx.Core.Result res = null;
				IComponent retValue = null;
				res = GetChild("Welririx.CDR.Planning.PlanningConditionInheritanceRule","InheritanceRule", out retValue);
				if (res[0].Code==30)
					((Welririx.CDR.Planning.IPlanningConditionInheritanceRule)retValue).PlanningConditionInheritanceRuleKey=_planningConditionBaseData.INHERITRULEKEY;
				else if (retValue!=null)
				{
					_planningConditionBaseData.INHERITRULEKEY = ((Welririx.CDR.Planning.IPlanningConditionInheritanceRule)retValue).PlanningConditionInheritanceRuleKey;
					InternalOnPropertyChanged("INHERITRULEKEY", _planningConditionBaseData.INHERITRULEKEY);
				}
		
				return (Welririx.CDR.Planning.IPlanningConditionInheritanceRule)retValue;
			}
			[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Max)]
			set
			{
				if (CanAutoLoad("INHERITRULEKEY"))
				{
					LoadByKey();
				}

				bool shouldNotify = false;
				if ((value==null && _planningConditionBaseData.INHERITRULEKEY!=NullDefault.IntDefault) ||
					(value!=null && _planningConditionBaseData.INHERITRULEKEY != ((Welririx.CDR.Planning.IPlanningConditionInheritanceRule)value).PlanningConditionInheritanceRuleKey))
				{
					_planningConditionBaseData.SetDirty("INHERITRULEKEY");
					shouldNotify = true;
				}
				
				if (value==null || ((Welririx.CDR.Planning.IPlanningConditionInheritanceRule)value).PlanningConditionInheritanceRuleKey==0)
				{
					RemoveChild("Welririx.CDR.Planning.PlanningConditionInheritanceRule","InheritanceRule");
					_planningConditionBaseData.INHERITRULEKEY=1;
				}
				else
				{
					SetChild("Welririx.CDR.Planning.PlanningConditionInheritanceRule", "InheritanceRule", value);
					_planningConditionBaseData.INHERITRULEKEY = ((Welririx.CDR.Planning.IPlanningConditionInheritanceRule)value).PlanningConditionInheritanceRuleKey;
				}

				_planningConditionBaseData.SetNotNull("INHERITRULEKEY");

				if (shouldNotify)
				{
					InternalOnPropertyChanged("INHERITRULEKEY", _planningConditionBaseData.INHERITRULEKEY);
				}
			}
		}
		public virtual System.DateTime MilestoneDate
		{
			get
			{
				if (CanAutoLoad("MILESTONEDATE"))
				{
					LoadByKey();
				}
				return _planningConditionBaseData.MILESTONEDATE;
			}
			set
			{
				if (CanAutoLoad("MILESTONEDATE"))
				{
					LoadByKey();
				}
				bool shouldNotify = false;
				if (_planningConditionBaseData.MILESTONEDATE != value)
				{
					_planningConditionBaseData.SetDirty("MILESTONEDATE");
					shouldNotify = true;
				}
					
				if (IsEmptyValue(value))
				{
					_planningConditionBaseData.SetNull("MILESTONEDATE");
					_planningConditionBaseData.MILESTONEDATE = NullDefault.DateTimeDefault;
				}
				else
				{
					_planningConditionBaseData.SetNotNull("MILESTONEDATE");
					_planningConditionBaseData.MILESTONEDATE = value;
				}

				if (shouldNotify)
				{
					InternalOnPropertyChanged("MILESTONEDATE", _planningConditionBaseData.MILESTONEDATE);
				}
			}
		}
		public virtual Welririx.CDR.Planning.IPlanningConditionMilestoneRule MilestoneRule
		{
			get
			{
				if (CanAutoLoad("MILESTONERULE"))
				{
					LoadByKey();
				}
				if (_planningConditionBaseData.MILESTONERULE == NullDefault.IntDefault)
				{
					_planningConditionBaseData.MILESTONERULE = 1;
					_planningConditionBaseData.SetNotNull("MILESTONERULE");
				}
				Welririx.Core.Result res = null;
				IComponent retValue = null;
				res = GetChild("Welririx.CDR.Planning.PlanningConditionMilestoneRule","MilestoneRule", out retValue);
				if (res[0].Code==30)
					((Welririx.CDR.Planning.IPlanningConditionMilestoneRule)retValue).PlanningConditionMilestoneRuleKey=_planningConditionBaseData.MILESTONERULE;
				else if (retValue!=null)
				{
					_planningConditionBaseData.MILESTONERULE = ((Welririx.CDR.Planning.IPlanningConditionMilestoneRule)retValue).PlanningConditionMilestoneRuleKey;
					InternalOnPropertyChanged("MILESTONERULE", _planningConditionBaseData.MILESTONERULE);
				}
		
				return (Welririx.CDR.Planning.IPlanningConditionMilestoneRule)retValue;
			}
			[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Max)]
			set
			{
				if (CanAutoLoad("MILESTONERULE"))
				{
					LoadByKey();
				}

				bool shouldNotify = false;
				if ((value==null && _planningConditionBaseData.MILESTONERULE!=NullDefault.IntDefault) ||
					(value!=null && _planningConditionBaseData.MILESTONERULE != ((Welririx.CDR.Planning.IPlanningConditionMilestoneRule)value).PlanningConditionMilestoneRuleKey))
				{
					_planningConditionBaseData.SetDirty("MILESTONERULE");
					shouldNotify = true;
				}
				
				if (value==null || ((Welririx.CDR.Planning.IPlanningConditionMilestoneRule)value).PlanningConditionMilestoneRuleKey==0)
				{
					RemoveChild("Welririx.CDR.Planning.PlanningConditionMilestoneRule","MilestoneRule");
					_planningConditionBaseData.MILESTONERULE=1;
				}
				else
				{
					SetChild("Welririx.CDR.Planning.PlanningConditionMilestoneRule", "MilestoneRule", value);
					_planningConditionBaseData.MILESTONERULE = ((Welririx.CDR.Planning.IPlanningConditionMilestoneRule)value).PlanningConditionMilestoneRuleKey;
				}

				_planningConditionBaseData.SetNotNull("MILESTONERULE");

				if (shouldNotify)
				{
					InternalOnPropertyChanged("MILESTONERULE", _planningConditionBaseData.MILESTONERULE);
				}
			}
		}
		public virtual int OriginApplicationKey
		{
			get
			{
				if (CanAutoLoad("ORIGINAPKEY"))
				{
					LoadByKey();
				}
				return _planningConditionBaseData.ORIGINAPKEY;
			}
			set
			{
				if (CanAutoLoad("ORIGINAPKEY"))
				{
					LoadByKey();
				}
				bool shouldNotify = false;
				if (_planningConditionBaseData.ORIGINAPKEY != value)
				{
					_planningConditionBaseData.SetDirty("ORIGINAPKEY");
					shouldNotify = true;
				}
					
				if (IsEmptyValue(value))
				{
					_planningConditionBaseData.SetNull("ORIGINAPKEY");
					_planningConditionBaseData.ORIGINAPKEY = NullDefault.IntDefault;
				}
				else
				{
					_planningConditionBaseData.SetNotNull("ORIGINAPKEY");
					_planningConditionBaseData.ORIGINAPKEY = value;
				}

				if (shouldNotify)
				{
					InternalOnPropertyChanged("ORIGINAPKEY", _planningConditionBaseData.ORIGINAPKEY);
				}
			}
		}
		public virtual Welririx.CDR.CDRProductFamily OriginCDRType
		{
			get
			{
				if (CanAutoLoad("ORIGINCDRTYPE"))
				{
					LoadByKey();
				}
				return (Welririx.CDR.CDRProductFamily)(_planningConditionBaseData.ORIGINCDRTYPE);
			}
			set
			{
				bool shouldNotify = false;
				if (CanAutoLoad("ORIGINCDRTYPE"))
				{
					LoadByKey();
				}
				if ( _planningConditionBaseData.ORIGINCDRTYPE != (int)value)
				{
					_planningConditionBaseData.SetDirty("ORIGINCDRTYPE");
					shouldNotify = true;
				}
					
				if (value==CDRProductFamily.None)
				{
					_planningConditionBaseData.SetNull("ORIGINCDRTYPE");
					_planningConditionBaseData.ORIGINCDRTYPE = NullDefault.IntDefault;
				}
				else
				{
					_planningConditionBaseData.SetNotNull("ORIGINCDRTYPE");
					_planningConditionBaseData.ORIGINCDRTYPE = (int)value;
				}

				if (shouldNotify)
				{
					InternalOnPropertyChanged("ORIGINCDRTYPE", _planningConditionBaseData.ORIGINCDRTYPE);
				}
			}
		}
		public virtual int ParentApplicationKey
		{
			get
			{
				if (CanAutoLoad("PARENTAPKEY"))
				{
					LoadByKey();
				}
				return _planningConditionBaseData.PARENTAPKEY;
			}
			set
			{
				if (CanAutoLoad("PARENTAPKEY"))
				{
					LoadByKey();
				}
				bool shouldNotify = false;
				if (_planningConditionBaseData.PARENTAPKEY != value)
				{
					_planningConditionBaseData.SetDirty("PARENTAPKEY");
					shouldNotify = true;
				}
					
				if (IsEmptyValue(value))
				{
					_planningConditionBaseData.SetNull("PARENTAPKEY");
					_planningConditionBaseData.PARENTAPKEY = NullDefault.IntDefault;
				}
				else
				{
					_planningConditionBaseData.SetNotNull("PARENTAPKEY");
					_planningConditionBaseData.PARENTAPKEY = value;
				}

				if (shouldNotify)
				{
					InternalOnPropertyChanged("PARENTAPKEY", _planningConditionBaseData.PARENTAPKEY);
				}
			}
		}
		public virtual Welririx.CDR.CDRProductFamily ParentCDRType
		{
			get
			{
				if (CanAutoLoad("PARENTCDRTYPE"))
				{
					LoadByKey();
				}
				return (Welririx.CDR.CDRProductFamily)(_planningConditionBaseData.PARENTCDRTYPE);
			}
			set
			{
				bool shouldNotify = false;
				if (CanAutoLoad("PARENTCDRTYPE"))
				{
					LoadByKey();
				}
				if ( _planningConditionBaseData.PARENTCDRTYPE != (int)value)
				{
					_planningConditionBaseData.SetDirty("PARENTCDRTYPE");
					shouldNotify = true;
				}
					
				if (value==CDRProductFamily.None)
				{
					_planningConditionBaseData.SetNull("PARENTCDRTYPE");
					_planningConditionBaseData.PARENTCDRTYPE = NullDefault.IntDefault;
				}
				else
				{
					_planningConditionBaseData.SetNotNull("PARENTCDRTYPE");
					_planningConditionBaseData.PARENTCDRTYPE = (int)value;
				}

				if (shouldNotify)
				{
					InternalOnPropertyChanged("PARENTCDRTYPE", _planningConditionBaseData.PARENTCDRTYPE);
				}
			}
		}
		public virtual Welririx.Core.IEventHandler PlanningAutoStatusFormula
		{
			get
			{
				if (CanAutoLoad("PLANAUTOSTATUSFRMKEY"))
				{
					LoadByKey();
				}
				if (_planningConditionBaseData.PLANAUTOSTATUSFRMKEY == NullDefault.IntDefault)
				{
					_planningConditionBaseData.PLANAUTOSTATUSFRMKEY = 1;
					_planningConditionBaseData.SetNotNull("PLANAUTOSTATUSFRMKEY");
				}
				Welririx.Core.Result res = null;
				IComponent retValue = null;
				res = GetChild("Welririx.Core.EventHandler","PlanningAutoStatusFormula", out retValue);
				if (res[0].Code==30)
					((Welririx.Core.IEventHandler)retValue).HandlerKey=_planningConditionBaseData.PLANAUTOSTATUSFRMKEY;
				else if (retValue!=null)
				{
					_planningConditionBaseData.PLANAUTOSTATUSFRMKEY = ((Welririx.Core.IEventHandler)retValue).HandlerKey;
					InternalOnPropertyChanged("PLANAUTOSTATUSFRMKEY", _planningConditionBaseData.PLANAUTOSTATUSFRMKEY);
				}
		
				return (Welririx.Core.IEventHandler)retValue;
			}
			[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Max)]
			set
			{
				if (CanAutoLoad("PLANAUTOSTATUSFRMKEY"))
				{
					LoadByKey();
				}

				bool shouldNotify = false;
				if ((value==null && _planningConditionBaseData.PLANAUTOSTATUSFRMKEY!=NullDefault.IntDefault) ||
					(value!=null && _planningConditionBaseData.PLANAUTOSTATUSFRMKEY != ((Welririx.Core.IEventHandler)value).HandlerKey))
				{
					_planningConditionBaseData.SetDirty("PLANAUTOSTATUSFRMKEY");
					shouldNotify = true;
				}
				
				if (value==null || ((Welririx.Core.IEventHandler)value).HandlerKey==0)
				{
					RemoveChild("Welririx.Core.EventHandler","PlanningAutoStatusFormula");
					_planningConditionBaseData.PLANAUTOSTATUSFRMKEY=1;
				}
				else
				{
					SetChild("Welririx.Core.EventHandler", "PlanningAutoStatusFormula", value);
					_planningConditionBaseData.PLANAUTOSTATUSFRMKEY = ((Welririx.Core.IEventHandler)value).HandlerKey;
				}

				_planningConditionBaseData.SetNotNull("PLANAUTOSTATUSFRMKEY");

				if (shouldNotify)
				{
					InternalOnPropertyChanged("PLANAUTOSTATUSFRMKEY", _planningConditionBaseData.PLANAUTOSTATUSFRMKEY);
				}
			}
		}
		public virtual int PlanningConditionKey
		{
			get
			{
				return _planningConditionBaseData.APPROJPLCONDKEY;
			}
			set
			{
				bool parentChanged = false;
				bool shouldNotify = false;
				if (_planningConditionBaseData.APPROJPLCONDKEY != value)
				{
					_planningConditionBaseData.SetDirty("APPROJPLCONDKEY");
					parentChanged = true;
					IsValid = false;
					IsLoaded = false;
					
					shouldNotify = true;
				}
					
				if (IsEmptyValue(value))
				{
					_planningConditionBaseData.SetNull("APPROJPLCONDKEY");
					_planningConditionBaseData.APPROJPLCONDKEY = NullDefault.IntDefault;
				}
				else
				{
					_planningConditionBaseData.SetNotNull("APPROJPLCONDKEY");
					_planningConditionBaseData.APPROJPLCONDKEY = value;
				}

				if (shouldNotify)
				{
					NotifyParent();
				}
				if (parentChanged)
				{
					this.InternalOnPropertyChanged("APPROJPLCONDKEY", _planningConditionBaseData.APPROJPLCONDKEY);
				}
			}
		}
		public virtual Welririx.CDR.Project.IPlanningConditionLogCollection PlanningConditionLogEntries
		{
			get
			{
					IComponent collection;
					Result res = GetChild("Welririx.CDR.Project.PlanningConditionLogCollection","PlanningConditionLogEntries", out collection);
					if (res[0].Code==30)
				((Welririx.CDR.Project.IPlanningConditionLogCollectionBase)collection).PlanningCondition=_planningConditionBaseData.APPROJPLCONDKEY;
				return (Welririx.CDR.Project.IPlanningConditionLogCollection)collection;

			}  // get
		}
		public virtual int PlanningConditionNumber
		{
			get
			{
				if (CanAutoLoad("PLANCONDNO"))
				{
					LoadByKey();
				}
				return _planningConditionBaseData.PLANCONDNO;
			}
			set
			{
				if (CanAutoLoad("PLANCONDNO"))
				{
					LoadByKey();
				}
				bool shouldNotify = false;
				if (_planningConditionBaseData.PLANCONDNO != value)
				{
					_planningConditionBaseData.SetDirty("PLANCONDNO");
					shouldNotify = true;
				}
					
				if (IsEmptyValue(value))
				{
					_planningConditionBaseData.SetNull("PLANCONDNO");
					_planningConditionBaseData.PLANCONDNO = NullDefault.IntDefault;
				}
				else
				{
					_planningConditionBaseData.SetNotNull("PLANCONDNO");
					_planningConditionBaseData.PLANCONDNO = value;
				}

				if (shouldNotify)
				{
					InternalOnPropertyChanged("PLANCONDNO", _planningConditionBaseData.PLANCONDNO);
				}
			}
		}
		public virtual Welririx.CDR.Planning.IPlanningConditionType PlanningConditionType
		{
			get
			{
				if (CanAutoLoad("PLCONDTYPE"))
				{
					LoadByKey();
				}
				if (_planningConditionBaseData.PLCONDTYPE == NullDefault.IntDefault)
				{
					_planningConditionBaseData.PLCONDTYPE = 1;
					_planningConditionBaseData.SetNotNull("PLCONDTYPE");
				}
				Welririx.Core.Result res = null;
				IComponent retValue = null;
				res = GetChild("Welririx.CDR.Planning.PlanningConditionType","PlanningConditionType", out retValue);
				if (res[0].Code==30)
					((Welririx.CDR.Planning.IPlanningConditionType)retValue).PlanningConditionTypeKey=_planningConditionBaseData.PLCONDTYPE;
				else if (retValue!=null)
				{
					_planningConditionBaseData.PLCONDTYPE = ((Welririx.CDR.Planning.IPlanningConditionType)retValue).PlanningConditionTypeKey;
					InternalOnPropertyChanged("PLCONDTYPE", _planningConditionBaseData.PLCONDTYPE);
				}
		
				return (Welririx.CDR.Planning.IPlanningConditionType)retValue;
			}
			[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Max)]
			set
			{
				if (CanAutoLoad("PLCONDTYPE"))
				{
					LoadByKey();
				}

				bool shouldNotify = false;
				if ((value==null && _planningConditionBaseData.PLCONDTYPE!=NullDefault.IntDefault) ||
					(value!=null && _planningConditionBaseData.PLCONDTYPE != ((Welririx.CDR.Planning.IPlanningConditionType)value).PlanningConditionTypeKey))
				{
					_planningConditionBaseData.SetDirty("PLCONDTYPE");
					shouldNotify = true;
				}
				
				if (value==null || ((Welririx.CDR.Planning.IPlanningConditionType)value).PlanningConditionTypeKey==0)
				{
					RemoveChild("Welririx.CDR.Planning.PlanningConditionType","PlanningConditionType");
					_planningConditionBaseData.PLCONDTYPE=1;
				}
				else
				{
					SetChild("Welririx.CDR.Planning.PlanningConditionType", "PlanningConditionType", value);
					_planningConditionBaseData.PLCONDTYPE = ((Welririx.CDR.Planning.IPlanningConditionType)value).PlanningConditionTypeKey;
				}

				_planningConditionBaseData.SetNotNull("PLCONDTYPE");

				if (shouldNotify)
				{
					InternalOnPropertyChanged("PLCONDTYPE", _planningConditionBaseData.PLCONDTYPE);
				}
			}
		}
		public virtual Welririx.CDR.Project.IProjectApplication ProjectApplication
		{
			get
			{
				if (CanAutoLoad("APPROJKEY"))
				{
					LoadByKey();
				}
				if (_planningConditionBaseData.APPROJKEY == NullDefault.IntDefault)
				{
					_planningConditionBaseData.APPROJKEY = 1;
					_planningConditionBaseData.SetNotNull("APPROJKEY");
				}
				Welririx.Core.Result res = null;
				IComponent retValue = null;
				res = GetChild("Welririx.CDR.Project.ProjectApplication","ProjectApplication", out retValue);
				if (res[0].Code==30)
					((Welririx.CDR.Project.IProjectApplicationBase)retValue).ProjectApplicationKey=_planningConditionBaseData.APPROJKEY;
				else if (retValue!=null)
				{
					_planningConditionBaseData.APPROJKEY = ((Welririx.CDR.Project.IProjectApplicationBase)retValue).ProjectApplicationKey;
					InternalOnPropertyChanged("APPROJKEY", _planningConditionBaseData.APPROJKEY);
				}
		
				return (Welririx.CDR.Project.IProjectApplication)retValue;
			}
			[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Max)]
			set
			{
				if (CanAutoLoad("APPROJKEY"))
				{
					LoadByKey();
				}

				bool shouldNotify = false;
				if ((value==null && _planningConditionBaseData.APPROJKEY!=NullDefault.IntDefault) ||
					(value!=null && _planningConditionBaseData.APPROJKEY != ((Welririx.CDR.Project.IProjectApplicationBase)value).ProjectApplicationKey))
				{
					_planningConditionBaseData.SetDirty("APPROJKEY");
					shouldNotify = true;
				}
				
				if (value==null || ((Welririx.CDR.Project.IProjectApplicationBase)value).ProjectApplicationKey==0)
				{
					RemoveChild("Welririx.CDR.Project.ProjectApplication","ProjectApplication");
					_planningConditionBaseData.APPROJKEY=1;
				}
				else
				{
					SetChild("Welririx.CDR.Project.ProjectApplication", "ProjectApplication", value);
					_planningConditionBaseData.APPROJKEY = ((Welririx.CDR.Project.IProjectApplicationBase)value).ProjectApplicationKey;
				}

				_planningConditionBaseData.SetNotNull("APPROJKEY");

				if (shouldNotify)
				{
					InternalOnPropertyChanged("APPROJKEY", _planningConditionBaseData.APPROJKEY);
				}
			}
		}
		public virtual Welririx.Core.IEventHandler ProjectAutoStatusFormula
		{
			get
			{
				if (CanAutoLoad("PROJAUTOSTATUSFRMKEY"))
				{
					LoadByKey();
				}
				if (_planningConditionBaseData.PROJAUTOSTATUSFRMKEY == NullDefault.IntDefault)
				{
					_planningConditionBaseData.PROJAUTOSTATUSFRMKEY = 1;
					_planningConditionBaseData.SetNotNull("PROJAUTOSTATUSFRMKEY");
				}
				Welririx.Core.Result res = null;
				IComponent retValue = null;
				res = GetChild("Welririx.Core.EventHandler","ProjectAutoStatusFormula", out retValue);
				if (res[0].Code==30)
					((Welririx.Core.IEventHandler)retValue).HandlerKey=_planningConditionBaseData.PROJAUTOSTATUSFRMKEY;
				else if (retValue!=null)
				{
					_planningConditionBaseData.PROJAUTOSTATUSFRMKEY = ((Welririx.Core.IEventHandler)retValue).HandlerKey;
					InternalOnPropertyChanged("PROJAUTOSTATUSFRMKEY", _planningConditionBaseData.PROJAUTOSTATUSFRMKEY);
				}
		
				return (Welririx.Core.IEventHandler)retValue;
			}
			[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Max)]
			set
			{
				if (CanAutoLoad("PROJAUTOSTATUSFRMKEY"))
				{
					LoadByKey();
				}

				bool shouldNotify = false;
				if ((value==null && _planningConditionBaseData.PROJAUTOSTATUSFRMKEY!=NullDefault.IntDefault) ||
					(value!=null && _planningConditionBaseData.PROJAUTOSTATUSFRMKEY != ((Welririx.Core.IEventHandler)value).HandlerKey))
				{
					_planningConditionBaseData.SetDirty("PROJAUTOSTATUSFRMKEY");
					shouldNotify = true;
				}
				
				if (value==null || ((Welririx.Core.IEventHandler)value).HandlerKey==0)
				{
					RemoveChild("Welririx.Core.EventHandler","ProjectAutoStatusFormula");
					_planningConditionBaseData.PROJAUTOSTATUSFRMKEY=1;
				}
				else
				{
					SetChild("Welririx.Core.EventHandler", "ProjectAutoStatusFormula", value);
					_planningConditionBaseData.PROJAUTOSTATUSFRMKEY = ((Welririx.Core.IEventHandler)value).HandlerKey;
				}

				_planningConditionBaseData.SetNotNull("PROJAUTOSTATUSFRMKEY");

				if (shouldNotify)
				{
					InternalOnPropertyChanged("PROJAUTOSTATUSFRMKEY", _planningConditionBaseData.PROJAUTOSTATUSFRMKEY);
				}
			}
		}
		public virtual Welririx.CDR.Planning.IPlanningConditionStatus Status
		{
			get
			{
				if (CanAutoLoad("APPLANSTATUSKEY"))
				{
					LoadByKey();
				}
				if (_planningConditionBaseData.APPLANSTATUSKEY == NullDefault.IntDefault)
				{
					_planningConditionBaseData.APPLANSTATUSKEY = 1;
					_planningConditionBaseData.SetNotNull("APPLANSTATUSKEY");
				}
				Welririx.Core.Result res = null;
				IComponent retValue = null;
				res = GetChild("Welririx.CDR.Planning.PlanningConditionStatus","Status", out retValue);
				if (res[0].Code==30)
					((Welririx.CDR.Planning.IPlanningConditionStatus)retValue).PlanningConditionStatusKey=_planningConditionBaseData.APPLANSTATUSKEY;
				else if (retValue!=null)
				{
					_planningConditionBaseData.APPLANSTATUSKEY = ((Welririx.CDR.Planning.IPlanningConditionStatus)retValue).PlanningConditionStatusKey;
					InternalOnPropertyChanged("APPLANSTATUSKEY", _planningConditionBaseData.APPLANSTATUSKEY);
				}
		
				return (Welririx.CDR.Planning.IPlanningConditionStatus)retValue;
			}
			[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Max)]
			set
			{
				if (CanAutoLoad("APPLANSTATUSKEY"))
				{
					LoadByKey();
				}

				bool shouldNotify = false;
				if ((value==null && _planningConditionBaseData.APPLANSTATUSKEY!=NullDefault.IntDefault) ||
					(value!=null && _planningConditionBaseData.APPLANSTATUSKEY != ((Welririx.CDR.Planning.IPlanningConditionStatus)value).PlanningConditionStatusKey))
				{
					_planningConditionBaseData.SetDirty("APPLANSTATUSKEY");
					shouldNotify = true;
				}
				
				if (value==null || ((Welririx.CDR.Planning.IPlanningConditionStatus)value).PlanningConditionStatusKey==0)
				{
					RemoveChild("Welririx.CDR.Planning.PlanningConditionStatus","Status");
					_planningConditionBaseData.APPLANSTATUSKEY=1;
				}
				else
				{
					SetChild("Welririx.CDR.Planning.PlanningConditionStatus", "Status", value);
					_planningConditionBaseData.APPLANSTATUSKEY = ((Welririx.CDR.Planning.IPlanningConditionStatus)value).PlanningConditionStatusKey;
				}

				_planningConditionBaseData.SetNotNull("APPLANSTATUSKEY");

				if (shouldNotify)
				{
					InternalOnPropertyChanged("APPLANSTATUSKEY", _planningConditionBaseData.APPLANSTATUSKEY);
				}
			}
		}
		public virtual string StatusBy
		{
			get
			{
				if (CanAutoLoad("STATUSBY"))
				{
					LoadByKey();
				}
				return _planningConditionBaseData.STATUSBY;
			}
			set
			{
				if (CanAutoLoad("STATUSBY"))
				{
					LoadByKey();
				}
				bool shouldNotify = false;
				if (_planningConditionBaseData.STATUSBY != value)
				{
					_planningConditionBaseData.SetDirty("STATUSBY");
					shouldNotify = true;
				}
					
				if (IsEmptyValue(value))
				{
					_planningConditionBaseData.SetNull("STATUSBY");
					_planningConditionBaseData.STATUSBY = NullDefault.StringDefault;
				}
				else
				{
					_planningConditionBaseData.SetNotNull("STATUSBY");
					_planningConditionBaseData.STATUSBY = value;
				}

				if (shouldNotify)
				{
					InternalOnPropertyChanged("STATUSBY", _planningConditionBaseData.STATUSBY);
				}
			}
		}
		public virtual System.DateTime StatusDate
		{
			get
			{
				if (CanAutoLoad("STATUSDATE"))
				{
					LoadByKey();
				}
				return _planningConditionBaseData.STATUSDATE;
			}
			set
			{
				if (CanAutoLoad("STATUSDATE"))
				{
					LoadByKey();
				}
				bool shouldNotify = false;
				if (_planningConditionBaseData.STATUSDATE != value)
				{
					_planningConditionBaseData.SetDirty("STATUSDATE");
					shouldNotify = true;
				}
					
				if (IsEmptyValue(value))
				{
					_planningConditionBaseData.SetNull("STATUSDATE");
					_planningConditionBaseData.STATUSDATE = NullDefault.DateTimeDefault;
				}
				else
				{
					_planningConditionBaseData.SetNotNull("STATUSDATE");
					_planningConditionBaseData.STATUSDATE = value;
				}

				if (shouldNotify)
				{
					InternalOnPropertyChanged("STATUSDATE", _planningConditionBaseData.STATUSDATE);
				}
			}
		}
	#endregion
		#region PlanningConditionBase partial class
	public override bool IsEffective
	{
		get
		{
			if ((ExpireDate == NullDefault.DateTimeDefault
				|| (ExpireDate.Date >= DateTime.Now.Date))
				&& (EffectiveDate == NullDefault.DateTimeDefault
				|| (EffectiveDate.Date <= DateTime.Now.Date)))
			{
				return true;
			}
			return false;
		}
	}


    public override string SystemLicense
    {
        get
        {
            return "CDR Project";
        }
    }
	#endregion PlanningConditionBase partial class
		[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Basic)]
		public override IComponentData UnderlyingDataStore
        {
			get
			{
				return (IComponentData)_planningConditionBaseData;
			}
        }

		protected override Result CheckAllRequired()
		{
			Result res = Result.Success;
			Result res1 = Result.Success;

			res = base.CheckAllRequired();
			if (IsNull("APPROJPLCONDKEY") && ComponentStatus != ComponentProcessStatus.New)
			{
				res = res.Add(new Result(4245003, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "PlanningConditionKey", "PlanningCondition")));
			}

			if (ProjectApplication != null) res1 = ((IComponent)ProjectApplication).CheckRequiredIDs();
			if (((IComponent)ProjectApplication).IsNullRec || IsNull("APPROJKEY") || !res1.IsSuccess)
			{
				res = res.Add(res1);
				res = res.Add(new Result(4245001, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "ProjectApplication", "PlanningCondition")));
			}


			return res;
		}
		
		protected override Result CheckChildrenInDatabase()
		{
			Result res = Result.Success;
			Result res1 = Result.Success;

			res = base.CheckChildrenInDatabase();

			if (AutoStatusFormula != null)
			{
				res1 = ((IComponent)AutoStatusFormula).CheckInDatabase();

				if (!res1.IsSuccess)
				{
					res = res.Add(new Result(4245004, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "AutoStatusFormula")));
					res = res.Add(res1);
				}
				else if (IsDirty("AUTOSTATUSFRMKEY") && !((IComponent)AutoStatusFormula).IsEffective && ((IReadOnlyComponent)AutoStatusFormula).IsLoaded)
				{
					res = res.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "AutoStatusFormula")));
				}
				else 
				
				{
					AutoStatusFormula = AutoStatusFormula;
				}
			}

			if (BuildingAutoStatusFormula != null)
			{
				res1 = ((IComponent)BuildingAutoStatusFormula).CheckInDatabase();

				if (!res1.IsSuccess)
				{
					res = res.Add(new Result(4245005, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "BuildingAutoStatusFormula")));
					res = res.Add(res1);
				}
				else if (IsDirty("BLDGAUTOSTATUSFRMKEY") && !((IComponent)BuildingAutoStatusFormula).IsEffective && ((IReadOnlyComponent)BuildingAutoStatusFormula).IsLoaded)
				{
					res = res.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "BuildingAutoStatusFormula")));
				}
				else 
				
				{
					BuildingAutoStatusFormula = BuildingAutoStatusFormula;
				}
			}

			if (DefferredMilestone != null)
			{
				res1 = ((IComponent)DefferredMilestone).CheckInDatabase();

				if (!res1.IsSuccess)
				{
					res = res.Add(new Result(4245006, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "DefferredMilestone")));
					res = res.Add(res1);
				}
				else if (IsDirty("DEFFERREDMILESTONE") && !((IComponent)DefferredMilestone).IsEffective && ((IReadOnlyComponent)DefferredMilestone).IsLoaded)
				{
					res = res.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "DefferredMilestone")));
				}
				else 
				
				{
					DefferredMilestone = DefferredMilestone;
				}
			}

			if (Department != null)
			{
				res1 = ((IComponent)Department).CheckInDatabase();

				if (!res1.IsSuccess)
				{
					res = res.Add(new Result(4245007, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "Department")));
					res = res.Add(res1);
				}
				else if (IsDirty("DEPARTMENT") && !((IComponent)Department).IsEffective && ((IReadOnlyComponent)Department).IsLoaded)
				{
					res = res.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "Department")));
				}
				else 
				
				{
					Department = Department;
				}
			}

			if (InheritanceRule != null)
			{
				res1 = ((IComponent)InheritanceRule).CheckInDatabase();

				if (!res1.IsSuccess)
				{
					res = res.Add(new Result(4245008, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "InheritanceRule")));
					res = res.Add(res1);
				}
				else if (IsDirty("INHERITRULEKEY") && !((IComponent)InheritanceRule).IsEffective && ((IReadOnlyComponent)InheritanceRule).IsLoaded)
				{
					res = res.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "InheritanceRule")));
				}
				else 
				
				{
					InheritanceRule = InheritanceRule;
				}
			}

			if (MilestoneRule != null)
			{
				res1 = ((IComponent)MilestoneRule).CheckInDatabase();

				if (!res1.IsSuccess)
				{
					res = res.Add(new Result(4245009, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "MilestoneRule")));
					res = res.Add(res1);
				}
				else if (IsDirty("MILESTONERULE") && !((IComponent)MilestoneRule).IsEffective && ((IReadOnlyComponent)MilestoneRule).IsLoaded)
				{
					res = res.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "MilestoneRule")));
				}
				else 
				
				{
					MilestoneRule = MilestoneRule;
				}
			}

			if (PlanningAutoStatusFormula != null)
			{
				res1 = ((IComponent)PlanningAutoStatusFormula).CheckInDatabase();

				if (!res1.IsSuccess)
				{
					res = res.Add(new Result(4245010, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "PlanningAutoStatusFormula")));
					res = res.Add(res1);
				}
				else if (IsDirty("PLANAUTOSTATUSFRMKEY") && !((IComponent)PlanningAutoStatusFormula).IsEffective && ((IReadOnlyComponent)PlanningAutoStatusFormula).IsLoaded)
				{
					res = res.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "PlanningAutoStatusFormula")));
				}
				else 
				
				{
					PlanningAutoStatusFormula = PlanningAutoStatusFormula;
				}
			}

			if (PlanningConditionType != null)
			{
				res1 = ((IComponent)PlanningConditionType).CheckInDatabase();

				if (!res1.IsSuccess)
				{
					res = res.Add(new Result(4245011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "PlanningConditionType")));
					res = res.Add(res1);
				}
				else if (IsDirty("PLCONDTYPE") && !((IComponent)PlanningConditionType).IsEffective && ((IReadOnlyComponent)PlanningConditionType).IsLoaded)
				{
					res = res.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "PlanningConditionType")));
				}
				else 
				
				{
					PlanningConditionType = PlanningConditionType;
				}
			}

			if (ProjectApplication != null)
			{
				res1 = ((IComponent)ProjectApplication).CheckInDatabase();

				if (!res1.IsSuccess)
				{
					res = res.Add(new Result(4245002, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "ProjectApplication")));
					res = res.Add(res1);
				}
				else if (IsDirty("APPROJKEY") && !((IComponent)ProjectApplication).IsEffective && ((IReadOnlyComponent)ProjectApplication).IsLoaded)
				{
					res = res.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "ProjectApplication")));
				}
				else 
				
				{
					ProjectApplication = ProjectApplication;
				}
			}

			if (ProjectAutoStatusFormula != null)
			{
				res1 = ((IComponent)ProjectAutoStatusFormula).CheckInDatabase();

				if (!res1.IsSuccess)
				{
					res = res.Add(new Result(4245012, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "ProjectAutoStatusFormula")));
					res = res.Add(res1);
				}
				else if (IsDirty("PROJAUTOSTATUSFRMKEY") && !((IComponent)ProjectAutoStatusFormula).IsEffective && ((IReadOnlyComponent)ProjectAutoStatusFormula).IsLoaded)
				{
					res = res.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "ProjectAutoStatusFormula")));
				}
				else 
				
				{
					ProjectAutoStatusFormula = ProjectAutoStatusFormula;
				}
			}

			if (Status != null)
			{
				res1 = ((IComponent)Status).CheckInDatabase();

				if (!res1.IsSuccess)
				{
					res = res.Add(new Result(4245000, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "Status")));
					res = res.Add(res1);
				}
				else if (IsDirty("APPLANSTATUSKEY") && !((IComponent)Status).IsEffective && ((IReadOnlyComponent)Status).IsLoaded)
				{
					res = res.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "Status")));
				}
				else 
				
				{
					Status = Status;
				}
			}

			return res;
		}

		public override	object GetDataValue(string name)
    	{
    		object returnValue=null;
			switch (name.ToUpper())
			{
				
				case "ADDBY":
					{
						if (CanAutoLoad(name)) LoadByKey();
						returnValue = _planningConditionBaseData.ADDBY;
						break;
					}
				case "ADDDTTM":
					{
						if (CanAutoLoad(name)) LoadByKey();
						returnValue = _planningConditionBaseData.ADDDTTM;
						break;
					}
				case "APPLANSTATUSKEY":
					{
						if (CanAutoLoad(name)) LoadByKey();
						returnValue = _planningConditionBaseData.APPLANSTATUSKEY;
						break;
					}
				case "APPROJKEY":
					{
						if (CanAutoLoad(name)) LoadByKey();
						returnValue = _planningConditionBaseData.APPROJKEY;
						break;
					}
				case "APPROJPLCONDKEY":
					{
						returnValue = _planningConditionBaseData.APPROJPLCONDKEY;
						break;
					}
				case "AUTOSTATUSFRMKEY":
					{
						if (CanAutoLoad(name)) LoadByKey();
						returnValue = _planningConditionBaseData.AUTOSTATUSFRMKEY;
						break;
					}
				case "BLDGAUTOSTATUSFRMKEY":
					{
						if (CanAutoLoad(name)) LoadByKey();
						returnValue = _planningConditionBaseData.BLDGAUTOSTATUSFRMKEY;
						break;
					}
				case "COMMENTS":
					{
						if (CanAutoLoad(name)) LoadByKey();
						returnValue = _planningConditionBaseData.COMMENTS;
						break;
					}
				case "COMMENTS_SEARCH":
					{
						returnValue = _planningConditionBaseData.COMMENTS_SEARCH;
						break;
					}
				case "CONDTEXT":
					{
						if (CanAutoLoad(name)) LoadByKey();
						returnValue = _planningConditionBaseData.CONDTEXT;
						break;
					}
				case "CONDTEXT_SEARCH":
					{
						returnValue = _planningConditionBaseData.CONDTEXT_SEARCH;
						break;
					}
				case "CONDTEXTCHANGED":
					{
						if (CanAutoLoad(name)) LoadByKey();
						returnValue = _planningConditionBaseData.CONDTEXTCHANGED;
						break;
					}
				case "CONDTITLE":
					{
						if (CanAutoLoad(name)) LoadByKey();
						returnValue = _planningConditionBaseData.CONDTITLE;
						break;
					}
				case "CONDTYPE":
					{
						if (CanAutoLoad(name)) LoadByKey();
						returnValue = _planningConditionBaseData.CONDTYPE;
						break;
					}
				case "DEFFERREDMILESTONE":
					{
						if (CanAutoLoad(name)) LoadByKey();
						returnValue = _planningConditionBaseData.DEFFERREDMILESTONE;
						break;
					}
				case "DEPARTMENT":
					{
						if (CanAutoLoad(name)) LoadByKey();
						returnValue = _planningConditionBaseData.DEPARTMENT;
						break;
					}
				case "EFFDATE":
					{
						if (CanAutoLoad(name)) LoadByKey();
						returnValue = _planningConditionBaseData.EFFDATE;
						break;
					}
				case "EXPDATE":
					{
						if (CanAutoLoad(name)) LoadByKey();
						returnValue = _planningConditionBaseData.EXPDATE;
						break;
					}
				case "INHERITRULEKEY":
					{
						if (CanAutoLoad(name)) LoadByKey();
						returnValue = _planningConditionBaseData.INHERITRULEKEY;
						break;
					}
				case "MILESTONEDATE":
					{
						if (CanAutoLoad(name)) LoadByKey();
						returnValue = _planningConditionBaseData.MILESTONEDATE;
						break;
					}
				case "MILESTONERULE":
					{
						if (CanAutoLoad(name)) LoadByKey();
						returnValue = _planningConditionBaseData.MILESTONERULE;
						break;
					}
				case "MODBY":
					{
						if (CanAutoLoad(name)) LoadByKey();
						returnValue = _planningConditionBaseData.MODBY;
						break;
					}
				case "MODDTTM":
					{
						if (CanAutoLoad(name)) LoadByKey();
						returnValue = _planningConditionBaseData.MODDTTM;
						break;
					}
				case "ORIGINAPKEY":
					{
						if (CanAutoLoad(name)) LoadByKey();
						returnValue = _planningConditionBaseData.ORIGINAPKEY;
						break;
					}
				case "ORIGINCDRTYPE":
					{
						if (CanAutoLoad(name)) LoadByKey();
						returnValue = _planningConditionBaseData.ORIGINCDRTYPE;
						break;
					}
				case "PARENTAPKEY":
					{
						if (CanAutoLoad(name)) LoadByKey();
						returnValue = _planningConditionBaseData.PARENTAPKEY;
						break;
					}
				case "PARENTCDRTYPE":
					{
						if (CanAutoLoad(name)) LoadByKey();
						returnValue = _planningConditionBaseData.PARENTCDRTYPE;
						break;
					}
				case "PLANAUTOSTATUSFRMKEY":
					{
						if (CanAutoLoad(name)) LoadByKey();
						returnValue = _planningConditionBaseData.PLANAUTOSTATUSFRMKEY;
						break;
					}
				case "PLANCONDNO":
					{
						if (CanAutoLoad(name)) LoadByKey();
						returnValue = _planningConditionBaseData.PLANCONDNO;
						break;
					}
				case "PLCONDTYPE":
					{
						if (CanAutoLoad(name)) LoadByKey();
						returnValue = _planningConditionBaseData.PLCONDTYPE;
						break;
					}
				case "PROJAUTOSTATUSFRMKEY":
					{
						if (CanAutoLoad(name)) LoadByKey();
						returnValue = _planningConditionBaseData.PROJAUTOSTATUSFRMKEY;
						break;
					}
				case "STATUSBY":
					{
						if (CanAutoLoad(name)) LoadByKey();
						returnValue = _planningConditionBaseData.STATUSBY;
						break;
					}
				case "STATUSDATE":
					{
						if (CanAutoLoad(name)) LoadByKey();
						returnValue = _planningConditionBaseData.STATUSDATE;
						break;
					}
				default:
				{
					returnValue = base.GetDataValue(name);
					break;
				}
			}
			return returnValue;
    	}

    	public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result res=Result.Success;
			if (!oFKRelationships.ContainsKey("FK_PROJPLCOND_AUTO1"))
			{
				CRelation oFKRelation;
				oFKRelation = new CRelation();
				oFKRelation.Name = "FK_PROJPLCOND_AUTO";
				oFKRelation.FromProdFamAndTable = "CDR.Project.PROJPLCOND";
				oFKRelation.FromKey = "AUTOSTATUSFRMKEY";
				oFKRelation.ToProdFamAndTable = "Core.EVENTHANDLER";
				oFKRelation.ToKey = "HANDLERKEY";
				oFKRelation.CommonID = "PlanningCondition";
				oFKRelationships.Add("FK_PROJPLCOND_AUTO1", oFKRelation);
			}
			if (!oFKRelationships.ContainsKey("FK_PROJPLCOND_BLDGAUTO1"))
			{
				CRelation oFKRelation;
				oFKRelation = new CRelation();
				oFKRelation.Name = "FK_PROJPLCOND_BLDGAUTO";
				oFKRelation.FromProdFamAndTable = "CDR.Project.PROJPLCOND";
				oFKRelation.FromKey = "BLDGAUTOSTATUSFRMKEY";
				oFKRelation.ToProdFamAndTable = "Core.EVENTHANDLER";
				oFKRelation.ToKey = "HANDLERKEY";
				oFKRelation.CommonID = "PlanningCondition_BldgAuto";
				oFKRelationships.Add("FK_PROJPLCOND_BLDGAUTO1", oFKRelation);
			}
			if (!oFKRelationships.ContainsKey("FK_PROJPLCOND_DEFMILE1"))
			{
				CRelation oFKRelation;
				oFKRelation = new CRelation();
				oFKRelation.Name = "FK_PROJPLCOND_DEFMILE";
				oFKRelation.FromProdFamAndTable = "CDR.Project.PROJPLCOND";
				oFKRelation.FromKey = "DEFFERREDMILESTONE";
				oFKRelation.ToProdFamAndTable = "CDR.Planning.PLANPLCONDMILESTONERULE";
				oFKRelation.ToKey = "PLANCONDMILESTONERULEKEY";
				oFKRelation.CommonID = "FK_PROJPLCOND_DEFMILE";
				oFKRelationships.Add("FK_PROJPLCOND_DEFMILE1", oFKRelation);
			}
			if (!oFKRelationships.ContainsKey("FK_PROJPLCOND_DEPT1"))
			{
				CRelation oFKRelation;
				oFKRelation = new CRelation();
				oFKRelation.Name = "FK_PROJPLCOND_DEPT";
				oFKRelation.FromProdFamAndTable = "CDR.Project.PROJPLCOND";
				oFKRelation.FromKey = "DEPARTMENT";
				oFKRelation.ToProdFamAndTable = "CDR.Planning.PLANPLCONDDEPT";
				oFKRelation.ToKey = "CODE";
				oFKRelation.CommonID = "FK_PROJPLCOND_DEPT";
				oFKRelationships.Add("FK_PROJPLCOND_DEPT1", oFKRelation);
			}
			if (!oFKRelationships.ContainsKey("FK_PROJPLCOND_INHERIT1"))
			{
				CRelation oFKRelation;
				oFKRelation = new CRelation();
				oFKRelation.Name = "FK_PROJPLCOND_INHERIT";
				oFKRelation.FromProdFamAndTable = "CDR.Project.PROJPLCOND";
				oFKRelation.FromKey = "INHERITRULEKEY";
				oFKRelation.ToProdFamAndTable = "CDR.Planning.PLANPLCONDINHERITRULE";
				oFKRelation.ToKey = "APPLANPLCONDINHERITRULEKEY";
				oFKRelation.CommonID = "PlanningCondition";
				oFKRelationships.Add("FK_PROJPLCOND_INHERIT1", oFKRelation);
			}
			if (!oFKRelationships.ContainsKey("FK_PROJPLCOND_MILE1"))
			{
				CRelation oFKRelation;
				oFKRelation = new CRelation();
				oFKRelation.Name = "FK_PROJPLCOND_MILE";
				oFKRelation.FromProdFamAndTable = "CDR.Project.PROJPLCOND";
				oFKRelation.FromKey = "MILESTONERULE";
				oFKRelation.ToProdFamAndTable = "CDR.Planning.PLANPLCONDMILESTONERULE";
				oFKRelation.ToKey = "PLANCONDMILESTONERULEKEY";
				oFKRelation.CommonID = "FK_PROJPLCOND_MILE";
				oFKRelationships.Add("FK_PROJPLCOND_MILE1", oFKRelation);
			}
			if (!oFKRelationships.ContainsKey("FK_PROJPLCOND_PLANAUTO1"))
			{
				CRelation oFKRelation;
				oFKRelation = new CRelation();
				oFKRelation.Name = "FK_PROJPLCOND_PLANAUTO";
				oFKRelation.FromProdFamAndTable = "CDR.Project.PROJPLCOND";
				oFKRelation.FromKey = "PLANAUTOSTATUSFRMKEY";
				oFKRelation.ToProdFamAndTable = "Core.EVENTHANDLER";
				oFKRelation.ToKey = "HANDLERKEY";
				oFKRelation.CommonID = "PlanningCondition_PlanAuto";
				oFKRelationships.Add("FK_PROJPLCOND_PLANAUTO1", oFKRelation);
			}
			if (!oFKRelationships.ContainsKey("FK_PROJPLCOND_PLANCONDTYPE1"))
			{
				CRelation oFKRelation;
				oFKRelation = new CRelation();
				oFKRelation.Name = "FK_PROJPLCOND_PLANCONDTYPE";
				oFKRelation.FromProdFamAndTable = "CDR.Project.PROJPLCOND";
				oFKRelation.FromKey = "PLCONDTYPE";
				oFKRelation.ToProdFamAndTable = "CDR.Planning.PLANPLCONDTYPE";
				oFKRelation.ToKey = "APPLANPLCONDTYPEKEY";
				oFKRelation.CommonID = "PlanningConditionsPROJ";
				oFKRelationships.Add("FK_PROJPLCOND_PLANCONDTYPE1", oFKRelation);
			}
			if (!oFKRelationships.ContainsKey("FK_PROJPLCOND_APPROJKEY1"))
			{
				CRelation oFKRelation;
				oFKRelation = new CRelation();
				oFKRelation.Name = "FK_PROJPLCOND_APPROJKEY";
				oFKRelation.FromProdFamAndTable = "CDR.Project.PROJPLCOND";
				oFKRelation.FromKey = "APPROJKEY";
				oFKRelation.ToProdFamAndTable = "CDR.Project.PROJAPPL";
				oFKRelation.ToKey = "APPROJKEY";
				oFKRelation.CommonID = "PlanningConditions";
				oFKRelationships.Add("FK_PROJPLCOND_APPROJKEY1", oFKRelation);
			}
			if (!oFKRelationships.ContainsKey("FK_PROJPLCOND_PROJAUTO1"))
			{
				CRelation oFKRelation;
				oFKRelation = new CRelation();
				oFKRelation.Name = "FK_PROJPLCOND_PROJAUTO";
				oFKRelation.FromProdFamAndTable = "CDR.Project.PROJPLCOND";
				oFKRelation.FromKey = "PROJAUTOSTATUSFRMKEY";
				oFKRelation.ToProdFamAndTable = "Core.EVENTHANDLER";
				oFKRelation.ToKey = "HANDLERKEY";
				oFKRelation.CommonID = "PlanningCondition_ProjAuto";
				oFKRelationships.Add("FK_PROJPLCOND_PROJAUTO1", oFKRelation);
			}
			if (!oFKRelationships.ContainsKey("FK_PROJPLCOND_STATUS1"))
			{
				CRelation oFKRelation;
				oFKRelation = new CRelation();
				oFKRelation.Name = "FK_PROJPLCOND_STATUS";
				oFKRelation.FromProdFamAndTable = "CDR.Project.PROJPLCOND";
				oFKRelation.FromKey = "APPLANSTATUSKEY";
				oFKRelation.ToProdFamAndTable = "CDR.Planning.PLANPLCONDSTATUS";
				oFKRelation.ToKey = "APPLANPLCONDSTATUSKEY";
				oFKRelation.CommonID = "FK_PROJPLCOND_STATUS";
				oFKRelationships.Add("FK_PROJPLCOND_STATUS1", oFKRelation);
			}
			return res;
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result res = Result.Success;

			if (m_SchemaTable == null)
			{
				lock(m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						oTable = new SchemaTable();
						oTable.Name = "PROJPLCOND";
						oTable.Owner = "CDR_Project";
						oTable.CommonID = "PlanningCondition";
						oTable.ProductFamily = "CDR.Project";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.CDR.Project.PlanningCondition";
						oTable.TableType = Welririx.Core.Data.TableType.ProcessComponent;
						
						SchemaColumn col;
						
						col = new SchemaColumn();
						col.Name = "ADDBY";
						col.CommonID = "AddedBy";
						col.DataType = "V";
						col.ParentObject = oTable;
						col.Length = 30;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = "";
						col.HasCheckConstraint = false;
						oTable.Columns.Add( "ADDBY",col);
						
						col = new SchemaColumn();
						col.Name = "ADDDTTM";
						col.CommonID = "AddedDateTime";
						col.DataType = "T";
						col.ParentObject = oTable;
						col.Length = 0;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = "GETDATE()";
						col.HasCheckConstraint = false;
						oTable.Columns.Add( "ADDDTTM",col);
						
						col = new SchemaColumn();
						col.Name = "AUTOSTATUSFRMKEY";
						col.CommonID = "AutoStatusFormula";
						col.DataType = "I";
						col.ParentObject = oTable;
						col.Length = 0;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = "1";
						col.HasCheckConstraint = false;
						col.FKey = "Core.EVENTHANDLER";
						col.FKeyAsCommonID = "Core.EventHandler";
						col.FKeyColName = "HANDLERKEY";
						oTable.Columns.Add( "AUTOSTATUSFRMKEY",col);
						
						col = new SchemaColumn();
						col.Name = "BLDGAUTOSTATUSFRMKEY";
						col.CommonID = "BuildingAutoStatusFormula";
						col.DataType = "I";
						col.ParentObject = oTable;
						col.Length = 0;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = "1";
						col.HasCheckConstraint = false;
						col.FKey = "Core.EVENTHANDLER";
						col.FKeyAsCommonID = "Core.EventHandler";
						col.FKeyColName = "HANDLERKEY";
						oTable.Columns.Add( "BLDGAUTOSTATUSFRMKEY",col);
						
						col = new SchemaColumn();
						col.Name = "COMMENTS";
						col.CommonID = "Comments";
						col.DataType = "L";
						col.ParentObject = oTable;
						col.Length = 0;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = "";
						col.HasCheckConstraint = false;
						oTable.Columns.Add( "COMMENTS",col);
						
						col = new SchemaColumn();
						col.Name = "COMMENTS_SEARCH";
						col.CommonID = "";
						col.DataType = "V";
						col.ParentObject = oTable;
						col.Length = 2000;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = "";
						col.HasCheckConstraint = false;
						oTable.Columns.Add( "COMMENTS_SEARCH",col);
						
						col = new SchemaColumn();
						col.Name = "CONDTEXT";
						col.CommonID = "ConditionText";
						col.DataType = "L";
						col.ParentObject = oTable;
						col.Length = 0;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = "";
						col.HasCheckConstraint = false;
						oTable.Columns.Add( "CONDTEXT",col);
						
						col = new SchemaColumn();
						col.Name = "CONDTEXT_SEARCH";
						col.CommonID = "";
						col.DataType = "V";
						col.ParentObject = oTable;
						col.Length = 2000;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = "";
						col.HasCheckConstraint = false;
						oTable.Columns.Add( "CONDTEXT_SEARCH",col);
						
						col = new SchemaColumn();
						col.Name = "CONDTITLE";
						col.CommonID = "ConditionTitle";
						col.DataType = "V";
						col.ParentObject = oTable;
						col.Length = 300;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = "";
						col.HasCheckConstraint = false;
						oTable.Columns.Add( "CONDTITLE",col);
						
						col = new SchemaColumn();
						col.Name = "CONDTYPE";
						col.CommonID = "ConditionType";
						col.DataType = "I";
						col.ParentObject = oTable;
						col.Length = 0;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = "1";
						col.HasCheckConstraint = true;
						oTable.Columns.Add( "CONDTYPE",col);
						
						col = new SchemaColumn();
						col.Name = "DEFFERREDMILESTONE";
						col.CommonID = "DefferredMilestone";
						col.DataType = "I";
						col.ParentObject = oTable;
						col.Length = 0;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = "1";
						col.HasCheckConstraint = false;
						col.FKey = "CDR.Planning.PLANPLCONDMILESTONERULE";
						col.FKeyAsCommonID = "CDR.Planning.PlanningConditionMilestoneRule";
						col.FKeyColName = "PLANCONDMILESTONERULEKEY";
						oTable.Columns.Add( "DEFFERREDMILESTONE",col);
						
						col = new SchemaColumn();
						col.Name = "DEPARTMENT";
						col.CommonID = "Department";
						col.DataType = "V";
						col.ParentObject = oTable;
						col.Length = 10;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = " ";
						col.HasCheckConstraint = false;
						col.FKey = "CDR.Planning.PLANPLCONDDEPT";
						col.FKeyAsCommonID = "CDR.Planning.PlanningConditionDepartment";
						col.FKeyColName = "CODE";
						oTable.Columns.Add( "DEPARTMENT",col);
						
						col = new SchemaColumn();
						col.Name = "EFFDATE";
						col.CommonID = "EffectiveDate";
						col.DataType = "T";
						col.ParentObject = oTable;
						col.Length = 0;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = "";
						col.HasCheckConstraint = false;
						oTable.Columns.Add( "EFFDATE",col);
						
						col = new SchemaColumn();
						col.Name = "EXPDATE";
						col.CommonID = "ExpireDate";
						col.DataType = "T";
						col.ParentObject = oTable;
						col.Length = 0;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = "";
						col.HasCheckConstraint = false;
						oTable.Columns.Add( "EXPDATE",col);
						
						col = new SchemaColumn();
						col.Name = "CONDTEXTCHANGED";
						col.CommonID = "HasConditionTextChanged";
						col.DataType = "V";
						col.ParentObject = oTable;
						col.Length = 1;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = "N";
						col.HasCheckConstraint = true;
						oTable.Columns.Add( "CONDTEXTCHANGED",col);
						
						col = new SchemaColumn();
						col.Name = "INHERITRULEKEY";
						col.CommonID = "InheritanceRule";
						col.DataType = "I";
						col.ParentObject = oTable;
						col.Length = 0;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = "1";
						col.HasCheckConstraint = false;
						col.FKey = "CDR.Planning.PLANPLCONDINHERITRULE";
						col.FKeyAsCommonID = "CDR.Planning.PlanningConditionInheritanceRule";
						col.FKeyColName = "APPLANPLCONDINHERITRULEKEY";
						oTable.Columns.Add( "INHERITRULEKEY",col);
						
						col = new SchemaColumn();
						col.Name = "MODBY";
						col.CommonID = "LastModifiedBy";
						col.DataType = "V";
						col.ParentObject = oTable;
						col.Length = 30;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = "";
						col.HasCheckConstraint = false;
						oTable.Columns.Add( "MODBY",col);
						
						col = new SchemaColumn();
						col.Name = "MODDTTM";
						col.CommonID = "LastModifiedDateTime";
						col.DataType = "T";
						col.ParentObject = oTable;
						col.Length = 0;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = "";
						col.HasCheckConstraint = false;
						oTable.Columns.Add( "MODDTTM",col);
						
						col = new SchemaColumn();
						col.Name = "MILESTONEDATE";
						col.CommonID = "MilestoneDate";
						col.DataType = "T";
						col.ParentObject = oTable;
						col.Length = 0;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = "";
						col.HasCheckConstraint = false;
						oTable.Columns.Add( "MILESTONEDATE",col);
						
						col = new SchemaColumn();
						col.Name = "MILESTONERULE";
						col.CommonID = "MilestoneRule";
						col.DataType = "I";
						col.ParentObject = oTable;
						col.Length = 0;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = "1";
						col.HasCheckConstraint = false;
						col.FKey = "CDR.Planning.PLANPLCONDMILESTONERULE";
						col.FKeyAsCommonID = "CDR.Planning.PlanningConditionMilestoneRule";
						col.FKeyColName = "PLANCONDMILESTONERULEKEY";
						oTable.Columns.Add( "MILESTONERULE",col);
						
						col = new SchemaColumn();
						col.Name = "ORIGINAPKEY";
						col.CommonID = "OriginApplicationKey";
						col.DataType = "I";
						col.ParentObject = oTable;
						col.Length = 0;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = "";
						col.HasCheckConstraint = false;
						oTable.Columns.Add( "ORIGINAPKEY",col);
						
						col = new SchemaColumn();
						col.Name = "ORIGINCDRTYPE";
						col.CommonID = "OriginCDRType";
						col.DataType = "I";
						col.ParentObject = oTable;
						col.Length = 0;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = "0";
						col.HasCheckConstraint = true;
						oTable.Columns.Add( "ORIGINCDRTYPE",col);
						
						col = new SchemaColumn();
						col.Name = "PARENTAPKEY";
						col.CommonID = "ParentApplicationKey";
						col.DataType = "I";
						col.ParentObject = oTable;
						col.Length = 0;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = "";
						col.HasCheckConstraint = false;
						oTable.Columns.Add( "PARENTAPKEY",col);
						
						col = new SchemaColumn();
						col.Name = "PARENTCDRTYPE";
						col.CommonID = "ParentCDRType";
						col.DataType = "I";
						col.ParentObject = oTable;
						col.Length = 0;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = "0";
						col.HasCheckConstraint = true;
						oTable.Columns.Add( "PARENTCDRTYPE",col);
						
						col = new SchemaColumn();
						col.Name = "PLANAUTOSTATUSFRMKEY";
						col.CommonID = "PlanningAutoStatusFormula";
						col.DataType = "I";
						col.ParentObject = oTable;
						col.Length = 0;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = "1";
						col.HasCheckConstraint = false;
						col.FKey = "Core.EVENTHANDLER";
						col.FKeyAsCommonID = "Core.EventHandler";
						col.FKeyColName = "HANDLERKEY";
						oTable.Columns.Add( "PLANAUTOSTATUSFRMKEY",col);
						
						col = new SchemaColumn();
						col.Name = "APPROJPLCONDKEY";
						col.CommonID = "PlanningConditionKey";
						col.DataType = "I";
						col.ParentObject = oTable;
						col.Length = 0;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = "";
						col.HasCheckConstraint = false;
						col.Key = "PRIMARY";
						col.RefTable = "ZEQ_PROJPLCOND";
						oTable.PrimaryKeyColl.Add("APPROJPLCONDKEY");
						oTable.Columns.Add( "APPROJPLCONDKEY",col);
						
						col = new SchemaColumn();
						col.Name = "PLANCONDNO";
						col.CommonID = "PlanningConditionNumber";
						col.DataType = "I";
						col.ParentObject = oTable;
						col.Length = 0;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = "";
						col.HasCheckConstraint = false;
						oTable.Columns.Add( "PLANCONDNO",col);
						
						col = new SchemaColumn();
						col.Name = "PLCONDTYPE";
						col.CommonID = "PlanningConditionType";
						col.DataType = "I";
						col.ParentObject = oTable;
						col.Length = 0;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = "1";
						col.HasCheckConstraint = false;
						col.FKey = "CDR.Planning.PLANPLCONDTYPE";
						col.FKeyAsCommonID = "CDR.Planning.PlanningConditionType";
						col.FKeyColName = "APPLANPLCONDTYPEKEY";
						oTable.Columns.Add( "PLCONDTYPE",col);
						
						col = new SchemaColumn();
						col.Name = "APPROJKEY";
						col.CommonID = "ProjectApplication";
						col.DataType = "I";
						col.ParentObject = oTable;
						col.Length = 0;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = "1";
						col.HasCheckConstraint = false;
						col.FKey = "CDR.Project.PROJAPPL";
						col.FKeyAsCommonID = "CDR.Project.ProjectApplication";
						col.FKeyColName = "APPROJKEY";
						oTable.Columns.Add( "APPROJKEY",col);
						
						col = new SchemaColumn();
						col.Name = "PROJAUTOSTATUSFRMKEY";
						col.CommonID = "ProjectAutoStatusFormula";
						col.DataType = "I";
						col.ParentObject = oTable;
						col.Length = 0;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = "1";
						col.HasCheckConstraint = false;
						col.FKey = "Core.EVENTHANDLER";
						col.FKeyAsCommonID = "Core.EventHandler";
						col.FKeyColName = "HANDLERKEY";
						oTable.Columns.Add( "PROJAUTOSTATUSFRMKEY",col);
						
						col = new SchemaColumn();
						col.Name = "APPLANSTATUSKEY";
						col.CommonID = "Status";
						col.DataType = "I";
						col.ParentObject = oTable;
						col.Length = 0;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = "1";
						col.HasCheckConstraint = false;
						col.FKey = "CDR.Planning.PLANPLCONDSTATUS";
						col.FKeyAsCommonID = "CDR.Planning.PlanningConditionStatus";
						col.FKeyColName = "APPLANPLCONDSTATUSKEY";
						oTable.Columns.Add( "APPLANSTATUSKEY",col);
						
						col = new SchemaColumn();
						col.Name = "STATUSBY";
						col.CommonID = "StatusBy";
						col.DataType = "V";
						col.ParentObject = oTable;
						col.Length = 30;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = "";
						col.HasCheckConstraint = false;
						oTable.Columns.Add( "STATUSBY",col);
						
						col = new SchemaColumn();
						col.Name = "STATUSDATE";
						col.CommonID = "StatusDate";
						col.DataType = "T";
						col.ParentObject = oTable;
						col.Length = 0;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = "";
						col.HasCheckConstraint = false;
						oTable.Columns.Add( "STATUSDATE",col);
						
						m_SchemaTable = oTable;
					}//if (m_SchemaTable == null)
				}//lock(m_SchemaTableSync)
			}//if (m_SchemaTable == null)
			oTable = m_SchemaTable;
			return res;
		}

		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			if (sFKCommonID.CompareTo("PlanningConditionLogEntries")==0) return "CDR.Project.PlanningConditionLog";
			return null;
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result res=Result.Success;
			oTable = null;
			res = GetSchemaTable(out oTable);
			if (res.IsSuccess)
			{
				res = AppendParentClassColumnsToSchema(ref oTable);
			}
			return res;
		}

		public override Result SetDataValue(string name, object value)
		{
			Result res = Result.Success;

			switch (name.ToUpper())
			{
				
				case "ADDBY":
					{
						if (CanAutoLoad(name)) LoadByKey();
						if (value is System.String)
						{
							if ((string)value != _planningConditionBaseData.ADDBY)
							{
								_planningConditionBaseData.SetDirty("ADDBY");
								_planningConditionBaseData.ADDBY = (string)value;
								InternalOnPropertyChanged("ADDBY", _planningConditionBaseData.ADDBY);
							}
					
							if (IsEmptyValue(value))
							{
								_planningConditionBaseData.SetNull("ADDBY");
							}
							else
							{
								_planningConditionBaseData.SetNotNull("ADDBY");
							}
						}
						else
						{
							res = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
						}
									
						break;
					}
				case "ADDDTTM":
					{
						if (CanAutoLoad(name)) LoadByKey();
						if (value is System.DateTime)
						{
							if ((DateTime)value != _planningConditionBaseData.ADDDTTM)
							{
								_planningConditionBaseData.SetDirty("ADDDTTM");
								_planningConditionBaseData.ADDDTTM = (DateTime)value;
								InternalOnPropertyChanged("ADDDTTM", _planningConditionBaseData.ADDDTTM);
							}
					
							if (IsEmptyValue(value))
							{
								_planningConditionBaseData.SetNull("ADDDTTM");
							}
							else
							{
								_planningConditionBaseData.SetNotNull("ADDDTTM");
							}
						}
						else
						{
							res = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
						}
									
						break;
					}
				case "APPLANSTATUSKEY":
					{
						if (CanAutoLoad(name)) LoadByKey();
						if (value is System.Int32)
						{
							if ((int)value != _planningConditionBaseData.APPLANSTATUSKEY)
							{
								_planningConditionBaseData.SetDirty("APPLANSTATUSKEY");
								_planningConditionBaseData.APPLANSTATUSKEY = (int)value;
								InternalOnPropertyChanged("APPLANSTATUSKEY", _planningConditionBaseData.APPLANSTATUSKEY);
							}
					
							if (IsEmptyValue(value))
							{
								_planningConditionBaseData.SetNull("APPLANSTATUSKEY");
							}
							else
							{
								_planningConditionBaseData.SetNotNull("APPLANSTATUSKEY");
							}
						}
						else
						{
							res = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
						}
									
						break;
					}
				case "APPROJKEY":
					{
						if (CanAutoLoad(name)) LoadByKey();
						if (value is System.Int32)
						{
							if ((int)value != _planningConditionBaseData.APPROJKEY)
							{
								_planningConditionBaseData.SetDirty("APPROJKEY");
								_planningConditionBaseData.APPROJKEY = (int)value;
								InternalOnPropertyChanged("APPROJKEY", _planningConditionBaseData.APPROJKEY);
							}
					
							if (IsEmptyValue(value))
							{
								_planningConditionBaseData.SetNull("APPROJKEY");
							}
							else
							{
								_planningConditionBaseData.SetNotNull("APPROJKEY");
							}
						}
						else
						{
							res = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
						}
									
						break;
					}
				case "APPROJPLCONDKEY":
					{
						if (value is System.Int32)
						{
							if ((int)value != _planningConditionBaseData.APPROJPLCONDKEY)
							{
								_planningConditionBaseData.SetDirty("APPROJPLCONDKEY");
								IsValid = false;
								IsLoaded = false;
								
								_planningConditionBaseData.APPROJPLCONDKEY = (int)value;
								NotifyParent();
								InternalOnPropertyChanged("APPROJPLCONDKEY", _planningConditionBaseData.APPROJPLCONDKEY);
							}
					
							if (IsEmptyValue(value))
							{
								_planningConditionBaseData.SetNull("APPROJPLCONDKEY");
							}
							else
							{
								_planningConditionBaseData.SetNotNull("APPROJPLCONDKEY");
							}
						}
						else
						{
							res = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
						}
									
						break;
					}
				case "AUTOSTATUSFRMKEY":
					{
						if (CanAutoLoad(name)) LoadByKey();
						if (value is System.Int32)
						{
							if ((int)value != _planningConditionBaseData.AUTOSTATUSFRMKEY)
							{
								_planningConditionBaseData.SetDirty("AUTOSTATUSFRMKEY");
								_planningConditionBaseData.AUTOSTATUSFRMKEY = (int)value;
								InternalOnPropertyChanged("AUTOSTATUSFRMKEY", _planningConditionBaseData.AUTOSTATUSFRMKEY);
							}
					
							if (IsEmptyValue(value))
							{
								_planningConditionBaseData.SetNull("AUTOSTATUSFRMKEY");
							}
							else
							{
								_planningConditionBaseData.SetNotNull("AUTOSTATUSFRMKEY");
							}
						}
						else
						{
							res = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
						}
									
						break;
					}
				case "BLDGAUTOSTATUSFRMKEY":
					{
						if (CanAutoLoad(name)) LoadByKey();
						if (value is System.Int32)
						{
							if ((int)value != _planningConditionBaseData.BLDGAUTOSTATUSFRMKEY)
							{
								_planningConditionBaseData.SetDirty("BLDGAUTOSTATUSFRMKEY");
								_planningConditionBaseData.BLDGAUTOSTATUSFRMKEY = (int)value;
								InternalOnPropertyChanged("BLDGAUTOSTATUSFRMKEY", _planningConditionBaseData.BLDGAUTOSTATUSFRMKEY);
							}
					
							if (IsEmptyValue(value))
							{
								_planningConditionBaseData.SetNull("BLDGAUTOSTATUSFRMKEY");
							}
							else
							{
								_planningConditionBaseData.SetNotNull("BLDGAUTOSTATUSFRMKEY");
							}
						}
						else
						{
							res = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
						}
									
						break;
					}
				case "COMMENTS":
					{
						if (CanAutoLoad(name)) LoadByKey();
						if (value is System.String)
						{
							if ((string)value != _planningConditionBaseData.COMMENTS)
							{
								_planningConditionBaseData.SetDirty("COMMENTS");
								_planningConditionBaseData.COMMENTS = (string)value;
								InternalOnPropertyChanged("COMMENTS", _planningConditionBaseData.COMMENTS);
							}
					
							if (IsEmptyValue(value))
							{
								_planningConditionBaseData.SetNull("COMMENTS");
							}
							else
							{
								_planningConditionBaseData.SetNotNull("COMMENTS");
							}
						}
						else
						{
							res = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
						}
									
						break;
					}
				case "COMMENTS_SEARCH":
					{
						if (value is System.String)
						{
							if ((string)value != _planningConditionBaseData.COMMENTS_SEARCH)
							{
								_planningConditionBaseData.SetDirty("COMMENTS_SEARCH");
								_planningConditionBaseData.COMMENTS_SEARCH = (string)value;
								InternalOnPropertyChanged("COMMENTS", _planningConditionBaseData.COMMENTS);
							}
					
							if (IsEmptyValue(value))
							{
								_planningConditionBaseData.SetNull("COMMENTS_SEARCH");
							}
							else
							{
								_planningConditionBaseData.SetNotNull("COMMENTS_SEARCH");
							}
						}
						else
						{
							res = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
						}
									
						break;
					}
				case "CONDTEXT":
					{
						if (CanAutoLoad(name)) LoadByKey();
						if (value is System.String)
						{
							if ((string)value != _planningConditionBaseData.CONDTEXT)
							{
								_planningConditionBaseData.SetDirty("CONDTEXT");
								_planningConditionBaseData.CONDTEXT = (string)value;
								InternalOnPropertyChanged("CONDTEXT", _planningConditionBaseData.CONDTEXT);
							}
					
							if (IsEmptyValue(value))
							{
								_planningConditionBaseData.SetNull("CONDTEXT");
							}
							else
							{
								_planningConditionBaseData.SetNotNull("CONDTEXT");
							}
						}
						else
						{
							res = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
						}
									
						break;
					}
				case "CONDTEXT_SEARCH":
					{
						if (value is System.String)
						{
							if ((string)value != _planningConditionBaseData.CONDTEXT_SEARCH)
							{
								_planningConditionBaseData.SetDirty("CONDTEXT_SEARCH");
								_planningConditionBaseData.CONDTEXT_SEARCH = (string)value;
								InternalOnPropertyChanged("CONDTEXT", _planningConditionBaseData.CONDTEXT);
							}
					
							if (IsEmptyValue(value))
							{
								_planningConditionBaseData.SetNull("CONDTEXT_SEARCH");
							}
							else
							{
								_planningConditionBaseData.SetNotNull("CONDTEXT_SEARCH");
							}
						}
						else
						{
							res = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
						}
									
						break;
					}
				case "CONDTEXTCHANGED":
					{
						if (CanAutoLoad(name)) LoadByKey();
						if (value is System.String)
						{
							if ((string)value != _planningConditionBaseData.CONDTEXTCHANGED)
							{
								_planningConditionBaseData.SetDirty("CONDTEXTCHANGED");
								_planningConditionBaseData.CONDTEXTCHANGED = (string)value;
								InternalOnPropertyChanged("CONDTEXTCHANGED", _planningConditionBaseData.CONDTEXTCHANGED);
							}
					
							if (IsEmptyValue(value))
							{
								_planningConditionBaseData.SetNull("CONDTEXTCHANGED");
							}
							else
							{
								_planningConditionBaseData.SetNotNull("CONDTEXTCHANGED");
							}
						}
						else
						{
							res = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
						}
									
						break;
					}
				case "CONDTITLE":
					{
						if (CanAutoLoad(name)) LoadByKey();
						if (value is System.String)
						{
							if ((string)value != _planningConditionBaseData.CONDTITLE)
							{
								_planningConditionBaseData.SetDirty("CONDTITLE");
								_planningConditionBaseData.CONDTITLE = (string)value;
								InternalOnPropertyChanged("CONDTITLE", _planningConditionBaseData.CONDTITLE);
							}
					
							if (IsEmptyValue(value))
							{
								_planningConditionBaseData.SetNull("CONDTITLE");
							}
							else
							{
								_planningConditionBaseData.SetNotNull("CONDTITLE");
							}
						}
						else
						{
							res = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
						}
									
						break;
					}
				case "CONDTYPE":
					{
						if (CanAutoLoad(name)) LoadByKey();
						if (value is Welririx.CDR.ConditionTypeEnum)
						{
							SetProperty("ConditionType", value);
						}
						else if (value is System.Int32)
						{
							if ((int)value != _planningConditionBaseData.CONDTYPE)
							{
								_planningConditionBaseData.SetDirty("CONDTYPE");
								_planningConditionBaseData.CONDTYPE = (int)value;
								InternalOnPropertyChanged("CONDTYPE", _planningConditionBaseData.CONDTYPE);
							}
					
							if (IsEmptyValue(value))
							{
								_planningConditionBaseData.SetNull("CONDTYPE");
							}
							else
							{
								_planningConditionBaseData.SetNotNull("CONDTYPE");
							}
						}
						else
						{
							res = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
						}
									
						break;
					}
				case "DEFFERREDMILESTONE":
					{
						if (CanAutoLoad(name)) LoadByKey();
						if (value is System.Int32)
						{
							if ((int)value != _planningConditionBaseData.DEFFERREDMILESTONE)
							{
								_planningConditionBaseData.SetDirty("DEFFERREDMILESTONE");
								_planningConditionBaseData.DEFFERREDMILESTONE = (int)value;
								InternalOnPropertyChanged("DEFFERREDMILESTONE", _planningConditionBaseData.DEFFERREDMILESTONE);
							}
					
							if (IsEmptyValue(value))
							{
								_planningConditionBaseData.SetNull("DEFFERREDMILESTONE");
							}
							else
							{
								_planningConditionBaseData.SetNotNull("DEFFERREDMILESTONE");
							}
						}
						else
						{
							res = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
						}
									
						break;
					}
				case "DEPARTMENT":
					{
						if (CanAutoLoad(name)) LoadByKey();
						if (value is System.String)
						{
							if ((string)value != _planningConditionBaseData.DEPARTMENT)
							{
								_planningConditionBaseData.SetDirty("DEPARTMENT");
								_planningConditionBaseData.DEPARTMENT = (string)value;
								InternalOnPropertyChanged("DEPARTMENT", _planningConditionBaseData.DEPARTMENT);
							}
					
							if (IsEmptyValue(value))
							{
								_planningConditionBaseData.SetNull("DEPARTMENT");
							}
							else
							{
								_planningConditionBaseData.SetNotNull("DEPARTMENT");
							}
						}
						else
						{
							res = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
						}
									
						break;
					}
				case "EFFDATE":
					{
						if (CanAutoLoad(name)) LoadByKey();
						if (value is System.DateTime)
						{
							if ((DateTime)value != _planningConditionBaseData.EFFDATE)
							{
								_planningConditionBaseData.SetDirty("EFFDATE");
								_planningConditionBaseData.EFFDATE = (DateTime)value;
								InternalOnPropertyChanged("EFFDATE", _planningConditionBaseData.EFFDATE);
							}
					
							if (IsEmptyValue(value))
							{
								_planningConditionBaseData.SetNull("EFFDATE");
							}
							else
							{
								_planningConditionBaseData.SetNotNull("EFFDATE");
							}
						}
						else
						{
							res = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
						}
									
						break;
					}
				case "EXPDATE":
					{
						if (CanAutoLoad(name)) LoadByKey();
						if (value is System.DateTime)
						{
							if ((DateTime)value != _planningConditionBaseData.EXPDATE)
							{
								_planningConditionBaseData.SetDirty("EXPDATE");
								_planningConditionBaseData.EXPDATE = (DateTime)value;
								InternalOnPropertyChanged("EXPDATE", _planningConditionBaseData.EXPDATE);
							}
					
							if (IsEmptyValue(value))
							{
								_planningConditionBaseData.SetNull("EXPDATE");
							}
							else
							{
								_planningConditionBaseData.SetNotNull("EXPDATE");
							}
						}
						else
						{
							res = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
						}
									
						break;
					}
				case "INHERITRULEKEY":
					{
						if (CanAutoLoad(name)) LoadByKey();
						if (value is System.Int32)
						{
							if ((int)value != _planningConditionBaseData.INHERITRULEKEY)
							{
								_planningConditionBaseData.SetDirty("INHERITRULEKEY");
								_planningConditionBaseData.INHERITRULEKEY = (int)value;
								InternalOnPropertyChanged("INHERITRULEKEY", _planningConditionBaseData.INHERITRULEKEY);
							}
					
							if (IsEmptyValue(value))
							{
								_planningConditionBaseData.SetNull("INHERITRULEKEY");
							}
							else
							{
								_planningConditionBaseData.SetNotNull("INHERITRULEKEY");
							}
						}
						else
						{
							res = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
						}
									
						break;
					}
				case "MILESTONEDATE":
					{
						if (CanAutoLoad(name)) LoadByKey();
						if (value is System.DateTime)
						{
							if ((DateTime)value != _planningConditionBaseData.MILESTONEDATE)
							{
								_planningConditionBaseData.SetDirty("MILESTONEDATE");
								_planningConditionBaseData.MILESTONEDATE = (DateTime)value;
								InternalOnPropertyChanged("MILESTONEDATE", _planningConditionBaseData.MILESTONEDATE);
							}
					
							if (IsEmptyValue(value))
							{
								_planningConditionBaseData.SetNull("MILESTONEDATE");
							}
							else
							{
								_planningConditionBaseData.SetNotNull("MILESTONEDATE");
							}
						}
						else
						{
							res = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
						}
									
						break;
					}
				case "MILESTONERULE":
					{
						if (CanAutoLoad(name)) LoadByKey();
						if (value is System.Int32)
						{
							if ((int)value != _planningConditionBaseData.MILESTONERULE)
							{
								_planningConditionBaseData.SetDirty("MILESTONERULE");
								_planningConditionBaseData.MILESTONERULE = (int)value;
								InternalOnPropertyChanged("MILESTONERULE", _planningConditionBaseData.MILESTONERULE);
							}
					
							if (IsEmptyValue(value))
							{
								_planningConditionBaseData.SetNull("MILESTONERULE");
							}
							else
							{
								_planningConditionBaseData.SetNotNull("MILESTONERULE");
							}
						}
						else
						{
							res = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
						}
									
						break;
					}
				case "MODBY":
					{
						if (CanAutoLoad(name)) LoadByKey();
						if (value is System.String)
						{
							if ((string)value != _planningConditionBaseData.MODBY)
							{
								_planningConditionBaseData.SetDirty("MODBY");
								_planningConditionBaseData.MODBY = (string)value;
								InternalOnPropertyChanged("MODBY", _planningConditionBaseData.MODBY);
							}
					
							if (IsEmptyValue(value))
							{
								_planningConditionBaseData.SetNull("MODBY");
							}
							else
							{
								_planningConditionBaseData.SetNotNull("MODBY");
							}
						}
						else
						{
							res = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
						}
									
						break;
					}
				case "MODDTTM":
					{
						if (CanAutoLoad(name)) LoadByKey();
						if (value is System.DateTime)
						{
							if ((DateTime)value != _planningConditionBaseData.MODDTTM)
							{
								_planningConditionBaseData.SetDirty("MODDTTM");
								_planningConditionBaseData.MODDTTM = (DateTime)value;
								InternalOnPropertyChanged("MODDTTM", _planningConditionBaseData.MODDTTM);
							}
					
							if (IsEmptyValue(value))
							{
								_planningConditionBaseData.SetNull("MODDTTM");
							}
							else
							{
								_planningConditionBaseData.SetNotNull("MODDTTM");
							}
						}
						else
						{
							res = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
						}
									
						break;
					}
				case "ORIGINAPKEY":
					{
						if (CanAutoLoad(name)) LoadByKey();
						if (value is System.Int32)
						{
							if ((int)value != _planningConditionBaseData.ORIGINAPKEY)
							{
								_planningConditionBaseData.SetDirty("ORIGINAPKEY");
								_planningConditionBaseData.ORIGINAPKEY = (int)value;
								InternalOnPropertyChanged("ORIGINAPKEY", _planningConditionBaseData.ORIGINAPKEY);
							}
					
							if (IsEmptyValue(value))
							{
								_planningConditionBaseData.SetNull("ORIGINAPKEY");
							}
							else
							{
								_planningConditionBaseData.SetNotNull("ORIGINAPKEY");
							}
						}
						else
						{
							res = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
						}
									
						break;
					}
				case "ORIGINCDRTYPE":
					{
						if (CanAutoLoad(name)) LoadByKey();
						if (value is Welririx.CDR.CDRProductFamily)
						{
							SetProperty("OriginCDRType", value);
						}
						else if (value is System.Int32)
						{
							if ((int)value != _planningConditionBaseData.ORIGINCDRTYPE)
							{
								_planningConditionBaseData.SetDirty("ORIGINCDRTYPE");
								_planningConditionBaseData.ORIGINCDRTYPE = (int)value;
								InternalOnPropertyChanged("ORIGINCDRTYPE", _planningConditionBaseData.ORIGINCDRTYPE);
							}
					
							if (IsEmptyValue(value))
							{
								_planningConditionBaseData.SetNull("ORIGINCDRTYPE");
							}
							else
							{
								_planningConditionBaseData.SetNotNull("ORIGINCDRTYPE");
							}
						}
						else
						{
							res = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
						}
									
						break;
					}
				case "PARENTAPKEY":
					{
						if (CanAutoLoad(name)) LoadByKey();
						if (value is System.Int32)
						{
							if ((int)value != _planningConditionBaseData.PARENTAPKEY)
							{
								_planningConditionBaseData.SetDirty("PARENTAPKEY");
								_planningConditionBaseData.PARENTAPKEY = (int)value;
								InternalOnPropertyChanged("PARENTAPKEY", _planningConditionBaseData.PARENTAPKEY);
							}
					
							if (IsEmptyValue(value))
							{
								_planningConditionBaseData.SetNull("PARENTAPKEY");
							}
							else
							{
								_planningConditionBaseData.SetNotNull("PARENTAPKEY");
							}
						}
						else
						{
							res = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
						}
									
						break;
					}
				case "PARENTCDRTYPE":
					{
						if (CanAutoLoad(name)) LoadByKey();
						if (value is Welririx.CDR.CDRProductFamily)
						{
							SetProperty("ParentCDRType", value);
						}
						else if (value is System.Int32)
						{
							if ((int)value != _planningConditionBaseData.PARENTCDRTYPE)
							{
								_planningConditionBaseData.SetDirty("PARENTCDRTYPE");
								_planningConditionBaseData.PARENTCDRTYPE = (int)value;
								InternalOnPropertyChanged("PARENTCDRTYPE", _planningConditionBaseData.PARENTCDRTYPE);
							}
					
							if (IsEmptyValue(value))
							{
								_planningConditionBaseData.SetNull("PARENTCDRTYPE");
							}
							else
							{
								_planningConditionBaseData.SetNotNull("PARENTCDRTYPE");
							}
						}
						else
						{
							res = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
						}
									
						break;
					}
				case "PLANAUTOSTATUSFRMKEY":
					{
						if (CanAutoLoad(name)) LoadByKey();
						if (value is System.Int32)
						{
							if ((int)value != _planningConditionBaseData.PLANAUTOSTATUSFRMKEY)
							{
								_planningConditionBaseData.SetDirty("PLANAUTOSTATUSFRMKEY");
								_planningConditionBaseData.PLANAUTOSTATUSFRMKEY = (int)value;
								InternalOnPropertyChanged("PLANAUTOSTATUSFRMKEY", _planningConditionBaseData.PLANAUTOSTATUSFRMKEY);
							}
					
							if (IsEmptyValue(value))
							{
								_planningConditionBaseData.SetNull("PLANAUTOSTATUSFRMKEY");
							}
							else
							{
								_planningConditionBaseData.SetNotNull("PLANAUTOSTATUSFRMKEY");
							}
						}
						else
						{
							res = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
						}
									
						break;
					}
				case "PLANCONDNO":
					{
						if (CanAutoLoad(name)) LoadByKey();
						if (value is System.Int32)
						{
							if ((int)value != _planningConditionBaseData.PLANCONDNO)
							{
								_planningConditionBaseData.SetDirty("PLANCONDNO");
								_planningConditionBaseData.PLANCONDNO = (int)value;
								InternalOnPropertyChanged("PLANCONDNO", _planningConditionBaseData.PLANCONDNO);
							}
					
							if (IsEmptyValue(value))
							{
								_planningConditionBaseData.SetNull("PLANCONDNO");
							}
							else
							{
								_planningConditionBaseData.SetNotNull("PLANCONDNO");
							}
						}
						else
						{
							res = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
						}
									
						break;
					}
				case "PLCONDTYPE":
					{
						if (CanAutoLoad(name)) LoadByKey();
						if (value is System.Int32)
						{
							if ((int)value != _planningConditionBaseData.PLCONDTYPE)
							{
								_planningConditionBaseData.SetDirty("PLCONDTYPE");
								_planningConditionBaseData.PLCONDTYPE = (int)value;
								InternalOnPropertyChanged("PLCONDTYPE", _planningConditionBaseData.PLCONDTYPE);
							}
					
							if (IsEmptyValue(value))
							{
								_planningConditionBaseData.SetNull("PLCONDTYPE");
							}
							else
							{
								_planningConditionBaseData.SetNotNull("PLCONDTYPE");
							}
						}
						else
						{
							res = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
						}
									
						break;
					}
				case "PROJAUTOSTATUSFRMKEY":
					{
						if (CanAutoLoad(name)) LoadByKey();
						if (value is System.Int32)
						{
							if ((int)value != _planningConditionBaseData.PROJAUTOSTATUSFRMKEY)
							{
								_planningConditionBaseData.SetDirty("PROJAUTOSTATUSFRMKEY");
								_planningConditionBaseData.PROJAUTOSTATUSFRMKEY = (int)value;
								InternalOnPropertyChanged("PROJAUTOSTATUSFRMKEY", _planningConditionBaseData.PROJAUTOSTATUSFRMKEY);
							}
					
							if (IsEmptyValue(value))
							{
								_planningConditionBaseData.SetNull("PROJAUTOSTATUSFRMKEY");
							}
							else
							{
								_planningConditionBaseData.SetNotNull("PROJAUTOSTATUSFRMKEY");
							}
						}
						else
						{
							res = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
						}
									
						break;
					}
				case "STATUSBY":
					{
						if (CanAutoLoad(name)) LoadByKey();
						if (value is System.String)
						{
							if ((string)value != _planningConditionBaseData.STATUSBY)
							{
								_planningConditionBaseData.SetDirty("STATUSBY");
								_planningConditionBaseData.STATUSBY = (string)value;
								InternalOnPropertyChanged("STATUSBY", _planningConditionBaseData.STATUSBY);
							}
					
							if (IsEmptyValue(value))
							{
								_planningConditionBaseData.SetNull("STATUSBY");
							}
							else
							{
								_planningConditionBaseData.SetNotNull("STATUSBY");
							}
						}
						else
						{
							res = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
						}
									
						break;
					}
				case "STATUSDATE":
					{
						if (CanAutoLoad(name)) LoadByKey();
						if (value is System.DateTime)
						{
							if ((DateTime)value != _planningConditionBaseData.STATUSDATE)
							{
								_planningConditionBaseData.SetDirty("STATUSDATE");
								_planningConditionBaseData.STATUSDATE = (DateTime)value;
								InternalOnPropertyChanged("STATUSDATE", _planningConditionBaseData.STATUSDATE);
							}
					
							if (IsEmptyValue(value))
							{
								_planningConditionBaseData.SetNull("STATUSDATE");
							}
							else
							{
								_planningConditionBaseData.SetNotNull("STATUSDATE");
							}
						}
						else
						{
							res = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
						}
									
						break;
					}
					default: 
					{
						res = base.SetDataValue(name, value);
						break;
					}
			}
			return res;
		}

		public override void SetDefaultValues()
		{
			#region Set Default Values
			_planningConditionBaseData.ADDBY = NullDefault.StringDefault;
			_planningConditionBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_planningConditionBaseData.APPLANSTATUSKEY = NullDefault.IntDefault;
			_planningConditionBaseData.APPROJKEY = NullDefault.IntDefault;
			_planningConditionBaseData.APPROJPLCONDKEY = NullDefault.IntDefault;
			_planningConditionBaseData.AUTOSTATUSFRMKEY = NullDefault.IntDefault;
			_planningConditionBaseData.BLDGAUTOSTATUSFRMKEY = NullDefault.IntDefault;
			_planningConditionBaseData.COMMENTS = NullDefault.StringDefault;
			_planningConditionBaseData.CONDTEXT = NullDefault.StringDefault;
			_planningConditionBaseData.CONDTEXTCHANGED = "N";
			_planningConditionBaseData.CONDTITLE = NullDefault.StringDefault;
			_planningConditionBaseData.CONDTYPE = 1;
			_planningConditionBaseData.DEFFERREDMILESTONE = NullDefault.IntDefault;
			_planningConditionBaseData.DEPARTMENT = NullDefault.StringDefault;
			_planningConditionBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_planningConditionBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_planningConditionBaseData.INHERITRULEKEY = NullDefault.IntDefault;
			_planningConditionBaseData.MILESTONEDATE = NullDefault.DateTimeDefault;
			_planningConditionBaseData.MILESTONERULE = NullDefault.IntDefault;
			_planningConditionBaseData.MODBY = NullDefault.StringDefault;
			_planningConditionBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_planningConditionBaseData.ORIGINAPKEY = NullDefault.IntDefault;
			_planningConditionBaseData.ORIGINCDRTYPE = 0;
			_planningConditionBaseData.PARENTAPKEY = NullDefault.IntDefault;
			_planningConditionBaseData.PARENTCDRTYPE = 0;
			_planningConditionBaseData.PLANAUTOSTATUSFRMKEY = NullDefault.IntDefault;
			_planningConditionBaseData.PLANCONDNO = NullDefault.IntDefault;
			_planningConditionBaseData.PLCONDTYPE = NullDefault.IntDefault;
			_planningConditionBaseData.PROJAUTOSTATUSFRMKEY = NullDefault.IntDefault;
			_planningConditionBaseData.STATUSBY = NullDefault.StringDefault;
			_planningConditionBaseData.STATUSDATE = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
			#endregion Set Default Values

		}

		[System.CodeDom.Compiler.GeneratedCode("Business Component Generator Rev 8.4.0.0", "8.4.0.0")]
		public class PlanningConditionBaseData : Welririx.Core.Business.ComponentData<PlanningConditionBaseData>
		{
			public string ADDBY;
			public System.DateTime ADDDTTM;
			public int APPLANSTATUSKEY;
			public int APPROJKEY;
			public int APPROJPLCONDKEY;
			public int AUTOSTATUSFRMKEY;
			public int BLDGAUTOSTATUSFRMKEY;
			public string COMMENTS;
			public string COMMENTS_SEARCH;
			public string CONDTEXT;
			public string CONDTEXT_SEARCH;
			public string CONDTEXTCHANGED;
			public string CONDTITLE;
			public int CONDTYPE;
			public int DEFFERREDMILESTONE;
			public string DEPARTMENT;
			public System.DateTime EFFDATE;
			public System.DateTime EXPDATE;
			public int INHERITRULEKEY;
			public System.DateTime MILESTONEDATE;
			public int MILESTONERULE;
			public string MODBY;
			public System.DateTime MODDTTM;
			public int ORIGINAPKEY;
			public int ORIGINCDRTYPE;
			public int PARENTAPKEY;
			public int PARENTCDRTYPE;
			public int PLANAUTOSTATUSFRMKEY;
			public int PLANCONDNO;
			public int PLCONDTYPE;
			public int PROJAUTOSTATUSFRMKEY;
			public string STATUSBY;
			public System.DateTime STATUSDATE;

			public PlanningConditionBaseData() : base(33)
			{
			}

			public override int GetColumnIndex(string name)
			{
				int index = -1;
				switch (name.ToUpper())
				{
					case "ADDBY": index = 0; break;
					case "ADDDTTM": index = 1; break;
					case "APPLANSTATUSKEY": index = 2; break;
					case "APPROJKEY": index = 3; break;
					case "APPROJPLCONDKEY": index = 4; break;
					case "AUTOSTATUSFRMKEY": index = 5; break;
					case "BLDGAUTOSTATUSFRMKEY": index = 6; break;
					case "COMMENTS": index = 7; break;
					case "COMMENTS_SEARCH": index = 8; break;
					case "CONDTEXT": index = 9; break;
					case "CONDTEXT_SEARCH": index = 10; break;
					case "CONDTEXTCHANGED": index = 11; break;
					case "CONDTITLE": index = 12; break;
					case "CONDTYPE": index = 13; break;
					case "DEFFERREDMILESTONE": index = 14; break;
					case "DEPARTMENT": index = 15; break;
					case "EFFDATE": index = 16; break;
					case "EXPDATE": index = 17; break;
					case "INHERITRULEKEY": index = 18; break;
					case "MILESTONEDATE": index = 19; break;
					case "MILESTONERULE": index = 20; break;
					case "MODBY": index = 21; break;
					case "MODDTTM": index = 22; break;
					case "ORIGINAPKEY": index = 23; break;
					case "ORIGINCDRTYPE": index = 24; break;
					case "PARENTAPKEY": index = 25; break;
					case "PARENTCDRTYPE": index = 26; break;
					case "PLANAUTOSTATUSFRMKEY": index = 27; break;
					case "PLANCONDNO": index = 28; break;
					case "PLCONDTYPE": index = 29; break;
					case "PROJAUTOSTATUSFRMKEY": index = 30; break;
					case "STATUSBY": index = 31; break;
					case "STATUSDATE": index = 32; break;
				}
				return index;
			}

			protected override void Copy(PlanningConditionBaseData from, PlanningConditionBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.APPLANSTATUSKEY = from.APPLANSTATUSKEY;
				to.APPROJKEY = from.APPROJKEY;
				to.APPROJPLCONDKEY = from.APPROJPLCONDKEY;
				to.AUTOSTATUSFRMKEY = from.AUTOSTATUSFRMKEY;
				to.BLDGAUTOSTATUSFRMKEY = from.BLDGAUTOSTATUSFRMKEY;
				to.COMMENTS = from.COMMENTS;
				to.COMMENTS_SEARCH = from.COMMENTS_SEARCH;
				to.CONDTEXT = from.CONDTEXT;
				to.CONDTEXT_SEARCH = from.CONDTEXT_SEARCH;
				to.CONDTEXTCHANGED = from.CONDTEXTCHANGED;
				to.CONDTITLE = from.CONDTITLE;
				to.CONDTYPE = from.CONDTYPE;
				to.DEFFERREDMILESTONE = from.DEFFERREDMILESTONE;
				to.DEPARTMENT = from.DEPARTMENT;
				to.EFFDATE = from.EFFDATE;
				to.EXPDATE = from.EXPDATE;
				to.INHERITRULEKEY = from.INHERITRULEKEY;
				to.MILESTONEDATE = from.MILESTONEDATE;
				to.MILESTONERULE = from.MILESTONERULE;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.ORIGINAPKEY = from.ORIGINAPKEY;
				to.ORIGINCDRTYPE = from.ORIGINCDRTYPE;
				to.PARENTAPKEY = from.PARENTAPKEY;
				to.PARENTCDRTYPE = from.PARENTCDRTYPE;
				to.PLANAUTOSTATUSFRMKEY = from.PLANAUTOSTATUSFRMKEY;
				to.PLANCONDNO = from.PLANCONDNO;
				to.PLCONDTYPE = from.PLCONDTYPE;
				to.PROJAUTOSTATUSFRMKEY = from.PROJAUTOSTATUSFRMKEY;
				to.STATUSBY = from.STATUSBY;
				to.STATUSDATE = from.STATUSDATE;
			}
		}

	}
	#endregion //PlanningConditionBase
}
