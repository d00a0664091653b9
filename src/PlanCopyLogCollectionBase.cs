#region Using directives

using System;
using System.CodeDom.Compiler;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Data;
using Welririx.Core.Business;


#endregion

namespace Welririx.CDR.Project
{
	/// <summary>
	/// Represents a collection of <see cref="PlanCopyLog"/> objects.
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0","8.4.0.0")]
	public class PlanCopyLogCollectionBase : ComponentCollection, IPlanCopyLogCollectionBase
	{

		public PlanCopyLogCollectionBase()
		{
			m_sTableName = "PROJPLANCOPYLOG";
			this.KeyColumns.Add(new DBRef(m_sTableName, "PROJPLANCOPYLOGKEY"));
			this.ParentLinkages.Add(new DBParentLinkage("PROJPLANCOPYKEY", "PROJPLANCOPYKEY", "PROJPLANCOPY"));

			SetDefaultValues();
		}



		#region Serialization Constructor
		/// <summary>
		/// Initializes a new instance of the <see cref="PlanCopyLogCollectionBase"/> class.
		/// This constructor is defined to take care of the serialization process.
		/// </summary>
		/// <param name="info">Serialization Info.</param>
		/// <param name="context">Serialization Context.</param>
		public PlanCopyLogCollectionBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
			m_sTableName = "PROJPLANCOPYLOG";
			this.KeyColumns.Add(new DBRef(m_sTableName, "PROJPLANCOPYLOGKEY"));
			this.ParentLinkages.Add(new DBParentLinkage("PROJPLANCOPYKEY", "PROJPLANCOPYKEY", "PROJPLANCOPY"));

			SetDefaultValues();
		} 

		#endregion


