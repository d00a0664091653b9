using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using System.CodeDom.Compiler;

namespace Welririx.CDR.Project
{
    /// <summary>
    /// Base class for component collection LicenseGroup
    /// </summary>
    [GeneratedCode("Contoso Code Generator Rev 8.4.0.0", "8.4.0.0")]

    public class LicenseGroupCollectionBase : ComponentCollection, ILicenseGroupCollectionBase
    {
        private LicenseGroupBase.LicenseGroupBaseData _licenseGroupBaseData = new LicenseGroupBase.LicenseGroupBaseData();

        /// <summary>
		/// Standard Constructor
		/// </summary>
        public LicenseGroupCollectionBase()
        {
            this.m_sTableName = "PROJLICGRP";
            this.KeyColumns.Add(new DBRef(this.m_sTableName,"APPROJLICGRPKEY"));
            this.ParentLinkages.Add(new DBParentLinkage("APPROJDEFNKEY", "APPROJDEFNKEY", "PROJAPPLTYPE"));
            SetDefaultValues();
		}

        /// <summary>
		/// Deserialization Constructor
		/// </summary>
		public LicenseGroupCollectionBase(SerializationInfo info, StreamingContext context): base(info, context)
		{
            this.m_sTableName = "PROJLICGRP";
            this.KeyColumns.Add(new DBRef(this.m_sTableName, "APPROJLICGRPKEY"));
            this.ParentLinkages.Add(new DBParentLinkage("APPROJDEFNKEY", "APPROJDEFNKEY", "PROJAPPLTYPE"));
            SetDefaultValues();
        }

		#region Collection Implementations

		/// <summary>
		/// Child's moniker name
		/// </summary>
        protected override String ChildMoniker
		{
			get{
				return "Welririx.CDR.Project.LicenseGroup";
			}
		}

		/// <summary>
		/// Project Defn Version.PROJAPPLTYPE.ADDCONDFRMLA
		/// Add Condition Form A
		/// </summary>
        public virtual Int32 AddOnConditionFormula
		{
			get{
				if ( this.CanAutoLoad("ADDCONDFRMLA") )
				{
					this.LoadByKey();
				}
				return _licenseGroupBaseData.ADDCONDFRMLA;
			}
			set{
				if ( this.CanAutoLoad("ADDCONDFRMLA") )
				{
					this.LoadByKey();
				}
				Boolean blnItemChanged = false;
				if (_licenseGroupBaseData.ADDCONDFRMLA != value)
				{
					_licenseGroupBaseData.SetDirty("ADDCONDFRMLA");
					blnItemChanged = true;
				}

				if (Component.IsEmptyValue(value))
				{
					this._licenseGroupBaseData.SetNull("ADDCONDFRMLA");
					this._licenseGroupBaseData.ADDCONDFRMLA = NullDefault.IntDefault;
				}
				else
				{
					this._licenseGroupBaseData.SetNotNull("ADDCONDFRMLA");
					_licenseGroupBaseData.ADDCONDFRMLA = value;
				}
				if (blnItemChanged)
				{
					this.InternalOnPropertyChanged("ADDCONDFRMLA", _licenseGroupBaseData.ADDCONDFRMLA);
				}
			}
		}

		/// <summary>
		/// Project Defn Version.PROJAPPLTYPE.APPROJPROCESSSTATEKEY
		/// Process State Key
		/// </summary>
        public virtual Int32 AddOnProcessState
		{
			get{
				if ( this.CanAutoLoad("APPROJPROCESSSTATEKEY") )
				{
					this.LoadByKey();
				}
				return _licenseGroupBaseData.APPROJPROCESSSTATEKEY;
			}
			set{
				if ( this.CanAutoLoad("APPROJPROCESSSTATEKEY") )
				{
					this.LoadByKey();
				}
				Boolean blnItemChanged = false;
				if (_licenseGroupBaseData.APPROJPROCESSSTATEKEY != value)
				{
					_licenseGroupBaseData.SetDirty("APPROJPROCESSSTATEKEY");
					blnItemChanged = true;
				}

				if (Component.IsEmptyValue(value))
				{
					this._licenseGroupBaseData.SetNull("APPROJPROCESSSTATEKEY");
					this._licenseGroupBaseData.APPROJPROCESSSTATEKEY = NullDefault.IntDefault;
				}
				else
				{
					this._licenseGroupBaseData.SetNotNull("APPROJPROCESSSTATEKEY");
					_licenseGroupBaseData.APPROJPROCESSSTATEKEY = value;
				}
				if (blnItemChanged)
				{
					this.InternalOnPropertyChanged("APPROJPROCESSSTATEKEY", _licenseGroupBaseData.APPROJPROCESSSTATEKEY);
				}
			}
		}

