namespace Welririx.CDR.Project
{
	using System;
	using System.CodeDom.Compiler;
	using Welririx.Core;
	using Welririx.Core.Data;
	using Welririx.Core.Business;
	using Welririx.Core.AccessControl;
	using Welririx.Core.Attributes;

	/// <summary>
	/// Provides root class for Welririx.CDR.Project.ApplicationDetailType component.
	/// </summary>
	/// <remarks>
	/// This class provides root level object that implements core business object functionality
	/// that is generated in the root class
	/// </remarks>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class ApplicationDetailTypeBase : Component, IApplicationDetailTypeBase
	{
		#region Internal class definition
		/// <summary>
		/// Encapsulates the class fields for <see cref="ApplicationDetailTypeBase"/>
		/// </summary>
		[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class ApplicationDetailTypeBaseData : ComponentData<ApplicationDetailTypeBaseData>
		{
			/// <summary>
			/// Remote value for column ACCESSID
			/// </summary>
			public int			ACCESSID;
			/// <summary>
			/// Remote value for column ADDBY
			/// </summary>
			public string		ADDBY;
			/// <summary>
			/// Remote value for column ADDCONDFRMLA
			/// </summary>
			public int			ADDCONDFRMLA;
			/// <summary>
			/// Remote value for column ADDDTTM
			/// </summary>
			public System.DateTime ADDDTTM;
			/// <summary>
			/// Remote value for column APPROJDEFNKEY
			/// </summary>
			public int			APPROJDEFNKEY;
			/// <summary>
			/// Remote value for column APPROJPROCESSSTATEKEY
			/// </summary>
			public int			APPROJPROCESSSTATEKEY;
			/// <summary>
			/// Remote value for column CLASSNAME
			/// </summary>
			public string		CLASSNAME;
			/// <summary>
			/// Remote value for column DESCRIPT
			/// </summary>
			public string		DESCRIPT;
			/// <summary>
			/// Remote value for column DISPLAYORDER
			/// </summary>
			public int			DISPLAYORDER;
			/// <summary>
			/// Remote value for column EFFDATE
			/// </summary>
			public System.DateTime EFFDATE;
			/// <summary>
			/// Remote value for column EXPDATE
			/// </summary>
			public System.DateTime EXPDATE;
			/// <summary>
			/// Remote value for column MODBY
			/// </summary>
			public string		MODBY;
			/// <summary>
			/// Remote value for column MODDTTM
			/// </summary>
			public System.DateTime MODDTTM;
			/// <summary>
			/// Remote value for column PROJAPPLDETAILTYPEKEY
			/// </summary>
			public int			PROJAPPLDETAILTYPEKEY;
			/// <summary>
			/// Remote value for column STARTAPPLFLAG
			/// </summary>
			public string		STARTAPPLFLAG;

			/// <summary>
			/// Implements a very simple constructor which constructs the base class with proper arguments.
			/// </summary>
			public ApplicationDetailTypeBaseData()
				: base(15)
			{
			}

			/// <summary>
			/// Get an index for a specific column name.
			/// </summary>
			/// <param name="name">The name of the column</param>
			/// <returns>Returns the index for the column name supplied</returns>
			public override int GetColumnIndex(string name)
			{
				int iIndex = -1;
				switch (name.ToUpper())
				{
					case "ACCESSID":
						iIndex = 0;
						break;
					case "ADDBY":
						iIndex = 1;
						break;
					case "ADDCONDFRMLA":
						iIndex = 2;
						break;
					case "ADDDTTM":
						iIndex = 3;
						break;
					case "APPROJDEFNKEY":
						iIndex = 4;
						break;
					case "APPROJPROCESSSTATEKEY":
						iIndex = 5;
						break;
					case "CLASSNAME":
						iIndex = 6;
						break;
					case "DESCRIPT":
						iIndex = 7;
						break;
					case "DISPLAYORDER":
						iIndex = 8;
						break;
					case "EFFDATE":
						iIndex = 9;
						break;
					case "EXPDATE":
						iIndex = 10;
						break;
					case "MODBY":
						iIndex = 11;
						break;
					case "MODDTTM":
						iIndex = 12;
						break;
					case "PROJAPPLDETAILTYPEKEY":
						iIndex = 13;
						break;
					case "STARTAPPLFLAG":
						iIndex = 14;
						break;
				}
				return iIndex;
			}

			/// <summary>
			/// Copy the data from one data class to another.
			/// </summary>
			/// <param name="from">The component data class to copy the data from</param>
			/// <param name="to">The component data class to copy the data to</param>
			protected override void Copy(ApplicationDetailTypeBase.ApplicationDetailTypeBaseData from, ApplicationDetailTypeBase.ApplicationDetailTypeBaseData to)
			{
				to.ACCESSID = from.ACCESSID;
				to.ADDBY = from.ADDBY;
				to.ADDCONDFRMLA = from.ADDCONDFRMLA;
				to.ADDDTTM = from.ADDDTTM;
				to.APPROJDEFNKEY = from.APPROJDEFNKEY;
				to.APPROJPROCESSSTATEKEY = from.APPROJPROCESSSTATEKEY;
				to.CLASSNAME = from.CLASSNAME;
				to.DESCRIPT = from.DESCRIPT;
				to.DISPLAYORDER = from.DISPLAYORDER;
				to.EFFDATE = from.EFFDATE;
				to.EXPDATE = from.EXPDATE;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.PROJAPPLDETAILTYPEKEY = from.PROJAPPLDETAILTYPEKEY;
				to.STARTAPPLFLAG = from.STARTAPPLFLAG;
			}
		}
		#endregion Internal class definition
		#region Class data members
		/// <summary>
		/// Defines the variable to hold the business data for the class
		/// </summary>
		private ApplicationDetailTypeBaseData _applicationDetailTypeBaseData = new ApplicationDetailTypeBaseData();
		/// <summary>
		/// Defines SchemaTable for this type.
		/// </summary>
		protected static SchemaTable m_SchemaTable;
		/// <summary>
		/// Synchronizes the creation of the SchemaTable.
		/// </summary>
		private static object m_SchemaTableSync = new object();

		#endregion Class data members
		#region Properties
		/// <summary>
		/// Property to expose the data member<br/>
		/// Column Name: <b>ACCESSID</b><br/>
		/// Column Type: <b>I</b><br/>
		/// Remote EJB Bean Version:</p>
		/// Summary: This is the Accesscontrols foreign key reference.
		/// </summary>
		public virtual IAccessItem		AccessItem
		{
			get
			{
				if (CanAutoLoad("ACCESSID"))
					LoadByKey();
				Result res = null;
				IComponent comp = null;
				if(_applicationDetailTypeBaseData.ACCESSID == NullDefault.IntDefault)
				{
					_applicationDetailTypeBaseData.ACCESSID = 1;
					_applicationDetailTypeBaseData.SetNotNull("ACCESSID");
				}
				res = GetChild("Welririx.Core.AccessControl.AccessItem", "AccessItem", ref comp, true);
				if(res[0].Code == 30L)
				{
					((IAccessItemBase)comp).AccessId = _applicationDetailTypeBaseData.ACCESSID;
				}
				else if(comp != null)
				{
					_applicationDetailTypeBaseData.ACCESSID = ((IAccessItemBase)comp).AccessId;
					InternalOnPropertyChanged("ACCESSID", _applicationDetailTypeBaseData.ACCESSID);
				}
				return (IAccessItem)comp;
			}
			set
			{
				if (CanAutoLoad("ACCESSID"))
					LoadByKey();
				bool dirty = false;
				if ((value == null && _applicationDetailTypeBaseData.ACCESSID != NullDefault.IntDefault) ||
					(value != null && _applicationDetailTypeBaseData.ACCESSID != value.AccessId))
				{
					_applicationDetailTypeBaseData.SetDirty("ACCESSID");
					dirty = true;
				}
				if (value == null || value.AccessId == 0)
				{
					this.RemoveChild("Welririx.Core.AccessControl.AccessItem", "AccessItem");
					_applicationDetailTypeBaseData.ACCESSID = 1;
				}
				else
				{
					this.SetChild("Welririx.Core.AccessControl.AccessItem", "AccessItem", value);
					_applicationDetailTypeBaseData.ACCESSID = value.AccessId;
				}
				_applicationDetailTypeBaseData.SetNotNull("ACCESSID");
				if (dirty)
				{
					InternalOnPropertyChanged("ACCESSID", _applicationDetailTypeBaseData.ACCESSID);
				}
			}
		}

		/// <summary>
		/// Property to expose the data member<br/>
		/// Column Name: <b>ADDCONDFRMLA</b><br/>
		/// Column Type: <b>I</b><br/>
		/// Remote EJB Bean Version:</p>
		/// </summary>
		public virtual IEventHandler		AddOnConditionFormula
		{
			get
			{
				if (CanAutoLoad("ADDCONDFRMLA"))
					LoadByKey();
				Result res = null;
				IComponent comp = null;
				if(_applicationDetailTypeBaseData.ADDCONDFRMLA == NullDefault.IntDefault)
				{
					_applicationDetailTypeBaseData.ADDCONDFRMLA = 1;
					_applicationDetailTypeBaseData.SetNotNull("ADDCONDFRMLA");
				}
				res = GetChild("Welririx.Core.EventHandler", "AddOnConditionFormula", ref comp, true);
				if(res[0].Code == 30L)
				{
					((IEventHandlerBase)comp).HandlerKey = _applicationDetailTypeBaseData.ADDCONDFRMLA;
				}
				else if(comp != null)
				{
					_applicationDetailTypeBaseData.ADDCONDFRMLA = ((IEventHandlerBase)comp).HandlerKey;
					InternalOnPropertyChanged("ADDCONDFRMLA", _applicationDetailTypeBaseData.ADDCONDFRMLA);
				}
				return (IEventHandler)comp;
			}
			set
			{
				if (CanAutoLoad("ADDCONDFRMLA"))
					LoadByKey();
				bool dirty = false;
				if ((value == null && _applicationDetailTypeBaseData.ADDCONDFRMLA != NullDefault.IntDefault) ||
					(value != null && _applicationDetailTypeBaseData.ADDCONDFRMLA != value.HandlerKey))
				{
					_applicationDetailTypeBaseData.SetDirty("ADDCONDFRMLA");
					dirty = true;
				}
				if (value == null || value.HandlerKey == 0)
				{
					this.RemoveChild("Welririx.Core.EventHandler", "AddOnConditionFormula");
					_applicationDetailTypeBaseData.ADDCONDFRMLA = 1;
				}
				else
				{
					this.SetChild("Welririx.Core.EventHandler", "AddOnConditionFormula", value);
					_applicationDetailTypeBaseData.ADDCONDFRMLA = value.HandlerKey;
				}
				_applicationDetailTypeBaseData.SetNotNull("ADDCONDFRMLA");
				if (dirty)
				{
					InternalOnPropertyChanged("ADDCONDFRMLA", _applicationDetailTypeBaseData.ADDCONDFRMLA);
				}
			}
		}

		/// <summary>
		/// Property to expose the data member<br/>
		/// Column Name: <b>APPROJPROCESSSTATEKEY</b><br/>
		/// Column Type: <b>I</b><br/>
		/// Remote EJB Bean Version:</p>
		/// Summary: This is the PROJPROCESSSTATE foreign key reference .
		/// </summary>
		public virtual IApplicationProcessState		AddOnProcessState
		{
			get
			{
				if (CanAutoLoad("APPROJPROCESSSTATEKEY"))
					LoadByKey();
				Result res = null;
				IComponent comp = null;
				if(_applicationDetailTypeBaseData.APPROJPROCESSSTATEKEY == NullDefault.IntDefault)
				{
					_applicationDetailTypeBaseData.APPROJPROCESSSTATEKEY = 1;
					_applicationDetailTypeBaseData.SetNotNull("APPROJPROCESSSTATEKEY");
				}
				res = GetChild("Welririx.CDR.Project.ApplicationProcessState", "AddOnProcessState", ref comp, true);
				if(res[0].Code == 30L)
				{
					((IApplicationProcessStateBase)comp).ProcessStateKey = _applicationDetailTypeBaseData.APPROJPROCESSSTATEKEY;
				}
				else if(comp != null)
				{
					_applicationDetailTypeBaseData.APPROJPROCESSSTATEKEY = ((IApplicationProcessStateBase)comp).ProcessStateKey;
					InternalOnPropertyChanged("APPROJPROCESSSTATEKEY", _applicationDetailTypeBaseData.APPROJPROCESSSTATEKEY);
				}
				return (IApplicationProcessState)comp;
			}
			set
			{
				if (CanAutoLoad("APPROJPROCESSSTATEKEY"))
					LoadByKey();
				bool dirty = false;
				if ((value == null && _applicationDetailTypeBaseData.APPROJPROCESSSTATEKEY != NullDefault.IntDefault) ||
					(value != null && _applicationDetailTypeBaseData.APPROJPROCESSSTATEKEY != value.ProcessStateKey))
				{
					_applicationDetailTypeBaseData.SetDirty("APPROJPROCESSSTATEKEY");
					dirty = true;
				}
				if (value == null || value.ProcessStateKey == 0)
				{
					this.RemoveChild("Welririx.CDR.Project.ApplicationProcessState", "AddOnProcessState");
					_applicationDetailTypeBaseData.APPROJPROCESSSTATEKEY = 1;
				}
				else
				{
					this.SetChild("Welririx.CDR.Project.ApplicationProcessState", "AddOnProcessState", value);
					_applicationDetailTypeBaseData.APPROJPROCESSSTATEKEY = value.ProcessStateKey;
				}
				_applicationDetailTypeBaseData.SetNotNull("APPROJPROCESSSTATEKEY");
				if (dirty)
				{
					InternalOnPropertyChanged("APPROJPROCESSSTATEKEY", _applicationDetailTypeBaseData.APPROJPROCESSSTATEKEY);
				}
			}
		}

		/// <summary>
		/// Property to expose the data member<br/>
		/// Column Name: <b>PROJAPPLDETAILTYPEKEY</b><br/>
		/// Column Type: <b>I</b><br/>
		/// Remote EJB Bean Version:</p>
		/// Summary: This is the primary key field for the PROJAPPLDETAILTYPE table.
		/// </summary>
		public virtual int		ApplicationDetailTypeKey
		{
			get
			{
				return _applicationDetailTypeBaseData.PROJAPPLDETAILTYPEKEY;
			}
			set
			{
				bool needNotify = false;
				bool dirty = false;
				if (_applicationDetailTypeBaseData.PROJAPPLDETAILTYPEKEY != value)
				{
					_applicationDetailTypeBaseData.SetDirty("PROJAPPLDETAILTYPEKEY");
					dirty = true;
					this.IsValid = false;
					this.IsLoaded = false;
					needNotify = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_applicationDetailTypeBaseData.SetNull("PROJAPPLDETAILTYPEKEY");
					_applicationDetailTypeBaseData.PROJAPPLDETAILTYPEKEY = NullDefault.IntDefault;
				}
				else
				{
					_applicationDetailTypeBaseData.SetNotNull("PROJAPPLDETAILTYPEKEY");
					_applicationDetailTypeBaseData.PROJAPPLDETAILTYPEKEY= value;
				}
				if (needNotify)
				{
					NotifyParent();
				}
				if (dirty)
				{
					InternalOnPropertyChanged("PROJAPPLDETAILTYPEKEY", _applicationDetailTypeBaseData.PROJAPPLDETAILTYPEKEY);
				}
			}
		}

		/// <summary>
		/// Property to expose the data member<br/>
		/// Column Name: <b>APPROJDEFNKEY</b><br/>
		/// Column Type: <b>I</b><br/>
		/// Remote EJB Bean Version:</p>
		/// Summary: This is the foreign key reference to the PROJAPPLTYPE table. The definition of which table this key pertains to is in the SPLUSCOMMID.
		/// </summary>
		public virtual IApplicationType		ApplicationType
		{
			get
			{
				if (CanAutoLoad("APPROJDEFNKEY"))
					LoadByKey();
				Result res = null;
				IComponent comp = null;
				if(_applicationDetailTypeBaseData.APPROJDEFNKEY == NullDefault.IntDefault)
				{
					_applicationDetailTypeBaseData.APPROJDEFNKEY = 1;
					_applicationDetailTypeBaseData.SetNotNull("APPROJDEFNKEY");
				}
				res = GetChild("Welririx.CDR.Project.ApplicationType", "ApplicationType", ref comp, true);
				if(res[0].Code == 30L)
				{
					((IApplicationTypeBase)comp).ApplicationTypeKey = _applicationDetailTypeBaseData.APPROJDEFNKEY;
				}
				else if(comp != null)
				{
					_applicationDetailTypeBaseData.APPROJDEFNKEY = ((IApplicationTypeBase)comp).ApplicationTypeKey;
					InternalOnPropertyChanged("APPROJDEFNKEY", _applicationDetailTypeBaseData.APPROJDEFNKEY);
				}
				return (IApplicationType)comp;
			}
			set
			{
				if (CanAutoLoad("APPROJDEFNKEY"))
					LoadByKey();
				bool dirty = false;
				if ((value == null && _applicationDetailTypeBaseData.APPROJDEFNKEY != NullDefault.IntDefault) ||
					(value != null && _applicationDetailTypeBaseData.APPROJDEFNKEY != value.ApplicationTypeKey))
				{
					_applicationDetailTypeBaseData.SetDirty("APPROJDEFNKEY");
					dirty = true;
				}
				if (value == null || value.ApplicationTypeKey == 0)
				{
					this.RemoveChild("Welririx.CDR.Project.ApplicationType", "ApplicationType");
					_applicationDetailTypeBaseData.APPROJDEFNKEY = 1;
				}
				else
				{
					this.SetChild("Welririx.CDR.Project.ApplicationType", "ApplicationType", value);
					_applicationDetailTypeBaseData.APPROJDEFNKEY = value.ApplicationTypeKey;
				}
				_applicationDetailTypeBaseData.SetNotNull("APPROJDEFNKEY");
				if (dirty)
				{
					InternalOnPropertyChanged("APPROJDEFNKEY", _applicationDetailTypeBaseData.APPROJDEFNKEY);
				}
			}
		}

		/// <summary>
		/// Property to expose the data member<br/>
		/// Column Name: <b>CLASSNAME</b><br/>
		/// Column Type: <b>V</b><br/>
		/// Remote EJB Bean Version:</p>
		/// </summary>
		public virtual string		ClassName
		{
			get
			{
				if (CanAutoLoad("CLASSNAME"))
					LoadByKey();
				return _applicationDetailTypeBaseData.CLASSNAME;
			}
			set
			{
				if (CanAutoLoad("CLASSNAME"))
					LoadByKey();
				bool dirty = false;
				if (_applicationDetailTypeBaseData.CLASSNAME != value)
				{
					_applicationDetailTypeBaseData.SetDirty("CLASSNAME");
					dirty = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_applicationDetailTypeBaseData.SetNull("CLASSNAME");
					_applicationDetailTypeBaseData.CLASSNAME= NullDefault.StringDefault;
				}
				else
				{
					_applicationDetailTypeBaseData.SetNotNull("CLASSNAME");
					_applicationDetailTypeBaseData.CLASSNAME= value;
				}
				if (dirty)
				{
					InternalOnPropertyChanged("CLASSNAME", _applicationDetailTypeBaseData.CLASSNAME);
				}
			}
		}

		/// <summary>
		/// Property to expose the data member<br/>
		/// Column Name: <b>DESCRIPT</b><br/>
		/// Column Type: <b>V</b><br/>
		/// Remote EJB Bean Version:</p>
		/// </summary>
		public virtual string		Description
		{
			get
			{
				if (CanAutoLoad("DESCRIPT"))
					LoadByKey();
				return _applicationDetailTypeBaseData.DESCRIPT;
			}
			set
			{
				if (CanAutoLoad("DESCRIPT"))
					LoadByKey();
				bool dirty = false;
				if (_applicationDetailTypeBaseData.DESCRIPT != value)
				{
					_applicationDetailTypeBaseData.SetDirty("DESCRIPT");
					dirty = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_applicationDetailTypeBaseData.SetNull("DESCRIPT");
					_applicationDetailTypeBaseData.DESCRIPT= NullDefault.StringDefault;
				}
				else
				{
					_applicationDetailTypeBaseData.SetNotNull("DESCRIPT");
					_applicationDetailTypeBaseData.DESCRIPT= value;
				}
				if (dirty)
				{
					InternalOnPropertyChanged("DESCRIPT", _applicationDetailTypeBaseData.DESCRIPT);
				}
			}
		}

		/// <summary>
		/// Property to expose the data member<br/>
		/// Column Name: <b>DISPLAYORDER</b><br/>
		/// Column Type: <b>I</b><br/>
		/// Remote EJB Bean Version:</p>
		/// </summary>
		public virtual int		DisplayOrder
		{
			get
			{
				if (CanAutoLoad("DISPLAYORDER"))
					LoadByKey();
				return _applicationDetailTypeBaseData.DISPLAYORDER;
			}
			set
			{
				if (CanAutoLoad("DISPLAYORDER"))
					LoadByKey();
				bool dirty = false;
				if (_applicationDetailTypeBaseData.DISPLAYORDER != value)
				{
					_applicationDetailTypeBaseData.SetDirty("DISPLAYORDER");
					dirty = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_applicationDetailTypeBaseData.SetNull("DISPLAYORDER");
					_applicationDetailTypeBaseData.DISPLAYORDER= NullDefault.IntDefault;
				}
				else
				{
					_applicationDetailTypeBaseData.SetNotNull("DISPLAYORDER");
					_applicationDetailTypeBaseData.DISPLAYORDER= value;
				}
				if (dirty)
				{
					InternalOnPropertyChanged("DISPLAYORDER", _applicationDetailTypeBaseData.DISPLAYORDER);
				}
			}
		}

		/// <summary>
		/// Property to expose the data member<br/>
		/// Column Name: <b>EFFDATE</b><br/>
		/// Column Type: <b>T</b><br/>
		/// Remote EJB Bean Version:</p>
		/// </summary>
		public virtual DateTime		EffectiveDate
		{
			get
			{
				if (CanAutoLoad("EFFDATE"))
					LoadByKey();
				return _applicationDetailTypeBaseData.EFFDATE;
			}
			set
			{
				if (CanAutoLoad("EFFDATE"))
					LoadByKey();
				bool dirty = false;
				if (_applicationDetailTypeBaseData.EFFDATE != value)
				{
					_applicationDetailTypeBaseData.SetDirty("EFFDATE");
					dirty = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_applicationDetailTypeBaseData.SetNull("EFFDATE");
					_applicationDetailTypeBaseData.EFFDATE= NullDefault.DateTimeDefault;
				}
				else
				{
					_applicationDetailTypeBaseData.SetNotNull("EFFDATE");
					_applicationDetailTypeBaseData.EFFDATE= value;
				}
				if (dirty)
				{
					InternalOnPropertyChanged("EFFDATE", _applicationDetailTypeBaseData.EFFDATE);
				}
			}
		}

		/// <summary>
		/// Property to expose the data member<br/>
		/// Column Name: <b>EXPDATE</b><br/>
		/// Column Type: <b>T</b><br/>
		/// Remote EJB Bean Version:</p>
		/// </summary>
		public virtual DateTime		ExpireDate
		{
			get
			{
				if (CanAutoLoad("EXPDATE"))
					LoadByKey();
				return _applicationDetailTypeBaseData.EXPDATE;
			}
			set
			{
				if (CanAutoLoad("EXPDATE"))
					LoadByKey();
				bool dirty = false;
				if (_applicationDetailTypeBaseData.EXPDATE != value)
				{
					_applicationDetailTypeBaseData.SetDirty("EXPDATE");
					dirty = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_applicationDetailTypeBaseData.SetNull("EXPDATE");
					_applicationDetailTypeBaseData.EXPDATE= NullDefault.DateTimeDefault;
				}
				else
				{
					_applicationDetailTypeBaseData.SetNotNull("EXPDATE");
					_applicationDetailTypeBaseData.EXPDATE= value;
				}
				if (dirty)
				{
					InternalOnPropertyChanged("EXPDATE", _applicationDetailTypeBaseData.EXPDATE);
				}
			}
		}

		/// <summary>
		/// Property to expose the data member<br/>
		/// Column Name: <b>STARTAPPLFLAG</b><br/>
		/// Column Type: <b>V</b><br/>
		/// Remote EJB Bean Version:</p>
		/// </summary>
		public virtual bool		IsShownInStartApplication
		{
			get
			{
				if (CanAutoLoad("STARTAPPLFLAG"))
					LoadByKey();
				return _applicationDetailTypeBaseData.STARTAPPLFLAG == "Y";
			}
			set
			{
				if (CanAutoLoad("STARTAPPLFLAG"))
					LoadByKey();
				bool dirty = false;
				if (_applicationDetailTypeBaseData.STARTAPPLFLAG != (value ? "Y" : "N"))
				{
					_applicationDetailTypeBaseData.SetDirty("STARTAPPLFLAG");
					dirty = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_applicationDetailTypeBaseData.SetNull("STARTAPPLFLAG");
					_applicationDetailTypeBaseData.STARTAPPLFLAG= "N";
				}
				else
				{
					_applicationDetailTypeBaseData.SetNotNull("STARTAPPLFLAG");
					_applicationDetailTypeBaseData.STARTAPPLFLAG= (value ? "Y" : "N");
				}
				if (dirty)
				{
					InternalOnPropertyChanged("STARTAPPLFLAG", _applicationDetailTypeBaseData.STARTAPPLFLAG);
				}
			}
		}

		/// <summary>
		/// Returns the effective indicator of the object.
		/// </summary>
		/// <value>True, if is object is effective.</value>
		public override bool IsEffective
		{
			get { return ((this.ExpireDate == NullDefault.DateTimeDefault    || this.ExpireDate.Date   >= DateTime.Now.Date) &&
						  (this.EffectiveDate == NullDefault.DateTimeDefault || this.EffectiveDate.Date <= DateTime.Now.Date)) ; }
		}

		/// <summary>
		/// Gets the license of this component
		/// </summary>
		/// <value>The name of the license.</value>
		public override string	SystemLicense
		{
			get
			{
				return "CDR Project";
			}
		}

		/// <summary>
		/// Property to provide access to the data layer for this object.
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Base)]
		public override IComponentData UnderlyingDataStore
		{
			get { return _applicationDetailTypeBaseData; }
		}
		#endregion Properties
		#region Methods
		#region CheckAllRequired
		/// <summary>
		/// Checks that all required properties in the component are set and are not empty
		/// </summary>
		/// <returns>Result</returns>
		protected override Welririx.Core.Result CheckAllRequired()
		{
			Welririx.Core.Result res = Result.Success;
			Welririx.Core.Result innerResult = Result.Success;
			res = base.CheckAllRequired();

			return res;
		}
		#endregion CheckAllRequired

