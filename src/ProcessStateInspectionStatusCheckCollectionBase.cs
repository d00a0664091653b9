using System;
using System.Runtime.Serialization;
using System.CodeDom.Compiler;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Data;
using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// ProcessStateInspectionStatusCheckCollectionBase Business Collection Component.
	/// </summary>
	[GeneratedCode("Sample Codegen Tool Rev 8.4.0.0", "8.4.0.0")]
	public class ProcessStateInspectionStatusCheckCollectionBase : ComponentCollection, IProcessStateInspectionStatusCheckCollectionBase
	{
		#region Member Varibles

		private ProcessStateInspectionStatusCheckBase.ProcessStateInspectionStatusCheckBaseData _processStateInspectionStatusCheckBaseData = new ProcessStateInspectionStatusCheckBase.ProcessStateInspectionStatusCheckBaseData();

		#endregion

		#region Constructors

		/// <summary>
		/// Constructor.
		/// </summary>
		public ProcessStateInspectionStatusCheckCollectionBase()
		{                                            
			m_sTableName = "PROJPROCSTATECHKINSP";

			KeyColumns.Add(new DBRef(m_sTableName, ProcessStateInspectionStatusCheckBase.ColumnNames.APPROJPROCSTATECHKINSPKEY));
			//Adding Parent Linkades here causes derived classes to use the same linkages
			ParentLinkages.Add(new DBParentLinkage(ProcessStateInspectionStatusCheckBase.ColumnNames.APPROJPROCSTATECHKKEY, ProcessStateStatusCheckBase.ColumnNames.APPROJPROCSTATECHKKEY, "PROJPROCSTATECHECK"));

            SetDefaultValues();
		}

		/// <summary>
		///Serilization Constructor.
		/// </summary>
		public ProcessStateInspectionStatusCheckCollectionBase(SerializationInfo info, StreamingContext context)
			: base(info, context)         
		{
			m_sTableName = "PROJPROCSTATECHKINSP";

			KeyColumns.Add(new DBRef(m_sTableName, ProcessStateInspectionStatusCheckBase.ColumnNames.APPROJPROCSTATECHKINSPKEY));
			//Adding Parent Linkades here causes derived classes to use the same linkages
			ParentLinkages.Add(new DBParentLinkage(ProcessStateInspectionStatusCheckBase.ColumnNames.APPROJPROCSTATECHKKEY, ProcessStateStatusCheckBase.ColumnNames.APPROJPROCSTATECHKKEY, "PROJPROCSTATECHECK"));

			SetDefaultValues();
		}

		#endregion

		#region Properties

		/// <summary>
		/// Moniker of the Type of Collections's items
		/// </summary>     
		override protected string ChildMoniker
		{
			get
			{
				return "Welririx.CDR.Project.ProcessStateInspectionStatusCheck";
			}
		}

		/// <summary>
		/// This returns the database field name and the column name.
		/// </summary>		
		public virtual string InspectionResult
		{
			get 
			{
				if (CanAutoLoad(ProcessStateInspectionStatusCheckBase.ColumnNames.RESULT))
				{
					LoadByKey();
				}
				return _processStateInspectionStatusCheckBaseData.RESULT;
			}  
			set
			{
				if (CanAutoLoad(ProcessStateInspectionStatusCheckBase.ColumnNames.RESULT))
				{
					LoadByKey();
				}
				bool bDirtyEventToBeInvoked = false;
				if (_processStateInspectionStatusCheckBaseData.RESULT != value)
				{
					_processStateInspectionStatusCheckBaseData.SetDirty(ProcessStateInspectionStatusCheckBase.ColumnNames.RESULT);
					bDirtyEventToBeInvoked = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_processStateInspectionStatusCheckBaseData.SetNull(ProcessStateInspectionStatusCheckBase.ColumnNames.RESULT);
					_processStateInspectionStatusCheckBaseData.RESULT = NullDefault.StringDefault;
				}
				else
				{
					_processStateInspectionStatusCheckBaseData.SetNotNull(ProcessStateInspectionStatusCheckBase.ColumnNames.RESULT);
					_processStateInspectionStatusCheckBaseData.RESULT = value;
				}
				if (bDirtyEventToBeInvoked)
				{
					InternalOnPropertyChanged("RESULT", _processStateInspectionStatusCheckBaseData.RESULT);
				}
			}
		}

		/// <summary>
		/// This returns the database field name and the column name.
		/// </summary>		
		public virtual Int32 InspectionType
		{
			get 
			{
				if (CanAutoLoad(ProcessStateInspectionStatusCheckBase.ColumnNames.APPROJINSPTYPEKEY))
				{
					LoadByKey();
				}
				return _processStateInspectionStatusCheckBaseData.APPROJINSPTYPEKEY;
			}  
			set
			{
				if (CanAutoLoad(ProcessStateInspectionStatusCheckBase.ColumnNames.APPROJINSPTYPEKEY))
				{
					LoadByKey();
				}
				bool bDirtyEventToBeInvoked = false;
				if (_processStateInspectionStatusCheckBaseData.APPROJINSPTYPEKEY != value)
				{
                		_processStateInspectionStatusCheckBaseData.SetDirty(ProcessStateInspectionStatusCheckBase.ColumnNames.APPROJINSPTYPEKEY);
					bDirtyEventToBeInvoked = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_processStateInspectionStatusCheckBaseData.SetNull(ProcessStateInspectionStatusCheckBase.ColumnNames.APPROJINSPTYPEKEY);
					_processStateInspectionStatusCheckBaseData.APPROJINSPTYPEKEY = NullDefault.IntDefault;
				}
				else
				{
					_processStateInspectionStatusCheckBaseData.SetNotNull(ProcessStateInspectionStatusCheckBase.ColumnNames.APPROJINSPTYPEKEY);
					_processStateInspectionStatusCheckBaseData.APPROJINSPTYPEKEY = value;
				}
				if (bDirtyEventToBeInvoked)
				{
					InternalOnPropertyChanged("APPROJINSPTYPEKEY", _processStateInspectionStatusCheckBaseData.APPROJINSPTYPEKEY);
				}
			}
		}

		/// <summary>
		/// This returns the database field name and the column name.
		/// This field is the PRIMARY KEY.
		/// </summary>		
		public virtual Int32 ProcessStateInspectionStatusCheckKey
		{
			get 
			{
				return _processStateInspectionStatusCheckBaseData.APPROJPROCSTATECHKINSPKEY;
			}  
			set
			{
				bool bParentNotifyToBeInvoked = false;
				bool bDirtyEventToBeInvoked = false;
				if (_processStateInspectionStatusCheckBaseData.APPROJPROCSTATECHKINSPKEY != value)
				{
					_processStateInspectionStatusCheckBaseData.SetDirty(ProcessStateInspectionStatusCheckBase.ColumnNames.APPROJPROCSTATECHKINSPKEY);
					bDirtyEventToBeInvoked = true;
					IsValid = false;
					IsLoaded = false;
					bParentNotifyToBeInvoked = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_processStateInspectionStatusCheckBaseData.SetNull(ProcessStateInspectionStatusCheckBase.ColumnNames.APPROJPROCSTATECHKINSPKEY);
					_processStateInspectionStatusCheckBaseData.APPROJPROCSTATECHKINSPKEY = NullDefault.IntDefault;
				}
				else
				{
					_processStateInspectionStatusCheckBaseData.SetNotNull(ProcessStateInspectionStatusCheckBase.ColumnNames.APPROJPROCSTATECHKINSPKEY);
					_processStateInspectionStatusCheckBaseData.APPROJPROCSTATECHKINSPKEY = value;
				}
				if (bParentNotifyToBeInvoked)
				{
					NotifyParent();
				}
				if (bDirtyEventToBeInvoked)
				{
					InternalOnPropertyChanged("APPROJPROCSTATECHKINSPKEY", _processStateInspectionStatusCheckBaseData.APPROJPROCSTATECHKINSPKEY);
				}
			}
		}

		/// <summary>
		/// This returns the database field name and the column name.
		/// </summary>	
		public virtual Int32 ProcessStateStatusCheck
		{
			get 
			{
				if (CanAutoLoad(ProcessStateInspectionStatusCheckBase.ColumnNames.APPROJPROCSTATECHKKEY))
				{
					LoadByKey();
				}
				return _processStateInspectionStatusCheckBaseData.APPROJPROCSTATECHKKEY;
			}  
			set
			{
				if (CanAutoLoad(ProcessStateInspectionStatusCheckBase.ColumnNames.APPROJPROCSTATECHKKEY))
				{
					LoadByKey();
				}
				bool bDirtyEventToBeInvoked = false;
				if (_processStateInspectionStatusCheckBaseData.APPROJPROCSTATECHKKEY != value)
				{
					_processStateInspectionStatusCheckBaseData.SetDirty(ProcessStateInspectionStatusCheckBase.ColumnNames.APPROJPROCSTATECHKKEY);
					bDirtyEventToBeInvoked = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_processStateInspectionStatusCheckBaseData.SetNull(ProcessStateInspectionStatusCheckBase.ColumnNames.APPROJPROCSTATECHKKEY);
					_processStateInspectionStatusCheckBaseData.APPROJPROCSTATECHKKEY = NullDefault.IntDefault;
				}
				else
				{
					_processStateInspectionStatusCheckBaseData.SetNotNull(ProcessStateInspectionStatusCheckBase.ColumnNames.APPROJPROCSTATECHKKEY);
					_processStateInspectionStatusCheckBaseData.APPROJPROCSTATECHKKEY = value;
				}
				if (bDirtyEventToBeInvoked)
				{
					InternalOnPropertyChanged("APPROJPROCSTATECHKKEY", _processStateInspectionStatusCheckBaseData.APPROJPROCSTATECHKKEY);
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

		/// <summary>
		/// DO NOT USE.
		/// This property is used by the core engine to get specialized data. Please
		/// do not use this property.
		/// </summary>		
		[ClientVisibility(ClientVisibility.VisibilityLevel.ClientSystem)]
		public override IComponentData UnderlyingDataStore
		{
			get 
			{
				return _processStateInspectionStatusCheckBaseData; 
			}
		}

		#endregion

		#region Methods

		/// <summary>
		/// Gets the data value of the passed in string name
		/// </summary>
		/// <param name="name">string</param>
		/// <returns>object</returns>
		public override object GetDataValue(string name)
		{
			object objectValue = null;
			switch(name.ToUpper())
			{
				case "RESULT":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					objectValue = _processStateInspectionStatusCheckBaseData.RESULT;
					break;
				case "APPROJINSPTYPEKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					objectValue = _processStateInspectionStatusCheckBaseData.APPROJINSPTYPEKEY;
					break;
				case "APPROJPROCSTATECHKINSPKEY":
					objectValue = _processStateInspectionStatusCheckBaseData.APPROJPROCSTATECHKINSPKEY;
					break;
				case "APPROJPROCSTATECHKKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					objectValue = _processStateInspectionStatusCheckBaseData.APPROJPROCSTATECHKKEY;
					break;
				default:
					objectValue = base.GetDataValue(name);
					break;
			}
			return objectValue;
		}

		/// <summary>
		/// Gets the Schema table to the associated Component
		/// </summary>
		/// <param name="oTable">SchemaTable</param>
		/// <returns>Result object to indicate success or failure</returns>     
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return ProcessStateInspectionStatusCheckBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// Gets the Schema table to the associated Component
		/// </summary>
		/// <param name="oTable">SchemaTable</param>
		/// <returns>Result object to indicate success or failure</returns>     	    	
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{   
			oTable = null;
			return ProcessStateInspectionStatusCheckBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// Sets the passed in dataValue to be the new value in the object's data object
		/// </summary>
		/// <param name="name">string</param>
		/// <param name="value">string</param>
		/// <returns>object of type Result</returns>
		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;
			switch(name.ToUpper())
			{
				case "RESULT":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
						if((string)value != _processStateInspectionStatusCheckBaseData.RESULT)
						{
							_processStateInspectionStatusCheckBaseData.SetDirty(ProcessStateInspectionStatusCheckBase.ColumnNames.RESULT);
							_processStateInspectionStatusCheckBaseData.RESULT = (string)value;
							InternalOnPropertyChanged("RESULT", _processStateInspectionStatusCheckBaseData.RESULT);
						}
						if (Component.IsEmptyValue(value))
						{
							_processStateInspectionStatusCheckBaseData.SetNull(ProcessStateInspectionStatusCheckBase.ColumnNames.RESULT);
						}
						else
						{
							_processStateInspectionStatusCheckBaseData.SetNotNull(ProcessStateInspectionStatusCheckBase.ColumnNames.RESULT);
						}
					}
					else
					{
						result = new Result(WelririxInformationException.COMPONENT_ERROR_INVALID_VALUE, ResultSeverity.Information, LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.String", Convert.ToString(value) }));
					}
					break;
				case "APPROJINSPTYPEKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is Int32)
					{
						if((Int32)value != _processStateInspectionStatusCheckBaseData.APPROJINSPTYPEKEY)
						{
							_processStateInspectionStatusCheckBaseData.SetDirty(ProcessStateInspectionStatusCheckBase.ColumnNames.APPROJINSPTYPEKEY);
							_processStateInspectionStatusCheckBaseData.APPROJINSPTYPEKEY = (Int32)value;
							InternalOnPropertyChanged("APPROJINSPTYPEKEY", _processStateInspectionStatusCheckBaseData.APPROJINSPTYPEKEY);
						}
						if (Component.IsEmptyValue(value))
						{
							_processStateInspectionStatusCheckBaseData.SetNull(ProcessStateInspectionStatusCheckBase.ColumnNames.APPROJINSPTYPEKEY);
						}
						else
						{
							_processStateInspectionStatusCheckBaseData.SetNotNull(ProcessStateInspectionStatusCheckBase.ColumnNames.APPROJINSPTYPEKEY);
						}
					}
					else
					{
						result = new Result(WelririxInformationException.COMPONENT_ERROR_INVALID_VALUE, ResultSeverity.Information, LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.Int32", Convert.ToString(value) }));
					}
					break;
				case "APPROJPROCSTATECHKINSPKEY":
					if (value is Int32)
					{
						if((Int32)value != _processStateInspectionStatusCheckBaseData.APPROJPROCSTATECHKINSPKEY)
						{
							_processStateInspectionStatusCheckBaseData.SetDirty(ProcessStateInspectionStatusCheckBase.ColumnNames.APPROJPROCSTATECHKINSPKEY);
							IsValid = false;
							IsLoaded = false;
							_processStateInspectionStatusCheckBaseData.APPROJPROCSTATECHKINSPKEY = (Int32)value;
							NotifyParent();
							InternalOnPropertyChanged("ProcessStateInspectionStatusCheckKey", _processStateInspectionStatusCheckBaseData.APPROJPROCSTATECHKINSPKEY);
						}
						if (Component.IsEmptyValue(value))
						{
							_processStateInspectionStatusCheckBaseData.SetNull(ProcessStateInspectionStatusCheckBase.ColumnNames.APPROJPROCSTATECHKINSPKEY);
						}
						else
						{
							_processStateInspectionStatusCheckBaseData.SetNotNull(ProcessStateInspectionStatusCheckBase.ColumnNames.APPROJPROCSTATECHKINSPKEY);
						}
					}
					else
					{
						result = new Result(WelririxInformationException.COMPONENT_ERROR_INVALID_VALUE, ResultSeverity.Information, LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.Int32", Convert.ToString(value) }));
					}
					break;
				case "APPROJPROCSTATECHKKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is Int32)
					{
						if((Int32)value != _processStateInspectionStatusCheckBaseData.APPROJPROCSTATECHKKEY)
						{
							_processStateInspectionStatusCheckBaseData.SetDirty(ProcessStateInspectionStatusCheckBase.ColumnNames.APPROJPROCSTATECHKKEY);
							_processStateInspectionStatusCheckBaseData.APPROJPROCSTATECHKKEY = (Int32)value;
							InternalOnPropertyChanged("APPROJPROCSTATECHKKEY", _processStateInspectionStatusCheckBaseData.APPROJPROCSTATECHKKEY);
						}
						if (Component.IsEmptyValue(value))
						{
							_processStateInspectionStatusCheckBaseData.SetNull(ProcessStateInspectionStatusCheckBase.ColumnNames.APPROJPROCSTATECHKKEY);
						}
						else
						{
							_processStateInspectionStatusCheckBaseData.SetNotNull(ProcessStateInspectionStatusCheckBase.ColumnNames.APPROJPROCSTATECHKKEY);
						}
					}
					else
					{
						result = new Result(WelririxInformationException.COMPONENT_ERROR_INVALID_VALUE, ResultSeverity.Information, LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.Int32", Convert.ToString(value) }));
					}
					break;
				default:
					result = base.SetDataValue(name, value);
					break;
			}
			return result;
		}

		/// <summary>
		/// Sets the default value for this particular collection's members.
		/// </summary>
		public override void SetDefaultValues()
		{
			_processStateInspectionStatusCheckBaseData.ADDBY = NullDefault.StringDefault;
			_processStateInspectionStatusCheckBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_processStateInspectionStatusCheckBaseData.APPROJINSPTYPEKEY = NullDefault.IntDefault;
			_processStateInspectionStatusCheckBaseData.APPROJPROCSTATECHKINSPKEY = NullDefault.IntDefault;
			_processStateInspectionStatusCheckBaseData.APPROJPROCSTATECHKKEY = NullDefault.IntDefault;
			_processStateInspectionStatusCheckBaseData.MODBY = NullDefault.StringDefault;
			_processStateInspectionStatusCheckBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_processStateInspectionStatusCheckBaseData.RESULT = NullDefault.StringDefault;

			base.SetDefaultValues();
		}

		#endregion
	}
}
