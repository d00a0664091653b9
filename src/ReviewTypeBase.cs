using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using System;
using attr = Welririx.Core.Attributes;

namespace Welririx.CDR.Project
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class ReviewTypeBase : Component, IReviewTypeBase
	{
		#region Declaration Section
		
		protected static SchemaTable m_SchemaTable;
		private static Object m_SchemaTableSync = new Object();
		
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class ReviewTypeBaseData : ComponentData<ReviewTypeBaseData>
		{
			public String ADDBY;
			
			public int ADDCONDFRMLA;
			
			public DateTime ADDDTTM;
			
			public int APPROJDEFNKEY;
			
			public int APPROJPROCESSSTATEKEY;
			
			public int APPROJREVIEWTYPEKEY;
			
			public int ASSGNGRPFRMLA;
			
			public String COMMENTS;
			
			public String COMMENTS_SEARCH;
			
			public String DEPT;
			
			public String DESCRIPT;
			
			public String DPDESC;
			
			public DateTime EFFDATE;
			
			public DateTime EXPDATE;
			
			public String INTERNALONLYFLAG;
			
			public String MODBY;
			
			public DateTime MODDTTM;
			
			public int PLANCOPYNO;
			
			public String REVIEWTYPE;
			
			public int SUSPDAYS;
			
			public String WORKDAY;
			
			public ReviewTypeBaseData() : 
					base(21)
			{
			}
			
			public override int GetColumnIndex(String name)
			{
				int iIndex = -1;
				switch (name.ToUpper())
				{
					case "ADDBY":
					{
						iIndex = 0;
						break;
					}
					case "ADDCONDFRMLA":
					{
						iIndex = 1;
						break;
					}
					case "ADDDTTM":
					{
						iIndex = 2;
						break;
					}
					case "APPROJDEFNKEY":
					{
						iIndex = 3;
						break;
					}
					case "APPROJPROCESSSTATEKEY":
					{
						iIndex = 4;
						break;
					}
					case "APPROJREVIEWTYPEKEY":
					{
						iIndex = 5;
						break;
					}
					case "ASSGNGRPFRMLA":
					{
						iIndex = 6;
						break;
					}
					case "COMMENTS":
					{
						iIndex = 7;
						break;
					}
					case "COMMENTS_SEARCH":
					{
						iIndex = 8;
						break;
					}
					case "DEPT":
					{
						iIndex = 9;
						break;
					}
					case "DESCRIPT":
					{
						iIndex = 10;
						break;
					}
					case "DPDESC":
					{
						iIndex = 11;
						break;
					}
					case "EFFDATE":
					{
						iIndex = 12;
						break;
					}
					case "EXPDATE":
					{
						iIndex = 13;
						break;
					}
					case "INTERNALONLYFLAG":
					{
						iIndex = 14;
						break;
					}
					case "MODBY":
					{
						iIndex = 15;
						break;
					}
					case "MODDTTM":
					{
						iIndex = 16;
						break;
					}
					case "PLANCOPYNO":
					{
						iIndex = 17;
						break;
					}
					case "REVIEWTYPE":
					{
						iIndex = 18;
						break;
					}
					case "SUSPDAYS":
					{
						iIndex = 19;
						break;
					}
					case "WORKDAY":
					{
						iIndex = 20;
						break;
					}
				}
				return iIndex;
			}
			
			protected override void Copy(ReviewTypeBaseData from, ReviewTypeBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDCONDFRMLA = from.ADDCONDFRMLA;
				to.ADDDTTM = from.ADDDTTM;
				to.APPROJDEFNKEY = from.APPROJDEFNKEY;
				to.APPROJPROCESSSTATEKEY = from.APPROJPROCESSSTATEKEY;
				to.APPROJREVIEWTYPEKEY = from.APPROJREVIEWTYPEKEY;
				to.ASSGNGRPFRMLA = from.ASSGNGRPFRMLA;
				to.COMMENTS = from.COMMENTS;
				to.COMMENTS_SEARCH = from.COMMENTS_SEARCH;
				to.DEPT = from.DEPT;
				to.DESCRIPT = from.DESCRIPT;
				to.DPDESC = from.DPDESC;
				to.EFFDATE = from.EFFDATE;
				to.EXPDATE = from.EXPDATE;
				to.INTERNALONLYFLAG = from.INTERNALONLYFLAG;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.PLANCOPYNO = from.PLANCOPYNO;
				to.REVIEWTYPE = from.REVIEWTYPE;
				to.SUSPDAYS = from.SUSPDAYS;
				to.WORKDAY = from.WORKDAY;
			}
		}
		
		private ReviewTypeBaseData _reviewTypeBaseData = new ReviewTypeBaseData();
		#endregion

		#region Constructors
		
		public ReviewTypeBase()
		{
			// populate KeyColumns collection
			m_sTableName = "PROJREVIEWTYPE";

			KeyColumns.Add(new DBRef(m_sTableName, "APPROJREVIEWTYPEKEY"));
		

			// populate IDColumns collection
			IDColumns.Add(new DBRef(m_sTableName, "APPROJDEFNKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "REVIEWTYPE"));
			IDColumns.Add(new DBRef(m_sTableName, "DESCRIPT"));
			

			// populate ParentLinkages collection
			ParentLinkages.Add(new DBParentLinkage("APPROJPROCESSSTATEKEY", "APPROJPROCESSSTATEKEY", "PROJPROCESSSTATE"));
			ParentLinkages.Add(new DBParentLinkage("APPROJDEFNKEY", "APPROJDEFNKEY", "PROJAPPLTYPE"));
			// set default values
			SetDefaultValues();
		}
		
		public ReviewTypeBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
				base(info, context)
		{
			// populate KeyColumns collection
			m_sTableName = "PROJREVIEWTYPE";

			KeyColumns.Add(new DBRef(m_sTableName, "APPROJREVIEWTYPEKEY"));
		

			// populate IDColumns collection
			IDColumns.Add(new DBRef(m_sTableName, "APPROJDEFNKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "REVIEWTYPE"));
			IDColumns.Add(new DBRef(m_sTableName, "DESCRIPT"));
			

			// populate ParentLinkages collection
			ParentLinkages.Add(new DBParentLinkage("APPROJPROCESSSTATEKEY", "APPROJPROCESSSTATEKEY", "PROJPROCESSSTATE"));
			ParentLinkages.Add(new DBParentLinkage("APPROJDEFNKEY", "APPROJDEFNKEY", "PROJAPPLTYPE"));
			// set default values
			SetDefaultValues();
		}

		#endregion

		#region Business Properties
		
		public virtual IEventHandler AddOnConditionFormula
		{
			get
			{
				if (CanAutoLoad("ADDCONDFRMLA"))	LoadByKey();

			Result oResult = null;
			IComponent oChildObj = null;
			if (_reviewTypeBaseData.ADDCONDFRMLA == NullDefault.IntDefault)
			{
				_reviewTypeBaseData.ADDCONDFRMLA = 1 ;
				_reviewTypeBaseData.SetNotNull("ADDCONDFRMLA");
			}
			oResult = GetChild("Welririx.Core.EventHandler", "AddOnConditionFormula", ref oChildObj, true);
			if (oResult[0].Code == 30)
				((IEventHandlerBase)oChildObj).HandlerKey = (int)_reviewTypeBaseData.ADDCONDFRMLA ;
			else 
				if (oChildObj != null)
				{
					_reviewTypeBaseData.ADDCONDFRMLA = ((IEventHandlerBase)oChildObj).HandlerKey ;
					InternalOnPropertyChanged("ADDCONDFRMLA", _reviewTypeBaseData.ADDCONDFRMLA);
				}
			return (IEventHandler)oChildObj;
			}
			set
			{
				if (CanAutoLoad("ADDCONDFRMLA"))	LoadByKey();

			bool bOldSet = false;
			if ((value == null && _reviewTypeBaseData.ADDCONDFRMLA != NullDefault.IntDefault) || (value != null && _reviewTypeBaseData.ADDCONDFRMLA != ((IEventHandlerBase)value).HandlerKey))
			{
				_reviewTypeBaseData.SetDirty("ADDCONDFRMLA");
				bOldSet = true;
			}
			if (value == null || (((IEventHandlerBase)value).HandlerKey == 0))
			{
				RemoveChild("Welririx.Core.EventHandler", "AddOnConditionFormula");
				_reviewTypeBaseData.ADDCONDFRMLA = 1 ;
			}
			else
			{
				SetChild("Welririx.Core.EventHandler", "AddOnConditionFormula", (IComponent)value);
				_reviewTypeBaseData.ADDCONDFRMLA = ((IEventHandlerBase)value).HandlerKey ;
			}

			_reviewTypeBaseData.SetNotNull("ADDCONDFRMLA");

			if (bOldSet)
				InternalOnPropertyChanged("ADDCONDFRMLA", _reviewTypeBaseData.ADDCONDFRMLA);
			}
		}
		
		public virtual IApplicationProcessState AddOnProcessState
		{
			get
			{
				if (CanAutoLoad("APPROJPROCESSSTATEKEY"))	LoadByKey();

			Result oResult = null;
			IComponent oChildObj = null;
			if (_reviewTypeBaseData.APPROJPROCESSSTATEKEY == NullDefault.IntDefault)
			{
				_reviewTypeBaseData.APPROJPROCESSSTATEKEY = 1 ;
				_reviewTypeBaseData.SetNotNull("APPROJPROCESSSTATEKEY");
			}
			oResult = GetChild("Welririx.CDR.Project.ApplicationProcessState", "AddOnProcessState", ref oChildObj, true);
			if (oResult[0].Code == 30)
				((IApplicationProcessStateBase)oChildObj).ProcessStateKey = (int)_reviewTypeBaseData.APPROJPROCESSSTATEKEY ;
			else 
				if (oChildObj != null)
				{
					_reviewTypeBaseData.APPROJPROCESSSTATEKEY = ((IApplicationProcessStateBase)oChildObj).ProcessStateKey ;
					InternalOnPropertyChanged("APPROJPROCESSSTATEKEY", _reviewTypeBaseData.APPROJPROCESSSTATEKEY);
				}
			return (IApplicationProcessState)oChildObj;
			}
			set
			{
				if (CanAutoLoad("APPROJPROCESSSTATEKEY"))	LoadByKey();

			bool bOldSet = false;
			if ((value == null && _reviewTypeBaseData.APPROJPROCESSSTATEKEY != NullDefault.IntDefault) || (value != null && _reviewTypeBaseData.APPROJPROCESSSTATEKEY != ((IApplicationProcessStateBase)value).ProcessStateKey))
			{
				_reviewTypeBaseData.SetDirty("APPROJPROCESSSTATEKEY");
				bOldSet = true;
			}
			if (value == null || (((IApplicationProcessStateBase)value).ProcessStateKey == 0))
			{
				RemoveChild("Welririx.CDR.Project.ApplicationProcessState", "AddOnProcessState");
				_reviewTypeBaseData.APPROJPROCESSSTATEKEY = 1 ;
			}
			else
			{
				SetChild("Welririx.CDR.Project.ApplicationProcessState", "AddOnProcessState", (IComponent)value);
				_reviewTypeBaseData.APPROJPROCESSSTATEKEY = ((IApplicationProcessStateBase)value).ProcessStateKey ;
			}

			_reviewTypeBaseData.SetNotNull("APPROJPROCESSSTATEKEY");

			if (bOldSet)
				InternalOnPropertyChanged("APPROJPROCESSSTATEKEY", _reviewTypeBaseData.APPROJPROCESSSTATEKEY);
			}
		}
		
		public virtual IApplicationType ApplicationType
		{
			get
			{
				if (CanAutoLoad("APPROJDEFNKEY"))	LoadByKey();

			Result oResult = null;
			IComponent oChildObj = null;
			if (_reviewTypeBaseData.APPROJDEFNKEY == NullDefault.IntDefault)
			{
				_reviewTypeBaseData.APPROJDEFNKEY = 1 ;
				_reviewTypeBaseData.SetNotNull("APPROJDEFNKEY");
			}
			oResult = GetChild("Welririx.CDR.Project.ApplicationType", "ApplicationType", ref oChildObj, true);
			if (oResult[0].Code == 30)
				((IApplicationTypeBase)oChildObj).ApplicationTypeKey = (int)_reviewTypeBaseData.APPROJDEFNKEY ;
			else 
				if (oChildObj != null)
				{
					_reviewTypeBaseData.APPROJDEFNKEY = ((IApplicationTypeBase)oChildObj).ApplicationTypeKey ;
					InternalOnPropertyChanged("APPROJDEFNKEY", _reviewTypeBaseData.APPROJDEFNKEY);
				}
			return (IApplicationType)oChildObj;
			}
			set
			{
				if (CanAutoLoad("APPROJDEFNKEY"))	LoadByKey();

			bool bOldSet = false;
			if ((value == null && _reviewTypeBaseData.APPROJDEFNKEY != NullDefault.IntDefault) || (value != null && _reviewTypeBaseData.APPROJDEFNKEY != ((IApplicationTypeBase)value).ApplicationTypeKey))
			{
				_reviewTypeBaseData.SetDirty("APPROJDEFNKEY");
				bOldSet = true;
					IsValid = false ;
					if (Component.IsEmptyValue(value)) ReviewTypeKey = NullDefault.IntDefault ;
			}
			if (value == null || (((IApplicationTypeBase)value).ApplicationTypeKey == 0))
			{
				RemoveChild("Welririx.CDR.Project.ApplicationType", "ApplicationType");
				_reviewTypeBaseData.APPROJDEFNKEY = 1 ;
			}
			else
			{
				SetChild("Welririx.CDR.Project.ApplicationType", "ApplicationType", (IComponent)value);
				_reviewTypeBaseData.APPROJDEFNKEY = ((IApplicationTypeBase)value).ApplicationTypeKey ;
			}

			_reviewTypeBaseData.SetNotNull("APPROJDEFNKEY");

			if (bOldSet)
				InternalOnPropertyChanged("APPROJDEFNKEY", _reviewTypeBaseData.APPROJDEFNKEY);
			}
		}
		
		public virtual IEventHandler AssignmentGroupFormula
		{
			get
			{
				if (CanAutoLoad("ASSGNGRPFRMLA"))	LoadByKey();

			Result oResult = null;
			IComponent oChildObj = null;
			if (_reviewTypeBaseData.ASSGNGRPFRMLA == NullDefault.IntDefault)
			{
				_reviewTypeBaseData.ASSGNGRPFRMLA = 1 ;
				_reviewTypeBaseData.SetNotNull("ASSGNGRPFRMLA");
			}
			oResult = GetChild("Welririx.Core.EventHandler", "AssignmentGroupFormula", ref oChildObj, true);
			if (oResult[0].Code == 30)
				((IEventHandlerBase)oChildObj).HandlerKey = (int)_reviewTypeBaseData.ASSGNGRPFRMLA ;
			else 
				if (oChildObj != null)
				{
					_reviewTypeBaseData.ASSGNGRPFRMLA = ((IEventHandlerBase)oChildObj).HandlerKey ;
					InternalOnPropertyChanged("ASSGNGRPFRMLA", _reviewTypeBaseData.ASSGNGRPFRMLA);
				}
			return (IEventHandler)oChildObj;
			}
			set
			{
				if (CanAutoLoad("ASSGNGRPFRMLA"))	LoadByKey();

			bool bOldSet = false;
			if ((value == null && _reviewTypeBaseData.ASSGNGRPFRMLA != NullDefault.IntDefault) || (value != null && _reviewTypeBaseData.ASSGNGRPFRMLA != ((IEventHandlerBase)value).HandlerKey))
			{
				_reviewTypeBaseData.SetDirty("ASSGNGRPFRMLA");
				bOldSet = true;
			}
			if (value == null || (((IEventHandlerBase)value).HandlerKey == 0))
			{
				RemoveChild("Welririx.Core.EventHandler", "AssignmentGroupFormula");
				_reviewTypeBaseData.ASSGNGRPFRMLA = 1 ;
			}
			else
			{
				SetChild("Welririx.Core.EventHandler", "AssignmentGroupFormula", (IComponent)value);
				_reviewTypeBaseData.ASSGNGRPFRMLA = ((IEventHandlerBase)value).HandlerKey ;
			}

			_reviewTypeBaseData.SetNotNull("ASSGNGRPFRMLA");

			if (bOldSet)
				InternalOnPropertyChanged("ASSGNGRPFRMLA", _reviewTypeBaseData.ASSGNGRPFRMLA);
			}
		}
		
		/// <summary>
		/// This property controls the unique code for the Review Type configuration. The code is used to uniquely identify each Review Type, for which the application system populates the corresponding record in the APPROJREVIEWTYPE to track Review details.
		/// </summary>
		public virtual String Code
		{
			get
			{
				if (CanAutoLoad("REVIEWTYPE"))	LoadByKey();

				return _reviewTypeBaseData.REVIEWTYPE ;
			}
			set
			{
				if (CanAutoLoad("REVIEWTYPE"))	LoadByKey();

			bool bOldSet = false;
			if (_reviewTypeBaseData.REVIEWTYPE != value)
			{
				_reviewTypeBaseData.SetDirty("REVIEWTYPE");
				bOldSet = true;
					IsValid = false ;
					if (Component.IsEmptyValue(value)) ReviewTypeKey = NullDefault.IntDefault ;
			}

			if ((Component.IsEmptyValue(value)))
			{
				_reviewTypeBaseData.SetNull("REVIEWTYPE");
				_reviewTypeBaseData.REVIEWTYPE = NullDefault.StringDefault ;
			}
			else
			{
				_reviewTypeBaseData.SetNotNull("REVIEWTYPE");
				_reviewTypeBaseData.REVIEWTYPE = value;
			}

			if (bOldSet)
				InternalOnPropertyChanged("REVIEWTYPE", _reviewTypeBaseData.REVIEWTYPE);
			}
		}
		
		public virtual String Comments
		{
			get
			{
				if (CanAutoLoad("COMMENTS"))	LoadByKey();

				return _reviewTypeBaseData.COMMENTS ;
			}
			set
			{
				if (CanAutoLoad("COMMENTS"))	LoadByKey();

			bool bOldSet = false;
			if (_reviewTypeBaseData.COMMENTS != value)
			{
				_reviewTypeBaseData.SetDirty("COMMENTS");
				bOldSet = true;
			}

			if ((Component.IsEmptyValue(value)))
			{
				_reviewTypeBaseData.SetNull("COMMENTS");
				_reviewTypeBaseData.COMMENTS = NullDefault.StringDefault ;
			}
			else
			{
				_reviewTypeBaseData.SetNotNull("COMMENTS");
				_reviewTypeBaseData.COMMENTS = value;
			}

			if (bOldSet)
				InternalOnPropertyChanged("COMMENTS", _reviewTypeBaseData.COMMENTS);
			}
		}
		
		public virtual IDepartment Department
		{
			get
			{
				if (CanAutoLoad("DEPT"))	LoadByKey();

			Result oResult = null;
			IComponent oChildObj = null;
			if (_reviewTypeBaseData.DEPT == NullDefault.StringDefault)
			{
				_reviewTypeBaseData.DEPT = " " ;
				_reviewTypeBaseData.SetNotNull("DEPT");
			}
			oResult = GetChild("Welririx.CDR.Project.Department", "Department", ref oChildObj, true);
			if (oResult[0].Code == 30)
				((IComponentCode)oChildObj).Code = (String)_reviewTypeBaseData.DEPT ;
			else 
				if (oChildObj != null)
				{
					_reviewTypeBaseData.DEPT = ((IComponentCode)oChildObj).Code ;
					InternalOnPropertyChanged("DEPT", _reviewTypeBaseData.DEPT);
				}
			return (IDepartment)oChildObj;
			}
			set
			{
				if (CanAutoLoad("DEPT"))	LoadByKey();

			bool bOldSet = false;
			if ((value == null && _reviewTypeBaseData.DEPT != NullDefault.StringDefault) || (value != null && _reviewTypeBaseData.DEPT != ((IComponentCode)value).Code))
			{
				_reviewTypeBaseData.SetDirty("DEPT");
				bOldSet = true;
			}
			if (value == null || (((IComponentCode)value).Code == ""))
			{
				RemoveChild("Welririx.CDR.Project.Department", "Department");
				_reviewTypeBaseData.DEPT = " " ;
			}
			else
			{
				SetChild("Welririx.CDR.Project.Department", "Department", (IComponent)value);
				_reviewTypeBaseData.DEPT = ((IComponentCode)value).Code ;
			}

			_reviewTypeBaseData.SetNotNull("DEPT");

			if (bOldSet)
				InternalOnPropertyChanged("DEPT", _reviewTypeBaseData.DEPT);
			}
		}
		
		public virtual String Description
		{
			get
			{
				if (CanAutoLoad("DESCRIPT"))	LoadByKey();

				return _reviewTypeBaseData.DESCRIPT ;
			}
			set
			{
				if (CanAutoLoad("DESCRIPT"))	LoadByKey();

			bool bOldSet = false;
			if (_reviewTypeBaseData.DESCRIPT != value)
			{
				_reviewTypeBaseData.SetDirty("DESCRIPT");
				bOldSet = true;
					IsValid = false ;
					if (Component.IsEmptyValue(value)) ReviewTypeKey = NullDefault.IntDefault ;
			}

			if ((Component.IsEmptyValue(value)))
			{
				_reviewTypeBaseData.SetNull("DESCRIPT");
				_reviewTypeBaseData.DESCRIPT = NullDefault.StringDefault ;
			}
			else
			{
				_reviewTypeBaseData.SetNotNull("DESCRIPT");
				_reviewTypeBaseData.DESCRIPT = value;
			}

			if (bOldSet)
				InternalOnPropertyChanged("DESCRIPT", _reviewTypeBaseData.DESCRIPT);
			}
		}
		
		/// <summary>
		/// This property determines the planned date. It represents the number of 'Days from Submittal Date' to use in the OUT_DAYS parameter when creating review types and to update the GENMODULEREL.REVIEWDATEPLANNED value.
		/// </summary>
		public virtual int DueByDays
		{
			get
			{
				if (CanAutoLoad("SUSPDAYS"))	LoadByKey();

				return _reviewTypeBaseData.SUSPDAYS ;
			}
			set
			{
				if (CanAutoLoad("SUSPDAYS"))	LoadByKey();

			bool bOldSet = false;
			if (_reviewTypeBaseData.SUSPDAYS != value)
			{
				_reviewTypeBaseData.SetDirty("SUSPDAYS");
				bOldSet = true;
			}

			if ((Component.IsEmptyValue(value)))
			{
				_reviewTypeBaseData.SetNull("SUSPDAYS");
				_reviewTypeBaseData.SUSPDAYS = NullDefault.IntDefault ;
			}
			else
			{
				_reviewTypeBaseData.SetNotNull("SUSPDAYS");
				_reviewTypeBaseData.SUSPDAYS = value;
			}

			if (bOldSet)
				InternalOnPropertyChanged("SUSPDAYS", _reviewTypeBaseData.SUSPDAYS);
			}
		}
		
		/// <summary>
		/// This property allows you to link a dynamic property/property group to this object. You might set a dynamic interface rule at the Review Type level that applies only to one type of Ready for review request. The dynamic property that you enter here must match the dynamic property in the Interface Rules to be triggered.The format is: Controller.Dynamic PropertyThis value must use a specified format. For example, by including the Dynamic Property after the controller, you can create different versions of the same property the depending on the context. Dynamic PortalDynamic Portal is a type of Dynamic Property, which will be displayed in the browse detail screen associated with the Review Type.
		/// </summary>
		public virtual String DynamicPORTALDescription
		{
			get
			{
				if (CanAutoLoad("DPDESC"))	LoadByKey();

				return _reviewTypeBaseData.DPDESC ;
			}
			set
			{
				if (CanAutoLoad("DPDESC"))	LoadByKey();

			bool bOldSet = false;
			if (_reviewTypeBaseData.DPDESC != value)
			{
				_reviewTypeBaseData.SetDirty("DPDESC");
				bOldSet = true;
			}

			if ((Component.IsEmptyValue(value)))
			{
				_reviewTypeBaseData.SetNull("DPDESC");
				_reviewTypeBaseData.DPDESC = NullDefault.StringDefault ;
			}
			else
			{
				_reviewTypeBaseData.SetNotNull("DPDESC");
				_reviewTypeBaseData.DPDESC = value;
			}

			if (bOldSet)
				InternalOnPropertyChanged("DPDESC", _reviewTypeBaseData.DPDESC);
			}
		}
		
		/// <summary>
		/// This property allows you to enter an effective date for when the Ready for Review Request system will create Ready for Review requests. If you include a date for this property, the Ready for Review Request configuration will be valid on or after this date.
		/// </summary>
		public virtual DateTime EffectiveDate
		{
			get
			{
				if (CanAutoLoad("EFFDATE"))	LoadByKey();

				return _reviewTypeBaseData.EFFDATE ;
			}
			set
			{
				if (CanAutoLoad("EFFDATE"))	LoadByKey();

			bool bOldSet = false;
			if (_reviewTypeBaseData.EFFDATE != value)
			{
				_reviewTypeBaseData.SetDirty("EFFDATE");
				bOldSet = true;
			}

			if ((Component.IsEmptyValue(value)))
			{
				_reviewTypeBaseData.SetNull("EFFDATE");
				_reviewTypeBaseData.EFFDATE = NullDefault.DateTimeDefault ;
			}
			else
			{
				_reviewTypeBaseData.SetNotNull("EFFDATE");
				_reviewTypeBaseData.EFFDATE = value;
			}

			if (bOldSet)
				InternalOnPropertyChanged("EFFDATE", _reviewTypeBaseData.EFFDATE);
			}
		}
		
		/// <summary>
		/// This property allows you to enter an expiration date for when the Ready for Review configuration will no longer apply for use by the system. If you include a date for this property, the Ready for Review Request configuration will be valid through and including this date.
		/// </summary>
		public virtual DateTime ExpireDate
		{
			get
			{
				if (CanAutoLoad("EXPDATE"))	LoadByKey();

				return _reviewTypeBaseData.EXPDATE ;
			}
			set
			{
				if (CanAutoLoad("EXPDATE"))	LoadByKey();

			bool bOldSet = false;
			if (_reviewTypeBaseData.EXPDATE != value)
			{
				_reviewTypeBaseData.SetDirty("EXPDATE");
				bOldSet = true;
			}

			if ((Component.IsEmptyValue(value)))
			{
				_reviewTypeBaseData.SetNull("EXPDATE");
				_reviewTypeBaseData.EXPDATE = NullDefault.DateTimeDefault ;
			}
			else
			{
				_reviewTypeBaseData.SetNotNull("EXPDATE");
				_reviewTypeBaseData.EXPDATE = value;
			}

			if (bOldSet)
				InternalOnPropertyChanged("EXPDATE", _reviewTypeBaseData.EXPDATE);
			}
		}
		
		/// <summary>
		/// This collection assigns fee types to the current Review Types, for which the fees are automatically created when the system populates the records in the APPROJREVIEWTYPE table. From this table, the CDR Project system populates the records in the APPROJFEE table.
		/// </summary>
		public virtual IFeeReviewTypeLinkCollection FeeTypes
		{
			get
			{
				IComponent oChildCollection;
				Result oResult = GetChild("Welririx.CDR.Project.FeeReviewTypeLinkCollection", "FeeTypes", out oChildCollection);
				if (oResult[0].Code == 30)
					((IFeeReviewTypeLinkCollectionBase)oChildCollection).ReviewType = _reviewTypeBaseData.APPROJREVIEWTYPEKEY ;
				return (IFeeReviewTypeLinkCollection)oChildCollection;
			}
		}
		
		/// <summary>
		/// This collection lists Ready for Review Request Review Type Groups that you can select for applications or inspections in the Filter Group property. If a Ready for Review Request Review Type Group is connected to a Review Type, it is shown in the Filter Group field
		/// </summary>
		public virtual IReviewTypeGroupLinkCollection FilterGroupLinks
		{
			get
			{
				IComponent oChildCollection;
				Result oResult = GetChild("Welririx.CDR.Project.ReviewTypeGroupLinkCollection", "FilterGroupLinks", out oChildCollection);
				if (oResult[0].Code == 30)
					((IReviewTypeGroupLinkCollectionBase)oChildCollection).ReviewType = _reviewTypeBaseData.APPROJREVIEWTYPEKEY ;
				return (IReviewTypeGroupLinkCollection)oChildCollection;
			}
		}
		
		/// <summary>
		/// This setting determines how the planned date is calculated. If the Work Days setting is selected, the system will calculate the planned date using only work days as specified in the Work Week configuration. If the Work Days setting is not selected, the system will calculate the planned date using all working days, including Saturdays and Sundays.
		/// </summary>
		public virtual Boolean IsDueOnWorkDays
		{
			get
			{
				if (CanAutoLoad("WORKDAY"))	LoadByKey();

				return (_reviewTypeBaseData.WORKDAY == "Y") ;
			}
			set
			{
				if (CanAutoLoad("WORKDAY"))	LoadByKey();

			bool bOldSet = false;
			if (_reviewTypeBaseData.WORKDAY != (value == true ? "Y" : "N"))
			{
				_reviewTypeBaseData.SetDirty("WORKDAY");
				bOldSet = true;
			}

			if ((Component.IsEmptyValue(value)))
			{
				_reviewTypeBaseData.SetNull("WORKDAY");
				_reviewTypeBaseData.WORKDAY = "N";
			}
			else
			{
				_reviewTypeBaseData.SetNotNull("WORKDAY");
				_reviewTypeBaseData.WORKDAY = value == true ? "Y" : "N" ;
			}

			if (bOldSet)
				InternalOnPropertyChanged("WORKDAY", _reviewTypeBaseData.WORKDAY);
			}
		}
		
		/// <summary>
		/// 'Internal-only' means that the Review Type may be used by staff, but not a service provider.
		/// </summary>
		public virtual Boolean IsInternalOnly
		{
			get
			{
				if (CanAutoLoad("INTERNALONLYFLAG"))	LoadByKey();

				return (_reviewTypeBaseData.INTERNALONLYFLAG == "Y") ;
			}
			set
			{
				if (CanAutoLoad("INTERNALONLYFLAG"))	LoadByKey();

			bool bOldSet = false;
			if (_reviewTypeBaseData.INTERNALONLYFLAG != (value == true ? "Y" : "N"))
			{
				_reviewTypeBaseData.SetDirty("INTERNALONLYFLAG");
				bOldSet = true;
			}

			if ((Component.IsEmptyValue(value)))
			{
				_reviewTypeBaseData.SetNull("INTERNALONLYFLAG");
				_reviewTypeBaseData.INTERNALONLYFLAG = "N";
			}
			else
			{
				_reviewTypeBaseData.SetNotNull("INTERNALONLYFLAG");
				_reviewTypeBaseData.INTERNALONLYFLAG = value == true ? "Y" : "N" ;
			}

			if (bOldSet)
				InternalOnPropertyChanged("INTERNALONLYFLAG", _reviewTypeBaseData.INTERNALONLYFLAG);
			}
		}
		
		public virtual int PlanCopyNumber
		{
			get
			{
				if (CanAutoLoad("PLANCOPYNO"))	LoadByKey();

				return _reviewTypeBaseData.PLANCOPYNO ;
			}
			set
			{
				if (CanAutoLoad("PLANCOPYNO"))	LoadByKey();

			bool bOldSet = false;
			if (_reviewTypeBaseData.PLANCOPYNO != value)
			{
				_reviewTypeBaseData.SetDirty("PLANCOPYNO");
				bOldSet = true;
			}

			if ((Component.IsEmptyValue(value)))
			{
				_reviewTypeBaseData.SetNull("PLANCOPYNO");
				_reviewTypeBaseData.PLANCOPYNO = NullDefault.IntDefault ;
			}
			else
			{
				_reviewTypeBaseData.SetNotNull("PLANCOPYNO");
				_reviewTypeBaseData.PLANCOPYNO = value;
			}

			if (bOldSet)
				InternalOnPropertyChanged("PLANCOPYNO", _reviewTypeBaseData.PLANCOPYNO);
			}
		}
		
		/// <summary>
		/// This collection lists the 'sub-review types' or 'detail types' that can be added to a Review Type.
		/// </summary>
		public virtual IReviewDetailTypeCollection ReviewDetailTypes
		{
			get
			{
				IComponent oChildCollection;
				Result oResult = GetChild("Welririx.CDR.Project.ReviewDetailTypeCollection", "ReviewDetailTypes", out oChildCollection);
				if (oResult[0].Code == 30)
					((IReviewDetailTypeCollectionBase)oChildCollection).ReviewType = _reviewTypeBaseData.APPROJREVIEWTYPEKEY ;
				return (IReviewDetailTypeCollection)oChildCollection;
			}
		}
		
		public virtual int ReviewTypeKey
		{
			get
			{
				
				return _reviewTypeBaseData.APPROJREVIEWTYPEKEY ;
			}
			set
			{
				bool bOldDirty = false;
				bool bOldSet = false;
			if (_reviewTypeBaseData.APPROJREVIEWTYPEKEY != value)
			{
				_reviewTypeBaseData.SetDirty("APPROJREVIEWTYPEKEY");
				bOldSet = true;
					IsValid = false ;
					IsLoaded = false;
					bOldDirty = true;
			}

			if ((Component.IsEmptyValue(value)))
			{
				_reviewTypeBaseData.SetNull("APPROJREVIEWTYPEKEY");
				_reviewTypeBaseData.APPROJREVIEWTYPEKEY = NullDefault.IntDefault ;
			}
			else
			{
				_reviewTypeBaseData.SetNotNull("APPROJREVIEWTYPEKEY");
				_reviewTypeBaseData.APPROJREVIEWTYPEKEY = value;
			}

			if (bOldDirty)
				NotifyParent();
			if (bOldSet)
				InternalOnPropertyChanged("APPROJREVIEWTYPEKEY", _reviewTypeBaseData.APPROJREVIEWTYPEKEY);
			}
		}
		
		/// <summary>
		/// Determines if the current object is effective.
		/// </summary>
		public override bool IsEffective
		{
			get {
				if ((this.ExpireDate != NullDefault.DateTimeDefault) && (this.ExpireDate.Date >= System.DateTime.Now.Date)
									 && (this.EffectiveDate != NullDefault.DateTimeDefault) && (this.EffectiveDate.Date <= System.DateTime.Now.Date))
				{ return true ; }
				if ((this.ExpireDate != NullDefault.DateTimeDefault) && (this.ExpireDate.Date >= System.DateTime.Now.Date)
									 && (this.EffectiveDate == NullDefault.DateTimeDefault))
				{ return true ; }
				if ((this.ExpireDate == NullDefault.DateTimeDefault)
									 && (this.EffectiveDate != NullDefault.DateTimeDefault) && (this.EffectiveDate.Date <= System.DateTime.Now.Date))
				{ return true ; }
				if ((this.ExpireDate == NullDefault.DateTimeDefault)
									 && (this.EffectiveDate == NullDefault.DateTimeDefault))
				{ return true ; }
				return false ;
			}
		}
		
		public override String SystemLicense
		{
			get
			{
				return "CDR Project";
			}
		}
		
		[attr::ClientVisibility(ClientVisibility.VisibilityLevel.CompleteHide)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return (IComponentData)_reviewTypeBaseData;
			}
		}
		#endregion
				
		#region Functions Section
		
		protected override Result CheckAllRequired()
		{
			Result oResult = Result.Success;
			oResult = base.CheckAllRequired();
			// IF/THEN conditions
			if (IsNull("REVIEWTYPE")) { oResult = oResult.Add(new Result(3625006, ResultSeverity.Fatal, LoadLocalString("Component_ErrorRequired", "Code", "ReviewType"))) ; }
			if (IsNull("DESCRIPT")) { oResult = oResult.Add(new Result(3625005, ResultSeverity.Fatal, LoadLocalString("Component_ErrorRequired", "Description", "ReviewType"))) ; }
			return oResult;
		}
		
		protected override Result CheckChildrenInDatabase()
		{
			Result oResult = Result.Success;
			Result oPartialResult = Result.Success;

			oResult = base.CheckChildrenInDatabase();

			// CheckInDatabase
			if (this.AddOnConditionFormula != null)
			{
				oPartialResult = ((IComponent) this.AddOnConditionFormula).CheckInDatabase();
				if (!oPartialResult.IsSuccess)
				{
					oResult = oResult.Add(new Result(3625000, ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidRecord", "AddOnConditionFormula")));
					oResult = oResult.Add(oPartialResult);
				}
				else if (this.IsDirty("ADDCONDFRMLA") && !((IComponent)this.AddOnConditionFormula).IsEffective && ((IReadOnlyComponent)this.AddOnConditionFormula).IsLoaded)
				{
					oResult = oResult.Add(new Result(2029, ResultSeverity.Fatal, LoadLocalString("Component_ErrorNotEffective", "AddOnConditionFormula")));
				}
				else
				{
					AddOnConditionFormula = AddOnConditionFormula;
				}
			}
			// CheckInDatabase
			if (this.AddOnProcessState != null)
			{
				oPartialResult = ((IComponent) this.AddOnProcessState).CheckInDatabase();
				if (!oPartialResult.IsSuccess)
				{
					oResult = oResult.Add(new Result(3625002, ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidRecord", "AddOnProcessState")));
					oResult = oResult.Add(oPartialResult);
				}
				else if (this.IsDirty("APPROJPROCESSSTATEKEY") && !((IComponent)this.AddOnProcessState).IsEffective && ((IReadOnlyComponent)this.AddOnProcessState).IsLoaded)
				{
					oResult = oResult.Add(new Result(2029, ResultSeverity.Fatal, LoadLocalString("Component_ErrorNotEffective", "AddOnProcessState")));
				}
				else
				{
					AddOnProcessState = AddOnProcessState;
				}
			}
			// CheckInDatabase
			if (this.ApplicationType != null)
			{
				oPartialResult = ((IComponent) this.ApplicationType).CheckInDatabase();
				if (!oPartialResult.IsSuccess)
				{
					oResult = oResult.Add(new Result(3625001, ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidRecord", "ApplicationType")));
					oResult = oResult.Add(oPartialResult);
				}
				else if (this.IsDirty("APPROJDEFNKEY") && !((IComponent)this.ApplicationType).IsEffective && ((IReadOnlyComponent)this.ApplicationType).IsLoaded)
				{
					oResult = oResult.Add(new Result(2029, ResultSeverity.Fatal, LoadLocalString("Component_ErrorNotEffective", "ApplicationType")));
				}
				else
				{
					ApplicationType = ApplicationType;
				}
			}
			// CheckInDatabase
			if (this.AssignmentGroupFormula != null)
			{
				oPartialResult = ((IComponent) this.AssignmentGroupFormula).CheckInDatabase();
				if (!oPartialResult.IsSuccess)
				{
					oResult = oResult.Add(new Result(3625003, ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidRecord", "AssignmentGroupFormula")));
					oResult = oResult.Add(oPartialResult);
				}
				else if (this.IsDirty("ASSGNGRPFRMLA") && !((IComponent)this.AssignmentGroupFormula).IsEffective && ((IReadOnlyComponent)this.AssignmentGroupFormula).IsLoaded)
				{
					oResult = oResult.Add(new Result(2029, ResultSeverity.Fatal, LoadLocalString("Component_ErrorNotEffective", "AssignmentGroupFormula")));
				}
				else
				{
					AssignmentGroupFormula = AssignmentGroupFormula;
				}
			}
			// CheckInDatabase
			if (this.Department != null)
			{
				oPartialResult = ((IComponent) this.Department).CheckInDatabase();
				if (!oPartialResult.IsSuccess)
				{
					oResult = oResult.Add(new Result(3625004, ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidRecord", "Department")));
					oResult = oResult.Add(oPartialResult);
				}
				else if (this.IsDirty("DEPT") && !((IComponent)this.Department).IsEffective && ((IReadOnlyComponent)this.Department).IsLoaded)
				{
					oResult = oResult.Add(new Result(2029, ResultSeverity.Fatal, LoadLocalString("Component_ErrorNotEffective", "Department")));
				}
				else
				{
					Department = Department;
				}
			}
			return oResult;
		}
		
		public override object GetDataValue(String name)
		{
			object oValue = null;
			switch (name.ToUpper())
			{
					// Extract value by name
					case "ADDBY":
					{
						if (CanAutoLoad(name))	LoadByKey();
						oValue = _reviewTypeBaseData.ADDBY ;
						break;
					}					
					// Extract value by name
					case "ADDCONDFRMLA":
					{
						if (CanAutoLoad(name))	LoadByKey();
						oValue = _reviewTypeBaseData.ADDCONDFRMLA ;
						break;
					}					
					// Extract value by name
					case "ADDDTTM":
					{
						if (CanAutoLoad(name))	LoadByKey();
						oValue = _reviewTypeBaseData.ADDDTTM ;
						break;
					}					
					// Extract value by name
					case "APPROJDEFNKEY":
					{
						if (CanAutoLoad(name))	LoadByKey();
						oValue = _reviewTypeBaseData.APPROJDEFNKEY ;
						break;
					}					
					// Extract value by name
					case "APPROJPROCESSSTATEKEY":
					{
						if (CanAutoLoad(name))	LoadByKey();
						oValue = _reviewTypeBaseData.APPROJPROCESSSTATEKEY ;
						break;
					}					
					// Extract value by name
					case "APPROJREVIEWTYPEKEY":
					{
						
						oValue = _reviewTypeBaseData.APPROJREVIEWTYPEKEY ;
						break;
					}					
					// Extract value by name
					case "ASSGNGRPFRMLA":
					{
						if (CanAutoLoad(name))	LoadByKey();
						oValue = _reviewTypeBaseData.ASSGNGRPFRMLA ;
						break;
					}					
					// Extract value by name
					case "COMMENTS":
					{
						if (CanAutoLoad(name))	LoadByKey();
						oValue = _reviewTypeBaseData.COMMENTS ;
						break;
					}					
					// Extract value by name
					case "COMMENTS_SEARCH":
					{
						oValue = _reviewTypeBaseData.COMMENTS_SEARCH ;
						break;
					}					
					// Extract value by name
					case "DEPT":
					{
						if (CanAutoLoad(name))	LoadByKey();
						oValue = _reviewTypeBaseData.DEPT ;
						break;
					}					
					// Extract value by name
					case "DESCRIPT":
					{
						if (CanAutoLoad(name))	LoadByKey();
						oValue = _reviewTypeBaseData.DESCRIPT ;
						break;
					}					
					// Extract value by name
					case "DPDESC":
					{
						if (CanAutoLoad(name))	LoadByKey();
						oValue = _reviewTypeBaseData.DPDESC ;
						break;
					}					
					// Extract value by name
					case "EFFDATE":
					{
						if (CanAutoLoad(name))	LoadByKey();
						oValue = _reviewTypeBaseData.EFFDATE ;
						break;
					}					
					// Extract value by name
					case "EXPDATE":
					{
						if (CanAutoLoad(name))	LoadByKey();
						oValue = _reviewTypeBaseData.EXPDATE ;
						break;
					}					
					// Extract value by name
					case "INTERNALONLYFLAG":
					{
						if (CanAutoLoad(name))	LoadByKey();
						oValue = _reviewTypeBaseData.INTERNALONLYFLAG ;
						break;
					}					
					// Extract value by name
					case "MODBY":
					{
						if (CanAutoLoad(name))	LoadByKey();
						oValue = _reviewTypeBaseData.MODBY ;
						break;
					}					
					// Extract value by name
					case "MODDTTM":
					{
						if (CanAutoLoad(name))	LoadByKey();
						oValue = _reviewTypeBaseData.MODDTTM ;
						break;
					}					
					// Extract value by name
					case "PLANCOPYNO":
					{
						if (CanAutoLoad(name))	LoadByKey();
						oValue = _reviewTypeBaseData.PLANCOPYNO ;
						break;
					}					
					// Extract value by name
					case "REVIEWTYPE":
					{
						if (CanAutoLoad(name))	LoadByKey();
						oValue = _reviewTypeBaseData.REVIEWTYPE ;
						break;
					}					
					// Extract value by name
					case "SUSPDAYS":
					{
						if (CanAutoLoad(name))	LoadByKey();
						oValue = _reviewTypeBaseData.SUSPDAYS ;
						break;
					}					
					// Extract value by name
					case "WORKDAY":
					{
						if (CanAutoLoad(name))	LoadByKey();
						oValue = _reviewTypeBaseData.WORKDAY ;
						break;
					}					
					default:
					{
						oValue = base.GetDataValue(name);
						break;
					}
			}
			return oValue;
		}
		
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result oResult = Result.Success;
			// Relation entry for FK_PROJREVIEWTYPE_ADDCONDFRMLA
			if (!oFKRelationships.ContainsKey("FK_PROJREVIEWTYPE_ADDCONDFRMLA1"))
			{
				CRelation oFKRelationship = new CRelation();
				oFKRelationship.Name = "FK_PROJREVIEWTYPE_ADDCONDFRMLA";
				oFKRelationship.FromProdFamAndTable = "CDR.Project.PROJREVIEWTYPE";
				oFKRelationship.FromKey = "ADDCONDFRMLA";
				oFKRelationship.ToProdFamAndTable = "Core.EVENTHANDLER";
				oFKRelationship.ToKey = "HANDLERKEY";
				oFKRelationship.CommonID = "ReviewTypes";
				oFKRelationships.Add("FK_PROJREVIEWTYPE_ADDCONDFRMLA1", oFKRelationship);
			}
			// Relation entry for FK_PROJREVIEWTYPE_PROCSTATEKEY
			if (!oFKRelationships.ContainsKey("FK_PROJREVIEWTYPE_PROCSTATEKEY1"))
			{
				CRelation oFKRelationship = new CRelation();
				oFKRelationship.Name = "FK_PROJREVIEWTYPE_PROCSTATEKEY";
				oFKRelationship.FromProdFamAndTable = "CDR.Project.PROJREVIEWTYPE";
				oFKRelationship.FromKey = "APPROJPROCESSSTATEKEY";
				oFKRelationship.ToProdFamAndTable = "CDR.Project.PROJPROCESSSTATE";
				oFKRelationship.ToKey = "APPROJPROCESSSTATEKEY";
				oFKRelationship.CommonID = "ReviewTypes";
				oFKRelationships.Add("FK_PROJREVIEWTYPE_PROCSTATEKEY1", oFKRelationship);
			}
			// Relation entry for FK_PROJREVIEWTYPE_APPROJDEFNKY
			if (!oFKRelationships.ContainsKey("FK_PROJREVIEWTYPE_APPROJDEFNKY1"))
			{
				CRelation oFKRelationship = new CRelation();
				oFKRelationship.Name = "FK_PROJREVIEWTYPE_APPROJDEFNKY";
				oFKRelationship.FromProdFamAndTable = "CDR.Project.PROJREVIEWTYPE";
				oFKRelationship.FromKey = "APPROJDEFNKEY";
				oFKRelationship.ToProdFamAndTable = "CDR.Project.PROJAPPLTYPE";
				oFKRelationship.ToKey = "APPROJDEFNKEY";
				oFKRelationship.CommonID = "ReviewTypes";
				oFKRelationships.Add("FK_PROJREVIEWTYPE_APPROJDEFNKY1", oFKRelationship);
			}
			// Relation entry for FK_PROJREVIEWTYPE_ASSGNGRPFRML
			if (!oFKRelationships.ContainsKey("FK_PROJREVIEWTYPE_ASSGNGRPFRML1"))
			{
				CRelation oFKRelationship = new CRelation();
				oFKRelationship.Name = "FK_PROJREVIEWTYPE_ASSGNGRPFRML";
				oFKRelationship.FromProdFamAndTable = "CDR.Project.PROJREVIEWTYPE";
				oFKRelationship.FromKey = "ASSGNGRPFRMLA";
				oFKRelationship.ToProdFamAndTable = "Core.EVENTHANDLER";
				oFKRelationship.ToKey = "HANDLERKEY";
				oFKRelationship.CommonID = "ReviewTypeAssignGroupFormula";
				oFKRelationships.Add("FK_PROJREVIEWTYPE_ASSGNGRPFRML1", oFKRelationship);
			}
			// Relation entry for FK_PROJREVIEWTYPE_DEPT
			if (!oFKRelationships.ContainsKey("FK_PROJREVIEWTYPE_DEPT1"))
			{
				CRelation oFKRelationship = new CRelation();
				oFKRelationship.Name = "FK_PROJREVIEWTYPE_DEPT";
				oFKRelationship.FromProdFamAndTable = "CDR.Project.PROJREVIEWTYPE";
				oFKRelationship.FromKey = "DEPT";
				oFKRelationship.ToProdFamAndTable = "CDR.Project.PROJDEPTCODE";
				oFKRelationship.ToKey = "CODE";
				oFKRelationship.CommonID = "ReviewTypes";
				oFKRelationships.Add("FK_PROJREVIEWTYPE_DEPT1", oFKRelationship);
			}
			return oResult;
		}
		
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
						oTable.Name = "PROJREVIEWTYPE";
						oTable.Owner = "CDR_Project";
						oTable.CommonID = "ReviewType";
						oTable.ProductFamily = "CDR.Project";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.CDR.Project.ReviewType";
						oTable.TableType = TableType.Normal;
						// Column ADDBY
						SchemaColumn oADDBYColumn = new SchemaColumn();
						oADDBYColumn.Name = "ADDBY";
						oADDBYColumn.CommonID = "AddedBy";
						oADDBYColumn.DataType = "V";
						oADDBYColumn.ParentObject = oTable;
						oADDBYColumn.Length = 30;
						oADDBYColumn.UseSearchOrder = 0;
						oADDBYColumn.ShowSearchOrder = 0;
						oADDBYColumn.DefaultValue = "";
						oADDBYColumn.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", oADDBYColumn);
						// Column ADDDTTM
						SchemaColumn oADDDTTMColumn = new SchemaColumn();
						oADDDTTMColumn.Name = "ADDDTTM";
						oADDDTTMColumn.CommonID = "AddedDateTime";
						oADDDTTMColumn.DataType = "T";
						oADDDTTMColumn.ParentObject = oTable;
						oADDDTTMColumn.Length = 0;
						oADDDTTMColumn.UseSearchOrder = 0;
						oADDDTTMColumn.ShowSearchOrder = 0;
						oADDDTTMColumn.DefaultValue = "GETDATE()";
						oADDDTTMColumn.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", oADDDTTMColumn);
						// Column ADDCONDFRMLA
						SchemaColumn oADDCONDFRMLAColumn = new SchemaColumn();
						oADDCONDFRMLAColumn.Name = "ADDCONDFRMLA";
						oADDCONDFRMLAColumn.CommonID = "AddOnConditionFormula";
						oADDCONDFRMLAColumn.DataType = "I";
						oADDCONDFRMLAColumn.ParentObject = oTable;
						oADDCONDFRMLAColumn.Length = 0;
						oADDCONDFRMLAColumn.UseSearchOrder = 0;
						oADDCONDFRMLAColumn.ShowSearchOrder = 0;
						oADDCONDFRMLAColumn.DefaultValue = "1";
						oADDCONDFRMLAColumn.HasCheckConstraint = false;
						oADDCONDFRMLAColumn.FKey = "Core.EVENTHANDLER";
						oADDCONDFRMLAColumn.FKeyAsCommonID = "Core.EventHandler";
						oADDCONDFRMLAColumn.FKeyColName = "HANDLERKEY";
						oTable.Columns.Add("ADDCONDFRMLA", oADDCONDFRMLAColumn);
						// Column APPROJPROCESSSTATEKEY
						SchemaColumn oAPPROJPROCESSSTATEKEYColumn = new SchemaColumn();
						oAPPROJPROCESSSTATEKEYColumn.Name = "APPROJPROCESSSTATEKEY";
						oAPPROJPROCESSSTATEKEYColumn.CommonID = "AddOnProcessState";
						oAPPROJPROCESSSTATEKEYColumn.DataType = "I";
						oAPPROJPROCESSSTATEKEYColumn.ParentObject = oTable;
						oAPPROJPROCESSSTATEKEYColumn.Length = 0;
						oAPPROJPROCESSSTATEKEYColumn.UseSearchOrder = 0;
						oAPPROJPROCESSSTATEKEYColumn.ShowSearchOrder = 0;
						oAPPROJPROCESSSTATEKEYColumn.DefaultValue = "1";
						oAPPROJPROCESSSTATEKEYColumn.HasCheckConstraint = false;
						oAPPROJPROCESSSTATEKEYColumn.FKey = "CDR.Project.PROJPROCESSSTATE";
						oAPPROJPROCESSSTATEKEYColumn.FKeyAsCommonID = "CDR.Project.ApplicationProcessState";
						oAPPROJPROCESSSTATEKEYColumn.FKeyColName = "APPROJPROCESSSTATEKEY";
						oTable.Columns.Add("APPROJPROCESSSTATEKEY", oAPPROJPROCESSSTATEKEYColumn);
						// Column APPROJDEFNKEY
						SchemaColumn oAPPROJDEFNKEYColumn = new SchemaColumn();
						oAPPROJDEFNKEYColumn.Name = "APPROJDEFNKEY";
						oAPPROJDEFNKEYColumn.CommonID = "ApplicationType";
						oAPPROJDEFNKEYColumn.DataType = "I";
						oAPPROJDEFNKEYColumn.ParentObject = oTable;
						oAPPROJDEFNKEYColumn.Length = 0;
						oAPPROJDEFNKEYColumn.UseSearchOrder = 0;
						oAPPROJDEFNKEYColumn.ShowSearchOrder = 0;
						oAPPROJDEFNKEYColumn.DefaultValue = "1";
						oAPPROJDEFNKEYColumn.HasCheckConstraint = false;
						oAPPROJDEFNKEYColumn.FKey = "CDR.Project.PROJAPPLTYPE";
						oAPPROJDEFNKEYColumn.FKeyAsCommonID = "CDR.Project.ApplicationType";
						oAPPROJDEFNKEYColumn.FKeyColName = "APPROJDEFNKEY";
						oAPPROJDEFNKEYColumn.Key = "UNIQUE";
						oTable.UniqueConstraintColl.Add("ApplicationType");
						oTable.Columns.Add("APPROJDEFNKEY", oAPPROJDEFNKEYColumn);
						// Column ASSGNGRPFRMLA
						SchemaColumn oASSGNGRPFRMLAColumn = new SchemaColumn();
						oASSGNGRPFRMLAColumn.Name = "ASSGNGRPFRMLA";
						oASSGNGRPFRMLAColumn.CommonID = "AssignmentGroupFormula";
						oASSGNGRPFRMLAColumn.DataType = "I";
						oASSGNGRPFRMLAColumn.ParentObject = oTable;
						oASSGNGRPFRMLAColumn.Length = 0;
						oASSGNGRPFRMLAColumn.UseSearchOrder = 0;
						oASSGNGRPFRMLAColumn.ShowSearchOrder = 0;
						oASSGNGRPFRMLAColumn.DefaultValue = "1";
						oASSGNGRPFRMLAColumn.HasCheckConstraint = false;
						oASSGNGRPFRMLAColumn.FKey = "Core.EVENTHANDLER";
						oASSGNGRPFRMLAColumn.FKeyAsCommonID = "Core.EventHandler";
						oASSGNGRPFRMLAColumn.FKeyColName = "HANDLERKEY";
						oTable.Columns.Add("ASSGNGRPFRMLA", oASSGNGRPFRMLAColumn);
						// Column REVIEWTYPE
						SchemaColumn oREVIEWTYPEColumn = new SchemaColumn();
						oREVIEWTYPEColumn.Name = "REVIEWTYPE";
						oREVIEWTYPEColumn.CommonID = "Code";
						oREVIEWTYPEColumn.DataType = "V";
						oREVIEWTYPEColumn.ParentObject = oTable;
						oREVIEWTYPEColumn.Length = 10;
						oREVIEWTYPEColumn.UseSearchOrder = 1;
						oREVIEWTYPEColumn.ShowSearchOrder = 1;
						oREVIEWTYPEColumn.DefaultValue = "";
						oREVIEWTYPEColumn.HasCheckConstraint = false;
						oREVIEWTYPEColumn.Key = "UNIQUE";
						oTable.UniqueConstraintColl.Add("Code");
						oTable.Columns.Add("REVIEWTYPE", oREVIEWTYPEColumn);
						// Column COMMENTS
						SchemaColumn oCOMMENTSColumn = new SchemaColumn();
						oCOMMENTSColumn.Name = "COMMENTS";
						oCOMMENTSColumn.CommonID = "Comments";
						oCOMMENTSColumn.DataType = "L";
						oCOMMENTSColumn.ParentObject = oTable;
						oCOMMENTSColumn.Length = 0;
						oCOMMENTSColumn.UseSearchOrder = 0;
						oCOMMENTSColumn.ShowSearchOrder = 0;
						oCOMMENTSColumn.DefaultValue = "";
						oCOMMENTSColumn.HasCheckConstraint = false;
						oTable.Columns.Add("COMMENTS", oCOMMENTSColumn);
						// Column COMMENTS_SEARCH
						SchemaColumn oCOMMENTS_SEARCHColumn = new SchemaColumn();
						oCOMMENTS_SEARCHColumn.Name = "COMMENTS_SEARCH";
						oCOMMENTS_SEARCHColumn.CommonID = "";
						oCOMMENTS_SEARCHColumn.DataType = "V";
						oCOMMENTS_SEARCHColumn.ParentObject = oTable;
						oCOMMENTS_SEARCHColumn.Length = 2000;
						oCOMMENTS_SEARCHColumn.UseSearchOrder = 0;
						oCOMMENTS_SEARCHColumn.ShowSearchOrder = 0;
						oCOMMENTS_SEARCHColumn.DefaultValue = "";
						oCOMMENTS_SEARCHColumn.HasCheckConstraint = false;
						oTable.Columns.Add("COMMENTS_SEARCH", oCOMMENTS_SEARCHColumn);
						// Column DEPT
						SchemaColumn oDEPTColumn = new SchemaColumn();
						oDEPTColumn.Name = "DEPT";
						oDEPTColumn.CommonID = "Department";
						oDEPTColumn.DataType = "V";
						oDEPTColumn.ParentObject = oTable;
						oDEPTColumn.Length = 10;
						oDEPTColumn.UseSearchOrder = 0;
						oDEPTColumn.ShowSearchOrder = 0;
						oDEPTColumn.DefaultValue = " ";
						oDEPTColumn.HasCheckConstraint = false;
						oDEPTColumn.FKey = "CDR.Project.PROJDEPTCODE";
						oDEPTColumn.FKeyAsCommonID = "CDR.Project.Department";
						oDEPTColumn.FKeyColName = "CODE";
						oTable.Columns.Add("DEPT", oDEPTColumn);
						// Column DESCRIPT
						SchemaColumn oDESCRIPTColumn = new SchemaColumn();
						oDESCRIPTColumn.Name = "DESCRIPT";
						oDESCRIPTColumn.CommonID = "Description";
						oDESCRIPTColumn.DataType = "V";
						oDESCRIPTColumn.ParentObject = oTable;
						oDESCRIPTColumn.Length = 300;
						oDESCRIPTColumn.UseSearchOrder = 0;
						oDESCRIPTColumn.ShowSearchOrder = 0;
						oDESCRIPTColumn.DefaultValue = "";
						oDESCRIPTColumn.HasCheckConstraint = false;
						oDESCRIPTColumn.Key = "UNIQUE";
						oTable.UniqueConstraintColl.Add("Description");
						oTable.Columns.Add("DESCRIPT", oDESCRIPTColumn);
						// Column SUSPDAYS
						SchemaColumn oSUSPDAYColumn = new SchemaColumn();
						oSUSPDAYColumn.Name = "SUSPDAYS";
						oSUSPDAYColumn.CommonID = "DueByDays";
						oSUSPDAYColumn.DataType = "I";
						oSUSPDAYColumn.ParentObject = oTable;
						oSUSPDAYColumn.Length = 0;
						oSUSPDAYColumn.UseSearchOrder = 0;
						oSUSPDAYColumn.ShowSearchOrder = 0;
						oSUSPDAYColumn.DefaultValue = "";
						oSUSPDAYColumn.HasCheckConstraint = false;
						oTable.Columns.Add("SUSPDAYS", oSUSPDAYColumn);
						// Column DPDESC
						SchemaColumn oDPDESCColumn = new SchemaColumn();
						oDPDESCColumn.Name = "DPDESC";
						oDPDESCColumn.CommonID = "DynamicPORTALDescription";
						oDPDESCColumn.DataType = "V";
						oDPDESCColumn.ParentObject = oTable;
						oDPDESCColumn.Length = 300;
						oDPDESCColumn.UseSearchOrder = 0;
						oDPDESCColumn.ShowSearchOrder = 0;
						oDPDESCColumn.DefaultValue = "";
						oDPDESCColumn.HasCheckConstraint = false;
						oTable.Columns.Add("DPDESC", oDPDESCColumn);
						// Column EFFDATE
						SchemaColumn oEFFDATEColumn = new SchemaColumn();
						oEFFDATEColumn.Name = "EFFDATE";
						oEFFDATEColumn.CommonID = "EffectiveDate";
						oEFFDATEColumn.DataType = "T";
						oEFFDATEColumn.ParentObject = oTable;
						oEFFDATEColumn.Length = 0;
						oEFFDATEColumn.UseSearchOrder = 0;
						oEFFDATEColumn.ShowSearchOrder = 0;
						oEFFDATEColumn.DefaultValue = "";
						oEFFDATEColumn.HasCheckConstraint = false;
						oTable.Columns.Add("EFFDATE", oEFFDATEColumn);
						// Column EXPDATE
						SchemaColumn oEXPDATEColumn = new SchemaColumn();
						oEXPDATEColumn.Name = "EXPDATE";
						oEXPDATEColumn.CommonID = "ExpireDate";
						oEXPDATEColumn.DataType = "T";
						oEXPDATEColumn.ParentObject = oTable;
						oEXPDATEColumn.Length = 0;
						oEXPDATEColumn.UseSearchOrder = 0;
						oEXPDATEColumn.ShowSearchOrder = 0;
						oEXPDATEColumn.DefaultValue = "";
						oEXPDATEColumn.HasCheckConstraint = false;
						oTable.Columns.Add("EXPDATE", oEXPDATEColumn);
						// Column WORKDAY
						SchemaColumn oWORKDAYColumn = new SchemaColumn();
						oWORKDAYColumn.Name = "WORKDAY";
						oWORKDAYColumn.CommonID = "IsDueOnWorkDays";
						oWORKDAYColumn.DataType = "V";
						oWORKDAYColumn.ParentObject = oTable;
						oWORKDAYColumn.Length = 1;
						oWORKDAYColumn.UseSearchOrder = 0;
						oWORKDAYColumn.ShowSearchOrder = 0;
						oWORKDAYColumn.DefaultValue = "";
						oWORKDAYColumn.HasCheckConstraint = true;
						oTable.Columns.Add("WORKDAY", oWORKDAYColumn);
						// Column INTERNALONLYFLAG
						SchemaColumn oINTERNALONLYFLAGColumn = new SchemaColumn();
						oINTERNALONLYFLAGColumn.Name = "INTERNALONLYFLAG";
						oINTERNALONLYFLAGColumn.CommonID = "IsInternalOnly";
						oINTERNALONLYFLAGColumn.DataType = "V";
						oINTERNALONLYFLAGColumn.ParentObject = oTable;
						oINTERNALONLYFLAGColumn.Length = 1;
						oINTERNALONLYFLAGColumn.UseSearchOrder = 0;
						oINTERNALONLYFLAGColumn.ShowSearchOrder = 0;
						oINTERNALONLYFLAGColumn.DefaultValue = "";
						oINTERNALONLYFLAGColumn.HasCheckConstraint = true;
						oTable.Columns.Add("INTERNALONLYFLAG", oINTERNALONLYFLAGColumn);
						// Column MODBY
						SchemaColumn oMODBYColumn = new SchemaColumn();
						oMODBYColumn.Name = "MODBY";
						oMODBYColumn.CommonID = "LastModifiedBy";
						oMODBYColumn.DataType = "V";
						oMODBYColumn.ParentObject = oTable;
						oMODBYColumn.Length = 30;
						oMODBYColumn.UseSearchOrder = 0;
						oMODBYColumn.ShowSearchOrder = 0;
						oMODBYColumn.DefaultValue = "";
						oMODBYColumn.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", oMODBYColumn);
						// Column MODDTTM
						SchemaColumn oMODDTTMColumn = new SchemaColumn();
						oMODDTTMColumn.Name = "MODDTTM";
						oMODDTTMColumn.CommonID = "LastModifiedDateTime";
						oMODDTTMColumn.DataType = "T";
						oMODDTTMColumn.ParentObject = oTable;
						oMODDTTMColumn.Length = 0;
						oMODDTTMColumn.UseSearchOrder = 0;
						oMODDTTMColumn.ShowSearchOrder = 0;
						oMODDTTMColumn.DefaultValue = "";
						oMODDTTMColumn.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", oMODDTTMColumn);
						// Column PLANCOPYNO
						SchemaColumn oPLANCOPYNOColumn = new SchemaColumn();
						oPLANCOPYNOColumn.Name = "PLANCOPYNO";
						oPLANCOPYNOColumn.CommonID = "PlanCopyNumber";
						oPLANCOPYNOColumn.DataType = "I";
						oPLANCOPYNOColumn.ParentObject = oTable;
						oPLANCOPYNOColumn.Length = 0;
						oPLANCOPYNOColumn.UseSearchOrder = 0;
						oPLANCOPYNOColumn.ShowSearchOrder = 0;
						oPLANCOPYNOColumn.DefaultValue = "";
						oPLANCOPYNOColumn.HasCheckConstraint = false;
						oTable.Columns.Add("PLANCOPYNO", oPLANCOPYNOColumn);
						// Column APPROJREVIEWTYPEKEY
						SchemaColumn oAPPROJREVIEWTYPEKEYColumn = new SchemaColumn();
						oAPPROJREVIEWTYPEKEYColumn.Name = "APPROJREVIEWTYPEKEY";
						oAPPROJREVIEWTYPEKEYColumn.CommonID = "ReviewTypeKey";
						oAPPROJREVIEWTYPEKEYColumn.DataType = "I";
						oAPPROJREVIEWTYPEKEYColumn.ParentObject = oTable;
						oAPPROJREVIEWTYPEKEYColumn.Length = 0;
						oAPPROJREVIEWTYPEKEYColumn.UseSearchOrder = 0;
						oAPPROJREVIEWTYPEKEYColumn.ShowSearchOrder = 0;
						oAPPROJREVIEWTYPEKEYColumn.DefaultValue = "";
						oAPPROJREVIEWTYPEKEYColumn.HasCheckConstraint = false;
						oAPPROJREVIEWTYPEKEYColumn.Key = "PRIMARY";
						oAPPROJREVIEWTYPEKEYColumn.RefTable = "ZEQ_PROJREVIEWTYPE";
						oTable.PrimaryKeyColl.Add("APPROJREVIEWTYPEKEY");
						oTable.Columns.Add("APPROJREVIEWTYPEKEY", oAPPROJREVIEWTYPEKEYColumn);
						m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;
			return oResult;
		}
		
		public static String GetTableNameOfChildCollection(String sFKCommonID)
		{
			if (sFKCommonID.CompareTo("FeeTypes") == 0) return "CDR.Project.FeeReviewTypeLink";
		
			if (sFKCommonID.CompareTo("ReviewDetailTypes") == 0) return "CDR.Project.ReviewDetailType";
		
			if (sFKCommonID.CompareTo("FilterGroupLinks") == 0) return "CDR.Project.ReviewTypeGroupLink";

			return null;
		}
		
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result oResult = Result.Success;
			oTable = null;
			oResult = GetSchemaTable(out oTable);
			if (oResult.IsSuccess)
				oResult = this.AppendParentClassColumnsToSchema(ref oTable);
			return oResult;
		}
		
		public override Result SetDataValue(String name, object value)
		{
			Result oResult = Result.Success;
			switch (name.ToUpper())
			{
				// Set value by name
				case "ADDBY":
				{
					if (CanAutoLoad(name))	LoadByKey();
					if (value is String)
					{
					if ((string)value != _reviewTypeBaseData.ADDBY)
					{
						_reviewTypeBaseData.SetDirty("ADDBY");
						_reviewTypeBaseData.ADDBY = (string)value;
						InternalOnPropertyChanged("ADDBY", _reviewTypeBaseData.ADDBY);
					}
					if ((Component.IsEmptyValue(value)))
					{
						_reviewTypeBaseData.SetNull("ADDBY");
					}
					else
					{
						_reviewTypeBaseData.SetNotNull("ADDBY");
					}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
					}
					break;
				}
				
				// Set value by name
				case "ADDCONDFRMLA":
				{
					if (CanAutoLoad(name))	LoadByKey();
					if (value is Int32)
					{
					if ((int)value != _reviewTypeBaseData.ADDCONDFRMLA)
					{
						_reviewTypeBaseData.SetDirty("ADDCONDFRMLA");
						_reviewTypeBaseData.ADDCONDFRMLA = (int)value;
						InternalOnPropertyChanged("ADDCONDFRMLA", _reviewTypeBaseData.ADDCONDFRMLA);
					}
					if ((Component.IsEmptyValue(value)))
					{
						_reviewTypeBaseData.SetNull("ADDCONDFRMLA");
					}
					else
					{
						_reviewTypeBaseData.SetNotNull("ADDCONDFRMLA");
					}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
					}
					break;
				}
				
				// Set value by name
				case "ADDDTTM":
				{
					if (CanAutoLoad(name))	LoadByKey();
					if (value is DateTime)
					{
					if ((DateTime)value != _reviewTypeBaseData.ADDDTTM)
					{
						_reviewTypeBaseData.SetDirty("ADDDTTM");
						_reviewTypeBaseData.ADDDTTM = (DateTime)value;
						InternalOnPropertyChanged("ADDDTTM", _reviewTypeBaseData.ADDDTTM);
					}
					if ((Component.IsEmptyValue(value)))
					{
						_reviewTypeBaseData.SetNull("ADDDTTM");
					}
					else
					{
						_reviewTypeBaseData.SetNotNull("ADDDTTM");
					}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", System.Convert.ToString(value)));
					}
					break;
				}
				
				// Set value by name
				case "APPROJDEFNKEY":
				{
					if (CanAutoLoad(name))	LoadByKey();
					if (value is Int32)
					{
					if ((int)value != _reviewTypeBaseData.APPROJDEFNKEY)
					{
						_reviewTypeBaseData.SetDirty("APPROJDEFNKEY");
					IsValid = false ;
						_reviewTypeBaseData.APPROJDEFNKEY = (int)value;
						InternalOnPropertyChanged("APPROJDEFNKEY", _reviewTypeBaseData.APPROJDEFNKEY);
					if (Component .IsEmptyValue (value)) SetDataValue ("APPROJREVIEWTYPEKEY", NullDefault .IntDefault );
					}
					if ((Component.IsEmptyValue(value)))
					{
						_reviewTypeBaseData.SetNull("APPROJDEFNKEY");
					}
					else
					{
						_reviewTypeBaseData.SetNotNull("APPROJDEFNKEY");
					}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
					}
					break;
				}
				
				// Set value by name
				case "APPROJPROCESSSTATEKEY":
				{
					if (CanAutoLoad(name))	LoadByKey();
					if (value is Int32)
					{
					if ((int)value != _reviewTypeBaseData.APPROJPROCESSSTATEKEY)
					{
						_reviewTypeBaseData.SetDirty("APPROJPROCESSSTATEKEY");
						_reviewTypeBaseData.APPROJPROCESSSTATEKEY = (int)value;
						InternalOnPropertyChanged("APPROJPROCESSSTATEKEY", _reviewTypeBaseData.APPROJPROCESSSTATEKEY);
					}
					if ((Component.IsEmptyValue(value)))
					{
						_reviewTypeBaseData.SetNull("APPROJPROCESSSTATEKEY");
					}
					else
					{
						_reviewTypeBaseData.SetNotNull("APPROJPROCESSSTATEKEY");
					}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
					}
					break;
				}
				
				// Set value by name
				case "APPROJREVIEWTYPEKEY":
				{
					if (value is Int32)
					{
					if ((int)value != _reviewTypeBaseData.APPROJREVIEWTYPEKEY)
					{
						_reviewTypeBaseData.SetDirty("APPROJREVIEWTYPEKEY");
					IsValid = false ;
					IsLoaded = false;
						_reviewTypeBaseData.APPROJREVIEWTYPEKEY = (int)value;
						NotifyParent();
						InternalOnPropertyChanged("APPROJREVIEWTYPEKEY", _reviewTypeBaseData.APPROJREVIEWTYPEKEY);
					}
					if ((Component.IsEmptyValue(value)))
					{
						_reviewTypeBaseData.SetNull("APPROJREVIEWTYPEKEY");
					}
					else
					{
						_reviewTypeBaseData.SetNotNull("APPROJREVIEWTYPEKEY");
					}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
					}
					break;
				}
				
				// Set value by name
				case "ASSGNGRPFRMLA":
				{
					if (CanAutoLoad(name))	LoadByKey();
					if (value is Int32)
					{
					if ((int)value != _reviewTypeBaseData.ASSGNGRPFRMLA)
					{
						_reviewTypeBaseData.SetDirty("ASSGNGRPFRMLA");
						_reviewTypeBaseData.ASSGNGRPFRMLA = (int)value;
						InternalOnPropertyChanged("ASSGNGRPFRMLA", _reviewTypeBaseData.ASSGNGRPFRMLA);
					}
					if ((Component.IsEmptyValue(value)))
					{
						_reviewTypeBaseData.SetNull("ASSGNGRPFRMLA");
					}
					else
					{
						_reviewTypeBaseData.SetNotNull("ASSGNGRPFRMLA");
					}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
					}
					break;
				}
				
				// Set value by name
				case "COMMENTS":
				{
					if (CanAutoLoad(name))	LoadByKey();
					if (value is String)
					{
					if ((string)value != _reviewTypeBaseData.COMMENTS)
					{
						_reviewTypeBaseData.SetDirty("COMMENTS");
						_reviewTypeBaseData.COMMENTS = (string)value;
						InternalOnPropertyChanged("COMMENTS", _reviewTypeBaseData.COMMENTS);
					}
					if ((Component.IsEmptyValue(value)))
					{
						_reviewTypeBaseData.SetNull("COMMENTS");
					}
					else
					{
						_reviewTypeBaseData.SetNotNull("COMMENTS");
					}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
					}
					break;
				}
				
				// Set value by name
				case "COMMENTS_SEARCH":
				{
					if (value is String)
					{
					if ((string)value != _reviewTypeBaseData.COMMENTS_SEARCH)
					{
						_reviewTypeBaseData.SetDirty("COMMENTS_SEARCH");
						_reviewTypeBaseData.COMMENTS_SEARCH = (string)value;
						InternalOnPropertyChanged("COMMENTS", _reviewTypeBaseData.COMMENTS);
					}
					if ((Component.IsEmptyValue(value)))
					{
						_reviewTypeBaseData.SetNull("COMMENTS_SEARCH");
					}
					else
					{
						_reviewTypeBaseData.SetNotNull("COMMENTS_SEARCH");
					}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
					}
					break;
				}
				
				// Set value by name
				case "DEPT":
				{
					if (CanAutoLoad(name))	LoadByKey();
					if (value is String)
					{
					if ((string)value != _reviewTypeBaseData.DEPT)
					{
						_reviewTypeBaseData.SetDirty("DEPT");
						_reviewTypeBaseData.DEPT = (string)value;
						InternalOnPropertyChanged("DEPT", _reviewTypeBaseData.DEPT);
					}
					if ((Component.IsEmptyValue(value)))
					{
						_reviewTypeBaseData.SetNull("DEPT");
					}
					else
					{
						_reviewTypeBaseData.SetNotNull("DEPT");
					}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
					}
					break;
				}
				
				// Set value by name
				case "DESCRIPT":
				{
					if (CanAutoLoad(name))	LoadByKey();
					if (value is String)
					{
					if ((string)value != _reviewTypeBaseData.DESCRIPT)
					{
						_reviewTypeBaseData.SetDirty("DESCRIPT");
					IsValid = false ;
						_reviewTypeBaseData.DESCRIPT = (string)value;
						InternalOnPropertyChanged("DESCRIPT", _reviewTypeBaseData.DESCRIPT);
					if (Component .IsEmptyValue (value)) SetDataValue ("APPROJREVIEWTYPEKEY", NullDefault .IntDefault );
					}
					if ((Component.IsEmptyValue(value)))
					{
						_reviewTypeBaseData.SetNull("DESCRIPT");
					}
					else
					{
						_reviewTypeBaseData.SetNotNull("DESCRIPT");
					}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
					}
					break;
				}
				
				// Set value by name
				case "DPDESC":
				{
					if (CanAutoLoad(name))	LoadByKey();
					if (value is String)
					{
					if ((string)value != _reviewTypeBaseData.DPDESC)
					{
						_reviewTypeBaseData.SetDirty("DPDESC");
						_reviewTypeBaseData.DPDESC = (string)value;
						InternalOnPropertyChanged("DPDESC", _reviewTypeBaseData.DPDESC);
					}
					if ((Component.IsEmptyValue(value)))
					{
						_reviewTypeBaseData.SetNull("DPDESC");
					}
					else
					{
						_reviewTypeBaseData.SetNotNull("DPDESC");
					}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
					}
					break;
				}
				
				// Set value by name
				case "EFFDATE":
				{
					if (CanAutoLoad(name))	LoadByKey();
					if (value is DateTime)
					{
					if ((DateTime)value != _reviewTypeBaseData.EFFDATE)
					{
						_reviewTypeBaseData.SetDirty("EFFDATE");
						_reviewTypeBaseData.EFFDATE = (DateTime)value;
						InternalOnPropertyChanged("EFFDATE", _reviewTypeBaseData.EFFDATE);
					}
					if ((Component.IsEmptyValue(value)))
					{
						_reviewTypeBaseData.SetNull("EFFDATE");
					}
					else
					{
						_reviewTypeBaseData.SetNotNull("EFFDATE");
					}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", System.Convert.ToString(value)));
					}
					break;
				}
				
				// Set value by name
				case "EXPDATE":
				{
					if (CanAutoLoad(name))	LoadByKey();
					if (value is DateTime)
					{
					if ((DateTime)value != _reviewTypeBaseData.EXPDATE)
					{
						_reviewTypeBaseData.SetDirty("EXPDATE");
						_reviewTypeBaseData.EXPDATE = (DateTime)value;
						InternalOnPropertyChanged("EXPDATE", _reviewTypeBaseData.EXPDATE);
					}
					if ((Component.IsEmptyValue(value)))
					{
						_reviewTypeBaseData.SetNull("EXPDATE");
					}
					else
					{
						_reviewTypeBaseData.SetNotNull("EXPDATE");
					}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", System.Convert.ToString(value)));
					}
					break;
				}
				
				// Set value by name
				case "INTERNALONLYFLAG":
				{
					if (CanAutoLoad(name))	LoadByKey();
					if (value is String)
					{
					if ((string)value != _reviewTypeBaseData.INTERNALONLYFLAG)
					{
						_reviewTypeBaseData.SetDirty("INTERNALONLYFLAG");
						_reviewTypeBaseData.INTERNALONLYFLAG = (string)value;
						InternalOnPropertyChanged("INTERNALONLYFLAG", _reviewTypeBaseData.INTERNALONLYFLAG);
					}
					if ((Component.IsEmptyValue(value)))
					{
						_reviewTypeBaseData.SetNull("INTERNALONLYFLAG");
					}
					else
					{
						_reviewTypeBaseData.SetNotNull("INTERNALONLYFLAG");
					}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
					}
					break;
				}
				
				// Set value by name
				case "MODBY":
				{
					if (CanAutoLoad(name))	LoadByKey();
					if (value is String)
					{
					if ((string)value != _reviewTypeBaseData.MODBY)
					{
						_reviewTypeBaseData.SetDirty("MODBY");
						_reviewTypeBaseData.MODBY = (string)value;
						InternalOnPropertyChanged("MODBY", _reviewTypeBaseData.MODBY);
					}
					if ((Component.IsEmptyValue(value)))
					{
						_reviewTypeBaseData.SetNull("MODBY");
					}
					else
					{
						_reviewTypeBaseData.SetNotNull("MODBY");
					}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
					}
					break;
				}
				
				// Set value by name
				case "MODDTTM":
				{
					if (CanAutoLoad(name))	LoadByKey();
					if (value is DateTime)
					{
					if ((DateTime)value != _reviewTypeBaseData.MODDTTM)
					{
						_reviewTypeBaseData.SetDirty("MODDTTM");
						_reviewTypeBaseData.MODDTTM = (DateTime)value;
						InternalOnPropertyChanged("MODDTTM", _reviewTypeBaseData.MODDTTM);
					}
					if ((Component.IsEmptyValue(value)))
					{
						_reviewTypeBaseData.SetNull("MODDTTM");
					}
					else
					{
						_reviewTypeBaseData.SetNotNull("MODDTTM");
					}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", System.Convert.ToString(value)));
					}
					break;
				}
				
				// Set value by name
				case "PLANCOPYNO":
				{
					if (CanAutoLoad(name))	LoadByKey();
					if (value is Int32)
					{
					if ((int)value != _reviewTypeBaseData.PLANCOPYNO)
					{
						_reviewTypeBaseData.SetDirty("PLANCOPYNO");
						_reviewTypeBaseData.PLANCOPYNO = (int)value;
						InternalOnPropertyChanged("PLANCOPYNO", _reviewTypeBaseData.PLANCOPYNO);
					}
					if ((Component.IsEmptyValue(value)))
					{
						_reviewTypeBaseData.SetNull("PLANCOPYNO");
					}
					else
					{
						_reviewTypeBaseData.SetNotNull("PLANCOPYNO");
					}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
					}
					break;
				}
				
				// Set value by name
				case "REVIEWTYPE":
				{
					if (CanAutoLoad(name))	LoadByKey();
					if (value is String)
					{
					if ((string)value != _reviewTypeBaseData.REVIEWTYPE)
					{
						_reviewTypeBaseData.SetDirty("REVIEWTYPE");
					IsValid = false ;
						_reviewTypeBaseData.REVIEWTYPE = (string)value;
						InternalOnPropertyChanged("REVIEWTYPE", _reviewTypeBaseData.REVIEWTYPE);
					if (Component .IsEmptyValue (value)) SetDataValue ("APPROJREVIEWTYPEKEY", NullDefault .IntDefault );
					}
					if ((Component.IsEmptyValue(value)))
					{
						_reviewTypeBaseData.SetNull("REVIEWTYPE");
					}
					else
					{
						_reviewTypeBaseData.SetNotNull("REVIEWTYPE");
					}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
					}
					break;
				}
				
				// Set value by name
				case "SUSPDAYS":
				{
					if (CanAutoLoad(name))	LoadByKey();
					if (value is Int32)
					{
					if ((int)value != _reviewTypeBaseData.SUSPDAYS)
					{
						_reviewTypeBaseData.SetDirty("SUSPDAYS");
						_reviewTypeBaseData.SUSPDAYS = (int)value;
						InternalOnPropertyChanged("SUSPDAYS", _reviewTypeBaseData.SUSPDAYS);
					}
					if ((Component.IsEmptyValue(value)))
					{
						_reviewTypeBaseData.SetNull("SUSPDAYS");
					}
					else
					{
						_reviewTypeBaseData.SetNotNull("SUSPDAYS");
					}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
					}
					break;
				}
				
				// Set value by name
				case "WORKDAY":
				{
					if (CanAutoLoad(name))	LoadByKey();
					if (value is String)
					{
					if ((string)value != _reviewTypeBaseData.WORKDAY)
					{
						_reviewTypeBaseData.SetDirty("WORKDAY");
						_reviewTypeBaseData.WORKDAY = (string)value;
						InternalOnPropertyChanged("WORKDAY", _reviewTypeBaseData.WORKDAY);
					}
					if ((Component.IsEmptyValue(value)))
					{
						_reviewTypeBaseData.SetNull("WORKDAY");
					}
					else
					{
						_reviewTypeBaseData.SetNotNull("WORKDAY");
					}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
					}
					break;
				}
				
				default:
				{
					oResult = base.SetDataValue(name, value);
					break;
				}
			}
			return oResult;
		}
		
		public override void SetDefaultValues()
		{

			_reviewTypeBaseData.ADDBY = NullDefault.StringDefault;
		

			_reviewTypeBaseData.ADDCONDFRMLA = NullDefault.IntDefault;
		

			_reviewTypeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
		

			_reviewTypeBaseData.APPROJDEFNKEY = NullDefault.IntDefault;
		

			_reviewTypeBaseData.APPROJPROCESSSTATEKEY = NullDefault.IntDefault;
		

			_reviewTypeBaseData.APPROJREVIEWTYPEKEY = NullDefault.IntDefault;
		

			_reviewTypeBaseData.ASSGNGRPFRMLA = NullDefault.IntDefault;
		

			_reviewTypeBaseData.COMMENTS = NullDefault.StringDefault;
		

			_reviewTypeBaseData.DEPT = NullDefault.StringDefault;
		

			_reviewTypeBaseData.DESCRIPT = NullDefault.StringDefault;
		

			_reviewTypeBaseData.DPDESC = NullDefault.StringDefault;
		

			_reviewTypeBaseData.EFFDATE = NullDefault.DateTimeDefault;
		

			_reviewTypeBaseData.EXPDATE = NullDefault.DateTimeDefault;
		

			_reviewTypeBaseData.INTERNALONLYFLAG = NullDefault.StringDefault;
		

			_reviewTypeBaseData.MODBY = NullDefault.StringDefault;
		

			_reviewTypeBaseData.MODDTTM = NullDefault.DateTimeDefault;
		

			_reviewTypeBaseData.PLANCOPYNO = NullDefault.IntDefault;
		

			_reviewTypeBaseData.REVIEWTYPE = NullDefault.StringDefault;
		

			_reviewTypeBaseData.SUSPDAYS = NullDefault.IntDefault;
		

			_reviewTypeBaseData.WORKDAY = NullDefault.StringDefault;
		
			base.SetDefaultValues();
		}
		#endregion
	}
}