		#region CheckChildrenInDatabase
		/// <summary>
		/// Verify that every child referenced is in the database (if necessary)
		/// </summary>
		/// <returns>A result indicating the status of the check.</returns>
		protected override Welririx.Core.Result CheckChildrenInDatabase()
		{
			Welririx.Core.Result res = Result.Success;
			Welririx.Core.Result innerRes = Result.Success;

			// Get any errors that base may generate
			res = base.CheckChildrenInDatabase();

			// Verify accessItem
			if (this.AccessItem != null)
			{
				innerRes = this.AccessItem.CheckInDatabase();
				if (!innerRes.IsSuccess)
				{
					// Report error
					res = res.Add(new Result(3837000L, ResultSeverity.Critical, this.LoadLocalString("Component_ErrorInvalidRecord", new string[] {"AccessItem"})));
					res = res.Add(innerRes);
				}
				else if (this.IsDirty("ACCESSID") && !this.AccessItem.IsEffective && this.AccessItem.IsLoaded)
				{
					res = res.Add(new Result(2029L, ResultSeverity.Critical, this.LoadLocalString("Component_ErrorNotEffective", new string[] {"AccessItem"})));
				}
				else
				{
					// Reset so we increment the reference count and update everything
					AccessItem = this.AccessItem;
				}
			}

			// Verify addOnConditionFormula
			if (this.AddOnConditionFormula != null)
			{
				innerRes = this.AddOnConditionFormula.CheckInDatabase();
				if (!innerRes.IsSuccess)
				{
					// Report error
					res = res.Add(new Result(3837001L, ResultSeverity.Critical, this.LoadLocalString("Component_ErrorInvalidRecord", new string[] {"AddOnConditionFormula"})));
					res = res.Add(innerRes);
				}
				else if (this.IsDirty("ADDCONDFRMLA") && !this.AddOnConditionFormula.IsEffective && this.AddOnConditionFormula.IsLoaded)
				{
					res = res.Add(new Result(2029L, ResultSeverity.Critical, this.LoadLocalString("Component_ErrorNotEffective", new string[] {"AddOnConditionFormula"})));
				}
				else
				{
					// Reset so we increment the reference count and update everything
					AddOnConditionFormula = this.AddOnConditionFormula;
				}
			}

			// Verify addOnProcessState
			if (this.AddOnProcessState != null)
			{
				innerRes = this.AddOnProcessState.CheckInDatabase();
				if (!innerRes.IsSuccess)
				{
					// Report error
					res = res.Add(new Result(3837003L, ResultSeverity.Critical, this.LoadLocalString("Component_ErrorInvalidRecord", new string[] {"AddOnProcessState"})));
					res = res.Add(innerRes);
				}
				else if (this.IsDirty("APPROJPROCESSSTATEKEY") && !this.AddOnProcessState.IsEffective && this.AddOnProcessState.IsLoaded)
				{
					res = res.Add(new Result(2029L, ResultSeverity.Critical, this.LoadLocalString("Component_ErrorNotEffective", new string[] {"AddOnProcessState"})));
				}
				else
				{
					// Reset so we increment the reference count and update everything
					AddOnProcessState = this.AddOnProcessState;
				}
			}

			// Verify applicationType
			if (this.ApplicationType != null)
			{
				innerRes = this.ApplicationType.CheckInDatabase();
				if (!innerRes.IsSuccess)
				{
					// Report error
					res = res.Add(new Result(3837002L, ResultSeverity.Critical, this.LoadLocalString("Component_ErrorInvalidRecord", new string[] {"ApplicationType"})));
					res = res.Add(innerRes);
				}
				else if (this.IsDirty("APPROJDEFNKEY") && !this.ApplicationType.IsEffective && this.ApplicationType.IsLoaded)
				{
					res = res.Add(new Result(2029L, ResultSeverity.Critical, this.LoadLocalString("Component_ErrorNotEffective", new string[] {"ApplicationType"})));
				}
				else
				{
					// Reset so we increment the reference count and update everything
					this.ApplicationType = this.ApplicationType;
				}
			}
            return res;
		}
		#endregion CheckChildrenInDatabase

