#region Using Directives

using System;
using System.Runtime.Serialization;
using System.CodeDom.Compiler;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Attributes;
using Welririx.Core.AccessControl;

#endregion

namespace Welririx.CDR.Project
{
	#region ReviewDetailTypeBase class

	/// <summary>
	/// Inherit from this class to customize your business object ReviewDetailType.
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class ReviewDetailTypeBase : Welririx.Core.Business.Component,
		IReviewDetailTypeBase
	{
		protected static SchemaTable m_SchemaTable;	
		private static	  object m_SchemaTableSync = new object();
		
		private ReviewDetailTypeBaseData _reviewDetailTypeBaseData = new ReviewDetailTypeBaseData();
		/// <summary>
		/// Creates a new instance of the ReviewDetailTypeBase class.
		/// </summary>
		public ReviewDetailTypeBase() : base()
		{
			m_sTableName = "PROJREVIEWDETAILTYPE";							
			
			// Define keys.
			KeyColumns.Add(new DBRef(m_sTableName, "APPROJREVDTLTYPEKEY"));
			
			// Define parent linkages.
			ParentLinkages.Add(new DBParentLinkage("APPROJREVIEWTYPEKEY", "APPROJREVIEWTYPEKEY", "PROJREVIEWTYPE"));
			
		    SetDefaultValues();
		}
		
		/// <summary>
		/// Creates and initialize a new instance of the ReviewDetailTypeBase class.
		/// </summary>
		public ReviewDetailTypeBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "PROJREVIEWDETAILTYPE";							
			
			// Define keys.
			KeyColumns.Add(new DBRef(m_sTableName, "APPROJREVDTLTYPEKEY"));
			
			// Define parent linkages.
			ParentLinkages.Add(new DBParentLinkage("APPROJREVIEWTYPEKEY", "APPROJREVIEWTYPEKEY", "PROJREVIEWTYPE"));
			
			SetDefaultValues();
		}
		
		/// <summary>
		/// Gets or sets the "ACCESSID" property value. (FK: Core.AccessControl.ACCESSITEMS).
		/// </summary>
		public virtual IAccessItem AccessItem
		{
			get
			{
				if (CanAutoLoad("ACCESSID")) LoadByKey();
				Result oResult = null;
				IComponent oTmp = null;
				#region Default Value
				if (_reviewDetailTypeBaseData.ACCESSID == NullDefault.IntDefault)
				{
					_reviewDetailTypeBaseData.ACCESSID = 1;
					_reviewDetailTypeBaseData.SetNotNull("ACCESSID");
				}
				#endregion
				oResult = GetChild("Welririx.Core.AccessControl.AccessItem", "AccessItem", ref oTmp, true);
				if (oResult[0].Code == 30)
				{
					((IAccessItem)oTmp).AccessId = _reviewDetailTypeBaseData.ACCESSID;
				}
				else if (oTmp != null)
				{
					_reviewDetailTypeBaseData.ACCESSID = ((IAccessItem)oTmp).AccessId;
					InternalOnPropertyChanged("ACCESSID", _reviewDetailTypeBaseData.ACCESSID);
				}
				return (IAccessItem)oTmp;
			}
			set
			{
				if (CanAutoLoad("ACCESSID")) LoadByKey();
				bool oValueChanged = false;
				if ((value == null && _reviewDetailTypeBaseData.ACCESSID != NullDefault.IntDefault)
				 || (value != null && _reviewDetailTypeBaseData.ACCESSID != value.AccessId))
				{
					_reviewDetailTypeBaseData.SetDirty("ACCESSID");
					oValueChanged = true;
				}
				if (value == null || value.AccessId == 0)
				{
					RemoveChild("Welririx.Core.AccessControl.AccessItem", "AccessItem");
					_reviewDetailTypeBaseData.ACCESSID = 1;
				}
				else
				{
					SetChild("Welririx.Core.AccessControl.AccessItem", "AccessItem", value);
					_reviewDetailTypeBaseData.ACCESSID = value.AccessId;
				}
				_reviewDetailTypeBaseData.SetNotNull("ACCESSID");
				if (oValueChanged)
				{
					InternalOnPropertyChanged("ACCESSID", _reviewDetailTypeBaseData.ACCESSID);
				}
			}
		 }
		
		/// <summary>
		/// Gets or sets the "ADDCONDFRMLA" property value. (FK: Core.EVENTHANDLER).
		/// </summary>
		public virtual IEventHandler AddOnConditionFormula
		{
			get
			{
				if (CanAutoLoad("ADDCONDFRMLA")) LoadByKey();
				Result oResult = null;
				IComponent oTmp = null;
				#region Default Value
				if (_reviewDetailTypeBaseData.ADDCONDFRMLA == NullDefault.IntDefault)
				{
					_reviewDetailTypeBaseData.ADDCONDFRMLA = 1;
					_reviewDetailTypeBaseData.SetNotNull("ADDCONDFRMLA");
				}
				#endregion
				oResult = GetChild("Welririx.Core.EventHandler", "AddOnConditionFormula", ref oTmp, true);
				if (oResult[0].Code == 30)
				{
					((IEventHandler)oTmp).HandlerKey = _reviewDetailTypeBaseData.ADDCONDFRMLA;
				}
				else if (oTmp != null)
				{
					_reviewDetailTypeBaseData.ADDCONDFRMLA = ((IEventHandler)oTmp).HandlerKey;
					InternalOnPropertyChanged("ADDCONDFRMLA", _reviewDetailTypeBaseData.ADDCONDFRMLA);
				}
				return (IEventHandler)oTmp;
			}
			set
			{
				if (CanAutoLoad("ADDCONDFRMLA")) LoadByKey();
				bool oValueChanged = false;
				if ((value == null && _reviewDetailTypeBaseData.ADDCONDFRMLA != NullDefault.IntDefault)
				 || (value != null && _reviewDetailTypeBaseData.ADDCONDFRMLA != value.HandlerKey))
				{
					_reviewDetailTypeBaseData.SetDirty("ADDCONDFRMLA");
					oValueChanged = true;
				}
				if (value == null || value.HandlerKey == 0)
				{
					RemoveChild("Welririx.Core.EventHandler", "AddOnConditionFormula");
					_reviewDetailTypeBaseData.ADDCONDFRMLA = 1;
				}
				else
				{
					SetChild("Welririx.Core.EventHandler", "AddOnConditionFormula", value);
					_reviewDetailTypeBaseData.ADDCONDFRMLA = value.HandlerKey;
				}
				_reviewDetailTypeBaseData.SetNotNull("ADDCONDFRMLA");
				if (oValueChanged)
				{
					InternalOnPropertyChanged("ADDCONDFRMLA", _reviewDetailTypeBaseData.ADDCONDFRMLA);
				}
			}
		 }
		
