using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Attributes;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// A collection of Application Types objects.
	/// </summary>
    [GeneratedCode("Example Code Generator Rev 8.4.0.0", "8.4.0.0")]
    public class ApplicationTypeCollectionBase : Welririx.Core.Business.ComponentCollection, IApplicationTypeCollectionBase
	{
		#region private class variables

		private ApplicationTypeBase.ApplicationTypeBaseData _applicationTypeBaseData =
			new ApplicationTypeBase.ApplicationTypeBaseData();

		#endregion
		#region properties

		public virtual int ApplicationTypeCategory
		{
			get
			{
				if (CanAutoLoad(ApplicationTypeBase.ColumnNames.PROJAPPLTYPECATKEY))
					LoadByKey();
				return _applicationTypeBaseData.PROJAPPLTYPECATKEY;
			}
			set
			{
				if (CanAutoLoad(ApplicationTypeBase.ColumnNames.PROJAPPLTYPECATKEY))
					LoadByKey();
				bool propertyChanged = false;
				if (_applicationTypeBaseData.PROJAPPLTYPECATKEY != value)
				{
					_applicationTypeBaseData.SetDirty(ApplicationTypeBase.ColumnNames.PROJAPPLTYPECATKEY);
					propertyChanged = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue (value))
				{
					_applicationTypeBaseData.SetNull(ApplicationTypeBase.ColumnNames.PROJAPPLTYPECATKEY);
					_applicationTypeBaseData.PROJAPPLTYPECATKEY = NullDefault.IntDefault;
				}
				else
				{
					_applicationTypeBaseData.SetNotNull(ApplicationTypeBase.ColumnNames.PROJAPPLTYPECATKEY);
					_applicationTypeBaseData.PROJAPPLTYPECATKEY = value;
				}
				if (propertyChanged)
					InternalOnPropertyChanged(ApplicationTypeBase.ColumnNames.PROJAPPLTYPECATKEY ,
												_applicationTypeBaseData.PROJAPPLTYPECATKEY);
			}
		}

		public virtual int ApplicationTypeKey
		{
			get
			{
				return _applicationTypeBaseData.APPROJDEFNKEY;
			}
			set
			{
				bool propertyChanged = false;
				bool notifyParent = false;
				if (_applicationTypeBaseData.APPROJDEFNKEY != value)
				{
					_applicationTypeBaseData.SetDirty(ApplicationTypeBase.ColumnNames.APPROJDEFNKEY);
					propertyChanged = true;
					IsValid = false;
					IsLoaded = false;
					notifyParent = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_applicationTypeBaseData.SetNull(ApplicationTypeBase.ColumnNames.APPROJDEFNKEY);
                    _applicationTypeBaseData.APPROJDEFNKEY = NullDefault.IntDefault;
				}
				else
				{
					_applicationTypeBaseData.SetNotNull(ApplicationTypeBase.ColumnNames.APPROJDEFNKEY);
					_applicationTypeBaseData.APPROJDEFNKEY = value;
				}
				if (notifyParent)
					NotifyParent();
				if (propertyChanged)
					InternalOnPropertyChanged(ApplicationTypeBase.ColumnNames.APPROJDEFNKEY ,
												_applicationTypeBaseData.APPROJDEFNKEY);
			}
		}

		public virtual int ExpirationDateFormula
		{
			get
			{
				if (CanAutoLoad(ApplicationTypeBase.ColumnNames.EXPDATEFRMLA))
					LoadByKey();
				return _applicationTypeBaseData.EXPDATEFRMLA;
			}
			set
			{
				if (CanAutoLoad(ApplicationTypeBase.ColumnNames.EXPDATEFRMLA))
					LoadByKey();
				bool propertyChanged = false;
				if (_applicationTypeBaseData.EXPDATEFRMLA != value)
				{
					_applicationTypeBaseData.SetDirty(ApplicationTypeBase.ColumnNames.EXPDATEFRMLA);
					propertyChanged = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue (value))
				{
					_applicationTypeBaseData.SetNull(ApplicationTypeBase.ColumnNames.EXPDATEFRMLA);
					_applicationTypeBaseData.EXPDATEFRMLA = NullDefault.IntDefault;
				}
				else
				{
					_applicationTypeBaseData.SetNotNull(ApplicationTypeBase.ColumnNames.EXPDATEFRMLA);
					_applicationTypeBaseData.EXPDATEFRMLA = value;
				}
				if (propertyChanged)
					InternalOnPropertyChanged(ApplicationTypeBase.ColumnNames.EXPDATEFRMLA ,
												_applicationTypeBaseData.EXPDATEFRMLA);
			}
		}

        #endregion
		#region overrides

		/// <summary>
		/// Gets the name of the child class for use by the list logic.
		/// </summary>
		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.CDR.Project.ApplicationType";
			}
		}

		/// <summary>
		/// Gets the system license required by this collection.
		/// </summary>
		public override string SystemLicense
		{
			get { return "CDR Project"; }
		}

		[ClientVisibility(ClientVisibility.VisibilityLevel.DataTransferOnly)] 
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _applicationTypeBaseData;
			}
		}

		/// <summary>
		/// Given a column name, returns the value from the underlying data storage container.
		/// </summary>
		public override object GetDataValue(string name)
		{
			object value = null;
			switch (name.ToUpper())
			{
				case ApplicationTypeBase.ColumnNames.PROJAPPLTYPECATKEY:
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					value = _applicationTypeBaseData.PROJAPPLTYPECATKEY;
					break;
				case ApplicationTypeBase.ColumnNames.APPROJDEFNKEY:
					value = _applicationTypeBaseData.APPROJDEFNKEY;
					break;
				case ApplicationTypeBase.ColumnNames.EXPDATEFRMLA:
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					value = _applicationTypeBaseData.EXPDATEFRMLA;
					break;
				default:
					value = base.GetDataValue(name);
					break;
			}
			return value;
		}

		/// <summary>
		/// Gets the the fully populated column information for this component.
		/// </summary>
		/// <returns>
		/// The result of the request.
		///</returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return ApplicationTypeBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// Gets the the fully populated column information for this component.
		/// </summary>
		/// <returns>
		/// The result of the request.
		///</returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return ApplicationTypeBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// Given a column name and a value, assigns the data to the underlying data storage container.
		/// </summary>
		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;
			switch (name.ToUpper())
			{
				case ApplicationTypeBase.ColumnNames.PROJAPPLTYPECATKEY:
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is int)
					{
						if ((int)value != _applicationTypeBaseData.PROJAPPLTYPECATKEY)
						{
							_applicationTypeBaseData.SetDirty(ApplicationTypeBase.ColumnNames.PROJAPPLTYPECATKEY);
                            _applicationTypeBaseData.PROJAPPLTYPECATKEY = (int)value;
							InternalOnPropertyChanged(ApplicationTypeBase.ColumnNames.PROJAPPLTYPECATKEY,
														_applicationTypeBaseData.PROJAPPLTYPECATKEY);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_applicationTypeBaseData.SetNull(ApplicationTypeBase.ColumnNames.PROJAPPLTYPECATKEY);
						}
						else
						{
							_applicationTypeBaseData.SetNotNull(ApplicationTypeBase.ColumnNames.PROJAPPLTYPECATKEY);
						}
					}
					else
						result = new Result( 28011, ResultSeverity.Error,
										LoadLocalString( "Component_ErrorInvalidValue", 
										new string[] {name, "System.Int32", Convert.ToString(value)}));
					break;
				case ApplicationTypeBase.ColumnNames.APPROJDEFNKEY:
					if (value is int)
					{
						if ((int)value != _applicationTypeBaseData.APPROJDEFNKEY)
						{
							_applicationTypeBaseData.SetDirty(ApplicationTypeBase.ColumnNames.APPROJDEFNKEY);
							IsValid = false;
							IsLoaded = false;
                            _applicationTypeBaseData.APPROJDEFNKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged(ApplicationTypeBase.ColumnNames.APPROJDEFNKEY,
														_applicationTypeBaseData.APPROJDEFNKEY);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_applicationTypeBaseData.SetNull(ApplicationTypeBase.ColumnNames.APPROJDEFNKEY);
						}
						else
						{
							_applicationTypeBaseData.SetNotNull(ApplicationTypeBase.ColumnNames.APPROJDEFNKEY);
						}
					}
					else
						result = new Result( 28011, ResultSeverity.Error,
										LoadLocalString( "Component_ErrorInvalidValue", 
										new string[] {name, "System.Int32", Convert.ToString(value)}));
					break;
				case ApplicationTypeBase.ColumnNames.EXPDATEFRMLA:
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is int)
					{
						if ((int)value != _applicationTypeBaseData.EXPDATEFRMLA)
						{
							_applicationTypeBaseData.SetDirty(ApplicationTypeBase.ColumnNames.EXPDATEFRMLA);
                            _applicationTypeBaseData.EXPDATEFRMLA = (int)value;
							InternalOnPropertyChanged(ApplicationTypeBase.ColumnNames.EXPDATEFRMLA,
														_applicationTypeBaseData.EXPDATEFRMLA);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_applicationTypeBaseData.SetNull(ApplicationTypeBase.ColumnNames.EXPDATEFRMLA);
						}
						else
						{
							_applicationTypeBaseData.SetNotNull(ApplicationTypeBase.ColumnNames.EXPDATEFRMLA);
						}
					}
					else
						result = new Result( 28011, ResultSeverity.Error,
										LoadLocalString( "Component_ErrorInvalidValue", 
										new string[] {name, "System.Int32", Convert.ToString(value)}));
					break;
				default:
					result = base.SetDataValue(name, value);
					break;
			}
			return result;
		}

		/// <summary>
		/// Sets the default values for the component based on the configuration
		/// of the system.
		///</summary>
		public override void SetDefaultValues()
		{
			_applicationTypeBaseData.ACCID = NullDefault.IntDefault;
			_applicationTypeBaseData.ACCOUNTTYPECONFIGURATION = 1;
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

		#region constructors
		
		/// <summary>
		/// Default constructor
		/// Initializes a new instance of the ApplicationTypeCollectionBase class.
		/// </summary>
		public ApplicationTypeCollectionBase()
		{
            m_sTableName = "PROJAPPLTYPE";
			KeyColumns.Add(new DBRef(m_sTableName, ApplicationTypeBase.ColumnNames.APPROJDEFNKEY));
			IDColumns.Add(new DBRef(m_sTableName, ApplicationTypeBase.ColumnNames.APTYPE));
			SetDefaultValues();
		}
		
		public ApplicationTypeCollectionBase(SerializationInfo info, StreamingContext context) : base (info, context)
		{
			m_sTableName = "PROJAPPLTYPE";
			KeyColumns.Add(new DBRef(m_sTableName, ApplicationTypeBase.ColumnNames.APPROJDEFNKEY));
			IDColumns.Add(new DBRef(m_sTableName, ApplicationTypeBase.ColumnNames.APTYPE));
			SetDefaultValues();
		}
		
		#endregion

	}
}
