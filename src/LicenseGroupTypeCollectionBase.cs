#region Using directives

using System;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

#endregion

namespace Welririx.CDR.Project
{
	#region LicenseGroupTypeCollectionBase
	///<summary>
	///LicenseGroupTypeCollectionBase
	///</summary>
	/// <remarks>LicenseGroupTypeCollectionBase</remarks>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Example Vendor - Permitting Suite Rev 8.4.0.0", "8.4.0.0")]
	public class LicenseGroupTypeCollectionBase : ComponentCollection, ILicenseGroupTypeCollectionBase
	{
		/// <summary>
		/// Underlying database schema for the collection.
		/// </summary>
		private LicenseGroupTypeBase.LicenseGroupTypeBaseData _licenseGroupTypeBaseData = new LicenseGroupTypeBase.LicenseGroupTypeBaseData ();	

        #region Constructors

		public LicenseGroupTypeCollectionBase() : base() 
		{
			// default constructor 
			m_sTableName = "PROJLICGRPTYPES";
			
			// setting up primary keys, alternate keys and dependent keys for proper identification in a Transaction
			this.KeyColumns.Add( new  Welririx.Core.Data.DBRef( m_sTableName, "APPROJLICGRPTYPEKEY" ) );
			this.ParentLinkages.Add( new  Welririx.Core.Data.DBParentLinkage( "APPROJLICGRPKEY", "APPROJLICGRPKEY", "PROJLICGRP" ) );

			SetDefaultValues();
		}

		public LicenseGroupTypeCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// serialization constructor

			m_sTableName = "PROJLICGRPTYPES";
			
			// setting up primary keys, alternate keys and dependent keys for proper identification in a Transaction
			this.KeyColumns.Add( new  Welririx.Core.Data.DBRef( m_sTableName, "APPROJLICGRPTYPEKEY" ) );
			this.ParentLinkages.Add( new  Welririx.Core.Data.DBParentLinkage( "APPROJLICGRPKEY", "APPROJLICGRPKEY", "PROJLICGRP" ) );

			SetDefaultValues();
		}
		#endregion // Constructors

