using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;


namespace Welririx.CDR.Project
{
	///<summary>
	/// Collection of ApplicantLicenseCheck
	///</summary>
	[GeneratedCode("Business Component Generator Rev 8.4.0.0", "8.4.0.0")]
	public class ApplicantLicenseCheckCollectionBase : Welririx.Core.Business.ComponentCollection, IApplicantLicenseCheckCollectionBase
	{
		#region Member Variables

		private ApplicantLicenseCheckBase.ApplicantLicenseCheckBaseData _applicantLicenseCheckBaseData = new ApplicantLicenseCheckBase.ApplicantLicenseCheckBaseData();
		#endregion	
	
		#region Construction
		
		/// <summary>
		/// Constructor
		/// </summary>
		public ApplicantLicenseCheckCollectionBase() :
			base()
		{
			m_sTableName = "PROJLICCHK";
			KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "APPROJLICCHKKEY"));
			ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("APPROJKEY", "APPROJKEY","PROJAPPL"));
			SetDefaultValues();
		}
		
		/// <summary>
		/// Serialization Constructor
		/// </summary>
		public ApplicantLicenseCheckCollectionBase(SerializationInfo info, StreamingContext context) :
			base(info, context)
		{
			m_sTableName = "PROJLICCHK";
			KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "APPROJLICCHKKEY"));
			ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("APPROJKEY", "APPROJKEY","PROJAPPL"));
			SetDefaultValues();
		}
		#endregion

		#region Public Methods/Functions

		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.CDR.Project.ApplicantLicenseCheck";
			}
		}
		
		/// <summary>
		/// Model element name for APPROJLICCHKKEY
		/// </summary>
		public virtual int LicenseCheckKey
		{
			get
			{
				return _applicantLicenseCheckBaseData.APPROJLICCHKKEY;
			}

			set
			{
				bool bLoad = false;
				bool bEvent = false;
				
				if(_applicantLicenseCheckBaseData.APPROJLICCHKKEY != value)
				{
					_applicantLicenseCheckBaseData.SetDirty("APPROJLICCHKKEY");
					bEvent = true;		
					
					IsValid = false;
					IsLoaded = false;
					bLoad = true;
				}

				if(Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_applicantLicenseCheckBaseData.SetNull("APPROJLICCHKKEY");	
					_applicantLicenseCheckBaseData.APPROJLICCHKKEY = Welririx.Core.Business.NullDefault.IntDefault;
				}
				else
				{
					_applicantLicenseCheckBaseData.SetNotNull("APPROJLICCHKKEY");
					_applicantLicenseCheckBaseData.APPROJLICCHKKEY = value;
				}

				if (bLoad)
				{
					NotifyParent();
				}

				if (bEvent)
				{
					InternalOnPropertyChanged("APPROJLICCHKKEY", _applicantLicenseCheckBaseData.APPROJLICCHKKEY);
				}
			}
		}

		/// <summary>
		/// Model element name for APPROJKEY
		/// </summary>
		public virtual int ProjectApplication
		{
			get
			{
				if (CanAutoLoad("APPROJKEY"))
				{
					LoadByKey();
				}

				return _applicantLicenseCheckBaseData.APPROJKEY;
			}

			set
			{
				if (CanAutoLoad("APPROJKEY"))
				{
					LoadByKey();
				}
				
				bool bEvent = false;
				
				if(_applicantLicenseCheckBaseData.APPROJKEY != value)
				{
					_applicantLicenseCheckBaseData.SetDirty("APPROJKEY");
					bEvent = true;		
					
				}

				if(Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_applicantLicenseCheckBaseData.SetNull("APPROJKEY");	
					_applicantLicenseCheckBaseData.APPROJKEY = Welririx.Core.Business.NullDefault.IntDefault;
				}
				else
				{
					_applicantLicenseCheckBaseData.SetNotNull("APPROJKEY");
					_applicantLicenseCheckBaseData.APPROJKEY = value;
				}

				if (bEvent)
				{
					InternalOnPropertyChanged("APPROJKEY", _applicantLicenseCheckBaseData.APPROJKEY);
				}
			}
		}

		/// <summary>
		/// Model element name for REQUIREDLICENSE
		/// </summary>
		public virtual int RequiredContractorLicense
		{
			get
			{
				if (CanAutoLoad("REQUIREDLICENSE"))
				{
					LoadByKey();
				}

				return _applicantLicenseCheckBaseData.REQUIREDLICENSE;
			}

			set
			{
				if (CanAutoLoad("REQUIREDLICENSE"))
				{
					LoadByKey();
				}
				
				bool bEvent = false;
				
				if(_applicantLicenseCheckBaseData.REQUIREDLICENSE != value)
				{
					_applicantLicenseCheckBaseData.SetDirty("REQUIREDLICENSE");
					bEvent = true;		
					
				}

				if(Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_applicantLicenseCheckBaseData.SetNull("REQUIREDLICENSE");	
					_applicantLicenseCheckBaseData.REQUIREDLICENSE = Welririx.Core.Business.NullDefault.IntDefault;
				}
				else
				{
					_applicantLicenseCheckBaseData.SetNotNull("REQUIREDLICENSE");
					_applicantLicenseCheckBaseData.REQUIREDLICENSE = value;
				}

				if (bEvent)
				{
					InternalOnPropertyChanged("REQUIREDLICENSE", _applicantLicenseCheckBaseData.REQUIREDLICENSE);
				}
			}
		}

		/// <summary>
		/// Model element name for APTRADEKEY
		/// </summary>
		public virtual int TradeLicense
		{
			get
			{
				if (CanAutoLoad("APTRADEKEY"))
				{
					LoadByKey();
				}

				return _applicantLicenseCheckBaseData.APTRADEKEY;
			}

			set
			{
				if (CanAutoLoad("APTRADEKEY"))
				{
					LoadByKey();
				}
				
				bool bEvent = false;
				
				if(_applicantLicenseCheckBaseData.APTRADEKEY != value)
				{
					_applicantLicenseCheckBaseData.SetDirty("APTRADEKEY");
					bEvent = true;		
					
				}

				if(Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_applicantLicenseCheckBaseData.SetNull("APTRADEKEY");	
					_applicantLicenseCheckBaseData.APTRADEKEY = Welririx.Core.Business.NullDefault.IntDefault;
				}
				else
				{
					_applicantLicenseCheckBaseData.SetNotNull("APTRADEKEY");
					_applicantLicenseCheckBaseData.APTRADEKEY = value;
				}

				if (bEvent)
				{
					InternalOnPropertyChanged("APTRADEKEY", _applicantLicenseCheckBaseData.APTRADEKEY);
				}
			}
		}

		#region override for underlyingdatastore

		public override string SystemLicense
		{
			get
			{
				return "CDR Project";
			}
		}

		/// <summary>
		/// Get the instance of the backing data store used by this component.
		/// </summary>
		[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.LOCALONLY)]
		public override Welririx.Core.Business.IComponentData UnderlyingDataStore
		{
			get
			{
				return _applicantLicenseCheckBaseData;
			}
		}
		#endregion
		#endregion

		#region IComponent Members

		/// <summary>
		/// Retrieves the strongly typed property for a column name
		/// </summary>
		/// <param name="name">The column name or attribute to be fetched</param>
		public override object GetDataValue(string name)
		{
			object oReturn = null;
			switch (name.ToUpper())
			{
				case "APPROJLICCHKKEY":
					oReturn = _applicantLicenseCheckBaseData.APPROJLICCHKKEY;	
					break;
				case "APPROJKEY":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oReturn = _applicantLicenseCheckBaseData.APPROJKEY;
					break;
				}
				case "REQUIREDLICENSE":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oReturn = _applicantLicenseCheckBaseData.REQUIREDLICENSE;
					break;
				}
				case "APTRADEKEY":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oReturn = _applicantLicenseCheckBaseData.APTRADEKEY;
					break;
				}
				default:
					oReturn = base.GetDataValue(name);
					break;
			}
			return oReturn;
		}

		/// <summary>
		/// Retrieves the schema table
		/// </summary>
		/// <param name="oTable">Welririx.Core.Data.SchemaTable Object</param>
		public static Welririx.Core.Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			return ApplicantLicenseCheckBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// Retrieves the schema table
		/// </summary>
		/// <param name="oTable">Welririx.Core.Data.SchemaTable Object</param>
		protected override Welririx.Core.Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			oTable = null;
			return ApplicantLicenseCheckBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// Sets the strongly typed property for a column name
		/// </summary>
		/// <param name="name">The column name or attribute to be set</param>
		/// <param name="value">The value to be set</param>
		public override Welririx.Core.Result SetDataValue(string name, object value)
		{
			Welririx.Core.Result oResult = Welririx.Core.Result.Success;

			switch (name.ToUpper())
			{
				case "APPROJLICCHKKEY":
				{
					if (value is int)
					{
						if ((int) value != _applicantLicenseCheckBaseData.APPROJLICCHKKEY)
						{
							_applicantLicenseCheckBaseData.SetDirty("APPROJLICCHKKEY");
							IsValid = false;
							IsLoaded = false;
							_applicantLicenseCheckBaseData.APPROJLICCHKKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("APPROJLICCHKKEY", _applicantLicenseCheckBaseData.APPROJLICCHKKEY);
						}

						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_applicantLicenseCheckBaseData.SetNull("APPROJLICCHKKEY");
							break;
						}
						_applicantLicenseCheckBaseData.SetNotNull("APPROJLICCHKKEY");
						break;
					}

					oResult = new Welririx.Core.Result(28011,Welririx.Core.ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue",new string[] {name, "System.Int32", Convert.ToString(value)}));
					break;
				}
				case "APPROJKEY":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is int)
					{
						if ((int)value != _applicantLicenseCheckBaseData.APPROJKEY)
						{
							_applicantLicenseCheckBaseData.SetDirty("APPROJKEY");
							_applicantLicenseCheckBaseData.APPROJKEY = (int)value;
							InternalOnPropertyChanged("APPROJKEY", _applicantLicenseCheckBaseData.APPROJKEY);
						}

						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_applicantLicenseCheckBaseData.SetNull("APPROJKEY");
							break;
						}
						_applicantLicenseCheckBaseData.SetNotNull("APPROJKEY");
						break;
					}

					oResult = new Welririx.Core.Result(28011,Welririx.Core.ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue",new string[] {name, "System.Int32", Convert.ToString(value)}));
					break;
				}
				case "REQUIREDLICENSE":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is int)
					{
						if ((int)value != _applicantLicenseCheckBaseData.REQUIREDLICENSE)
						{
							_applicantLicenseCheckBaseData.SetDirty("REQUIREDLICENSE");
							_applicantLicenseCheckBaseData.REQUIREDLICENSE = (int)value;
							InternalOnPropertyChanged("REQUIREDLICENSE", _applicantLicenseCheckBaseData.REQUIREDLICENSE);
						}

						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_applicantLicenseCheckBaseData.SetNull("REQUIREDLICENSE");
							break;
						}
						_applicantLicenseCheckBaseData.SetNotNull("REQUIREDLICENSE");
						break;
					}

					oResult = new Welririx.Core.Result(28011,Welririx.Core.ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue",new string[] {name, "System.Int32", Convert.ToString(value)}));
					break;
				}
				case "APTRADEKEY":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is int)
					{
						if ((int)value != _applicantLicenseCheckBaseData.APTRADEKEY)
						{
							_applicantLicenseCheckBaseData.SetDirty("APTRADEKEY");
							_applicantLicenseCheckBaseData.APTRADEKEY = (int)value;
							InternalOnPropertyChanged("APTRADEKEY", _applicantLicenseCheckBaseData.APTRADEKEY);
						}

						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_applicantLicenseCheckBaseData.SetNull("APTRADEKEY");
							break;
						}
						_applicantLicenseCheckBaseData.SetNotNull("APTRADEKEY");
						break;
					}

					oResult = new Welririx.Core.Result(28011,Welririx.Core.ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue",new string[] {name, "System.Int32", Convert.ToString(value)}));
					break;
				}
				default:
					oResult = base.SetDataValue(name,value);
					break;
			}
			return oResult;
		}

		/// <summary>
		/// Sets member variables to their default values.
		/// </summary>
		public override void SetDefaultValues()
		{
			_applicantLicenseCheckBaseData.ADDBY = Welririx.Core.Business.NullDefault.StringDefault;
			_applicantLicenseCheckBaseData.ADDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_applicantLicenseCheckBaseData.APPROJKEY = Welririx.Core.Business.NullDefault.IntDefault;
			_applicantLicenseCheckBaseData.APPROJLICCHKKEY = Welririx.Core.Business.NullDefault.IntDefault;
			_applicantLicenseCheckBaseData.APTRADEKEY = Welririx.Core.Business.NullDefault.IntDefault;
			_applicantLicenseCheckBaseData.MODBY = Welririx.Core.Business.NullDefault.StringDefault;
			_applicantLicenseCheckBaseData.MODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_applicantLicenseCheckBaseData.REQUIREDLICENSE = Welririx.Core.Business.NullDefault.IntDefault;
			base.SetDefaultValues();
		}
		#endregion
	}
}