		/// <summary>
		/// Project Defn Version.PROJAPPLTYPE.APPROJDEFNKEY
		/// Application Type Key
		/// </summary>
        public virtual Int32 ApplicationType
		{
			get{
				if ( this.CanAutoLoad("APPROJDEFNKEY") )
				{
					this.LoadByKey();
				}
				return _licenseGroupBaseData.APPROJDEFNKEY;
			}
			set{
				if ( this.CanAutoLoad("APPROJDEFNKEY") )
				{
					this.LoadByKey();
				}
				Boolean blnItemChanged = false;
				if (_licenseGroupBaseData.APPROJDEFNKEY != value)
				{
					_licenseGroupBaseData.SetDirty("APPROJDEFNKEY");
					blnItemChanged = true;
				}

				if (Component.IsEmptyValue(value))
				{
					this._licenseGroupBaseData.SetNull("APPROJDEFNKEY");
					this._licenseGroupBaseData.APPROJDEFNKEY = NullDefault.IntDefault;
				}
				else
				{
					this._licenseGroupBaseData.SetNotNull("APPROJDEFNKEY");
					_licenseGroupBaseData.APPROJDEFNKEY = value;
				}
				if (blnItemChanged)
				{
					this.InternalOnPropertyChanged("APPROJDEFNKEY", _licenseGroupBaseData.APPROJDEFNKEY);
				}
			}
		}

		/// <summary>
		/// Permit License Group.PROJLICGRP.APPROJLICGRPKEY
		/// License Group Key
		/// </summary>
        public virtual Int32 LicenseGroupKey
		{
			get{
				return _licenseGroupBaseData.APPROJLICGRPKEY;
			}
			set{
				Boolean blnItemChanged = false;
				Boolean blnForceValidation = false;
				if (_licenseGroupBaseData.APPROJLICGRPKEY != value)
				{
					_licenseGroupBaseData.SetDirty("APPROJLICGRPKEY");
					blnForceValidation = true;
					this.IsValid = false;
					this.IsLoaded = false;
					blnItemChanged = true;
				}

				if (Component.IsEmptyValue(value))
				{
					this._licenseGroupBaseData.SetNull("APPROJLICGRPKEY");
					this._licenseGroupBaseData.APPROJLICGRPKEY = NullDefault.IntDefault;
				}
				else
				{
					this._licenseGroupBaseData.SetNotNull("APPROJLICGRPKEY");
					_licenseGroupBaseData.APPROJLICGRPKEY = value;
				}
				if (blnItemChanged)
				{
					this.NotifyParent();
				}
				if (blnForceValidation)
				{
					this.InternalOnPropertyChanged("APPROJLICGRPKEY", _licenseGroupBaseData.APPROJLICGRPKEY);
				}
			}
		}
		#endregion

        #region Component Implementations

        /// <summary>
		/// Gets the license that is required to use this Component
		/// </summary>
		public override String SystemLicense
		{
			get{
				return "CDR Project";
			}
		}

		/// <summary>
		/// Data Store 
		/// </summary>
        [Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Protected)]
		public override IComponentData UnderlyingDataStore 
		{
			get{
				return _licenseGroupBaseData;
			}
		}

		/// <summary>
		/// Get Data Value
		/// </summary>
		public override Object GetDataValue(String name)
		{
			Object oReturn;
			switch (name.ToUpper()) 
			{
				case "ADDCONDFRMLA":
					if ( this.CanAutoLoad(name) )
					{
						this.LoadByKey();
					}
					oReturn = _licenseGroupBaseData.ADDCONDFRMLA;
					break;

				case "APPROJDEFNKEY":
					if ( this.CanAutoLoad(name) )
					{
						this.LoadByKey();
					}
					oReturn = _licenseGroupBaseData.APPROJDEFNKEY;
					break;

				case "APPROJLICGRPKEY":
					oReturn = _licenseGroupBaseData.APPROJLICGRPKEY;
					break;

				case "APPROJPROCESSSTATEKEY":
					if ( this.CanAutoLoad(name) )
					{
						this.LoadByKey();
					}
					oReturn = _licenseGroupBaseData.APPROJPROCESSSTATEKEY;
					break;

				default: 
					oReturn = base.GetDataValue(name);
					break;
			}
			return oReturn;
		}

