namespace Welririx.CDR.Project
{
// WARNING:  DO NOT MODIFY CODE IN THIS REGION!
#region Using directives

using System;

using System.Runtime.Serialization;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;


#endregion


	/// <summary>
	/// Handles a collection of StatusCodeLink components
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class StatusCodeLinkCollectionBase : LinkComponentCollection, IStatusCodeLinkCollectionBase
    {
#region Data Store
		private StatusCodeLinkBase.StatusCodeLinkBaseData _statusCodeLinkBaseData = new StatusCodeLinkBase.StatusCodeLinkBaseData();
#endregion
		
		/// <summary>
		/// Component Constructor
		/// </summary>
        [SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]                              
        public StatusCodeLinkCollectionBase() : base()
        {
            m_sTableName = "PROJSTATUSLINK";
			
			this.KeyColumns.Add(new DBRef(m_sTableName, "APPROJDEFNKEY"));
			this.KeyColumns.Add(new DBRef(m_sTableName, "STATUSCODE"));
			this.ParentLinkages.Add(new DBParentLinkage("APPROJDEFNKEY", "APPROJDEFNKEY", "PROJAPPLTYPE"));
			// Do not place any code before or after the automatically generated section			
			SetDefaultValues();      
        }

		/// <summary>
		/// Serialization Constructor
		/// This constructor is used by .Net Serialization since this class implements ISerializable
		/// </summary>
		/// <param name="info">Serialized information</param>
		/// <param name="context">Streaming Context</param>
        [SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]                              
        public StatusCodeLinkCollectionBase(SerializationInfo info, StreamingContext context) : 
            base(info, context)
        {
            m_sTableName = "PROJSTATUSLINK";
			
			this.KeyColumns.Add(new DBRef(m_sTableName, "APPROJDEFNKEY"));
			this.KeyColumns.Add(new DBRef(m_sTableName, "STATUSCODE"));
			this.ParentLinkages.Add(new DBParentLinkage("APPROJDEFNKEY", "APPROJDEFNKEY", "PROJAPPLTYPE"));
			// Do not place any code before or after the automatically generated section			
			SetDefaultValues();      
       
        }

		protected override string ChildMoniker
		{
			get { return "Welririx.CDR.Project.StatusCodeLink"; }
		}
		public virtual int ApplicationTypeKey
		{
			get
			{ 
				return _statusCodeLinkBaseData.APPROJDEFNKEY;
			}
			set
			{
				bool bNotify = false;
				bool bChanged = false;
				if (_statusCodeLinkBaseData.APPROJDEFNKEY != value)
				{
					_statusCodeLinkBaseData.SetDirty("APPROJDEFNKEY");
					bChanged = true;

					// Because one property has been changed, 
					// we can no longer consider the component Valid or Loaded
					IsValid = false;
					IsLoaded = false;
					
					// Notify the parent to synchronize its Key Property Values with all child components
					bNotify = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_statusCodeLinkBaseData.SetNull("APPROJDEFNKEY");
					_statusCodeLinkBaseData.APPROJDEFNKEY = NullDefault.IntDefault;
				}
				else
				{
					_statusCodeLinkBaseData.SetNotNull("APPROJDEFNKEY");
					_statusCodeLinkBaseData.APPROJDEFNKEY = value;
				}
				if (bNotify)
				{
					NotifyParent();
				}
				// Only raise this event if it is really changed
				if(bChanged)
				{
					//Raise the OnPropertyChanged event
					this.InternalOnPropertyChanged("APPROJDEFNKEY", _statusCodeLinkBaseData.APPROJDEFNKEY);

				}
			}
		}

		public virtual string StatusCode
		{
			get
			{ 
				return _statusCodeLinkBaseData.STATUSCODE;
			}
			set
			{
				bool bNotify = false;
				bool bChanged = false;
				if (_statusCodeLinkBaseData.STATUSCODE != value)
				{
					_statusCodeLinkBaseData.SetDirty("STATUSCODE");
					bChanged = true;

					// Because one property has been changed, 
					// we can no longer consider the component Valid or Loaded
					IsValid = false;
					IsLoaded = false;
					
					// Notify the parent to synchronize its Key Property Values with all child components
					bNotify = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_statusCodeLinkBaseData.SetNull("STATUSCODE");
					_statusCodeLinkBaseData.STATUSCODE = NullDefault.StringDefault;
				}
				else
				{
					_statusCodeLinkBaseData.SetNotNull("STATUSCODE");
					_statusCodeLinkBaseData.STATUSCODE = value;
				}
				if (bNotify)
				{
					NotifyParent();
				}
				// Only raise this event if it is really changed
				if(bChanged)
				{
					//Raise the OnPropertyChanged event
					this.InternalOnPropertyChanged("STATUSCODE", _statusCodeLinkBaseData.STATUSCODE);

				}
			}
		}
		public override string SystemLicense 
		{
			get { return "CDR Project" ; }
		}

		[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.DoNotShow)]
		public override IComponentData UnderlyingDataStore
		{
			get 
			{
				return _statusCodeLinkBaseData;
			}
		}
		public override object GetDataValue(string name)
		{
			object oValue = null;

			switch (name.ToUpper())
			{
				case "APPROJDEFNKEY":
						oValue = _statusCodeLinkBaseData.APPROJDEFNKEY;
						break;

				case "STATUSCODE":
						oValue = _statusCodeLinkBaseData.STATUSCODE;
						break;

				default:
						//Send the request to base
						oValue = base.GetDataValue(name);
						break;
			}
			return oValue;
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return StatusCodeLinkBase.GetSchemaTable(out oTable);
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return StatusCodeLinkBase.GetSchemaTable(out oTable);
		}
		
