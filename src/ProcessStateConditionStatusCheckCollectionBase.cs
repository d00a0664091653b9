using System;
using System.Runtime.Serialization;
using System.CodeDom.Compiler;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Attributes;

namespace Welririx.CDR.Project
{
    /// <summary>         
    /// Project Results Component
    /// </summary>                   
#region ProcessStateConditionStatusCheckCollectionBase 
    [GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public class ProcessStateConditionStatusCheckCollectionBase : ComponentCollection, IProcessStateConditionStatusCheckCollectionBase
    {
#region Constructors
    
      /// <summary>
      /// Constructs the ProcessStateConditionStatusCheckCollection
      /// </summary>
      public ProcessStateConditionStatusCheckCollectionBase()
	{
      	    m_sTableName = "PROJPROCSTATECHKCOND";
      		// Add Key DBRef Columns
            KeyColumns.Add(new DBRef(m_sTableName, "APPROJPROCSTATECHKCONDKEY"));
            // Add Parent Linkages
            ParentLinkages.Add(new DBParentLinkage("APPROJPROCSTATECHKKEY", "APPROJPROCSTATECHKKEY", "PROJPROCSTATECHECK"));
	    // Set Defaults
	    SetDefaultValues();
      }
      /// <summary>
      /// Constructor required for Instance life cycle management by the Component Factory.  
      ///     This constructor is used when deserializing instances of the component 
      ///     that were serialized using the Serialize method (defined in Component) 
      /// </summary>
      public ProcessStateConditionStatusCheckCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context) 
      {
	    m_sTableName = "PROJPROCSTATECHKCOND";
		// Add Key DBRef Columns
                KeyColumns.Add(new DBRef(m_sTableName, "APPROJPROCSTATECHKCONDKEY"));
            // Add Parent Linkages
            ParentLinkages.Add(new DBParentLinkage("APPROJPROCSTATECHKKEY", "APPROJPROCSTATECHKKEY", "PROJPROCSTATECHECK"));
	    // Set Defaults
	    SetDefaultValues();
      }
#endregion

#region Attributes
      private ProcessStateConditionStatusCheckBase.ProcessStateConditionStatusCheckBaseData _processStateConditionStatusCheckBaseData = new ProcessStateConditionStatusCheckBase.ProcessStateConditionStatusCheckBaseData();

      
      /// <summary>
      /// Gets or sets an indicator if project is eligible for approval
      /// </summary>
      public virtual System.String ApprovalCode 
      {
         get
         {
             if (CanAutoLoad("APRV")) LoadByKey(); // Load 1-1
             return _processStateConditionStatusCheckBaseData.APRV;
         }
         set
         {
             if (CanAutoLoad("APRV")) LoadByKey();
             bool changed = false;
             if (_processStateConditionStatusCheckBaseData.APRV != value) 
             {
		             _processStateConditionStatusCheckBaseData.SetDirty("APRV");
		             changed = true;
             }
             if (Component.IsEmptyValue(value))
             {
                 _processStateConditionStatusCheckBaseData.SetNull("APRV");
		      		 _processStateConditionStatusCheckBaseData.APRV =NullDefault.StringDefault; // Default value in case someone interacts directly with local data
             }
             else
             {
                 _processStateConditionStatusCheckBaseData.SetNotNull("APRV");
                 _processStateConditionStatusCheckBaseData.APRV = value;
             }
             	if (changed) // Notify only if changed
                     InternalOnPropertyChanged("APRV", _processStateConditionStatusCheckBaseData.APRV);
         }
      }
      /// <summary>
      /// Gets or sets the 10.0 - decoding key
      /// </summary>
      public virtual System.Int32 ConditionType 
      {
         get
         {
             if (CanAutoLoad("APPROJCONDTYPEKEY")) LoadByKey(); // Load 1-1
             return _processStateConditionStatusCheckBaseData.APPROJCONDTYPEKEY;
         }
         set
         {
             if (CanAutoLoad("APPROJCONDTYPEKEY")) LoadByKey();
             bool changed = false;
             if (_processStateConditionStatusCheckBaseData.APPROJCONDTYPEKEY != value) 
             {
		             _processStateConditionStatusCheckBaseData.SetDirty("APPROJCONDTYPEKEY");
		             changed = true;
             }
             if (Component.IsEmptyValue(value))
             {
                 _processStateConditionStatusCheckBaseData.SetNull("APPROJCONDTYPEKEY");
		      		 _processStateConditionStatusCheckBaseData.APPROJCONDTYPEKEY =NullDefault.IntDefault; // Default value in case someone interacts directly with local data
             }
             else
             {
                 _processStateConditionStatusCheckBaseData.SetNotNull("APPROJCONDTYPEKEY");
                 _processStateConditionStatusCheckBaseData.APPROJCONDTYPEKEY = value;
             }
             	if (changed) // Notify only if changed
                     InternalOnPropertyChanged("APPROJCONDTYPEKEY", _processStateConditionStatusCheckBaseData.APPROJCONDTYPEKEY);
         }
      }
      /// <summary>
      /// Gets or sets the key for the project process state status check condition
      /// </summary>
      public virtual System.Int32 ProcessStateConditionStatusCheckKey 
      {
         get
         {
             return _processStateConditionStatusCheckBaseData.APPROJPROCSTATECHKCONDKEY;
         }
         set
         {
             bool changed = false; bool isKeyOrIndex = false;
             if (_processStateConditionStatusCheckBaseData.APPROJPROCSTATECHKCONDKEY != value) 
             {
		             _processStateConditionStatusCheckBaseData.SetDirty("APPROJPROCSTATECHKCONDKEY");
		            isKeyOrIndex = true;
		             IsValid = false; IsLoaded = false;
		             changed = true;
             }
             if (Component.IsEmptyValue(value))
             {
                 _processStateConditionStatusCheckBaseData.SetNull("APPROJPROCSTATECHKCONDKEY");
		      		 _processStateConditionStatusCheckBaseData.APPROJPROCSTATECHKCONDKEY =NullDefault.IntDefault; // Default value in case someone interacts directly with local data
             }
             else
             {
                 _processStateConditionStatusCheckBaseData.SetNotNull("APPROJPROCSTATECHKCONDKEY");
                 _processStateConditionStatusCheckBaseData.APPROJPROCSTATECHKCONDKEY = value;
             }
             	if (changed) // Notify only if changed
                     NotifyParent();
                 if (isKeyOrIndex)
                     InternalOnPropertyChanged("APPROJPROCSTATECHKCONDKEY", _processStateConditionStatusCheckBaseData.APPROJPROCSTATECHKCONDKEY);
         }
      }
      /// <summary>
      /// Gets or sets the key for the project process state status check
      /// </summary>
      public virtual System.Int32 ProcessStateStatusCheck 
      {
         get
         {
             if (CanAutoLoad("APPROJPROCSTATECHKKEY")) LoadByKey(); // Load 1-1
             return _processStateConditionStatusCheckBaseData.APPROJPROCSTATECHKKEY;
         }
         set
         {
             if (CanAutoLoad("APPROJPROCSTATECHKKEY")) LoadByKey();
             bool changed = false;
             if (_processStateConditionStatusCheckBaseData.APPROJPROCSTATECHKKEY != value) 
             {
		             _processStateConditionStatusCheckBaseData.SetDirty("APPROJPROCSTATECHKKEY");
		             changed = true;
             }
             if (Component.IsEmptyValue(value))
             {
                 _processStateConditionStatusCheckBaseData.SetNull("APPROJPROCSTATECHKKEY");
		      		 _processStateConditionStatusCheckBaseData.APPROJPROCSTATECHKKEY =NullDefault.IntDefault; // Default value in case someone interacts directly with local data
             }
             else
             {
                 _processStateConditionStatusCheckBaseData.SetNotNull("APPROJPROCSTATECHKKEY");
                 _processStateConditionStatusCheckBaseData.APPROJPROCSTATECHKKEY = value;
             }
             	if (changed) // Notify only if changed
                     InternalOnPropertyChanged("APPROJPROCSTATECHKKEY", _processStateConditionStatusCheckBaseData.APPROJPROCSTATECHKKEY);
         }
      }

#endregion

#region Component Overrides
      protected override System.String ChildMoniker
      {
          get
          {
              return "Welririx.CDR.Project.ProcessStateConditionStatusCheck";
          }
      }

      public override System.String SystemLicense
      {
          get
          {
              return "CDR Project";
          }
      }

  [ClientVisibility(ClientVisibility.VisibilityLevel.All)]
  public override IComponentData UnderlyingDataStore 
  {
     get { return _processStateConditionStatusCheckBaseData; }
  }
   
		public override object GetDataValue(string name)
        {
            object myData=null;
            switch(name.ToUpper())
            {
          	case "APPROJCONDTYPEKEY":// Property/Column APPROJCONDTYPEKEY
                  if (CanAutoLoad(name)) LoadByKey(); // Load 1-1
                  myData = _processStateConditionStatusCheckBaseData.APPROJCONDTYPEKEY;
                  break;
          	case "APPROJPROCSTATECHKCONDKEY":// Property/Column APPROJPROCSTATECHKCONDKEY
                  myData = _processStateConditionStatusCheckBaseData.APPROJPROCSTATECHKCONDKEY;
                  break;
          	case "APPROJPROCSTATECHKKEY":// Property/Column APPROJPROCSTATECHKKEY
                  if (CanAutoLoad(name)) LoadByKey(); // Load 1-1
                  myData = _processStateConditionStatusCheckBaseData.APPROJPROCSTATECHKKEY;
                  break;
          	case "APRV":// Property/Column APRV
                  if (CanAutoLoad(name)) LoadByKey(); // Load 1-1
                  myData = _processStateConditionStatusCheckBaseData.APRV;
                  break;

            default:
               myData = base.GetDataValue(name);
               break;
            }
            return myData;
        }
/// <summary>
/// Get the schema for the component
/// Will return null for component types that do not have databases (nonpersistent data objects)
/// Other components will override this to return the types defined in their databases
/// </summary>
		public new static Result GetSchemaTable(out SchemaTable oTable)
        {
            return ProcessStateConditionStatusCheckBase.GetSchemaTable(out oTable);
        }
        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            oTable = null;
            return ProcessStateConditionStatusCheckBase.GetSchemaTable(out oTable);
        }

        
        public override Result SetDataValue(string name, object value)
        {
            Result res = Result.Success; 
            switch(name.ToUpper())
            {
            	// Property/Column APPROJCONDTYPEKEY
          	case "APPROJCONDTYPEKEY":
                  if (CanAutoLoad(name)) LoadByKey(); // Load 1-1
		      if (value is Int32)
		      {
		      		if ((Int32)value != _processStateConditionStatusCheckBaseData.APPROJCONDTYPEKEY)
		      		{  // Dirty flag 'should' only be set if the data changed
		      		    _processStateConditionStatusCheckBaseData.SetDirty("APPROJCONDTYPEKEY");
				  _processStateConditionStatusCheckBaseData.APPROJCONDTYPEKEY = (Int32)value;
		      		    InternalOnPropertyChanged("APPROJCONDTYPEKEY", _processStateConditionStatusCheckBaseData.APPROJCONDTYPEKEY);
				}
		      		if (Component.IsEmptyValue(value))
		      		{
		      		     _processStateConditionStatusCheckBaseData.SetNull("APPROJCONDTYPEKEY");
		      		}
		      		else
		      		{
		      		     _processStateConditionStatusCheckBaseData.SetNotNull("APPROJCONDTYPEKEY");
		      		}
		      }
		      else
		      {
		       			res += new Result(28011L, ResultSeverity.Error , LoadLocalString("Component_ErrorInvalidValue",new string[]{name,"System.Int32",Convert.ToString(value)}));
                      }
		      			break;
          	// Property/Column APPROJPROCSTATECHKCONDKEY
          	case "APPROJPROCSTATECHKCONDKEY":
		      if (value is Int32)
		      {
		      		if ((Int32)value != _processStateConditionStatusCheckBaseData.APPROJPROCSTATECHKCONDKEY)
		      		{  // Dirty flag 'should' only be set if the data changed
		      		    _processStateConditionStatusCheckBaseData.SetDirty("APPROJPROCSTATECHKCONDKEY");
		      			        IsValid = false; IsLoaded = false;
				  _processStateConditionStatusCheckBaseData.APPROJPROCSTATECHKCONDKEY = (Int32)value;
		      			        NotifyParent();
		      			        InternalOnPropertyChanged("APPROJPROCSTATECHKCONDKEY",_processStateConditionStatusCheckBaseData.APPROJPROCSTATECHKCONDKEY);
		      		}
		      		if (Component.IsEmptyValue(value))
		      		{
		      		     _processStateConditionStatusCheckBaseData.SetNull("APPROJPROCSTATECHKCONDKEY");
		      		}
		      		else
		      		{
		      		     _processStateConditionStatusCheckBaseData.SetNotNull("APPROJPROCSTATECHKCONDKEY");
		      		}
		      }
		      else
		      {
		       			res += new Result(28011L, ResultSeverity.Error , LoadLocalString("Component_ErrorInvalidValue",new string[]{name,"System.Int32",Convert.ToString(value)}));
                      }
		      			break;
          	// Property/Column APPROJPROCSTATECHKKEY
          	case "APPROJPROCSTATECHKKEY":
                  if (CanAutoLoad(name)) LoadByKey(); // Load 1-1
		      if (value is Int32)
		      {
		      		if ((Int32)value != _processStateConditionStatusCheckBaseData.APPROJPROCSTATECHKKEY)
		      		{  // Dirty flag 'should' only be set if the data changed
		      		    _processStateConditionStatusCheckBaseData.SetDirty("APPROJPROCSTATECHKKEY");
				  _processStateConditionStatusCheckBaseData.APPROJPROCSTATECHKKEY = (Int32)value;
		      		    InternalOnPropertyChanged("APPROJPROCSTATECHKKEY", _processStateConditionStatusCheckBaseData.APPROJPROCSTATECHKKEY);
				}
		      		if (Component.IsEmptyValue(value))
		      		{
		      		     _processStateConditionStatusCheckBaseData.SetNull("APPROJPROCSTATECHKKEY");
		      		}
		      		else
		      		{
		      		     _processStateConditionStatusCheckBaseData.SetNotNull("APPROJPROCSTATECHKKEY");
		      		}
		      }
		      else
		      {
		       			res += new Result(28011L, ResultSeverity.Error , LoadLocalString("Component_ErrorInvalidValue",new string[]{name,"System.Int32",Convert.ToString(value)}));
                      }
		      			break;
          	// Property/Column APRV
          	case "APRV":
                  if (CanAutoLoad(name)) LoadByKey(); // Load 1-1
		      if (value is String)
		      {
		      		if ((String)value != _processStateConditionStatusCheckBaseData.APRV)
		      		{  // Dirty flag 'should' only be set if the data changed
		      		    _processStateConditionStatusCheckBaseData.SetDirty("APRV");
				  _processStateConditionStatusCheckBaseData.APRV = (String)value;
		      		    InternalOnPropertyChanged("APRV", _processStateConditionStatusCheckBaseData.APRV);
				}
		      		if (Component.IsEmptyValue(value))
		      		{
		      		     _processStateConditionStatusCheckBaseData.SetNull("APRV");
		      		}
		      		else
		      		{
		      		     _processStateConditionStatusCheckBaseData.SetNotNull("APRV");
		      		}
		      }
		      else
		      {
		       			res += new Result(28011L, ResultSeverity.Error , LoadLocalString("Component_ErrorInvalidValue",new string[]{name,"System.String",Convert.ToString(value)}));
                      }
		      			break;
          
             	default:
                  res = base.SetDataValue(name, value);
                    break;
             }
             return res;
        }
        public override void SetDefaultValues()
        {
   			_processStateConditionStatusCheckBaseData.ADDBY = NullDefault.StringDefault;
   			_processStateConditionStatusCheckBaseData.ADDDTTM = NullDefault.DateTimeDefault;
   			_processStateConditionStatusCheckBaseData.APPROJCONDTYPEKEY = NullDefault.IntDefault;
   			_processStateConditionStatusCheckBaseData.APPROJPROCSTATECHKCONDKEY = NullDefault.IntDefault;
   			_processStateConditionStatusCheckBaseData.APPROJPROCSTATECHKKEY = NullDefault.IntDefault;
   			_processStateConditionStatusCheckBaseData.APRV = NullDefault.StringDefault;
   			_processStateConditionStatusCheckBaseData.MODBY = NullDefault.StringDefault;
   			_processStateConditionStatusCheckBaseData.MODDTTM = NullDefault.DateTimeDefault;
            base.SetDefaultValues();
        }
  #endregion
#endregion

}
}
