using System;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Data;
using Welririx.Core.Business;


namespace Welririx.CDR.Project {
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Business Object Generator Rev 8.4.0.0", "8.4.0.0")]
	public class WorkTypeGroupLinkCollectionBase : LinkComponentCollection, IWorkTypeGroupLinkCollectionBase {
		
		private WorkTypeGroupLinkBase.WorkTypeGroupLinkBaseData _workTypeGroupLinkBaseData = new WorkTypeGroupLinkBase.WorkTypeGroupLinkBaseData();

		public WorkTypeGroupLinkCollectionBase() {
			m_sTableName = "PROJWORKTYPEGRPLINK";
			
			this.KeyColumns.Add(new DBRef(m_sTableName, "FILTERGRP"));
			this.KeyColumns.Add(new DBRef(m_sTableName, "WORKTYPE"));
			this.ParentLinkages.Add(new DBParentLinkage("FILTERGRP", "PROJFILTERGRPKEY", "PROJFILTERGRP"));
			this.ParentLinkages.Add(new DBParentLinkage("WORKTYPE", "CODE", "PROJWORKTYPE"));
			SetDefaultValues();
		}
		
		public WorkTypeGroupLinkCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context) {
			m_sTableName = "PROJWORKTYPEGRPLINK";
			
			this.KeyColumns.Add(new DBRef(m_sTableName, "FILTERGRP"));
			this.KeyColumns.Add(new DBRef(m_sTableName, "WORKTYPE"));
			this.ParentLinkages.Add(new DBParentLinkage("FILTERGRP", "PROJFILTERGRPKEY", "PROJFILTERGRP"));
			this.ParentLinkages.Add(new DBParentLinkage("WORKTYPE", "CODE", "PROJWORKTYPE"));
			SetDefaultValues();
		}
		
		/// <summary>
		/// Gets the 'Moniker' (XML identifier) for a WorkTypeGroupLink object.
		/// </summary>
		protected override string ChildMoniker {
			get { return "Welririx.CDR.Project.WorkTypeGroupLink"; }
		}
		/// <summary>
		/// Property for the column FILTERGRP
		/// </summary>
		// <keyfield>true</keyfield>
		public virtual int FilterGroup {
			set {
				bool bSetParentNotify = false;
				bool bNotifyPropertyChange = false;
				if (_workTypeGroupLinkBaseData.FILTERGRP != value) {
					_workTypeGroupLinkBaseData.SetDirty("FILTERGRP");
					bNotifyPropertyChange = true;
					this.IsValid = false;
					this.IsLoaded = false;
					bSetParentNotify = true;
				}
				if (Component.IsEmptyValue(value)) {
					_workTypeGroupLinkBaseData.SetNull("FILTERGRP");
					_workTypeGroupLinkBaseData.FILTERGRP = NullDefault.IntDefault;
				} else {
					_workTypeGroupLinkBaseData.SetNotNull("FILTERGRP");
					_workTypeGroupLinkBaseData.FILTERGRP = value;
				}
				if (bSetParentNotify) {
					this.NotifyParent();
				}
				if (bNotifyPropertyChange) {
					this.InternalOnPropertyChanged("FILTERGRP", _workTypeGroupLinkBaseData.FILTERGRP);
				}
			}
			get {
				return _workTypeGroupLinkBaseData.FILTERGRP;
			}
		}
		
		/// <summary>
		/// Property for the column WORKTYPE
		/// </summary>
		// <keyfield>true</keyfield>
		public virtual string WorkType {
			set {
				bool bSetParentNotify = false;
				bool bNotifyPropertyChange = false;
				if (_workTypeGroupLinkBaseData.WORKTYPE != value) {
					_workTypeGroupLinkBaseData.SetDirty("WORKTYPE");
					bNotifyPropertyChange = true;
					this.IsValid = false;
					this.IsLoaded = false;
					bSetParentNotify = true;
				}
				if (Component.IsEmptyValue(value)) {
					_workTypeGroupLinkBaseData.SetNull("WORKTYPE");
					_workTypeGroupLinkBaseData.WORKTYPE = NullDefault.StringDefault;
				} else {
					_workTypeGroupLinkBaseData.SetNotNull("WORKTYPE");
					_workTypeGroupLinkBaseData.WORKTYPE = value;
				}
				if (bSetParentNotify) {
					this.NotifyParent();
				}
				if (bNotifyPropertyChange) {
					this.InternalOnPropertyChanged("WORKTYPE", _workTypeGroupLinkBaseData.WORKTYPE);
				}
			}
			get {
				return _workTypeGroupLinkBaseData.WORKTYPE;
			}
		}
		