		#region Component implementation

		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.CDR.Project.LicenseGroupType";
			}
		}												
		#endregion	// Component implementation

		#region Public Properties

		public virtual string ContractorLicenseType
		{
			get
			{
				if (this.CanAutoLoad("LICTYPE")) this.LoadByKey();
				return _licenseGroupTypeBaseData.LICTYPE;
			}
			set
			{
				if (this.CanAutoLoad("LICTYPE")) this.LoadByKey(); 
				bool isSet=false;
				if (_licenseGroupTypeBaseData.LICTYPE != value)  
				{
					_licenseGroupTypeBaseData.SetDirty("LICTYPE");
					isSet=true;
				}
		
				if (Welririx.Core.Business.Component.IsEmptyValue(value)) 
				{
					_licenseGroupTypeBaseData.SetNull("LICTYPE");
					_licenseGroupTypeBaseData.LICTYPE = NullDefault.StringDefault;
				}
				else
				{
					_licenseGroupTypeBaseData.SetNotNull("LICTYPE");
					_licenseGroupTypeBaseData.LICTYPE = value;
					
				}
				if (isSet == true) 
				{
					base.InternalOnPropertyChanged( "LICTYPE", _licenseGroupTypeBaseData.LICTYPE );
				}
			}
		}
			

		public virtual int LicenseGroup
		{
			get
			{
				if (this.CanAutoLoad("APPROJLICGRPKEY")) this.LoadByKey();
				return _licenseGroupTypeBaseData.APPROJLICGRPKEY;
			}
			set
			{
				if (this.CanAutoLoad("APPROJLICGRPKEY")) this.LoadByKey(); 
				bool isSet=false;
				if (_licenseGroupTypeBaseData.APPROJLICGRPKEY != value)  
				{
					_licenseGroupTypeBaseData.SetDirty("APPROJLICGRPKEY");
					isSet=true;
				}
		
				if (Welririx.Core.Business.Component.IsEmptyValue(value)) 
				{
					_licenseGroupTypeBaseData.SetNull("APPROJLICGRPKEY");
					_licenseGroupTypeBaseData.APPROJLICGRPKEY = NullDefault.IntDefault;
				}
				else
				{
					_licenseGroupTypeBaseData.SetNotNull("APPROJLICGRPKEY");
					_licenseGroupTypeBaseData.APPROJLICGRPKEY = value;
					
				}
				if (isSet == true) 
				{
					base.InternalOnPropertyChanged( "APPROJLICGRPKEY", _licenseGroupTypeBaseData.APPROJLICGRPKEY );
				}
			}
		}
			

		public virtual int LicenseGroupTypeKey
		{
			get
			{
				return _licenseGroupTypeBaseData.APPROJLICGRPTYPEKEY;
			}
			set
			{
				bool isSet=false, raiseNotifyParent=false;
				if (_licenseGroupTypeBaseData.APPROJLICGRPTYPEKEY != value)  
				{
					_licenseGroupTypeBaseData.SetDirty("APPROJLICGRPTYPEKEY");
					raiseNotifyParent = true;
					this.IsValid=false;
					this.IsLoaded=false;
					isSet=true;

				}
		
				if (Welririx.Core.Business.Component.IsEmptyValue(value)) 
				{
					_licenseGroupTypeBaseData.SetNull("APPROJLICGRPTYPEKEY");
					_licenseGroupTypeBaseData.APPROJLICGRPTYPEKEY = NullDefault.IntDefault;
				}
				else
				{
					_licenseGroupTypeBaseData.SetNotNull("APPROJLICGRPTYPEKEY");
					_licenseGroupTypeBaseData.APPROJLICGRPTYPEKEY = value;
				}
				if (isSet == true) 
				{
					base.NotifyParent();				
				}
				if (raiseNotifyParent == true) 
				{
					base.InternalOnPropertyChanged( "APPROJLICGRPTYPEKEY", _licenseGroupTypeBaseData.APPROJLICGRPTYPEKEY );
				}
			}
		}
			


		public override string SystemLicense
		{
			get
			{
				return "CDR Project";
			}
		}

		[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Entity)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _licenseGroupTypeBaseData;
			}
		}
		#endregion // Public Properties

		#region Public Methods

	/// Gets a specific value from License Group Type collection
	public override Object GetDataValue( string name )
	{
		Object returnValue = null;
		
		switch ( name.ToUpper() )
		{			
			case "APPROJLICGRPTYPEKEY":
				returnValue = _licenseGroupTypeBaseData.APPROJLICGRPTYPEKEY;
				break;
							
			case "LICTYPE":
				if(this.CanAutoLoad(name)) this.LoadByKey();
				returnValue = _licenseGroupTypeBaseData.LICTYPE;
				break;
							
			case "APPROJLICGRPKEY":
				if(this.CanAutoLoad(name)) this.LoadByKey();
				returnValue = _licenseGroupTypeBaseData.APPROJLICGRPKEY;
				break;
			
			default:
				returnValue = base.GetDataValue( name );
				break;
		}		
		
		return returnValue;
	}

	/// Gets schema info for License Group Type collection
	public static Result GetSchemaTable(out SchemaTable oTable)
	{
		return LicenseGroupTypeBase.GetSchemaTable(out oTable);
	}

	protected override Result GetTheSchemaTable(out SchemaTable oTable)
	{
		oTable = null;
		return LicenseGroupTypeBase.GetSchemaTable(out oTable);
	}


	/// Sets a value to License Group Type collection
	public override Result SetDataValue( string name, Object value )
	{
		Result result = Result.Success;
		switch ( name.ToUpper() )
		{
			case "APPROJLICGRPKEY":
				if(this.CanAutoLoad(name)) this.LoadByKey();
				if (value is System.Int32)
				{
					if ((System.Int32)value != _licenseGroupTypeBaseData.APPROJLICGRPKEY)
					{
						_licenseGroupTypeBaseData.SetDirty("APPROJLICGRPKEY"); 
						_licenseGroupTypeBaseData.APPROJLICGRPKEY = (System.Int32) value;
						this.InternalOnPropertyChanged( "APPROJLICGRPKEY", _licenseGroupTypeBaseData.APPROJLICGRPKEY );
					}
					if ( Welririx.Core.Business.Component.IsEmptyValue( value ) )
						_licenseGroupTypeBaseData.SetNull( "APPROJLICGRPKEY" );
					else
						_licenseGroupTypeBaseData.SetNotNull( "APPROJLICGRPKEY" );
				}
				else
				{
					result = new Result(
						28011,
						ResultSeverity.Error,
						this.LoadLocalString( "Component_ErrorInvalidValue", 
						name, "System.Int32", 
						Convert.ToString( value ) )														
					);
				}																																												
				break;
				
			case "APPROJLICGRPTYPEKEY":
				if (value is System.Int32)
				{
					if ((System.Int32)value != _licenseGroupTypeBaseData.APPROJLICGRPTYPEKEY)
					{
						_licenseGroupTypeBaseData.SetDirty("APPROJLICGRPTYPEKEY"); 
						this.IsValid=false;
						this.IsLoaded=false;
						_licenseGroupTypeBaseData.APPROJLICGRPTYPEKEY = (System.Int32) value;
						this.NotifyParent();
						this.InternalOnPropertyChanged( "APPROJLICGRPTYPEKEY", _licenseGroupTypeBaseData.APPROJLICGRPTYPEKEY );
					}
					if ( Welririx.Core.Business.Component.IsEmptyValue( value ) )
						_licenseGroupTypeBaseData.SetNull( "APPROJLICGRPTYPEKEY" );
					else
						_licenseGroupTypeBaseData.SetNotNull( "APPROJLICGRPTYPEKEY" );
				}
				else
				{
					result = new Result(
						28011,
						ResultSeverity.Error,
						this.LoadLocalString( "Component_ErrorInvalidValue", 
						name, "System.Int32", 
						Convert.ToString( value ) )														
					);
				}																																												
				break;
				
			case "LICTYPE":
				if(this.CanAutoLoad(name)) this.LoadByKey();
				if (value is string)
				{
					if ((string)value != _licenseGroupTypeBaseData.LICTYPE) 
					{
						_licenseGroupTypeBaseData.SetDirty("LICTYPE"); 
						_licenseGroupTypeBaseData.LICTYPE = (string) value;
						this.InternalOnPropertyChanged( "LICTYPE", _licenseGroupTypeBaseData.LICTYPE );
					}
					if ( Welririx.Core.Business.Component.IsEmptyValue( value ) )
						_licenseGroupTypeBaseData.SetNull( "LICTYPE" );
					else
						_licenseGroupTypeBaseData.SetNotNull( "LICTYPE" );
				} 
				else
				{
					result = new Result(
						28011,
						ResultSeverity.Error,
						this.LoadLocalString( "Component_ErrorInvalidValue", 
						name, "System.String", 
						Convert.ToString( value ) )														
					);
				}																																												
				break;
				

			default:
				result = base.SetDataValue( name, value );
				break;
		}
		return result;
	}

	public override void SetDefaultValues()
	{
		_licenseGroupTypeBaseData.ADDBY = NullDefault.StringDefault;

		_licenseGroupTypeBaseData.ADDDTTM = NullDefault.DateTimeDefault;

		_licenseGroupTypeBaseData.APPROJLICGRPKEY = NullDefault.IntDefault;

		_licenseGroupTypeBaseData.APPROJLICGRPTYPEKEY = NullDefault.IntDefault;

		_licenseGroupTypeBaseData.GROUPNO = NullDefault.ShortDefault;

		_licenseGroupTypeBaseData.LICTYPE = NullDefault.StringDefault;

		_licenseGroupTypeBaseData.MODBY = NullDefault.StringDefault;

		_licenseGroupTypeBaseData.MODDTTM = NullDefault.DateTimeDefault;

		base.SetDefaultValues();
	}
	#endregion	// Public Methods
	}
	#endregion // LicenseGroupTypeCollectionBase
}
