using System;
using System.Runtime.Serialization;
using Welririx.Core.Data;
using Welririx.Core.Attributes;
using Welririx.Core;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// This is the Collection class provided to collect the data in a collection format so that the user could perform various
	/// actions like adding the child object in to the collection, user could query for the data in a collection format.
	/// </summary>
	
	[System.CodeDom.Compiler.GeneratedCode( "Example Vendor Rev 8.4.0.0", "8.4.0.0" )]
	public class ReviewDetailTypeCollectionBase : Welririx.Core.Business.ComponentCollection, IReviewDetailTypeCollectionBase
	{
		#region Fields

		// Collection of data related to this component

		/// <summary>
		/// This is the instance of the Data class for the Collection class. This holds Collection of the datas like table name,
		/// primary key as a reference list and parent linkages.
		/// </summary>
		/// 
		private ReviewDetailTypeBase.ReviewDetailTypeBaseData _reviewDetailTypeBaseData = new ReviewDetailTypeBase.ReviewDetailTypeBaseData();

		#endregion

		#region Constructors
		/// <summary>
		/// This is the default constructor of the Business Entity. This constructor will be used when the Business entity is 
		/// instantiated by one client of the service.
		/// </summary>
		public ReviewDetailTypeCollectionBase()
		{
			m_sTableName = "PROJREVIEWDETAILTYPE";
			KeyColumns.Add( new DBRef( m_sTableName, "APPROJREVDTLTYPEKEY" ) );
			ParentLinkages.Add( new DBParentLinkage( "APPROJREVIEWTYPEKEY", "APPROJREVIEWTYPEKEY", "PROJREVIEWTYPE" ) );
			SetDefaultValues();
		}

		/// <summary>
		/// This constructor is required to serialize all of the BE member variables.
		/// </summary>
		public ReviewDetailTypeCollectionBase( SerializationInfo info, StreamingContext context ) 
									: base( info, context )
		{
			// Initialize table annd key column names.
			m_sTableName = "PROJREVIEWDETAILTYPE";
			KeyColumns.Add( new DBRef( m_sTableName, "APPROJREVDTLTYPEKEY" ) );
			ParentLinkages.Add( new DBParentLinkage( "APPROJREVIEWTYPEKEY", "APPROJREVIEWTYPEKEY", "PROJREVIEWTYPE" ) );
			SetDefaultValues();
		}
		#endregion

		#region Properties

		// ChildMoniker
		/// <summary>
		/// This method is used internally by Add to create a new child BE.  The ChildMoniker allows for the creation of the correct BE type,
        /// which can be overriden in the inherited class as seen is ReviewDetailType "Welririx.CDR.Project.ReviewDetailType"
		/// </summary>
		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.CDR.Project.ReviewDetailType";
			}
		}

        /// <summary>
			/// Description:	To access [AddOnProcessState] column, which is storing the Autonumbering key in [int]. This is added 
			///					to support Schema Flexibility. 
		/// This column does not allow null
		/// Property to get and set  Default value.
			/// </summary>
			/// <lastupdate>Sep 12 2004  1:15PM</lastupdate>
			public virtual  int  AddOnProcessState
			{
				get
				{
					if( CanAutoLoad( "PROCESSSTATEKEY" ) )
					{
						LoadByKey();
					}
					return _reviewDetailTypeBaseData.PROCESSSTATEKEY;
				}

				set
				{
					if( CanAutoLoad( "PROCESSSTATEKEY" ) )
					{
						LoadByKey();
					}
					bool bDataChanged = false;

					if( _reviewDetailTypeBaseData.PROCESSSTATEKEY != value )
					{
						_reviewDetailTypeBaseData.SetDirty("PROCESSSTATEKEY");
						bDataChanged = true;
					}
					if( Welririx.Core.Business.Component.IsEmptyValue( value ) )
					{
						_reviewDetailTypeBaseData.SetNull( "PROCESSSTATEKEY" );
						_reviewDetailTypeBaseData.PROCESSSTATEKEY = Welririx.Core.Business.NullDefault.IntDefault;
					}
					else
					{
                        _reviewDetailTypeBaseData.SetNotNull( "PROCESSSTATEKEY" );
						_reviewDetailTypeBaseData.PROCESSSTATEKEY = value;
					}

					if( bDataChanged )
					{
						InternalOnPropertyChanged( "PROCESSSTATEKEY", _reviewDetailTypeBaseData.PROCESSSTATEKEY );
					}
				}
			}
        

		/// <summary>
		/// Description:	To access [APPROJREVDTLTYPEKEY] column, which is stored NUMBER and it is Primary key as well. 
		///					This key value is updated by pulling the autonumber value from SCHEMANUMBERING Table. 	
		/// This column does not allow null.
		/// </summary>
		public virtual  int  ReviewDetailTypeKey
		{
			get
			{
				return _reviewDetailTypeBaseData.APPROJREVDTLTYPEKEY;
			}

			set
			{
				bool bDataChanged = false;
				bool bChildNotify = false;
				if( _reviewDetailTypeBaseData.APPROJREVDTLTYPEKEY != value )
				{
					_reviewDetailTypeBaseData.SetDirty("APPROJREVDTLTYPEKEY");
					bChildNotify = true;
					IsValid = false;
					IsLoaded = false;
					bDataChanged = true;
				}

				if( Welririx.Core.Business.Component.IsEmptyValue( value ) )
				{
					_reviewDetailTypeBaseData.SetNull( "APPROJREVDTLTYPEKEY" );
					_reviewDetailTypeBaseData.APPROJREVDTLTYPEKEY = Welririx.Core.Business.NullDefault.IntDefault;
				}
				else
				{
                    _reviewDetailTypeBaseData.SetNotNull( "APPROJREVDTLTYPEKEY" );
					_reviewDetailTypeBaseData.APPROJREVDTLTYPEKEY = value;
				}

				if( bDataChanged )
				{
					NotifyParent();
				}
				if( bChildNotify )
				{
					InternalOnPropertyChanged( "APPROJREVDTLTYPEKEY", _reviewDetailTypeBaseData.APPROJREVDTLTYPEKEY );
				}
			}
		}

		/// <summary>
		/// Description:	To access [APPROJREVIEWTYPEKEY] column, which is storing the Autonumbering key in [int]. This is added 
		///					to support Schema Flexibility. 
		/// This column does not allow null
		/// Property to get and set  Default value.
		/// </summary>
		/// <lastupdate>Sep 12 2004  1:15PM</lastupdate>
		public virtual  int  ReviewType
		{
			get
			{
				if( CanAutoLoad( "APPROJREVIEWTYPEKEY" ) )
				{
					LoadByKey();
				}
				return _reviewDetailTypeBaseData.APPROJREVIEWTYPEKEY;
			}

			set
			{
				if( CanAutoLoad( "APPROJREVIEWTYPEKEY" ) )
				{
					LoadByKey();
				}
				bool bDataChanged = false;

				if( _reviewDetailTypeBaseData.APPROJREVIEWTYPEKEY != value )
				{
					_reviewDetailTypeBaseData.SetDirty("APPROJREVIEWTYPEKEY");
					bDataChanged = true;
				}
				if( Welririx.Core.Business.Component.IsEmptyValue( value ) )
				{
					_reviewDetailTypeBaseData.SetNull( "APPROJREVIEWTYPEKEY" );
					_reviewDetailTypeBaseData.APPROJREVIEWTYPEKEY = Welririx.Core.Business.NullDefault.IntDefault;
				}
				else
				{
                    _reviewDetailTypeBaseData.SetNotNull( "APPROJREVIEWTYPEKEY" );
					_reviewDetailTypeBaseData.APPROJREVIEWTYPEKEY = value;
				}

				if( bDataChanged )
				{
					InternalOnPropertyChanged( "APPROJREVIEWTYPEKEY", _reviewDetailTypeBaseData.APPROJREVIEWTYPEKEY );
				}
			}
		}

		
		/// <summary>
		/// This property provides the system license name of this component.
		/// </summary>
		
		public override string SystemLicense
		{
			get
			{
				return "CDR Project"; 
			}
		}

        /// <summary>
			/// This property gives acccess to this component's data store that is reference by the business entity.
			/// </summary>
        [ClientVisibility(ClientVisibility.VisibilityLevel.InternalServerAccess)]
			public override Welririx.Core.Business.IComponentData UnderlyingDataStore 
			{
                get { return _reviewDetailTypeBaseData; }
			}
		
		#endregion
		#region GetDataValue
		
		/// <summary>
		/// This method is used to retrieve the specified field for the requested field.
		/// </summary>
		
		public override object GetDataValue( string name )
		{
			object returnValue = null;
				switch ( name.ToUpper() )
			{
				case "APPROJREVDTLTYPEKEY":
					{
						returnValue = _reviewDetailTypeBaseData.APPROJREVDTLTYPEKEY;
						break;
					}
				case "APPROJREVIEWTYPEKEY":
					{
						if( CanAutoLoad( name ) )
						{
							LoadByKey();
						}
						returnValue = _reviewDetailTypeBaseData.APPROJREVIEWTYPEKEY;
						break;
					}
				case "PROCESSSTATEKEY":
					{
						// only for schema flexibility variable
						if( CanAutoLoad( name ) )
						{
							// Load would not get called if the bussiness component
							// was created locally and not loaded from the DB or if prior the data
							// has been loaded into the object.
							LoadByKey();
						}
            returnValue = _reviewDetailTypeBaseData.PROCESSSTATEKEY;
						break;
					}
				default:
				{
                    returnValue = base.GetDataValue( name );
					break;
				}
			}
            return returnValue;
		}
		#endregion	// GetDataValue

		#region GetSchemaTable

		/// <summary>
		/// This method is used to generate a datatable that describes the columns in the table and their attributes.
		/// </summary> 
		/// <param name="oTable">contains both column names and their attributes like max. length etc.</param>
		/// <returns>Serverity of a result.</returns>
		public static Welririx.Core.Result GetSchemaTable( out SchemaTable oTable )
		{
			return ReviewDetailTypeBase.GetSchemaTable( out oTable );
		}
		/// <summary>
		/// This method is used to generate a datatable that describes the columns in the table and their attributes.
		/// </summary> 
		/// <param name="oTable">contains both column names and their attributes like max. length etc.</param>
		/// <returns>Serverity of a result.</returns>
		protected override Welririx.Core.Result GetTheSchemaTable( out SchemaTable oTable )
		{
			oTable = null;
			return ReviewDetailTypeBase.GetSchemaTable( out oTable );
		}
		#endregion
		#region SetDataValue

		/// <summary>
		/// This method is used to set the requested field for the speciifed value.
		/// </summary> 
		/// <param name="name">Name of the field whose value need to be set.</param>
		/// <param name="value">Value corresponding to the field.</param>
		///	<returns>Result contain success or error information.</returns>
		public override Welririx.Core.Result SetDataValue( string name, object value )
		{
			Welririx.Core.Result oResult = Welririx.Core.Result.Success;
			switch ( name.ToUpper() )
			{
				case "APPROJREVDTLTYPEKEY":
				{
					if( value is Int32 )
					{
						if( (Int32)value != _reviewDetailTypeBaseData.APPROJREVDTLTYPEKEY )
						{
							_reviewDetailTypeBaseData.SetDirty("APPROJREVDTLTYPEKEY");
							IsValid = false;
							IsLoaded = false;
							_reviewDetailTypeBaseData.APPROJREVDTLTYPEKEY = (Int32)value;
							NotifyParent();
		
							InternalOnPropertyChanged( "APPROJREVDTLTYPEKEY", _reviewDetailTypeBaseData.APPROJREVDTLTYPEKEY );
						}
						if( value == null )
						{
							_reviewDetailTypeBaseData.SetNull( "APPROJREVDTLTYPEKEY" );
						}
						else
						{
	                        _reviewDetailTypeBaseData.SetNotNull( "APPROJREVDTLTYPEKEY" );
						}
					}
					else
					{
						oResult = new Result( 28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value)}), "Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value)});  
					}
					break;
				}
				case "APPROJREVIEWTYPEKEY":
				{
					if( CanAutoLoad( name ) )
					{
						LoadByKey();
					}
					if( value is Int32 )
					{
						if( (Int32)value != _reviewDetailTypeBaseData.APPROJREVIEWTYPEKEY )
						{
							_reviewDetailTypeBaseData.SetDirty("APPROJREVIEWTYPEKEY");
							_reviewDetailTypeBaseData.APPROJREVIEWTYPEKEY = (Int32)value;
		
							InternalOnPropertyChanged( "APPROJREVIEWTYPEKEY", _reviewDetailTypeBaseData.APPROJREVIEWTYPEKEY );
						}
						if( value == null )
						{
							_reviewDetailTypeBaseData.SetNull( "APPROJREVIEWTYPEKEY" );
						}
						else
						{
	                        _reviewDetailTypeBaseData.SetNotNull( "APPROJREVIEWTYPEKEY" );
						}
					}
					else
					{
						oResult = new Result( 28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value)}), "Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value)});  
					}
					break;
				}
				case "PROCESSSTATEKEY":
				{
					if( CanAutoLoad( name ) )
					{
						LoadByKey();
					}
					if( value is Int32 )
					{
						if( (Int32)value != _reviewDetailTypeBaseData.PROCESSSTATEKEY )
						{
							_reviewDetailTypeBaseData.SetDirty("PROCESSSTATEKEY");
							_reviewDetailTypeBaseData.PROCESSSTATEKEY = (Int32)value;
		
							InternalOnPropertyChanged( "PROCESSSTATEKEY", _reviewDetailTypeBaseData.PROCESSSTATEKEY );
						}
						if( value == null )
						{
							_reviewDetailTypeBaseData.SetNull( "PROCESSSTATEKEY" );
						}
						else
						{
	                        _reviewDetailTypeBaseData.SetNotNull( "PROCESSSTATEKEY" );
						}
					}
					else
					{
						oResult = new Result( 28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value)}), "Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value)});  
					}
					break;
				}
				default:
				{
					oResult = base.SetDataValue( name, value );
					break;
				}
			}
			return oResult;
		}
		#endregion
		#region SetDefaultValues
		/// <summary>
		/// Method used to set instance variables to their default values.
		/// The default values are defined in the _xxxxxxxData private variables.
		/// </summary>
		public override void SetDefaultValues()
		{
			_reviewDetailTypeBaseData.ACCESSID = Welririx.Core.Business.NullDefault.IntDefault;
			_reviewDetailTypeBaseData.ADDBY = Welririx.Core.Business.NullDefault.StringDefault;
			_reviewDetailTypeBaseData.ADDCONDFRMLA = Welririx.Core.Business.NullDefault.IntDefault;
			_reviewDetailTypeBaseData.ADDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_reviewDetailTypeBaseData.APPROJREVDTLTYPEKEY = Welririx.Core.Business.NullDefault.IntDefault;
			_reviewDetailTypeBaseData.APPROJREVIEWTYPEKEY = Welririx.Core.Business.NullDefault.IntDefault;
			_reviewDetailTypeBaseData.CLASSNAME = Welririx.Core.Business.NullDefault.StringDefault;
			_reviewDetailTypeBaseData.DESCRIPT = Welririx.Core.Business.NullDefault.StringDefault;
			_reviewDetailTypeBaseData.DISPLAYORDER = Welririx.Core.Business.NullDefault.IntDefault;
			_reviewDetailTypeBaseData.EFFDATE = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_reviewDetailTypeBaseData.EXPDATE = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_reviewDetailTypeBaseData.MODBY = Welririx.Core.Business.NullDefault.StringDefault;
			_reviewDetailTypeBaseData.MODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_reviewDetailTypeBaseData.PAGEPATH = Welririx.Core.Business.NullDefault.StringDefault;
			_reviewDetailTypeBaseData.PROCESSSTATEKEY = Welririx.Core.Business.NullDefault.IntDefault;
			base.SetDefaultValues();
		}

		#endregion
	}
}
