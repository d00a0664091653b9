using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using System;

namespace Welririx.CDR.Project
{
	/// <Summary>
	/// Project ApplicationType Base Class
	/// </Summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public  abstract class ApplicationTypeBase : Component, IApplicationTypeBase
	{
		#region TABLE

		/// <Summary>
		/// Local struct of column's data
		/// </Summary>
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class ApplicationTypeBaseData : ComponentData<ApplicationTypeBaseData>
		{
			public int ACCID;
			public short ACCOUNTTYPECONFIGURATION;
			public string ADDBY;
			public DateTime ADDDTTM;
			public string APDESC;
			public string APNOPREFIX;
			public int APPROJDEFNKEY;
			public string APTYPE;
			public string AUTOFILL;
			public int BILLTYPEKEY;
			public string DPDESC;
			public int DPLEVEL;
			public DateTime EFFDATE;
			public DateTime EXPDATE;
			public int EXPDATEFRMLA;
			public string GISICON;
			public string HASSUPROVR;
			public string INTERNALONLYFLAG;
			public string MODBY;
			public DateTime MODDTTM;
			public int PROJAPPLTYPECATKEY;
			public int RESPACCOUNTHOLDER;
			public string STDOPPROC;
			public string STDOPPROC_SEARCH;
			public string USEEST;

			public ApplicationTypeBaseData() : 
				base(25)
			{
			}			

			public override int GetColumnIndex(string name)
			{
				int iIndex = -1; 		
				switch(name.ToUpper())
				{
					case "ACCID":
                        iIndex = 0;
						break;
					case "ACCOUNTTYPECONFIGURATION":
                        iIndex = 1;
						break;
					case "ADDBY":
                        iIndex = 2;
						break;
					case "ADDDTTM":
                        iIndex = 3;
						break;
					case "APDESC":
                        iIndex = 4;
						break;
					case "APNOPREFIX":
                        iIndex = 5;
						break;
					case "APPROJDEFNKEY":
                        iIndex = 6;
						break;
					case "APTYPE":
                        iIndex = 7;
						break;
					case "AUTOFILL":
                        iIndex = 8;
						break;
					case "BILLTYPEKEY":
                        iIndex = 9;
						break;
					case "DPDESC":
                        iIndex = 10;
						break;
					case "DPLEVEL":
                        iIndex = 11;
						break;
					case "EFFDATE":
                        iIndex = 12;
						break;
					case "EXPDATE":
                        iIndex = 13;
						break;
					case "EXPDATEFRMLA":
                        iIndex = 14;
						break;
					case "GISICON":
                        iIndex = 15;
						break;
					case "HASSUPROVR":
                        iIndex = 16;
						break;
					case "INTERNALONLYFLAG":
                        iIndex = 17;
						break;
					case "MODBY":
                        iIndex = 18;
						break;
					case "MODDTTM":
                        iIndex = 19;
						break;
					case "PROJAPPLTYPECATKEY":
                        iIndex = 20;
						break;
					case "RESPACCOUNTHOLDER":
                        iIndex = 21;
						break;
					case "STDOPPROC":
                        iIndex = 22;
						break;
					case "STDOPPROC_SEARCH":
                        iIndex = 23;
						break;
					case "USEEST":
                        iIndex = 24;
						break;
				}
				return iIndex;
			}
	
			protected override void Copy(ApplicationTypeBaseData from, ApplicationTypeBaseData to)
			{
				to.ACCID = from.ACCID;
				to.ACCOUNTTYPECONFIGURATION = from.ACCOUNTTYPECONFIGURATION;
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.APDESC = from.APDESC;
				to.APNOPREFIX = from.APNOPREFIX;
				to.APPROJDEFNKEY = from.APPROJDEFNKEY;
				to.APTYPE = from.APTYPE;
				to.AUTOFILL = from.AUTOFILL;
				to.BILLTYPEKEY = from.BILLTYPEKEY;
				to.DPDESC = from.DPDESC;
				to.DPLEVEL = from.DPLEVEL;
				to.EFFDATE = from.EFFDATE;
				to.EXPDATE = from.EXPDATE;
				to.EXPDATEFRMLA = from.EXPDATEFRMLA;
				to.GISICON = from.GISICON;
				to.HASSUPROVR = from.HASSUPROVR;
				to.INTERNALONLYFLAG = from.INTERNALONLYFLAG;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.PROJAPPLTYPECATKEY = from.PROJAPPLTYPECATKEY;
				to.RESPACCOUNTHOLDER = from.RESPACCOUNTHOLDER;
				to.STDOPPROC = from.STDOPPROC;
				to.STDOPPROC_SEARCH = from.STDOPPROC_SEARCH;
				to.USEEST = from.USEEST;
			}
		}

		/// <Summary>
		/// Instance variable holding this component's data
		/// </Summary>
		private ApplicationTypeBaseData _applicationTypeBaseData = new ApplicationTypeBaseData();

		/// <Summary>
		/// The column names of table PROJAPPLTYPE that other classes name
		/// </Summary>
		public static class ColumnNames
		{
			public const string APPROJDEFNKEY = "APPROJDEFNKEY";
			public const string APTYPE = "APTYPE";
			public const string EXPDATEFRMLA = "EXPDATEFRMLA";
			public const string PROJAPPLTYPECATKEY = "PROJAPPLTYPECATKEY";
		}

		/// <Summary>
		/// Schema of the underlying table
		/// </Summary>
		protected static SchemaTable m_SchemaTable;
		private static readonly object m_SchemaTableSync = new object();

		#endregion

		#region Constructors

		/// <Summary>
		/// New ApplicationTypeBase
		/// </Summary>
		public ApplicationTypeBase()
		{
			m_sTableName = "PROJAPPLTYPE";
			KeyColumns.Add(new DBRef(m_sTableName, "APPROJDEFNKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "APTYPE"));
			SetDefaultValues();
		}

		/// <Summary>
		/// Internally used constructor to allow Clone
		/// </Summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		public ApplicationTypeBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			m_sTableName = "PROJAPPLTYPE";
			KeyColumns.Add(new DBRef(m_sTableName, "APPROJDEFNKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "APTYPE"));
			SetDefaultValues();
		}

		/// <Summary>
		/// Not readonly
		/// </Summary>
		public virtual int AccessControlId
		{
			get
			{
				if (CanAutoLoad("ACCID"))
				{
					LoadByKey();
				}
				return _applicationTypeBaseData.ACCID;
			}
			set
			{
				if (CanAutoLoad("ACCID"))
				{
					LoadByKey();
				}

				bool notify = false;
				if (_applicationTypeBaseData.ACCID != value)
				{
					_applicationTypeBaseData.SetDirty("ACCID");
					notify = true;
				}

				if (IsEmptyValue(value))
				{					
                    _applicationTypeBaseData.SetNull("ACCID");
					_applicationTypeBaseData.ACCID = NullDefault.IntDefault;
				}
				else 
				{
					_applicationTypeBaseData.SetNotNull("ACCID");
					_applicationTypeBaseData.ACCID = value;
				}

				if (notify)
				{
					InternalOnPropertyChanged("ACCID", _applicationTypeBaseData.ACCID);
				}
			}
		}

		/// <Summary>
		/// Not readonly
		/// </Summary>
		public virtual CDRAccountTypeConfiguration AccountTypeConfiguration
		{
			get
			{
				if (CanAutoLoad("ACCOUNTTYPECONFIGURATION"))
				{
					LoadByKey();
				}
				return (CDRAccountTypeConfiguration)_applicationTypeBaseData.ACCOUNTTYPECONFIGURATION;
			}
			set
			{
				bool notify = false;
				if (CanAutoLoad("ACCOUNTTYPECONFIGURATION"))
				{
					LoadByKey();
				}
				if (_applicationTypeBaseData.ACCOUNTTYPECONFIGURATION != (short)value)
				{
					_applicationTypeBaseData.SetDirty("ACCOUNTTYPECONFIGURATION");
					notify = true;
				}
				if (value == 0)
				{
					_applicationTypeBaseData.SetNull("ACCOUNTTYPECONFIGURATION");
					_applicationTypeBaseData.ACCOUNTTYPECONFIGURATION = NullDefault.ShortDefault;
				}
				else 
				{
					_applicationTypeBaseData.SetNotNull("ACCOUNTTYPECONFIGURATION");
					_applicationTypeBaseData.ACCOUNTTYPECONFIGURATION = (short)value;
				}
				if (notify)
				{
					InternalOnPropertyChanged("ACCOUNTTYPECONFIGURATION", _applicationTypeBaseData.ACCOUNTTYPECONFIGURATION);
				}
			}
		}

		/// <Summary>
		/// Not readonly
		/// </Summary>
		public virtual IApplicationDetailTypeCollection ApplicationDetailTypes
		{
			get
			{
				IComponent component; 
				Result result = GetChild("Welririx.CDR.Project.ApplicationDetailTypeCollection",
					"ApplicationDetailTypes", out component);
				if(result[0].Code == 30L)
					((IApplicationDetailTypeCollectionBase)(IApplicationDetailTypeCollection)component).ApplicationType = 
						_applicationTypeBaseData.APPROJDEFNKEY;
				return (IApplicationDetailTypeCollection)component;
			}
		}

		/// <Summary>
		/// Not readonly
		/// </Summary>
		public virtual string ApplicationNumberPrefix
		{
			get
			{
				if (CanAutoLoad("APNOPREFIX"))
				{
					LoadByKey();
				}
				return _applicationTypeBaseData.APNOPREFIX;
			}
			set
			{
				if (CanAutoLoad("APNOPREFIX"))
				{
					LoadByKey();
				}

				bool notify = false;
				if (_applicationTypeBaseData.APNOPREFIX != value)
				{
					_applicationTypeBaseData.SetDirty("APNOPREFIX");
					notify = true;
				}

				if (IsEmptyValue(value))
				{					
                    _applicationTypeBaseData.SetNull("APNOPREFIX");
					_applicationTypeBaseData.APNOPREFIX = NullDefault.StringDefault;
				}
				else 
				{
					_applicationTypeBaseData.SetNotNull("APNOPREFIX");
					_applicationTypeBaseData.APNOPREFIX = value;
				}

				if (notify)
				{
					InternalOnPropertyChanged("APNOPREFIX", _applicationTypeBaseData.APNOPREFIX);
				}
			}
		}

		/// <Summary>
		/// Not readonly
		/// </Summary>
		public virtual IApplicationProcessStateCollection ApplicationProcessStates
		{
			get
			{
				IComponent component; 
				Result result = GetChild("Welririx.CDR.Project.ApplicationProcessStateCollection",
					"ApplicationProcessStates", out component);
				if(result[0].Code == 30L)
					((IApplicationProcessStateCollectionBase)(IApplicationProcessStateCollection)component).ApplicationType = 
						_applicationTypeBaseData.APPROJDEFNKEY;
				return (IApplicationProcessStateCollection)component;
			}
		}

		/// <Summary>
		/// Not readonly
		/// </Summary>
		public virtual string ApplicationType
		{
			get
			{
				if (CanAutoLoad("APTYPE"))
				{
					LoadByKey();
				}
				return _applicationTypeBaseData.APTYPE;
			}
			set
			{
				if (CanAutoLoad("APTYPE"))
				{
					LoadByKey();
				}

				bool notify = false;
				if (_applicationTypeBaseData.APTYPE != value)
				{
					_applicationTypeBaseData.SetDirty("APTYPE");
					notify = true;

					IsValid = false;

					if (IsEmptyValue(value))
					{
						this.ApplicationTypeKey = NullDefault.IntDefault;
					}
				}

				if (IsEmptyValue(value))
				{					
                    _applicationTypeBaseData.SetNull("APTYPE");
					_applicationTypeBaseData.APTYPE = NullDefault.StringDefault;
				}
				else 
				{
					_applicationTypeBaseData.SetNotNull("APTYPE");
					_applicationTypeBaseData.APTYPE = value;
				}

				if (notify)
				{
					InternalOnPropertyChanged("APTYPE", _applicationTypeBaseData.APTYPE);
				}
			}
		}

		/// <Summary>
		/// Not readonly
		/// </Summary>
		public virtual IApplicationTypeCategory ApplicationTypeCategory
		{
			get
			{
				if (CanAutoLoad("PROJAPPLTYPECATKEY"))
				{
					LoadByKey();
				}
				Result result  = null;
				IComponent component = null;

				if( _applicationTypeBaseData.PROJAPPLTYPECATKEY == NullDefault.IntDefault )
				{
					_applicationTypeBaseData.PROJAPPLTYPECATKEY = (Int32)1;
					_applicationTypeBaseData.SetNotNull("PROJAPPLTYPECATKEY");
				}

				result = GetChild("Welririx.CDR.Project.ApplicationTypeCategory", "ApplicationTypeCategory",
					ref component, true);
				if(result[0].Code == 30L) 
					((IApplicationTypeCategoryBase)(IApplicationTypeCategory)component).ApplicationTypeCategoryKey = _applicationTypeBaseData.PROJAPPLTYPECATKEY;
				else if(component != null)
				{
					_applicationTypeBaseData.PROJAPPLTYPECATKEY = ((IApplicationTypeCategoryBase)(IApplicationTypeCategory)component).ApplicationTypeCategoryKey;
					InternalOnPropertyChanged("PROJAPPLTYPECATKEY", _applicationTypeBaseData.PROJAPPLTYPECATKEY);
				}

				return (IApplicationTypeCategory)component;
			}
			set
			{
				if (CanAutoLoad("PROJAPPLTYPECATKEY"))
				{
					LoadByKey();
				}

				bool notify = false;

				if (((value == null) && 
					(_applicationTypeBaseData.PROJAPPLTYPECATKEY != NullDefault.IntDefault)) ||
					((value != null) && 
					(_applicationTypeBaseData.PROJAPPLTYPECATKEY != value.ApplicationTypeCategoryKey)))
				{
					_applicationTypeBaseData.SetDirty("PROJAPPLTYPECATKEY");
					notify = true;
				}

				if ((value == null) || (value.ApplicationTypeCategoryKey == 0))
				{
					this.RemoveChild("Welririx.CDR.Project.ApplicationTypeCategory", "ApplicationTypeCategory");
					_applicationTypeBaseData.PROJAPPLTYPECATKEY = (Int32)1;
				}
				else 
				{
					this.SetChild("Welririx.CDR.Project.ApplicationTypeCategory", "ApplicationTypeCategory", value);
					_applicationTypeBaseData.PROJAPPLTYPECATKEY = value.ApplicationTypeCategoryKey;
				}
				_applicationTypeBaseData.SetNotNull("PROJAPPLTYPECATKEY");

				if (notify)
				{
					InternalOnPropertyChanged("PROJAPPLTYPECATKEY", _applicationTypeBaseData.PROJAPPLTYPECATKEY);
				}
			}
		}

		/// <Summary>
		/// Not readonly
		/// </Summary>
		public virtual int ApplicationTypeKey
		{
			get
			{
				return _applicationTypeBaseData.APPROJDEFNKEY;
			}
			set
			{
				bool notify1 = false;
				bool notify2 = false;
				if (_applicationTypeBaseData.APPROJDEFNKEY != value)
				{
					_applicationTypeBaseData.SetDirty("APPROJDEFNKEY");
					notify2 = true;
					
					IsValid = false;
					IsLoaded  = false;

					notify1 = true;
				}

				if (IsEmptyValue(value))
				{					
                    _applicationTypeBaseData.SetNull("APPROJDEFNKEY");
					_applicationTypeBaseData.APPROJDEFNKEY = NullDefault.IntDefault;
				}
				else 
				{
					_applicationTypeBaseData.SetNotNull("APPROJDEFNKEY");
					_applicationTypeBaseData.APPROJDEFNKEY = value;
				}

				if (notify1)
				{
					this.NotifyParent();
				}
				if (notify2)
				{
					InternalOnPropertyChanged("APPROJDEFNKEY", _applicationTypeBaseData.APPROJDEFNKEY);
				}
			}
		}
		
		/// <Summary>
		/// Not readonly
		/// </Summary>
		public virtual bool AutoFill
		{
			get
			{
				if (CanAutoLoad("AUTOFILL"))
				{
					LoadByKey();
				}
				return _applicationTypeBaseData.AUTOFILL == "Y";
			}
			set
			{
				if (CanAutoLoad("AUTOFILL"))
				{
					LoadByKey();
				}

				bool notify = false;
				if (_applicationTypeBaseData.AUTOFILL != (value ? "Y" : "N"))
				{
					_applicationTypeBaseData.SetDirty("AUTOFILL");
					notify = true;
				}
				
				if (IsEmptyValue(value))
				{					
                    _applicationTypeBaseData.SetNull("AUTOFILL");
					_applicationTypeBaseData.AUTOFILL = "N";
				}
				else 
				{
					_applicationTypeBaseData.SetNotNull("AUTOFILL");
					_applicationTypeBaseData.AUTOFILL = value ? "Y" : "N";
				}

				if (notify)
				{
					InternalOnPropertyChanged("AUTOFILL", _applicationTypeBaseData.AUTOFILL);
				}
			}
		}
	
		/// <Summary>
		/// Not readonly
		/// </Summary>
		public virtual int BillTypeKey
		{
			get
			{
				if (CanAutoLoad("BILLTYPEKEY"))
				{
					LoadByKey();
				}
				return _applicationTypeBaseData.BILLTYPEKEY;
			}
			set
			{
				if (CanAutoLoad("BILLTYPEKEY"))
				{
					LoadByKey();
				}

				bool notify = false;
				if (_applicationTypeBaseData.BILLTYPEKEY != value)
				{
					_applicationTypeBaseData.SetDirty("BILLTYPEKEY");
					notify = true;
				}

				if (IsEmptyValue(value))
				{					
                    _applicationTypeBaseData.SetNull("BILLTYPEKEY");
					_applicationTypeBaseData.BILLTYPEKEY = NullDefault.IntDefault;
				}
				else 
				{
					_applicationTypeBaseData.SetNotNull("BILLTYPEKEY");
					_applicationTypeBaseData.BILLTYPEKEY = value;
				}

				if (notify)
				{
					InternalOnPropertyChanged("BILLTYPEKEY", _applicationTypeBaseData.BILLTYPEKEY);
				}
			}
		}

		/// <Summary>
		/// Not readonly
		/// </Summary>
		public virtual IConditionTypeCollection ConditionTypes
		{
			get
			{
				IComponent component; 
				Result result = GetChild("Welririx.CDR.Project.ConditionTypeCollection",
					"ConditionTypes", out component);
				if(result[0].Code == 30L)
					((IConditionTypeCollectionBase)(IConditionTypeCollection)component).ApplicationType = 
						_applicationTypeBaseData.APPROJDEFNKEY;
				return (IConditionTypeCollection)component;
			}
		}

		/// <Summary>
		/// Not readonly
		/// </Summary>
		public virtual IConstraintCollection Constraints
		{
			get
			{
				IComponent component; 
				Result result = GetChild("Welririx.CDR.Project.ConstraintCollection",
					"Constraints", out component);
				if(result[0].Code == 30L)
					((IConstraintCollectionBase)(IConstraintCollection)component).ApplicationTypeKey = 
						_applicationTypeBaseData.APPROJDEFNKEY;
				return (IConstraintCollection)component;
			}
		}

		/// <Summary>
		/// Not readonly
		/// </Summary>
		public virtual string Description
		{
			get
			{
				if (CanAutoLoad("APDESC"))
				{
					LoadByKey();
				}
				return _applicationTypeBaseData.APDESC;
			}
			set
			{
				if (CanAutoLoad("APDESC"))
				{
					LoadByKey();
				}

				bool notify = false;
				if (_applicationTypeBaseData.APDESC != value)
				{
					_applicationTypeBaseData.SetDirty("APDESC");
					notify = true;
				}

				if (IsEmptyValue(value))
				{					
                    _applicationTypeBaseData.SetNull("APDESC");
					_applicationTypeBaseData.APDESC = NullDefault.StringDefault;
				}
				else 
				{
					_applicationTypeBaseData.SetNotNull("APDESC");
					_applicationTypeBaseData.APDESC = value;
				}

				if (notify)
				{
					InternalOnPropertyChanged("APDESC", _applicationTypeBaseData.APDESC);
				}
			}
		}

		/// <Summary>
		/// Not readonly
		/// </Summary>
		public virtual string DPDescription
		{
			get
			{
				if (CanAutoLoad("DPDESC"))
				{
					LoadByKey();
				}
				return _applicationTypeBaseData.DPDESC;
			}
			set
			{
				if (CanAutoLoad("DPDESC"))
				{
					LoadByKey();
				}

				bool notify = false;
				if (_applicationTypeBaseData.DPDESC != value)
				{
					_applicationTypeBaseData.SetDirty("DPDESC");
					notify = true;
				}

				if (IsEmptyValue(value))
				{					
                    _applicationTypeBaseData.SetNull("DPDESC");
					_applicationTypeBaseData.DPDESC = NullDefault.StringDefault;
				}
				else 
				{
					_applicationTypeBaseData.SetNotNull("DPDESC");
					_applicationTypeBaseData.DPDESC = value;
				}

				if (notify)
				{
					InternalOnPropertyChanged("DPDESC", _applicationTypeBaseData.DPDESC);
				}
			}
		}

		/// <Summary>
		/// Not readonly
		/// </Summary>
		public virtual DPLevel DynamicPORTALDisplayLevel
		{
			get
			{
				if (CanAutoLoad("DPLEVEL"))
				{
					LoadByKey();
				}
				return (DPLevel)_applicationTypeBaseData.DPLEVEL;
			}
			set
			{
				bool notify = false;
				if (CanAutoLoad("DPLEVEL"))
				{
					LoadByKey();
				}
				if (_applicationTypeBaseData.DPLEVEL != (int)value)
				{
					_applicationTypeBaseData.SetDirty("DPLEVEL");
					notify = true;
				}
				if (value == 0)
				{
					_applicationTypeBaseData.SetNull("DPLEVEL");
					_applicationTypeBaseData.DPLEVEL = NullDefault.IntDefault;
				}
				else 
				{
					_applicationTypeBaseData.SetNotNull("DPLEVEL");
					_applicationTypeBaseData.DPLEVEL = (int)value;
				}
				if (notify)
				{
					InternalOnPropertyChanged("DPLEVEL", _applicationTypeBaseData.DPLEVEL);
				}
			}
		}
	
		/// <Summary>
		/// Not readonly
		/// </Summary>
		public virtual DateTime EffectiveDate
		{
			get
			{
				if (CanAutoLoad("EFFDATE"))
				{
					LoadByKey();
				}
				return _applicationTypeBaseData.EFFDATE;
			}
			set
			{
				if (CanAutoLoad("EFFDATE"))
				{
					LoadByKey();
				}

				bool notify = false;
				if (_applicationTypeBaseData.EFFDATE != value)
				{
					_applicationTypeBaseData.SetDirty("EFFDATE");
					notify = true;
				}

				if (IsEmptyValue(value))
				{					
                    _applicationTypeBaseData.SetNull("EFFDATE");
					_applicationTypeBaseData.EFFDATE = NullDefault.DateTimeDefault;
				}
				else 
				{
					_applicationTypeBaseData.SetNotNull("EFFDATE");
					_applicationTypeBaseData.EFFDATE = value;
				}

				if (notify)
				{
					InternalOnPropertyChanged("EFFDATE", _applicationTypeBaseData.EFFDATE);
				}
			}
		}

		/// <Summary>
		/// Not readonly
		/// </Summary>
		public virtual IEventHandler ExpirationDateFormula
		{
			get
			{
				if (CanAutoLoad("EXPDATEFRMLA"))
				{
					LoadByKey();
				}
				Result result  = null;
				IComponent component = null;

				if( _applicationTypeBaseData.EXPDATEFRMLA == NullDefault.IntDefault )
				{
					_applicationTypeBaseData.EXPDATEFRMLA = (Int32)1;
					_applicationTypeBaseData.SetNotNull("EXPDATEFRMLA");
				}

				result = GetChild("Welririx.Core.EventHandler", "ExpirationDateFormula",
					ref component, true);
				if(result[0].Code == 30L) 
					((IEventHandlerBase)(IEventHandler)component).HandlerKey = _applicationTypeBaseData.EXPDATEFRMLA;
				else if(component != null)
				{
					_applicationTypeBaseData.EXPDATEFRMLA = ((IEventHandlerBase)(IEventHandler)component).HandlerKey;
					InternalOnPropertyChanged("EXPDATEFRMLA", _applicationTypeBaseData.EXPDATEFRMLA);
				}

				return (IEventHandler)component;
			}
			set
			{
				if (CanAutoLoad("EXPDATEFRMLA"))
				{
					LoadByKey();
				}

				bool notify = false;

				if (((value == null) && 
					(_applicationTypeBaseData.EXPDATEFRMLA != NullDefault.IntDefault)) ||
					((value != null) && 
					(_applicationTypeBaseData.EXPDATEFRMLA != value.HandlerKey)))
				{
					_applicationTypeBaseData.SetDirty("EXPDATEFRMLA");
					notify = true;
				}

				if ((value == null) || (value.HandlerKey == 0))
				{
					this.RemoveChild("Welririx.Core.EventHandler", "ExpirationDateFormula");
					_applicationTypeBaseData.EXPDATEFRMLA = (Int32)1;
				}
				else 
				{
					this.SetChild("Welririx.Core.EventHandler", "ExpirationDateFormula", value);
					_applicationTypeBaseData.EXPDATEFRMLA = value.HandlerKey;
				}
				_applicationTypeBaseData.SetNotNull("EXPDATEFRMLA");

				if (notify)
				{
					InternalOnPropertyChanged("EXPDATEFRMLA", _applicationTypeBaseData.EXPDATEFRMLA);
				}
			}
		}
	
		/// <Summary>
		/// Not readonly
		/// </Summary>
		public virtual DateTime ExpireDate
		{
			get
			{
				if (CanAutoLoad("EXPDATE"))
				{
					LoadByKey();
				}
				return _applicationTypeBaseData.EXPDATE;
			}
			set
			{
				if (CanAutoLoad("EXPDATE"))
				{
					LoadByKey();
				}

				bool notify = false;
				if (_applicationTypeBaseData.EXPDATE != value)
				{
					_applicationTypeBaseData.SetDirty("EXPDATE");
					notify = true;
				}

				if (IsEmptyValue(value))
				{					
                    _applicationTypeBaseData.SetNull("EXPDATE");
					_applicationTypeBaseData.EXPDATE = NullDefault.DateTimeDefault;
				}
				else 
				{
					_applicationTypeBaseData.SetNotNull("EXPDATE");
					_applicationTypeBaseData.EXPDATE = value;
				}

				if (notify)
				{
					InternalOnPropertyChanged("EXPDATE", _applicationTypeBaseData.EXPDATE);
				}
			}
		}

		/// <Summary>
		/// Not readonly
		/// </Summary>
		public virtual IFeeTypeCollection FeeTypes
		{
			get
			{
				IComponent component; 
				Result result = GetChild("Welririx.CDR.Project.FeeTypeCollection",
					"FeeTypes", out component);
				if(result[0].Code == 30L)
					((IFeeTypeCollectionBase)(IFeeTypeCollection)component).ApplicationType = 
						_applicationTypeBaseData.APPROJDEFNKEY;
				return (IFeeTypeCollection)component;
			}
		}

		/// <Summary>
		/// Not readonly
		/// </Summary>
		public virtual IApplTypeGroupLinkCollection FilterGroupLinks
		{
			get
			{
				IComponent component; 
				Result result = GetChild("Welririx.CDR.Project.ApplTypeGroupLinkCollection",
					"FilterGroupLinks", out component);
				if(result[0].Code == 30L)
					((IApplTypeGroupLinkCollectionBase)(IApplTypeGroupLinkCollection)component).ApplicationType = 
						_applicationTypeBaseData.APPROJDEFNKEY;
				return (IApplTypeGroupLinkCollection)component;
			}
		}

		/// <Summary>
		/// Not readonly
		/// </Summary>
		public virtual string GISIconPath
		{
			get
			{
				if (CanAutoLoad("GISICON"))
				{
					LoadByKey();
				}
				return _applicationTypeBaseData.GISICON;
			}
			set
			{
				if (CanAutoLoad("GISICON"))
				{
					LoadByKey();
				}

				bool notify = false;
				if (_applicationTypeBaseData.GISICON != value)
				{
					_applicationTypeBaseData.SetDirty("GISICON");
					notify = true;
				}

				if (IsEmptyValue(value))
				{					
                    _applicationTypeBaseData.SetNull("GISICON");
					_applicationTypeBaseData.GISICON = NullDefault.StringDefault;
				}
				else 
				{
					_applicationTypeBaseData.SetNotNull("GISICON");
					_applicationTypeBaseData.GISICON = value;
				}

				if (notify)
				{
					InternalOnPropertyChanged("GISICON", _applicationTypeBaseData.GISICON);
				}
			}
		}

		/// <Summary>
		/// Not readonly
		/// </Summary>
		public virtual bool HasSupervisorOverride
		{
			get
			{
				if (CanAutoLoad("HASSUPROVR"))
				{
					LoadByKey();
				}
				return _applicationTypeBaseData.HASSUPROVR == "Y";
			}
			set
			{
				if (CanAutoLoad("HASSUPROVR"))
				{
					LoadByKey();
				}

				bool notify = false;
				if (_applicationTypeBaseData.HASSUPROVR != (value ? "Y" : "N"))
				{
					_applicationTypeBaseData.SetDirty("HASSUPROVR");
					notify = true;
				}
				
				if (IsEmptyValue(value))
				{					
                    _applicationTypeBaseData.SetNull("HASSUPROVR");
					_applicationTypeBaseData.HASSUPROVR = "N";
				}
				else 
				{
					_applicationTypeBaseData.SetNotNull("HASSUPROVR");
					_applicationTypeBaseData.HASSUPROVR = value ? "Y" : "N";
				}

				if (notify)
				{
					InternalOnPropertyChanged("HASSUPROVR", _applicationTypeBaseData.HASSUPROVR);
				}
			}
		}

		/// <Summary>
		/// Not readonly
		/// </Summary>
		public virtual IInspectionTypeCollection InspectionTypes
		{
			get
			{
				IComponent component; 
				Result result = GetChild("Welririx.CDR.Project.InspectionTypeCollection",
					"InspectionTypes", out component);
				if(result[0].Code == 30L)
					((IInspectionTypeCollectionBase)(IInspectionTypeCollection)component).ApplicationType = 
						_applicationTypeBaseData.APPROJDEFNKEY;
				return (IInspectionTypeCollection)component;
			}
		}

		/// <Summary>
		/// Not readonly
		/// </Summary>
		public virtual bool IsInternalOnly
		{
			get
			{
				if (CanAutoLoad("INTERNALONLYFLAG"))
				{
					LoadByKey();
				}
				return _applicationTypeBaseData.INTERNALONLYFLAG == "Y";
			}
			set
			{
				if (CanAutoLoad("INTERNALONLYFLAG"))
				{
					LoadByKey();
				}

				bool notify = false;
				if (_applicationTypeBaseData.INTERNALONLYFLAG != (value ? "Y" : "N"))
				{
					_applicationTypeBaseData.SetDirty("INTERNALONLYFLAG");
					notify = true;
				}
				
				if (IsEmptyValue(value))
				{					
                    _applicationTypeBaseData.SetNull("INTERNALONLYFLAG");
					_applicationTypeBaseData.INTERNALONLYFLAG = "N";
				}
				else 
				{
					_applicationTypeBaseData.SetNotNull("INTERNALONLYFLAG");
					_applicationTypeBaseData.INTERNALONLYFLAG = value ? "Y" : "N";
				}

				if (notify)
				{
					InternalOnPropertyChanged("INTERNALONLYFLAG", _applicationTypeBaseData.INTERNALONLYFLAG);
				}
			}
		}

		/// <Summary>
		/// Not readonly
		/// </Summary>
		public virtual ILicenseGroupCollection LicenseGroups
		{
			get
			{
				IComponent component; 
				Result result = GetChild("Welririx.CDR.Project.LicenseGroupCollection",
					"LicenseGroups", out component);
				if(result[0].Code == 30L)
					((ILicenseGroupCollectionBase)(ILicenseGroupCollection)component).ApplicationType = 
						_applicationTypeBaseData.APPROJDEFNKEY;
				return (ILicenseGroupCollection)component;
			}
		}

		/// <Summary>
		/// Not readonly
		/// </Summary>
		public virtual CDRRespAccountHolder RespAccountHolder
		{
			get
			{
				if (CanAutoLoad("RESPACCOUNTHOLDER"))
				{
					LoadByKey();
				}
				return (CDRRespAccountHolder)_applicationTypeBaseData.RESPACCOUNTHOLDER;
			}
			set
			{
				bool notify = false;
				if (CanAutoLoad("RESPACCOUNTHOLDER"))
				{
					LoadByKey();
				}
				if (_applicationTypeBaseData.RESPACCOUNTHOLDER != (int)value)
				{
					_applicationTypeBaseData.SetDirty("RESPACCOUNTHOLDER");
					notify = true;
				}
				if (value == 0)
				{
					_applicationTypeBaseData.SetNull("RESPACCOUNTHOLDER");
					_applicationTypeBaseData.RESPACCOUNTHOLDER = NullDefault.IntDefault;
				}
				else 
				{
					_applicationTypeBaseData.SetNotNull("RESPACCOUNTHOLDER");
					_applicationTypeBaseData.RESPACCOUNTHOLDER = (int)value;
				}
				if (notify)
				{
					InternalOnPropertyChanged("RESPACCOUNTHOLDER", _applicationTypeBaseData.RESPACCOUNTHOLDER);
				}
			}
		}

		/// <Summary>
		/// Not readonly
		/// </Summary>
		public virtual IReviewTypeCollection ReviewTypes
		{
			get
			{
				IComponent component; 
				Result result = GetChild("Welririx.CDR.Project.ReviewTypeCollection",
					"ReviewTypes", out component);
				if(result[0].Code == 30L)
					((IReviewTypeCollectionBase)(IReviewTypeCollection)component).ApplicationType = 
						_applicationTypeBaseData.APPROJDEFNKEY;
				return (IReviewTypeCollection)component;
			}
		}

		/// <Summary>
		/// Not readonly
		/// </Summary>
		public virtual string StandardOperatingProcedure
		{
			get
			{
				if (CanAutoLoad("STDOPPROC"))
				{
					LoadByKey();
				}
				return _applicationTypeBaseData.STDOPPROC;
			}
			set
			{
				if (CanAutoLoad("STDOPPROC"))
				{
					LoadByKey();
				}

				bool notify = false;
				if (_applicationTypeBaseData.STDOPPROC != value)
				{
					_applicationTypeBaseData.SetDirty("STDOPPROC");
					notify = true;
				}

				if (IsEmptyValue(value))
				{					
                    _applicationTypeBaseData.SetNull("STDOPPROC");
					_applicationTypeBaseData.STDOPPROC = NullDefault.StringDefault;
				}
				else 
				{
					_applicationTypeBaseData.SetNotNull("STDOPPROC");
					_applicationTypeBaseData.STDOPPROC = value;
				}

				if (notify)
				{
					InternalOnPropertyChanged("STDOPPROC", _applicationTypeBaseData.STDOPPROC);
				}
			}
		}

		/// <Summary>
		/// Not readonly
		/// </Summary>
		public virtual IStatusCodeLinkCollection StatusCodes
		{
			get
			{
				IComponent component; 
				Result result = GetChild("Welririx.CDR.Project.StatusCodeLinkCollection",
					"StatusCodes", out component);
				if(result[0].Code == 30L)
					((IStatusCodeLinkCollectionBase)(IStatusCodeLinkCollection)component).ApplicationTypeKey = 
						_applicationTypeBaseData.APPROJDEFNKEY;
				return (IStatusCodeLinkCollection)component;
			}
		}

		/// <Summary>
		/// Not readonly
		/// </Summary>
		public virtual bool UseEstimation
		{
			get
			{
				if (CanAutoLoad("USEEST"))
				{
					LoadByKey();
				}
				return _applicationTypeBaseData.USEEST == "Y";
			}
			set
			{
				if (CanAutoLoad("USEEST"))
				{
					LoadByKey();
				}

				bool notify = false;
				if (_applicationTypeBaseData.USEEST != (value ? "Y" : "N"))
				{
					_applicationTypeBaseData.SetDirty("USEEST");
					notify = true;
				}
				
				if (IsEmptyValue(value))
				{					
                    _applicationTypeBaseData.SetNull("USEEST");
					_applicationTypeBaseData.USEEST = "N";
				}
				else 
				{
					_applicationTypeBaseData.SetNotNull("USEEST");
					_applicationTypeBaseData.USEEST = value ? "Y" : "N";
				}

				if (notify)
				{
					InternalOnPropertyChanged("USEEST", _applicationTypeBaseData.USEEST);
				}
			}
		}

		#endregion

		#region Component operations

		/// <Summary>
		/// Whether the component is effective today
		/// </Summary>
		public override bool IsEffective
		{
			get
			{
				if ((ExpireDate == NullDefault.DateTimeDefault) || (ExpireDate.Date >= System.DateTime.Now.Date)) 
				{
					if (EffectiveDate == NullDefault.DateTimeDefault)
					{
						return true;
					}
					else
					{
						return (EffectiveDate.Date <= System.DateTime.Now.Date);
					}
				}
				return false;
			}
		}
		/// <Summary>
		/// The system license this component belongs to
		/// </Summary>
		public override string SystemLicense
		{
			get 
			{
				return "CDR Project";
			}
		}

		/// <Summary>
		/// check data that include children with foreign keys to make sure valid
		/// </Summary>
		/// <returns></returns>
		protected override Result CheckAllRequired()
		{
			Result result = Result.Success;
			Result findResult = Result.Success;
			result = base.CheckAllRequired();
  			if (IsNull("APPROJDEFNKEY") && (ComponentStatus != ComponentProcessStatus.Create))
  			{
  				result = result.Add(new Result(3593001L,
  					ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", 
  					new string [] { "ApplicationTypeKey", "ApplicationType" })));
  			}
			if (IsNull("APDESC"))
			{
				result = result.Add(new Result(3593000L,
					ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", 
					new string [] { "Description", "ApplicationType" })));
			}
			return result;
		}

		/// <Summary>
		/// check the children components if necessary to make sure there is not a
		/// reference on a non-existing foreign key. Can only check parents.
		/// </Summary>
		/// <returns></returns>
		protected override Result CheckChildrenInDatabase()
		{
			Result result = Result.Success;
			Result findResult = Result.Success;
			result = base.CheckChildrenInDatabase();
			if(ApplicationTypeCategory != null)
			{
				findResult = ApplicationTypeCategory.CheckInDatabase();
				if(!findResult.IsSuccess)
				{
					result = result.Add(new Result(3593005L,
						ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string [] { "ApplicationTypeCategory"})));
					result = result.Add(findResult);
				}
				else if (IsDirty("PROJAPPLTYPECATKEY") && !ApplicationTypeCategory.IsEffective && ApplicationTypeCategory.IsLoaded)
				{
					result = result.Add(new Result(2029L, ResultSeverity.Error,
						LoadLocalString("Component_ErrorNotEffective", new string [] { "ApplicationTypeCategory" })));
				}
				else
				{
					this.ApplicationTypeCategory = this.ApplicationTypeCategory;
				}
			}
			if(ExpirationDateFormula != null)
			{
				findResult = ExpirationDateFormula.CheckInDatabase();
				if(!findResult.IsSuccess)
				{
					result = result.Add(new Result(3593003L,
						ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string [] { "ExpirationDateFormula"})));
					result = result.Add(findResult);
				}
				else if (IsDirty("EXPDATEFRMLA") && !ExpirationDateFormula.IsEffective && ExpirationDateFormula.IsLoaded)
				{
					result = result.Add(new Result(2029L, ResultSeverity.Error,
						LoadLocalString("Component_ErrorNotEffective", new string [] { "ExpirationDateFormula" })));
				}
				else
				{
					this.ExpirationDateFormula = this.ExpirationDateFormula;
				}
			}
			return result;
		}

