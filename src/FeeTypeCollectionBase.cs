using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.CDR.Project
{
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class FeeTypeCollectionBase : Welririx.Core.Business.ComponentCollection, IFeeTypeCollectionBase
	{
		private FeeTypeBase.FeeTypeBaseData _feeTypeBaseData = new FeeTypeBase.FeeTypeBaseData();
	
		public FeeTypeCollectionBase() 
			: base() 
		{
			m_sTableName = "PROJFEETYPE";
			KeyColumns.Add(new DBRef(m_sTableName, "APPROJFEETYPEKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "APPROJDEFNKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "FEETYPEKEY"));
			ParentLinkages.Add(new DBParentLinkage("APPROJDEFNKEY", "APPROJDEFNKEY", "PROJAPPLTYPE"));
			this.SetDefaultValues();
		}
		
		public FeeTypeCollectionBase(SerializationInfo info, StreamingContext context) 
			: base(info, context) 
		{
			m_sTableName = "PROJFEETYPE";
			KeyColumns.Add(new DBRef(m_sTableName, "APPROJFEETYPEKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "APPROJDEFNKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "FEETYPEKEY"));
			ParentLinkages.Add(new DBParentLinkage("APPROJDEFNKEY", "APPROJDEFNKEY", "PROJAPPLTYPE"));
			this.SetDefaultValues();
		}
		
		public virtual int AdditionalDepositMilestone
		{
			get
			{
				if (CanAutoLoad("ADDDEPPROCESSSTATEKEY"))
					LoadByKey();
			
				return _feeTypeBaseData.ADDDEPPROCESSSTATEKEY;
			}
							
			set
			{
				if (CanAutoLoad("ADDDEPPROCESSSTATEKEY"))
					LoadByKey();
					
				bool changed = false; 
			
				if (_feeTypeBaseData.ADDDEPPROCESSSTATEKEY != value) 
				{
					_feeTypeBaseData.SetDirty("ADDDEPPROCESSSTATEKEY"); 
					changed = true;
				}
				
				if (Component.IsEmptyValue(value))
				{
					_feeTypeBaseData.SetNull("ADDDEPPROCESSSTATEKEY");
					_feeTypeBaseData.ADDDEPPROCESSSTATEKEY = NullDefault.IntDefault;
				}
				else
				{
					_feeTypeBaseData.SetNotNull("ADDDEPPROCESSSTATEKEY");
					_feeTypeBaseData.ADDDEPPROCESSSTATEKEY = value;
				}
				
				if (changed) 
					InternalOnPropertyChanged("ADDDEPPROCESSSTATEKEY", _feeTypeBaseData.ADDDEPPROCESSSTATEKEY);
			}
		}
		
		public virtual int AddOnConditionFormula
		{
			get
			{
				if (CanAutoLoad("ADDCONDFRMLA"))
					LoadByKey();
			
				return _feeTypeBaseData.ADDCONDFRMLA;
			}
							
			set
			{
				if (CanAutoLoad("ADDCONDFRMLA"))
					LoadByKey();
					
				bool changed = false; 
			
				if (_feeTypeBaseData.ADDCONDFRMLA != value) 
				{
					_feeTypeBaseData.SetDirty("ADDCONDFRMLA"); 
					changed = true;
				}
				
				if (Component.IsEmptyValue(value))
				{
					_feeTypeBaseData.SetNull("ADDCONDFRMLA");
					_feeTypeBaseData.ADDCONDFRMLA = NullDefault.IntDefault;
				}
				else
				{
					_feeTypeBaseData.SetNotNull("ADDCONDFRMLA");
					_feeTypeBaseData.ADDCONDFRMLA = value;
				}
				
				if (changed) 
					InternalOnPropertyChanged("ADDCONDFRMLA", _feeTypeBaseData.ADDCONDFRMLA);
			}
		}
		
		public virtual int AddOnProcessState
		{
			get
			{
				if (CanAutoLoad("APPROJPROCESSSTATEKEY"))
					LoadByKey();
			
				return _feeTypeBaseData.APPROJPROCESSSTATEKEY;
			}
							
			set
			{
				if (CanAutoLoad("APPROJPROCESSSTATEKEY"))
					LoadByKey();
					
				bool changed = false; 
			
				if (_feeTypeBaseData.APPROJPROCESSSTATEKEY != value) 
				{
					_feeTypeBaseData.SetDirty("APPROJPROCESSSTATEKEY"); 
					changed = true;
				}
				
				if (Component.IsEmptyValue(value))
				{
					_feeTypeBaseData.SetNull("APPROJPROCESSSTATEKEY");
					_feeTypeBaseData.APPROJPROCESSSTATEKEY = NullDefault.IntDefault;
				}
				else
				{
					_feeTypeBaseData.SetNotNull("APPROJPROCESSSTATEKEY");
					_feeTypeBaseData.APPROJPROCESSSTATEKEY = value;
				}
				
				if (changed) 
					InternalOnPropertyChanged("APPROJPROCESSSTATEKEY", _feeTypeBaseData.APPROJPROCESSSTATEKEY);
			}
		}
		
		public virtual int ApplicationType
		{
			get
			{
				if (CanAutoLoad("APPROJDEFNKEY"))
					LoadByKey();
			
				return _feeTypeBaseData.APPROJDEFNKEY;
			}
							
			set
			{
				if (CanAutoLoad("APPROJDEFNKEY"))
					LoadByKey();
					
				bool changed = false; 
			
				if (_feeTypeBaseData.APPROJDEFNKEY != value) 
				{
					_feeTypeBaseData.SetDirty("APPROJDEFNKEY"); 
					changed = true;
					IsValid = false;
					
					if (Component.IsEmptyValue(value))
					{
						FeeTypeKey = NullDefault.IntDefault;
					}
				}
				
				if (Component.IsEmptyValue(value))
				{
					_feeTypeBaseData.SetNull("APPROJDEFNKEY");
					_feeTypeBaseData.APPROJDEFNKEY = NullDefault.IntDefault;
				}
				else
				{
					_feeTypeBaseData.SetNotNull("APPROJDEFNKEY");
					_feeTypeBaseData.APPROJDEFNKEY = value;
				}
				
				if (changed) 
					InternalOnPropertyChanged("APPROJDEFNKEY", _feeTypeBaseData.APPROJDEFNKEY);
			}
		}
		
		public virtual int FeeLibraryType
		{
			get
			{
				if (CanAutoLoad("FEETYPEKEY"))
					LoadByKey();
			
				return _feeTypeBaseData.FEETYPEKEY;
			}
							
			set
			{
				if (CanAutoLoad("FEETYPEKEY"))
					LoadByKey();
					
				bool changed = false; 
			
				if (_feeTypeBaseData.FEETYPEKEY != value) 
				{
					_feeTypeBaseData.SetDirty("FEETYPEKEY"); 
					changed = true;
					IsValid = false;
					
					if (Component.IsEmptyValue(value))
					{
						FeeTypeKey = NullDefault.IntDefault;
					}
				}
				
				if (Component.IsEmptyValue(value))
				{
					_feeTypeBaseData.SetNull("FEETYPEKEY");
					_feeTypeBaseData.FEETYPEKEY = NullDefault.IntDefault;
				}
				else
				{
					_feeTypeBaseData.SetNotNull("FEETYPEKEY");
					_feeTypeBaseData.FEETYPEKEY = value;
				}
				
				if (changed) 
					InternalOnPropertyChanged("FEETYPEKEY", _feeTypeBaseData.FEETYPEKEY);
			}
		}
		
		public virtual int FeeTypeKey
		{
			get
			{
				return _feeTypeBaseData.APPROJFEETYPEKEY;
			}
			set
			{
				bool parentKeyChanged = false;
				bool changed = false;
	
				if (_feeTypeBaseData.APPROJFEETYPEKEY != value) 
				{
					_feeTypeBaseData.SetDirty("APPROJFEETYPEKEY"); 
					changed = true;
					IsValid = false;
					IsLoaded = false;
					parentKeyChanged = true;
				}
				
				if (Component.IsEmptyValue(value))
				{
					_feeTypeBaseData.SetNull("APPROJFEETYPEKEY");
					_feeTypeBaseData.APPROJFEETYPEKEY = NullDefault.IntDefault;
				}
				else
				{
					_feeTypeBaseData.SetNotNull("APPROJFEETYPEKEY");
					_feeTypeBaseData.APPROJFEETYPEKEY = value;
				}
				if (parentKeyChanged) NotifyParent();
				if (changed) InternalOnPropertyChanged("APPROJFEETYPEKEY", _feeTypeBaseData.APPROJFEETYPEKEY);
			}
		}
		
		public virtual int PayFeeMilestone
		{
			get
			{
				if (CanAutoLoad("PAYFEEPROCESSSTATEKEY"))
					LoadByKey();
			
				return _feeTypeBaseData.PAYFEEPROCESSSTATEKEY;
			}
							
			set
			{
				if (CanAutoLoad("PAYFEEPROCESSSTATEKEY"))
					LoadByKey();
					
				bool changed = false; 
			
				if (_feeTypeBaseData.PAYFEEPROCESSSTATEKEY != value) 
				{
					_feeTypeBaseData.SetDirty("PAYFEEPROCESSSTATEKEY"); 
					changed = true;
				}
				
				if (Component.IsEmptyValue(value))
				{
					_feeTypeBaseData.SetNull("PAYFEEPROCESSSTATEKEY");
					_feeTypeBaseData.PAYFEEPROCESSSTATEKEY = NullDefault.IntDefault;
				}
				else
				{
					_feeTypeBaseData.SetNotNull("PAYFEEPROCESSSTATEKEY");
					_feeTypeBaseData.PAYFEEPROCESSSTATEKEY = value;
				}
				
				if (changed) 
					InternalOnPropertyChanged("PAYFEEPROCESSSTATEKEY", _feeTypeBaseData.PAYFEEPROCESSSTATEKEY);
			}
		}
		
		public override string SystemLicense
		{
			get
			{
				return "CDR Project";
			}
		}
		
		[ClientVisibility(ClientVisibility.VisibilityLevel.Server)]
		public override IComponentData UnderlyingDataStore 
		{
			get
			{
		   		return _feeTypeBaseData;
			}
		}

		public override object GetDataValue(string name)
		{
			object value = null;

			switch (name.ToUpper()) 
			{
				case "ADDCONDFRMLA":
					if (CanAutoLoad(name))
						LoadByKey();
					value = _feeTypeBaseData.ADDCONDFRMLA;
					break;
				case "ADDDEPPROCESSSTATEKEY":
					if (CanAutoLoad(name))
						LoadByKey();
					value = _feeTypeBaseData.ADDDEPPROCESSSTATEKEY;
					break;
				case "APPROJDEFNKEY":
					if (CanAutoLoad(name))
						LoadByKey();
					value = _feeTypeBaseData.APPROJDEFNKEY;
					break;
				case "APPROJFEETYPEKEY":
					value = _feeTypeBaseData.APPROJFEETYPEKEY;
					break;
				case "APPROJPROCESSSTATEKEY":
					if (CanAutoLoad(name))
						LoadByKey();
					value = _feeTypeBaseData.APPROJPROCESSSTATEKEY;
					break;
				case "FEETYPEKEY":
					if (CanAutoLoad(name))
						LoadByKey();
					value = _feeTypeBaseData.FEETYPEKEY;
					break;
				case "PAYFEEPROCESSSTATEKEY":
					if (CanAutoLoad(name))
						LoadByKey();
					value = _feeTypeBaseData.PAYFEEPROCESSSTATEKEY;
					break;
				default:
					value = base.GetDataValue(name);
					break;
			}

			return value;            
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return FeeTypeBase.GetSchemaTable(out oTable);
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return FeeTypeBase.GetSchemaTable(out oTable);
		}

		public override Result SetDataValue(string name, object value) 
		{
			Result retVal = Result.Success;

			switch (name.ToUpper()) 
			{
				case "ADDCONDFRMLA":
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is int) 
					{
						if ((int) value != _feeTypeBaseData.ADDCONDFRMLA) 
						{
							_feeTypeBaseData.SetDirty("ADDCONDFRMLA");
							_feeTypeBaseData.ADDCONDFRMLA = (int) value;
							InternalOnPropertyChanged("ADDCONDFRMLA", _feeTypeBaseData.ADDCONDFRMLA);
						}

						if (Component.IsEmptyValue(value))
						{
							_feeTypeBaseData.SetNull("ADDCONDFRMLA");
						}
						else
						{
							_feeTypeBaseData.SetNotNull("ADDCONDFRMLA");
						}
					} 
					else 
					{
						retVal = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				case "ADDDEPPROCESSSTATEKEY":
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is int) 
					{
						if ((int) value != _feeTypeBaseData.ADDDEPPROCESSSTATEKEY) 
						{
							_feeTypeBaseData.SetDirty("ADDDEPPROCESSSTATEKEY");
							_feeTypeBaseData.ADDDEPPROCESSSTATEKEY = (int) value;
							InternalOnPropertyChanged("ADDDEPPROCESSSTATEKEY", _feeTypeBaseData.ADDDEPPROCESSSTATEKEY);
						}

						if (Component.IsEmptyValue(value))
						{
							_feeTypeBaseData.SetNull("ADDDEPPROCESSSTATEKEY");
						}
						else
						{
							_feeTypeBaseData.SetNotNull("ADDDEPPROCESSSTATEKEY");
						}
					} 
					else 
					{
						retVal = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				case "APPROJDEFNKEY":
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is int) 
					{
						if ((int) value != _feeTypeBaseData.APPROJDEFNKEY) 
						{
							_feeTypeBaseData.SetDirty("APPROJDEFNKEY");
							IsValid = false;
							_feeTypeBaseData.APPROJDEFNKEY = (int) value;
							InternalOnPropertyChanged("APPROJDEFNKEY", _feeTypeBaseData.APPROJDEFNKEY);
							if (Component.IsEmptyValue(value))
							{
								SetDataValue("APPROJFEETYPEKEY", NullDefault.IntDefault);
							}
						}

						if (Component.IsEmptyValue(value))
						{
							_feeTypeBaseData.SetNull("APPROJDEFNKEY");
						}
						else
						{
							_feeTypeBaseData.SetNotNull("APPROJDEFNKEY");
						}
					} 
					else 
					{
						retVal = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				case "APPROJFEETYPEKEY":
					if (value is int) 
					{
						if ((int) value != _feeTypeBaseData.APPROJFEETYPEKEY) 
						{
							_feeTypeBaseData.SetDirty("APPROJFEETYPEKEY");
							IsValid = false;
							IsLoaded = false;
							_feeTypeBaseData.APPROJFEETYPEKEY = (int) value;
							NotifyParent();
							InternalOnPropertyChanged("APPROJFEETYPEKEY", _feeTypeBaseData.APPROJFEETYPEKEY);
						}

						if (Component.IsEmptyValue(value))
						{
							_feeTypeBaseData.SetNull("APPROJFEETYPEKEY");
						}
						else
						{
							_feeTypeBaseData.SetNotNull("APPROJFEETYPEKEY");
						}
					} 
					else 
					{
						retVal = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				case "APPROJPROCESSSTATEKEY":
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is int) 
					{
						if ((int) value != _feeTypeBaseData.APPROJPROCESSSTATEKEY) 
						{
							_feeTypeBaseData.SetDirty("APPROJPROCESSSTATEKEY");
							_feeTypeBaseData.APPROJPROCESSSTATEKEY = (int) value;
							InternalOnPropertyChanged("APPROJPROCESSSTATEKEY", _feeTypeBaseData.APPROJPROCESSSTATEKEY);
						}

						if (Component.IsEmptyValue(value))
						{
							_feeTypeBaseData.SetNull("APPROJPROCESSSTATEKEY");
						}
						else
						{
							_feeTypeBaseData.SetNotNull("APPROJPROCESSSTATEKEY");
						}
					} 
					else 
					{
						retVal = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				case "FEETYPEKEY":
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is int) 
					{
						if ((int) value != _feeTypeBaseData.FEETYPEKEY) 
						{
							_feeTypeBaseData.SetDirty("FEETYPEKEY");
							IsValid = false;
							_feeTypeBaseData.FEETYPEKEY = (int) value;
							InternalOnPropertyChanged("FEETYPEKEY", _feeTypeBaseData.FEETYPEKEY);
							if (Component.IsEmptyValue(value))
							{
								SetDataValue("APPROJFEETYPEKEY", NullDefault.IntDefault);
							}
						}

						if (Component.IsEmptyValue(value))
						{
							_feeTypeBaseData.SetNull("FEETYPEKEY");
						}
						else
						{
							_feeTypeBaseData.SetNotNull("FEETYPEKEY");
						}
					} 
					else 
					{
						retVal = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				case "PAYFEEPROCESSSTATEKEY":
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is int) 
					{
						if ((int) value != _feeTypeBaseData.PAYFEEPROCESSSTATEKEY) 
						{
							_feeTypeBaseData.SetDirty("PAYFEEPROCESSSTATEKEY");
							_feeTypeBaseData.PAYFEEPROCESSSTATEKEY = (int) value;
							InternalOnPropertyChanged("PAYFEEPROCESSSTATEKEY", _feeTypeBaseData.PAYFEEPROCESSSTATEKEY);
						}

						if (Component.IsEmptyValue(value))
						{
							_feeTypeBaseData.SetNull("PAYFEEPROCESSSTATEKEY");
						}
						else
						{
							_feeTypeBaseData.SetNotNull("PAYFEEPROCESSSTATEKEY");
						}
					} 
					else 
					{
						retVal = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				default:
					retVal = base.SetDataValue(name, value);
					break;
			}

			return retVal;
		}
		public override void SetDefaultValues() 
		{
			_feeTypeBaseData.ADDBY = NullDefault.StringDefault;
			_feeTypeBaseData.ADDCONDFRMLA = NullDefault.IntDefault;
			_feeTypeBaseData.ADDDEPPROCESSSTATEKEY = NullDefault.IntDefault;
			_feeTypeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_feeTypeBaseData.APPROJDEFNKEY = NullDefault.IntDefault;
			_feeTypeBaseData.APPROJFEETYPEKEY = NullDefault.IntDefault;
			_feeTypeBaseData.APPROJPROCESSSTATEKEY = NullDefault.IntDefault;
			_feeTypeBaseData.FEELIBTYPEUSEFROMDT = NullDefault.DateTimeDefault;
			_feeTypeBaseData.FEELIBTYPEUSETODT = NullDefault.DateTimeDefault;
			_feeTypeBaseData.FEETYPEKEY = NullDefault.IntDefault;
			_feeTypeBaseData.INTERNALONLYFLAG = NullDefault.StringDefault;
			_feeTypeBaseData.MODBY = NullDefault.StringDefault;
			_feeTypeBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_feeTypeBaseData.PAYFEEPROCESSSTATEKEY = NullDefault.IntDefault;
			base.SetDefaultValues();
		}
		protected override string ChildMoniker
		{
			get 
			{ 
				return "Welririx.CDR.Project.FeeType"; 
			}
		}
	}
}
