using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Attributes;
namespace Welririx.CDR.Project
{
	/// <summary>
	/// This is a generated Base object.  It provides a very consistent API for the hosting application to work with the InspectionType object and any of its derived types.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class InspectionTypeBase : Welririx.Core.Business.Component, Welririx.CDR.Project.IInspectionTypeBase
	{
		/// <summary>
		/// A class level SchemaTable. This variable is cached one per every InspectionType class.
		/// </summary>
		protected static Welririx.Core.Data.SchemaTable m_SchemaTable = null;
		private static object m_SchemaTableSync = new object();
		private InspectionTypeBaseData _inspectionTypeBaseData = new InspectionTypeBaseData();
		/// <summary>
		/// This defines the data that is stored for a InspectionType object.
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class InspectionTypeBaseData : Welririx.Core.Business.ComponentData<InspectionTypeBaseData>
		{
				public System.String ADDBY;
				public System.Int32 ADDCONDFRMLA;
				public System.DateTime ADDDTTM;
				public System.Int32 APPROJDEFNKEY;
				public System.Int32 APPROJINSPTYPEKEY;
				public System.Int32 APPROJPROCESSSTATEKEY;
				public System.Int32 ASSGNGRPFRMLA;
				public System.String COMMENTS;
				public System.String COMMENTS_SEARCH;
				public System.String DESCRIPT;
				public System.String DPDESC;
				public System.DateTime EFFDATE;
				public System.DateTime EXPDATE;
				public System.Int32 INSPSCHEDCONDFRMLA;
				public System.String INSPTYPE;
				public System.String INTERNALONLYFLAG;
				public System.Int32 MAXINSPFEETYPEKEY;
				public System.Int32 MAXINSPFRMLA;
				public System.String MODBY;
				public System.DateTime MODDTTM;
				public System.Int16 ORD;
				/// <summary>
				/// Initializes a new instance of the <see cref="Welririx.CDR.Project.InspectionTypeBase.InspectionTypeBaseData"/> class.
				/// </summary>
				public InspectionTypeBaseData() 
					: base(21)
				{
				}

				/// <summary>
				/// Strict name lookup to get index. Returns -1 if not found.
				/// </summary>
				/// <param name="name">The column to find in InspectionTypeBaseData</param>
				/// <returns>The index of the column.</returns>
				public override int GetColumnIndex(String name)
				{
					int iIndex = -1;
					switch(name.ToUpper())
					{
						case "ADDBY":
							iIndex = 0;
							break;
						case "ADDCONDFRMLA":
							iIndex = 1;
							break;
						case "ADDDTTM":
							iIndex = 2;
							break;
						case "APPROJDEFNKEY":
							iIndex = 3;
							break;
						case "APPROJINSPTYPEKEY":
							iIndex = 4;
							break;
						case "APPROJPROCESSSTATEKEY":
							iIndex = 5;
							break;
						case "ASSGNGRPFRMLA":
							iIndex = 6;
							break;
						case "COMMENTS":
							iIndex = 7;
							break;
						case "COMMENTS_SEARCH":
							iIndex = 8;
							break;
						case "DESCRIPT":
							iIndex = 9;
							break;
						case "DPDESC":
							iIndex = 10;
							break;
						case "EFFDATE":
							iIndex = 11;
							break;
						case "EXPDATE":
							iIndex = 12;
							break;
						case "INSPSCHEDCONDFRMLA":
							iIndex = 13;
							break;
						case "INSPTYPE":
							iIndex = 14;
							break;
						case "INTERNALONLYFLAG":
							iIndex = 15;
							break;
						case "MAXINSPFEETYPEKEY":
							iIndex = 16;
							break;
						case "MAXINSPFRMLA":
							iIndex = 17;
							break;
						case "MODBY":
							iIndex = 18;
							break;
						case "MODDTTM":
							iIndex = 19;
							break;
						case "ORD":
							iIndex = 20;
							break;
						default:
							break;
					}
					return iIndex;
				}				/// <summary>
				/// Required.  Provides a native copy of the values.
				/// </summary>
				/// <param name="from">This instance's values are copied from.</param>
				/// <param name="to">The destination object where the values are copied to.</param>
				protected override void Copy(InspectionTypeBaseData from, InspectionTypeBaseData to) 
				{
				to.ADDBY = from.ADDBY;
				to.ADDCONDFRMLA = from.ADDCONDFRMLA;
				to.ADDDTTM = from.ADDDTTM;
				to.APPROJDEFNKEY = from.APPROJDEFNKEY;
				to.APPROJINSPTYPEKEY = from.APPROJINSPTYPEKEY;
				to.APPROJPROCESSSTATEKEY = from.APPROJPROCESSSTATEKEY;
				to.ASSGNGRPFRMLA = from.ASSGNGRPFRMLA;
				to.COMMENTS = from.COMMENTS;
				to.COMMENTS_SEARCH = from.COMMENTS_SEARCH;
				to.DESCRIPT = from.DESCRIPT;
				to.DPDESC = from.DPDESC;
				to.EFFDATE = from.EFFDATE;
				to.EXPDATE = from.EXPDATE;
				to.INSPSCHEDCONDFRMLA = from.INSPSCHEDCONDFRMLA;
				to.INSPTYPE = from.INSPTYPE;
				to.INTERNALONLYFLAG = from.INTERNALONLYFLAG;
				to.MAXINSPFEETYPEKEY = from.MAXINSPFEETYPEKEY;
				to.MAXINSPFRMLA = from.MAXINSPFRMLA;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.ORD = from.ORD;
				}
			}

		/// <summary>
		/// Initializes the object
		/// </summary>
		public InspectionTypeBase() : base()
		{
			m_sTableName = "PROJINSPTYPE";
			KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "APPROJINSPTYPEKEY"));
			IDColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "APPROJDEFNKEY"));
			IDColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "INSPTYPE"));
			IDColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "DESCRIPT"));
			ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("APPROJPROCESSSTATEKEY","APPROJPROCESSSTATEKEY","PROJPROCESSSTATE"));
			ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("APPROJDEFNKEY","APPROJDEFNKEY","PROJAPPLTYPE"));
			SetDefaultValues();
		}

		/// <summary>
		/// Standard serialization constructor
		/// </summary>
		/// <param name="info">Where the serialization stream is retrieved from</param>
		/// <param name="context">The source and destination of the serialization stream.</param>
		public InspectionTypeBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info , context)
		{
			m_sTableName = "PROJINSPTYPE";
			KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "APPROJINSPTYPEKEY"));
			IDColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "APPROJDEFNKEY"));
			IDColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "INSPTYPE"));
			IDColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "DESCRIPT"));
			ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("APPROJPROCESSSTATEKEY","APPROJPROCESSSTATEKEY","PROJPROCESSSTATE"));
			ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("APPROJDEFNKEY","APPROJDEFNKEY","PROJAPPLTYPE"));
			SetDefaultValues();
		}

		/// <summary>
		/// Represents the ADDCONDFRMLA data column.
		/// </summary>
		public virtual IEventHandler AddOnConditionFormula
		{
			get {
				if (CanAutoLoad("ADDCONDFRMLA"))
					LoadByKey();
				Result oReturn = null;
				IComponent oReturnComponent = null;

				if(_inspectionTypeBaseData.ADDCONDFRMLA == NullDefault.IntDefault)
				{
					_inspectionTypeBaseData.ADDCONDFRMLA = 1;
					_inspectionTypeBaseData.SetNotNull("ADDCONDFRMLA");
				}

				oReturn = (Result) this.GetChild("Welririx.Core.EventHandler", "AddOnConditionFormula", ref oReturnComponent, true);
				if (oReturn[0].Code == 30)
				{
					((IEventHandler) oReturnComponent).HandlerKey = _inspectionTypeBaseData.ADDCONDFRMLA;
				}
				else if (oReturnComponent != null) // We need to notify this property
				{
					_inspectionTypeBaseData.ADDCONDFRMLA = ((IEventHandler) oReturnComponent).HandlerKey;
					InternalOnPropertyChanged("ADDCONDFRMLA", _inspectionTypeBaseData.ADDCONDFRMLA);
				}

				return (IEventHandler) oReturnComponent;
			}
			set {
				if (CanAutoLoad("ADDCONDFRMLA"))
					LoadByKey();
				Boolean bChanged = false;
				if ((value == null && _inspectionTypeBaseData.ADDCONDFRMLA != NullDefault.IntDefault) || (value != null && _inspectionTypeBaseData.ADDCONDFRMLA != value.HandlerKey))
				{
					_inspectionTypeBaseData.SetDirty("ADDCONDFRMLA");
					bChanged = true;
				}
				if (value == null || value.HandlerKey == 0)
				{
					RemoveChild("Welririx.Core.EventHandler", "AddOnConditionFormula");
					_inspectionTypeBaseData.ADDCONDFRMLA = 1;
				}
				else
				{
					SetChild("Welririx.Core.EventHandler", "AddOnConditionFormula", value);
					_inspectionTypeBaseData.ADDCONDFRMLA = value.HandlerKey;
				}
				_inspectionTypeBaseData.SetNotNull("ADDCONDFRMLA");

				if (bChanged)
					InternalOnPropertyChanged("ADDCONDFRMLA", _inspectionTypeBaseData.ADDCONDFRMLA);
			}
		}

		/// <summary>
		/// Represents the APPROJPROCESSSTATEKEY data column.
		/// </summary>
		public virtual Welririx.CDR.Project.IApplicationProcessState AddOnProcessState
		{
			get {
				if (CanAutoLoad("APPROJPROCESSSTATEKEY"))
					LoadByKey();
				Result oReturn = null;
				IComponent oReturnComponent = null;

				if(_inspectionTypeBaseData.APPROJPROCESSSTATEKEY == NullDefault.IntDefault)
				{
					_inspectionTypeBaseData.APPROJPROCESSSTATEKEY = 1;
					_inspectionTypeBaseData.SetNotNull("APPROJPROCESSSTATEKEY");
				}

				oReturn = (Result) this.GetChild("Welririx.CDR.Project.ApplicationProcessState", "AddOnProcessState", ref oReturnComponent, true);
				if (oReturn[0].Code == 30)
				{
					((IApplicationProcessState) oReturnComponent).ProcessStateKey = _inspectionTypeBaseData.APPROJPROCESSSTATEKEY;
				}
				else if (oReturnComponent != null) // We need to notify this property
				{
					_inspectionTypeBaseData.APPROJPROCESSSTATEKEY = ((IApplicationProcessState) oReturnComponent).ProcessStateKey;
					InternalOnPropertyChanged("APPROJPROCESSSTATEKEY", _inspectionTypeBaseData.APPROJPROCESSSTATEKEY);
				}

				return (IApplicationProcessState) oReturnComponent;
			}
			set {
				if (CanAutoLoad("APPROJPROCESSSTATEKEY"))
					LoadByKey();
				Boolean bChanged = false;
				if ((value == null && _inspectionTypeBaseData.APPROJPROCESSSTATEKEY != NullDefault.IntDefault) || (value != null && _inspectionTypeBaseData.APPROJPROCESSSTATEKEY != value.ProcessStateKey))
				{
					_inspectionTypeBaseData.SetDirty("APPROJPROCESSSTATEKEY");
					bChanged = true;
				}
				if (value == null || value.ProcessStateKey == 0)
				{
					RemoveChild("Welririx.CDR.Project.ApplicationProcessState", "AddOnProcessState");
					_inspectionTypeBaseData.APPROJPROCESSSTATEKEY = 1;
				}
				else
				{
					SetChild("Welririx.CDR.Project.ApplicationProcessState", "AddOnProcessState", value);
					_inspectionTypeBaseData.APPROJPROCESSSTATEKEY = value.ProcessStateKey;
				}
				_inspectionTypeBaseData.SetNotNull("APPROJPROCESSSTATEKEY");

				if (bChanged)
					InternalOnPropertyChanged("APPROJPROCESSSTATEKEY", _inspectionTypeBaseData.APPROJPROCESSSTATEKEY);
			}
		}

		/// <summary>
		/// Represents the APPROJDEFNKEY data column.
		/// </summary>
		public virtual Welririx.CDR.Project.IApplicationType ApplicationType
		{
			get {
				if (CanAutoLoad("APPROJDEFNKEY"))
					LoadByKey();
				Result oReturn = null;
				IComponent oReturnComponent = null;

				if(_inspectionTypeBaseData.APPROJDEFNKEY == NullDefault.IntDefault)
				{
					_inspectionTypeBaseData.APPROJDEFNKEY = 1;
					_inspectionTypeBaseData.SetNotNull("APPROJDEFNKEY");
				}

				oReturn = (Result) this.GetChild("Welririx.CDR.Project.ApplicationType", "ApplicationType", ref oReturnComponent, true);
				if (oReturn[0].Code == 30)
				{
					((IApplicationType) oReturnComponent).ApplicationTypeKey = _inspectionTypeBaseData.APPROJDEFNKEY;
				}
				else if (oReturnComponent != null) // We need to notify this property
				{
					_inspectionTypeBaseData.APPROJDEFNKEY = ((IApplicationType) oReturnComponent).ApplicationTypeKey;
					InternalOnPropertyChanged("APPROJDEFNKEY", _inspectionTypeBaseData.APPROJDEFNKEY);
				}

				return (IApplicationType) oReturnComponent;
			}
			set {
				if (CanAutoLoad("APPROJDEFNKEY"))
					LoadByKey();
				Boolean bChanged = false;
				if ((value == null && _inspectionTypeBaseData.APPROJDEFNKEY != NullDefault.IntDefault) || (value != null && _inspectionTypeBaseData.APPROJDEFNKEY != value.ApplicationTypeKey))
				{
					_inspectionTypeBaseData.SetDirty("APPROJDEFNKEY");
					bChanged = true;
					IsValid = false;
					if (Component.IsEmptyValue(value))
					{
						this.InspectionTypeKey = NullDefault.IntDefault;
					}
				}
				if (value == null || value.ApplicationTypeKey == 0)
				{
					RemoveChild("Welririx.CDR.Project.ApplicationType", "ApplicationType");
					_inspectionTypeBaseData.APPROJDEFNKEY = 1;
				}
				else
				{
					SetChild("Welririx.CDR.Project.ApplicationType", "ApplicationType", value);
					_inspectionTypeBaseData.APPROJDEFNKEY = value.ApplicationTypeKey;
				}
				_inspectionTypeBaseData.SetNotNull("APPROJDEFNKEY");

				if (bChanged)
					InternalOnPropertyChanged("APPROJDEFNKEY", _inspectionTypeBaseData.APPROJDEFNKEY);
			}
		}

		/// <summary>
		/// Represents the ASSGNGRPFRMLA data column.
		/// </summary>
		public virtual IEventHandler AssignmentGroupFormula
		{
			get {
				if (CanAutoLoad("ASSGNGRPFRMLA"))
					LoadByKey();
				Result oReturn = null;
				IComponent oReturnComponent = null;

				if(_inspectionTypeBaseData.ASSGNGRPFRMLA == NullDefault.IntDefault)
				{
					_inspectionTypeBaseData.ASSGNGRPFRMLA = 1;
					_inspectionTypeBaseData.SetNotNull("ASSGNGRPFRMLA");
				}

				oReturn = (Result) this.GetChild("Welririx.Core.EventHandler", "AssignmentGroupFormula", ref oReturnComponent, true);
				if (oReturn[0].Code == 30)
				{
					((IEventHandler) oReturnComponent).HandlerKey = _inspectionTypeBaseData.ASSGNGRPFRMLA;
				}
				else if (oReturnComponent != null) // We need to notify this property
				{
					_inspectionTypeBaseData.ASSGNGRPFRMLA = ((IEventHandler) oReturnComponent).HandlerKey;
					InternalOnPropertyChanged("ASSGNGRPFRMLA", _inspectionTypeBaseData.ASSGNGRPFRMLA);
				}

				return (IEventHandler) oReturnComponent;
			}
			set {
				if (CanAutoLoad("ASSGNGRPFRMLA"))
					LoadByKey();
				Boolean bChanged = false;
				if ((value == null && _inspectionTypeBaseData.ASSGNGRPFRMLA != NullDefault.IntDefault) || (value != null && _inspectionTypeBaseData.ASSGNGRPFRMLA != value.HandlerKey))
				{
					_inspectionTypeBaseData.SetDirty("ASSGNGRPFRMLA");
					bChanged = true;
				}
				if (value == null || value.HandlerKey == 0)
				{
					RemoveChild("Welririx.Core.EventHandler", "AssignmentGroupFormula");
					_inspectionTypeBaseData.ASSGNGRPFRMLA = 1;
				}
				else
				{
					SetChild("Welririx.Core.EventHandler", "AssignmentGroupFormula", value);
					_inspectionTypeBaseData.ASSGNGRPFRMLA = value.HandlerKey;
				}
				_inspectionTypeBaseData.SetNotNull("ASSGNGRPFRMLA");

				if (bChanged)
					InternalOnPropertyChanged("ASSGNGRPFRMLA", _inspectionTypeBaseData.ASSGNGRPFRMLA);
			}
		}

		/// <summary>
		/// Represents the INSPTYPE data column.
		/// </summary>
		public virtual String Code
		{
			get {
				if (CanAutoLoad("INSPTYPE"))
					LoadByKey();
				return _inspectionTypeBaseData.INSPTYPE;
			}

			set {
				if (CanAutoLoad("INSPTYPE"))
					LoadByKey();
				Boolean bChanged = false;

				if (_inspectionTypeBaseData.INSPTYPE != value)
				{
					_inspectionTypeBaseData.SetDirty("INSPTYPE");
					bChanged = true;
					IsValid = false;
					if (Component.IsEmptyValue(value))
					{
						this.InspectionTypeKey = NullDefault.IntDefault;
					}
				}


				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_inspectionTypeBaseData.SetNull("INSPTYPE");
					_inspectionTypeBaseData.INSPTYPE = NullDefault.StringDefault;
				}
				else
				{
					_inspectionTypeBaseData.SetNotNull("INSPTYPE");
					_inspectionTypeBaseData.INSPTYPE = value;
				}

				if (bChanged)
					InternalOnPropertyChanged("INSPTYPE", _inspectionTypeBaseData.INSPTYPE);
			}
		}

		/// <summary>
		/// Represents the COMMENTS data column.
		/// </summary>
		public virtual String Comments
		{
			get {
				if (CanAutoLoad("COMMENTS"))
					LoadByKey();
				return _inspectionTypeBaseData.COMMENTS;
			}

			set {
				if (CanAutoLoad("COMMENTS"))
					LoadByKey();
				Boolean bChanged = false;

				if (_inspectionTypeBaseData.COMMENTS != value)
				{
					_inspectionTypeBaseData.SetDirty("COMMENTS");
					bChanged = true;
				}


				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_inspectionTypeBaseData.SetNull("COMMENTS");
					_inspectionTypeBaseData.COMMENTS = NullDefault.StringDefault;
				}
				else
				{
					_inspectionTypeBaseData.SetNotNull("COMMENTS");
					_inspectionTypeBaseData.COMMENTS = value;
				}

				if (bChanged)
					InternalOnPropertyChanged("COMMENTS", _inspectionTypeBaseData.COMMENTS);
			}
		}

		/// <summary>
		/// Represents the DESCRIPT data column.
		/// </summary>
		public virtual String Description
		{
			get {
				if (CanAutoLoad("DESCRIPT"))
					LoadByKey();
				return _inspectionTypeBaseData.DESCRIPT;
			}

			set {
				if (CanAutoLoad("DESCRIPT"))
					LoadByKey();
				Boolean bChanged = false;

				if (_inspectionTypeBaseData.DESCRIPT != value)
				{
					_inspectionTypeBaseData.SetDirty("DESCRIPT");
					bChanged = true;
					IsValid = false;
					if (Component.IsEmptyValue(value))
					{
						this.InspectionTypeKey = NullDefault.IntDefault;
					}
				}


				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_inspectionTypeBaseData.SetNull("DESCRIPT");
					_inspectionTypeBaseData.DESCRIPT = NullDefault.StringDefault;
				}
				else
				{
					_inspectionTypeBaseData.SetNotNull("DESCRIPT");
					_inspectionTypeBaseData.DESCRIPT = value;
				}

				if (bChanged)
					InternalOnPropertyChanged("DESCRIPT", _inspectionTypeBaseData.DESCRIPT);
			}
		}

		/// <summary>
		/// Represents the DPDESC data column.
		/// </summary>
		public virtual String DynamicPORTALDescription
		{
			get {
				if (CanAutoLoad("DPDESC"))
					LoadByKey();
				return _inspectionTypeBaseData.DPDESC;
			}

			set {
				if (CanAutoLoad("DPDESC"))
					LoadByKey();
				Boolean bChanged = false;

				if (_inspectionTypeBaseData.DPDESC != value)
				{
					_inspectionTypeBaseData.SetDirty("DPDESC");
					bChanged = true;
				}


				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_inspectionTypeBaseData.SetNull("DPDESC");
					_inspectionTypeBaseData.DPDESC = NullDefault.StringDefault;
				}
				else
				{
					_inspectionTypeBaseData.SetNotNull("DPDESC");
					_inspectionTypeBaseData.DPDESC = value;
				}

				if (bChanged)
					InternalOnPropertyChanged("DPDESC", _inspectionTypeBaseData.DPDESC);
			}
		}

		/// <summary>
		/// Represents the EFFDATE data column.
		/// </summary>
		public virtual DateTime EffectiveDate
		{
			get {
				if (CanAutoLoad("EFFDATE"))
					LoadByKey();
				return _inspectionTypeBaseData.EFFDATE;
			}

			set {
				if (CanAutoLoad("EFFDATE"))
					LoadByKey();
				Boolean bChanged = false;

				if (_inspectionTypeBaseData.EFFDATE != value)
				{
					_inspectionTypeBaseData.SetDirty("EFFDATE");
					bChanged = true;
				}


				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_inspectionTypeBaseData.SetNull("EFFDATE");
					_inspectionTypeBaseData.EFFDATE = NullDefault.DateTimeDefault;
				}
				else
				{
					_inspectionTypeBaseData.SetNotNull("EFFDATE");
					_inspectionTypeBaseData.EFFDATE = value;
				}

				if (bChanged)
					InternalOnPropertyChanged("EFFDATE", _inspectionTypeBaseData.EFFDATE);
			}
		}

		/// <summary>
		/// Represents the EXPDATE data column.
		/// </summary>
		public virtual DateTime ExpireDate
		{
			get {
				if (CanAutoLoad("EXPDATE"))
					LoadByKey();
				return _inspectionTypeBaseData.EXPDATE;
			}

			set {
				if (CanAutoLoad("EXPDATE"))
					LoadByKey();
				Boolean bChanged = false;

				if (_inspectionTypeBaseData.EXPDATE != value)
				{
					_inspectionTypeBaseData.SetDirty("EXPDATE");
					bChanged = true;
				}


				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_inspectionTypeBaseData.SetNull("EXPDATE");
					_inspectionTypeBaseData.EXPDATE = NullDefault.DateTimeDefault;
				}
				else
				{
					_inspectionTypeBaseData.SetNotNull("EXPDATE");
					_inspectionTypeBaseData.EXPDATE = value;
				}

				if (bChanged)
					InternalOnPropertyChanged("EXPDATE", _inspectionTypeBaseData.EXPDATE);
			}
		}

		/// <summary>
		/// The fee type links of this inspection type.
		/// </summary>
		public virtual Welririx.CDR.Project.IFeeInspectionTypeLinkCollection FeeTypes
		{
			get {
				IComponent oReturnComponent = null;
				Result oReturn = (Result) this.GetChild("Welririx.CDR.Project.FeeInspectionTypeLinkCollection", "FeeTypes", out oReturnComponent);
				if (oReturn[0].Code == 30)
				{
					((IFeeInspectionTypeLinkCollection) oReturnComponent).InspectionType = _inspectionTypeBaseData.APPROJINSPTYPEKEY;
				}
				return (IFeeInspectionTypeLinkCollection) oReturnComponent;
			}
		}

		/// <summary>
		/// The filter group links of this inspection type.
		/// </summary>
		public virtual Welririx.CDR.Project.IInspectionTypeGroupLinkCollection FilterGroupLinks
		{
			get {
				IComponent oReturnComponent = null;
				Result oReturn = (Result) this.GetChild("Welririx.CDR.Project.InspectionTypeGroupLinkCollection", "FilterGroupLinks", out oReturnComponent);
				if (oReturn[0].Code == 30)
				{
					((IInspectionTypeGroupLinkCollection) oReturnComponent).InspectionType = _inspectionTypeBaseData.APPROJINSPTYPEKEY;
				}
				return (IInspectionTypeGroupLinkCollection) oReturnComponent;
			}
		}

		/// <summary>
		/// The inspection detail types of this inspection type.
		/// </summary>
		public virtual Welririx.CDR.Project.IInspectionDetailTypeCollection InspectionDetailTypes
		{
			get {
				IComponent oReturnComponent = null;
				Result oReturn = (Result) this.GetChild("Welririx.CDR.Project.InspectionDetailTypeCollection", "InspectionDetailTypes", out oReturnComponent);
				if (oReturn[0].Code == 30)
				{
					((IInspectionDetailTypeCollection) oReturnComponent).InspectionType = _inspectionTypeBaseData.APPROJINSPTYPEKEY;
				}
				return (IInspectionDetailTypeCollection) oReturnComponent;
			}
		}

		/// <summary>
		/// Represents the APPROJINSPTYPEKEY data column.
		/// </summary>
		public virtual Int32 InspectionTypeKey
		{
			get {
				return _inspectionTypeBaseData.APPROJINSPTYPEKEY;
			}

			set {
				Boolean bNotify = false;
				Boolean bChanged = false;

				if (_inspectionTypeBaseData.APPROJINSPTYPEKEY != value)
				{
					_inspectionTypeBaseData.SetDirty("APPROJINSPTYPEKEY");
					bChanged = true;
					IsValid = false;
					IsLoaded = false;
					bNotify = true;
				}


				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_inspectionTypeBaseData.SetNull("APPROJINSPTYPEKEY");
					_inspectionTypeBaseData.APPROJINSPTYPEKEY = NullDefault.IntDefault;
				}
				else
				{
					_inspectionTypeBaseData.SetNotNull("APPROJINSPTYPEKEY");
					_inspectionTypeBaseData.APPROJINSPTYPEKEY = value;
				}
				if (bNotify)
				{
					NotifyParent();
				}

				if (bChanged)
					InternalOnPropertyChanged("APPROJINSPTYPEKEY", _inspectionTypeBaseData.APPROJINSPTYPEKEY);
			}
		}

		/// <summary>
		/// Represents the INTERNALONLYFLAG data column.
		/// </summary>
		public virtual Boolean IsInternalOnly
		{
			get {
				if (CanAutoLoad("INTERNALONLYFLAG"))
					LoadByKey();
				return (_inspectionTypeBaseData.INTERNALONLYFLAG == "Y" ? true : false);
			}

			set {
				if (CanAutoLoad("INTERNALONLYFLAG"))
					LoadByKey();
				Boolean bChanged = false;

				if (_inspectionTypeBaseData.INTERNALONLYFLAG != (value ? "Y" : "N"))
				{
					_inspectionTypeBaseData.SetDirty("INTERNALONLYFLAG");
					bChanged = true;
				}


				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_inspectionTypeBaseData.SetNull("INTERNALONLYFLAG");
					_inspectionTypeBaseData.INTERNALONLYFLAG = "N";
				}
				else
				{
					_inspectionTypeBaseData.SetNotNull("INTERNALONLYFLAG");
					_inspectionTypeBaseData.INTERNALONLYFLAG = value ? "Y" : "N";
				}

				if (bChanged)
					InternalOnPropertyChanged("INTERNALONLYFLAG", _inspectionTypeBaseData.INTERNALONLYFLAG);
			}
		}

		/// <summary>
		/// Represents the MAXINSPFEETYPEKEY data column.
		/// </summary>
		public virtual Welririx.CDR.Project.IFeeType MaximumInspectionFee
		{
			get {
				if (CanAutoLoad("MAXINSPFEETYPEKEY"))
					LoadByKey();
				Result oReturn = null;
				IComponent oReturnComponent = null;

				if(_inspectionTypeBaseData.MAXINSPFEETYPEKEY == NullDefault.IntDefault)
				{
					_inspectionTypeBaseData.MAXINSPFEETYPEKEY = 1;
					_inspectionTypeBaseData.SetNotNull("MAXINSPFEETYPEKEY");
				}

				oReturn = (Result) this.GetChild("Welririx.CDR.Project.FeeType", "MaximumInspectionFee", ref oReturnComponent, true);
				if (oReturn[0].Code == 30)
				{
					((IFeeType) oReturnComponent).FeeTypeKey = _inspectionTypeBaseData.MAXINSPFEETYPEKEY;
				}
				else if (oReturnComponent != null) // We need to notify this property
				{
					_inspectionTypeBaseData.MAXINSPFEETYPEKEY = ((IFeeType) oReturnComponent).FeeTypeKey;
					InternalOnPropertyChanged("MAXINSPFEETYPEKEY", _inspectionTypeBaseData.MAXINSPFEETYPEKEY);
				}

				return (IFeeType) oReturnComponent;
			}
			set {
				if (CanAutoLoad("MAXINSPFEETYPEKEY"))
					LoadByKey();
				Boolean bChanged = false;
				if ((value == null && _inspectionTypeBaseData.MAXINSPFEETYPEKEY != NullDefault.IntDefault) || (value != null && _inspectionTypeBaseData.MAXINSPFEETYPEKEY != value.FeeTypeKey))
				{
					_inspectionTypeBaseData.SetDirty("MAXINSPFEETYPEKEY");
					bChanged = true;
				}
				if (value == null || value.FeeTypeKey == 0)
				{
					RemoveChild("Welririx.CDR.Project.FeeType", "MaximumInspectionFee");
					_inspectionTypeBaseData.MAXINSPFEETYPEKEY = 1;
				}
				else
				{
					SetChild("Welririx.CDR.Project.FeeType", "MaximumInspectionFee", value);
					_inspectionTypeBaseData.MAXINSPFEETYPEKEY = value.FeeTypeKey;
				}
				_inspectionTypeBaseData.SetNotNull("MAXINSPFEETYPEKEY");

				if (bChanged)
					InternalOnPropertyChanged("MAXINSPFEETYPEKEY", _inspectionTypeBaseData.MAXINSPFEETYPEKEY);
			}
		}

		/// <summary>
		/// Represents the MAXINSPFRMLA data column.
		/// </summary>
		public virtual IEventHandler MaximumInspectionFormula
		{
			get {
				if (CanAutoLoad("MAXINSPFRMLA"))
					LoadByKey();
				Result oReturn = null;
				IComponent oReturnComponent = null;

				if(_inspectionTypeBaseData.MAXINSPFRMLA == NullDefault.IntDefault)
				{
					_inspectionTypeBaseData.MAXINSPFRMLA = 1;
					_inspectionTypeBaseData.SetNotNull("MAXINSPFRMLA");
				}

				oReturn = (Result) this.GetChild("Welririx.Core.EventHandler", "MaximumInspectionFormula", ref oReturnComponent, true);
				if (oReturn[0].Code == 30)
				{
					((IEventHandler) oReturnComponent).HandlerKey = _inspectionTypeBaseData.MAXINSPFRMLA;
				}
				else if (oReturnComponent != null) // We need to notify this property
				{
					_inspectionTypeBaseData.MAXINSPFRMLA = ((IEventHandler) oReturnComponent).HandlerKey;
					InternalOnPropertyChanged("MAXINSPFRMLA", _inspectionTypeBaseData.MAXINSPFRMLA);
				}

				return (IEventHandler) oReturnComponent;
			}
			set {
				if (CanAutoLoad("MAXINSPFRMLA"))
					LoadByKey();
				Boolean bChanged = false;
				if ((value == null && _inspectionTypeBaseData.MAXINSPFRMLA != NullDefault.IntDefault) || (value != null && _inspectionTypeBaseData.MAXINSPFRMLA != value.HandlerKey))
				{
					_inspectionTypeBaseData.SetDirty("MAXINSPFRMLA");
					bChanged = true;
				}
				if (value == null || value.HandlerKey == 0)
				{
					RemoveChild("Welririx.Core.EventHandler", "MaximumInspectionFormula");
					_inspectionTypeBaseData.MAXINSPFRMLA = 1;
				}
				else
				{
					SetChild("Welririx.Core.EventHandler", "MaximumInspectionFormula", value);
					_inspectionTypeBaseData.MAXINSPFRMLA = value.HandlerKey;
				}
				_inspectionTypeBaseData.SetNotNull("MAXINSPFRMLA");

				if (bChanged)
					InternalOnPropertyChanged("MAXINSPFRMLA", _inspectionTypeBaseData.MAXINSPFRMLA);
			}
		}

		/// <summary>
		/// Represents the INSPSCHEDCONDFRMLA data column.
		/// </summary>
		public virtual IEventHandler ScheduleConditionFormula
		{
			get {
				if (CanAutoLoad("INSPSCHEDCONDFRMLA"))
					LoadByKey();
				Result oReturn = null;
				IComponent oReturnComponent = null;

				if(_inspectionTypeBaseData.INSPSCHEDCONDFRMLA == NullDefault.IntDefault)
				{
					_inspectionTypeBaseData.INSPSCHEDCONDFRMLA = 1;
					_inspectionTypeBaseData.SetNotNull("INSPSCHEDCONDFRMLA");
				}

				oReturn = (Result) this.GetChild("Welririx.Core.EventHandler", "ScheduleConditionFormula", ref oReturnComponent, true);
				if (oReturn[0].Code == 30)
				{
					((IEventHandler) oReturnComponent).HandlerKey = _inspectionTypeBaseData.INSPSCHEDCONDFRMLA;
				}
				else if (oReturnComponent != null) // We need to notify this property
				{
					_inspectionTypeBaseData.INSPSCHEDCONDFRMLA = ((IEventHandler) oReturnComponent).HandlerKey;
					InternalOnPropertyChanged("INSPSCHEDCONDFRMLA", _inspectionTypeBaseData.INSPSCHEDCONDFRMLA);
				}

				return (IEventHandler) oReturnComponent;
			}
			set {
				if (CanAutoLoad("INSPSCHEDCONDFRMLA"))
					LoadByKey();
				Boolean bChanged = false;
				if ((value == null && _inspectionTypeBaseData.INSPSCHEDCONDFRMLA != NullDefault.IntDefault) || (value != null && _inspectionTypeBaseData.INSPSCHEDCONDFRMLA != value.HandlerKey))
				{
					_inspectionTypeBaseData.SetDirty("INSPSCHEDCONDFRMLA");
					bChanged = true;
				}
				if (value == null || value.HandlerKey == 0)
				{
					RemoveChild("Welririx.Core.EventHandler", "ScheduleConditionFormula");
					_inspectionTypeBaseData.INSPSCHEDCONDFRMLA = 1;
				}
				else
				{
					SetChild("Welririx.Core.EventHandler", "ScheduleConditionFormula", value);
					_inspectionTypeBaseData.INSPSCHEDCONDFRMLA = value.HandlerKey;
				}
				_inspectionTypeBaseData.SetNotNull("INSPSCHEDCONDFRMLA");

				if (bChanged)
					InternalOnPropertyChanged("INSPSCHEDCONDFRMLA", _inspectionTypeBaseData.INSPSCHEDCONDFRMLA);
			}
		}

		/// <summary>
		/// Represents the ORD data column.
		/// </summary>
		public virtual Int16 SchedulingOrder
		{
			get {
				if (CanAutoLoad("ORD"))
					LoadByKey();
				return _inspectionTypeBaseData.ORD;
			}

			set {
				if (CanAutoLoad("ORD"))
					LoadByKey();
				Boolean bChanged = false;

				if (_inspectionTypeBaseData.ORD != value)
				{
					_inspectionTypeBaseData.SetDirty("ORD");
					bChanged = true;
				}


				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_inspectionTypeBaseData.SetNull("ORD");
					_inspectionTypeBaseData.ORD = NullDefault.ShortDefault;
				}
				else
				{
					_inspectionTypeBaseData.SetNotNull("ORD");
					_inspectionTypeBaseData.ORD = value;
				}

				if (bChanged)
					InternalOnPropertyChanged("ORD", _inspectionTypeBaseData.ORD);
			}
		}

		/// <summary>
		/// IsEffective logic
		/// </summary>
		/// <returns>True if the object is effective, otherwise false</returns>
		public override Boolean IsEffective
		{
			get {
				if (ExpireDate != NullDefault.DateTimeDefault && ExpireDate.Date < DateTime.Now.Date)
					return false;
				if (EffectiveDate != NullDefault.DateTimeDefault && EffectiveDate.Date > DateTime.Now.Date)
					return false;
				return true;
			}
		}

		/// <summary>
		/// Internal use only.  Must be exposed since it is an interface method.
		/// </summary>
		public override String SystemLicense
		{
			get { return "CDR Project"; }
		}

		/// <summary>
		/// Provides a means for hosting applications to access the data store implementing Welririx.Core.Busines.IComponentData
		/// </summary>
		/// <value>An instance of Welririx.Core.Busines.IComponentData</value>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Standard)]
		public override Welririx.Core.Business.IComponentData UnderlyingDataStore
		{
			get { return _inspectionTypeBaseData; }
		}

		/// <summary>
		/// Validates required fields
		/// </summary>
		/// <returns></returns>
		protected override Result CheckAllRequired()
		{
			Result oReturn = Result.Success;
			oReturn = base.CheckAllRequired();

			if (IsNull("INSPTYPE"))
				oReturn = oReturn.Add(new Result(3609006L, ResultSeverity.ERROR, LoadLocalString("Component_ErrorRequired", new String[] { "Code", "InspectionType"})));
			if (IsNull("DESCRIPT"))
				oReturn = oReturn.Add(new Result(3609004L, ResultSeverity.ERROR, LoadLocalString("Component_ErrorRequired", new String[] { "Description", "InspectionType"})));
			return oReturn;
		}

		/// <summary>
		/// Validates the referenced records
		/// </summary>
		/// <returns></returns>
		protected override Result CheckChildrenInDatabase()
		{
			Result oReturn = Result.Success;
			Result oResult = Result.Success;
			oReturn = base.CheckChildrenInDatabase();
			if (AddOnConditionFormula != null)
			{
				oResult = ((IComponent)AddOnConditionFormula).CheckInDatabase();
				if (oResult.IsSuccess == false)
				{
					oReturn = oReturn.Add(new Result(3609000L, ResultSeverity.ERROR, LoadLocalString("Component_ErrorInvalidRecord", new String[] { "AddOnConditionFormula"})));
					oReturn = oReturn.Add(oResult);			
				}
				else if (IsDirty("ADDCONDFRMLA") && ((IComponent)AddOnConditionFormula).IsEffective == false && ((IReadOnlyComponent)AddOnConditionFormula).IsLoaded)
					oReturn = oReturn.Add(new Result(2029L, ResultSeverity.ERROR, LoadLocalString("Component_ErrorNotEffective", new String[] { "AddOnConditionFormula"})));	
				else
				{
					AddOnConditionFormula = AddOnConditionFormula;
				}
			}
			if (AddOnProcessState != null)
			{
				oResult = ((IComponent)AddOnProcessState).CheckInDatabase();
				if (oResult.IsSuccess == false)
				{
					oReturn = oReturn.Add(new Result(3609002L, ResultSeverity.ERROR, LoadLocalString("Component_ErrorInvalidRecord", new String[] { "AddOnProcessState"})));
					oReturn = oReturn.Add(oResult);			
				}
				else if (IsDirty("APPROJPROCESSSTATEKEY") && ((IComponent)AddOnProcessState).IsEffective == false && ((IReadOnlyComponent)AddOnProcessState).IsLoaded)
					oReturn = oReturn.Add(new Result(2029L, ResultSeverity.ERROR, LoadLocalString("Component_ErrorNotEffective", new String[] { "AddOnProcessState"})));	
				else
				{
					AddOnProcessState = AddOnProcessState;
				}
			}
			if (this.ApplicationType != null)
			{
				oResult = ((IComponent)this.ApplicationType).CheckInDatabase();
				if (oResult.IsSuccess == false)
				{
					oReturn = oReturn.Add(new Result(3609001L, ResultSeverity.ERROR, LoadLocalString("Component_ErrorInvalidRecord", new String[] { "ApplicationType"})));
					oReturn = oReturn.Add(oResult);			
				}
				else if (IsDirty("APPROJDEFNKEY") && ((IComponent)this.ApplicationType).IsEffective == false && ((IReadOnlyComponent)this.ApplicationType).IsLoaded)
					oReturn = oReturn.Add(new Result(2029L, ResultSeverity.ERROR, LoadLocalString("Component_ErrorNotEffective", new String[] { "ApplicationType"})));	
				else
				{
					this.ApplicationType = this.ApplicationType;
				}
			}
			if (AssignmentGroupFormula != null)
			{
				oResult = ((IComponent)AssignmentGroupFormula).CheckInDatabase();
				if (oResult.IsSuccess == false)
				{
					oReturn = oReturn.Add(new Result(3609003L, ResultSeverity.ERROR, LoadLocalString("Component_ErrorInvalidRecord", new String[] { "AssignmentGroupFormula"})));
					oReturn = oReturn.Add(oResult);			
				}
				else if (IsDirty("ASSGNGRPFRMLA") && ((IComponent)AssignmentGroupFormula).IsEffective == false && ((IReadOnlyComponent)AssignmentGroupFormula).IsLoaded)
					oReturn = oReturn.Add(new Result(2029L, ResultSeverity.ERROR, LoadLocalString("Component_ErrorNotEffective", new String[] { "AssignmentGroupFormula"})));	
				else
				{
					AssignmentGroupFormula = AssignmentGroupFormula;
				}
			}
			if (MaximumInspectionFee != null)
			{
				oResult = ((IComponent)MaximumInspectionFee).CheckInDatabase();
				if (oResult.IsSuccess == false)
				{
					oReturn = oReturn.Add(new Result(3609007L, ResultSeverity.ERROR, LoadLocalString("Component_ErrorInvalidRecord", new String[] { "MaximumInspectionFee"})));
					oReturn = oReturn.Add(oResult);			
				}
				else if (IsDirty("MAXINSPFEETYPEKEY") && ((IComponent)MaximumInspectionFee).IsEffective == false && ((IReadOnlyComponent)MaximumInspectionFee).IsLoaded)
					oReturn = oReturn.Add(new Result(2029L, ResultSeverity.ERROR, LoadLocalString("Component_ErrorNotEffective", new String[] { "MaximumInspectionFee"})));	
				else
				{
					MaximumInspectionFee = MaximumInspectionFee;
				}
			}
			if (MaximumInspectionFormula != null)
			{
				oResult = ((IComponent)MaximumInspectionFormula).CheckInDatabase();
				if (oResult.IsSuccess == false)
				{
					oReturn = oReturn.Add(new Result(3609008L, ResultSeverity.ERROR, LoadLocalString("Component_ErrorInvalidRecord", new String[] { "MaximumInspectionFormula"})));
					oReturn = oReturn.Add(oResult);			
				}
				else if (IsDirty("MAXINSPFRMLA") && ((IComponent)MaximumInspectionFormula).IsEffective == false && ((IReadOnlyComponent)MaximumInspectionFormula).IsLoaded)
					oReturn = oReturn.Add(new Result(2029L, ResultSeverity.ERROR, LoadLocalString("Component_ErrorNotEffective", new String[] { "MaximumInspectionFormula"})));	
				else
				{
					MaximumInspectionFormula = MaximumInspectionFormula;
				}
			}
			if (ScheduleConditionFormula != null)
			{
				oResult = ((IComponent)ScheduleConditionFormula).CheckInDatabase();
				if (oResult.IsSuccess == false)
				{
					oReturn = oReturn.Add(new Result(3609005L, ResultSeverity.ERROR, LoadLocalString("Component_ErrorInvalidRecord", new String[] { "ScheduleConditionFormula"})));
					oReturn = oReturn.Add(oResult);			
				}
				else if (IsDirty("INSPSCHEDCONDFRMLA") && ((IComponent)ScheduleConditionFormula).IsEffective == false && ((IReadOnlyComponent)ScheduleConditionFormula).IsLoaded)
					oReturn = oReturn.Add(new Result(2029L, ResultSeverity.ERROR, LoadLocalString("Component_ErrorNotEffective", new String[] { "ScheduleConditionFormula"})));	
				else
				{
					ScheduleConditionFormula = ScheduleConditionFormula;
				}
			}
			return oReturn;
		}

		/// <summary>
		/// Returns the object's value for the given property
		/// </summary>
		/// <param name="name">The property's name</param>
		/// <returns>The object value for the given property.</returns>
		public override System.Object GetDataValue(System.String name)
		{
			System.Object oReturn = null;
			switch(name.ToUpper())
			{
				case  "ADDBY" :
					if (CanAutoLoad(name))
						LoadByKey();
					oReturn = _inspectionTypeBaseData.ADDBY;
					break;
				case  "ADDCONDFRMLA" :
					if (CanAutoLoad(name))
						LoadByKey();
					oReturn = _inspectionTypeBaseData.ADDCONDFRMLA;
					break;
				case  "ADDDTTM" :
					if (CanAutoLoad(name))
						LoadByKey();
					oReturn = _inspectionTypeBaseData.ADDDTTM;
					break;
				case  "APPROJDEFNKEY" :
					if (CanAutoLoad(name))
						LoadByKey();
					oReturn = _inspectionTypeBaseData.APPROJDEFNKEY;
					break;
				case  "APPROJINSPTYPEKEY" :
					oReturn = _inspectionTypeBaseData.APPROJINSPTYPEKEY;
					break;
				case  "APPROJPROCESSSTATEKEY" :
					if (CanAutoLoad(name))
						LoadByKey();
					oReturn = _inspectionTypeBaseData.APPROJPROCESSSTATEKEY;
					break;
				case  "ASSGNGRPFRMLA" :
					if (CanAutoLoad(name))
						LoadByKey();
					oReturn = _inspectionTypeBaseData.ASSGNGRPFRMLA;
					break;
				case  "COMMENTS" :
					if (CanAutoLoad(name))
						LoadByKey();
					oReturn = _inspectionTypeBaseData.COMMENTS;
					break;
				case  "COMMENTS_SEARCH" :
					oReturn = _inspectionTypeBaseData.COMMENTS_SEARCH;
					break;
				case  "DESCRIPT" :
					if (CanAutoLoad(name))
						LoadByKey();
					oReturn = _inspectionTypeBaseData.DESCRIPT;
					break;
				case  "DPDESC" :
					if (CanAutoLoad(name))
						LoadByKey();
					oReturn = _inspectionTypeBaseData.DPDESC;
					break;
				case  "EFFDATE" :
					if (CanAutoLoad(name))
						LoadByKey();
					oReturn = _inspectionTypeBaseData.EFFDATE;
					break;
				case  "EXPDATE" :
					if (CanAutoLoad(name))
						LoadByKey();
					oReturn = _inspectionTypeBaseData.EXPDATE;
					break;
				case  "INSPSCHEDCONDFRMLA" :
					if (CanAutoLoad(name))
						LoadByKey();
					oReturn = _inspectionTypeBaseData.INSPSCHEDCONDFRMLA;
					break;
				case  "INSPTYPE" :
					if (CanAutoLoad(name))
						LoadByKey();
					oReturn = _inspectionTypeBaseData.INSPTYPE;
					break;
				case  "INTERNALONLYFLAG" :
					if (CanAutoLoad(name))
						LoadByKey();
					oReturn = _inspectionTypeBaseData.INTERNALONLYFLAG;
					break;
				case  "MAXINSPFEETYPEKEY" :
					if (CanAutoLoad(name))
						LoadByKey();
					oReturn = _inspectionTypeBaseData.MAXINSPFEETYPEKEY;
					break;
				case  "MAXINSPFRMLA" :
					if (CanAutoLoad(name))
						LoadByKey();
					oReturn = _inspectionTypeBaseData.MAXINSPFRMLA;
					break;
				case  "MODBY" :
					if (CanAutoLoad(name))
						LoadByKey();
					oReturn = _inspectionTypeBaseData.MODBY;
					break;
				case  "MODDTTM" :
					if (CanAutoLoad(name))
						LoadByKey();
					oReturn = _inspectionTypeBaseData.MODDTTM;
					break;
				case  "ORD" :
					if (CanAutoLoad(name))
						LoadByKey();
					oReturn = _inspectionTypeBaseData.ORD;
					break;
			default:
					oReturn = base.GetDataValue(name);
					break;
			}
			return oReturn;
		}

		/// <summary>
		/// Returns the table's relationships for foreign keys.
		/// </summary>
		/// <param name="oFKRelationships">The RelationPool of relationships for the table.</param>
		/// <returns>Result.Success if successful, otherwise a failure Result indicating the cause.</returns>
		public static Result GetFKRelationships( ref Welririx.Core.Data.RelationPool oFKRelationships)
		{
			Result oReturn = Result.Success;
			if (!oFKRelationships.ContainsKey("FK_PROJINSPTYPE_ADDCONDFRMLA1"))
			{
					Welririx.Core.Data.CRelation loRelation = new Welririx.Core.Data.CRelation();
					loRelation.Name = "FK_PROJINSPTYPE_ADDCONDFRMLA";
					loRelation.FromProdFamAndTable = "CDR.Project.PROJINSPTYPE";
					loRelation.FromKey = "ADDCONDFRMLA";
					loRelation.ToProdFamAndTable = "Core.EVENTHANDLER";
					loRelation.ToKey = "HANDLERKEY";
					loRelation.CommonID = "InspectionTypes";
					oFKRelationships.Add("FK_PROJINSPTYPE_ADDCONDFRMLA1", loRelation);
			}
			if (!oFKRelationships.ContainsKey("FK_PROJINSPTYPE_PROCSTATEKEY1"))
			{
					Welririx.Core.Data.CRelation loRelation = new Welririx.Core.Data.CRelation();
					loRelation.Name = "FK_PROJINSPTYPE_PROCSTATEKEY";
					loRelation.FromProdFamAndTable = "CDR.Project.PROJINSPTYPE";
					loRelation.FromKey = "APPROJPROCESSSTATEKEY";
					loRelation.ToProdFamAndTable = "CDR.Project.PROJPROCESSSTATE";
					loRelation.ToKey = "APPROJPROCESSSTATEKEY";
					loRelation.CommonID = "InspectionTypes";
					oFKRelationships.Add("FK_PROJINSPTYPE_PROCSTATEKEY1", loRelation);
			}
			if (!oFKRelationships.ContainsKey("FK_PROJINSPTYPE_APPROJDEFNKEY1"))
			{
					Welririx.Core.Data.CRelation loRelation = new Welririx.Core.Data.CRelation();
					loRelation.Name = "FK_PROJINSPTYPE_APPROJDEFNKEY";
					loRelation.FromProdFamAndTable = "CDR.Project.PROJINSPTYPE";
					loRelation.FromKey = "APPROJDEFNKEY";
					loRelation.ToProdFamAndTable = "CDR.Project.PROJAPPLTYPE";
					loRelation.ToKey = "APPROJDEFNKEY";
					loRelation.CommonID = "InspectionTypes";
					oFKRelationships.Add("FK_PROJINSPTYPE_APPROJDEFNKEY1", loRelation);
			}
			if (!oFKRelationships.ContainsKey("FK_PROJINSPTYPE_ASSGNGRPFRML1"))
			{
					Welririx.Core.Data.CRelation loRelation = new Welririx.Core.Data.CRelation();
					loRelation.Name = "FK_PROJINSPTYPE_ASSGNGRPFRML";
					loRelation.FromProdFamAndTable = "CDR.Project.PROJINSPTYPE";
					loRelation.FromKey = "ASSGNGRPFRMLA";
					loRelation.ToProdFamAndTable = "Core.EVENTHANDLER";
					loRelation.ToKey = "HANDLERKEY";
					loRelation.CommonID = "InspectionTypeAssignGroupFormula";
					oFKRelationships.Add("FK_PROJINSPTYPE_ASSGNGRPFRML1", loRelation);
			}
			if (!oFKRelationships.ContainsKey("FK_PROJINSPTYPE_MAXINSPFEETYPE1"))
			{
					Welririx.Core.Data.CRelation loRelation = new Welririx.Core.Data.CRelation();
					loRelation.Name = "FK_PROJINSPTYPE_MAXINSPFEETYPE";
					loRelation.FromProdFamAndTable = "CDR.Project.PROJINSPTYPE";
					loRelation.FromKey = "MAXINSPFEETYPEKEY";
					loRelation.ToProdFamAndTable = "CDR.Project.PROJFEETYPE";
					loRelation.ToKey = "APPROJFEETYPEKEY";
					loRelation.CommonID = "InspectionTypes";
					oFKRelationships.Add("FK_PROJINSPTYPE_MAXINSPFEETYPE1", loRelation);
			}
			if (!oFKRelationships.ContainsKey("FK_PROJINSPTYPE_MAXINSPFRMLA1"))
			{
					Welririx.Core.Data.CRelation loRelation = new Welririx.Core.Data.CRelation();
					loRelation.Name = "FK_PROJINSPTYPE_MAXINSPFRMLA";
					loRelation.FromProdFamAndTable = "CDR.Project.PROJINSPTYPE";
					loRelation.FromKey = "MAXINSPFRMLA";
					loRelation.ToProdFamAndTable = "Core.EVENTHANDLER";
					loRelation.ToKey = "HANDLERKEY";
					loRelation.CommonID = "InspectionTypes";
					oFKRelationships.Add("FK_PROJINSPTYPE_MAXINSPFRMLA1", loRelation);
			}
			if (!oFKRelationships.ContainsKey("FK_PROJINSPTYPE_INSCHCNDFRMLA1"))
			{
					Welririx.Core.Data.CRelation loRelation = new Welririx.Core.Data.CRelation();
					loRelation.Name = "FK_PROJINSPTYPE_INSCHCNDFRMLA";
					loRelation.FromProdFamAndTable = "CDR.Project.PROJINSPTYPE";
					loRelation.FromKey = "INSPSCHEDCONDFRMLA";
					loRelation.ToProdFamAndTable = "Core.EVENTHANDLER";
					loRelation.ToKey = "HANDLERKEY";
					loRelation.CommonID = "ScheduleConditionFormula";
					oFKRelationships.Add("FK_PROJINSPTYPE_INSCHCNDFRMLA1", loRelation);
			}
			return oReturn;
		}

		/// <summary>
		/// Returns the current table's schema information.
		/// </summary>
		/// <param name="oTable">The table schema is returned to this parameter.</param>
		/// <returns>Result.Success if successful, otherwise a failure Result indicating the cause.</returns>
		public static Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			Result oReturn = Result.Success;

			if (m_SchemaTable == null)
			{
				lock(m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
			
						oTable = new SchemaTable();
						oTable.Name = "PROJINSPTYPE";
						oTable.Owner = "CDR_Project";
						oTable.CommonID = "InspectionType";
						oTable.ProductFamily = "CDR.Project";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.CDR.Project.InspectionType";
						oTable.TableType = TableType.Table;

						Welririx.Core.Data.SchemaColumn loCol = null;

						loCol = new Welririx.Core.Data.SchemaColumn();
						loCol.Name = "ADDBY";
						loCol.CommonID = "AddedBy";
						loCol.DataType = "V";
						loCol.ParentObject = oTable;
						loCol.Length = 30;
						loCol.UseSearchOrder = 0;
						loCol.ShowSearchOrder = 0;
						loCol.DefaultValue = "";
						loCol.HasCheckConstraint = false;
						
						oTable.Columns.Add("ADDBY", loCol);

						loCol = new Welririx.Core.Data.SchemaColumn();
						loCol.Name = "ADDDTTM";
						loCol.CommonID = "AddedDateTime";
						loCol.DataType = "T";
						loCol.ParentObject = oTable;
						loCol.Length = 0;
						loCol.UseSearchOrder = 0;
						loCol.ShowSearchOrder = 0;
						loCol.DefaultValue = "GETDATE()";
						loCol.HasCheckConstraint = false;
						
						oTable.Columns.Add("ADDDTTM", loCol);

						loCol = new Welririx.Core.Data.SchemaColumn();
						loCol.Name = "ADDCONDFRMLA";
						loCol.CommonID = "AddOnConditionFormula";
						loCol.DataType = "I";
						loCol.ParentObject = oTable;
						loCol.Length = 0;
						loCol.UseSearchOrder = 0;
						loCol.ShowSearchOrder = 0;
						loCol.DefaultValue = "1";
						loCol.HasCheckConstraint = false;
						loCol.FKey = "Core.EVENTHANDLER";
						loCol.FKeyAsCommonID = "Core.EventHandler";
						loCol.FKeyColName = "HANDLERKEY";
						
						oTable.Columns.Add("ADDCONDFRMLA", loCol);

						loCol = new Welririx.Core.Data.SchemaColumn();
						loCol.Name = "APPROJPROCESSSTATEKEY";
						loCol.CommonID = "AddOnProcessState";
						loCol.DataType = "I";
						loCol.ParentObject = oTable;
						loCol.Length = 0;
						loCol.UseSearchOrder = 0;
						loCol.ShowSearchOrder = 0;
						loCol.DefaultValue = "1";
						loCol.HasCheckConstraint = false;
						loCol.FKey = "CDR.Project.PROJPROCESSSTATE";
						loCol.FKeyAsCommonID = "CDR.Project.ApplicationProcessState";
						loCol.FKeyColName = "APPROJPROCESSSTATEKEY";
						
						oTable.Columns.Add("APPROJPROCESSSTATEKEY", loCol);

						loCol = new Welririx.Core.Data.SchemaColumn();
						loCol.Name = "APPROJDEFNKEY";
						loCol.CommonID = "ApplicationType";
						loCol.DataType = "I";
						loCol.ParentObject = oTable;
						loCol.Length = 0;
						loCol.UseSearchOrder = 0;
						loCol.ShowSearchOrder = 0;
						loCol.DefaultValue = "1";
						loCol.HasCheckConstraint = false;
						loCol.FKey = "CDR.Project.PROJAPPLTYPE";
						loCol.FKeyAsCommonID = "CDR.Project.ApplicationType";
						loCol.FKeyColName = "APPROJDEFNKEY";
						loCol.Key = "UNIQUE";
						oTable.UniqueConstraintColl.Add("ApplicationType");
						
						oTable.Columns.Add("APPROJDEFNKEY", loCol);

						loCol = new Welririx.Core.Data.SchemaColumn();
						loCol.Name = "ASSGNGRPFRMLA";
						loCol.CommonID = "AssignmentGroupFormula";
						loCol.DataType = "I";
						loCol.ParentObject = oTable;
						loCol.Length = 0;
						loCol.UseSearchOrder = 0;
						loCol.ShowSearchOrder = 0;
						loCol.DefaultValue = "1";
						loCol.HasCheckConstraint = false;
						loCol.FKey = "Core.EVENTHANDLER";
						loCol.FKeyAsCommonID = "Core.EventHandler";
						loCol.FKeyColName = "HANDLERKEY";
						
						oTable.Columns.Add("ASSGNGRPFRMLA", loCol);

						loCol = new Welririx.Core.Data.SchemaColumn();
						loCol.Name = "INSPTYPE";
						loCol.CommonID = "Code";
						loCol.DataType = "V";
						loCol.ParentObject = oTable;
						loCol.Length = 10;
						loCol.UseSearchOrder = 1;
						loCol.ShowSearchOrder = 1;
						loCol.DefaultValue = "";
						loCol.HasCheckConstraint = false;
						loCol.Key = "UNIQUE";
						oTable.UniqueConstraintColl.Add("Code");
						
						oTable.Columns.Add("INSPTYPE", loCol);

						loCol = new Welririx.Core.Data.SchemaColumn();
						loCol.Name = "COMMENTS";
						loCol.CommonID = "Comments";
						loCol.DataType = "L";
						loCol.ParentObject = oTable;
						loCol.Length = 0;
						loCol.UseSearchOrder = 0;
						loCol.ShowSearchOrder = 4;
						loCol.DefaultValue = "";
						loCol.HasCheckConstraint = false;
						
						oTable.Columns.Add("COMMENTS", loCol);

						loCol = new Welririx.Core.Data.SchemaColumn();
						loCol.Name = "COMMENTS_SEARCH";
						loCol.CommonID = "";
						loCol.DataType = "V";
						loCol.ParentObject = oTable;
						loCol.Length = 2000;
						loCol.UseSearchOrder = 0;
						loCol.ShowSearchOrder = 0;
						loCol.DefaultValue = "";
						loCol.HasCheckConstraint = false;
						
						oTable.Columns.Add("COMMENTS_SEARCH", loCol);

						loCol = new Welririx.Core.Data.SchemaColumn();
						loCol.Name = "DESCRIPT";
						loCol.CommonID = "Description";
						loCol.DataType = "V";
						loCol.ParentObject = oTable;
						loCol.Length = 300;
						loCol.UseSearchOrder = 0;
						loCol.ShowSearchOrder = 0;
						loCol.DefaultValue = "";
						loCol.HasCheckConstraint = false;
						loCol.Key = "UNIQUE";
						oTable.UniqueConstraintColl.Add("Description");
						
						oTable.Columns.Add("DESCRIPT", loCol);

						loCol = new Welririx.Core.Data.SchemaColumn();
						loCol.Name = "DPDESC";
						loCol.CommonID = "DynamicPORTALDescription";
						loCol.DataType = "V";
						loCol.ParentObject = oTable;
						loCol.Length = 300;
						loCol.UseSearchOrder = 0;
						loCol.ShowSearchOrder = 0;
						loCol.DefaultValue = "";
						loCol.HasCheckConstraint = false;
						
						oTable.Columns.Add("DPDESC", loCol);

						loCol = new Welririx.Core.Data.SchemaColumn();
						loCol.Name = "EFFDATE";
						loCol.CommonID = "EffectiveDate";
						loCol.DataType = "T";
						loCol.ParentObject = oTable;
						loCol.Length = 0;
						loCol.UseSearchOrder = 0;
						loCol.ShowSearchOrder = 2;
						loCol.DefaultValue = "";
						loCol.HasCheckConstraint = false;
						
						oTable.Columns.Add("EFFDATE", loCol);

						loCol = new Welririx.Core.Data.SchemaColumn();
						loCol.Name = "EXPDATE";
						loCol.CommonID = "ExpireDate";
						loCol.DataType = "T";
						loCol.ParentObject = oTable;
						loCol.Length = 0;
						loCol.UseSearchOrder = 0;
						loCol.ShowSearchOrder = 3;
						loCol.DefaultValue = "";
						loCol.HasCheckConstraint = false;
						
						oTable.Columns.Add("EXPDATE", loCol);

						loCol = new Welririx.Core.Data.SchemaColumn();
						loCol.Name = "APPROJINSPTYPEKEY";
						loCol.CommonID = "InspectionTypeKey";
						loCol.DataType = "I";
						loCol.ParentObject = oTable;
						loCol.Length = 0;
						loCol.UseSearchOrder = 0;
						loCol.ShowSearchOrder = 0;
						loCol.DefaultValue = "";
						loCol.HasCheckConstraint = false;
						loCol.Key = "PRIMARY";
						loCol.RefTable = "ZEQ_PROJINSPTYPE";
						oTable.PrimaryKeyColl.Add("APPROJINSPTYPEKEY");
						
						oTable.Columns.Add("APPROJINSPTYPEKEY", loCol);

						loCol = new Welririx.Core.Data.SchemaColumn();
						loCol.Name = "INTERNALONLYFLAG";
						loCol.CommonID = "IsInternalOnly";
						loCol.DataType = "V";
						loCol.ParentObject = oTable;
						loCol.Length = 1;
						loCol.UseSearchOrder = 0;
						loCol.ShowSearchOrder = 0;
						loCol.DefaultValue = "";
						loCol.HasCheckConstraint = true;
						
						oTable.Columns.Add("INTERNALONLYFLAG", loCol);

						loCol = new Welririx.Core.Data.SchemaColumn();
						loCol.Name = "MODBY";
						loCol.CommonID = "LastModifiedBy";
						loCol.DataType = "V";
						loCol.ParentObject = oTable;
						loCol.Length = 30;
						loCol.UseSearchOrder = 0;
						loCol.ShowSearchOrder = 0;
						loCol.DefaultValue = "";
						loCol.HasCheckConstraint = false;
						
						oTable.Columns.Add("MODBY", loCol);

						loCol = new Welririx.Core.Data.SchemaColumn();
						loCol.Name = "MODDTTM";
						loCol.CommonID = "LastModifiedDateTime";
						loCol.DataType = "T";
						loCol.ParentObject = oTable;
						loCol.Length = 0;
						loCol.UseSearchOrder = 0;
						loCol.ShowSearchOrder = 0;
						loCol.DefaultValue = "";
						loCol.HasCheckConstraint = false;
						
						oTable.Columns.Add("MODDTTM", loCol);

						loCol = new Welririx.Core.Data.SchemaColumn();
						loCol.Name = "MAXINSPFEETYPEKEY";
						loCol.CommonID = "MaximumInspectionFee";
						loCol.DataType = "I";
						loCol.ParentObject = oTable;
						loCol.Length = 0;
						loCol.UseSearchOrder = 0;
						loCol.ShowSearchOrder = 0;
						loCol.DefaultValue = "1";
						loCol.HasCheckConstraint = false;
						loCol.FKey = "CDR.Project.PROJFEETYPE";
						loCol.FKeyAsCommonID = "CDR.Project.FeeType";
						loCol.FKeyColName = "APPROJFEETYPEKEY";
						
						oTable.Columns.Add("MAXINSPFEETYPEKEY", loCol);

						loCol = new Welririx.Core.Data.SchemaColumn();
						loCol.Name = "MAXINSPFRMLA";
						loCol.CommonID = "MaximumInspectionFormula";
						loCol.DataType = "I";
						loCol.ParentObject = oTable;
						loCol.Length = 0;
						loCol.UseSearchOrder = 0;
						loCol.ShowSearchOrder = 0;
						loCol.DefaultValue = "1";
						loCol.HasCheckConstraint = false;
						loCol.FKey = "Core.EVENTHANDLER";
						loCol.FKeyAsCommonID = "Core.EventHandler";
						loCol.FKeyColName = "HANDLERKEY";
						
						oTable.Columns.Add("MAXINSPFRMLA", loCol);

						loCol = new Welririx.Core.Data.SchemaColumn();
						loCol.Name = "INSPSCHEDCONDFRMLA";
						loCol.CommonID = "ScheduleConditionFormula";
						loCol.DataType = "I";
						loCol.ParentObject = oTable;
						loCol.Length = 0;
						loCol.UseSearchOrder = 0;
						loCol.ShowSearchOrder = 0;
						loCol.DefaultValue = "1";
						loCol.HasCheckConstraint = false;
						loCol.FKey = "Core.EVENTHANDLER";
						loCol.FKeyAsCommonID = "Core.EventHandler";
						loCol.FKeyColName = "HANDLERKEY";
						
						oTable.Columns.Add("INSPSCHEDCONDFRMLA", loCol);

						loCol = new Welririx.Core.Data.SchemaColumn();
						loCol.Name = "ORD";
						loCol.CommonID = "SchedulingOrder";
						loCol.DataType = "S";
						loCol.ParentObject = oTable;
						loCol.Length = 0;
						loCol.UseSearchOrder = 0;
						loCol.ShowSearchOrder = 0;
						loCol.DefaultValue = "";
						loCol.HasCheckConstraint = false;
						
						oTable.Columns.Add("ORD", loCol);
						m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;
			return oReturn;
		}

		/// <summary>
		/// Returns the name of the Child Table.
		/// </summary>
		/// <param name="sFKCommonID">CommonID of the FK.</param>
		/// <returns>Child Table Name if successful, otherwise null.</returns>
		static public string GetTableNameOfChildCollection( string sFKCommonID)
		{
			if (sFKCommonID.CompareTo("FeeTypes") == 0)
			{
				return "CDR.Project.FeeInspectionTypeLink";
			}
			else if (sFKCommonID.CompareTo("InspectionDetailTypes") == 0)
			{
				return "CDR.Project.InspectionDetailType";
			}
			else if (sFKCommonID.CompareTo("FilterGroupLinks") == 0)
			{
				return "CDR.Project.InspectionTypeGroupLink";
			}
			return null;
		}

		/// <summary>
		/// Returns the table schema including the parent class columns.
		/// </summary>
		/// <param name="oTable">The table schema is returned to this parameter.</param>
		/// <returns>Success or detailed failure information</returns>
		protected override Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			Result oReturn = Result.Success;
			oTable = null;

			oReturn = GetSchemaTable(out oTable);
			if (oReturn.IsSuccess)
			{
				oReturn = AppendParentClassColumnsToSchema(ref oTable);
			}

			return oReturn;
		}


		/// <summary>
		/// Sets the value for the named data field.
		/// </summary>
		/// <param name="name">The supported public string name for a field that is represented by the data store.</param>
		/// <param name="value">The value to be placed into the data store.</param>
		public override Welririx.Core.Result SetDataValue(System.String name, System.Object value)
		{
			Result oReturn = Result.Success;
			switch(name.ToUpper())
			{
				case "ADDBY" :
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is String)
					{
						if ((String)value != _inspectionTypeBaseData.ADDBY)
						{
							_inspectionTypeBaseData.SetDirty("ADDBY");
							_inspectionTypeBaseData.ADDBY = (String)value;
							InternalOnPropertyChanged("ADDBY", _inspectionTypeBaseData.ADDBY);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_inspectionTypeBaseData.SetNull("ADDBY");
						}
						else
						{
							_inspectionTypeBaseData.SetNotNull("ADDBY");
						}
					}
					else
					{
						oReturn = new Result(28011L, ResultSeverity.WARNING, LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "ADDCONDFRMLA" :
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is Int32)
					{
						if ((Int32)value != _inspectionTypeBaseData.ADDCONDFRMLA)
						{
							_inspectionTypeBaseData.SetDirty("ADDCONDFRMLA");
							_inspectionTypeBaseData.ADDCONDFRMLA = (Int32)value;
							InternalOnPropertyChanged("ADDCONDFRMLA", _inspectionTypeBaseData.ADDCONDFRMLA);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_inspectionTypeBaseData.SetNull("ADDCONDFRMLA");
						}
						else
						{
							_inspectionTypeBaseData.SetNotNull("ADDCONDFRMLA");
						}
					}
					else
					{
						oReturn = new Result(28011L, ResultSeverity.WARNING, LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				case "ADDDTTM" :
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is DateTime)
					{
						if ((DateTime)value != _inspectionTypeBaseData.ADDDTTM)
						{
							_inspectionTypeBaseData.SetDirty("ADDDTTM");
							_inspectionTypeBaseData.ADDDTTM = (DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", _inspectionTypeBaseData.ADDDTTM);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_inspectionTypeBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_inspectionTypeBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
					{
						oReturn = new Result(28011L, ResultSeverity.WARNING, LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.DateTime", Convert.ToString(value)}));
					}
					break;
				case "APPROJDEFNKEY" :
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is Int32)
					{
						if ((Int32)value != _inspectionTypeBaseData.APPROJDEFNKEY)
						{
							_inspectionTypeBaseData.SetDirty("APPROJDEFNKEY");
							IsValid = false;
							_inspectionTypeBaseData.APPROJDEFNKEY = (Int32)value;
							InternalOnPropertyChanged("APPROJDEFNKEY", _inspectionTypeBaseData.APPROJDEFNKEY);
							if (Component.IsEmptyValue(value))
							{
									SetDataValue("APPROJINSPTYPEKEY", NullDefault.IntDefault);
							}
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_inspectionTypeBaseData.SetNull("APPROJDEFNKEY");
						}
						else
						{
							_inspectionTypeBaseData.SetNotNull("APPROJDEFNKEY");
						}
					}
					else
					{
						oReturn = new Result(28011L, ResultSeverity.WARNING, LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				case "APPROJINSPTYPEKEY" :
					if (value is Int32)
					{
						if ((Int32)value != _inspectionTypeBaseData.APPROJINSPTYPEKEY)
						{
							_inspectionTypeBaseData.SetDirty("APPROJINSPTYPEKEY");
							IsValid = false;
							IsLoaded = false;
							_inspectionTypeBaseData.APPROJINSPTYPEKEY = (Int32)value;
							NotifyParent();
							InternalOnPropertyChanged("APPROJINSPTYPEKEY", _inspectionTypeBaseData.APPROJINSPTYPEKEY);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_inspectionTypeBaseData.SetNull("APPROJINSPTYPEKEY");
						}
						else
						{
							_inspectionTypeBaseData.SetNotNull("APPROJINSPTYPEKEY");
						}
					}
					else
					{
						oReturn = new Result(28011L, ResultSeverity.WARNING, LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				case "APPROJPROCESSSTATEKEY" :
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is Int32)
					{
						if ((Int32)value != _inspectionTypeBaseData.APPROJPROCESSSTATEKEY)
						{
							_inspectionTypeBaseData.SetDirty("APPROJPROCESSSTATEKEY");
							_inspectionTypeBaseData.APPROJPROCESSSTATEKEY = (Int32)value;
							InternalOnPropertyChanged("APPROJPROCESSSTATEKEY", _inspectionTypeBaseData.APPROJPROCESSSTATEKEY);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_inspectionTypeBaseData.SetNull("APPROJPROCESSSTATEKEY");
						}
						else
						{
							_inspectionTypeBaseData.SetNotNull("APPROJPROCESSSTATEKEY");
						}
					}
					else
					{
						oReturn = new Result(28011L, ResultSeverity.WARNING, LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				case "ASSGNGRPFRMLA" :
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is Int32)
					{
						if ((Int32)value != _inspectionTypeBaseData.ASSGNGRPFRMLA)
						{
							_inspectionTypeBaseData.SetDirty("ASSGNGRPFRMLA");
							_inspectionTypeBaseData.ASSGNGRPFRMLA = (Int32)value;
							InternalOnPropertyChanged("ASSGNGRPFRMLA", _inspectionTypeBaseData.ASSGNGRPFRMLA);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_inspectionTypeBaseData.SetNull("ASSGNGRPFRMLA");
						}
						else
						{
							_inspectionTypeBaseData.SetNotNull("ASSGNGRPFRMLA");
						}
					}
					else
					{
						oReturn = new Result(28011L, ResultSeverity.WARNING, LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				case "COMMENTS" :
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is String)
					{
						if ((String)value != _inspectionTypeBaseData.COMMENTS)
						{
							_inspectionTypeBaseData.SetDirty("COMMENTS");
							_inspectionTypeBaseData.COMMENTS = (String)value;
							InternalOnPropertyChanged("COMMENTS", _inspectionTypeBaseData.COMMENTS);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_inspectionTypeBaseData.SetNull("COMMENTS");
						}
						else
						{
							_inspectionTypeBaseData.SetNotNull("COMMENTS");
						}
					}
					else
					{
						oReturn = new Result(28011L, ResultSeverity.WARNING, LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "COMMENTS_SEARCH" :
					if (value is String)
					{
						if ((String)value != _inspectionTypeBaseData.COMMENTS_SEARCH)
						{
							_inspectionTypeBaseData.SetDirty("COMMENTS_SEARCH");
							_inspectionTypeBaseData.COMMENTS_SEARCH = (String)value;
							InternalOnPropertyChanged("COMMENTS", _inspectionTypeBaseData.COMMENTS);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_inspectionTypeBaseData.SetNull("COMMENTS_SEARCH");
						}
						else
						{
							_inspectionTypeBaseData.SetNotNull("COMMENTS_SEARCH");
						}
					}
					else
					{
						oReturn = new Result(28011L, ResultSeverity.WARNING, LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "DESCRIPT" :
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is String)
					{
						if ((String)value != _inspectionTypeBaseData.DESCRIPT)
						{
							_inspectionTypeBaseData.SetDirty("DESCRIPT");
							IsValid = false;
							_inspectionTypeBaseData.DESCRIPT = (String)value;
							InternalOnPropertyChanged("DESCRIPT", _inspectionTypeBaseData.DESCRIPT);
							if (Component.IsEmptyValue(value))
							{
									SetDataValue("APPROJINSPTYPEKEY", NullDefault.IntDefault);
							}
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_inspectionTypeBaseData.SetNull("DESCRIPT");
						}
						else
						{
							_inspectionTypeBaseData.SetNotNull("DESCRIPT");
						}
					}
					else
					{
						oReturn = new Result(28011L, ResultSeverity.WARNING, LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "DPDESC" :
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is String)
					{
						if ((String)value != _inspectionTypeBaseData.DPDESC)
						{
							_inspectionTypeBaseData.SetDirty("DPDESC");
							_inspectionTypeBaseData.DPDESC = (String)value;
							InternalOnPropertyChanged("DPDESC", _inspectionTypeBaseData.DPDESC);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_inspectionTypeBaseData.SetNull("DPDESC");
						}
						else
						{
							_inspectionTypeBaseData.SetNotNull("DPDESC");
						}
					}
					else
					{
						oReturn = new Result(28011L, ResultSeverity.WARNING, LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "EFFDATE" :
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is DateTime)
					{
						if ((DateTime)value != _inspectionTypeBaseData.EFFDATE)
						{
							_inspectionTypeBaseData.SetDirty("EFFDATE");
							_inspectionTypeBaseData.EFFDATE = (DateTime)value;
							InternalOnPropertyChanged("EFFDATE", _inspectionTypeBaseData.EFFDATE);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_inspectionTypeBaseData.SetNull("EFFDATE");
						}
						else
						{
							_inspectionTypeBaseData.SetNotNull("EFFDATE");
						}
					}
					else
					{
						oReturn = new Result(28011L, ResultSeverity.WARNING, LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.DateTime", Convert.ToString(value)}));
					}
					break;
				case "EXPDATE" :
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is DateTime)
					{
						if ((DateTime)value != _inspectionTypeBaseData.EXPDATE)
						{
							_inspectionTypeBaseData.SetDirty("EXPDATE");
							_inspectionTypeBaseData.EXPDATE = (DateTime)value;
							InternalOnPropertyChanged("EXPDATE", _inspectionTypeBaseData.EXPDATE);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_inspectionTypeBaseData.SetNull("EXPDATE");
						}
						else
						{
							_inspectionTypeBaseData.SetNotNull("EXPDATE");
						}
					}
					else
					{
						oReturn = new Result(28011L, ResultSeverity.WARNING, LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.DateTime", Convert.ToString(value)}));
					}
					break;
				case "INSPSCHEDCONDFRMLA" :
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is Int32)
					{
						if ((Int32)value != _inspectionTypeBaseData.INSPSCHEDCONDFRMLA)
						{
							_inspectionTypeBaseData.SetDirty("INSPSCHEDCONDFRMLA");
							_inspectionTypeBaseData.INSPSCHEDCONDFRMLA = (Int32)value;
							InternalOnPropertyChanged("INSPSCHEDCONDFRMLA", _inspectionTypeBaseData.INSPSCHEDCONDFRMLA);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_inspectionTypeBaseData.SetNull("INSPSCHEDCONDFRMLA");
						}
						else
						{
							_inspectionTypeBaseData.SetNotNull("INSPSCHEDCONDFRMLA");
						}
					}
					else
					{
						oReturn = new Result(28011L, ResultSeverity.WARNING, LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				case "INSPTYPE" :
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is String)
					{
						if ((String)value != _inspectionTypeBaseData.INSPTYPE)
						{
							_inspectionTypeBaseData.SetDirty("INSPTYPE");
							IsValid = false;
							_inspectionTypeBaseData.INSPTYPE = (String)value;
							InternalOnPropertyChanged("INSPTYPE", _inspectionTypeBaseData.INSPTYPE);
							if (Component.IsEmptyValue(value))
							{
									SetDataValue("APPROJINSPTYPEKEY", NullDefault.IntDefault);
							}
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_inspectionTypeBaseData.SetNull("INSPTYPE");
						}
						else
						{
							_inspectionTypeBaseData.SetNotNull("INSPTYPE");
						}
					}
					else
					{
						oReturn = new Result(28011L, ResultSeverity.WARNING, LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "INTERNALONLYFLAG" :
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is String)
					{
						if ((String)value != _inspectionTypeBaseData.INTERNALONLYFLAG)
						{
							_inspectionTypeBaseData.SetDirty("INTERNALONLYFLAG");
							_inspectionTypeBaseData.INTERNALONLYFLAG = (String)value;
							InternalOnPropertyChanged("INTERNALONLYFLAG", _inspectionTypeBaseData.INTERNALONLYFLAG);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_inspectionTypeBaseData.SetNull("INTERNALONLYFLAG");
						}
						else
						{
							_inspectionTypeBaseData.SetNotNull("INTERNALONLYFLAG");
						}
					}
					else
					{
						oReturn = new Result(28011L, ResultSeverity.WARNING, LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "MAXINSPFEETYPEKEY" :
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is Int32)
					{
						if ((Int32)value != _inspectionTypeBaseData.MAXINSPFEETYPEKEY)
						{
							_inspectionTypeBaseData.SetDirty("MAXINSPFEETYPEKEY");
							_inspectionTypeBaseData.MAXINSPFEETYPEKEY = (Int32)value;
							InternalOnPropertyChanged("MAXINSPFEETYPEKEY", _inspectionTypeBaseData.MAXINSPFEETYPEKEY);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_inspectionTypeBaseData.SetNull("MAXINSPFEETYPEKEY");
						}
						else
						{
							_inspectionTypeBaseData.SetNotNull("MAXINSPFEETYPEKEY");
						}
					}
					else
					{
						oReturn = new Result(28011L, ResultSeverity.WARNING, LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				case "MAXINSPFRMLA" :
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is Int32)
					{
						if ((Int32)value != _inspectionTypeBaseData.MAXINSPFRMLA)
						{
							_inspectionTypeBaseData.SetDirty("MAXINSPFRMLA");
							_inspectionTypeBaseData.MAXINSPFRMLA = (Int32)value;
							InternalOnPropertyChanged("MAXINSPFRMLA", _inspectionTypeBaseData.MAXINSPFRMLA);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_inspectionTypeBaseData.SetNull("MAXINSPFRMLA");
						}
						else
						{
							_inspectionTypeBaseData.SetNotNull("MAXINSPFRMLA");
						}
					}
					else
					{
						oReturn = new Result(28011L, ResultSeverity.WARNING, LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				case "MODBY" :
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is String)
					{
						if ((String)value != _inspectionTypeBaseData.MODBY)
						{
							_inspectionTypeBaseData.SetDirty("MODBY");
							_inspectionTypeBaseData.MODBY = (String)value;
							InternalOnPropertyChanged("MODBY", _inspectionTypeBaseData.MODBY);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_inspectionTypeBaseData.SetNull("MODBY");
						}
						else
						{
							_inspectionTypeBaseData.SetNotNull("MODBY");
						}
					}
					else
					{
						oReturn = new Result(28011L, ResultSeverity.WARNING, LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "MODDTTM" :
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is DateTime)
					{
						if ((DateTime)value != _inspectionTypeBaseData.MODDTTM)
						{
							_inspectionTypeBaseData.SetDirty("MODDTTM");
							_inspectionTypeBaseData.MODDTTM = (DateTime)value;
							InternalOnPropertyChanged("MODDTTM", _inspectionTypeBaseData.MODDTTM);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_inspectionTypeBaseData.SetNull("MODDTTM");
						}
						else
						{
							_inspectionTypeBaseData.SetNotNull("MODDTTM");
						}
					}
					else
					{
						oReturn = new Result(28011L, ResultSeverity.WARNING, LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.DateTime", Convert.ToString(value)}));
					}
					break;
				case "ORD" :
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is Int16)
					{
						if ((Int16)value != _inspectionTypeBaseData.ORD)
						{
							_inspectionTypeBaseData.SetDirty("ORD");
							_inspectionTypeBaseData.ORD = (Int16)value;
							InternalOnPropertyChanged("ORD", _inspectionTypeBaseData.ORD);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_inspectionTypeBaseData.SetNull("ORD");
						}
						else
						{
							_inspectionTypeBaseData.SetNotNull("ORD");
						}
					}
					else
					{
						oReturn = new Result(28011L, ResultSeverity.WARNING, LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.Int16", Convert.ToString(value)}));
					}
					break;
			default:
					oReturn = base.SetDataValue(name, value);
					break;
			}
			return oReturn;
		}

		/// <summary>
		/// For initializing the object's default values.
		/// </summary>
		public override void SetDefaultValues()
		{
			_inspectionTypeBaseData.ADDBY = NullDefault.StringDefault;
			_inspectionTypeBaseData.ADDCONDFRMLA = NullDefault.IntDefault;
			_inspectionTypeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_inspectionTypeBaseData.APPROJDEFNKEY = NullDefault.IntDefault;
			_inspectionTypeBaseData.APPROJINSPTYPEKEY = NullDefault.IntDefault;
			_inspectionTypeBaseData.APPROJPROCESSSTATEKEY = NullDefault.IntDefault;
			_inspectionTypeBaseData.ASSGNGRPFRMLA = NullDefault.IntDefault;
			_inspectionTypeBaseData.COMMENTS = NullDefault.StringDefault;
			_inspectionTypeBaseData.DESCRIPT = NullDefault.StringDefault;
			_inspectionTypeBaseData.DPDESC = NullDefault.StringDefault;
			_inspectionTypeBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_inspectionTypeBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_inspectionTypeBaseData.INSPSCHEDCONDFRMLA = NullDefault.IntDefault;
			_inspectionTypeBaseData.INSPTYPE = NullDefault.StringDefault;
			_inspectionTypeBaseData.INTERNALONLYFLAG = NullDefault.StringDefault;
			_inspectionTypeBaseData.MAXINSPFEETYPEKEY = NullDefault.IntDefault;
			_inspectionTypeBaseData.MAXINSPFRMLA = NullDefault.IntDefault;
			_inspectionTypeBaseData.MODBY = NullDefault.StringDefault;
			_inspectionTypeBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_inspectionTypeBaseData.ORD = NullDefault.ShortDefault;
			base.SetDefaultValues();
		}

	}
}