		public override string SystemLicense {
			get {
				return "CDR Project";
			}
		}
		
		/// <summary>
		/// Gets the component data store for this component
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Restricted)]
		public override IComponentData UnderlyingDataStore {
			get { return _workTypeGroupLinkBaseData; }
		}

		public override object GetDataValue(string name) {
			object val = null;
			switch (name.ToUpper()) {
				case "FILTERGRP":
					val = _workTypeGroupLinkBaseData.FILTERGRP;
					break;
				case "WORKTYPE":
					val = _workTypeGroupLinkBaseData.WORKTYPE;
					break;
				default:
					val = base.GetDataValue(name);
					break;
			}
			return val;
		}		

		/// <Summary>
		/// Returns a SchemaTable structure for the WorkTypeGroupLink table.
		/// </Summary>
		public new static Result GetSchemaTable(out SchemaTable oTable)
		{
			return WorkTypeGroupLinkBase.GetSchemaTable(out oTable);
		} // GetSchemaTable()
		
		/// <Summary>
		/// Returns a SchemaTable structure for the WorkTypeGroupLink table.
		/// </Summary>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return WorkTypeGroupLinkBase.GetSchemaTable(out oTable);
		} // GetTheSchemaTable()
		
		
		public override Result SetDataValue(string name, object value) {
			Result result = Result.Success;
			switch (name.ToUpper()) {
				case "FILTERGRP":
					if (value is int) {
						if ((int)value != _workTypeGroupLinkBaseData.FILTERGRP) {
							_workTypeGroupLinkBaseData.SetDirty("FILTERGRP");
							this.IsValid = false;
							this.IsLoaded = false;
							_workTypeGroupLinkBaseData.FILTERGRP = (int)value;
							this.NotifyParent();
							this.InternalOnPropertyChanged("FILTERGRP", _workTypeGroupLinkBaseData.FILTERGRP);
						}
						if (Component.IsEmptyValue(value)) {
							_workTypeGroupLinkBaseData.SetNull("FILTERGRP");
						} else {
							_workTypeGroupLinkBaseData.SetNotNull("FILTERGRP");
						}
					} else {
						result = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				case "WORKTYPE":
					if (value is string) {
						if ((string)value != _workTypeGroupLinkBaseData.WORKTYPE) {
							_workTypeGroupLinkBaseData.SetDirty("WORKTYPE");
							this.IsValid = false;
							this.IsLoaded = false;
							_workTypeGroupLinkBaseData.WORKTYPE = (string)value;
							this.NotifyParent();
							this.InternalOnPropertyChanged("WORKTYPE", _workTypeGroupLinkBaseData.WORKTYPE);
						}
						if (Component.IsEmptyValue(value)) {
							_workTypeGroupLinkBaseData.SetNull("WORKTYPE");
						} else {
							_workTypeGroupLinkBaseData.SetNotNull("WORKTYPE");
						}
					} else {
						result = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
					}
					break;
				default:
					result = base.SetDataValue(name, value);
					break;
			}
			return result;
		}

		public override void SetDefaultValues() {
			_workTypeGroupLinkBaseData.ADDBY = NullDefault.StringDefault;
			_workTypeGroupLinkBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_workTypeGroupLinkBaseData.FILTERGRP = NullDefault.IntDefault;
			_workTypeGroupLinkBaseData.MODBY = NullDefault.StringDefault;
			_workTypeGroupLinkBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_workTypeGroupLinkBaseData.WORKTYPE = NullDefault.StringDefault;
			base.SetDefaultValues();
		}
	} // WorkTypeGroupLinkCollectionBase
	
	[Serializable]
	public class WorkTypeGroupLinkCollection : WorkTypeGroupLinkCollectionBase, IWorkTypeGroupLinkCollection {
		
		public WorkTypeGroupLinkCollection() : base() {}
		
		public WorkTypeGroupLinkCollection(SerializationInfo info, StreamingContext context) : base(info, context) {}
	}
}