		/// <summary>
		/// Gets or sets the "PROCESSSTATEKEY" property value. (FK: CDR.Project.PROJPROCESSSTATE).
		/// </summary>
		public virtual IApplicationProcessState AddOnProcessState
		{
			get
			{
				if (CanAutoLoad("PROCESSSTATEKEY")) LoadByKey();
				Result oResult = null;
				IComponent oTmp = null;
				#region Default Value
				if (_reviewDetailTypeBaseData.PROCESSSTATEKEY == NullDefault.IntDefault)
				{
					_reviewDetailTypeBaseData.PROCESSSTATEKEY = 1;
					_reviewDetailTypeBaseData.SetNotNull("PROCESSSTATEKEY");
				}
				#endregion
				oResult = GetChild("Welririx.CDR.Project.ApplicationProcessState", "AddOnProcessState", ref oTmp, true);
				if (oResult[0].Code == 30)
				{
					((IApplicationProcessState)oTmp).ProcessStateKey = _reviewDetailTypeBaseData.PROCESSSTATEKEY;
				}
				else if (oTmp != null)
				{
					_reviewDetailTypeBaseData.PROCESSSTATEKEY = ((IApplicationProcessState)oTmp).ProcessStateKey;
					InternalOnPropertyChanged("PROCESSSTATEKEY", _reviewDetailTypeBaseData.PROCESSSTATEKEY);
				}
				return (IApplicationProcessState)oTmp;
			}
			set
			{
				if (CanAutoLoad("PROCESSSTATEKEY")) LoadByKey();
				bool oValueChanged = false;
				if ((value == null && _reviewDetailTypeBaseData.PROCESSSTATEKEY != NullDefault.IntDefault)
				 || (value != null && _reviewDetailTypeBaseData.PROCESSSTATEKEY != value.ProcessStateKey))
				{
					_reviewDetailTypeBaseData.SetDirty("PROCESSSTATEKEY");
					oValueChanged = true;
				}
				if (value == null || value.ProcessStateKey == 0)
				{
					RemoveChild("Welririx.CDR.Project.ApplicationProcessState", "AddOnProcessState");
					_reviewDetailTypeBaseData.PROCESSSTATEKEY = 1;
				}
				else
				{
					SetChild("Welririx.CDR.Project.ApplicationProcessState", "AddOnProcessState", value);
					_reviewDetailTypeBaseData.PROCESSSTATEKEY = value.ProcessStateKey;
				}
				_reviewDetailTypeBaseData.SetNotNull("PROCESSSTATEKEY");
				if (oValueChanged)
				{
					InternalOnPropertyChanged("PROCESSSTATEKEY", _reviewDetailTypeBaseData.PROCESSSTATEKEY);
				}
			}
		 }
		
		/// <summary>
		/// Gets or sets the "CLASSNAME" property value.
		/// </summary>
		public virtual string ClassName
		{
			get
			{
				if (CanAutoLoad("CLASSNAME")) LoadByKey();
				return _reviewDetailTypeBaseData.CLASSNAME; 
			}
			set
			{
				if (CanAutoLoad("CLASSNAME")) LoadByKey();
				bool oValueChanged = false;
				if (_reviewDetailTypeBaseData.CLASSNAME != value)
				{
					_reviewDetailTypeBaseData.SetDirty("CLASSNAME");
					oValueChanged = true;
				}
				if (IsEmptyValue(value))
				{
					_reviewDetailTypeBaseData.SetNull("CLASSNAME");
					_reviewDetailTypeBaseData.CLASSNAME = NullDefault.StringDefault;
				}
				else
				{
					_reviewDetailTypeBaseData.SetNotNull("CLASSNAME");
					_reviewDetailTypeBaseData.CLASSNAME = value;
				}
				if (oValueChanged)
				{
					InternalOnPropertyChanged("CLASSNAME", _reviewDetailTypeBaseData.CLASSNAME);
				}
			}
		}
		
		/// <summary>
		/// Gets or sets the "DESCRIPT" property value.
		/// </summary>
		public virtual string Description
		{
			get
			{
				if (CanAutoLoad("DESCRIPT")) LoadByKey();
				return _reviewDetailTypeBaseData.DESCRIPT; 
			}
			set
			{
				if (CanAutoLoad("DESCRIPT")) LoadByKey();
				bool oValueChanged = false;
				if (_reviewDetailTypeBaseData.DESCRIPT != value)
				{
					_reviewDetailTypeBaseData.SetDirty("DESCRIPT");
					oValueChanged = true;
				}
				if (IsEmptyValue(value))
				{
					_reviewDetailTypeBaseData.SetNull("DESCRIPT");
					_reviewDetailTypeBaseData.DESCRIPT = NullDefault.StringDefault;
				}
				else
				{
					_reviewDetailTypeBaseData.SetNotNull("DESCRIPT");
					_reviewDetailTypeBaseData.DESCRIPT = value;
				}
				if (oValueChanged)
				{
					InternalOnPropertyChanged("DESCRIPT", _reviewDetailTypeBaseData.DESCRIPT);
				}
			}
		}
		
		/// <summary>
		/// Gets or sets the "DISPLAYORDER" property value.
		/// </summary>
		public virtual int DisplayOrder
		{
			get
			{
				if (CanAutoLoad("DISPLAYORDER")) LoadByKey();
				return _reviewDetailTypeBaseData.DISPLAYORDER; 
			}
			set
			{
				if (CanAutoLoad("DISPLAYORDER")) LoadByKey();
				bool oValueChanged = false;
				if (_reviewDetailTypeBaseData.DISPLAYORDER != value)
				{
					_reviewDetailTypeBaseData.SetDirty("DISPLAYORDER");
					oValueChanged = true;
				}
				if (IsEmptyValue(value))
				{
					_reviewDetailTypeBaseData.SetNull("DISPLAYORDER");
					_reviewDetailTypeBaseData.DISPLAYORDER = NullDefault.IntDefault;
				}
				else
				{
					_reviewDetailTypeBaseData.SetNotNull("DISPLAYORDER");
					_reviewDetailTypeBaseData.DISPLAYORDER = value;
				}
				if (oValueChanged)
				{
					InternalOnPropertyChanged("DISPLAYORDER", _reviewDetailTypeBaseData.DISPLAYORDER);
				}
			}
		}
		
		/// <summary>
		/// Gets or sets the "EFFDATE" property value.
		/// </summary>
		public virtual DateTime EffectiveDate
		{
			get
			{
				if (CanAutoLoad("EFFDATE")) LoadByKey();
				return _reviewDetailTypeBaseData.EFFDATE; 
			}
			set
			{
				if (CanAutoLoad("EFFDATE")) LoadByKey();
				bool oValueChanged = false;
				if (_reviewDetailTypeBaseData.EFFDATE != value)
				{
					_reviewDetailTypeBaseData.SetDirty("EFFDATE");
					oValueChanged = true;
				}
				if (IsEmptyValue(value))
				{
					_reviewDetailTypeBaseData.SetNull("EFFDATE");
					_reviewDetailTypeBaseData.EFFDATE = NullDefault.DateTimeDefault;
				}
				else
				{
					_reviewDetailTypeBaseData.SetNotNull("EFFDATE");
					_reviewDetailTypeBaseData.EFFDATE = value;
				}
				if (oValueChanged)
				{
					InternalOnPropertyChanged("EFFDATE", _reviewDetailTypeBaseData.EFFDATE);
				}
			}
		}
		
		/// <summary>
		/// Gets or sets the "EXPDATE" property value.
		/// </summary>
		public virtual DateTime ExpireDate
		{
			get
			{
				if (CanAutoLoad("EXPDATE")) LoadByKey();
				return _reviewDetailTypeBaseData.EXPDATE; 
			}
			set
			{
				if (CanAutoLoad("EXPDATE")) LoadByKey();
				bool oValueChanged = false;
				if (_reviewDetailTypeBaseData.EXPDATE != value)
				{
					_reviewDetailTypeBaseData.SetDirty("EXPDATE");
					oValueChanged = true;
				}
				if (IsEmptyValue(value))
				{
					_reviewDetailTypeBaseData.SetNull("EXPDATE");
					_reviewDetailTypeBaseData.EXPDATE = NullDefault.DateTimeDefault;
				}
				else
				{
					_reviewDetailTypeBaseData.SetNotNull("EXPDATE");
					_reviewDetailTypeBaseData.EXPDATE = value;
				}
				if (oValueChanged)
				{
					InternalOnPropertyChanged("EXPDATE", _reviewDetailTypeBaseData.EXPDATE);
				}
			}
		}
		
