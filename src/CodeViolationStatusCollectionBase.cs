using System;
using System.CodeDom.Compiler;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Attributes;


namespace Welririx.CDR.Project
{
///--------------------------------------------------------------------------------------
/// <summary>
/// The Collection Base component for code violation statuses, stored in the PROJCODEVIOLSTATUS table.
/// Elements are identified by the CODE key column.
/// </summary>
///--------------------------------------------------------------------------------------
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class CodeViolationStatusCollectionBase : ComponentCodeCollection, ICodeViolationStatusCollectionBase
	{
		#region Class Data


		private CodeViolationStatusBase.CodeViolationStatusBaseData _codeViolationStatusBaseData = new CodeViolationStatusBase.CodeViolationStatusBaseData();


		#endregion
		#region Constructors and destructors


		public CodeViolationStatusCollectionBase()
		{
			m_sTableName = "PROJCODEVIOLSTATUS";

			this.KeyColumns.Add(new DBRef(m_sTableName,"CODE"));
			SetDefaultValues();
		}

		public CodeViolationStatusCollectionBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			m_sTableName = "PROJCODEVIOLSTATUS";

			this.KeyColumns.Add(new DBRef(m_sTableName,"CODE"));
			SetDefaultValues();
		}

		#endregion
		#region Collection Properties


		protected override string ChildMoniker 
		{
			get
			{
				return "Welririx.CDR.Project.CodeViolationStatus";
			}
		}


		public virtual System.String Code
		{
			get
			{
				return _codeViolationStatusBaseData.CODE;
			}

			set
			{
				bool sendParentNotification = false;
				bool sendPropertyChanged = false;

				if (_codeViolationStatusBaseData.CODE != value)
				{
					_codeViolationStatusBaseData.SetDirty("CODE");
					sendPropertyChanged = true;

					IsValid = false;
					IsLoaded = false;

					sendParentNotification = true;
				}

				if (Component.IsEmptyValue(value))
				{
					_codeViolationStatusBaseData.SetNull("CODE");
					_codeViolationStatusBaseData.CODE = NullDefault.StringDefault;
				}
				else
				{
					_codeViolationStatusBaseData.SetNotNull("CODE");
					_codeViolationStatusBaseData.CODE = value;
				}


				if (sendParentNotification)
				{
					NotifyParent();
				}

				if (sendPropertyChanged)
				{
					InternalOnPropertyChanged ("CODE", _codeViolationStatusBaseData.CODE);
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

		[ClientVisibility(ClientVisibility.VisibilityLevel.InternalVisible)]
		public override IComponentData UnderlyingDataStore 
		{
			get  
			{
				return _codeViolationStatusBaseData;
			}
		}
		#endregion
		#region Collection Operations




		public override object GetDataValue(string name)
		{
			object returnObj = null;

			switch(name.ToUpper())
			{
				case "CODE":
					returnObj = _codeViolationStatusBaseData.CODE;
					break;
				default:
					returnObj = base.GetDataValue(name);
					break;
			}
			return returnObj;
		}


		public static Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			return CodeViolationStatusBase.GetSchemaTable(out oTable);
		}

		protected override Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable )
		{
			oTable = null;
			return CodeViolationStatusBase.GetSchemaTable(out oTable);
		}


		public override Result SetDataValue(string name, object value)
		{
			Result returnResult = Result.Success;

			switch (name.ToUpper())
			{
				case "CODE":
					if((value is string))
					{
						if((string) value != _codeViolationStatusBaseData.CODE)
						{
							_codeViolationStatusBaseData.SetDirty("CODE");

							IsValid = false;
							IsLoaded = false;

							_codeViolationStatusBaseData.CODE = (string) value;
							NotifyParent();
							InternalOnPropertyChanged ("CODE", _codeViolationStatusBaseData.CODE);
						}

						if (Component.IsEmptyValue(value))
						{
							_codeViolationStatusBaseData.SetNull("CODE");
						}
						else
						{
							_codeViolationStatusBaseData.SetNotNull("CODE");
						}
					}
					else
					{
						returnResult = new Result(28011, ResultSeverity.UserCorrectable, LoadLocalString("Component_ErrorInvalidValue", new String[3] {name, "System.String", Convert.ToString(value)}));
					}
					break;
				default:
					returnResult = base.SetDataValue(name, value);
					break;
			}

			return returnResult;
		}

		public override void SetDefaultValues()
		{
			_codeViolationStatusBaseData.ADDBY = NullDefault.StringDefault;
			_codeViolationStatusBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_codeViolationStatusBaseData.CODE = NullDefault.StringDefault;
			_codeViolationStatusBaseData.DESCRIPT = NullDefault.StringDefault;
			_codeViolationStatusBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_codeViolationStatusBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_codeViolationStatusBaseData.MODBY = NullDefault.StringDefault;
			_codeViolationStatusBaseData.MODDTTM = NullDefault.DateTimeDefault;

			base.SetDefaultValues();
		}
		#endregion
	}
}