		/// <Summary>
		/// Gets the value of a column.
		/// </Summary>
		/// <param name="name">Name of column whose value will be returned</param>
		/// <returns>Value of column</returns>
		public override object GetDataValue(string name)
		{
			object value = null;
			switch(name.ToUpper())
			{
				case "ACCID":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					value = _applicationTypeBaseData.ACCID;
					break;
				}
				case "ACCOUNTTYPECONFIGURATION":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					value = _applicationTypeBaseData.ACCOUNTTYPECONFIGURATION;
					break;
				}
				case "ADDBY":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					value = _applicationTypeBaseData.ADDBY;
					break;
				}
				case "ADDDTTM":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					value = _applicationTypeBaseData.ADDDTTM;
					break;
				}
				case "APDESC":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					value = _applicationTypeBaseData.APDESC;
					break;
				}
				case "APNOPREFIX":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					value = _applicationTypeBaseData.APNOPREFIX;
					break;
				}
				case "APPROJDEFNKEY":
				{
					value = _applicationTypeBaseData.APPROJDEFNKEY;
					break;
				}
				case "APTYPE":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					value = _applicationTypeBaseData.APTYPE;
					break;
				}
				case "AUTOFILL":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					value = _applicationTypeBaseData.AUTOFILL;
					break;
				}
				case "BILLTYPEKEY":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					value = _applicationTypeBaseData.BILLTYPEKEY;
					break;
				}
				case "DPDESC":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					value = _applicationTypeBaseData.DPDESC;
					break;
				}
				case "DPLEVEL":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					value = _applicationTypeBaseData.DPLEVEL;
					break;
				}
				case "EFFDATE":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					value = _applicationTypeBaseData.EFFDATE;
					break;
				}
				case "EXPDATE":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					value = _applicationTypeBaseData.EXPDATE;
					break;
				}
				case "EXPDATEFRMLA":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					value = _applicationTypeBaseData.EXPDATEFRMLA;
					break;
				}
				case "GISICON":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					value = _applicationTypeBaseData.GISICON;
					break;
				}
				case "HASSUPROVR":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					value = _applicationTypeBaseData.HASSUPROVR;
					break;
				}
				case "INTERNALONLYFLAG":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					value = _applicationTypeBaseData.INTERNALONLYFLAG;
					break;
				}
				case "MODBY":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					value = _applicationTypeBaseData.MODBY;
					break;
				}
				case "MODDTTM":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					value = _applicationTypeBaseData.MODDTTM;
					break;
				}
				case "PROJAPPLTYPECATKEY":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					value = _applicationTypeBaseData.PROJAPPLTYPECATKEY;
					break;
				}
				case "RESPACCOUNTHOLDER":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					value = _applicationTypeBaseData.RESPACCOUNTHOLDER;
					break;
				}
				case "STDOPPROC":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					value = _applicationTypeBaseData.STDOPPROC;
					break;
				}
				case "STDOPPROC_SEARCH":
				{
					value = _applicationTypeBaseData.STDOPPROC_SEARCH;
					break;
				}
				case "USEEST":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					value = _applicationTypeBaseData.USEEST;
					break;
				}
				default:
				value = base.GetDataValue(name); 
				break;
			}
			return value;
		}

		/// <Summary>
		/// Add all the pools for the foreign keys for ApplicationType
		/// </Summary>
		/// <param name="oFKRelationships">list to add relationship pools to; to table; from column; to column </param>
		/// <returns>A Result class indicating success.</returns>
		public static Result GetFKRelationships(
			ref RelationPool oFKRelationships
			)
		{
			Result result = Result.Success;
			if (!oFKRelationships.ContainsKey("FK_PROJAPPLTYPE_CATKEY1"))
				{
			CRelation cRelationPool = new CRelation();
			cRelationPool.Name = "FK_PROJAPPLTYPE_CATKEY";
			cRelationPool.FromProdFamAndTable = "CDR.Project.PROJAPPLTYPE";
			cRelationPool.FromKey = "PROJAPPLTYPECATKEY";
			cRelationPool.ToProdFamAndTable = "CDR.Project.PROJAPPLTYPECAT";
			cRelationPool.ToKey = "PROJAPPLTYPECATKEY";
			cRelationPool.CommonID = "ApplicationTypes";
			oFKRelationships.Add("FK_PROJAPPLTYPE_CATKEY1", cRelationPool);
		}
			if (!oFKRelationships.ContainsKey("FK_PROJAPPLTYPE_EXPDATEFRMLA1"))
				{
			CRelation cRelationPool = new CRelation();
			cRelationPool.Name = "FK_PROJAPPLTYPE_EXPDATEFRMLA";
			cRelationPool.FromProdFamAndTable = "CDR.Project.PROJAPPLTYPE";
			cRelationPool.FromKey = "EXPDATEFRMLA";
			cRelationPool.ToProdFamAndTable = "Core.EVENTHANDLER";
			cRelationPool.ToKey = "HANDLERKEY";
			cRelationPool.CommonID = "ProjectApplicationTypes";
			oFKRelationships.Add("FK_PROJAPPLTYPE_EXPDATEFRMLA1", cRelationPool);
		}
			return result;
		}

		/// <Summary>
		/// The table schema
		/// </Summary>
		/// <param name="oTable">out param - The populated schema class</param>
		/// <returns>A Result class indicating success.</returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;
			if (m_SchemaTable == null)
			{
			   lock(m_SchemaTableSync)
			   {			
					if (m_SchemaTable == null)
					{
						oTable = new SchemaTable();
						oTable.Name = "PROJAPPLTYPE";
						oTable.Owner = "CDR_Project";
						oTable.CommonID = "ApplicationType";
						oTable.ProductFamily = "CDR.Project";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.CDR.Project.ApplicationType";
						oTable.TableType = TableType.User;
						SchemaColumn schemaColumn = new SchemaColumn();
						schemaColumn.Name = "ACCID";
						schemaColumn.CommonID="AccessControlId";
						schemaColumn.DataType = "I";
						schemaColumn.ParentObject = oTable;
						schemaColumn.Length = (System.Int16)0;
						schemaColumn.UseSearchOrder = (System.Int16)0;
						schemaColumn.ShowSearchOrder = (System.Int16)0;
						schemaColumn.DefaultValue = "";
						schemaColumn.HasCheckConstraint = false;
						oTable.Columns.Add("ACCID", schemaColumn);
						schemaColumn = new SchemaColumn();
						schemaColumn.Name = "ACCOUNTTYPECONFIGURATION";
						schemaColumn.CommonID="AccountTypeConfiguration";
						schemaColumn.DataType = "S";
						schemaColumn.ParentObject = oTable;
						schemaColumn.Length = (System.Int16)0;
						schemaColumn.UseSearchOrder = (System.Int16)0;
						schemaColumn.ShowSearchOrder = (System.Int16)0;
						schemaColumn.DefaultValue = "1";
						schemaColumn.HasCheckConstraint = true;
						oTable.Columns.Add("ACCOUNTTYPECONFIGURATION", schemaColumn);
						schemaColumn = new SchemaColumn();
						schemaColumn.Name = "ADDBY";
						schemaColumn.CommonID="AddedBy";
						schemaColumn.DataType = "V";
						schemaColumn.ParentObject = oTable;
						schemaColumn.Length = (System.Int16)30;
						schemaColumn.UseSearchOrder = (System.Int16)0;
						schemaColumn.ShowSearchOrder = (System.Int16)0;
						schemaColumn.DefaultValue = "";
						schemaColumn.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", schemaColumn);
						schemaColumn = new SchemaColumn();
						schemaColumn.Name = "ADDDTTM";
						schemaColumn.CommonID="AddedDateTime";
						schemaColumn.DataType = "T";
						schemaColumn.ParentObject = oTable;
						schemaColumn.Length = (System.Int16)0;
						schemaColumn.UseSearchOrder = (System.Int16)0;
						schemaColumn.ShowSearchOrder = (System.Int16)0;
						schemaColumn.DefaultValue = "GETDATE()";
						schemaColumn.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", schemaColumn);
						schemaColumn = new SchemaColumn();
						schemaColumn.Name = "APNOPREFIX";
						schemaColumn.CommonID="ApplicationNumberPrefix";
						schemaColumn.DataType = "V";
						schemaColumn.ParentObject = oTable;
						schemaColumn.Length = (System.Int16)6;
						schemaColumn.UseSearchOrder = (System.Int16)0;
						schemaColumn.ShowSearchOrder = (System.Int16)0;
						schemaColumn.DefaultValue = "";
						schemaColumn.HasCheckConstraint = false;
						oTable.Columns.Add("APNOPREFIX", schemaColumn);
						schemaColumn = new SchemaColumn();
						schemaColumn.Name = "APTYPE";
						schemaColumn.CommonID="ApplicationType";
						schemaColumn.DataType = "V";
						schemaColumn.ParentObject = oTable;
						schemaColumn.Length = (System.Int16)10;
						schemaColumn.UseSearchOrder = (System.Int16)1;
						schemaColumn.ShowSearchOrder = (System.Int16)1;
						schemaColumn.DefaultValue = "";
						schemaColumn.HasCheckConstraint = false;
						schemaColumn.Key = "UNIQUE";
						oTable.UniqueConstraintColl.Add("ApplicationType");

						oTable.Columns.Add("APTYPE", schemaColumn);
						schemaColumn = new SchemaColumn();
						schemaColumn.Name = "PROJAPPLTYPECATKEY";
						schemaColumn.CommonID="ApplicationTypeCategory";
						schemaColumn.DataType = "I";
						schemaColumn.ParentObject = oTable;
						schemaColumn.Length = (System.Int16)0;
						schemaColumn.UseSearchOrder = (System.Int16)0;
						schemaColumn.ShowSearchOrder = (System.Int16)0;
						schemaColumn.DefaultValue = "1";
						schemaColumn.HasCheckConstraint = false;
						schemaColumn.FKey = "CDR.Project.PROJAPPLTYPECAT";
						schemaColumn.FKeyAsCommonID = "CDR.Project.ApplicationTypeCategory";
						schemaColumn.FKeyColName = "PROJAPPLTYPECATKEY";
						oTable.Columns.Add("PROJAPPLTYPECATKEY", schemaColumn);
						schemaColumn = new SchemaColumn();
						schemaColumn.Name = "APPROJDEFNKEY";
						schemaColumn.CommonID="ApplicationTypeKey";
						schemaColumn.DataType = "I";
						schemaColumn.ParentObject = oTable;
						schemaColumn.Length = (System.Int16)0;
						schemaColumn.UseSearchOrder = (System.Int16)0;
						schemaColumn.ShowSearchOrder = (System.Int16)0;
						schemaColumn.DefaultValue = "";
						schemaColumn.HasCheckConstraint = false;
						schemaColumn.Key = "PRIMARY";
						schemaColumn.RefTable="ZEQ_PROJAPPLTYPE";
						oTable.PrimaryKeyColl.Add("APPROJDEFNKEY");

						oTable.Columns.Add("APPROJDEFNKEY", schemaColumn);
						schemaColumn = new SchemaColumn();
						schemaColumn.Name = "AUTOFILL";
						schemaColumn.CommonID="AutoFill";
						schemaColumn.DataType = "V";
						schemaColumn.ParentObject = oTable;
						schemaColumn.Length = (System.Int16)1;
						schemaColumn.UseSearchOrder = (System.Int16)0;
						schemaColumn.ShowSearchOrder = (System.Int16)0;
						schemaColumn.DefaultValue = "Y";
						schemaColumn.HasCheckConstraint = true;
						oTable.Columns.Add("AUTOFILL", schemaColumn);
						schemaColumn = new SchemaColumn();
						schemaColumn.Name = "BILLTYPEKEY";
						schemaColumn.CommonID="BillTypeKey";
						schemaColumn.DataType = "I";
						schemaColumn.ParentObject = oTable;
						schemaColumn.Length = (System.Int16)0;
						schemaColumn.UseSearchOrder = (System.Int16)0;
						schemaColumn.ShowSearchOrder = (System.Int16)0;
						schemaColumn.DefaultValue = "1";
						schemaColumn.HasCheckConstraint = false;
						oTable.Columns.Add("BILLTYPEKEY", schemaColumn);
						schemaColumn = new SchemaColumn();
						schemaColumn.Name = "APDESC";
						schemaColumn.CommonID="Description";
						schemaColumn.DataType = "V";
						schemaColumn.ParentObject = oTable;
						schemaColumn.Length = (System.Int16)300;
						schemaColumn.UseSearchOrder = (System.Int16)2;
						schemaColumn.ShowSearchOrder = (System.Int16)2;
						schemaColumn.DefaultValue = "";
						schemaColumn.HasCheckConstraint = false;
						oTable.Columns.Add("APDESC", schemaColumn);
						schemaColumn = new SchemaColumn();
						schemaColumn.Name = "DPDESC";
						schemaColumn.CommonID="DPDescription";
						schemaColumn.DataType = "V";
						schemaColumn.ParentObject = oTable;
						schemaColumn.Length = (System.Int16)300;
						schemaColumn.UseSearchOrder = (System.Int16)0;
						schemaColumn.ShowSearchOrder = (System.Int16)0;
						schemaColumn.DefaultValue = "";
						schemaColumn.HasCheckConstraint = false;
						oTable.Columns.Add("DPDESC", schemaColumn);
						schemaColumn = new SchemaColumn();
						schemaColumn.Name = "DPLEVEL";
						schemaColumn.CommonID="DynamicPORTALDisplayLevel";
						schemaColumn.DataType = "I";
						schemaColumn.ParentObject = oTable;
						schemaColumn.Length = (System.Int16)0;
						schemaColumn.UseSearchOrder = (System.Int16)0;
						schemaColumn.ShowSearchOrder = (System.Int16)0;
						schemaColumn.DefaultValue = "";
						schemaColumn.HasCheckConstraint = true;
						oTable.Columns.Add("DPLEVEL", schemaColumn);
						schemaColumn = new SchemaColumn();
						schemaColumn.Name = "EFFDATE";
						schemaColumn.CommonID="EffectiveDate";
						schemaColumn.DataType = "T";
						schemaColumn.ParentObject = oTable;
						schemaColumn.Length = (System.Int16)0;
						schemaColumn.UseSearchOrder = (System.Int16)0;
						schemaColumn.ShowSearchOrder = (System.Int16)3;
						schemaColumn.DefaultValue = "";
						schemaColumn.HasCheckConstraint = false;
						oTable.Columns.Add("EFFDATE", schemaColumn);
						schemaColumn = new SchemaColumn();
						schemaColumn.Name = "EXPDATEFRMLA";
						schemaColumn.CommonID="ExpirationDateFormula";
						schemaColumn.DataType = "I";
						schemaColumn.ParentObject = oTable;
						schemaColumn.Length = (System.Int16)0;
						schemaColumn.UseSearchOrder = (System.Int16)0;
						schemaColumn.ShowSearchOrder = (System.Int16)0;
						schemaColumn.DefaultValue = "1";
						schemaColumn.HasCheckConstraint = false;
						schemaColumn.FKey = "Core.EVENTHANDLER";
						schemaColumn.FKeyAsCommonID = "Core.EventHandler";
						schemaColumn.FKeyColName = "HANDLERKEY";
						oTable.Columns.Add("EXPDATEFRMLA", schemaColumn);
						schemaColumn = new SchemaColumn();
						schemaColumn.Name = "EXPDATE";
						schemaColumn.CommonID="ExpireDate";
						schemaColumn.DataType = "T";
						schemaColumn.ParentObject = oTable;
						schemaColumn.Length = (System.Int16)0;
						schemaColumn.UseSearchOrder = (System.Int16)0;
						schemaColumn.ShowSearchOrder = (System.Int16)4;
						schemaColumn.DefaultValue = "";
						schemaColumn.HasCheckConstraint = false;
						oTable.Columns.Add("EXPDATE", schemaColumn);
						schemaColumn = new SchemaColumn();
						schemaColumn.Name = "GISICON";
						schemaColumn.CommonID="GISIconPath";
						schemaColumn.DataType = "V";
						schemaColumn.ParentObject = oTable;
						schemaColumn.Length = (System.Int16)255;
						schemaColumn.UseSearchOrder = (System.Int16)0;
						schemaColumn.ShowSearchOrder = (System.Int16)0;
						schemaColumn.DefaultValue = "";
						schemaColumn.HasCheckConstraint = false;
						oTable.Columns.Add("GISICON", schemaColumn);
						schemaColumn = new SchemaColumn();
						schemaColumn.Name = "HASSUPROVR";
						schemaColumn.CommonID="HasSupervisorOverride";
						schemaColumn.DataType = "V";
						schemaColumn.ParentObject = oTable;
						schemaColumn.Length = (System.Int16)1;
						schemaColumn.UseSearchOrder = (System.Int16)0;
						schemaColumn.ShowSearchOrder = (System.Int16)0;
						schemaColumn.DefaultValue = "";
						schemaColumn.HasCheckConstraint = true;
						oTable.Columns.Add("HASSUPROVR", schemaColumn);
						schemaColumn = new SchemaColumn();
						schemaColumn.Name = "INTERNALONLYFLAG";
						schemaColumn.CommonID="IsInternalOnly";
						schemaColumn.DataType = "V";
						schemaColumn.ParentObject = oTable;
						schemaColumn.Length = (System.Int16)1;
						schemaColumn.UseSearchOrder = (System.Int16)0;
						schemaColumn.ShowSearchOrder = (System.Int16)0;
						schemaColumn.DefaultValue = "";
						schemaColumn.HasCheckConstraint = true;
						oTable.Columns.Add("INTERNALONLYFLAG", schemaColumn);
						schemaColumn = new SchemaColumn();
						schemaColumn.Name = "MODBY";
						schemaColumn.CommonID="LastModifiedBy";
						schemaColumn.DataType = "V";
						schemaColumn.ParentObject = oTable;
						schemaColumn.Length = (System.Int16)30;
						schemaColumn.UseSearchOrder = (System.Int16)0;
						schemaColumn.ShowSearchOrder = (System.Int16)0;
						schemaColumn.DefaultValue = "";
						schemaColumn.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", schemaColumn);
						schemaColumn = new SchemaColumn();
						schemaColumn.Name = "MODDTTM";
						schemaColumn.CommonID="LastModifiedDateTime";
						schemaColumn.DataType = "T";
						schemaColumn.ParentObject = oTable;
						schemaColumn.Length = (System.Int16)0;
						schemaColumn.UseSearchOrder = (System.Int16)0;
						schemaColumn.ShowSearchOrder = (System.Int16)0;
						schemaColumn.DefaultValue = "";
						schemaColumn.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", schemaColumn);
						schemaColumn = new SchemaColumn();
						schemaColumn.Name = "RESPACCOUNTHOLDER";
						schemaColumn.CommonID="RespAccountHolder";
						schemaColumn.DataType = "I";
						schemaColumn.ParentObject = oTable;
						schemaColumn.Length = (System.Int16)0;
						schemaColumn.UseSearchOrder = (System.Int16)0;
						schemaColumn.ShowSearchOrder = (System.Int16)0;
						schemaColumn.DefaultValue = "1";
						schemaColumn.HasCheckConstraint = true;
						oTable.Columns.Add("RESPACCOUNTHOLDER", schemaColumn);
						schemaColumn = new SchemaColumn();
						schemaColumn.Name = "STDOPPROC";
						schemaColumn.CommonID="StandardOperatingProcedure";
						schemaColumn.DataType = "L";
						schemaColumn.ParentObject = oTable;
						schemaColumn.Length = (System.Int16)0;
						schemaColumn.UseSearchOrder = (System.Int16)0;
						schemaColumn.ShowSearchOrder = (System.Int16)0;
						schemaColumn.DefaultValue = "";
						schemaColumn.HasCheckConstraint = false;
						oTable.Columns.Add("STDOPPROC", schemaColumn);
						schemaColumn = new SchemaColumn();
						schemaColumn.Name = "STDOPPROC_SEARCH";
						schemaColumn.CommonID="";
						schemaColumn.DataType = "V";
						schemaColumn.ParentObject = oTable;
						schemaColumn.Length = (System.Int16)2000;
						schemaColumn.UseSearchOrder = (System.Int16)0;
						schemaColumn.ShowSearchOrder = (System.Int16)0;
						schemaColumn.DefaultValue = "";
						schemaColumn.HasCheckConstraint = false;
						oTable.Columns.Add("STDOPPROC_SEARCH", schemaColumn);
						schemaColumn = new SchemaColumn();
						schemaColumn.Name = "USEEST";
						schemaColumn.CommonID="UseEstimation";
						schemaColumn.DataType = "V";
						schemaColumn.ParentObject = oTable;
						schemaColumn.Length = (System.Int16)1;
						schemaColumn.UseSearchOrder = (System.Int16)0;
						schemaColumn.ShowSearchOrder = (System.Int16)0;
						schemaColumn.DefaultValue = "Y";
						schemaColumn.HasCheckConstraint = true;
						oTable.Columns.Add("USEEST", schemaColumn);
						m_SchemaTable = oTable;
					}
				}
			}				
			oTable = m_SchemaTable;
			return result;
		}

		/// <Summary>
		/// Get the name of the table to pass to LoadChildCollection
		/// </Summary>
		/// <param name="sFKCommonID">The common id of the collection</param>
		/// <returns>The name of the child table</returns>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			if (sFKCommonID.CompareTo("ApplicationDetailTypes") == 0)
			{
				return "CDR.Project.ApplicationDetailType";
			}
			if (sFKCommonID.CompareTo("ApplicationProcessStates") == 0)
			{
				return "CDR.Project.ApplicationProcessState";
			}
			if (sFKCommonID.CompareTo("FilterGroupLinks") == 0)
			{
				return "CDR.Project.ApplTypeGroupLink";
			}
			if (sFKCommonID.CompareTo("ConditionTypes") == 0)
			{
				return "CDR.Project.ConditionType";
			}
			if (sFKCommonID.CompareTo("Constraints") == 0)
			{
				return "CDR.Project.Constraint";
			}
			if (sFKCommonID.CompareTo("FeeTypes") == 0)
			{
				return "CDR.Project.FeeType";
			}
			if (sFKCommonID.CompareTo("InspectionTypes") == 0)
			{
				return "CDR.Project.InspectionType";
			}
			if (sFKCommonID.CompareTo("LicenseGroups") == 0)
			{
				return "CDR.Project.LicenseGroup";
			}
			if (sFKCommonID.CompareTo("ReviewTypes") == 0)
			{
				return "CDR.Project.ReviewType";
			}
			if (sFKCommonID.CompareTo("StatusCodes") == 0)
			{
				return "CDR.Project.StatusCodeLink";
			}
			return null; 
		}

		/// <Summary>
		/// Obtains the table schema for the component
		/// </Summary>
		/// <param name="oTable">Output variable for table schema</param>
		/// <returns>Result</returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;
			oTable = null;

			result = GetSchemaTable(out oTable);
			if (result.IsSuccess)
			{
				result = AppendParentClassColumnsToSchema(ref oTable);	
			}	
			return result;
		}

		/// <Summary>
		/// Get the name of the underlying datastore
		/// </Summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.VisibleToAssemblyClasses)]
		public override IComponentData UnderlyingDataStore
		{
			get { return _applicationTypeBaseData; }
		}

		/// <Summary>
		/// Sets the value of a column.
		/// </Summary>
		/// <param name="name">Name of column whose value will be set</param>
		/// <param name="value">New column value</param>
		/// <returns>Result.</returns>
		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;
			switch(name.ToUpper())
			{
				case "ACCID":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is int)
					{
						if((int)value != _applicationTypeBaseData.ACCID)
						{
							_applicationTypeBaseData.SetDirty("ACCID");
							_applicationTypeBaseData.ACCID = (int)value;
							InternalOnPropertyChanged("ACCID", _applicationTypeBaseData.ACCID);
						}
						if (IsEmptyValue(value))
						{					
                            _applicationTypeBaseData.SetNull("ACCID");
						}
						else 
						{
							_applicationTypeBaseData.SetNotNull("ACCID");
						}
					}
					else
					{
						result = new Result(28011L, ResultSeverity.Warning,
							LoadLocalString("Component_ErrorInvalidValue", new string[3] {name, "System.Int32",
							System.Convert.ToString(value)}));
					}
					break;
				}
				case "ACCOUNTTYPECONFIGURATION":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is CDRAccountTypeConfiguration)
					{
						this.SetProperty("AccountTypeConfiguration", value);
					}
					else if (value is short)
					{
						if((short)value != _applicationTypeBaseData.ACCOUNTTYPECONFIGURATION)
						{
							_applicationTypeBaseData.SetDirty("ACCOUNTTYPECONFIGURATION");
							_applicationTypeBaseData.ACCOUNTTYPECONFIGURATION = (short)value;
							InternalOnPropertyChanged("ACCOUNTTYPECONFIGURATION", _applicationTypeBaseData.ACCOUNTTYPECONFIGURATION);
						}
						if (IsEmptyValue(value))
						{					
                            _applicationTypeBaseData.SetNull("ACCOUNTTYPECONFIGURATION");
						}
						else 
						{
							_applicationTypeBaseData.SetNotNull("ACCOUNTTYPECONFIGURATION");
						}
					}
					else
					{
						result = new Result(28011L, ResultSeverity.Warning,
							LoadLocalString("Component_ErrorInvalidValue", new string[3] {name, "System.Int16",
							System.Convert.ToString(value)}));
					}
					break;
				}
				case "ADDBY":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
						if((string)value != _applicationTypeBaseData.ADDBY)
						{
							_applicationTypeBaseData.SetDirty("ADDBY");
							_applicationTypeBaseData.ADDBY = (string)value;
							InternalOnPropertyChanged("ADDBY", _applicationTypeBaseData.ADDBY);
						}
						if (IsEmptyValue(value))
						{					
                            _applicationTypeBaseData.SetNull("ADDBY");
						}
						else 
						{
							_applicationTypeBaseData.SetNotNull("ADDBY");
						}
					}
					else
					{
						result = new Result(28011L, ResultSeverity.Warning,
							LoadLocalString("Component_ErrorInvalidValue", new string[3] {name, "System.String",
							System.Convert.ToString(value)}));
					}
					break;
				}
				case "ADDDTTM":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is DateTime)
					{
						if((DateTime)value != _applicationTypeBaseData.ADDDTTM)
						{
							_applicationTypeBaseData.SetDirty("ADDDTTM");
							_applicationTypeBaseData.ADDDTTM = (DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", _applicationTypeBaseData.ADDDTTM);
						}
						if (IsEmptyValue(value))
						{					
                            _applicationTypeBaseData.SetNull("ADDDTTM");
						}
						else 
						{
							_applicationTypeBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
					{
						result = new Result(28011L, ResultSeverity.Warning,
							LoadLocalString("Component_ErrorInvalidValue", new string[3] {name, "System.DateTime",
							System.Convert.ToString(value)}));
					}
					break;
				}
				case "APDESC":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
						if((string)value != _applicationTypeBaseData.APDESC)
						{
							_applicationTypeBaseData.SetDirty("APDESC");
							_applicationTypeBaseData.APDESC = (string)value;
							InternalOnPropertyChanged("APDESC", _applicationTypeBaseData.APDESC);
						}
						if (IsEmptyValue(value))
						{					
                            _applicationTypeBaseData.SetNull("APDESC");
						}
						else 
						{
							_applicationTypeBaseData.SetNotNull("APDESC");
						}
					}
					else
					{
						result = new Result(28011L, ResultSeverity.Warning,
							LoadLocalString("Component_ErrorInvalidValue", new string[3] {name, "System.String",
							System.Convert.ToString(value)}));
					}
					break;
				}
				case "APNOPREFIX":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
						if((string)value != _applicationTypeBaseData.APNOPREFIX)
						{
							_applicationTypeBaseData.SetDirty("APNOPREFIX");
							_applicationTypeBaseData.APNOPREFIX = (string)value;
							InternalOnPropertyChanged("APNOPREFIX", _applicationTypeBaseData.APNOPREFIX);
						}
						if (IsEmptyValue(value))
						{					
                            _applicationTypeBaseData.SetNull("APNOPREFIX");
						}
						else 
						{
							_applicationTypeBaseData.SetNotNull("APNOPREFIX");
						}
					}
					else
					{
						result = new Result(28011L, ResultSeverity.Warning,
							LoadLocalString("Component_ErrorInvalidValue", new string[3] {name, "System.String",
							System.Convert.ToString(value)}));
					}
					break;
				}
				case "APPROJDEFNKEY":
				{
					if (value is int)
					{
						if((int)value != _applicationTypeBaseData.APPROJDEFNKEY)
						{
							_applicationTypeBaseData.SetDirty("APPROJDEFNKEY");

							IsValid = false;
							IsLoaded = false;

							_applicationTypeBaseData.APPROJDEFNKEY = (int)value;
							this.NotifyParent();
							InternalOnPropertyChanged("APPROJDEFNKEY", _applicationTypeBaseData.APPROJDEFNKEY);
						}
						if (IsEmptyValue(value))
						{					
                            _applicationTypeBaseData.SetNull("APPROJDEFNKEY");
						}
						else 
						{
							_applicationTypeBaseData.SetNotNull("APPROJDEFNKEY");
						}
					}
					else
					{
						result = new Result(28011L, ResultSeverity.Warning,
							LoadLocalString("Component_ErrorInvalidValue", new string[3] {name, "System.Int32",
							System.Convert.ToString(value)}));
					}
					break;
				}
				case "APTYPE":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
						if((string)value != _applicationTypeBaseData.APTYPE)
						{
							_applicationTypeBaseData.SetDirty("APTYPE");
							
							IsValid = false;
							
							_applicationTypeBaseData.APTYPE = (string)value;
							InternalOnPropertyChanged("APTYPE", _applicationTypeBaseData.APTYPE);

							if (IsEmptyValue(value))
							{
								this.SetDataValue("APPROJDEFNKEY", NullDefault.IntDefault);
							}
						}
						if (IsEmptyValue(value))
						{					
                            _applicationTypeBaseData.SetNull("APTYPE");
						}
						else 
						{
							_applicationTypeBaseData.SetNotNull("APTYPE");
						}
					}
					else
					{
						result = new Result(28011L, ResultSeverity.Warning,
							LoadLocalString("Component_ErrorInvalidValue", new string[3] {name, "System.String",
							System.Convert.ToString(value)}));
					}
					break;
				}
				case "AUTOFILL":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
						if((string)value != _applicationTypeBaseData.AUTOFILL)
						{
							_applicationTypeBaseData.SetDirty("AUTOFILL");
							_applicationTypeBaseData.AUTOFILL = (string)value;
							InternalOnPropertyChanged("AUTOFILL", _applicationTypeBaseData.AUTOFILL);
						}
						if (IsEmptyValue(value))
						{					
                            _applicationTypeBaseData.SetNull("AUTOFILL");
						}
						else 
						{
							_applicationTypeBaseData.SetNotNull("AUTOFILL");
						}
					}
					else
					{
						result = new Result(28011L, ResultSeverity.Warning,
							LoadLocalString("Component_ErrorInvalidValue", new string[3] {name, "System.String",
							System.Convert.ToString(value)}));
					}
					break;
				}
				case "BILLTYPEKEY":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is int)
					{
						if((int)value != _applicationTypeBaseData.BILLTYPEKEY)
						{
							_applicationTypeBaseData.SetDirty("BILLTYPEKEY");
							_applicationTypeBaseData.BILLTYPEKEY = (int)value;
							InternalOnPropertyChanged("BILLTYPEKEY", _applicationTypeBaseData.BILLTYPEKEY);
						}
						if (IsEmptyValue(value))
						{					
                            _applicationTypeBaseData.SetNull("BILLTYPEKEY");
						}
						else 
						{
							_applicationTypeBaseData.SetNotNull("BILLTYPEKEY");
						}
					}
					else
					{
						result = new Result(28011L, ResultSeverity.Warning,
							LoadLocalString("Component_ErrorInvalidValue", new string[3] {name, "System.Int32",
							System.Convert.ToString(value)}));
					}
					break;
				}
				case "DPDESC":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
						if((string)value != _applicationTypeBaseData.DPDESC)
						{
							_applicationTypeBaseData.SetDirty("DPDESC");
							_applicationTypeBaseData.DPDESC = (string)value;
							InternalOnPropertyChanged("DPDESC", _applicationTypeBaseData.DPDESC);
						}
						if (IsEmptyValue(value))
						{					
                            _applicationTypeBaseData.SetNull("DPDESC");
						}
						else 
						{
							_applicationTypeBaseData.SetNotNull("DPDESC");
						}
					}
					else
					{
						result = new Result(28011L, ResultSeverity.Warning,
							LoadLocalString("Component_ErrorInvalidValue", new string[3] {name, "System.String",
							System.Convert.ToString(value)}));
					}
					break;
				}
				case "DPLEVEL":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is DPLevel)
					{
						this.SetProperty("DynamicPORTALDisplayLevel", value);
					}
					else if (value is int)
					{
						if((int)value != _applicationTypeBaseData.DPLEVEL)
						{
							_applicationTypeBaseData.SetDirty("DPLEVEL");
							_applicationTypeBaseData.DPLEVEL = (int)value;
							InternalOnPropertyChanged("DPLEVEL", _applicationTypeBaseData.DPLEVEL);
						}
						if (IsEmptyValue(value))
						{					
                            _applicationTypeBaseData.SetNull("DPLEVEL");
						}
						else 
						{
							_applicationTypeBaseData.SetNotNull("DPLEVEL");
						}
					}
					else
					{
						result = new Result(28011L, ResultSeverity.Warning,
							LoadLocalString("Component_ErrorInvalidValue", new string[3] {name, "System.Int32",
							System.Convert.ToString(value)}));
					}
					break;
				}
				case "EFFDATE":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is DateTime)
					{
						if((DateTime)value != _applicationTypeBaseData.EFFDATE)
						{
							_applicationTypeBaseData.SetDirty("EFFDATE");
							_applicationTypeBaseData.EFFDATE = (DateTime)value;
							InternalOnPropertyChanged("EFFDATE", _applicationTypeBaseData.EFFDATE);
						}
						if (IsEmptyValue(value))
						{					
                            _applicationTypeBaseData.SetNull("EFFDATE");
						}
						else 
						{
							_applicationTypeBaseData.SetNotNull("EFFDATE");
						}
					}
					else
					{
						result = new Result(28011L, ResultSeverity.Warning,
							LoadLocalString("Component_ErrorInvalidValue", new string[3] {name, "System.DateTime",
							System.Convert.ToString(value)}));
					}
					break;
				}
				case "EXPDATE":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is DateTime)
					{
						if((DateTime)value != _applicationTypeBaseData.EXPDATE)
						{
							_applicationTypeBaseData.SetDirty("EXPDATE");
							_applicationTypeBaseData.EXPDATE = (DateTime)value;
							InternalOnPropertyChanged("EXPDATE", _applicationTypeBaseData.EXPDATE);
						}
						if (IsEmptyValue(value))
						{					
                            _applicationTypeBaseData.SetNull("EXPDATE");
						}
						else 
						{
							_applicationTypeBaseData.SetNotNull("EXPDATE");
						}
					}
					else
					{
						result = new Result(28011L, ResultSeverity.Warning,
							LoadLocalString("Component_ErrorInvalidValue", new string[3] {name, "System.DateTime",
							System.Convert.ToString(value)}));
					}
					break;
				}
				case "EXPDATEFRMLA":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is int)
					{
						if((int)value != _applicationTypeBaseData.EXPDATEFRMLA)
						{
							_applicationTypeBaseData.SetDirty("EXPDATEFRMLA");
							_applicationTypeBaseData.EXPDATEFRMLA = (int)value;
							InternalOnPropertyChanged("EXPDATEFRMLA", _applicationTypeBaseData.EXPDATEFRMLA);
						}
						if (IsEmptyValue(value))
						{					
                            _applicationTypeBaseData.SetNull("EXPDATEFRMLA");
						}
						else 
						{
							_applicationTypeBaseData.SetNotNull("EXPDATEFRMLA");
						}
					}
					else
					{
						result = new Result(28011L, ResultSeverity.Warning,
							LoadLocalString("Component_ErrorInvalidValue", new string[3] {name, "System.Int32",
							System.Convert.ToString(value)}));
					}
					break;
				}
				case "GISICON":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
						if((string)value != _applicationTypeBaseData.GISICON)
						{
							_applicationTypeBaseData.SetDirty("GISICON");
							_applicationTypeBaseData.GISICON = (string)value;
							InternalOnPropertyChanged("GISICON", _applicationTypeBaseData.GISICON);
						}
						if (IsEmptyValue(value))
						{					
                            _applicationTypeBaseData.SetNull("GISICON");
						}
						else 
						{
							_applicationTypeBaseData.SetNotNull("GISICON");
						}
					}
					else
					{
						result = new Result(28011L, ResultSeverity.Warning,
							LoadLocalString("Component_ErrorInvalidValue", new string[3] {name, "System.String",
							System.Convert.ToString(value)}));
					}
					break;
				}
				case "HASSUPROVR":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
						if((string)value != _applicationTypeBaseData.HASSUPROVR)
						{
							_applicationTypeBaseData.SetDirty("HASSUPROVR");
							_applicationTypeBaseData.HASSUPROVR = (string)value;
							InternalOnPropertyChanged("HASSUPROVR", _applicationTypeBaseData.HASSUPROVR);
						}
						if (IsEmptyValue(value))
						{					
                            _applicationTypeBaseData.SetNull("HASSUPROVR");
						}
						else 
						{
							_applicationTypeBaseData.SetNotNull("HASSUPROVR");
						}
					}
					else
					{
						result = new Result(28011L, ResultSeverity.Warning,
							LoadLocalString("Component_ErrorInvalidValue", new string[3] {name, "System.String",
							System.Convert.ToString(value)}));
					}
					break;
				}
				case "INTERNALONLYFLAG":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
						if((string)value != _applicationTypeBaseData.INTERNALONLYFLAG)
						{
							_applicationTypeBaseData.SetDirty("INTERNALONLYFLAG");
							_applicationTypeBaseData.INTERNALONLYFLAG = (string)value;
							InternalOnPropertyChanged("INTERNALONLYFLAG", _applicationTypeBaseData.INTERNALONLYFLAG);
						}
						if (IsEmptyValue(value))
						{					
                            _applicationTypeBaseData.SetNull("INTERNALONLYFLAG");
						}
						else 
						{
							_applicationTypeBaseData.SetNotNull("INTERNALONLYFLAG");
						}
					}
					else
					{
						result = new Result(28011L, ResultSeverity.Warning,
							LoadLocalString("Component_ErrorInvalidValue", new string[3] {name, "System.String",
							System.Convert.ToString(value)}));
					}
					break;
				}
				case "MODBY":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
						if((string)value != _applicationTypeBaseData.MODBY)
						{
							_applicationTypeBaseData.SetDirty("MODBY");
							_applicationTypeBaseData.MODBY = (string)value;
							InternalOnPropertyChanged("MODBY", _applicationTypeBaseData.MODBY);
						}
						if (IsEmptyValue(value))
						{					
                            _applicationTypeBaseData.SetNull("MODBY");
						}
						else 
						{
							_applicationTypeBaseData.SetNotNull("MODBY");
						}
					}
					else
					{
						result = new Result(28011L, ResultSeverity.Warning,
							LoadLocalString("Component_ErrorInvalidValue", new string[3] {name, "System.String",
							System.Convert.ToString(value)}));
					}
					break;
				}
				case "MODDTTM":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is DateTime)
					{
						if((DateTime)value != _applicationTypeBaseData.MODDTTM)
						{
							_applicationTypeBaseData.SetDirty("MODDTTM");
							_applicationTypeBaseData.MODDTTM = (DateTime)value;
							InternalOnPropertyChanged("MODDTTM", _applicationTypeBaseData.MODDTTM);
						}
						if (IsEmptyValue(value))
						{					
                            _applicationTypeBaseData.SetNull("MODDTTM");
						}
						else 
						{
							_applicationTypeBaseData.SetNotNull("MODDTTM");
						}
					}
					else
					{
						result = new Result(28011L, ResultSeverity.Warning,
							LoadLocalString("Component_ErrorInvalidValue", new string[3] {name, "System.DateTime",
							System.Convert.ToString(value)}));
					}
					break;
				}
				case "PROJAPPLTYPECATKEY":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is int)
					{
						if((int)value != _applicationTypeBaseData.PROJAPPLTYPECATKEY)
						{
							_applicationTypeBaseData.SetDirty("PROJAPPLTYPECATKEY");
							_applicationTypeBaseData.PROJAPPLTYPECATKEY = (int)value;
							InternalOnPropertyChanged("PROJAPPLTYPECATKEY", _applicationTypeBaseData.PROJAPPLTYPECATKEY);
						}
						if (IsEmptyValue(value))
						{					
                            _applicationTypeBaseData.SetNull("PROJAPPLTYPECATKEY");
						}
						else 
						{
							_applicationTypeBaseData.SetNotNull("PROJAPPLTYPECATKEY");
						}
					}
					else
					{
						result = new Result(28011L, ResultSeverity.Warning,
							LoadLocalString("Component_ErrorInvalidValue", new string[3] {name, "System.Int32",
							System.Convert.ToString(value)}));
					}
					break;
				}
				case "RESPACCOUNTHOLDER":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is CDRRespAccountHolder)
					{
						this.SetProperty("RespAccountHolder", value);
					}
					else if (value is int)
					{
						if((int)value != _applicationTypeBaseData.RESPACCOUNTHOLDER)
						{
							_applicationTypeBaseData.SetDirty("RESPACCOUNTHOLDER");
							_applicationTypeBaseData.RESPACCOUNTHOLDER = (int)value;
							InternalOnPropertyChanged("RESPACCOUNTHOLDER", _applicationTypeBaseData.RESPACCOUNTHOLDER);
						}
						if (IsEmptyValue(value))
						{					
                            _applicationTypeBaseData.SetNull("RESPACCOUNTHOLDER");
						}
						else 
						{
							_applicationTypeBaseData.SetNotNull("RESPACCOUNTHOLDER");
						}
					}
					else
					{
						result = new Result(28011L, ResultSeverity.Warning,
							LoadLocalString("Component_ErrorInvalidValue", new string[3] {name, "System.Int32",
							System.Convert.ToString(value)}));
					}
					break;
				}
				case "STDOPPROC":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
						if((string)value != _applicationTypeBaseData.STDOPPROC)
						{
							_applicationTypeBaseData.SetDirty("STDOPPROC");
							_applicationTypeBaseData.STDOPPROC = (string)value;
							InternalOnPropertyChanged("STDOPPROC", _applicationTypeBaseData.STDOPPROC);
						}
						if (IsEmptyValue(value))
						{					
                            _applicationTypeBaseData.SetNull("STDOPPROC");
						}
						else 
						{
							_applicationTypeBaseData.SetNotNull("STDOPPROC");
						}
					}
					else
					{
						result = new Result(28011L, ResultSeverity.Warning,
							LoadLocalString("Component_ErrorInvalidValue", new string[3] {name, "System.String",
							System.Convert.ToString(value)}));
					}
					break;
				}
				case "STDOPPROC_SEARCH":
				{
					if (value is string)
					{
						if((string)value != _applicationTypeBaseData.STDOPPROC_SEARCH)
						{
							_applicationTypeBaseData.SetDirty("STDOPPROC_SEARCH");
							_applicationTypeBaseData.STDOPPROC_SEARCH = (string)value;
							InternalOnPropertyChanged("STDOPPROC", _applicationTypeBaseData.STDOPPROC);
						}
						if (IsEmptyValue(value))
						{					
                            _applicationTypeBaseData.SetNull("STDOPPROC_SEARCH");
						}
						else 
						{
							_applicationTypeBaseData.SetNotNull("STDOPPROC_SEARCH");
						}
					}
					else
					{
						result = new Result(28011L, ResultSeverity.Warning,
							LoadLocalString("Component_ErrorInvalidValue", new string[3] {name, "System.String",
							System.Convert.ToString(value)}));
					}
					break;
				}
				case "USEEST":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
						if((string)value != _applicationTypeBaseData.USEEST)
						{
							_applicationTypeBaseData.SetDirty("USEEST");
							_applicationTypeBaseData.USEEST = (string)value;
							InternalOnPropertyChanged("USEEST", _applicationTypeBaseData.USEEST);
						}
						if (IsEmptyValue(value))
						{					
                            _applicationTypeBaseData.SetNull("USEEST");
						}
						else 
						{
							_applicationTypeBaseData.SetNotNull("USEEST");
						}
					}
					else
					{
						result = new Result(28011L, ResultSeverity.Warning,
							LoadLocalString("Component_ErrorInvalidValue", new string[3] {name, "System.String",
							System.Convert.ToString(value)}));
					}
					break;
				}
				default:
				result = base.SetDataValue(name, value);
				break;
			}
			return result;
		}
		
		/// <Summary>
		/// Called to set the properties to their default values
		/// </Summary>
		public override void SetDefaultValues()
		{
			_applicationTypeBaseData.ACCID = NullDefault.IntDefault;
			_applicationTypeBaseData.ACCOUNTTYPECONFIGURATION = (short)1;
			_applicationTypeBaseData.ADDBY = NullDefault.StringDefault;
			_applicationTypeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_applicationTypeBaseData.APDESC = NullDefault.StringDefault;
			_applicationTypeBaseData.APNOPREFIX = NullDefault.StringDefault;
			_applicationTypeBaseData.APPROJDEFNKEY = NullDefault.IntDefault;
			_applicationTypeBaseData.APTYPE = NullDefault.StringDefault;
			_applicationTypeBaseData.AUTOFILL = "Y";
			_applicationTypeBaseData.BILLTYPEKEY = 1;
			_applicationTypeBaseData.DPDESC = NullDefault.StringDefault;
			_applicationTypeBaseData.DPLEVEL = NullDefault.IntDefault;
			_applicationTypeBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_applicationTypeBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_applicationTypeBaseData.EXPDATEFRMLA = NullDefault.IntDefault;
			_applicationTypeBaseData.GISICON = NullDefault.StringDefault;
			_applicationTypeBaseData.HASSUPROVR = NullDefault.StringDefault;
			_applicationTypeBaseData.INTERNALONLYFLAG = NullDefault.StringDefault;
			_applicationTypeBaseData.MODBY = NullDefault.StringDefault;
			_applicationTypeBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_applicationTypeBaseData.PROJAPPLTYPECATKEY = NullDefault.IntDefault;
			_applicationTypeBaseData.RESPACCOUNTHOLDER = 1;
			_applicationTypeBaseData.STDOPPROC = NullDefault.StringDefault;
			_applicationTypeBaseData.USEEST = "Y";
			base.SetDefaultValues();
		}
		#endregion 
	}
}