		#region GetDataValue
		/// <summary>
		/// Property to get data values by name.
		/// </summary>
		/// <param name="name">The name of the data value to retrieve.</param>
		/// <returns>The data value for the requested field.</returns>
		public override object GetDataValue(string name)
		{
            object oValue = null;
            switch (name.ToUpper())
            {
				case "ACCESSID": 
					if (CanAutoLoad(name)) { LoadByKey(); }
					oValue = _applicationDetailTypeBaseData.ACCESSID; 
				break;
				case "ADDBY": 
					if (CanAutoLoad(name)) { LoadByKey(); }
					oValue = _applicationDetailTypeBaseData.ADDBY; 
				break;
				case "ADDCONDFRMLA": 
					if (CanAutoLoad(name)) { LoadByKey(); }
					oValue = _applicationDetailTypeBaseData.ADDCONDFRMLA; 
				break;
				case "ADDDTTM": 
					if (CanAutoLoad(name)) { LoadByKey(); }
					oValue = _applicationDetailTypeBaseData.ADDDTTM; 
				break;
				case "APPROJDEFNKEY": 
					if (CanAutoLoad(name)) { LoadByKey(); }
					oValue = _applicationDetailTypeBaseData.APPROJDEFNKEY; 
				break;
				case "APPROJPROCESSSTATEKEY": 
					if (CanAutoLoad(name)) { LoadByKey(); }
					oValue = _applicationDetailTypeBaseData.APPROJPROCESSSTATEKEY; 
				break;
				case "CLASSNAME": 
					if (CanAutoLoad(name)) { LoadByKey(); }
					oValue = _applicationDetailTypeBaseData.CLASSNAME; 
				break;
				case "DESCRIPT": 
					if (CanAutoLoad(name)) { LoadByKey(); }
					oValue = _applicationDetailTypeBaseData.DESCRIPT; 
				break;
				case "DISPLAYORDER": 
					if (CanAutoLoad(name)) { LoadByKey(); }
					oValue = _applicationDetailTypeBaseData.DISPLAYORDER; 
				break;
				case "EFFDATE": 
					if (CanAutoLoad(name)) { LoadByKey(); }
					oValue = _applicationDetailTypeBaseData.EFFDATE; 
				break;
				case "EXPDATE": 
					if (CanAutoLoad(name)) { LoadByKey(); }
					oValue = _applicationDetailTypeBaseData.EXPDATE; 
				break;
				case "MODBY": 
					if (CanAutoLoad(name)) { LoadByKey(); }
					oValue = _applicationDetailTypeBaseData.MODBY; 
				break;
				case "MODDTTM": 
					if (CanAutoLoad(name)) { LoadByKey(); }
					oValue = _applicationDetailTypeBaseData.MODDTTM; 
				break;
				case "PROJAPPLDETAILTYPEKEY": 
					oValue = _applicationDetailTypeBaseData.PROJAPPLDETAILTYPEKEY; 
				break;
				case "STARTAPPLFLAG": 
					if (CanAutoLoad(name)) { LoadByKey(); }
					oValue = _applicationDetailTypeBaseData.STARTAPPLFLAG; 
				break;
				default:
					oValue = base.GetDataValue(name);
				break;
            }
            return oValue;
		}
		#endregion GetDataValue

