using System;
using System.Runtime.Serialization;
using System.CodeDom.Compiler;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Attributes;
namespace Welririx.CDR.Project
{
	/// <summary>
	/// This is the collection base class for the generate component.
	/// </summary>
	[GeneratedCode("Example Vendor - Example Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class ApplicationDetailTypeCollectionBase : ComponentCollection, IApplicationDetailTypeCollectionBase
	{
		private ApplicationDetailTypeBase.ApplicationDetailTypeBaseData _applicationDetailTypeBaseData = new ApplicationDetailTypeBase.ApplicationDetailTypeBaseData();

		/// <summary>
		///  Public constructor for the ApplicationDetailTypeCollectionBase component.
		/// </summary>
		public ApplicationDetailTypeCollectionBase() : base()
		{

			m_sTableName = "PROJAPPLDETAILTYPE" ;
			KeyColumns.Add(new DBRef( m_sTableName, "PROJAPPLDETAILTYPEKEY" ));

			ParentLinkages.Add(new DBParentLinkage( "APPROJDEFNKEY", "APPROJDEFNKEY", "PROJAPPLTYPE" ));

			SetDefaultValues();
		}

		/// <summary>
		///  Constructor provided because the component implements ISerialization
		/// </summary>
		public ApplicationDetailTypeCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			
			m_sTableName = "PROJAPPLDETAILTYPE" ;
			KeyColumns.Add(new DBRef( m_sTableName, "PROJAPPLDETAILTYPEKEY" ));
			ParentLinkages.Add(new DBParentLinkage( "APPROJDEFNKEY", "APPROJDEFNKEY", "PROJAPPLTYPE" ));

			SetDefaultValues();
		}

		protected override string ChildMoniker
		{
			get { return "Welririx.CDR.Project.ApplicationDetailType"; }
		}

		/// <summary>
		///  Provides access to the private data store that allows retrieval and 
		///  setting of the component properties.
		/// </summary>
		virtual public int AddOnProcessState
		{
			get 
			{
                if ( CanAutoLoad("APPROJPROCESSSTATEKEY") ) { LoadByKey(); }
				return _applicationDetailTypeBaseData.APPROJPROCESSSTATEKEY; 
			}
			set 
			{
                if ( CanAutoLoad("APPROJPROCESSSTATEKEY") ) { LoadByKey(); }

				bool wasSet = false;

				if ( _applicationDetailTypeBaseData.APPROJPROCESSSTATEKEY != value )
				{
					_applicationDetailTypeBaseData.SetDirty( "APPROJPROCESSSTATEKEY" );
					wasSet = true;
				}

				if ( Component.IsEmptyValue(value) )
				{
					_applicationDetailTypeBaseData.SetNull( "APPROJPROCESSSTATEKEY" );
                    _applicationDetailTypeBaseData.APPROJPROCESSSTATEKEY = NullDefault.IntDefault;
				}
				else
				{
					_applicationDetailTypeBaseData.SetNotNull( "APPROJPROCESSSTATEKEY" );
					_applicationDetailTypeBaseData.APPROJPROCESSSTATEKEY = value;
				}

				if (wasSet)
				{
					InternalOnPropertyChanged( "APPROJPROCESSSTATEKEY", _applicationDetailTypeBaseData.APPROJPROCESSSTATEKEY );
				}		


			}
		}
		/// <summary>
		///  Provides access to the private data store that allows retrieval and 
		///  setting of the component properties.
		/// </summary>
		virtual public int ApplicationDetailTypeKey
		{
			get 
			{
				return _applicationDetailTypeBaseData.PROJAPPLDETAILTYPEKEY; 
			}
			set 
			{
				bool sendParentEvent = false;
				bool wasSet = false;

				if ( _applicationDetailTypeBaseData.PROJAPPLDETAILTYPEKEY != value )
				{
					_applicationDetailTypeBaseData.SetDirty( "PROJAPPLDETAILTYPEKEY" );
					wasSet = true;
					IsValid = false;
					IsLoaded = false;
					sendParentEvent = true; 
				}

				if ( Component.IsEmptyValue(value) )
				{
					_applicationDetailTypeBaseData.SetNull( "PROJAPPLDETAILTYPEKEY" );
                    _applicationDetailTypeBaseData.PROJAPPLDETAILTYPEKEY = NullDefault.IntDefault;
				}
				else
				{
					_applicationDetailTypeBaseData.SetNotNull( "PROJAPPLDETAILTYPEKEY" );
					_applicationDetailTypeBaseData.PROJAPPLDETAILTYPEKEY = value;
				}
				if ( sendParentEvent == true )
				{
					NotifyParent();
				}			

				if (wasSet)
				{
					InternalOnPropertyChanged( "PROJAPPLDETAILTYPEKEY", _applicationDetailTypeBaseData.PROJAPPLDETAILTYPEKEY );
				}		


			}
		}
		/// <summary>
		///  Provides access to the private data store that allows retrieval and 
		///  setting of the component properties.
		/// </summary>
		virtual public int ApplicationType
		{
			get 
			{
                if ( CanAutoLoad("APPROJDEFNKEY") ) { LoadByKey(); }
				return _applicationDetailTypeBaseData.APPROJDEFNKEY; 
			}
			set 
			{
                if ( CanAutoLoad("APPROJDEFNKEY") ) { LoadByKey(); }

				bool wasSet = false;

				if ( _applicationDetailTypeBaseData.APPROJDEFNKEY != value )
				{
					_applicationDetailTypeBaseData.SetDirty( "APPROJDEFNKEY" );
					wasSet = true;
				}

				if ( Component.IsEmptyValue(value) )
				{
					_applicationDetailTypeBaseData.SetNull( "APPROJDEFNKEY" );
                    _applicationDetailTypeBaseData.APPROJDEFNKEY = NullDefault.IntDefault;
				}
				else
				{
					_applicationDetailTypeBaseData.SetNotNull( "APPROJDEFNKEY" );
					_applicationDetailTypeBaseData.APPROJDEFNKEY = value;
				}

				if (wasSet)
				{
					InternalOnPropertyChanged( "APPROJDEFNKEY", _applicationDetailTypeBaseData.APPROJDEFNKEY );
				}		


			}
		}
		/// <summary>
		/// This is the default license that this component uses to load
		/// the security object during validation.
		/// </summary>
		public override string SystemLicense
		{
			get
			{
				return "CDR Project";
			}
		}


		/// <summary>
		///  Provides access to the private data store that allows retrieval and 
		///  setting of the component properties.
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.DevelopmentOnly)]
		public override IComponentData UnderlyingDataStore
		{

			get 
			{
				return _applicationDetailTypeBaseData; 
			}
		}
		/// <summary>
		///  Looks up the values based on the name provided and then returns the 
		///  value for that particular field.
		/// </summary>
		/// <returns>The value currently stored in that field.</returns>
		public override object GetDataValue(string name)
		{
			object obj = null;

			switch(name.ToUpper())
			{
				case "APPROJDEFNKEY":
					if ( CanAutoLoad(name) ) { LoadByKey(); }
					obj = _applicationDetailTypeBaseData.APPROJDEFNKEY;
					break;
				case "APPROJPROCESSSTATEKEY":
					if ( CanAutoLoad(name) ) { LoadByKey(); }
					obj = _applicationDetailTypeBaseData.APPROJPROCESSSTATEKEY;
					break;
				case "PROJAPPLDETAILTYPEKEY":
					obj = _applicationDetailTypeBaseData.PROJAPPLDETAILTYPEKEY;
					break;
				default:
					obj = base.GetDataValue( name );								
					break;
			}

			return obj;
		}

