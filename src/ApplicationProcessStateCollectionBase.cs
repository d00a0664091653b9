using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Attributes;
using System.Runtime.Serialization;


namespace Welririx.CDR.Project
{
	/// <summary>A collection of ApplicationProcessStateBase.</summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class ApplicationProcessStateCollectionBase : Welririx.Core.Business.ComponentCollection, IApplicationProcessStateCollectionBase
	{
		/// <summary>Internal data store</summary>
		ApplicationProcessStateBase.ApplicationProcessStateBaseData _applicationProcessStateBaseData =
			new ApplicationProcessStateBase.ApplicationProcessStateBaseData();

		private class PropertyNames
		{
			public const string APPROJDEFNKEY = "APPROJDEFNKEY";
			public const string APPROJPROCESSSTATEKEY = "APPROJPROCESSSTATEKEY";
			public const string CODE = "CODE";
			public const string NEXTSTATEFRMLA = "NEXTSTATEFRMLA";
			public const string NEXTSTATEKEY = "NEXTSTATEKEY";
			public const string PROJAPPLICATIONSTATUS = "PROJAPPLICATIONSTATUS";
		};

		/// <summary>Constructor</summary>
		public ApplicationProcessStateCollectionBase() : base()
		{
			base.m_sTableName = "PROJPROCESSSTATE";

			this.KeyColumns.Add(new DBRef(m_sTableName, PropertyNames.APPROJPROCESSSTATEKEY));
			this.IDColumns.Add(new DBRef(m_sTableName, PropertyNames.APPROJDEFNKEY));
			this.IDColumns.Add(new DBRef(m_sTableName, PropertyNames.CODE));

			this.ParentLinkages.Add(new DBParentLinkage(PropertyNames.APPROJDEFNKEY, PropertyNames.APPROJDEFNKEY, "PROJAPPLTYPE"));

			SetDefaultValues();
		}

		/// <summary>Serialization Constructor</summary>
		public ApplicationProcessStateCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			base.m_sTableName = "PROJPROCESSSTATE";

			this.KeyColumns.Add(new DBRef(m_sTableName, PropertyNames.APPROJPROCESSSTATEKEY));
			this.IDColumns.Add(new DBRef(m_sTableName, PropertyNames.APPROJDEFNKEY));
			this.IDColumns.Add(new DBRef(m_sTableName, PropertyNames.CODE));

			this.ParentLinkages.Add(new DBParentLinkage(PropertyNames.APPROJDEFNKEY, PropertyNames.APPROJDEFNKEY, "PROJAPPLTYPE"));

			SetDefaultValues();
		}

		/// <summary>Type this class will create when adding a new row to the collection</summary>
		protected override string ChildMoniker
		{
			get { return "Welririx.CDR.Project.ApplicationProcessState"; }
		}
		
