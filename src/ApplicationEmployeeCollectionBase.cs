using System;
using System.Runtime.Serialization;
using System.CodeDom.Compiler;

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Attributes;

namespace Welririx.CDR.Project
{
    [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public class ApplicationEmployeeCollectionBase : ComponentCollection, IApplicationEmployeeCollectionBase
    {
        #region ApplicationEmployeeCollectionBase
        private ApplicationEmployeeBase.ApplicationEmployeeBaseData _applicationEmployeeBaseData = new ApplicationEmployeeBase.ApplicationEmployeeBaseData();
        public ApplicationEmployeeCollectionBase() : base() 
        {
			// Set Table Name.
			m_sTableName = "PROJEMP";
			
			// Setup key columns
			KeyColumns.Add(new DBRef(m_sTableName, "APPROJEMPKEY"));
			
			// Setup linkages
			ParentLinkages.Add(new DBParentLinkage("APPROJKEY", "APPROJKEY", "PROJAPPL"));
			SetDefaultValues();
		}        
        
        public ApplicationEmployeeCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context) 
        {
            // Set Table Name.
			m_sTableName = "PROJEMP";
						
			// Setup key columns
			KeyColumns.Add(new DBRef(m_sTableName, "APPROJEMPKEY"));
			
			// Setup linkages
			ParentLinkages.Add(new DBParentLinkage("APPROJKEY", "APPROJKEY", "PROJAPPL"));
			SetDefaultValues();
		}   
		#endregion

        #region Class Property Declarations
        protected override string ChildMoniker
        {
            get { return "Welririx.CDR.Project.ApplicationEmployee"; }
        }
            
        public virtual int ApplicationEmployeeKey
		{
			get { return _applicationEmployeeBaseData.APPROJEMPKEY; }
			set 
			{
				bool fNotify = false;
				bool hasChanged = false;
				if (_applicationEmployeeBaseData.APPROJEMPKEY != value)
				{
					_applicationEmployeeBaseData.SetDirty("APPROJEMPKEY");
					hasChanged = true;
					base.IsValid = false;
					base.IsLoaded = false;
					fNotify = true;	
				}
						
				if (Component.IsEmptyValue(value))
				{
					_applicationEmployeeBaseData.SetNull("APPROJEMPKEY");
					_applicationEmployeeBaseData.APPROJEMPKEY = NullDefault.IntDefault;
				}
				else
				{
					_applicationEmployeeBaseData.SetNotNull("APPROJEMPKEY");
					_applicationEmployeeBaseData.APPROJEMPKEY = value;
				}
	
				if (fNotify) NotifyParent();
				if (hasChanged) InternalOnPropertyChanged("APPROJEMPKEY", _applicationEmployeeBaseData.APPROJEMPKEY);
			}
		}
		
		public virtual string Capacity
		{
			get
			{
				if (CanAutoLoad("CAPACITY")) LoadByKey();
				return _applicationEmployeeBaseData.CAPACITY;
			}

			set 
			{
				if (CanAutoLoad("CAPACITY")) LoadByKey();
				bool hasChanged = false;
				if (_applicationEmployeeBaseData.CAPACITY != value)
				{
					_applicationEmployeeBaseData.SetDirty("CAPACITY");
					hasChanged = true;
				}
						
				if (Component.IsEmptyValue(value))
				{
					_applicationEmployeeBaseData.SetNull("CAPACITY");
					_applicationEmployeeBaseData.CAPACITY = NullDefault.StringDefault;
				}
				else
				{
					_applicationEmployeeBaseData.SetNotNull("CAPACITY");
					_applicationEmployeeBaseData.CAPACITY = value;
				}
        		if (hasChanged) InternalOnPropertyChanged("CAPACITY", _applicationEmployeeBaseData.CAPACITY);
			}
		}
		
		public virtual string Employee
		{
			get
			{
				if (CanAutoLoad("EMPID")) LoadByKey();
				return _applicationEmployeeBaseData.EMPID;
			}

			set 
			{
				if (CanAutoLoad("EMPID")) LoadByKey();
				bool hasChanged = false;
				if (_applicationEmployeeBaseData.EMPID != value)
				{
					_applicationEmployeeBaseData.SetDirty("EMPID");
					hasChanged = true;
				}
						
				if (Component.IsEmptyValue(value))
				{
					_applicationEmployeeBaseData.SetNull("EMPID");
					_applicationEmployeeBaseData.EMPID = NullDefault.StringDefault;
				}
				else
				{
					_applicationEmployeeBaseData.SetNotNull("EMPID");
					_applicationEmployeeBaseData.EMPID = value;
				}
        		if (hasChanged) InternalOnPropertyChanged("EMPID", _applicationEmployeeBaseData.EMPID);
			}
		}
		
		public virtual int ProjectApplication
		{
			get
			{
				if (CanAutoLoad("APPROJKEY")) LoadByKey();
				return _applicationEmployeeBaseData.APPROJKEY;
			}

			set 
			{
				if (CanAutoLoad("APPROJKEY")) LoadByKey();
				bool hasChanged = false;
				if (_applicationEmployeeBaseData.APPROJKEY != value)
				{
					_applicationEmployeeBaseData.SetDirty("APPROJKEY");
					hasChanged = true;
				}
						
				if (Component.IsEmptyValue(value))
				{
					_applicationEmployeeBaseData.SetNull("APPROJKEY");
					_applicationEmployeeBaseData.APPROJKEY = NullDefault.IntDefault;
				}
				else
				{
					_applicationEmployeeBaseData.SetNotNull("APPROJKEY");
					_applicationEmployeeBaseData.APPROJKEY = value;
				}
        		if (hasChanged) InternalOnPropertyChanged("APPROJKEY", _applicationEmployeeBaseData.APPROJKEY);
			}
		}
		#endregion
		
		#region Standard Overrides
		public override string SystemLicense { get { return "CDR Project";}}

		[ClientVisibility(ClientVisibility.VisibilityLevel.System)]
		public override IComponentData UnderlyingDataStore { get { return _applicationEmployeeBaseData; }}

		public override object GetDataValue(string name)
		{
			object oValue = null;
			switch (name.ToUpper())
			{
				case "APPROJEMPKEY":
					oValue = _applicationEmployeeBaseData.APPROJEMPKEY;
					break;
				case "APPROJKEY":
					if (CanAutoLoad(name)) LoadByKey();
					oValue = _applicationEmployeeBaseData.APPROJKEY;
					break;
				case "CAPACITY":
					if (CanAutoLoad(name)) LoadByKey();
					oValue = _applicationEmployeeBaseData.CAPACITY;
					break;
				case "EMPID":
					if (CanAutoLoad(name)) LoadByKey();
					oValue = _applicationEmployeeBaseData.EMPID;
					break;
				default:
					oValue = base.GetDataValue(name);
					break;
			}
			return oValue;
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return ApplicationEmployeeBase.GetSchemaTable(out oTable);
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;			
			return ApplicationEmployeeBase.GetSchemaTable(out oTable);
		}
		
		public override Result SetDataValue(string name, object value)
		{
    		var lResult = Result.Success;
			switch (name.ToUpper())
			{
				case "APPROJEMPKEY":
					if (value is int)
					{
						if ((int)value != _applicationEmployeeBaseData.APPROJEMPKEY)
						{
							_applicationEmployeeBaseData.SetDirty("APPROJEMPKEY");
							base.IsValid = false;
							base.IsLoaded = false;							
							_applicationEmployeeBaseData.APPROJEMPKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("APPROJEMPKEY", _applicationEmployeeBaseData.APPROJEMPKEY);
						}
						if(Component.IsEmptyValue(value))
						{
							_applicationEmployeeBaseData.SetNull("APPROJEMPKEY");				
						}
						else
						{
							_applicationEmployeeBaseData.SetNotNull("APPROJEMPKEY");				
						}
					}
					else
					{
						lResult = new Result(28011,ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32",Convert.ToString(value)}));
					}
					break;
				case "APPROJKEY":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is int)
					{
						if ((int)value != _applicationEmployeeBaseData.APPROJKEY)
						{
							_applicationEmployeeBaseData.SetDirty("APPROJKEY");
							_applicationEmployeeBaseData.APPROJKEY = (int)value;
							InternalOnPropertyChanged("APPROJKEY", _applicationEmployeeBaseData.APPROJKEY);
						}
						if(Component.IsEmptyValue(value))
						{
							_applicationEmployeeBaseData.SetNull("APPROJKEY");				
						}
						else
						{
							_applicationEmployeeBaseData.SetNotNull("APPROJKEY");				
						}
					}
					else
					{
						lResult = new Result(28011,ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32",Convert.ToString(value)}));
					}
					break;
				case "CAPACITY":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is string)
					{
						if ((string)value != _applicationEmployeeBaseData.CAPACITY)
						{
							_applicationEmployeeBaseData.SetDirty("CAPACITY");
							_applicationEmployeeBaseData.CAPACITY = (string)value;
							InternalOnPropertyChanged("CAPACITY", _applicationEmployeeBaseData.CAPACITY);
						}
						if(Component.IsEmptyValue(value))
						{
							_applicationEmployeeBaseData.SetNull("CAPACITY");				
						}
						else
						{
							_applicationEmployeeBaseData.SetNotNull("CAPACITY");				
						}
					}
					else
					{
						lResult = new Result(28011,ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String",Convert.ToString(value)}));
					}
					break;
				case "EMPID":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is string)
					{
						if ((string)value != _applicationEmployeeBaseData.EMPID)
						{
							_applicationEmployeeBaseData.SetDirty("EMPID");
							_applicationEmployeeBaseData.EMPID = (string)value;
							InternalOnPropertyChanged("EMPID", _applicationEmployeeBaseData.EMPID);
						}
						if(Component.IsEmptyValue(value))
						{
							_applicationEmployeeBaseData.SetNull("EMPID");				
						}
						else
						{
							_applicationEmployeeBaseData.SetNotNull("EMPID");				
						}
					}
					else
					{
						lResult = new Result(28011,ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String",Convert.ToString(value)}));
					}
					break;
				default:
					lResult = base.SetDataValue(name, value);
					break;
			}
			return lResult;
		}
		
		public override void SetDefaultValues()
		{
			_applicationEmployeeBaseData.ADDBY = NullDefault.StringDefault;
			_applicationEmployeeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_applicationEmployeeBaseData.APPROJEMPKEY = NullDefault.IntDefault;
			_applicationEmployeeBaseData.APPROJKEY = NullDefault.IntDefault;
			_applicationEmployeeBaseData.CAPACITY = NullDefault.StringDefault;
			_applicationEmployeeBaseData.COMMENTS = NullDefault.StringDefault;
			_applicationEmployeeBaseData.EMPID = NullDefault.StringDefault;
			_applicationEmployeeBaseData.FROMDTTM = NullDefault.DateTimeDefault;
			_applicationEmployeeBaseData.MODBY = NullDefault.StringDefault;
			_applicationEmployeeBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_applicationEmployeeBaseData.TODTTM = NullDefault.DateTimeDefault;
			_applicationEmployeeBaseData.TOTALHRS = NullDefault.DoubleDefault;
			base.SetDefaultValues();
		}
		#endregion
    }
}
