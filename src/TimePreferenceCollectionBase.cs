using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Data;
using Welririx.Core.Business;


namespace Welririx.CDR.Project
{
	[GeneratedCode("Contoso Solutions - Contoso Suite Rev 8.4.0.0", "8.4.0.0")]
	public class TimePreferenceCollectionBase : ComponentCodeCollection, ITimePreferenceCollectionBase
	{
		private TimePreferenceBase.TimePreferenceBaseData _timePreferenceBaseData = new TimePreferenceBase.TimePreferenceBaseData();

		public TimePreferenceCollectionBase() : base()
		{
			m_sTableName = "PROJTIMEPREF";
			KeyColumns.Add(new DBRef(m_sTableName, "CODE"));
			SetDefaultValues();
		}

		public TimePreferenceCollectionBase(SerializationInfo info, StreamingContext context)
						: base(info, context)
		{
			m_sTableName = "PROJTIMEPREF";
			KeyColumns.Add(new DBRef(m_sTableName, "CODE"));
			SetDefaultValues();
		}

		#region Properties

		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.CDR.Project.TimePreference";
			}
		}

		public virtual string Code
		{
			get
			{
				return _timePreferenceBaseData.CODE;
			}
			set
			{
				bool _colChanged = false;
				bool _propChanged = false;
				if (_timePreferenceBaseData.CODE != value)
				{
					_timePreferenceBaseData.SetDirty("CODE");
					_propChanged = true;
					IsValid      = false;
					IsLoaded     = false;
					_colChanged  = true;
				}

				if (Component.IsEmptyValue(value))
				{
					_timePreferenceBaseData.SetNull("CODE");
					_timePreferenceBaseData.CODE = NullDefault.StringDefault;
				}
				else
				{
					_timePreferenceBaseData.SetNotNull("CODE");
					_timePreferenceBaseData.CODE = value;
				}
				if (_colChanged) NotifyParent();
				if (_propChanged) InternalOnPropertyChanged("CODE", _timePreferenceBaseData.CODE);
			}
		}
		#endregion // Properties
		#region Base Component Overrides

		public override string SystemLicense
		{
			get
			{
				return "CDR Project";
			}
		}
		#endregion // Base Component Overrides
		#region Data Component Overrides

		[ClientVisibility(ClientVisibility.VisibilityLevel.Hidden)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _timePreferenceBaseData;
			}
		}

		public override object GetDataValue(string name)
		{
			object returnValue = null;
			switch(name.ToUpper())
			{
				case "CODE":
				{
					returnValue = _timePreferenceBaseData.CODE;
					break;
				}
				default:
				{
					returnValue = base.GetDataValue(name);
					break;
				}
			}
			return returnValue;
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return TimePreferenceBase.GetSchemaTable(out oTable);
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return TimePreferenceBase.GetSchemaTable( out oTable );		
		}

		public override Result SetDataValue(string name, object value)
		{
			Result resultOfMethodCall = Result.Success;
			switch(name.ToUpper())
			{
				case "CODE":
				{
					if (value is string)
					{
						if ((string) value != _timePreferenceBaseData.CODE)
						{
							_timePreferenceBaseData.SetDirty("CODE");
							IsValid      = false;
							IsLoaded     = false;
							_timePreferenceBaseData.CODE = (string) value;
							NotifyParent();
							InternalOnPropertyChanged("CODE", _timePreferenceBaseData.CODE);
						}
						if (Component.IsEmptyValue(value))
						{ 
							_timePreferenceBaseData.SetNull("CODE");
						}
						else
						{
							_timePreferenceBaseData.SetNotNull("CODE");
						}
					}
					else
					{
						resultOfMethodCall = new Result( TimePreferenceBase.FrameworkErrors.IncorrectColumnType, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] {name, "System.String", Convert.ToString(value)}));
					}
					break;
				}
				default:
				{
					resultOfMethodCall = base.SetDataValue(name, value);
					break;
				}
			}
			return resultOfMethodCall;			
		}

		public override void SetDefaultValues()
		{
			_timePreferenceBaseData.ADDBY = NullDefault.StringDefault;
			_timePreferenceBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_timePreferenceBaseData.CODE = NullDefault.StringDefault;
			_timePreferenceBaseData.DESCRIPT = NullDefault.StringDefault;
			_timePreferenceBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_timePreferenceBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_timePreferenceBaseData.MODBY = NullDefault.StringDefault;
			_timePreferenceBaseData.MODDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}
		#endregion // Data Component Overrides

	} // class TimePreferenceCollectionBase

}