		public static Result GetSchemaTable(out SchemaTable oTable) 
		{
			return ApplicationDetailTypeBase.GetSchemaTable (out oTable);
		}

		/// <summary>
		/// Returns the schema table associated with the component.
		/// </summary>
		/// <returns> A Result indicating the success of the method.</returns>
		protected override Result GetTheSchemaTable (out SchemaTable oTable) 
		{
			oTable = null; //initialize out params
			return ApplicationDetailTypeBase.GetSchemaTable (out oTable);
		}

		/// <summary>
		///  Looks up the values based on the name provided and then sets the value to the 
		///  field name provided.
		/// </summary>
		/// <returns> A Result indicating the success of setting the value.</returns>
		public override Result SetDataValue(string name, object value) 
		{
			Result result = Result.Success;

			switch(name.ToUpper())
			{
				case "APPROJDEFNKEY":
					if ( CanAutoLoad(name) ) { LoadByKey(); }
					if( value is Int32 )
					{
						if ( (Int32)value != _applicationDetailTypeBaseData.APPROJDEFNKEY )
						{
							_applicationDetailTypeBaseData.SetDirty( "APPROJDEFNKEY" );
							_applicationDetailTypeBaseData.APPROJDEFNKEY = (Int32)value;
							InternalOnPropertyChanged( "APPROJDEFNKEY", _applicationDetailTypeBaseData.APPROJDEFNKEY );
						}
						
						if ( Component.IsEmptyValue(value) ) 
						{
							_applicationDetailTypeBaseData.SetNull( "APPROJDEFNKEY" ); 
						}
						else
						{
							_applicationDetailTypeBaseData.SetNotNull( "APPROJDEFNKEY" );						
						}
					}
					else
					{
						result = new Result( (int)ComponentErrors.CO_INVALID_VALUE, ResultSeverity.Error,
							LoadLocalString( "Component_ErrorInvalidValue", 
							name, 
							"System.Int32",
							Convert.ToString(value)
							) );
					}
					break;
				case "APPROJPROCESSSTATEKEY":
					if ( CanAutoLoad(name) ) { LoadByKey(); }
					if( value is Int32 )
					{
						if ( (Int32)value != _applicationDetailTypeBaseData.APPROJPROCESSSTATEKEY )
						{
							_applicationDetailTypeBaseData.SetDirty( "APPROJPROCESSSTATEKEY" );
							_applicationDetailTypeBaseData.APPROJPROCESSSTATEKEY = (Int32)value;
							InternalOnPropertyChanged( "APPROJPROCESSSTATEKEY", _applicationDetailTypeBaseData.APPROJPROCESSSTATEKEY );
						}
						
						if ( Component.IsEmptyValue(value) ) 
						{
							_applicationDetailTypeBaseData.SetNull( "APPROJPROCESSSTATEKEY" ); 
						}
						else
						{
							_applicationDetailTypeBaseData.SetNotNull( "APPROJPROCESSSTATEKEY" );						
						}
					}
					else
					{
						result = new Result( (int)ComponentErrors.CO_INVALID_VALUE, ResultSeverity.Error,
							LoadLocalString( "Component_ErrorInvalidValue", 
							name, 
							"System.Int32",
							Convert.ToString(value)
							) );
					}
					break;
				case "PROJAPPLDETAILTYPEKEY":
					if( value is Int32 )
					{
						if ( (Int32)value != _applicationDetailTypeBaseData.PROJAPPLDETAILTYPEKEY )
						{
							_applicationDetailTypeBaseData.SetDirty( "PROJAPPLDETAILTYPEKEY" );
							IsValid = false;
							IsLoaded = false;
							_applicationDetailTypeBaseData.PROJAPPLDETAILTYPEKEY = (Int32)value;
							NotifyParent();
							InternalOnPropertyChanged( "PROJAPPLDETAILTYPEKEY", _applicationDetailTypeBaseData.PROJAPPLDETAILTYPEKEY );
						}
						
						if ( Component.IsEmptyValue(value) ) 
						{
							_applicationDetailTypeBaseData.SetNull( "PROJAPPLDETAILTYPEKEY" ); 
						}
						else
						{
							_applicationDetailTypeBaseData.SetNotNull( "PROJAPPLDETAILTYPEKEY" );						
						}
					}
					else
					{
						result = new Result( (int)ComponentErrors.CO_INVALID_VALUE, ResultSeverity.Error,
							LoadLocalString( "Component_ErrorInvalidValue", 
							name, 
							"System.Int32",
							Convert.ToString(value)
							) );
					}
					break;
				default:
					result = base.SetDataValue( name, value );
					break;
			}

			return result;
		}

		/// <summary>
		///  This method resets the internal data store back to the default values for 
		///  each field, this method is overriden from the base class to implement the 
		///  specific default values for this tables fields.  
		/// </summary>
		public override void SetDefaultValues()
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
	}
}
