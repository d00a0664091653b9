using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using Welririx.Core.Business;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Data;

namespace Welririx.CDR.Project
{
	#region ReviewResultCollectionBase Component

	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]	
	public class ReviewResultCollectionBase : ComponentCodeCollection, IReviewResultCollectionBase 
	{
		#region Class Data

		private ReviewResultBase.ReviewResultBaseData _reviewResultBaseData = new ReviewResultBase.ReviewResultBaseData();
		
		#endregion
		
		#region Constructors

		public ReviewResultCollectionBase() : 
				base()
		{
			m_sTableName = "PROJREVIEWRESULT";
			this.KeyColumns.Add(new DBRef(m_sTableName,"CODE"));
			
			SetDefaultValues();
		}

		public ReviewResultCollectionBase(SerializationInfo info, StreamingContext context) : 
				base(info, context)
		{
			m_sTableName = "PROJREVIEWRESULT";
			this.KeyColumns.Add(new DBRef(m_sTableName,"CODE"));
			
			SetDefaultValues();
		}

		#endregion

#region Public Properties
		protected override string ChildMoniker
		{
			get { return @"Welririx.CDR.Project.ReviewResult";}
		}
        public virtual System.String AutoResolveProblem
		{
			get
			{
				if(CanAutoLoad("AUTORESOLVEPROBLEM"))
				{
					LoadByKey();
				}
				return _reviewResultBaseData.AUTORESOLVEPROBLEM;
			}
			set
			{
				if(CanAutoLoad("AUTORESOLVEPROBLEM"))
				{
					LoadByKey();
				}
				bool bChanged = false;

				if( _reviewResultBaseData.AUTORESOLVEPROBLEM != value )
				{
					_reviewResultBaseData.SetDirty("AUTORESOLVEPROBLEM");
					bChanged = true;
				}

				if(IsEmptyValue(value))
				{
					_reviewResultBaseData.SetNull("AUTORESOLVEPROBLEM");
					_reviewResultBaseData.AUTORESOLVEPROBLEM = NullDefault.StringDefault;
				}
				else
				{
					_reviewResultBaseData.SetNotNull("AUTORESOLVEPROBLEM");
					_reviewResultBaseData.AUTORESOLVEPROBLEM = value;
				}
				if(bChanged)
				{
					InternalOnPropertyChanged("AUTORESOLVEPROBLEM",_reviewResultBaseData.AUTORESOLVEPROBLEM);
				}
			}
		}
        public virtual System.String Code
		{
			get
			{
				return _reviewResultBaseData.CODE;
			}
			set
			{
				bool bChanged = false;
				bool bKeyValueChanged = false;

				if( _reviewResultBaseData.CODE != value )
				{
					_reviewResultBaseData.SetDirty("CODE");
					bKeyValueChanged = true;
					IsValid = false;
					IsLoaded = false;
					bChanged = true;
				}

				if(IsEmptyValue(value))
				{
					_reviewResultBaseData.SetNull("CODE");
					_reviewResultBaseData.CODE = NullDefault.StringDefault;
				}
				else
				{
					_reviewResultBaseData.SetNotNull("CODE");
					_reviewResultBaseData.CODE = value;
				}
				if(bChanged)
				{
					NotifyParent();
				}
				if(bKeyValueChanged)
				{
					InternalOnPropertyChanged("CODE",_reviewResultBaseData.CODE);
				}
			}
		}
        public override System.String SystemLicense
		{
			get
			{
				return @"CDR Project";
			}
		}
		[ClientVisibility(ClientVisibility.VisibilityLevel.Debug)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _reviewResultBaseData;
			}
		}
#endregion

#region Public Methods
		public override object GetDataValue(string name)
		{
			object oReturnValue = null;

			switch(name.ToUpper())
			{
				case "AUTORESOLVEPROBLEM":
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					oReturnValue = _reviewResultBaseData.AUTORESOLVEPROBLEM;
					break;
				case "CODE":
					oReturnValue = _reviewResultBaseData.CODE;
					break;
				default:
					oReturnValue = base.GetDataValue(name);
					break;
			}
			return oReturnValue;
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return ReviewResultBase.GetSchemaTable(out oTable);
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return ReviewResultBase.GetSchemaTable(out oTable);
		}

		public override Result SetDataValue(string name, object value)
		{
			Result oResult = Result.Success;

			switch(name.ToUpper())
			{
				case "AUTORESOLVEPROBLEM":
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					if(value is string)
					{
                        if ((string)value != _reviewResultBaseData.AUTORESOLVEPROBLEM)
						{
							_reviewResultBaseData.SetDirty("AUTORESOLVEPROBLEM");
							_reviewResultBaseData.AUTORESOLVEPROBLEM = (string)value;
							InternalOnPropertyChanged("AUTORESOLVEPROBLEM", _reviewResultBaseData.AUTORESOLVEPROBLEM);
						}
						if(Component.IsEmptyValue(value))
						{
                            _reviewResultBaseData.SetNull("AUTORESOLVEPROBLEM");
						}
						else
						{
                            _reviewResultBaseData.SetNotNull("AUTORESOLVEPROBLEM");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
					}
					break;
				case "CODE":
					if(value is string)
					{
                        if ((string)value != _reviewResultBaseData.CODE)
						{
							_reviewResultBaseData.SetDirty("CODE");
							IsValid = false;
							IsLoaded = false;
							_reviewResultBaseData.CODE = (string)value;
							NotifyParent();
							InternalOnPropertyChanged("CODE", _reviewResultBaseData.CODE);
						}
						if(Component.IsEmptyValue(value))
						{
                            _reviewResultBaseData.SetNull("CODE");
						}
						else
						{
                            _reviewResultBaseData.SetNotNull("CODE");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
					}
					break;
				default:
					oResult = base.SetDataValue(name, value);
					break;
			}
			return oResult;
		}

		public override void SetDefaultValues()
		{
			_reviewResultBaseData.ADDBY = NullDefault.StringDefault;
			_reviewResultBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_reviewResultBaseData.AUTORESOLVEPROBLEM = NullDefault.StringDefault;
			_reviewResultBaseData.CODE = NullDefault.StringDefault;
			_reviewResultBaseData.COMMENTS = NullDefault.StringDefault;
			_reviewResultBaseData.DESCRIPT = NullDefault.StringDefault;
			_reviewResultBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_reviewResultBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_reviewResultBaseData.MODBY = NullDefault.StringDefault;
			_reviewResultBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_reviewResultBaseData.RESULTACTION = 3;
			base.SetDefaultValues();
		}
#endregion
	}
	#endregion
}