		/// <summary>
		/// Gets the Child Class Moniker.
		/// </summary>
		/// <value></value>
		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.CDR.Project.PlanCopyLog";
			}
		}


		#region PlanCopy

		/// <summary>
		/// PlanCopy
		/// </summary>
		public virtual int PlanCopy
		{
			get
			{
				if(CanAutoLoad("PROJPLANCOPYKEY"))
				{
					this.LoadByKey();
				}

				return _planCopyLogBaseData.PROJPLANCOPYKEY;
			}
			set
			{
				if(CanAutoLoad("PROJPLANCOPYKEY"))
				{
					this.LoadByKey();
				}

				bool bValueModified = false;
				if (_planCopyLogBaseData.PROJPLANCOPYKEY != value)
				{
					_planCopyLogBaseData.SetDirty("PROJPLANCOPYKEY");
					bValueModified = true;
				}

				if (IsEmptyValue(value))
				{
					_planCopyLogBaseData.SetNull("PROJPLANCOPYKEY");
					_planCopyLogBaseData.PROJPLANCOPYKEY = NullDefault.IntDefault;
				}
				else
				{
					_planCopyLogBaseData.SetNotNull("PROJPLANCOPYKEY");
					_planCopyLogBaseData.PROJPLANCOPYKEY = value;
				}

				if (bValueModified)
				{
					InternalOnPropertyChanged("PROJPLANCOPYKEY", _planCopyLogBaseData.PROJPLANCOPYKEY);
				}
			}
		}

		#endregion


		#region PlanCopyLogKey

		/// <summary>
		/// PlanCopyLogKey
		/// </summary>
		public virtual int PlanCopyLogKey
		{
			get
			{
				return _planCopyLogBaseData.PROJPLANCOPYLOGKEY;
			}
			set
			{
				bool bValueModified = false;
				bool bValueModifiedByKey = false;
				if (_planCopyLogBaseData.PROJPLANCOPYLOGKEY != value)
				{
					_planCopyLogBaseData.SetDirty("PROJPLANCOPYLOGKEY");
					bValueModifiedByKey = true;
					this.IsValid = false;
					this.IsLoaded = false;
					bValueModified = true;
				}

				if (IsEmptyValue(value))
				{
					_planCopyLogBaseData.SetNull("PROJPLANCOPYLOGKEY");
					_planCopyLogBaseData.PROJPLANCOPYLOGKEY = NullDefault.IntDefault;
				}
				else
				{
					_planCopyLogBaseData.SetNotNull("PROJPLANCOPYLOGKEY");
					_planCopyLogBaseData.PROJPLANCOPYLOGKEY = value;
				}

				if (bValueModified)
				{
					this.NotifyParent();
				}

				if (bValueModifiedByKey)
				{
					InternalOnPropertyChanged("PROJPLANCOPYLOGKEY", _planCopyLogBaseData.PROJPLANCOPYLOGKEY);
				}
			}
		}

		#endregion


		#region ProjectApplication

		/// <summary>
		/// ProjectApplication
		/// </summary>
		public virtual int ProjectApplication
		{
			get
			{
				if(CanAutoLoad("APPROJKEY"))
				{
					this.LoadByKey();
				}

				return _planCopyLogBaseData.APPROJKEY;
			}
			set
			{
				if(CanAutoLoad("APPROJKEY"))
				{
					this.LoadByKey();
				}

				bool bValueModified = false;
				if (_planCopyLogBaseData.APPROJKEY != value)
				{
					_planCopyLogBaseData.SetDirty("APPROJKEY");
					bValueModified = true;
				}

				if (IsEmptyValue(value))
				{
					_planCopyLogBaseData.SetNull("APPROJKEY");
					_planCopyLogBaseData.APPROJKEY = NullDefault.IntDefault;
				}
				else
				{
					_planCopyLogBaseData.SetNotNull("APPROJKEY");
					_planCopyLogBaseData.APPROJKEY = value;
				}

				if (bValueModified)
				{
					InternalOnPropertyChanged("APPROJKEY", _planCopyLogBaseData.APPROJKEY);
				}
			}
		}

		#endregion


		#region Reviewer

		/// <summary>
		/// Reviewer
		/// </summary>
		public virtual string Reviewer
		{
			get
			{
				if(CanAutoLoad("REVIEWER"))
				{
					this.LoadByKey();
				}

				return _planCopyLogBaseData.REVIEWER;
			}
			set
			{
				if(CanAutoLoad("REVIEWER"))
				{
					this.LoadByKey();
				}

				bool bValueModified = false;
				if (_planCopyLogBaseData.REVIEWER != value)
				{
					_planCopyLogBaseData.SetDirty("REVIEWER");
					bValueModified = true;
				}

				if (IsEmptyValue(value))
				{
					_planCopyLogBaseData.SetNull("REVIEWER");
					_planCopyLogBaseData.REVIEWER = NullDefault.StringDefault;
				}
				else
				{
					_planCopyLogBaseData.SetNotNull("REVIEWER");
					_planCopyLogBaseData.REVIEWER = value;
				}

				if (bValueModified)
				{
					InternalOnPropertyChanged("REVIEWER", _planCopyLogBaseData.REVIEWER);
				}
			}
		}

		#endregion


		#region PlanCopyLogBaseData

		private PlanCopyLogBase.PlanCopyLogBaseData _planCopyLogBaseData = new PlanCopyLogBase.PlanCopyLogBaseData();

		#endregion


		#region Base Class Abstract Methods

        /// <summary>
        /// SystemLicense
        /// </summary>
        public override string SystemLicense
        {
            get
            {
                return "CDR Project";
            }
        }
        /// <summary>
        /// Gets the Unerlying Data Store value
        /// </summary>
        /// <value></value>
        [ClientVisibility(ClientVisibility.VisibilityLevel.Mandatory)]
        public override IComponentData UnderlyingDataStore
        {
            get
            {
                return _planCopyLogBaseData;
            }
        }

		/// <summary>
		/// This method returns a specified data column value without using the properties.
		/// </summary>
		/// <param name="name">Name of the column whose value is required.</param>
		/// <returns></returns>
		public override object GetDataValue(string name)
		{
			object oDataValue = null;

			switch(name.ToUpper())
			{
				case "APPROJKEY":
					if(CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					oDataValue = _planCopyLogBaseData.APPROJKEY;
					break;
				case "PROJPLANCOPYKEY":
					if(CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					oDataValue = _planCopyLogBaseData.PROJPLANCOPYKEY;
					break;
				case "PROJPLANCOPYLOGKEY":
					oDataValue = _planCopyLogBaseData.PROJPLANCOPYLOGKEY;
					break;
				case "REVIEWER":
					if(CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					oDataValue = _planCopyLogBaseData.REVIEWER;
					break;
				default:
					oDataValue = base.GetDataValue(name);
					break;
			}

			return oDataValue;
		}

		/// <summary>
		/// Gets the Schema Table object for this class. This method returns a static 
		/// copy of the Schema if available, otherwise builds a new one, which involves database call.
		/// </summary>
		/// <param name="oTable">Table.</param>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return PlanCopyLogBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// Gets the Schema Table object for this class. This method returns a static 
		/// copy of the Schema if available, otherwise builds a new one, which involves database call.
		/// </summary>
		/// <param name="oTable">Table.</param>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return PlanCopyLogBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// This method sets a data column in the component with a specific value without using the properties.
		/// </summary>
		/// <param name="name">Name of the column to be set.</param>
		/// <param name="value">Value that needs to be set to the column.</param>
		public override Result SetDataValue(string name, object value)
		{
			Result oResult = Result.Success;

			if(name != null)
			{
				switch(name.ToUpper())
				{
					case "APPROJKEY":
						if(CanAutoLoad(name))
						{
							this.LoadByKey();
						}

						if(value is int)
						{
							if ((int)value != _planCopyLogBaseData.APPROJKEY)
							{
								_planCopyLogBaseData.SetDirty("APPROJKEY");
								_planCopyLogBaseData.APPROJKEY = (int) value;
								InternalOnPropertyChanged("APPROJKEY", _planCopyLogBaseData.APPROJKEY);
							}
							if (IsEmptyValue(value))
							{
								_planCopyLogBaseData.SetNull("APPROJKEY");
							}
							else
							{
								_planCopyLogBaseData.SetNotNull("APPROJKEY");
							}
						}
						else
						{
							oResult = new Result(28011, ResultSeverity.Error,
								LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
						}
						break;
					case "PROJPLANCOPYKEY":
						if(CanAutoLoad(name))
						{
							this.LoadByKey();
						}

						if(value is int)
						{
							if ((int)value != _planCopyLogBaseData.PROJPLANCOPYKEY)
							{
								_planCopyLogBaseData.SetDirty("PROJPLANCOPYKEY");
								_planCopyLogBaseData.PROJPLANCOPYKEY = (int) value;
								InternalOnPropertyChanged("PROJPLANCOPYKEY", _planCopyLogBaseData.PROJPLANCOPYKEY);
							}
							if (IsEmptyValue(value))
							{
								_planCopyLogBaseData.SetNull("PROJPLANCOPYKEY");
							}
							else
							{
								_planCopyLogBaseData.SetNotNull("PROJPLANCOPYKEY");
							}
						}
						else
						{
							oResult = new Result(28011, ResultSeverity.Error,
								LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
						}
						break;
					case "PROJPLANCOPYLOGKEY":
						if(value is int)
						{
							if ((int)value != _planCopyLogBaseData.PROJPLANCOPYLOGKEY)
							{
								_planCopyLogBaseData.SetDirty("PROJPLANCOPYLOGKEY");
								this.IsValid = false;
								this.IsLoaded = false;
								_planCopyLogBaseData.PROJPLANCOPYLOGKEY = (int) value;
								this.NotifyParent();
								InternalOnPropertyChanged("PROJPLANCOPYLOGKEY", _planCopyLogBaseData.PROJPLANCOPYLOGKEY);
							}
							if (IsEmptyValue(value))
							{
								_planCopyLogBaseData.SetNull("PROJPLANCOPYLOGKEY");
							}
							else
							{
								_planCopyLogBaseData.SetNotNull("PROJPLANCOPYLOGKEY");
							}
						}
						else
						{
							oResult = new Result(28011, ResultSeverity.Error,
								LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
						}
						break;
					case "REVIEWER":
						if(CanAutoLoad(name))
						{
							this.LoadByKey();
						}

						if(value is string)
						{
							if ((string)value != _planCopyLogBaseData.REVIEWER)
							{
								_planCopyLogBaseData.SetDirty("REVIEWER");
								_planCopyLogBaseData.REVIEWER = (string) value;
								InternalOnPropertyChanged("REVIEWER", _planCopyLogBaseData.REVIEWER);
							}
							if (IsEmptyValue(value))
							{
								_planCopyLogBaseData.SetNull("REVIEWER");
							}
							else
							{
								_planCopyLogBaseData.SetNotNull("REVIEWER");
							}
						}
						else
						{
							oResult = new Result(28011, ResultSeverity.Error,
								LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
						}
						break;
					default:
						oResult = base.SetDataValue(name, value);
						break;
				}
			}

			return oResult;
		}

		/// <summary>
		/// Sets default values into the data object. It uses the NullDefault class instance
		/// to set its NullSupported and IsNull flags. All overriding methods MUST call this base method.
		/// </summary>
		public override void SetDefaultValues()
		{
			_planCopyLogBaseData.ADDBY = NullDefault.StringDefault;
			_planCopyLogBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_planCopyLogBaseData.APPROJKEY = NullDefault.IntDefault;
			_planCopyLogBaseData.BYTYPE = NullDefault.StringDefault;
			_planCopyLogBaseData.CHKDTTM = NullDefault.DateTimeDefault;
			_planCopyLogBaseData.COMMENTS = NullDefault.StringDefault;
			_planCopyLogBaseData.INSTATUS = NullDefault.StringDefault;
			_planCopyLogBaseData.MODBY = NullDefault.StringDefault;
			_planCopyLogBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_planCopyLogBaseData.PLANLOCATION = NullDefault.StringDefault;
			_planCopyLogBaseData.PROJPLANCOPYKEY = NullDefault.IntDefault;
			_planCopyLogBaseData.PROJPLANCOPYLOGKEY = NullDefault.IntDefault;
			_planCopyLogBaseData.REVIEWER = NullDefault.StringDefault;
			base.SetDefaultValues();
		}
		#endregion
	}


}
