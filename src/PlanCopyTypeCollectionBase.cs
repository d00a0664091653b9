using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Data;
using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	#region  PlanCopyTypeCollectionBase Definition
	public interface IPlanCopyTypeCollectionBase : IComponentCodeCollection
	{
		string Code{get;set;}
	}
	
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0","8.4.0.0")]
	public class PlanCopyTypeCollectionBase : ComponentCodeCollection , IPlanCopyTypeCollectionBase
	{
		#region "Public Properties"
		
		private PlanCopyTypeBase.PlanCopyTypeBaseData _planCopyTypeBaseData = new PlanCopyTypeBase.PlanCopyTypeBaseData();
		#endregion
		#region "Constructors"
		public PlanCopyTypeCollectionBase() : base()
		{
		    m_sTableName = "PROJPLANCOPYTYPE";
			
			this.KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName,"CODE"));
			
			SetDefaultValues();
		}
		
		public PlanCopyTypeCollectionBase(SerializationInfo info, StreamingContext context) : base(info,context)
		{
		    m_sTableName = "PROJPLANCOPYTYPE";
			
			this.KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName,"CODE"));
			
			SetDefaultValues();
		}
		#endregion
		#region "Public Overridables"
		protected override string ChildMoniker
		{
			get	{ return "Welririx.CDR.Project.PlanCopyType";	}
		}
		public virtual string Code
		{
			//Get
			get
			{
				return this._planCopyTypeBaseData.CODE;
			}
			#region "Set"
			//Set
			set
			{
				bool bNotify = false;
				bool bChanged = false;
				if((this._planCopyTypeBaseData.CODE != value))
				{
					this._planCopyTypeBaseData.SetDirty("CODE");
					bChanged = true;
					base.IsValid = false;
					base.IsLoaded = false;
					bNotify = true;
				}
				if(Component.IsEmptyValue(value))
				{
					this._planCopyTypeBaseData.SetNull("CODE");
					this._planCopyTypeBaseData.CODE = Welririx.Core.Business.NullDefault.StringDefault;
				}
				else
				{
					this._planCopyTypeBaseData.SetNotNull("CODE");
					this._planCopyTypeBaseData.CODE = value;
				}
				if(bNotify)
				{
					base.NotifyParent();
				}
				if(bChanged)
				{
					this.InternalOnPropertyChanged("CODE", this._planCopyTypeBaseData.CODE);
				}
			}
			#endregion
		}
		
		public override string SystemLicense
		{
			get
			{
				return "CDR Project";
			}
		}
		[ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.NoAccess)]
		public override IComponentData UnderlyingDataStore
		{
			get                            
			{
				return this._planCopyTypeBaseData;
			}
		}
		
		public override object GetDataValue(string name)
		{
			object oReturn = null;
			switch (name.ToUpper())
			{
				case "CODE":
					oReturn = _planCopyTypeBaseData.CODE;
					break;
				default:
					oReturn = base.GetDataValue(name);
					break;
			}
			return oReturn;
		}
		
		public static new Result GetSchemaTable(out SchemaTable oTable)
		{
			return PlanCopyTypeBase.GetSchemaTable(out	oTable);
		}
		
                protected override Result GetTheSchemaTable(out SchemaTable oTable)
                {
                    oTable = null;
                    return PlanCopyTypeBase.GetSchemaTable(out	oTable);
                }
		
		public override Result SetDataValue(string name, object value)
		{
		    Result oReturn = Result.Success;
			switch (name.ToUpper())
			{
				case "CODE":
					if(value is string)
					{
						if(((string)value) != this._planCopyTypeBaseData.CODE)
						{
							this._planCopyTypeBaseData.SetDirty("CODE");
							base.IsValid = false;     
							base.IsLoaded = false;
							this._planCopyTypeBaseData.CODE = (string) value;
							base.NotifyParent();
							this.InternalOnPropertyChanged("CODE", this._planCopyTypeBaseData.CODE);
						}
						if(Component.IsEmptyValue(value))
						{
							this._planCopyTypeBaseData.SetNull("CODE");
						}
						else
						{
							this._planCopyTypeBaseData.SetNotNull("CODE");
						}
					}
					else
					{
						oReturn = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.String", Convert.ToString(value) }));
					}
					break;
				default:
					oReturn = base.SetDataValue(name, value);
					break;
			}
			return oReturn;
		}
		public override void SetDefaultValues()
		{
			this._planCopyTypeBaseData.ADDBY = Welririx.Core.Business.NullDefault.StringDefault;
			this._planCopyTypeBaseData.ADDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			this._planCopyTypeBaseData.CODE = Welririx.Core.Business.NullDefault.StringDefault;
			this._planCopyTypeBaseData.DESCRIPT = Welririx.Core.Business.NullDefault.StringDefault;
			this._planCopyTypeBaseData.EFFDATE = Welririx.Core.Business.NullDefault.DateTimeDefault;
			this._planCopyTypeBaseData.EXPDATE = Welririx.Core.Business.NullDefault.DateTimeDefault;
			this._planCopyTypeBaseData.MODBY = Welririx.Core.Business.NullDefault.StringDefault;
			this._planCopyTypeBaseData.MODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}
		#endregion
	}
	#endregion
}