		/// <summary>
		/// Gets or sets the "PAGEPATH" property value.
		/// </summary>
		public virtual string PagePath
		{
			get
			{
				if (CanAutoLoad("PAGEPATH")) LoadByKey();
				return _reviewDetailTypeBaseData.PAGEPATH; 
			}
			set
			{
				if (CanAutoLoad("PAGEPATH")) LoadByKey();
				bool oValueChanged = false;
				if (_reviewDetailTypeBaseData.PAGEPATH != value)
				{
					_reviewDetailTypeBaseData.SetDirty("PAGEPATH");
					oValueChanged = true;
				}
				if (IsEmptyValue(value))
				{
					_reviewDetailTypeBaseData.SetNull("PAGEPATH");
					_reviewDetailTypeBaseData.PAGEPATH = NullDefault.StringDefault;
				}
				else
				{
					_reviewDetailTypeBaseData.SetNotNull("PAGEPATH");
					_reviewDetailTypeBaseData.PAGEPATH = value;
				}
				if (oValueChanged)
				{
					InternalOnPropertyChanged("PAGEPATH", _reviewDetailTypeBaseData.PAGEPATH);
				}
			}
		}
		
		/// <summary>
		/// Gets the "ReviewDetailType" child collection.
		/// </summary>
		public virtual IReviewDetailCollection ReviewDetailType
		{
			get
			{
				IComponent oChild;
				Result oResult = GetChild("Welririx.CDR.Project.ReviewDetailCollection", "ReviewDetailType", out oChild);
				if (oResult[0].Code == 30)
				{
					((IReviewDetailCollection)oChild).ReviewDetailType = _reviewDetailTypeBaseData.APPROJREVDTLTYPEKEY;
				}
				return (IReviewDetailCollection)oChild;
			}
		}
		
		/// <summary>
		/// Gets or sets the "APPROJREVDTLTYPEKEY" property value.
		/// </summary>
		public virtual int ReviewDetailTypeKey
		{
			get
			{
				return _reviewDetailTypeBaseData.APPROJREVDTLTYPEKEY; 
			}
			set
			{
				bool oNotifyParent = false;
				bool oValueChanged = false;
				if (_reviewDetailTypeBaseData.APPROJREVDTLTYPEKEY != value)
				{
					_reviewDetailTypeBaseData.SetDirty("APPROJREVDTLTYPEKEY");
					oValueChanged = true;
					IsValid = false;
					IsLoaded = false;
					oNotifyParent = true;
				}
				if (IsEmptyValue(value))
				{
					_reviewDetailTypeBaseData.SetNull("APPROJREVDTLTYPEKEY");
					_reviewDetailTypeBaseData.APPROJREVDTLTYPEKEY = NullDefault.IntDefault;
				}
				else
				{
					_reviewDetailTypeBaseData.SetNotNull("APPROJREVDTLTYPEKEY");
					_reviewDetailTypeBaseData.APPROJREVDTLTYPEKEY = value;
				}
				if (oNotifyParent)
				{
					NotifyParent();
				}
				if (oValueChanged)
				{
					InternalOnPropertyChanged("APPROJREVDTLTYPEKEY", _reviewDetailTypeBaseData.APPROJREVDTLTYPEKEY);
				}
			}
		}
		
		/// <summary>
		/// Gets or sets the "APPROJREVIEWTYPEKEY" property value. (FK: CDR.Project.PROJREVIEWTYPE).
		/// </summary>
		public virtual IReviewType ReviewType
		{
			get
			{
				if (CanAutoLoad("APPROJREVIEWTYPEKEY")) LoadByKey();
				Result oResult = null;
				IComponent oTmp = null;
				#region Default Value
				if (_reviewDetailTypeBaseData.APPROJREVIEWTYPEKEY == NullDefault.IntDefault)
				{
					_reviewDetailTypeBaseData.APPROJREVIEWTYPEKEY = 1;
					_reviewDetailTypeBaseData.SetNotNull("APPROJREVIEWTYPEKEY");
				}
				#endregion
				oResult = GetChild("Welririx.CDR.Project.ReviewType", "ReviewType", ref oTmp, true);
				if (oResult[0].Code == 30)
				{
					((IReviewType)oTmp).ReviewTypeKey = _reviewDetailTypeBaseData.APPROJREVIEWTYPEKEY;
				}
				else if (oTmp != null)
				{
					_reviewDetailTypeBaseData.APPROJREVIEWTYPEKEY = ((IReviewType)oTmp).ReviewTypeKey;
					InternalOnPropertyChanged("APPROJREVIEWTYPEKEY", _reviewDetailTypeBaseData.APPROJREVIEWTYPEKEY);
				}
				return (IReviewType)oTmp;
			}
			set
			{
				if (CanAutoLoad("APPROJREVIEWTYPEKEY")) LoadByKey();
				bool oValueChanged = false;
				if ((value == null && _reviewDetailTypeBaseData.APPROJREVIEWTYPEKEY != NullDefault.IntDefault)
				 || (value != null && _reviewDetailTypeBaseData.APPROJREVIEWTYPEKEY != value.ReviewTypeKey))
				{
					_reviewDetailTypeBaseData.SetDirty("APPROJREVIEWTYPEKEY");
					oValueChanged = true;
				}
				if (value == null || value.ReviewTypeKey == 0)
				{
					RemoveChild("Welririx.CDR.Project.ReviewType", "ReviewType");
					_reviewDetailTypeBaseData.APPROJREVIEWTYPEKEY = 1;
				}
				else
				{
					SetChild("Welririx.CDR.Project.ReviewType", "ReviewType", value);
					_reviewDetailTypeBaseData.APPROJREVIEWTYPEKEY = value.ReviewTypeKey;
				}
				_reviewDetailTypeBaseData.SetNotNull("APPROJREVIEWTYPEKEY");
				if (oValueChanged)
				{
					InternalOnPropertyChanged("APPROJREVIEWTYPEKEY", _reviewDetailTypeBaseData.APPROJREVIEWTYPEKEY);
				}
			}
		 }
		
		/// <summary>
		/// Gets an indication whether the current entity is effective based on the current date.
		/// </summary>
		public override bool IsEffective
		{
			get
			{
				if ((ExpireDate == NullDefault.DateTimeDefault || ExpireDate.Date >= DateTime.Now.Date) && (EffectiveDate == NullDefault.DateTimeDefault || EffectiveDate.Date <= DateTime.Now.Date))// Effective
					return true;
				else
					return false;
			}
		}
		
		/// <summary>
		/// Indicates the license associated with this assembly.
		/// </summary>
		public override string SystemLicense
		{
			get { return "CDR Project"; }
		}
		
