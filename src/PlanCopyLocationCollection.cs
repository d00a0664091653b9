using System;
using System.Runtime.Serialization;
using System.CodeDom.Compiler;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Attributes;


#pragma warning disable 1591

namespace Welririx.CDR.Project
{
	[GeneratedCodeAttribute("Example Vendor - Example Suite Rev 8.4.0.0","8.4.0.0")]
	public class PlanCopyLocationCollectionBase : ComponentCodeCollection, IPlanCopyLocationCollectionBase, Welririx.Core.Business.IComponentCodeCollection
	{
		/// <summary>
		/// Component Code
		/// </summary>
		private PlanCopyLocationBase.PlanCopyLocationBaseData _planCopyLocationBaseData = new PlanCopyLocationBase.PlanCopyLocationBaseData();

		#region Constructors
		public PlanCopyLocationCollectionBase() : base ()
		{
			m_sTableName = "PROJPLANCOPYLOC";
			KeyColumns.Add(new DBRef(m_sTableName, "CODE"));
			this.SetDefaultValues();
		}


		#region Constructors for deserialization
		public PlanCopyLocationCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "PROJPLANCOPYLOC";
			KeyColumns.Add(new DBRef(m_sTableName, "CODE"));
			this.SetDefaultValues();
		}
		#endregion

		#endregion Constructors

		#region Child moniker
		protected override string ChildMoniker 
		{
			get
			{
				return "Welririx.CDR.Project.PlanCopyLocation";
			}
		}
		#endregion

		#region Public Properties
		public virtual string Code
		{
			get
			{
				return _planCopyLocationBaseData.CODE;
			}
			set
			{
	            bool flag = false;
	            bool flag2 = false;

				if (this._planCopyLocationBaseData.CODE != value)
				{
					this._planCopyLocationBaseData.SetDirty("CODE");
					flag2 = true;
					this.IsValid = false;
					this.IsLoaded = false;
					flag = true;
				}
				if (IsEmptyValue(value))
				{
					this._planCopyLocationBaseData.SetNull("CODE");
					this._planCopyLocationBaseData.CODE = NullDefault.StringDefault;
				}
				else
				{
					this._planCopyLocationBaseData.SetNotNull("CODE");
					this._planCopyLocationBaseData.CODE = value;
				}
				if (flag)
				{
					base.NotifyParent();
				}
				if (flag2)
				{
					InternalOnPropertyChanged("CODE", _planCopyLocationBaseData.CODE);
				}
			}
		}
		#endregion

		#region SystemLicense
		public override string SystemLicense
		{
			get
			{
				return "CDR Project";
			}
		}
		#endregion

		#region UnderlyingDataStore
        [ClientVisibility(ClientVisibility.VisibilityLevel.PublicVisible)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _planCopyLocationBaseData;
			}
		}
		#endregion

		#region Data value accessors
		public override object GetDataValue(string name)
		{
			object obj = null;
            string nameKey = name.ToUpper();
			switch (nameKey)
			{
				case "CODE":
					obj = _planCopyLocationBaseData.CODE;
					break;
				default:
					obj = base.GetDataValue(name);
 					break;
			}
			return obj;
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return PlanCopyLocationBase.GetSchemaTable(out oTable);
        }

        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            oTable = null;
            return PlanCopyLocationBase.GetSchemaTable(out oTable);
        }

        public override Result SetDataValue(string name, object value)
        {
			Result result = Result.Success;
			string nameKey = name.ToUpper();
			switch (nameKey)
			{
				case "CODE":
                    if (value is string)
                    {
                        if ((string)value != this._planCopyLocationBaseData.CODE)
						{
							_planCopyLocationBaseData.SetDirty("CODE");
						   this.IsValid = false;
						   this.IsLoaded = false;
						   this._planCopyLocationBaseData.CODE = (string) value;
						   base.NotifyParent();
							InternalOnPropertyChanged("CODE", _planCopyLocationBaseData.CODE);
						}
						if (IsEmptyValue(value))
						{
							_planCopyLocationBaseData.SetNull("CODE");
						}
						else
						{
							_planCopyLocationBaseData.SetNotNull("CODE");

						}
					}
                    else
                        result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
					break;
				default:
					result = base.SetDataValue(name, value);
					break;
			}
			return result;
		}


        #region SetDefaultValues
        public override void SetDefaultValues()
        {
			_planCopyLocationBaseData.ADDBY = NullDefault.StringDefault;
			_planCopyLocationBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_planCopyLocationBaseData.CODE = NullDefault.StringDefault;
			_planCopyLocationBaseData.DESCRIPT = NullDefault.StringDefault;
			_planCopyLocationBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_planCopyLocationBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_planCopyLocationBaseData.MODBY = NullDefault.StringDefault;
			_planCopyLocationBaseData.MODDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}
		#endregion


		#endregion Data value accessors
	}


	#region PlanCopyLocationCollection
	[Serializable()]
	public class PlanCopyLocationCollection : Welririx.CDR.Project.PlanCopyLocationCollectionBase, IPlanCopyLocationCollection
	{
		public PlanCopyLocationCollection() : base ()
		{
		}

		#region Constructor for deserialization
		public PlanCopyLocationCollection(SerializationInfo info, StreamingContext context) : base (info, context)
		{
		}
		#endregion
	}
	#endregion PlanCopyLocationCollection

}
