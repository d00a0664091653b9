#region Namespace Imports

using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;

#endregion



#pragma warning disable 1591


namespace Welririx.CDR.Project
{
	/// <summary>
  /// Generated collection wrapper for Table 'PROJCODEVIOLGRP'.
	/// </summary>
	[GeneratedCode("Example Code Generator Rev 8.4.0.0", "8.4.0.0")]
public class CodeViolationGroupCollectionBase : ComponentCodeCollection, ICodeViolationGroupCollectionBase
{
		private CodeViolationGroupBase.CodeViolationGroupBaseData _codeViolationGroupBaseData = new CodeViolationGroupBase.CodeViolationGroupBaseData();

		#region CodeViolationGroupCollectionBase Factory Constructors
		#endregion
	
		#region Constructors

		public CodeViolationGroupCollectionBase() : 
				base()
		{
			m_sTableName = "PROJCODEVIOLGRP";
			KeyColumns.Add(new DBRef(m_sTableName, "CODE"));

			SetDefaultValues();
		}

		public CodeViolationGroupCollectionBase(SerializationInfo info, StreamingContext context) : 
				base (info, context)
		{
			m_sTableName = "PROJCODEVIOLGRP";
			KeyColumns.Add(new DBRef(m_sTableName, "CODE"));

			SetDefaultValues();
		}
		#endregion

		#region Public Static Parameterless Methods

		
		
		
		#endregion


		#region CompositionChildren

		protected override string ChildMoniker
		{
			get { return "Welririx.CDR.Project.CodeViolationGroup"; }
		}

		#endregion
			
		#region Component Archetype Methods

		public static new Result GetSchemaTable(out SchemaTable oTable)
		{
			return CodeViolationGroupBase.GetSchemaTable(out oTable);
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return CodeViolationGroupBase.GetSchemaTable(out oTable);
		}

		#endregion

		
		#region Public Methods

		#endregion

		#region Framework Generated Members
		
		public virtual string Code
		{
			get { return _codeViolationGroupBaseData.CODE; }
			set
			{
				bool bInvalidation = false;
				bool bModified = false;

				if(_codeViolationGroupBaseData.CODE != value)
				{
					_codeViolationGroupBaseData.SetDirty("CODE");
					bModified = true;
					IsValid = false;
					IsLoaded = false;
					bInvalidation = true;
				}

				if(IsEmptyValue(value))
				{
					_codeViolationGroupBaseData.SetNull("CODE");
					_codeViolationGroupBaseData.CODE = NullDefault.StringDefault;
				}
				else
				{
					_codeViolationGroupBaseData.SetNotNull("CODE");
					_codeViolationGroupBaseData.CODE = value;
				}

				if(bInvalidation)
				{
					NotifyParent();
				}
				if(bModified)
				{
					InternalOnPropertyChanged("CODE", _codeViolationGroupBaseData.CODE);
				}
			}
		}
		


		public override string SystemLicense
		{
			get { return "CDR Project"; }
		}

		[ClientVisibility(ClientVisibility.VisibilityLevel.NoVisibility)]
		public override IComponentData UnderlyingDataStore
		{
			get { return _codeViolationGroupBaseData; }
		}


		#endregion

		

		

		public override object GetDataValue(string name)
		{
			object val = null;
			switch(name.ToUpper())
			{

				case "CODE":
					val = _codeViolationGroupBaseData.CODE;
					break;
				default:
					val = base.GetDataValue(name);
					break;
			}
			return val;
		}


		public override Result SetDataValue(string name, object value)
		{
			Result theResult = Result.Success;
			switch(name.ToUpper())
			{

				case "CODE":
					if(value is string)
					{
						if((string)value != _codeViolationGroupBaseData.CODE)
						{
							_codeViolationGroupBaseData.SetDirty("CODE");
							IsValid = false;
							IsLoaded = false;
							_codeViolationGroupBaseData.CODE = (string)value;
							NotifyParent();
							InternalOnPropertyChanged("CODE", _codeViolationGroupBaseData.CODE);
						}
		
						if(IsEmptyValue(value))
						{
							_codeViolationGroupBaseData.SetNull("CODE");
						}
						else
						{
							_codeViolationGroupBaseData.SetNotNull("CODE");
						}
					}
					else
					{
						theResult = new Result((long)28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
					}
					break;
		
				default:
					theResult = base.SetDataValue(name, value);
					break;
			}
			return theResult;
		}



		public override void SetDefaultValues()
		{
			_codeViolationGroupBaseData.ADDBY = NullDefault.StringDefault;
			_codeViolationGroupBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_codeViolationGroupBaseData.CODE = NullDefault.StringDefault;
			_codeViolationGroupBaseData.DESCRIPT = NullDefault.StringDefault;
			_codeViolationGroupBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_codeViolationGroupBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_codeViolationGroupBaseData.MODBY = NullDefault.StringDefault;
			_codeViolationGroupBaseData.MODDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}

		

	}
}
#pragma warning restore 1591