		/// <summary>
		/// For internal use only. Gets the underlying data store of the instance.
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.FrameworkOnly)]
		public override IComponentData UnderlyingDataStore
		{
			get { return _reviewDetailTypeBaseData; }
		}
		
		/// <summary>
		/// Checks if all required properties have values.
		/// </summary>
		/// <returns>A Result object indicating success or failure.</returns>
		protected override Result CheckAllRequired()
		{
			Result oResults = Welririx.Core.Result.Success;
			Result oResult = Welririx.Core.Result.Success;
			oResults = base.CheckAllRequired();
			if (IsNull("APPROJREVDTLTYPEKEY") && ComponentStatus != ComponentProcessStatus.CreateInProgress)
			{
				oResults = oResults.Add(new Result(3939002, ResultSeverity.Retry, LoadLocalString("Component_ErrorRequired", new String[] {"ReviewDetailTypeKey", "ReviewDetailType"})));
			}
			return oResults;
		}
		
		/// <summary>
		/// Checks if all referenced business objects exist in database.
		/// </summary>
		/// <returns>A Result object indicating success or failure.</returns>
		protected override Result CheckChildrenInDatabase()
		{
			Result oResults = Welririx.Core.Result.Success;
			Result oResult = Welririx.Core.Result.Success;
			oResults = base.CheckChildrenInDatabase();
			if (AccessItem != null)
			{
				oResult = AccessItem.CheckInDatabase();
				if(!oResult.IsSuccess)
				{
					oResults = oResults.Add(new Result(3939000, ResultSeverity.Retry, LoadLocalString("Component_ErrorInvalidRecord", new String[] {"AccessItem"}))); 
					oResults = oResults.Add(oResult);
				}
				else if(IsDirty("ACCESSID") && !AccessItem.IsEffective && AccessItem.IsLoaded)
				{
					oResults = oResults.Add(new Result(2029, ResultSeverity.Retry, LoadLocalString("Component_ErrorNotEffective", new String[] {"AccessItem"})));
				}
				else
				{
					AccessItem = AccessItem;
				}
			}
			if (AddOnConditionFormula != null)
			{
				oResult = AddOnConditionFormula.CheckInDatabase();
				if(!oResult.IsSuccess)
				{
					oResults = oResults.Add(new Result(3939001, ResultSeverity.Retry, LoadLocalString("Component_ErrorInvalidRecord", new String[] {"AddOnConditionFormula"}))); 
					oResults = oResults.Add(oResult);
				}
				else if(IsDirty("ADDCONDFRMLA") && !AddOnConditionFormula.IsEffective && AddOnConditionFormula.IsLoaded)
				{
					oResults = oResults.Add(new Result(2029, ResultSeverity.Retry, LoadLocalString("Component_ErrorNotEffective", new String[] {"AddOnConditionFormula"})));
				}
				else
				{
					AddOnConditionFormula = AddOnConditionFormula;
				}
			}
			if (AddOnProcessState != null)
			{
				oResult = AddOnProcessState.CheckInDatabase();
				if(!oResult.IsSuccess)
				{
					oResults = oResults.Add(new Result(3939004, ResultSeverity.Retry, LoadLocalString("Component_ErrorInvalidRecord", new String[] {"AddOnProcessState"}))); 
					oResults = oResults.Add(oResult);
				}
				else if(IsDirty("PROCESSSTATEKEY") && !AddOnProcessState.IsEffective && AddOnProcessState.IsLoaded)
				{
					oResults = oResults.Add(new Result(2029, ResultSeverity.Retry, LoadLocalString("Component_ErrorNotEffective", new String[] {"AddOnProcessState"})));
				}
				else
				{
					AddOnProcessState = AddOnProcessState;
				}
			}
			if (ReviewType != null)
			{
				oResult = ReviewType.CheckInDatabase();
				if(!oResult.IsSuccess)
				{
					oResults = oResults.Add(new Result(3939003, ResultSeverity.Retry, LoadLocalString("Component_ErrorInvalidRecord", new String[] {"ReviewType"}))); 
					oResults = oResults.Add(oResult);
				}
				else if(IsDirty("APPROJREVIEWTYPEKEY") && !ReviewType.IsEffective && ReviewType.IsLoaded)
				{
					oResults = oResults.Add(new Result(2029, ResultSeverity.Retry, LoadLocalString("Component_ErrorNotEffective", new String[] {"ReviewType"})));
				}
				else
				{
					ReviewType = ReviewType;
				}
			}
			return oResults;
		}
		
		/// <summary>
		/// Returns the value of the specified field.
		/// </summary>
		/// <param name="name">The name of the data field.</param>
		/// <returns>The data value in the form of an object.</returns>
		public override object GetDataValue(string name)
		{
			object	oValue = null;
			switch (name.ToUpper())
			{
				case "ACCESSID":
				{
					if (CanAutoLoad(name)) LoadByKey();
					oValue = _reviewDetailTypeBaseData.ACCESSID;
					break;
				}
				case "ADDBY":
				{
					if (CanAutoLoad(name)) LoadByKey();
					oValue = _reviewDetailTypeBaseData.ADDBY;
					break;
				}
				case "ADDCONDFRMLA":
				{
					if (CanAutoLoad(name)) LoadByKey();
					oValue = _reviewDetailTypeBaseData.ADDCONDFRMLA;
					break;
				}
				case "ADDDTTM":
				{
					if (CanAutoLoad(name)) LoadByKey();
					oValue = _reviewDetailTypeBaseData.ADDDTTM;
					break;
				}
				case "APPROJREVDTLTYPEKEY":
				{
					oValue = _reviewDetailTypeBaseData.APPROJREVDTLTYPEKEY;
					break;
				}
				case "APPROJREVIEWTYPEKEY":
				{
					if (CanAutoLoad(name)) LoadByKey();
					oValue = _reviewDetailTypeBaseData.APPROJREVIEWTYPEKEY;
					break;
				}
				case "CLASSNAME":
				{
					if (CanAutoLoad(name)) LoadByKey();
					oValue = _reviewDetailTypeBaseData.CLASSNAME;
					break;
				}
				case "DESCRIPT":
				{
					if (CanAutoLoad(name)) LoadByKey();
					oValue = _reviewDetailTypeBaseData.DESCRIPT;
					break;
				}
				case "DISPLAYORDER":
				{
					if (CanAutoLoad(name)) LoadByKey();
					oValue = _reviewDetailTypeBaseData.DISPLAYORDER;
					break;
				}
				case "EFFDATE":
				{
					if (CanAutoLoad(name)) LoadByKey();
					oValue = _reviewDetailTypeBaseData.EFFDATE;
					break;
				}
				case "EXPDATE":
				{
					if (CanAutoLoad(name)) LoadByKey();
					oValue = _reviewDetailTypeBaseData.EXPDATE;
					break;
				}
				case "MODBY":
				{
					if (CanAutoLoad(name)) LoadByKey();
					oValue = _reviewDetailTypeBaseData.MODBY;
					break;
				}
				case "MODDTTM":
				{
					if (CanAutoLoad(name)) LoadByKey();
					oValue = _reviewDetailTypeBaseData.MODDTTM;
					break;
				}
				case "PAGEPATH":
				{
					if (CanAutoLoad(name)) LoadByKey();
					oValue = _reviewDetailTypeBaseData.PAGEPATH;
					break;
				}
				case "PROCESSSTATEKEY":
				{
					if (CanAutoLoad(name)) LoadByKey();
					oValue = _reviewDetailTypeBaseData.PROCESSSTATEKEY;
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
		
		/// <summary>
		/// Gets the ReviewDetailType Table Foreign Key relationships.
		/// </summary>
        public static Result GetFKRelationships(ref Welririx.Core.Data.RelationPool oFKRelationships)
        {
			Result oResult = Welririx.Core.Result.Success;
			String sFKName;
			CRelation oFK;

			sFKName = "FK_PROJREVIEWDETAILTYPE_ACCESS1";
			if (!oFKRelationships.ContainsKey(sFKName))
			{
				oFK = new CRelation();
				oFK.Name = "FK_PROJREVIEWDETAILTYPE_ACCESS";
				oFK.FromProdFamAndTable = "CDR.Project.PROJREVIEWDETAILTYPE";
				oFK.FromKey = "ACCESSID";
				oFK.ToProdFamAndTable = "Core.AccessControl.ACCESSITEMS";
				oFK.ToKey = "ACCESSID";
				oFK.CommonID = "AccessItem";
				oFKRelationships.Add(sFKName, oFK);
			}
			
			sFKName = "FK_PROJECTREVIEWDETAILTYPE_CON1";
			if (!oFKRelationships.ContainsKey(sFKName))
			{
				oFK = new CRelation();
				oFK.Name = "FK_PROJECTREVIEWDETAILTYPE_CON";
				oFK.FromProdFamAndTable = "CDR.Project.PROJREVIEWDETAILTYPE";
				oFK.FromKey = "ADDCONDFRMLA";
				oFK.ToProdFamAndTable = "Core.EVENTHANDLER";
				oFK.ToKey = "HANDLERKEY";
				oFK.CommonID = "AddOnConditionFormula";
				oFKRelationships.Add(sFKName, oFK);
			}
			
			sFKName = "FK_PROJREVIEWDETAILTYPE_1";
			if (!oFKRelationships.ContainsKey(sFKName))
			{
				oFK = new CRelation();
				oFK.Name = "FK_PROJREVIEWDETAILTYPE_";
				oFK.FromProdFamAndTable = "CDR.Project.PROJREVIEWDETAILTYPE";
				oFK.FromKey = "PROCESSSTATEKEY";
				oFK.ToProdFamAndTable = "CDR.Project.PROJPROCESSSTATE";
				oFK.ToKey = "APPROJPROCESSSTATEKEY";
				oFK.CommonID = "ReviewDetailType??";
				oFKRelationships.Add(sFKName, oFK);
			}
			
			sFKName = "FK_PROJECTREVIEWDETAILTYPE_REV1";
			if (!oFKRelationships.ContainsKey(sFKName))
			{
				oFK = new CRelation();
				oFK.Name = "FK_PROJECTREVIEWDETAILTYPE_REV";
				oFK.FromProdFamAndTable = "CDR.Project.PROJREVIEWDETAILTYPE";
				oFK.FromKey = "APPROJREVIEWTYPEKEY";
				oFK.ToProdFamAndTable = "CDR.Project.PROJREVIEWTYPE";
				oFK.ToKey = "APPROJREVIEWTYPEKEY";
				oFK.CommonID = "ReviewDetailTypes";
				oFKRelationships.Add(sFKName, oFK);
			}
			
			return oResult;	
		}
		
		/// <summary>
		/// Retrieves the schema.
		/// </summary>
		/// <param name="oTable">The schema of the database table corresponding to this business object is written to oTable.</param>
		/// <returns>A Result object indicating success or failure.</returns> 
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result oResult = Welririx.Core.Result.Success;
			if (m_SchemaTable == null)
			{
				lock(m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						oTable = new SchemaTable();
						oTable.Name = "PROJREVIEWDETAILTYPE";
						oTable.Owner = "CDR_Project";
						oTable.CommonID = "ReviewDetailType";
						oTable.ProductFamily = "CDR.Project";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.CDR.Project.ReviewDetailType";
						oTable.TableType = TableType.Table;
		
						SchemaColumn oCol1 = new SchemaColumn();
						oCol1.Name = "ACCESSID";
						oCol1.CommonID = "AccessItem";
						oCol1.DataType = "I";
						oCol1.ParentObject = oTable;
						oCol1.Length = 0;
						oCol1.UseSearchOrder = 0;
						oCol1.ShowSearchOrder = 0;
						oCol1.DefaultValue = "1";
						oCol1.HasCheckConstraint = false;
						oCol1.FKey = "Core.AccessControl.ACCESSITEMS";
						oCol1.FKeyAsCommonID = "Core.AccessControl.AccessItem";
						oCol1.FKeyColName = "ACCESSID";
						oTable.Columns.Add("ACCESSID", oCol1);
						
						SchemaColumn oCol2 = new SchemaColumn();
						oCol2.Name = "ADDBY";
						oCol2.CommonID = "AddedBy";
						oCol2.DataType = "V";
						oCol2.ParentObject = oTable;
						oCol2.Length = 30;
						oCol2.UseSearchOrder = 0;
						oCol2.ShowSearchOrder = 0;
						oCol2.DefaultValue = "";
						oCol2.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", oCol2);
						
						SchemaColumn oCol3 = new SchemaColumn();
						oCol3.Name = "ADDDTTM";
						oCol3.CommonID = "AddedDateTime";
						oCol3.DataType = "T";
						oCol3.ParentObject = oTable;
						oCol3.Length = 0;
						oCol3.UseSearchOrder = 0;
						oCol3.ShowSearchOrder = 0;
						oCol3.DefaultValue = "GETDATE()";
						oCol3.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", oCol3);
						
						SchemaColumn oCol4 = new SchemaColumn();
						oCol4.Name = "ADDCONDFRMLA";
						oCol4.CommonID = "AddOnConditionFormula";
						oCol4.DataType = "I";
						oCol4.ParentObject = oTable;
						oCol4.Length = 0;
						oCol4.UseSearchOrder = 0;
						oCol4.ShowSearchOrder = 0;
						oCol4.DefaultValue = "1";
						oCol4.HasCheckConstraint = false;
						oCol4.FKey = "Core.EVENTHANDLER";
						oCol4.FKeyAsCommonID = "Core.EventHandler";
						oCol4.FKeyColName = "HANDLERKEY";
						oTable.Columns.Add("ADDCONDFRMLA", oCol4);
						
						SchemaColumn oCol5 = new SchemaColumn();
						oCol5.Name = "PROCESSSTATEKEY";
						oCol5.CommonID = "AddOnProcessState";
						oCol5.DataType = "I";
						oCol5.ParentObject = oTable;
						oCol5.Length = 0;
						oCol5.UseSearchOrder = 0;
						oCol5.ShowSearchOrder = 0;
						oCol5.DefaultValue = "1";
						oCol5.HasCheckConstraint = false;
						oCol5.FKey = "CDR.Project.PROJPROCESSSTATE";
						oCol5.FKeyAsCommonID = "CDR.Project.ApplicationProcessState";
						oCol5.FKeyColName = "APPROJPROCESSSTATEKEY";
						oTable.Columns.Add("PROCESSSTATEKEY", oCol5);
						
						SchemaColumn oCol6 = new SchemaColumn();
						oCol6.Name = "CLASSNAME";
						oCol6.CommonID = "ClassName";
						oCol6.DataType = "V";
						oCol6.ParentObject = oTable;
						oCol6.Length = 100;
						oCol6.UseSearchOrder = 0;
						oCol6.ShowSearchOrder = 0;
						oCol6.DefaultValue = "";
						oCol6.HasCheckConstraint = false;
						oTable.Columns.Add("CLASSNAME", oCol6);
						
						SchemaColumn oCol7 = new SchemaColumn();
						oCol7.Name = "DESCRIPT";
						oCol7.CommonID = "Description";
						oCol7.DataType = "V";
						oCol7.ParentObject = oTable;
						oCol7.Length = 300;
						oCol7.UseSearchOrder = 0;
						oCol7.ShowSearchOrder = 0;
						oCol7.DefaultValue = "";
						oCol7.HasCheckConstraint = false;
						oTable.Columns.Add("DESCRIPT", oCol7);
						
						SchemaColumn oCol8 = new SchemaColumn();
						oCol8.Name = "DISPLAYORDER";
						oCol8.CommonID = "DisplayOrder";
						oCol8.DataType = "I";
						oCol8.ParentObject = oTable;
						oCol8.Length = 0;
						oCol8.UseSearchOrder = 0;
						oCol8.ShowSearchOrder = 0;
						oCol8.DefaultValue = "";
						oCol8.HasCheckConstraint = false;
						oTable.Columns.Add("DISPLAYORDER", oCol8);
						
						SchemaColumn oCol9 = new SchemaColumn();
						oCol9.Name = "EFFDATE";
						oCol9.CommonID = "EffectiveDate";
						oCol9.DataType = "T";
						oCol9.ParentObject = oTable;
						oCol9.Length = 0;
						oCol9.UseSearchOrder = 0;
						oCol9.ShowSearchOrder = 0;
						oCol9.DefaultValue = "";
						oCol9.HasCheckConstraint = false;
						oTable.Columns.Add("EFFDATE", oCol9);
						
						SchemaColumn oCol10 = new SchemaColumn();
						oCol10.Name = "EXPDATE";
						oCol10.CommonID = "ExpireDate";
						oCol10.DataType = "T";
						oCol10.ParentObject = oTable;
						oCol10.Length = 0;
						oCol10.UseSearchOrder = 0;
						oCol10.ShowSearchOrder = 0;
						oCol10.DefaultValue = "";
						oCol10.HasCheckConstraint = false;
						oTable.Columns.Add("EXPDATE", oCol10);
						
						SchemaColumn oCol11 = new SchemaColumn();
						oCol11.Name = "MODBY";
						oCol11.CommonID = "LastModifiedBy";
						oCol11.DataType = "V";
						oCol11.ParentObject = oTable;
						oCol11.Length = 30;
						oCol11.UseSearchOrder = 0;
						oCol11.ShowSearchOrder = 0;
						oCol11.DefaultValue = "";
						oCol11.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", oCol11);
						
						SchemaColumn oCol12 = new SchemaColumn();
						oCol12.Name = "MODDTTM";
						oCol12.CommonID = "LastModifiedDateTime";
						oCol12.DataType = "T";
						oCol12.ParentObject = oTable;
						oCol12.Length = 0;
						oCol12.UseSearchOrder = 0;
						oCol12.ShowSearchOrder = 0;
						oCol12.DefaultValue = "";
						oCol12.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", oCol12);
						
						SchemaColumn oCol13 = new SchemaColumn();
						oCol13.Name = "PAGEPATH";
						oCol13.CommonID = "PagePath";
						oCol13.DataType = "V";
						oCol13.ParentObject = oTable;
						oCol13.Length = 300;
						oCol13.UseSearchOrder = 0;
						oCol13.ShowSearchOrder = 0;
						oCol13.DefaultValue = "";
						oCol13.HasCheckConstraint = false;
						oTable.Columns.Add("PAGEPATH", oCol13);
						
						SchemaColumn oCol14 = new SchemaColumn();
						oCol14.Name = "APPROJREVDTLTYPEKEY";
						oCol14.CommonID = "ReviewDetailTypeKey";
						oCol14.DataType = "I";
						oCol14.ParentObject = oTable;
						oCol14.Length = 0;
						oCol14.UseSearchOrder = 0;
						oCol14.ShowSearchOrder = 0;
						oCol14.DefaultValue = "";
						oCol14.HasCheckConstraint = false;
						oCol14.Key = "PRIMARY";
						oCol14.RefTable = "ZEQ_PROJREVIEWDETAILTYPE";
						oTable.PrimaryKeyColl.Add("APPROJREVDTLTYPEKEY");
						oTable.Columns.Add("APPROJREVDTLTYPEKEY", oCol14);
						
						SchemaColumn oCol15 = new SchemaColumn();
						oCol15.Name = "APPROJREVIEWTYPEKEY";
						oCol15.CommonID = "ReviewType";
						oCol15.DataType = "I";
						oCol15.ParentObject = oTable;
						oCol15.Length = 0;
						oCol15.UseSearchOrder = 0;
						oCol15.ShowSearchOrder = 0;
						oCol15.DefaultValue = "1";
						oCol15.HasCheckConstraint = false;
						oCol15.FKey = "CDR.Project.PROJREVIEWTYPE";
						oCol15.FKeyAsCommonID = "CDR.Project.ReviewType";
						oCol15.FKeyColName = "APPROJREVIEWTYPEKEY";
						oTable.Columns.Add("APPROJREVIEWTYPEKEY", oCol15);
						m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;
			return oResult;
		}
		
		/// <summary>
		/// Returns the table name corresponding to the specified child FK collection.
		/// </summary>
		/// <param name="sFKCommonID">The FK CommonID name.</param>
		/// <returns>A string indicating the table name corresponding to the specified child.</returns> 
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			if (sFKCommonID.CompareTo("ReviewDetailType") == 0)
			{
				return "CDR.Project.ReviewDetail";
			}
			return null;
		}
		
		/// <summary>
		/// For internal use only. Gets the schema table of the database table corresponding to this business object.
		/// </summary>
		/// <param name="oTable">The schema of the database table corresponding to this business object is written to oTable.</param>
		/// <returns>A Result object indicating success or failure.</returns> 
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result oResult = Result.Success;
			oTable = null;
			oResult = GetSchemaTable(out oTable);
			if (oResult.IsSuccess) oResult = AppendParentClassColumnsToSchema(ref oTable);
			return oResult;
		}
		
		/// <summary>
		/// Assigns a specified value to a data field.
		/// </summary>
		/// <param name="name">The name of the data field.</param>
		/// <param name="value">The new value.</param>
		/// <returns>A Result object indicating success or failure.</returns>
		public override Result SetDataValue(string name, object value)
		{
			Result	oResult = Result.Success;
			switch (name.ToUpper())
			{
				case "ACCESSID":
				{
					if (CanAutoLoad(name)) LoadByKey();
					if (value is int)
					{
						if ((int)value != _reviewDetailTypeBaseData.ACCESSID)
						{
							_reviewDetailTypeBaseData.SetDirty("ACCESSID");
							_reviewDetailTypeBaseData.ACCESSID = (int)value;
							InternalOnPropertyChanged("ACCESSID", _reviewDetailTypeBaseData.ACCESSID);
						}
						if (IsEmptyValue(value))
						{
							_reviewDetailTypeBaseData.SetNull("ACCESSID");
						}
						else
						{
							_reviewDetailTypeBaseData.SetNotNull("ACCESSID");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[]{name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				}
				case "ADDBY":
				{
					if (CanAutoLoad(name)) LoadByKey();
					if (value is string)
					{
						if ((string)value != _reviewDetailTypeBaseData.ADDBY)
						{
							_reviewDetailTypeBaseData.SetDirty("ADDBY");
							_reviewDetailTypeBaseData.ADDBY = (string)value;
							InternalOnPropertyChanged("ADDBY", _reviewDetailTypeBaseData.ADDBY);
						}
						if (IsEmptyValue(value))
						{
							_reviewDetailTypeBaseData.SetNull("ADDBY");
						}
						else
						{
							_reviewDetailTypeBaseData.SetNotNull("ADDBY");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[]{name, "System.String", Convert.ToString(value)}));
					}
					break;
				}
				case "ADDCONDFRMLA":
				{
					if (CanAutoLoad(name)) LoadByKey();
					if (value is int)
					{
						if ((int)value != _reviewDetailTypeBaseData.ADDCONDFRMLA)
						{
							_reviewDetailTypeBaseData.SetDirty("ADDCONDFRMLA");
							_reviewDetailTypeBaseData.ADDCONDFRMLA = (int)value;
							InternalOnPropertyChanged("ADDCONDFRMLA", _reviewDetailTypeBaseData.ADDCONDFRMLA);
						}
						if (IsEmptyValue(value))
						{
							_reviewDetailTypeBaseData.SetNull("ADDCONDFRMLA");
						}
						else
						{
							_reviewDetailTypeBaseData.SetNotNull("ADDCONDFRMLA");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[]{name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				}
				case "ADDDTTM":
				{
					if (CanAutoLoad(name)) LoadByKey();
					if (value is DateTime)
					{
						if ((DateTime)value != _reviewDetailTypeBaseData.ADDDTTM)
						{
							_reviewDetailTypeBaseData.SetDirty("ADDDTTM");
							_reviewDetailTypeBaseData.ADDDTTM = (DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", _reviewDetailTypeBaseData.ADDDTTM);
						}
						if (IsEmptyValue(value))
						{
							_reviewDetailTypeBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_reviewDetailTypeBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[]{name, "System.DateTime", Convert.ToString(value)}));
					}
					break;
				}
				case "APPROJREVDTLTYPEKEY":
				{
					if (value is int)
					{
						if ((int)value != _reviewDetailTypeBaseData.APPROJREVDTLTYPEKEY)
						{
							_reviewDetailTypeBaseData.SetDirty("APPROJREVDTLTYPEKEY");
							IsValid = false;
							IsLoaded = false;
							_reviewDetailTypeBaseData.APPROJREVDTLTYPEKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("APPROJREVDTLTYPEKEY", _reviewDetailTypeBaseData.APPROJREVDTLTYPEKEY);
						}
						if (IsEmptyValue(value))
						{
							_reviewDetailTypeBaseData.SetNull("APPROJREVDTLTYPEKEY");
						}
						else
						{
							_reviewDetailTypeBaseData.SetNotNull("APPROJREVDTLTYPEKEY");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[]{name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				}
				case "APPROJREVIEWTYPEKEY":
				{
					if (CanAutoLoad(name)) LoadByKey();
					if (value is int)
					{
						if ((int)value != _reviewDetailTypeBaseData.APPROJREVIEWTYPEKEY)
						{
							_reviewDetailTypeBaseData.SetDirty("APPROJREVIEWTYPEKEY");
							_reviewDetailTypeBaseData.APPROJREVIEWTYPEKEY = (int)value;
							InternalOnPropertyChanged("APPROJREVIEWTYPEKEY", _reviewDetailTypeBaseData.APPROJREVIEWTYPEKEY);
						}
						if (IsEmptyValue(value))
						{
							_reviewDetailTypeBaseData.SetNull("APPROJREVIEWTYPEKEY");
						}
						else
						{
							_reviewDetailTypeBaseData.SetNotNull("APPROJREVIEWTYPEKEY");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[]{name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				}
				case "CLASSNAME":
				{
					if (CanAutoLoad(name)) LoadByKey();
					if (value is string)
					{
						if ((string)value != _reviewDetailTypeBaseData.CLASSNAME)
						{
							_reviewDetailTypeBaseData.SetDirty("CLASSNAME");
							_reviewDetailTypeBaseData.CLASSNAME = (string)value;
							InternalOnPropertyChanged("CLASSNAME", _reviewDetailTypeBaseData.CLASSNAME);
						}
						if (IsEmptyValue(value))
						{
							_reviewDetailTypeBaseData.SetNull("CLASSNAME");
						}
						else
						{
							_reviewDetailTypeBaseData.SetNotNull("CLASSNAME");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[]{name, "System.String", Convert.ToString(value)}));
					}
					break;
				}
				case "DESCRIPT":
				{
					if (CanAutoLoad(name)) LoadByKey();
					if (value is string)
					{
						if ((string)value != _reviewDetailTypeBaseData.DESCRIPT)
						{
							_reviewDetailTypeBaseData.SetDirty("DESCRIPT");
							_reviewDetailTypeBaseData.DESCRIPT = (string)value;
							InternalOnPropertyChanged("DESCRIPT", _reviewDetailTypeBaseData.DESCRIPT);
						}
						if (IsEmptyValue(value))
						{
							_reviewDetailTypeBaseData.SetNull("DESCRIPT");
						}
						else
						{
							_reviewDetailTypeBaseData.SetNotNull("DESCRIPT");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[]{name, "System.String", Convert.ToString(value)}));
					}
					break;
				}
				case "DISPLAYORDER":
				{
					if (CanAutoLoad(name)) LoadByKey();
					if (value is int)
					{
						if ((int)value != _reviewDetailTypeBaseData.DISPLAYORDER)
						{
							_reviewDetailTypeBaseData.SetDirty("DISPLAYORDER");
							_reviewDetailTypeBaseData.DISPLAYORDER = (int)value;
							InternalOnPropertyChanged("DISPLAYORDER", _reviewDetailTypeBaseData.DISPLAYORDER);
						}
						if (IsEmptyValue(value))
						{
							_reviewDetailTypeBaseData.SetNull("DISPLAYORDER");
						}
						else
						{
							_reviewDetailTypeBaseData.SetNotNull("DISPLAYORDER");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[]{name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				}
				case "EFFDATE":
				{
					if (CanAutoLoad(name)) LoadByKey();
					if (value is DateTime)
					{
						if ((DateTime)value != _reviewDetailTypeBaseData.EFFDATE)
						{
							_reviewDetailTypeBaseData.SetDirty("EFFDATE");
							_reviewDetailTypeBaseData.EFFDATE = (DateTime)value;
							InternalOnPropertyChanged("EFFDATE", _reviewDetailTypeBaseData.EFFDATE);
						}
						if (IsEmptyValue(value))
						{
							_reviewDetailTypeBaseData.SetNull("EFFDATE");
						}
						else
						{
							_reviewDetailTypeBaseData.SetNotNull("EFFDATE");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[]{name, "System.DateTime", Convert.ToString(value)}));
					}
					break;
				}
				case "EXPDATE":
				{
					if (CanAutoLoad(name)) LoadByKey();
					if (value is DateTime)
					{
						if ((DateTime)value != _reviewDetailTypeBaseData.EXPDATE)
						{
							_reviewDetailTypeBaseData.SetDirty("EXPDATE");
							_reviewDetailTypeBaseData.EXPDATE = (DateTime)value;
							InternalOnPropertyChanged("EXPDATE", _reviewDetailTypeBaseData.EXPDATE);
						}
						if (IsEmptyValue(value))
						{
							_reviewDetailTypeBaseData.SetNull("EXPDATE");
						}
						else
						{
							_reviewDetailTypeBaseData.SetNotNull("EXPDATE");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[]{name, "System.DateTime", Convert.ToString(value)}));
					}
					break;
				}
				case "MODBY":
				{
					if (CanAutoLoad(name)) LoadByKey();
					if (value is string)
					{
						if ((string)value != _reviewDetailTypeBaseData.MODBY)
						{
							_reviewDetailTypeBaseData.SetDirty("MODBY");
							_reviewDetailTypeBaseData.MODBY = (string)value;
							InternalOnPropertyChanged("MODBY", _reviewDetailTypeBaseData.MODBY);
						}
						if (IsEmptyValue(value))
						{
							_reviewDetailTypeBaseData.SetNull("MODBY");
						}
						else
						{
							_reviewDetailTypeBaseData.SetNotNull("MODBY");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[]{name, "System.String", Convert.ToString(value)}));
					}
					break;
				}
				case "MODDTTM":
				{
					if (CanAutoLoad(name)) LoadByKey();
					if (value is DateTime)
					{
						if ((DateTime)value != _reviewDetailTypeBaseData.MODDTTM)
						{
							_reviewDetailTypeBaseData.SetDirty("MODDTTM");
							_reviewDetailTypeBaseData.MODDTTM = (DateTime)value;
							InternalOnPropertyChanged("MODDTTM", _reviewDetailTypeBaseData.MODDTTM);
						}
						if (IsEmptyValue(value))
						{
							_reviewDetailTypeBaseData.SetNull("MODDTTM");
						}
						else
						{
							_reviewDetailTypeBaseData.SetNotNull("MODDTTM");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[]{name, "System.DateTime", Convert.ToString(value)}));
					}
					break;
				}
				case "PAGEPATH":
				{
					if (CanAutoLoad(name)) LoadByKey();
					if (value is string)
					{
						if ((string)value != _reviewDetailTypeBaseData.PAGEPATH)
						{
							_reviewDetailTypeBaseData.SetDirty("PAGEPATH");
							_reviewDetailTypeBaseData.PAGEPATH = (string)value;
							InternalOnPropertyChanged("PAGEPATH", _reviewDetailTypeBaseData.PAGEPATH);
						}
						if (IsEmptyValue(value))
						{
							_reviewDetailTypeBaseData.SetNull("PAGEPATH");
						}
						else
						{
							_reviewDetailTypeBaseData.SetNotNull("PAGEPATH");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[]{name, "System.String", Convert.ToString(value)}));
					}
					break;
				}
				case "PROCESSSTATEKEY":
				{
					if (CanAutoLoad(name)) LoadByKey();
					if (value is int)
					{
						if ((int)value != _reviewDetailTypeBaseData.PROCESSSTATEKEY)
						{
							_reviewDetailTypeBaseData.SetDirty("PROCESSSTATEKEY");
							_reviewDetailTypeBaseData.PROCESSSTATEKEY = (int)value;
							InternalOnPropertyChanged("PROCESSSTATEKEY", _reviewDetailTypeBaseData.PROCESSSTATEKEY);
						}
						if (IsEmptyValue(value))
						{
							_reviewDetailTypeBaseData.SetNull("PROCESSSTATEKEY");
						}
						else
						{
							_reviewDetailTypeBaseData.SetNotNull("PROCESSSTATEKEY");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[]{name, "System.Int32", Convert.ToString(value)}));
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
		
		/// <summary>
		/// Assigns default values to some data fields.
		/// </summary>
		public override void SetDefaultValues()
		{
			_reviewDetailTypeBaseData.ACCESSID = NullDefault.IntDefault;
			_reviewDetailTypeBaseData.ADDBY = NullDefault.StringDefault;
			_reviewDetailTypeBaseData.ADDCONDFRMLA = NullDefault.IntDefault;
			_reviewDetailTypeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_reviewDetailTypeBaseData.APPROJREVDTLTYPEKEY = NullDefault.IntDefault;
			_reviewDetailTypeBaseData.APPROJREVIEWTYPEKEY = NullDefault.IntDefault;
			_reviewDetailTypeBaseData.CLASSNAME = NullDefault.StringDefault;
			_reviewDetailTypeBaseData.DESCRIPT = NullDefault.StringDefault;
			_reviewDetailTypeBaseData.DISPLAYORDER = NullDefault.IntDefault;
			_reviewDetailTypeBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_reviewDetailTypeBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_reviewDetailTypeBaseData.MODBY = NullDefault.StringDefault;
			_reviewDetailTypeBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_reviewDetailTypeBaseData.PAGEPATH = NullDefault.StringDefault;
			_reviewDetailTypeBaseData.PROCESSSTATEKEY = NullDefault.IntDefault;
			base.SetDefaultValues();
		}

		
        #region ReviewDetailTypeBaseData class


		[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
        public class ReviewDetailTypeBaseData : ComponentData<ReviewDetailTypeBaseData>
		{
		
			public int ACCESSID;
			
			public string ADDBY;
			
			public int ADDCONDFRMLA;
			
			public DateTime ADDDTTM;
			
			public int APPROJREVDTLTYPEKEY;
			
			public int APPROJREVIEWTYPEKEY;
			
			public string CLASSNAME;
			
			public string DESCRIPT;
			
			public int DISPLAYORDER;
			
			public DateTime EFFDATE;
			
			public DateTime EXPDATE;
			
			public string MODBY;
			
			public DateTime MODDTTM;
			
			public string PAGEPATH;
			
			public int PROCESSSTATEKEY;
			

			public ReviewDetailTypeBaseData() : base(15)
			{
 			}
			
			
			public override int GetColumnIndex(string name)
			{
				int oColumnIndex = -1;
				switch (name.ToUpper())
				{
					case "ACCESSID":
					{
						oColumnIndex = 0;
						break;
					}
					case "ADDBY":
					{
						oColumnIndex = 1;
						break;
					}
					case "ADDCONDFRMLA":
					{
						oColumnIndex = 2;
						break;
					}
					case "ADDDTTM":
					{
						oColumnIndex = 3;
						break;
					}
					case "APPROJREVDTLTYPEKEY":
					{
						oColumnIndex = 4;
						break;
					}
					case "APPROJREVIEWTYPEKEY":
					{
						oColumnIndex = 5;
						break;
					}
					case "CLASSNAME":
					{
						oColumnIndex = 6;
						break;
					}
					case "DESCRIPT":
					{
						oColumnIndex = 7;
						break;
					}
					case "DISPLAYORDER":
					{
						oColumnIndex = 8;
						break;
					}
					case "EFFDATE":
					{
						oColumnIndex = 9;
						break;
					}
					case "EXPDATE":
					{
						oColumnIndex = 10;
						break;
					}
					case "MODBY":
					{
						oColumnIndex = 11;
						break;
					}
					case "MODDTTM":
					{
						oColumnIndex = 12;
						break;
					}
					case "PAGEPATH":
					{
						oColumnIndex = 13;
						break;
					}
					case "PROCESSSTATEKEY":
					{
						oColumnIndex = 14;
						break;
					}
				}
				return oColumnIndex;
			}
			
			
			protected override void Copy(ReviewDetailTypeBaseData from, ReviewDetailTypeBaseData to)
			{
				to.ACCESSID = from.ACCESSID;
				to.ADDBY = from.ADDBY;
				to.ADDCONDFRMLA = from.ADDCONDFRMLA;
				to.ADDDTTM = from.ADDDTTM;
				to.APPROJREVDTLTYPEKEY = from.APPROJREVDTLTYPEKEY;
				to.APPROJREVIEWTYPEKEY = from.APPROJREVIEWTYPEKEY;
				to.CLASSNAME = from.CLASSNAME;
				to.DESCRIPT = from.DESCRIPT;
				to.DISPLAYORDER = from.DISPLAYORDER;
				to.EFFDATE = from.EFFDATE;
				to.EXPDATE = from.EXPDATE;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.PAGEPATH = from.PAGEPATH;
				to.PROCESSSTATEKEY = from.PROCESSSTATEKEY;
			}
			
		}
		#endregion
	}
	#endregion
}
