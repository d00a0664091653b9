#region Using Directives

using System;

using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core;
#endregion

namespace Welririx.CDR.Project
{	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Sample Code Generator 8.4.0.0", "8.4.0.0")]
	public class ProjectInspectionAssignmentGroupCollectionBase : Welririx.Core.Business.ComponentCollection, IProjectInspectionAssignmentGroupCollectionBase
	{
		private ProjectInspectionAssignmentGroupBase.ProjectInspectionAssignmentGroupBaseData _projectInspectionAssignmentGroupBaseData = new ProjectInspectionAssignmentGroupBase.ProjectInspectionAssignmentGroupBaseData();
		public ProjectInspectionAssignmentGroupCollectionBase()
			: base()
		{
			
			m_sTableName = "PROJINSPASSGNGROUP";

            {
                this.KeyColumns.Add(new DBRef(m_sTableName, "ASSGNGRPKEY"));
            }


            {
                this.IDColumns.Add(new DBRef(m_sTableName, "ASSGNGROUP"));
            }

            SetDefaultValues();
		}

		public ProjectInspectionAssignmentGroupCollectionBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
			
			m_sTableName = "PROJINSPASSGNGROUP";

            {
                this.KeyColumns.Add(new DBRef(m_sTableName, "ASSGNGRPKEY"));
            }


            {
                this.IDColumns.Add(new DBRef(m_sTableName, "ASSGNGROUP"));
            }

            SetDefaultValues();
		}

		#region Component Members
		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.CDR.Project.ProjectInspectionAssignmentGroup";
			}
		}

		public virtual int AssignmentGroupKey
		{
			get
			{
				return _projectInspectionAssignmentGroupBaseData.ASSGNGRPKEY;
			}
			set
			{
				bool bPropertyChanged = false;
				bool bDataStoreChanged = false;
				if (_projectInspectionAssignmentGroupBaseData.ASSGNGRPKEY != value)
				{
					_projectInspectionAssignmentGroupBaseData.SetDirty("ASSGNGRPKEY");
					bDataStoreChanged = true; // data store was updated, we need to know for notification
					IsValid = false; IsLoaded = false; // only want to invalidate if data changed
					bPropertyChanged = true; // if it changed we need to flag our parent
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_projectInspectionAssignmentGroupBaseData.SetNull("ASSGNGRPKEY");
					_projectInspectionAssignmentGroupBaseData.ASSGNGRPKEY = NullDefault.IntDefault;
				}
				else
				{
					_projectInspectionAssignmentGroupBaseData.SetNotNull("ASSGNGRPKEY");
					_projectInspectionAssignmentGroupBaseData.ASSGNGRPKEY = value;
				}
				if (bPropertyChanged) { NotifyParent(); }
				if (bDataStoreChanged) { InternalOnPropertyChanged("ASSGNGRPKEY", _projectInspectionAssignmentGroupBaseData.ASSGNGRPKEY);}
			}
		}

		public override string SystemLicense
		{
			get
			{
				return "CDR Project";
			}
		}

		[Welririx.Core.Attributes.ClientVisibility(Core.Attributes.ClientVisibility.VisibilityLevel.clientData)]
		public override Welririx.Core.Business.IComponentData UnderlyingDataStore
		{
			get
			{
				return _projectInspectionAssignmentGroupBaseData;
			}
		}

		public override object GetDataValue(string name) 
		{
			object retValue = null;
			switch (name.ToUpper())
			{
				case "ASSGNGRPKEY":
					retValue = _projectInspectionAssignmentGroupBaseData.ASSGNGRPKEY;
					break;
				default:
					retValue = base.GetDataValue(name);
					break;
		}
			return retValue;
		}

		public static new Result GetSchemaTable(out SchemaTable oTable)
		{
			return ProjectInspectionAssignmentGroupBase.GetSchemaTable(out oTable);
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
            oTable = null;
            return ProjectInspectionAssignmentGroupBase.GetSchemaTable(out oTable);
		}

		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;
			switch (name.ToUpper())
			{
				case "ASSGNGRPKEY":
					if (value is int)
					{
						if ((int)value != _projectInspectionAssignmentGroupBaseData.ASSGNGRPKEY)
						{
							_projectInspectionAssignmentGroupBaseData.SetDirty("ASSGNGRPKEY");
							IsValid = false; IsLoaded = false; // only want to invalidate if data changed
							_projectInspectionAssignmentGroupBaseData.ASSGNGRPKEY = (int)value;
							NotifyParent(); // if it changed we need to flag our parent
							InternalOnPropertyChanged("ASSGNGRPKEY", _projectInspectionAssignmentGroupBaseData.ASSGNGRPKEY);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_projectInspectionAssignmentGroupBaseData.SetNull("ASSGNGRPKEY");
						}
						else
						{
							_projectInspectionAssignmentGroupBaseData.SetNotNull("ASSGNGRPKEY");
						}
					}
					else
					result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					break;
				default:
					result = base.SetDataValue(name, value);
					break;
			}
			return result;
		}

		public override void SetDefaultValues()
		{
			_projectInspectionAssignmentGroupBaseData.ADDBY = NullDefault.StringDefault;
			_projectInspectionAssignmentGroupBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_projectInspectionAssignmentGroupBaseData.ASSGNGROUP = NullDefault.StringDefault;
			_projectInspectionAssignmentGroupBaseData.ASSGNGRPKEY = NullDefault.IntDefault;
			_projectInspectionAssignmentGroupBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_projectInspectionAssignmentGroupBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_projectInspectionAssignmentGroupBaseData.MODBY = NullDefault.StringDefault;
			_projectInspectionAssignmentGroupBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_projectInspectionAssignmentGroupBaseData.OBJMODEL = NullDefault.StringDefault;
			_projectInspectionAssignmentGroupBaseData.PROPERTY = NullDefault.StringDefault;
			base.SetDefaultValues();
		}

		
		#endregion
	}
}