        /// <summary>
        /// Returns the Schematable for the base data type for this component.
        /// </summary>
        /// <param name="oTable">The Table to get the Schema for.</param>
        /// <returns>The Schema Table.</returns>
        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            return LicenseGroupBase.GetSchemaTable(out oTable);
        }

        /// <summary>
        /// Get the Schema Table
        /// </summary>
        /// <param name="oTable">The Schema table to return.</param>
        /// <returns>Result</returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return LicenseGroupBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// Set Data Value
		/// </summary>
		public override Result SetDataValue(String name, Object value)
		{
			Result oResult = Result.Success;
			switch (name.ToUpper()) 
			{
				case "ADDCONDFRMLA":
					if ( this.CanAutoLoad(name) )
					{
						this.LoadByKey();
					}
					if (value is Int32)
					{
						if ((Int32)value != _licenseGroupBaseData.ADDCONDFRMLA)
						{
							_licenseGroupBaseData.SetDirty("ADDCONDFRMLA");
							_licenseGroupBaseData.ADDCONDFRMLA = (Int32)value;
							this.InternalOnPropertyChanged("ADDCONDFRMLA", _licenseGroupBaseData.ADDCONDFRMLA);
						}
						if (Component.IsEmptyValue(value))
						{
							this._licenseGroupBaseData.SetNull("ADDCONDFRMLA");
						}
						else
						{
							this._licenseGroupBaseData.SetNotNull("ADDCONDFRMLA");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] {name, "System.Int32", Convert.ToString(value)}));
					}
					break;

				case "APPROJDEFNKEY":
					if ( this.CanAutoLoad(name) )
					{
						this.LoadByKey();
					}
					if (value is Int32)
					{
						if ((Int32)value != _licenseGroupBaseData.APPROJDEFNKEY)
						{
							_licenseGroupBaseData.SetDirty("APPROJDEFNKEY");
							_licenseGroupBaseData.APPROJDEFNKEY = (Int32)value;
							this.InternalOnPropertyChanged("APPROJDEFNKEY", _licenseGroupBaseData.APPROJDEFNKEY);
						}
						if (Component.IsEmptyValue(value))
						{
							this._licenseGroupBaseData.SetNull("APPROJDEFNKEY");
						}
						else
						{
							this._licenseGroupBaseData.SetNotNull("APPROJDEFNKEY");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] {name, "System.Int32", Convert.ToString(value)}));
					}
					break;

				case "APPROJLICGRPKEY":
					if (value is Int32)
					{
						if ((Int32)value != _licenseGroupBaseData.APPROJLICGRPKEY)
						{
							_licenseGroupBaseData.SetDirty("APPROJLICGRPKEY");
							this.IsValid = false;
							this.IsLoaded = false;
							_licenseGroupBaseData.APPROJLICGRPKEY = (Int32)value;
							this.NotifyParent();
							this.InternalOnPropertyChanged("APPROJLICGRPKEY", _licenseGroupBaseData.APPROJLICGRPKEY);
						}
						if (Component.IsEmptyValue(value))
						{
							this._licenseGroupBaseData.SetNull("APPROJLICGRPKEY");
						}
						else
						{
							this._licenseGroupBaseData.SetNotNull("APPROJLICGRPKEY");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] {name, "System.Int32", Convert.ToString(value)}));
					}
					break;

				case "APPROJPROCESSSTATEKEY":
					if ( this.CanAutoLoad(name) )
					{
						this.LoadByKey();
					}
					if (value is Int32)
					{
						if ((Int32)value != _licenseGroupBaseData.APPROJPROCESSSTATEKEY)
						{
							_licenseGroupBaseData.SetDirty("APPROJPROCESSSTATEKEY");
							_licenseGroupBaseData.APPROJPROCESSSTATEKEY = (Int32)value;
							this.InternalOnPropertyChanged("APPROJPROCESSSTATEKEY", _licenseGroupBaseData.APPROJPROCESSSTATEKEY);
						}
						if (Component.IsEmptyValue(value))
						{
							this._licenseGroupBaseData.SetNull("APPROJPROCESSSTATEKEY");
						}
						else
						{
							this._licenseGroupBaseData.SetNotNull("APPROJPROCESSSTATEKEY");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] {name, "System.Int32", Convert.ToString(value)}));
					}
					break;

				default: 
					oResult = base.SetDataValue(name, value);
					break;
			}
			return oResult;
		}

		/// <summary>
		/// Set component data fields to default values
		/// </summary>
		public override void SetDefaultValues()
		{
            _licenseGroupBaseData.ADDBY = NullDefault.StringDefault;
            _licenseGroupBaseData.ADDCONDFRMLA = NullDefault.IntDefault;
            _licenseGroupBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _licenseGroupBaseData.APPROJDEFNKEY = NullDefault.IntDefault;
            _licenseGroupBaseData.APPROJLICGRPKEY = NullDefault.IntDefault;
            _licenseGroupBaseData.APPROJPROCESSSTATEKEY = NullDefault.IntDefault;
            _licenseGroupBaseData.COMMENTS = NullDefault.StringDefault;
            _licenseGroupBaseData.DESCRIPT = NullDefault.StringDefault;
            _licenseGroupBaseData.EFFDATE = NullDefault.DateTimeDefault;
            _licenseGroupBaseData.EXPDATE = NullDefault.DateTimeDefault;
            _licenseGroupBaseData.MODBY = NullDefault.StringDefault;
            _licenseGroupBaseData.MODDTTM = NullDefault.DateTimeDefault;
            base.SetDefaultValues();
        }
		#endregion
    }
}