		public override Result SetDataValue(string name, object value)
		{
			Result oResult = Result.Success;

			switch (name.ToUpper())
			{
				case "APPROJDEFNKEY":
						if (value is int)
						{
							if ((int)value != _statusCodeLinkBaseData.APPROJDEFNKEY)
							{
								_statusCodeLinkBaseData.SetDirty("APPROJDEFNKEY");

								// Because one property has been changed, 
								// we can no longer consider the component Valid or Loaded
								IsValid = false;
								IsLoaded = false;
								
								_statusCodeLinkBaseData.APPROJDEFNKEY = (int)value;

								// Notify the parent to synchronize its Key Property Values with all child components
								NotifyParent();

								InternalOnPropertyChanged("APPROJDEFNKEY", _statusCodeLinkBaseData.APPROJDEFNKEY);
							}
							if (Component.IsEmptyValue(value))
							{
								_statusCodeLinkBaseData.SetNull("APPROJDEFNKEY");
							}
							else
							{
								_statusCodeLinkBaseData.SetNotNull("APPROJDEFNKEY");
							}
						}
						else
						{
							oResult = new Result( 28011, ResultSeverity.Error, 
								LoadLocalString("Component_ErrorInvalidValue", 
								new string[] {name, "System.Int32", Convert.ToString(value)}));
						}
						break;

				case "STATUSCODE":
						if (value is string)
						{
							if ((string)value != _statusCodeLinkBaseData.STATUSCODE)
							{
								_statusCodeLinkBaseData.SetDirty("STATUSCODE");

								// Because one property has been changed, 
								// we can no longer consider the component Valid or Loaded
								IsValid = false;
								IsLoaded = false;
								
								_statusCodeLinkBaseData.STATUSCODE = (string)value;

								// Notify the parent to synchronize its Key Property Values with all child components
								NotifyParent();

								InternalOnPropertyChanged("STATUSCODE", _statusCodeLinkBaseData.STATUSCODE);
							}
							if (Component.IsEmptyValue(value))
							{
								_statusCodeLinkBaseData.SetNull("STATUSCODE");
							}
							else
							{
								_statusCodeLinkBaseData.SetNotNull("STATUSCODE");
							}
						}
						else
						{
							oResult = new Result( 28011, ResultSeverity.Error, 
								LoadLocalString("Component_ErrorInvalidValue", 
								new string[] {name, "System.String", Convert.ToString(value)}));
						}
						break;

				default:
						//Send the request to base
						oResult = base.SetDataValue(name, value);
						break;
			}
			return oResult;
		}

		public override void SetDefaultValues()
		{
			_statusCodeLinkBaseData.ADDBY = NullDefault.StringDefault;
			_statusCodeLinkBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_statusCodeLinkBaseData.APPROJDEFNKEY = NullDefault.IntDefault;
			_statusCodeLinkBaseData.MODBY = NullDefault.StringDefault;
			_statusCodeLinkBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_statusCodeLinkBaseData.STATUSCODE = NullDefault.StringDefault;
		base.SetDefaultValues();
		}
    }
}