		#region GetFKRelationships
		/// <summary>
		/// Returns a ref containing the list of the keys for
		/// ApplicationDetailType that relate to other tables
		/// </summary>
		/// <param name="oFKRelationships">Returns the foreign key relationship class</param>
		/// <returns>Indication of success</returns>
		public static Result 	GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Welririx.Core.Result res = Result.Success;
			if (!oFKRelationships.ContainsKey("FK_PROJAPPLDETAILTYPE_ACCESSID1"))
			{
				Welririx.Core.Data.CRelation rel = new CRelation();
				rel.Name		= "FK_PROJAPPLDETAILTYPE_ACCESSID";
				rel.FromProdFamAndTable = "CDR.Project.PROJAPPLDETAILTYPE";
				rel.FromKey		= "ACCESSID";
				rel.ToProdFamAndTable = "Core.AccessControl.ACCESSITEMS";
				rel.ToKey		= "ACCESSID";
				rel.CommonID	= "AccessID";
				oFKRelationships.Add("FK_PROJAPPLDETAILTYPE_ACCESSID1", rel);
			}
			if (!oFKRelationships.ContainsKey("FK_PROJAPPLDETAILTYPE_CONDFRML1"))
			{
				Welririx.Core.Data.CRelation rel = new CRelation();
				rel.Name		= "FK_PROJAPPLDETAILTYPE_CONDFRML";
				rel.FromProdFamAndTable = "CDR.Project.PROJAPPLDETAILTYPE";
				rel.FromKey		= "ADDCONDFRMLA";
				rel.ToProdFamAndTable = "Core.EVENTHANDLER";
				rel.ToKey		= "HANDLERKEY";
				rel.CommonID	= "AddOnConditionFormula";
				oFKRelationships.Add("FK_PROJAPPLDETAILTYPE_CONDFRML1", rel);
			}
			if (!oFKRelationships.ContainsKey("FK_PROJAPPLDETAILTYPE_PROCSTAT1"))
			{
				Welririx.Core.Data.CRelation rel = new CRelation();
				rel.Name		= "FK_PROJAPPLDETAILTYPE_PROCSTAT";
				rel.FromProdFamAndTable = "CDR.Project.PROJAPPLDETAILTYPE";
				rel.FromKey		= "APPROJPROCESSSTATEKEY";
				rel.ToProdFamAndTable = "CDR.Project.PROJPROCESSSTATE";
				rel.ToKey		= "APPROJPROCESSSTATEKEY";
				rel.CommonID	= "AddOnProcessState";
				oFKRelationships.Add("FK_PROJAPPLDETAILTYPE_PROCSTAT1", rel);
			}
			if (!oFKRelationships.ContainsKey("FK_PROJAPPLDETAILTYPE_APPLTYPE1"))
			{
				Welririx.Core.Data.CRelation rel = new CRelation();
				rel.Name		= "FK_PROJAPPLDETAILTYPE_APPLTYPE";
				rel.FromProdFamAndTable = "CDR.Project.PROJAPPLDETAILTYPE";
				rel.FromKey		= "APPROJDEFNKEY";
				rel.ToProdFamAndTable = "CDR.Project.PROJAPPLTYPE";
				rel.ToKey		= "APPROJDEFNKEY";
				rel.CommonID	= "ApplicationDetailTypes";
				oFKRelationships.Add("FK_PROJAPPLDETAILTYPE_APPLTYPE1", rel);
			}
			return res;
		}
		#endregion GetFKRelationships

		#region GetSchemaTable
		/// <summary>
		/// Returns a SchemaTable object corresponding to Welririx.CDR.Project.ApplicationDetailType.
		/// </summary>
		/// <param name="oTable">Returns the schema table</param>
		/// <returns>Result</returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Welririx.Core.Result res = Result.Success;
			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						oTable = new SchemaTable();

						oTable.Name		= "PROJAPPLDETAILTYPE";
						oTable.Owner		= "CDR_Project";
						oTable.CommonID		= "ApplicationDetailType";
						oTable.ProductFamily		= "CDR.Project";
						oTable.HasNullRec		= true;
						oTable.Moniker		= "Welririx.CDR.Project.ApplicationDetailType";
						oTable.TableType		= TableType.DetailTable;

						//ACCESSID
						Welririx.Core.Data.SchemaColumn accessID = new Welririx.Core.Data.SchemaColumn();
						accessID.Name = "ACCESSID";
						accessID.CommonID = "AccessItem";
						accessID.DataType = "I";
						accessID.ParentObject = oTable;
						accessID.Length = (short)0;
						accessID.UseSearchOrder = (short)0;
						accessID.ShowSearchOrder = (short)0;
						accessID.DefaultValue = "1";
						accessID.HasCheckConstraint = false;
						accessID.FKey = "Core.AccessControl.ACCESSITEMS";
						accessID.FKeyAsCommonID = "Core.AccessControl.AccessItem";
						accessID.FKeyColName = "ACCESSID";
						oTable.Columns.Add("ACCESSID", accessID);
						//ADDBY
						Welririx.Core.Data.SchemaColumn addBy = new Welririx.Core.Data.SchemaColumn();
						addBy.Name = "ADDBY";
						addBy.CommonID = "AddedBy";
						addBy.DataType = "V";
						addBy.ParentObject = oTable;
						addBy.Length = (short)30;
						addBy.UseSearchOrder = (short)0;
						addBy.ShowSearchOrder = (short)0;
						addBy.DefaultValue = "";
						addBy.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", addBy);
						//ADDDTTM
						Welririx.Core.Data.SchemaColumn addDTTM = new Welririx.Core.Data.SchemaColumn();
						addDTTM.Name = "ADDDTTM";
						addDTTM.CommonID = "AddedDateTime";
						addDTTM.DataType = "T";
						addDTTM.ParentObject = oTable;
						addDTTM.Length = (short)0;
						addDTTM.UseSearchOrder = (short)0;
						addDTTM.ShowSearchOrder = (short)0;
						addDTTM.DefaultValue = "GETDATE()";
						addDTTM.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", addDTTM);
						//ADDCONDFRMLA
						Welririx.Core.Data.SchemaColumn addCondFrmla = new Welririx.Core.Data.SchemaColumn();
						addCondFrmla.Name = "ADDCONDFRMLA";
						addCondFrmla.CommonID = "AddOnConditionFormula";
						addCondFrmla.DataType = "I";
						addCondFrmla.ParentObject = oTable;
						addCondFrmla.Length = (short)0;
						addCondFrmla.UseSearchOrder = (short)0;
						addCondFrmla.ShowSearchOrder = (short)0;
						addCondFrmla.DefaultValue = "1";
						addCondFrmla.HasCheckConstraint = false;
						addCondFrmla.FKey = "Core.EVENTHANDLER";
						addCondFrmla.FKeyAsCommonID = "Core.EventHandler";
						addCondFrmla.FKeyColName = "HANDLERKEY";
						oTable.Columns.Add("ADDCONDFRMLA", addCondFrmla);
						//APPROJPROCESSSTATEKEY
						Welririx.Core.Data.SchemaColumn addProcessState = new Welririx.Core.Data.SchemaColumn();
						addProcessState.Name = "APPROJPROCESSSTATEKEY";
						addProcessState.CommonID = "AddOnProcessState";
						addProcessState.DataType = "I";
						addProcessState.ParentObject = oTable;
						addProcessState.Length = (short)0;
						addProcessState.UseSearchOrder = (short)0;
						addProcessState.ShowSearchOrder = (short)0;
						addProcessState.DefaultValue = "1";
						addProcessState.HasCheckConstraint = false;
						addProcessState.FKey = "CDR.Project.PROJPROCESSSTATE";
						addProcessState.FKeyAsCommonID = "CDR.Project.ApplicationProcessState";
						addProcessState.FKeyColName = "APPROJPROCESSSTATEKEY";
						oTable.Columns.Add("APPROJPROCESSSTATEKEY", addProcessState);
						//PROJAPPLDETAILTYPEKEY
						Welririx.Core.Data.SchemaColumn detailTypeKey = new Welririx.Core.Data.SchemaColumn();
						detailTypeKey.Name = "PROJAPPLDETAILTYPEKEY";
						detailTypeKey.CommonID = "ApplicationDetailTypeKey";
						detailTypeKey.DataType = "I";
						detailTypeKey.ParentObject = oTable;
						detailTypeKey.Length = (short)0;
						detailTypeKey.UseSearchOrder = (short)0;
						detailTypeKey.ShowSearchOrder = (short)0;
						detailTypeKey.DefaultValue = "";
						detailTypeKey.HasCheckConstraint = false;
						detailTypeKey.Key = "PRIMARY";
						detailTypeKey.RefTable = "ZEQ_PROJAPPLDETAILTYPE";
						oTable.PrimaryKeyColl.Add("PROJAPPLDETAILTYPEKEY");
						oTable.Columns.Add("PROJAPPLDETAILTYPEKEY", detailTypeKey);
						//APPROJDEFNKEY
						Welririx.Core.Data.SchemaColumn applDefnKey = new Welririx.Core.Data.SchemaColumn();
						applDefnKey.Name = "APPROJDEFNKEY";
						applDefnKey.CommonID = "ApplicationType";
						applDefnKey.DataType = "I";
						applDefnKey.ParentObject = oTable;
						applDefnKey.Length = (short)0;
						applDefnKey.UseSearchOrder = (short)0;
						applDefnKey.ShowSearchOrder = (short)0;
						applDefnKey.DefaultValue = "1";
						applDefnKey.HasCheckConstraint = false;
						applDefnKey.FKey = "CDR.Project.PROJAPPLTYPE";
						applDefnKey.FKeyAsCommonID = "CDR.Project.ApplicationType";
						applDefnKey.FKeyColName = "APPROJDEFNKEY";
						oTable.Columns.Add("APPROJDEFNKEY", applDefnKey);
						//CLASSNAME
						Welririx.Core.Data.SchemaColumn className = new Welririx.Core.Data.SchemaColumn();
						className.Name = "CLASSNAME";
						className.CommonID = "ClassName";
						className.DataType = "V";
						className.ParentObject = oTable;
						className.Length = (short)100;
						className.UseSearchOrder = (short)0;
						className.ShowSearchOrder = (short)0;
						className.DefaultValue = "";
						className.HasCheckConstraint = false;
						oTable.Columns.Add("CLASSNAME", className);
						//DESCRIPT
						Welririx.Core.Data.SchemaColumn descript = new Welririx.Core.Data.SchemaColumn();
						descript.Name = "DESCRIPT";
						descript.CommonID = "Description";
						descript.DataType = "V";
						descript.ParentObject = oTable;
						descript.Length = (short)300;
						descript.UseSearchOrder = (short)0;
						descript.ShowSearchOrder = (short)0;
						descript.DefaultValue = "";
						descript.HasCheckConstraint = false;
						oTable.Columns.Add("DESCRIPT", descript);
						//DISPLAYORDER
						Welririx.Core.Data.SchemaColumn displayOrder = new Welririx.Core.Data.SchemaColumn();
						displayOrder.Name = "DISPLAYORDER";
						displayOrder.CommonID = "DisplayOrder";
						displayOrder.DataType = "I";
						displayOrder.ParentObject = oTable;
						displayOrder.Length = (short)0;
						displayOrder.UseSearchOrder = (short)0;
						displayOrder.ShowSearchOrder = (short)0;
						displayOrder.DefaultValue = "";
						displayOrder.HasCheckConstraint = false;
						oTable.Columns.Add("DISPLAYORDER", displayOrder);
						//EFFDATE
						Welririx.Core.Data.SchemaColumn effDate = new Welririx.Core.Data.SchemaColumn();
						effDate.Name = "EFFDATE";
						effDate.CommonID = "EffectiveDate";
						effDate.DataType = "T";
						effDate.ParentObject = oTable;
						effDate.Length = (short)0;
						effDate.UseSearchOrder = (short)0;
						effDate.ShowSearchOrder = (short)0;
						effDate.DefaultValue = "";
						effDate.HasCheckConstraint = false;
						oTable.Columns.Add("EFFDATE", effDate);
						//EXPDATE
						Welririx.Core.Data.SchemaColumn expDate = new Welririx.Core.Data.SchemaColumn();
						expDate.Name = "EXPDATE";
						expDate.CommonID = "ExpireDate";
						expDate.DataType = "T";
						expDate.ParentObject = oTable;
						expDate.Length = (short)0;
						expDate.UseSearchOrder = (short)0;
						expDate.ShowSearchOrder = (short)0;
						expDate.DefaultValue = "";
						expDate.HasCheckConstraint = false;
						oTable.Columns.Add("EXPDATE", expDate);
						//STARTAPPLFLAG
						Welririx.Core.Data.SchemaColumn showInStart = new Welririx.Core.Data.SchemaColumn();
						showInStart.Name = "STARTAPPLFLAG";
						showInStart.CommonID = "IsShownInStartApplication";
						showInStart.DataType = "V";
						showInStart.ParentObject = oTable;
						showInStart.Length = (short)1;
						showInStart.UseSearchOrder = (short)0;
						showInStart.ShowSearchOrder = (short)0;
						showInStart.DefaultValue = "";
						showInStart.HasCheckConstraint = true;
						oTable.Columns.Add("STARTAPPLFLAG", showInStart);
						//MODBY
						Welririx.Core.Data.SchemaColumn modBy = new Welririx.Core.Data.SchemaColumn();
						modBy.Name = "MODBY";
						modBy.CommonID = "LastModifiedBy";
						modBy.DataType = "V";
						modBy.ParentObject = oTable;
						modBy.Length = (short)30;
						modBy.UseSearchOrder = (short)0;
						modBy.ShowSearchOrder = (short)0;
						modBy.DefaultValue = "";
						modBy.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", modBy);
						//MODDTTM
						Welririx.Core.Data.SchemaColumn modDTTM = new Welririx.Core.Data.SchemaColumn();
						modDTTM.Name = "MODDTTM";
						modDTTM.CommonID = "LastModifiedDateTime";
						modDTTM.DataType = "T";
						modDTTM.ParentObject = oTable;
						modDTTM.Length = (short)0;
						modDTTM.UseSearchOrder = (short)0;
						modDTTM.ShowSearchOrder = (short)0;
						modDTTM.DefaultValue = "";
						modDTTM.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", modDTTM);
						m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;
			return res;
		}
		#endregion GetSchemaTable

		#region GetTableNameOfChildCollection
		/// <summary>
		/// This method returns the table name of a child collection. If you run a query on Component User
		/// (before or up to version V6_3) a query on key BRANCH (company), the accompanying search for all the
		/// records in the table pointed to by the UserCompany ChildCollection of the Component User will be done
		/// using the ChildCollection from this class. The way the class is "hardcoded" to use a specific table for
		/// a give child is by having a case statement in this method, if this method doesn't exist the search
		/// will not work from version V6_4, for all ChildCollections and particular ones.
		/// <remarks> 
		/// Keep in mind, for the search to take place properly, if using query 'Begins with' for example BRANCH (company),
		/// the results will contain only the components (in this case Users) that match the search criteria (in this case
		/// the components Users that have a company that begins with BRANCH (company).
		/// </remarks>
		/// </summary>
		/// <param name="sFKCommonID"> is the common id of the child collection that we are using. This  
		/// will tell our method which table the child collection points to. </param>
		/// <returns> Returns one of the tables we can do searches by,based on sFKCommonID, otherwise 
		/// it Returns null </returns>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			return null;
		}
		#endregion GetTableNameOfChildCollection

		#region GetTheSchemaTable
		/// <summary>
		/// Private method to from base class to return the class specific schematable
		/// </summary>
		/// <param name="oTable">Returns the schema table</param>
		/// <returns></returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result res = Result.Success;
			oTable = null;
			res = GetSchemaTable(out oTable);
			if (res.IsSuccess)
				res = AppendParentClassColumnsToSchema(ref oTable);
			return res;
		}
		#endregion GetTheSchemaTable

		#region SetDataValue
		/// <summary>
		/// Property to set data values by name.
		/// </summary>
		/// <param name="name">The name of the data value to set</param>
		/// <param name="value">The data to set the value to.</param>
		/// <returns>Returns result indicating if the value was set or not.</returns>
		public override Result SetDataValue(string name, object value)
		{
            Result rslt = Result.Success;
            switch (name.ToUpper())
            {
				case "ACCESSID": 
				{
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is System.Int32)
					{
						if (((int)value) != _applicationDetailTypeBaseData.ACCESSID)
						{
							_applicationDetailTypeBaseData.SetDirty("ACCESSID");
							_applicationDetailTypeBaseData.ACCESSID= ((int)value);
							InternalOnPropertyChanged("ACCESSID", _applicationDetailTypeBaseData.ACCESSID);
						}
						if (Component.IsEmptyValue(value))
						{
							_applicationDetailTypeBaseData.SetNull("ACCESSID");
						}
						else
						{
							_applicationDetailTypeBaseData.SetNotNull("ACCESSID");
						}
					}
					else
					{
						rslt = new Result(28011L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", System.Convert.ToString(value)}));
					}
				}
				break;
				case "ADDBY": 
				{
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is System.String)
					{
						if (((string)value) != _applicationDetailTypeBaseData.ADDBY)
						{
							_applicationDetailTypeBaseData.SetDirty("ADDBY");
							_applicationDetailTypeBaseData.ADDBY= ((string)value);
							InternalOnPropertyChanged("ADDBY", _applicationDetailTypeBaseData.ADDBY);
						}
						if (Component.IsEmptyValue(value))
						{
							_applicationDetailTypeBaseData.SetNull("ADDBY");
						}
						else
						{
							_applicationDetailTypeBaseData.SetNotNull("ADDBY");
						}
					}
					else
					{
						rslt = new Result(28011L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", System.Convert.ToString(value)}));
					}
				}
				break;
				case "ADDCONDFRMLA": 
				{
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is System.Int32)
					{
						if (((int)value) != _applicationDetailTypeBaseData.ADDCONDFRMLA)
						{
							_applicationDetailTypeBaseData.SetDirty("ADDCONDFRMLA");
							_applicationDetailTypeBaseData.ADDCONDFRMLA= ((int)value);
							InternalOnPropertyChanged("ADDCONDFRMLA", _applicationDetailTypeBaseData.ADDCONDFRMLA);
						}
						if (Component.IsEmptyValue(value))
						{
							_applicationDetailTypeBaseData.SetNull("ADDCONDFRMLA");
						}
						else
						{
							_applicationDetailTypeBaseData.SetNotNull("ADDCONDFRMLA");
						}
					}
					else
					{
						rslt = new Result(28011L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", System.Convert.ToString(value)}));
					}
				}
				break;
				case "ADDDTTM": 
				{
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is System.DateTime)
					{
						if (((System.DateTime)value) != _applicationDetailTypeBaseData.ADDDTTM)
						{
							_applicationDetailTypeBaseData.SetDirty("ADDDTTM");
							_applicationDetailTypeBaseData.ADDDTTM= ((System.DateTime)value);
							InternalOnPropertyChanged("ADDDTTM", _applicationDetailTypeBaseData.ADDDTTM);
						}
						if (Component.IsEmptyValue(value))
						{
							_applicationDetailTypeBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_applicationDetailTypeBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
					{
						rslt = new Result(28011L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", System.Convert.ToString(value)}));
					}
				}
				break;
				case "APPROJDEFNKEY": 
				{
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is System.Int32)
					{
						if (((int)value) != _applicationDetailTypeBaseData.APPROJDEFNKEY)
						{
							_applicationDetailTypeBaseData.SetDirty("APPROJDEFNKEY");
							_applicationDetailTypeBaseData.APPROJDEFNKEY= ((int)value);
							InternalOnPropertyChanged("APPROJDEFNKEY", _applicationDetailTypeBaseData.APPROJDEFNKEY);
						}
						if (Component.IsEmptyValue(value))
						{
							_applicationDetailTypeBaseData.SetNull("APPROJDEFNKEY");
						}
						else
						{
							_applicationDetailTypeBaseData.SetNotNull("APPROJDEFNKEY");
						}
					}
					else
					{
						rslt = new Result(28011L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", System.Convert.ToString(value)}));
					}
				}
				break;
				case "APPROJPROCESSSTATEKEY": 
				{
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is System.Int32)
					{
						if (((int)value) != _applicationDetailTypeBaseData.APPROJPROCESSSTATEKEY)
						{
							_applicationDetailTypeBaseData.SetDirty("APPROJPROCESSSTATEKEY");
							_applicationDetailTypeBaseData.APPROJPROCESSSTATEKEY= ((int)value);
							InternalOnPropertyChanged("APPROJPROCESSSTATEKEY", _applicationDetailTypeBaseData.APPROJPROCESSSTATEKEY);
						}
						if (Component.IsEmptyValue(value))
						{
							_applicationDetailTypeBaseData.SetNull("APPROJPROCESSSTATEKEY");
						}
						else
						{
							_applicationDetailTypeBaseData.SetNotNull("APPROJPROCESSSTATEKEY");
						}
					}
					else
					{
						rslt = new Result(28011L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", System.Convert.ToString(value)}));
					}
				}
				break;
				case "CLASSNAME": 
				{
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is System.String)
					{
						if (((string)value) != _applicationDetailTypeBaseData.CLASSNAME)
						{
							_applicationDetailTypeBaseData.SetDirty("CLASSNAME");
							_applicationDetailTypeBaseData.CLASSNAME= ((string)value);
							InternalOnPropertyChanged("CLASSNAME", _applicationDetailTypeBaseData.CLASSNAME);
						}
						if (Component.IsEmptyValue(value))
						{
							_applicationDetailTypeBaseData.SetNull("CLASSNAME");
						}
						else
						{
							_applicationDetailTypeBaseData.SetNotNull("CLASSNAME");
						}
					}
					else
					{
						rslt = new Result(28011L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", System.Convert.ToString(value)}));
					}
				}
				break;
				case "DESCRIPT": 
				{
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is System.String)
					{
						if (((string)value) != _applicationDetailTypeBaseData.DESCRIPT)
						{
							_applicationDetailTypeBaseData.SetDirty("DESCRIPT");
							_applicationDetailTypeBaseData.DESCRIPT= ((string)value);
							InternalOnPropertyChanged("DESCRIPT", _applicationDetailTypeBaseData.DESCRIPT);
						}
						if (Component.IsEmptyValue(value))
						{
							_applicationDetailTypeBaseData.SetNull("DESCRIPT");
						}
						else
						{
							_applicationDetailTypeBaseData.SetNotNull("DESCRIPT");
						}
					}
					else
					{
						rslt = new Result(28011L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", System.Convert.ToString(value)}));
					}
				}
				break;
				case "DISPLAYORDER": 
				{
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is System.Int32)
					{
						if (((int)value) != _applicationDetailTypeBaseData.DISPLAYORDER)
						{
							_applicationDetailTypeBaseData.SetDirty("DISPLAYORDER");
							_applicationDetailTypeBaseData.DISPLAYORDER= ((int)value);
							InternalOnPropertyChanged("DISPLAYORDER", _applicationDetailTypeBaseData.DISPLAYORDER);
						}
						if (Component.IsEmptyValue(value))
						{
							_applicationDetailTypeBaseData.SetNull("DISPLAYORDER");
						}
						else
						{
							_applicationDetailTypeBaseData.SetNotNull("DISPLAYORDER");
						}
					}
					else
					{
						rslt = new Result(28011L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", System.Convert.ToString(value)}));
					}
				}
				break;
				case "EFFDATE": 
				{
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is System.DateTime)
					{
						if (((System.DateTime)value) != _applicationDetailTypeBaseData.EFFDATE)
						{
							_applicationDetailTypeBaseData.SetDirty("EFFDATE");
							_applicationDetailTypeBaseData.EFFDATE= ((System.DateTime)value);
							InternalOnPropertyChanged("EFFDATE", _applicationDetailTypeBaseData.EFFDATE);
						}
						if (Component.IsEmptyValue(value))
						{
							_applicationDetailTypeBaseData.SetNull("EFFDATE");
						}
						else
						{
							_applicationDetailTypeBaseData.SetNotNull("EFFDATE");
						}
					}
					else
					{
						rslt = new Result(28011L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", System.Convert.ToString(value)}));
					}
				}
				break;
				case "EXPDATE": 
				{
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is System.DateTime)
					{
						if (((System.DateTime)value) != _applicationDetailTypeBaseData.EXPDATE)
						{
							_applicationDetailTypeBaseData.SetDirty("EXPDATE");
							_applicationDetailTypeBaseData.EXPDATE= ((System.DateTime)value);
							InternalOnPropertyChanged("EXPDATE", _applicationDetailTypeBaseData.EXPDATE);
						}
						if (Component.IsEmptyValue(value))
						{
							_applicationDetailTypeBaseData.SetNull("EXPDATE");
						}
						else
						{
							_applicationDetailTypeBaseData.SetNotNull("EXPDATE");
						}
					}
					else
					{
						rslt = new Result(28011L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", System.Convert.ToString(value)}));
					}
				}
				break;
				case "MODBY": 
				{
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is System.String)
					{
						if (((string)value) != _applicationDetailTypeBaseData.MODBY)
						{
							_applicationDetailTypeBaseData.SetDirty("MODBY");
							_applicationDetailTypeBaseData.MODBY= ((string)value);
							InternalOnPropertyChanged("MODBY", _applicationDetailTypeBaseData.MODBY);
						}
						if (Component.IsEmptyValue(value))
						{
							_applicationDetailTypeBaseData.SetNull("MODBY");
						}
						else
						{
							_applicationDetailTypeBaseData.SetNotNull("MODBY");
						}
					}
					else
					{
						rslt = new Result(28011L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", System.Convert.ToString(value)}));
					}
				}
				break;
				case "MODDTTM": 
				{
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is System.DateTime)
					{
						if (((System.DateTime)value) != _applicationDetailTypeBaseData.MODDTTM)
						{
							_applicationDetailTypeBaseData.SetDirty("MODDTTM");
							_applicationDetailTypeBaseData.MODDTTM= ((System.DateTime)value);
							InternalOnPropertyChanged("MODDTTM", _applicationDetailTypeBaseData.MODDTTM);
						}
						if (Component.IsEmptyValue(value))
						{
							_applicationDetailTypeBaseData.SetNull("MODDTTM");
						}
						else
						{
							_applicationDetailTypeBaseData.SetNotNull("MODDTTM");
						}
					}
					else
					{
						rslt = new Result(28011L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", System.Convert.ToString(value)}));
					}
				}
				break;
				case "PROJAPPLDETAILTYPEKEY": 
				{
					if (value is System.Int32)
					{
						if (((int)value) != _applicationDetailTypeBaseData.PROJAPPLDETAILTYPEKEY)
						{
							_applicationDetailTypeBaseData.SetDirty("PROJAPPLDETAILTYPEKEY");
							this.IsValid = false;
							this.IsLoaded = false;
							_applicationDetailTypeBaseData.PROJAPPLDETAILTYPEKEY= ((int)value);
							this.NotifyParent();
							InternalOnPropertyChanged("PROJAPPLDETAILTYPEKEY", _applicationDetailTypeBaseData.PROJAPPLDETAILTYPEKEY);
						}
						if (Component.IsEmptyValue(value))
						{
							_applicationDetailTypeBaseData.SetNull("PROJAPPLDETAILTYPEKEY");
						}
						else
						{
							_applicationDetailTypeBaseData.SetNotNull("PROJAPPLDETAILTYPEKEY");
						}
					}
					else
					{
						rslt = new Result(28011L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", System.Convert.ToString(value)}));
					}
				}
				break;
				case "STARTAPPLFLAG": 
				{
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is System.String)
					{
						if (((string)value) != _applicationDetailTypeBaseData.STARTAPPLFLAG)
						{
							_applicationDetailTypeBaseData.SetDirty("STARTAPPLFLAG");
							_applicationDetailTypeBaseData.STARTAPPLFLAG= ((string)value);
							InternalOnPropertyChanged("STARTAPPLFLAG", _applicationDetailTypeBaseData.STARTAPPLFLAG);
						}
						if (Component.IsEmptyValue(value))
						{
							_applicationDetailTypeBaseData.SetNull("STARTAPPLFLAG");
						}
						else
						{
							_applicationDetailTypeBaseData.SetNotNull("STARTAPPLFLAG");
						}
					}
					else
					{
						rslt = new Result(28011L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", System.Convert.ToString(value)}));
					}
				}
				break;
				default:
					rslt = base.SetDataValue(name, value);
				break;
            }
            return rslt;
		}
		#endregion SetDataValue

		#region SetDefaultValues
		/// <summary>
		/// Method to reset all of the properties to their default values
		/// </summary>
		public override void	SetDefaultValues()
		{
			_applicationDetailTypeBaseData.ACCESSID = NullDefault.IntDefault;
			_applicationDetailTypeBaseData.ADDBY = NullDefault.StringDefault;
			_applicationDetailTypeBaseData.ADDCONDFRMLA = NullDefault.IntDefault;
			_applicationDetailTypeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_applicationDetailTypeBaseData.APPROJDEFNKEY = NullDefault.IntDefault;
			_applicationDetailTypeBaseData.APPROJPROCESSSTATEKEY = NullDefault.IntDefault;
			_applicationDetailTypeBaseData.CLASSNAME = NullDefault.StringDefault;
			_applicationDetailTypeBaseData.DESCRIPT = NullDefault.StringDefault;
			_applicationDetailTypeBaseData.DISPLAYORDER = NullDefault.IntDefault;
			_applicationDetailTypeBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_applicationDetailTypeBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_applicationDetailTypeBaseData.MODBY = NullDefault.StringDefault;
			_applicationDetailTypeBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_applicationDetailTypeBaseData.PROJAPPLDETAILTYPEKEY = NullDefault.IntDefault;
			_applicationDetailTypeBaseData.STARTAPPLFLAG = NullDefault.StringDefault;
			base.SetDefaultValues();
		}
		#endregion SetDefaultValues
		#endregion Methods

		/// <summary>
		/// Initializes a new instance of ApplicationDetailTypeBase class
		/// </summary>
		public ApplicationDetailTypeBase() : base()
		{
			m_sTableName = "PROJAPPLDETAILTYPE";
			KeyColumns.Add(new DBRef(m_sTableName, "PROJAPPLDETAILTYPEKEY"));

			ParentLinkages.Add(new DBParentLinkage("APPROJDEFNKEY", "APPROJDEFNKEY", "PROJAPPLTYPE"));

			SetDefaultValues();
		}

		/// <summary>
		/// Initializes a new instance of ApplicationDetailTypeBase class fromXml the serialization stream
		/// </summary>
		/// <param name="info"> serialization info</param>
		/// <param name="context">serialiation stream context</param>
		public ApplicationDetailTypeBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
			m_sTableName = "PROJAPPLDETAILTYPE";
			KeyColumns.Add(new DBRef(m_sTableName, "PROJAPPLDETAILTYPEKEY"));

			ParentLinkages.Add(new DBParentLinkage("APPROJDEFNKEY", "APPROJDEFNKEY", "PROJAPPLTYPE"));

			SetDefaultValues();
		}
	}
}
