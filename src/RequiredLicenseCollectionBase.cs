using System;
using System.Runtime.Serialization;
using System.CodeDom.Compiler; 
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// API Business / Component base class RequiredLicenseCollectionBase
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class RequiredLicenseCollectionBase : Welririx.Core.Business.ComponentCollection, IRequiredLicenseCollectionBase
	{
		#region "Constructors"
		/// <summary>
		/// Constructor providing support for deserialization framework
		/// </summary>
		public RequiredLicenseCollectionBase(SerializationInfo info, StreamingContext context) : base (info, context)
		{
			m_sTableName = "PROJLICREQ";
			this.KeyColumns.Add(new DBRef(m_sTableName, "APPROJLICREQKEY"));
			this.ParentLinkages.Add(new DBParentLinkage("APPROJKEY", "APPROJKEY", "PROJAPPL"));
			SetDefaultValues();
		}


		/// <summary>
		/// Constructor 
		/// </summary>
		public RequiredLicenseCollectionBase() : base()
		{
			m_sTableName = "PROJLICREQ"; 
			this.KeyColumns.Add(new DBRef(m_sTableName, "APPROJLICREQKEY"));
			this.ParentLinkages.Add(new DBParentLinkage("APPROJKEY", "APPROJKEY", "PROJAPPL"));
			SetDefaultValues();
		}
		#endregion

	#region "Internal/Private Data Members"
		private RequiredLicenseBase.RequiredLicenseBaseData _requiredLicenseBaseData = new RequiredLicenseBase.RequiredLicenseBaseData();

		#endregion

		[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Protected_1)]
		public override Welririx.Core.Business.IComponentData UnderlyingDataStore
		{
			get
			{
				return _requiredLicenseBaseData;
			}
		}

	#region "Object Properties"
		/// <summary>ContractorLicenseType - Required License Type and Proj Appl Rqd Lic License Type: maximum length 10</summary>
		public virtual string ContractorLicenseType
		{
			get
			{
				if (this.CanAutoLoad("LICTYPE")) this.LoadByKey();
				return _requiredLicenseBaseData.LICTYPE;
			}
			set
			{
				if (this.CanAutoLoad("LICTYPE")) this.LoadByKey();
				bool bValueChanged = false;
				if (_requiredLicenseBaseData.LICTYPE != value) 
				{
					_requiredLicenseBaseData.SetDirty("LICTYPE");
					bValueChanged = true; 
				}
				if (Component.IsEmptyValue(value))
				{
					_requiredLicenseBaseData.SetNull("LICTYPE");
					_requiredLicenseBaseData.LICTYPE = NullDefault.StringDefault;
				}
				else
				{
					_requiredLicenseBaseData.SetNotNull("LICTYPE");
					_requiredLicenseBaseData.LICTYPE = value;
				}
				if(bValueChanged) this.InternalOnPropertyChanged("LICTYPE", _requiredLicenseBaseData.LICTYPE);
			}
		}

		/// <summary>Unique identifier for Project Application - Proj Appl Rqd Lic Auto-generate proj appl info key</summary>
		public virtual int ProjectApplication
		{
			get
			{
				if (this.CanAutoLoad("APPROJKEY")) this.LoadByKey();
				return _requiredLicenseBaseData.APPROJKEY;
			}
			set
			{
				if (this.CanAutoLoad("APPROJKEY")) this.LoadByKey();
				bool bValueChanged = false;
				if (_requiredLicenseBaseData.APPROJKEY != value) 
				{
					_requiredLicenseBaseData.SetDirty("APPROJKEY");
					bValueChanged = true; 
				}
				if (Component.IsEmptyValue(value))
				{
					_requiredLicenseBaseData.SetNull("APPROJKEY");
					_requiredLicenseBaseData.APPROJKEY = NullDefault.IntDefault;
				}
				else
				{
					_requiredLicenseBaseData.SetNotNull("APPROJKEY");
					_requiredLicenseBaseData.APPROJKEY = value;
				}
				if(bValueChanged) this.InternalOnPropertyChanged("APPROJKEY", _requiredLicenseBaseData.APPROJKEY);
			}
		}

		/// <summary>RequiredLicenseKey - Proj Appl Rqd Lic Unique Key: Primary Key</summary>
		public virtual int RequiredLicenseKey
		{
			get
			{
				return _requiredLicenseBaseData.APPROJLICREQKEY;
			}
			set
			{
				bool bValueChanged = false;
				bool bSendToParent = false;
				if (_requiredLicenseBaseData.APPROJLICREQKEY != value) 
				{
					_requiredLicenseBaseData.SetDirty("APPROJLICREQKEY");
					bValueChanged = true;
					this.IsValid = false;
					this.IsLoaded = false;
					bSendToParent = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_requiredLicenseBaseData.SetNull("APPROJLICREQKEY");
					_requiredLicenseBaseData.APPROJLICREQKEY = NullDefault.IntDefault;
				}
				else
				{
					_requiredLicenseBaseData.SetNotNull("APPROJLICREQKEY");
					_requiredLicenseBaseData.APPROJLICREQKEY = value;
				}
				if(bSendToParent) this.NotifyParent();
				if(bValueChanged) this.InternalOnPropertyChanged("APPROJLICREQKEY", _requiredLicenseBaseData.APPROJLICREQKEY);
			}
		}

		/// <summary>
		/// SystemLicense - Documents the license for objects that are licensed separately.
		/// </summary>
		/// <value>
		/// Expected return value of SystemLicense: CDR Project
		/// </value>
		public override string SystemLicense
		{
			get
			{
				return "CDR Project";
			}
		}
	#endregion

	#region "Base Overrides"
		public override object GetDataValue(string name)
		{
			object oResult = null;
			switch(name.ToUpper())
			{
				case "APPROJKEY":
					if (this.CanAutoLoad(name)) this.LoadByKey();
					oResult = _requiredLicenseBaseData.APPROJKEY;
					break;
				case "APPROJLICREQKEY":
					oResult = _requiredLicenseBaseData.APPROJLICREQKEY;
					break;
				case "LICTYPE":
					if (this.CanAutoLoad(name)) this.LoadByKey();
					oResult = _requiredLicenseBaseData.LICTYPE;
					break;
				default:
					oResult = base.GetDataValue(name);
					break;
			}
			return oResult;
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return RequiredLicenseBase.GetSchemaTable(out oTable);
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return RequiredLicenseBase.GetSchemaTable(out oTable);
		}

		public override Result SetDataValue(string name, object value)
		{
			Result oResult = Result.Success;
			switch(name.ToUpper())
			{
				case "APPROJKEY":
					if (this.CanAutoLoad(name)) this.LoadByKey();
					if (value is int)
					{
						if ((int)value != _requiredLicenseBaseData.APPROJKEY) 
						{
							_requiredLicenseBaseData.SetDirty("APPROJKEY");
							_requiredLicenseBaseData.APPROJKEY = (int)value; 
							this.InternalOnPropertyChanged("APPROJKEY", _requiredLicenseBaseData.APPROJKEY);
						}
						if(Component.IsEmptyValue(value)) _requiredLicenseBaseData.SetNull("APPROJKEY");
						else _requiredLicenseBaseData.SetNotNull("APPROJKEY");
					}
					else oResult = new Result(28011, ResultSeverity.Fatal, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					break;
				case "APPROJLICREQKEY":
					if (value is int)
					{
						if ((int)value != _requiredLicenseBaseData.APPROJLICREQKEY) 
						{
							_requiredLicenseBaseData.SetDirty("APPROJLICREQKEY");
							this.IsValid = false;
							this.IsLoaded = false;
							_requiredLicenseBaseData.APPROJLICREQKEY = (int)value; 
							this.NotifyParent();
							this.InternalOnPropertyChanged("APPROJLICREQKEY", _requiredLicenseBaseData.APPROJLICREQKEY);
						}
						if(Component.IsEmptyValue(value)) _requiredLicenseBaseData.SetNull("APPROJLICREQKEY");
						else _requiredLicenseBaseData.SetNotNull("APPROJLICREQKEY");
					}
					else oResult = new Result(28011, ResultSeverity.Fatal, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					break;
				case "LICTYPE":
					if (this.CanAutoLoad(name)) this.LoadByKey();
					if (value is string)
					{
						if ((string)value != _requiredLicenseBaseData.LICTYPE) 
						{
							_requiredLicenseBaseData.SetDirty("LICTYPE");
							_requiredLicenseBaseData.LICTYPE = (string)value; 
							this.InternalOnPropertyChanged("LICTYPE", _requiredLicenseBaseData.LICTYPE);
						}
						if(Component.IsEmptyValue(value)) _requiredLicenseBaseData.SetNull("LICTYPE");
						else _requiredLicenseBaseData.SetNotNull("LICTYPE");
					}
					else oResult = new Result(28011, ResultSeverity.Fatal, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					break;
				default:
					oResult = base.SetDataValue(name, value);
					break;
			}
			return oResult;
		}

		public override void SetDefaultValues()
		{
			_requiredLicenseBaseData.ADDBY = NullDefault.StringDefault;
			_requiredLicenseBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_requiredLicenseBaseData.APPROJKEY = NullDefault.IntDefault;
			_requiredLicenseBaseData.APPROJLICREQKEY = NullDefault.IntDefault;
			_requiredLicenseBaseData.GROUPNO = NullDefault.ShortDefault;
			_requiredLicenseBaseData.LICTYPE = NullDefault.StringDefault;
			_requiredLicenseBaseData.MODBY = NullDefault.StringDefault;
			_requiredLicenseBaseData.MODDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}
	#endregion

		#region "Base Overrides"
		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.CDR.Project.RequiredLicense";
			}
		}
		#endregion
	}
}