		public virtual int ApplicationType
		{
			get
			{
				if (CanAutoLoad(PropertyNames.APPROJDEFNKEY))
				{
					LoadByKey();
				}
				return _applicationProcessStateBaseData.APPROJDEFNKEY;
			}
			set
			{
				if (CanAutoLoad(PropertyNames.APPROJDEFNKEY))
				{
					LoadByKey();
				}

				bool changed = false;

				if (_applicationProcessStateBaseData.APPROJDEFNKEY != value)
				{
					_applicationProcessStateBaseData.SetDirty(PropertyNames.APPROJDEFNKEY);
					changed = true;
					IsValid = false;

					if (Welririx.Core.Business.Component.IsEmptyValue(value))
					{
						ProcessStateKey = NullDefault.IntDefault;
					}
				}

				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_applicationProcessStateBaseData.SetNull(PropertyNames.APPROJDEFNKEY);
					_applicationProcessStateBaseData.APPROJDEFNKEY = NullDefault.IntDefault;
				}
				else
				{
					_applicationProcessStateBaseData.SetNotNull(PropertyNames.APPROJDEFNKEY);
					_applicationProcessStateBaseData.APPROJDEFNKEY = value;
				}

				if (changed == true)
				{
					InternalOnPropertyChanged("APPROJDEFNKEY", _applicationProcessStateBaseData.APPROJDEFNKEY);
				}
			}
		}
		
		public virtual int DefaultNextState
		{
			get
			{
				if (CanAutoLoad(PropertyNames.NEXTSTATEKEY))
				{
					LoadByKey();
				}
				return _applicationProcessStateBaseData.NEXTSTATEKEY;
			}
			set
			{
				if (CanAutoLoad(PropertyNames.NEXTSTATEKEY))
				{
					LoadByKey();
				}

				bool changed = false;

				if (_applicationProcessStateBaseData.NEXTSTATEKEY != value)
				{
					_applicationProcessStateBaseData.SetDirty(PropertyNames.NEXTSTATEKEY);
					changed = true;
				}

				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_applicationProcessStateBaseData.SetNull(PropertyNames.NEXTSTATEKEY);
					_applicationProcessStateBaseData.NEXTSTATEKEY = NullDefault.IntDefault;
				}
				else
				{
					_applicationProcessStateBaseData.SetNotNull(PropertyNames.NEXTSTATEKEY);
					_applicationProcessStateBaseData.NEXTSTATEKEY = value;
				}

				if (changed == true)
				{
					InternalOnPropertyChanged("NEXTSTATEKEY", _applicationProcessStateBaseData.NEXTSTATEKEY);
				}
			}
		}
		
		public virtual int NextStateFormula
		{
			get
			{
				if (CanAutoLoad(PropertyNames.NEXTSTATEFRMLA))
				{
					LoadByKey();
				}
				return _applicationProcessStateBaseData.NEXTSTATEFRMLA;
			}
			set
			{
				if (CanAutoLoad(PropertyNames.NEXTSTATEFRMLA))
				{
					LoadByKey();
				}

				bool changed = false;

				if (_applicationProcessStateBaseData.NEXTSTATEFRMLA != value)
				{
					_applicationProcessStateBaseData.SetDirty(PropertyNames.NEXTSTATEFRMLA);
					changed = true;
				}

				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_applicationProcessStateBaseData.SetNull(PropertyNames.NEXTSTATEFRMLA);
					_applicationProcessStateBaseData.NEXTSTATEFRMLA = NullDefault.IntDefault;
				}
				else
				{
					_applicationProcessStateBaseData.SetNotNull(PropertyNames.NEXTSTATEFRMLA);
					_applicationProcessStateBaseData.NEXTSTATEFRMLA = value;
				}

				if (changed == true)
				{
					InternalOnPropertyChanged("NEXTSTATEFRMLA", _applicationProcessStateBaseData.NEXTSTATEFRMLA);
				}
			}
		}
		
		public virtual int ProcessStateKey
		{
			get
			{
				return _applicationProcessStateBaseData.APPROJPROCESSSTATEKEY;
			}
			set
			{
				bool changedByValue = false;
				bool allowNotifyParent = false;
				if (_applicationProcessStateBaseData.APPROJPROCESSSTATEKEY != value)
				{
					_applicationProcessStateBaseData.SetDirty(PropertyNames.APPROJPROCESSSTATEKEY);
					allowNotifyParent = true;

					IsValid = false;
					IsLoaded = false;
					changedByValue = true;

				}

				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_applicationProcessStateBaseData.SetNull(PropertyNames.APPROJPROCESSSTATEKEY);
					_applicationProcessStateBaseData.APPROJPROCESSSTATEKEY = NullDefault.IntDefault;
				}
				else
				{
					_applicationProcessStateBaseData.SetNotNull(PropertyNames.APPROJPROCESSSTATEKEY);
					_applicationProcessStateBaseData.APPROJPROCESSSTATEKEY = value;
				}

				if ((bool)(allowNotifyParent))
				{	
					NotifyParent();
				}

				if ((bool)(changedByValue))
				{
					InternalOnPropertyChanged("APPROJPROCESSSTATEKEY", _applicationProcessStateBaseData.APPROJPROCESSSTATEKEY);
				}
			}
		}
		
		public virtual string ProjectApplicationStatus
		{
			get
			{
				if (CanAutoLoad(PropertyNames.PROJAPPLICATIONSTATUS))
				{
					LoadByKey();
				}
				return _applicationProcessStateBaseData.PROJAPPLICATIONSTATUS;
			}
			set
			{
				if (CanAutoLoad(PropertyNames.PROJAPPLICATIONSTATUS))
				{
					LoadByKey();
				}

				bool changed = false;

				if (_applicationProcessStateBaseData.PROJAPPLICATIONSTATUS != value)
				{
					_applicationProcessStateBaseData.SetDirty(PropertyNames.PROJAPPLICATIONSTATUS);
					changed = true;
				}

				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_applicationProcessStateBaseData.SetNull(PropertyNames.PROJAPPLICATIONSTATUS);
					_applicationProcessStateBaseData.PROJAPPLICATIONSTATUS = NullDefault.StringDefault;
				}
				else
				{
					_applicationProcessStateBaseData.SetNotNull(PropertyNames.PROJAPPLICATIONSTATUS);
					_applicationProcessStateBaseData.PROJAPPLICATIONSTATUS = value;
				}

				if (changed == true)
				{
					InternalOnPropertyChanged("PROJAPPLICATIONSTATUS", _applicationProcessStateBaseData.PROJAPPLICATIONSTATUS);
				}
			}
		}
		
		public override string SystemLicense
		{
			get { return "CDR Project"; }
		}
		
		/// <summary>
		/// The underling data store for ApplicationProcessStateCollectionBase
		/// <example> This example demonstrates how to streamline data access to a collection when dealing with major data change.
		/// <code>
		/// string t = (string)base.UnderlyingDataStore.GetDataValue("MYPROPERTY"); 
		/// base.UnderlyingDataStore.SetDataValue("MYPROPERTY", newValue);
		///  </code> 
		/// This technique is normally preferable to standard get/set property coding when writing code that requires transactablility (undo/rollback etc.) for 
		/// intercomponent validation where intermediate invalid states
		/// could inadvertently occur.
		/// versus coding like this
		/// <code>
		/// string t = MYPROPERTY;
		/// MYPROPERTY  = newValue;
		/// </code> 
		/// The latter technique will cause component validation to occur every time the property is changed.  For example - if you changed
		/// the MYPROPERTY property, 5 times in success you could get an error only because the custom validation code performed some action that
		/// was only valid when all 5 properties were updated.  For example -
		/// <code>
		/// QUANTITY  = 5;
		/// QUANTITY  = 5;
		/// QUANTITY  = 5;
		/// QUANTITY  = 99;
		/// QUANTITY  = 5;
		/// 
		/// And you created a validation rule like - which stipulated that if QUANTITY = 99 then QUANTITY can only be updated 5 times in a 
		/// single transaction you could receive an error that was incorrecly raised becuase of the order.
		/// with code as below  validation would only be performed on the value 5
		/// datastore.SetDataValue("QUANTITY", 5);
		/// datastore.SetDataValue("QUANTITY", 5);
		/// datastore.SetDataValue("QUANTITY", 5);
		/// datastore.SetDataValue("QUANTITY", 99);
		/// datastore.SetDataValue("QUANTITY", 5);
		/// </code>
		/// </example>
		[ClientVisibility(ClientVisibility.VisibilityLevel.None)]
		public override IComponentData UnderlyingDataStore
		{
			get { return _applicationProcessStateBaseData; }
		}

		public override object GetDataValue(string name)
		{
			object value = null;

			switch (name.ToUpper())
			{
				case PropertyNames.APPROJDEFNKEY:
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					value = _applicationProcessStateBaseData.APPROJDEFNKEY;
					break;
				case PropertyNames.APPROJPROCESSSTATEKEY:
					value = _applicationProcessStateBaseData.APPROJPROCESSSTATEKEY;
					break;
				case PropertyNames.NEXTSTATEFRMLA:
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					value = _applicationProcessStateBaseData.NEXTSTATEFRMLA;
					break;
				case PropertyNames.NEXTSTATEKEY:
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					value = _applicationProcessStateBaseData.NEXTSTATEKEY;
					break;
				case PropertyNames.PROJAPPLICATIONSTATUS:
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					value = _applicationProcessStateBaseData.PROJAPPLICATIONSTATUS;
					break;
				default:
					value = base.GetDataValue(name);
					break;
			}
			return value;
		}

		/// <summary>
		/// Used to retrieve the schema for this component
		/// </summary>
		/// <param name="oTable">Application Process State Data</param>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return ApplicationProcessStateBase.GetSchemaTable(out oTable);
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{	
			oTable = null;
			return ApplicationProcessStateBase.GetSchemaTable(out oTable);
		}

		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;

			switch (name.ToUpper())
			{
				case PropertyNames.APPROJDEFNKEY:
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}

					if (value is Int32)
					{
						if ((int)value != _applicationProcessStateBaseData.APPROJDEFNKEY)
						{
							_applicationProcessStateBaseData.SetDirty(PropertyNames.APPROJDEFNKEY);
							IsValid = false;
							
							_applicationProcessStateBaseData.APPROJDEFNKEY = (int)value;
							InternalOnPropertyChanged("APPROJDEFNKEY", _applicationProcessStateBaseData.APPROJDEFNKEY);

							if (Welririx.Core.Business.Component.IsEmptyValue(value))
							{
								this.SetDataValue(PropertyNames.APPROJPROCESSSTATEKEY, NullDefault.IntDefault);
							}

						}
						
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_applicationProcessStateBaseData.SetNull(PropertyNames.APPROJDEFNKEY);
						}
						else
						{
							_applicationProcessStateBaseData.SetNotNull(PropertyNames.APPROJDEFNKEY);
						}
					}
					else
					{
						result = new Result((long)SubSystem.AppComponentCollection + (long)ResultSeverity.Severe + (int)ErrorCodes.Welririx_Core_Business_Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
					}
				break;
				case PropertyNames.APPROJPROCESSSTATEKEY:
					if (value is Int32)
					{
						if ((int)value != _applicationProcessStateBaseData.APPROJPROCESSSTATEKEY)
						{
							_applicationProcessStateBaseData.SetDirty(PropertyNames.APPROJPROCESSSTATEKEY);
							IsValid = false;
							IsLoaded = false;
							
							_applicationProcessStateBaseData.APPROJPROCESSSTATEKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("APPROJPROCESSSTATEKEY", _applicationProcessStateBaseData.APPROJPROCESSSTATEKEY);
						}
						
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_applicationProcessStateBaseData.SetNull(PropertyNames.APPROJPROCESSSTATEKEY);
						}
						else
						{
							_applicationProcessStateBaseData.SetNotNull(PropertyNames.APPROJPROCESSSTATEKEY);
						}
					}
					else
					{
						result = new Result((long)SubSystem.AppComponentCollection + (long)ResultSeverity.Severe + (int)ErrorCodes.Welririx_Core_Business_Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
					}
				break;
				case PropertyNames.NEXTSTATEFRMLA:
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}

					if (value is Int32)
					{
						if ((int)value != _applicationProcessStateBaseData.NEXTSTATEFRMLA)
						{
							_applicationProcessStateBaseData.SetDirty(PropertyNames.NEXTSTATEFRMLA);
							
							_applicationProcessStateBaseData.NEXTSTATEFRMLA = (int)value;
							InternalOnPropertyChanged("NEXTSTATEFRMLA", _applicationProcessStateBaseData.NEXTSTATEFRMLA);
						}
						
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_applicationProcessStateBaseData.SetNull(PropertyNames.NEXTSTATEFRMLA);
						}
						else
						{
							_applicationProcessStateBaseData.SetNotNull(PropertyNames.NEXTSTATEFRMLA);
						}
					}
					else
					{
						result = new Result((long)SubSystem.AppComponentCollection + (long)ResultSeverity.Severe + (int)ErrorCodes.Welririx_Core_Business_Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
					}
				break;
				case PropertyNames.NEXTSTATEKEY:
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}

					if (value is Int32)
					{
						if ((int)value != _applicationProcessStateBaseData.NEXTSTATEKEY)
						{
							_applicationProcessStateBaseData.SetDirty(PropertyNames.NEXTSTATEKEY);
							
							_applicationProcessStateBaseData.NEXTSTATEKEY = (int)value;
							InternalOnPropertyChanged("NEXTSTATEKEY", _applicationProcessStateBaseData.NEXTSTATEKEY);
						}
						
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_applicationProcessStateBaseData.SetNull(PropertyNames.NEXTSTATEKEY);
						}
						else
						{
							_applicationProcessStateBaseData.SetNotNull(PropertyNames.NEXTSTATEKEY);
						}
					}
					else
					{
						result = new Result((long)SubSystem.AppComponentCollection + (long)ResultSeverity.Severe + (int)ErrorCodes.Welririx_Core_Business_Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
					}
				break;
				case PropertyNames.PROJAPPLICATIONSTATUS:
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}

					if (value is String)
					{
						if ((string)value != _applicationProcessStateBaseData.PROJAPPLICATIONSTATUS)
						{
							_applicationProcessStateBaseData.SetDirty(PropertyNames.PROJAPPLICATIONSTATUS);
							
							_applicationProcessStateBaseData.PROJAPPLICATIONSTATUS = (string)value;
							InternalOnPropertyChanged("PROJAPPLICATIONSTATUS", _applicationProcessStateBaseData.PROJAPPLICATIONSTATUS);
						}
						
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_applicationProcessStateBaseData.SetNull(PropertyNames.PROJAPPLICATIONSTATUS);
						}
						else
						{
							_applicationProcessStateBaseData.SetNotNull(PropertyNames.PROJAPPLICATIONSTATUS);
						}
					}
					else
					{
						result = new Result((long)SubSystem.AppComponentCollection + (long)ResultSeverity.Severe + (int)ErrorCodes.Welririx_Core_Business_Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
					}
				break;

				default:
					result = base.SetDataValue(name, value);
				break;
			}
			return result;
		}

		/// <summary>
		/// Set all properties to their default values
		/// </summary>
		public override void SetDefaultValues()
		{
			_applicationProcessStateBaseData.ADDBY = NullDefault.StringDefault;
			_applicationProcessStateBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_applicationProcessStateBaseData.APPLEXPDATECALCREQD = NullDefault.StringDefault;
			_applicationProcessStateBaseData.APPROJDEFNKEY = NullDefault.IntDefault;
			_applicationProcessStateBaseData.APPROJPROCESSSTATEKEY = NullDefault.IntDefault;
			_applicationProcessStateBaseData.CODE = NullDefault.StringDefault;
			_applicationProcessStateBaseData.COMMENTS = NullDefault.StringDefault;
			_applicationProcessStateBaseData.COMPLETEDSTATEFLAG = "N";
			_applicationProcessStateBaseData.DISPLAYORDER = 0;
			_applicationProcessStateBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_applicationProcessStateBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_applicationProcessStateBaseData.INITIALSTATEFLAG = "N";
			_applicationProcessStateBaseData.MODBY = NullDefault.StringDefault;
			_applicationProcessStateBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_applicationProcessStateBaseData.NEXTSTATEFRMLA = NullDefault.IntDefault;
			_applicationProcessStateBaseData.NEXTSTATEKEY = NullDefault.IntDefault;
			_applicationProcessStateBaseData.PROJAPPLICATIONSTATUS = NullDefault.StringDefault;
			_applicationProcessStateBaseData.SETSTATDATE = NullDefault.StringDefault;
			_applicationProcessStateBaseData.STAT = NullDefault.StringDefault;
			_applicationProcessStateBaseData.STATDATETYPE = NullDefault.IntDefault;

			base.SetDefaultValues();
		}
	}
}
