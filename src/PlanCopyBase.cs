using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Data;
using Welririx.Core.Business;

#pragma warning disable 1591

namespace Welririx.CDR.Project
{
	/// <summary>
	/// This is the base class for the class <see cref="PlanCopy" />.
	/// This base class provides the ability to override any of the functions that are
	/// available for a business object.
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class PlanCopyBase : Component, IPlanCopyBase
	{
		private static object m_SchemaTableSync = new Object();
		protected static SchemaTable m_SchemaTable;
		/// <summary>
		/// This inner class holds all the data components of this class.
		/// This would include all of the primary table data (like CODE) but does not
		/// include any children from other tables that may make up part or this class
		/// (like DESCRIPTION).
		/// </summary>
		[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class PlanCopyBaseData : ComponentData<PlanCopyBaseData>
		{
			public string ADDBY;
			public System.DateTime ADDDTTM;
			public int APPROJKEY;
			public string COPYID;
			public int COPYNO;
			public int COPYSTATUS;
			public System.DateTime COPYSTATUSDTTM;
			public string CURRENTLOC;
			public System.DateTime CURRENTLOCDTTM;
			public string DESCRIPTION;
			public string MODBY;
			public System.DateTime MODDTTM;
			public string PLANCOPYTYPE;
			public int PROJPLANCOPYKEY;
			public string REVIEWER;
			public string VERSION;

			public PlanCopyBaseData() : base(16)
			{
			}

			public override int GetColumnIndex(string name)
			{
				int index = -1;

				switch (name.ToUpper())
				{
					case "ADDBY":
						{
							index = 0;
							break;
						}

					case "ADDDTTM":
						{
							index = 1;
							break;
						}

					case "APPROJKEY":
						{
							index = 2;
							break;
						}

					case "COPYID":
						{
							index = 3;
							break;
						}

					case "COPYNO":
						{
							index = 4;
							break;
						}

					case "COPYSTATUS":
						{
							index = 5;
							break;
						}

					case "COPYSTATUSDTTM":
						{
							index = 6;
							break;
						}

					case "CURRENTLOC":
						{
							index = 7;
							break;
						}

					case "CURRENTLOCDTTM":
						{
							index = 8;
							break;
						}

					case "DESCRIPTION":
						{
							index = 9;
							break;
						}

					case "MODBY":
						{
							index = 10;
							break;
						}

					case "MODDTTM":
						{
							index = 11;
							break;
						}

					case "PLANCOPYTYPE":
						{
							index = 12;
							break;
						}

					case "PROJPLANCOPYKEY":
						{
							index = 13;
							break;
						}

					case "REVIEWER":
						{
							index = 14;
							break;
						}

					case "VERSION":
						{
							index = 15;
							break;
						}
				}

				return index;
			}

			protected override void Copy(PlanCopyBaseData from, PlanCopyBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.APPROJKEY = from.APPROJKEY;
				to.COPYID = from.COPYID;
				to.COPYNO = from.COPYNO;
				to.COPYSTATUS = from.COPYSTATUS;
				to.COPYSTATUSDTTM = from.COPYSTATUSDTTM;
				to.CURRENTLOC = from.CURRENTLOC;
				to.CURRENTLOCDTTM = from.CURRENTLOCDTTM;
				to.DESCRIPTION = from.DESCRIPTION;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.PLANCOPYTYPE = from.PLANCOPYTYPE;
				to.PROJPLANCOPYKEY = from.PROJPLANCOPYKEY;
				to.REVIEWER = from.REVIEWER;
				to.VERSION = from.VERSION;
			}
		}

		private PlanCopyBaseData _planCopyBaseData = new PlanCopyBaseData();

		public PlanCopyBase() : base()
		{
			m_sTableName = "PROJPLANCOPY";
			KeyColumns.Add(new DBRef(m_sTableName, "PROJPLANCOPYKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "COPYID"));
			IDColumns.Add(new DBRef(m_sTableName, "COPYNO"));
			IDColumns.Add(new DBRef(m_sTableName, "PLANCOPYTYPE"));
			IDColumns.Add(new DBRef(m_sTableName, "APPROJKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "VERSION"));
			ParentLinkages.Add(new DBParentLinkage("APPROJKEY", "APPROJKEY", "PROJAPPL"));
			SetDefaultValues();
		}

		public PlanCopyBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "PROJPLANCOPY";
			KeyColumns.Add(new DBRef(m_sTableName, "PROJPLANCOPYKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "COPYID"));
			IDColumns.Add(new DBRef(m_sTableName, "COPYNO"));
			IDColumns.Add(new DBRef(m_sTableName, "PLANCOPYTYPE"));
			IDColumns.Add(new DBRef(m_sTableName, "APPROJKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "VERSION"));
			ParentLinkages.Add(new DBParentLinkage("APPROJKEY", "APPROJKEY", "PROJAPPL"));
			SetDefaultValues();
		}

		/// <summary>
		/// Returns the owner system as a string.
		/// </summary>
		public override string SystemLicense
		{
			get { return "CDR Project"; }
		}

		/// <summary>
		/// This field maps to the COPYID column in the SCHEMA.SCHEMATABLECOLUMNS table.
		/// </summary>
		public virtual string CopyId
		{
			get
			{
				if (CanAutoLoad("COPYID"))
					LoadByKey();
				return _planCopyBaseData.COPYID;
			}

			set
			{
				if (CanAutoLoad("COPYID"))
					LoadByKey();
				bool bNotify = false;

				if (_planCopyBaseData.COPYID != value)
				{
					_planCopyBaseData.SetDirty("COPYID");
					bNotify = true;
					IsValid = false;

					if (IsEmptyValue(value))
						PlanCopyKey = NullDefault.IntDefault;
				}

				if (IsEmptyValue(value))
				{
					_planCopyBaseData.SetNull("COPYID");
					_planCopyBaseData.COPYID = NullDefault.StringDefault;
				}
				else
				{
					_planCopyBaseData.SetNotNull("COPYID");
					_planCopyBaseData.COPYID = value;
				}

				if (bNotify)
					InternalOnPropertyChanged("COPYID", _planCopyBaseData.COPYID);
			}
		}

		/// <summary>
		/// This field maps to the COPYNO column in the SCHEMA.SCHEMATABLECOLUMNS table.
		/// </summary>
		public virtual int CopyNumber
		{
			get
			{
				if (CanAutoLoad("COPYNO"))
					LoadByKey();
				return _planCopyBaseData.COPYNO;
			}

			set
			{
				if (CanAutoLoad("COPYNO"))
					LoadByKey();
				bool bNotify = false;

				if (_planCopyBaseData.COPYNO != value)
				{
					_planCopyBaseData.SetDirty("COPYNO");
					bNotify = true;
					IsValid = false;

					if (IsEmptyValue(value))
						PlanCopyKey = NullDefault.IntDefault;
				}

				if (IsEmptyValue(value))
				{
					_planCopyBaseData.SetNull("COPYNO");
					_planCopyBaseData.COPYNO = NullDefault.IntDefault;
				}
				else
				{
					_planCopyBaseData.SetNotNull("COPYNO");
					_planCopyBaseData.COPYNO = value;
				}

				if (bNotify)
					InternalOnPropertyChanged("COPYNO", _planCopyBaseData.COPYNO);
			}
		}

		/// <summary>
		/// This field maps to the COPYSTATUS column in the SCHEMA.SCHEMATABLECOLUMNS table.
		/// </summary>
		public virtual CopyStatus CopyStatus
		{
			get
			{
				if (CanAutoLoad("COPYSTATUS"))
					LoadByKey();
				return (CopyStatus)_planCopyBaseData.COPYSTATUS;
			}

			set
			{
				bool bNotify = false;
				if (CanAutoLoad("COPYSTATUS"))
					LoadByKey();

				if (_planCopyBaseData.COPYSTATUS != (int)value)
				{
					_planCopyBaseData.SetDirty("COPYSTATUS");
					bNotify = true;
				}

				if (value == CopyStatus.NullConstant)
				{
					_planCopyBaseData.SetNull("COPYSTATUS");
					_planCopyBaseData.COPYSTATUS = NullDefault.IntDefault;
				}
				else
				{
					_planCopyBaseData.SetNotNull("COPYSTATUS");
					_planCopyBaseData.COPYSTATUS = (int)value;
				}

				if (bNotify)
					InternalOnPropertyChanged("COPYSTATUS", _planCopyBaseData.COPYSTATUS);
			}
		}

		/// <summary>
		/// This field maps to the COPYSTATUSDTTM column in the SCHEMA.SCHEMATABLECOLUMNS table.
		/// </summary>
		public virtual DateTime CopyStatusDateTime
		{
			get
			{
				if (CanAutoLoad("COPYSTATUSDTTM"))
					LoadByKey();
				return _planCopyBaseData.COPYSTATUSDTTM;
			}

			set
			{
				if (CanAutoLoad("COPYSTATUSDTTM"))
					LoadByKey();
				bool bNotify = false;

				if (_planCopyBaseData.COPYSTATUSDTTM != value)
				{
					_planCopyBaseData.SetDirty("COPYSTATUSDTTM");
					bNotify = true;
				}

				if (IsEmptyValue(value))
				{
					_planCopyBaseData.SetNull("COPYSTATUSDTTM");
					_planCopyBaseData.COPYSTATUSDTTM = NullDefault.DateTimeDefault;
				}
				else
				{
					_planCopyBaseData.SetNotNull("COPYSTATUSDTTM");
					_planCopyBaseData.COPYSTATUSDTTM = value;
				}

				if (bNotify)
					InternalOnPropertyChanged("COPYSTATUSDTTM", _planCopyBaseData.COPYSTATUSDTTM);
			}
		}

		/// <summary>
		/// This field maps to the CURRENTLOC column in the SCHEMA.SCHEMATABLECOLUMNS table.
		/// </summary>
		public virtual IPlanCopyLocation CurrentLocation
		{
			get
			{
				if (CanAutoLoad("CURRENTLOC"))
					LoadByKey();
				Welririx.Core.Result r = null;

				if (_planCopyBaseData.CURRENTLOC == Welririx.Core.Business.NullDefault.StringDefault)
				{
					_planCopyBaseData.CURRENTLOC = " ";
					_planCopyBaseData.SetNotNull("CURRENTLOC");
				}

				IPlanCopyLocation oRetVal = null;
				r = GetChild("Welririx.CDR.Project.PlanCopyLocation", "CurrentLocation", ref oRetVal, true);

				if (r[0].Code == 30)
				{
					// Object was null and a new object was created and returned
					oRetVal.Code = _planCopyBaseData.CURRENTLOC;
				}
				else if (oRetVal != null)
				{
					_planCopyBaseData.CURRENTLOC = oRetVal.Code;
					InternalOnPropertyChanged("CURRENTLOC", _planCopyBaseData.CURRENTLOC);
				}

				return oRetVal;
			}

			set
			{
				if (CanAutoLoad("CURRENTLOC"))
					LoadByKey();
				bool bNotify = false;

				if ((value == null && _planCopyBaseData.CURRENTLOC != Welririx.Core.Business.NullDefault.StringDefault) ||
					(value != null && _planCopyBaseData.CURRENTLOC != value.Code))
				{
					_planCopyBaseData.SetDirty("CURRENTLOC");
					bNotify = true;
				}

				if (value == null || value.Code == "")
				{
					RemoveChild("Welririx.CDR.Project.PlanCopyLocation", "CurrentLocation");
					_planCopyBaseData.CURRENTLOC = " ";
				}
				else
				{
					SetChild("Welririx.CDR.Project.PlanCopyLocation", "CurrentLocation", value);
					_planCopyBaseData.CURRENTLOC = value.Code;
				}

				_planCopyBaseData.SetNotNull("CURRENTLOC");
				if (bNotify)
					InternalOnPropertyChanged("CURRENTLOC", _planCopyBaseData.CURRENTLOC);
			}
		}

		/// <summary>
		/// This field maps to the CURRENTLOCDTTM column in the SCHEMA.SCHEMATABLECOLUMNS table.
		/// </summary>
		public virtual DateTime CurrentLocationDateTime
		{
			get
			{
				if (CanAutoLoad("CURRENTLOCDTTM"))
					LoadByKey();
				return _planCopyBaseData.CURRENTLOCDTTM;
			}

			set
			{
				if (CanAutoLoad("CURRENTLOCDTTM"))
					LoadByKey();
				bool bNotify = false;

				if (_planCopyBaseData.CURRENTLOCDTTM != value)
				{
					_planCopyBaseData.SetDirty("CURRENTLOCDTTM");
					bNotify = true;
				}

				if (IsEmptyValue(value))
				{
					_planCopyBaseData.SetNull("CURRENTLOCDTTM");
					_planCopyBaseData.CURRENTLOCDTTM = NullDefault.DateTimeDefault;
				}
				else
				{
					_planCopyBaseData.SetNotNull("CURRENTLOCDTTM");
					_planCopyBaseData.CURRENTLOCDTTM = value;
				}

				if (bNotify)
					InternalOnPropertyChanged("CURRENTLOCDTTM", _planCopyBaseData.CURRENTLOCDTTM);
			}
		}

		/// <summary>
		/// This field maps to the DESCRIPTION column in the SCHEMA.SCHEMATABLECOLUMNS table.
		/// </summary>
		public virtual string Description
		{
			get
			{
				if (CanAutoLoad("DESCRIPTION"))
					LoadByKey();
				return _planCopyBaseData.DESCRIPTION;
			}

			set
			{
				if (CanAutoLoad("DESCRIPTION"))
					LoadByKey();
				bool bNotify = false;

				if (_planCopyBaseData.DESCRIPTION != value)
				{
					_planCopyBaseData.SetDirty("DESCRIPTION");
					bNotify = true;
				}

				if (IsEmptyValue(value))
				{
					_planCopyBaseData.SetNull("DESCRIPTION");
					_planCopyBaseData.DESCRIPTION = NullDefault.StringDefault;
				}
				else
				{
					_planCopyBaseData.SetNotNull("DESCRIPTION");
					_planCopyBaseData.DESCRIPTION = value;
				}

				if (bNotify)
					InternalOnPropertyChanged("DESCRIPTION", _planCopyBaseData.DESCRIPTION);
			}
		}

		/// <summary>
		/// This field maps to the PROJPLANCOPYKEY column in the SCHEMA.SCHEMATABLECOLUMNS table.
		/// </summary>
		public virtual int PlanCopyKey
		{
			get
			{
				return _planCopyBaseData.PROJPLANCOPYKEY;
			}

			set
			{
				bool bExecutedOperation = false;
				bool bNotify = false;

				if (_planCopyBaseData.PROJPLANCOPYKEY != value)
				{
					_planCopyBaseData.SetDirty("PROJPLANCOPYKEY");
					bNotify = true;
					IsValid = false;
					IsLoaded = false;
					bExecutedOperation = true;
				}

				if (IsEmptyValue(value))
				{
					_planCopyBaseData.SetNull("PROJPLANCOPYKEY");
					_planCopyBaseData.PROJPLANCOPYKEY = NullDefault.IntDefault;
				}
				else
				{
					_planCopyBaseData.SetNotNull("PROJPLANCOPYKEY");
					_planCopyBaseData.PROJPLANCOPYKEY = value;
				}

 				if (bExecutedOperation)
					NotifyParent();
				if (bNotify)
					InternalOnPropertyChanged("PROJPLANCOPYKEY", _planCopyBaseData.PROJPLANCOPYKEY);
			}
		}

		/// <summary>
		/// This field maps to an object type in the SCHEMA.RELATIONSHIPS table.
		/// </summary>
		public virtual IPlanCopyLogCollection PlanCopyLogs
		{
			get
			{
				Welririx.Core.Business.IComponent c;
				Welririx.Core.Result r = GetChild("Welririx.CDR.Project.PlanCopyLogCollection", "PlanCopyLogs", out c);
				if (r[0].Code == 30)
				{
					(c as IPlanCopyLogCollectionBase).PlanCopy = _planCopyBaseData.PROJPLANCOPYKEY;
				}
				return (IPlanCopyLogCollection)c;
			}
		}

		/// <summary>
		/// This field maps to the PLANCOPYTYPE column in the SCHEMA.SCHEMATABLECOLUMNS table.
		/// </summary>
		public virtual IPlanCopyType PlanCopyType
		{
			get
			{
				if (CanAutoLoad("PLANCOPYTYPE"))
					LoadByKey();
				Welririx.Core.Result r = null;

				if (_planCopyBaseData.PLANCOPYTYPE == Welririx.Core.Business.NullDefault.StringDefault)
				{
					_planCopyBaseData.PLANCOPYTYPE = " ";
					_planCopyBaseData.SetNotNull("PLANCOPYTYPE");
				}

				IPlanCopyType oRetVal = null;
				r = GetChild("Welririx.CDR.Project.PlanCopyType", "PlanCopyType", ref oRetVal, true);

				if (r[0].Code == 30)
				{
					// Object was null and a new object was created and returned
					oRetVal.Code = _planCopyBaseData.PLANCOPYTYPE;
				}
				else if (oRetVal != null)
				{
					_planCopyBaseData.PLANCOPYTYPE = oRetVal.Code;
					InternalOnPropertyChanged("PLANCOPYTYPE", _planCopyBaseData.PLANCOPYTYPE);
				}

				return oRetVal;
			}

			set
			{
				if (CanAutoLoad("PLANCOPYTYPE"))
					LoadByKey();
				bool bNotify = false;

				if ((value == null && _planCopyBaseData.PLANCOPYTYPE != Welririx.Core.Business.NullDefault.StringDefault) ||
					(value != null && _planCopyBaseData.PLANCOPYTYPE != value.Code))
				{
					_planCopyBaseData.SetDirty("PLANCOPYTYPE");
					bNotify = true;
					IsValid = false;

					if (IsEmptyValue(value))
						PlanCopyKey = NullDefault.IntDefault;
				}

				if (value == null || value.Code == "")
				{
					RemoveChild("Welririx.CDR.Project.PlanCopyType", "PlanCopyType");
					_planCopyBaseData.PLANCOPYTYPE = " ";
				}
				else
				{
					SetChild("Welririx.CDR.Project.PlanCopyType", "PlanCopyType", value);
					_planCopyBaseData.PLANCOPYTYPE = value.Code;
				}

				_planCopyBaseData.SetNotNull("PLANCOPYTYPE");
				if (bNotify)
					InternalOnPropertyChanged("PLANCOPYTYPE", _planCopyBaseData.PLANCOPYTYPE);
			}
		}

		/// <summary>
		/// This field maps to the APPROJKEY column in the SCHEMA.SCHEMATABLECOLUMNS table.
		/// </summary>
		public virtual IProjectApplication ProjectApplication
		{
			get
			{
				if (CanAutoLoad("APPROJKEY"))
					LoadByKey();
				Welririx.Core.Result r = null;

				if (_planCopyBaseData.APPROJKEY == Welririx.Core.Business.NullDefault.IntDefault)
				{
					_planCopyBaseData.APPROJKEY = 1;
					_planCopyBaseData.SetNotNull("APPROJKEY");
				}

				IProjectApplication oRetVal = null;
				r = GetChild("Welririx.CDR.Project.ProjectApplication", "ProjectApplication", ref oRetVal, true);

				if (r[0].Code == 30)
				{
					// Object was null and a new object was created and returned
					oRetVal.ProjectApplicationKey = _planCopyBaseData.APPROJKEY;
				}
				else if (oRetVal != null)
				{
					_planCopyBaseData.APPROJKEY = oRetVal.ProjectApplicationKey;
					InternalOnPropertyChanged("APPROJKEY", _planCopyBaseData.APPROJKEY);
				}

				return oRetVal;
			}

			set
			{
				if (CanAutoLoad("APPROJKEY"))
					LoadByKey();
				bool bNotify = false;

				if ((value == null && _planCopyBaseData.APPROJKEY != Welririx.Core.Business.NullDefault.IntDefault) ||
					(value != null && _planCopyBaseData.APPROJKEY != value.ProjectApplicationKey))
				{
					_planCopyBaseData.SetDirty("APPROJKEY");
					bNotify = true;
					IsValid = false;

					if (IsEmptyValue(value))
						PlanCopyKey = NullDefault.IntDefault;
				}

				if (value == null || value.ProjectApplicationKey == 0)
				{
					RemoveChild("Welririx.CDR.Project.ProjectApplication", "ProjectApplication");
					_planCopyBaseData.APPROJKEY = 1;
				}
				else
				{
					SetChild("Welririx.CDR.Project.ProjectApplication", "ProjectApplication", value);
					_planCopyBaseData.APPROJKEY = value.ProjectApplicationKey;
				}

				_planCopyBaseData.SetNotNull("APPROJKEY");
				if (bNotify)
					InternalOnPropertyChanged("APPROJKEY", _planCopyBaseData.APPROJKEY);
			}
		}

		/// <summary>
		/// This field maps to the REVIEWER column in the SCHEMA.SCHEMATABLECOLUMNS table.
		/// </summary>
		public virtual Welririx.Resources.IEmployee Reviewer
		{
			get
			{
				if (CanAutoLoad("REVIEWER"))
					LoadByKey();
				Welririx.Core.Result r = null;

				if (_planCopyBaseData.REVIEWER == Welririx.Core.Business.NullDefault.StringDefault)
				{
					_planCopyBaseData.REVIEWER = " ";
					_planCopyBaseData.SetNotNull("REVIEWER");
				}

				Welririx.Resources.IEmployee oRetVal = null;
				r = GetChild("Welririx.Resources.Employee", "Reviewer", ref oRetVal, true);

				if (r[0].Code == 30)
				{
					// Object was null and a new object was created and returned
					oRetVal.EmployeeID = _planCopyBaseData.REVIEWER;
				}
				else if (oRetVal != null)
				{
					_planCopyBaseData.REVIEWER = oRetVal.EmployeeID;
					InternalOnPropertyChanged("REVIEWER", _planCopyBaseData.REVIEWER);
				}

				return oRetVal;
			}

			set
			{
				if (CanAutoLoad("REVIEWER"))
					LoadByKey();
				bool bNotify = false;

				if ((value == null && _planCopyBaseData.REVIEWER != Welririx.Core.Business.NullDefault.StringDefault) ||
					(value != null && _planCopyBaseData.REVIEWER != value.EmployeeID))
				{
					_planCopyBaseData.SetDirty("REVIEWER");
					bNotify = true;
				}

				if (value == null || value.EmployeeID == "")
				{
					RemoveChild("Welririx.Resources.Employee", "Reviewer");
					_planCopyBaseData.REVIEWER = " ";
				}
				else
				{
					SetChild("Welririx.Resources.Employee", "Reviewer", value);
					_planCopyBaseData.REVIEWER = value.EmployeeID;
				}

				_planCopyBaseData.SetNotNull("REVIEWER");
				if (bNotify)
					InternalOnPropertyChanged("REVIEWER", _planCopyBaseData.REVIEWER);
			}
		}

		/// <summary>
		/// This field maps to the VERSION column in the SCHEMA.SCHEMATABLECOLUMNS table.
		/// </summary>
		public virtual string Version
		{
			get
			{
				if (CanAutoLoad("VERSION"))
					LoadByKey();
				return _planCopyBaseData.VERSION;
			}

			set
			{
				if (CanAutoLoad("VERSION"))
					LoadByKey();
				bool bNotify = false;

				if (_planCopyBaseData.VERSION != value)
				{
					_planCopyBaseData.SetDirty("VERSION");
					bNotify = true;
					IsValid = false;

					if (IsEmptyValue(value))
						PlanCopyKey = NullDefault.IntDefault;
				}

				if (IsEmptyValue(value))
				{
					_planCopyBaseData.SetNull("VERSION");
					_planCopyBaseData.VERSION = NullDefault.StringDefault;
				}
				else
				{
					_planCopyBaseData.SetNotNull("VERSION");
					_planCopyBaseData.VERSION = value;
				}

				if (bNotify)
					InternalOnPropertyChanged("VERSION", _planCopyBaseData.VERSION);
			}
		}

		[ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
		public override Welririx.Core.Business.IComponentData UnderlyingDataStore
		{
			get
			{
				return _planCopyBaseData;
			}
		}

		protected override Result CheckAllRequired()
		{
			Result empty = Result.Success;

			empty = base.CheckAllRequired();

			return empty;
		}

		protected override Result CheckChildrenInDatabase()
		{
			Result empty = Result.Success;
			Result rc = Result.Success;

			empty = base.CheckChildrenInDatabase();

			if (CurrentLocation != null)
			{
				rc = CurrentLocation.CheckInDatabase();
				if (rc.IsSuccess == false)
				{
					empty = empty.Add(new Result(6527001, ResultSeverity.ValidationError, base.LoadLocalString("Component_ErrorInvalidRecord", "CurrentLocation")));
					empty = empty.Add(rc);
				}
				else if (IsDirty("CURRENTLOC") && CurrentLocation.IsEffective == false && CurrentLocation.IsLoaded == true)
				{
					empty = empty.Add(new Result(2029, ResultSeverity.ValidationError, base.LoadLocalString("Component_ErrorNotEffective", "CurrentLocation")));
				}
				else
				{
					this.CurrentLocation = this.CurrentLocation;
				}
			}

			if (PlanCopyType != null)
			{
				rc = PlanCopyType.CheckInDatabase();
				if (rc.IsSuccess == false)
				{
					empty = empty.Add(new Result(6527002, ResultSeverity.ValidationError, base.LoadLocalString("Component_ErrorInvalidRecord", "PlanCopyType")));
					empty = empty.Add(rc);
				}
				else if (IsDirty("PLANCOPYTYPE") && PlanCopyType.IsEffective == false && PlanCopyType.IsLoaded == true)
				{
					empty = empty.Add(new Result(2029, ResultSeverity.ValidationError, base.LoadLocalString("Component_ErrorNotEffective", "PlanCopyType")));
				}
				else
				{
					this.PlanCopyType = this.PlanCopyType;
				}
			}

			if (ProjectApplication != null)
			{
				rc = ProjectApplication.CheckInDatabase();
				if (rc.IsSuccess == false)
				{
					empty = empty.Add(new Result(6527000, ResultSeverity.ValidationError, base.LoadLocalString("Component_ErrorInvalidRecord", "ProjectApplication")));
					empty = empty.Add(rc);
				}
				else if (IsDirty("APPROJKEY") && ProjectApplication.IsEffective == false && ProjectApplication.IsLoaded == true)
				{
					empty = empty.Add(new Result(2029, ResultSeverity.ValidationError, base.LoadLocalString("Component_ErrorNotEffective", "ProjectApplication")));
				}
				else
				{
					this.ProjectApplication = this.ProjectApplication;
				}
			}

			if (Reviewer != null)
			{
				rc = Reviewer.CheckInDatabase();
				if (rc.IsSuccess == false)
				{
					empty = empty.Add(new Result(6527003, ResultSeverity.ValidationError, base.LoadLocalString("Component_ErrorInvalidRecord", "Reviewer")));
					empty = empty.Add(rc);
				}
				else if (IsDirty("REVIEWER") && Reviewer.IsEffective == false && Reviewer.IsLoaded == true)
				{
					empty = empty.Add(new Result(2029, ResultSeverity.ValidationError, base.LoadLocalString("Component_ErrorNotEffective", "Reviewer")));
				}
				else
				{
					this.Reviewer = this.Reviewer;
				}
			}

			return empty;
		}

		public override object GetDataValue(string name)
		{
			object result = null;

			switch (name.ToUpper())
			{
				case "ADDBY":
					{
						if (CanAutoLoad(name))
							LoadByKey();
						result = _planCopyBaseData.ADDBY;
						break;
					}

				case "ADDDTTM":
					{
						if (CanAutoLoad(name))
							LoadByKey();
						result = _planCopyBaseData.ADDDTTM;
						break;
					}

				case "APPROJKEY":
					{
						if (CanAutoLoad(name))
							LoadByKey();
						result = _planCopyBaseData.APPROJKEY;
						break;
					}

				case "COPYID":
					{
						if (CanAutoLoad(name))
							LoadByKey();
						result = _planCopyBaseData.COPYID;
						break;
					}

				case "COPYNO":
					{
						if (CanAutoLoad(name))
							LoadByKey();
						result = _planCopyBaseData.COPYNO;
						break;
					}

				case "COPYSTATUS":
					{
						if (CanAutoLoad(name))
							LoadByKey();
						result = _planCopyBaseData.COPYSTATUS;
						break;
					}

				case "COPYSTATUSDTTM":
					{
						if (CanAutoLoad(name))
							LoadByKey();
						result = _planCopyBaseData.COPYSTATUSDTTM;
						break;
					}

				case "CURRENTLOC":
					{
						if (CanAutoLoad(name))
							LoadByKey();
						result = _planCopyBaseData.CURRENTLOC;
						break;
					}

				case "CURRENTLOCDTTM":
					{
						if (CanAutoLoad(name))
							LoadByKey();
						result = _planCopyBaseData.CURRENTLOCDTTM;
						break;
					}

				case "DESCRIPTION":
					{
						if (CanAutoLoad(name))
							LoadByKey();
						result = _planCopyBaseData.DESCRIPTION;
						break;
					}

				case "MODBY":
					{
						if (CanAutoLoad(name))
							LoadByKey();
						result = _planCopyBaseData.MODBY;
						break;
					}

				case "MODDTTM":
					{
						if (CanAutoLoad(name))
							LoadByKey();
						result = _planCopyBaseData.MODDTTM;
						break;
					}

				case "PLANCOPYTYPE":
					{
						if (CanAutoLoad(name))
							LoadByKey();
						result = _planCopyBaseData.PLANCOPYTYPE;
						break;
					}

				case "PROJPLANCOPYKEY":
					{
						result = _planCopyBaseData.PROJPLANCOPYKEY;
						break;
					}

				case "REVIEWER":
					{
						if (CanAutoLoad(name))
							LoadByKey();
						result = _planCopyBaseData.REVIEWER;
						break;
					}

				case "VERSION":
					{
						if (CanAutoLoad(name))
							LoadByKey();
						result = _planCopyBaseData.VERSION;
						break;
					}

				default:
					{
						result = base.GetDataValue(name);
						break;
					}
			}

			return result;
		}

		/// <summary>
		/// A static method that returns the Foreign Key information from the parent/child perspective.
		/// The pool parameter will be populated with CRelations for each name/value pair.
		/// The name field will be the name of the foriegn key relationship and the value field will
		/// be the CRelation object.
		/// </summary>
		/// <param name="oFKRelationships">A RelationPool to store the relationships in.</param>
		/// <returns>Result of the operation</returns>
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result oRetVal = Result.Success;

			if (oFKRelationships.ContainsKey("FK_PROJPLANCOPY_LOC1") == false)
			{
				CRelation r = new CRelation();
				r.Name = "FK_PROJPLANCOPY_LOC";
				r.FromProdFamAndTable = "CDR.Project.PROJPLANCOPY";
				r.FromKey = "CURRENTLOC";
				r.ToProdFamAndTable = "CDR.Project.PROJPLANCOPYLOC";
				r.ToKey = "CODE";
				r.CommonID = "Location";

				oFKRelationships.Add("FK_PROJPLANCOPY_LOC1", r);
			}

			if (oFKRelationships.ContainsKey("FK_PROJPLANCOPY_TYPE1") == false)
			{
				CRelation r = new CRelation();
				r.Name = "FK_PROJPLANCOPY_TYPE";
				r.FromProdFamAndTable = "CDR.Project.PROJPLANCOPY";
				r.FromKey = "PLANCOPYTYPE";
				r.ToProdFamAndTable = "CDR.Project.PROJPLANCOPYTYPE";
				r.ToKey = "CODE";
				r.CommonID = "PlanCopyType";

				oFKRelationships.Add("FK_PROJPLANCOPY_TYPE1", r);
			}

			if (oFKRelationships.ContainsKey("FK_PROJPLANCOPY_PROJAPP1") == false)
			{
				CRelation r = new CRelation();
				r.Name = "FK_PROJPLANCOPY_PROJAPP";
				r.FromProdFamAndTable = "CDR.Project.PROJPLANCOPY";
				r.FromKey = "APPROJKEY";
				r.ToProdFamAndTable = "CDR.Project.PROJAPPL";
				r.ToKey = "APPROJKEY";
				r.CommonID = "PlanCopies";

				oFKRelationships.Add("FK_PROJPLANCOPY_PROJAPP1", r);
			}

			if (oFKRelationships.ContainsKey("FK_PROJPLANCOPY_REVIEWER1") == false)
			{
				CRelation r = new CRelation();
				r.Name = "FK_PROJPLANCOPY_REVIEWER";
				r.FromProdFamAndTable = "CDR.Project.PROJPLANCOPY";
				r.FromKey = "REVIEWER";
				r.ToProdFamAndTable = "Resources.EMPLOYEE";
				r.ToKey = "EMPID";
				r.CommonID = "Reviewer";

				oFKRelationships.Add("FK_PROJPLANCOPY_REVIEWER1", r);
			}

			return oRetVal;
		}

		/// <summary>
		/// This method returns a SchemaTable that defines the object.
		/// </summary>
		/// <param name="oTable">The SchemaTable object to return.</param>
		/// <returns>Result object indicating success/failure.</returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;

			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						oTable = new SchemaTable();
						oTable.Name = "PROJPLANCOPY";
						oTable.Owner = "CDR_Project";
						oTable.CommonID = "PlanCopy";
						oTable.ProductFamily = "CDR.Project";
						oTable.HasNullRec = false;
						oTable.Moniker = "Welririx.CDR.Project.PlanCopy";
						oTable.TableType = TableType.Table;

						SchemaColumn addby = new SchemaColumn();
						addby.Name = "ADDBY";
						addby.CommonID = "AddedBy";
						addby.DataType = "V";
						addby.ParentObject = oTable;
						addby.Length = 30;
						addby.UseSearchOrder = 0;
						addby.ShowSearchOrder = 0;
						addby.DefaultValue = "";
						addby.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", addby);

						SchemaColumn adddttm = new SchemaColumn();
						adddttm.Name = "ADDDTTM";
						adddttm.CommonID = "AddedDateTime";
						adddttm.DataType = "T";
						adddttm.ParentObject = oTable;
						adddttm.Length = 0;
						adddttm.UseSearchOrder = 0;
						adddttm.ShowSearchOrder = 0;
						adddttm.DefaultValue = "GETDATE()";
						adddttm.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", adddttm);

						SchemaColumn copyid = new SchemaColumn();
						copyid.Name = "COPYID";
						copyid.CommonID = "CopyId";
						copyid.DataType = "V";
						copyid.ParentObject = oTable;
						copyid.Length = 30;
						copyid.UseSearchOrder = 0;
						copyid.ShowSearchOrder = 0;
						copyid.DefaultValue = "";
						copyid.HasCheckConstraint = false;
						copyid.Key = "UNIQUE";
						oTable.UniqueConstraintColl.Add("CopyId");
						oTable.Columns.Add("COPYID", copyid);

						SchemaColumn copyno = new SchemaColumn();
						copyno.Name = "COPYNO";
						copyno.CommonID = "CopyNumber";
						copyno.DataType = "I";
						copyno.ParentObject = oTable;
						copyno.Length = 0;
						copyno.UseSearchOrder = 0;
						copyno.ShowSearchOrder = 0;
						copyno.DefaultValue = "";
						copyno.HasCheckConstraint = false;
						copyno.Key = "UNIQUE";
						oTable.UniqueConstraintColl.Add("CopyNumber");
						oTable.Columns.Add("COPYNO", copyno);

						SchemaColumn copystatus = new SchemaColumn();
						copystatus.Name = "COPYSTATUS";
						copystatus.CommonID = "CopyStatus";
						copystatus.DataType = "I";
						copystatus.ParentObject = oTable;
						copystatus.Length = 0;
						copystatus.UseSearchOrder = 0;
						copystatus.ShowSearchOrder = 0;
						copystatus.DefaultValue = "";
						copystatus.HasCheckConstraint = true;
						oTable.Columns.Add("COPYSTATUS", copystatus);

						SchemaColumn copystatusdttm = new SchemaColumn();
						copystatusdttm.Name = "COPYSTATUSDTTM";
						copystatusdttm.CommonID = "CopyStatusDateTime";
						copystatusdttm.DataType = "T";
						copystatusdttm.ParentObject = oTable;
						copystatusdttm.Length = 0;
						copystatusdttm.UseSearchOrder = 0;
						copystatusdttm.ShowSearchOrder = 0;
						copystatusdttm.DefaultValue = "";
						copystatusdttm.HasCheckConstraint = false;
						oTable.Columns.Add("COPYSTATUSDTTM", copystatusdttm);

						SchemaColumn currentloc = new SchemaColumn();
						currentloc.Name = "CURRENTLOC";
						currentloc.CommonID = "CurrentLocation";
						currentloc.DataType = "V";
						currentloc.ParentObject = oTable;
						currentloc.Length = 30;
						currentloc.UseSearchOrder = 0;
						currentloc.ShowSearchOrder = 0;
						currentloc.DefaultValue = " ";
						currentloc.HasCheckConstraint = false;
						currentloc.FKey = "CDR.Project.PROJPLANCOPYLOC";
						currentloc.FKeyAsCommonID = "CDR.Project.PlanCopyLocation";
						currentloc.FKeyColName = "CODE";
						oTable.Columns.Add("CURRENTLOC", currentloc);

						SchemaColumn currentlocdttm = new SchemaColumn();
						currentlocdttm.Name = "CURRENTLOCDTTM";
						currentlocdttm.CommonID = "CurrentLocationDateTime";
						currentlocdttm.DataType = "T";
						currentlocdttm.ParentObject = oTable;
						currentlocdttm.Length = 0;
						currentlocdttm.UseSearchOrder = 0;
						currentlocdttm.ShowSearchOrder = 0;
						currentlocdttm.DefaultValue = "";
						currentlocdttm.HasCheckConstraint = false;
						oTable.Columns.Add("CURRENTLOCDTTM", currentlocdttm);

						SchemaColumn description = new SchemaColumn();
						description.Name = "DESCRIPTION";
						description.CommonID = "Description";
						description.DataType = "V";
						description.ParentObject = oTable;
						description.Length = 50;
						description.UseSearchOrder = 0;
						description.ShowSearchOrder = 0;
						description.DefaultValue = "";
						description.HasCheckConstraint = false;
						oTable.Columns.Add("DESCRIPTION", description);

						SchemaColumn modby = new SchemaColumn();
						modby.Name = "MODBY";
						modby.CommonID = "LastModifiedBy";
						modby.DataType = "V";
						modby.ParentObject = oTable;
						modby.Length = 30;
						modby.UseSearchOrder = 0;
						modby.ShowSearchOrder = 0;
						modby.DefaultValue = "";
						modby.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", modby);

						SchemaColumn moddttm = new SchemaColumn();
						moddttm.Name = "MODDTTM";
						moddttm.CommonID = "LastModifiedDateTime";
						moddttm.DataType = "T";
						moddttm.ParentObject = oTable;
						moddttm.Length = 0;
						moddttm.UseSearchOrder = 0;
						moddttm.ShowSearchOrder = 0;
						moddttm.DefaultValue = "";
						moddttm.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", moddttm);

						SchemaColumn projplancopykey = new SchemaColumn();
						projplancopykey.Name = "PROJPLANCOPYKEY";
						projplancopykey.CommonID = "PlanCopyKey";
						projplancopykey.DataType = "I";
						projplancopykey.ParentObject = oTable;
						projplancopykey.Length = 0;
						projplancopykey.UseSearchOrder = 0;
						projplancopykey.ShowSearchOrder = 0;
						projplancopykey.DefaultValue = "";
						projplancopykey.HasCheckConstraint = false;
						projplancopykey.Key = "PRIMARY";
						projplancopykey.RefTable = "ZEQ_PROJPLANCOPY";
						oTable.PrimaryKeyColl.Add("PROJPLANCOPYKEY");
						oTable.Columns.Add("PROJPLANCOPYKEY", projplancopykey);

						SchemaColumn plancopytype = new SchemaColumn();
						plancopytype.Name = "PLANCOPYTYPE";
						plancopytype.CommonID = "PlanCopyType";
						plancopytype.DataType = "V";
						plancopytype.ParentObject = oTable;
						plancopytype.Length = 10;
						plancopytype.UseSearchOrder = 0;
						plancopytype.ShowSearchOrder = 0;
						plancopytype.DefaultValue = " ";
						plancopytype.HasCheckConstraint = false;
						plancopytype.FKey = "CDR.Project.PROJPLANCOPYTYPE";
						plancopytype.FKeyAsCommonID = "CDR.Project.PlanCopyType";
						plancopytype.FKeyColName = "CODE";
						plancopytype.Key = "UNIQUE";
						oTable.UniqueConstraintColl.Add("PlanCopyType");
						oTable.Columns.Add("PLANCOPYTYPE", plancopytype);

						SchemaColumn projappl = new SchemaColumn();
						projappl.Name = "APPROJKEY";
						projappl.CommonID = "ProjectApplication";
						projappl.DataType = "I";
						projappl.ParentObject = oTable;
						projappl.Length = 0;
						projappl.UseSearchOrder = 0;
						projappl.ShowSearchOrder = 0;
						projappl.DefaultValue = "1";
						projappl.HasCheckConstraint = false;
						projappl.FKey = "CDR.Project.PROJAPPL";
						projappl.FKeyAsCommonID = "CDR.Project.ProjectApplication";
						projappl.FKeyColName = "APPROJKEY";
						projappl.Key = "UNIQUE";
						oTable.UniqueConstraintColl.Add("ProjectApplication");
						oTable.Columns.Add("APPROJKEY", projappl);

						SchemaColumn reviewer = new SchemaColumn();
						reviewer.Name = "REVIEWER";
						reviewer.CommonID = "Reviewer";
						reviewer.DataType = "V";
						reviewer.ParentObject = oTable;
						reviewer.Length = 12;
						reviewer.UseSearchOrder = 0;
						reviewer.ShowSearchOrder = 0;
						reviewer.DefaultValue = " ";
						reviewer.HasCheckConstraint = false;
						reviewer.FKey = "Resources.EMPLOYEE";
						reviewer.FKeyAsCommonID = "Resources.Employee";
						reviewer.FKeyColName = "EMPID";
						oTable.Columns.Add("REVIEWER", reviewer);

						SchemaColumn version = new SchemaColumn();
						version.Name = "VERSION";
						version.CommonID = "Version";
						version.DataType = "V";
						version.ParentObject = oTable;
						version.Length = 30;
						version.UseSearchOrder = 0;
						version.ShowSearchOrder = 0;
						version.DefaultValue = "";
						version.HasCheckConstraint = false;
						version.Key = "UNIQUE";
						oTable.UniqueConstraintColl.Add("Version");
						oTable.Columns.Add("VERSION", version);

						m_SchemaTable = oTable;
					}
				}
			}

			oTable = m_SchemaTable;
			return result;
		} // End GetSchemaTable

		/// <summary>
		/// This method finds the table name of a child collection. This is useful when making
		/// JOIN statements in direct SQL. This function will return null if the collection is
		/// not a child of this class.
		/// </summary>
		/// <param name="sFKCommonID">The common id of the foriegn key to the child table.</param>
		/// <returns>The table name of the child collection.</returns>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			if (sFKCommonID.CompareTo("PlanCopyLogs") == 0)
				return "CDR.Project.PlanCopyLog";
			return null;
		}

		/// <summary>
		/// This method returns a schema table that is a read-only version of the
		/// schema defined by GetSchemaTable. Overrides must call the 
		/// AppendParentClassColumnsToSchema method.
		/// </summary>
		/// <param name="oTable">The schema table to return.</param>
		/// <returns>Result of the operation.</returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result oRetVal = Result.Success;
			oTable = null;

			//Get this table's schema
			oRetVal = GetSchemaTable(out oTable);

			//Append the parent class information
			if (oRetVal.IsSuccess)
				oRetVal = this.AppendParentClassColumnsToSchema(ref oTable);

			return oRetVal;
		}

		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;

			switch (name.ToUpper())
			{
				case "ADDBY":
					{
						if (CanAutoLoad(name))
							LoadByKey();
						if (value is string)
						{
							if ((string)value != _planCopyBaseData.ADDBY)
							{
								_planCopyBaseData.SetDirty("ADDBY");
								_planCopyBaseData.ADDBY = (string)value;
								InternalOnPropertyChanged("ADDBY", _planCopyBaseData.ADDBY);
							}

							if (IsEmptyValue(value))
							{
								_planCopyBaseData.SetNull("ADDBY");
							}
							else
							{
								_planCopyBaseData.SetNotNull("ADDBY");
							}
						}
						else
							result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
						break;
					}

				case "ADDDTTM":
					{
						if (CanAutoLoad(name))
							LoadByKey();
						if (value is System.DateTime)
						{
							if ((System.DateTime)value != _planCopyBaseData.ADDDTTM)
							{
								_planCopyBaseData.SetDirty("ADDDTTM");
								_planCopyBaseData.ADDDTTM = (System.DateTime)value;
								InternalOnPropertyChanged("ADDDTTM", _planCopyBaseData.ADDDTTM);
							}

							if (IsEmptyValue(value))
							{
								_planCopyBaseData.SetNull("ADDDTTM");
							}
							else
							{
								_planCopyBaseData.SetNotNull("ADDDTTM");
							}
						}
						else
							result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
						break;
					}

				case "APPROJKEY":
					{
						if (CanAutoLoad(name))
							LoadByKey();
						if (value is int)
						{
							if ((int)value != _planCopyBaseData.APPROJKEY)
							{
								_planCopyBaseData.SetDirty("APPROJKEY");
								IsValid = false;
								_planCopyBaseData.APPROJKEY = (int)value;
								InternalOnPropertyChanged("APPROJKEY", _planCopyBaseData.APPROJKEY);

								if (IsEmptyValue(value))
									SetDataValue("PROJPLANCOPYKEY", NullDefault.IntDefault);
							}

							if (IsEmptyValue(value))
							{
								_planCopyBaseData.SetNull("APPROJKEY");
							}
							else
							{
								_planCopyBaseData.SetNotNull("APPROJKEY");
							}
						}
						else
							result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
						break;
					}

				case "COPYID":
					{
						if (CanAutoLoad(name))
							LoadByKey();
						if (value is string)
						{
							if ((string)value != _planCopyBaseData.COPYID)
							{
								_planCopyBaseData.SetDirty("COPYID");
								IsValid = false;
								_planCopyBaseData.COPYID = (string)value;
								InternalOnPropertyChanged("COPYID", _planCopyBaseData.COPYID);

								if (IsEmptyValue(value))
									SetDataValue("PROJPLANCOPYKEY", NullDefault.IntDefault);
							}

							if (IsEmptyValue(value))
							{
								_planCopyBaseData.SetNull("COPYID");
							}
							else
							{
								_planCopyBaseData.SetNotNull("COPYID");
							}
						}
						else
							result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
						break;
					}

				case "COPYNO":
					{
						if (CanAutoLoad(name))
							LoadByKey();
						if (value is int)
						{
							if ((int)value != _planCopyBaseData.COPYNO)
							{
								_planCopyBaseData.SetDirty("COPYNO");
								IsValid = false;
								_planCopyBaseData.COPYNO = (int)value;
								InternalOnPropertyChanged("COPYNO", _planCopyBaseData.COPYNO);

								if (IsEmptyValue(value))
									SetDataValue("PROJPLANCOPYKEY", NullDefault.IntDefault);
							}

							if (IsEmptyValue(value))
							{
								_planCopyBaseData.SetNull("COPYNO");
							}
							else
							{
								_planCopyBaseData.SetNotNull("COPYNO");
							}
						}
						else
							result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
						break;
					}

				case "COPYSTATUS":
					{
						if (CanAutoLoad(name))
							LoadByKey();
						if (value is CopyStatus)
						{
							this.SetProperty("CopyStatus", value);
						}
						else if (value is int)
						{
							if ((int)value != _planCopyBaseData.COPYSTATUS)
							{
								_planCopyBaseData.SetDirty("COPYSTATUS");
								_planCopyBaseData.COPYSTATUS = (int)value;
								InternalOnPropertyChanged("COPYSTATUS", _planCopyBaseData.COPYSTATUS);
							}

							if (IsEmptyValue(value))
							{
								_planCopyBaseData.SetNull("COPYSTATUS");
							}
							else
							{
								_planCopyBaseData.SetNotNull("COPYSTATUS");
							}
						}
						else
							result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
						break;
					}

				case "COPYSTATUSDTTM":
					{
						if (CanAutoLoad(name))
							LoadByKey();
						if (value is System.DateTime)
						{
							if ((System.DateTime)value != _planCopyBaseData.COPYSTATUSDTTM)
							{
								_planCopyBaseData.SetDirty("COPYSTATUSDTTM");
								_planCopyBaseData.COPYSTATUSDTTM = (System.DateTime)value;
								InternalOnPropertyChanged("COPYSTATUSDTTM", _planCopyBaseData.COPYSTATUSDTTM);
							}

							if (IsEmptyValue(value))
							{
								_planCopyBaseData.SetNull("COPYSTATUSDTTM");
							}
							else
							{
								_planCopyBaseData.SetNotNull("COPYSTATUSDTTM");
							}
						}
						else
							result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
						break;
					}

				case "CURRENTLOC":
					{
						if (CanAutoLoad(name))
							LoadByKey();
						if (value is string)
						{
							if ((string)value != _planCopyBaseData.CURRENTLOC)
							{
								_planCopyBaseData.SetDirty("CURRENTLOC");
								_planCopyBaseData.CURRENTLOC = (string)value;
								InternalOnPropertyChanged("CURRENTLOC", _planCopyBaseData.CURRENTLOC);
							}

							if (IsEmptyValue(value))
							{
								_planCopyBaseData.SetNull("CURRENTLOC");
							}
							else
							{
								_planCopyBaseData.SetNotNull("CURRENTLOC");
							}
						}
						else
							result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
						break;
					}

				case "CURRENTLOCDTTM":
					{
						if (CanAutoLoad(name))
							LoadByKey();
						if (value is System.DateTime)
						{
							if ((System.DateTime)value != _planCopyBaseData.CURRENTLOCDTTM)
							{
								_planCopyBaseData.SetDirty("CURRENTLOCDTTM");
								_planCopyBaseData.CURRENTLOCDTTM = (System.DateTime)value;
								InternalOnPropertyChanged("CURRENTLOCDTTM", _planCopyBaseData.CURRENTLOCDTTM);
							}

							if (IsEmptyValue(value))
							{
								_planCopyBaseData.SetNull("CURRENTLOCDTTM");
							}
							else
							{
								_planCopyBaseData.SetNotNull("CURRENTLOCDTTM");
							}
						}
						else
							result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
						break;
					}

				case "DESCRIPTION":
					{
						if (CanAutoLoad(name))
							LoadByKey();
						if (value is string)
						{
							if ((string)value != _planCopyBaseData.DESCRIPTION)
							{
								_planCopyBaseData.SetDirty("DESCRIPTION");
								_planCopyBaseData.DESCRIPTION = (string)value;
								InternalOnPropertyChanged("DESCRIPTION", _planCopyBaseData.DESCRIPTION);
							}

							if (IsEmptyValue(value))
							{
								_planCopyBaseData.SetNull("DESCRIPTION");
							}
							else
							{
								_planCopyBaseData.SetNotNull("DESCRIPTION");
							}
						}
						else
							result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
						break;
					}

				case "MODBY":
					{
						if (CanAutoLoad(name))
							LoadByKey();
						if (value is string)
						{
							if ((string)value != _planCopyBaseData.MODBY)
							{
								_planCopyBaseData.SetDirty("MODBY");
								_planCopyBaseData.MODBY = (string)value;
								InternalOnPropertyChanged("MODBY", _planCopyBaseData.MODBY);
							}

							if (IsEmptyValue(value))
							{
								_planCopyBaseData.SetNull("MODBY");
							}
							else
							{
								_planCopyBaseData.SetNotNull("MODBY");
							}
						}
						else
							result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
						break;
					}

				case "MODDTTM":
					{
						if (CanAutoLoad(name))
							LoadByKey();
						if (value is System.DateTime)
						{
							if ((System.DateTime)value != _planCopyBaseData.MODDTTM)
							{
								_planCopyBaseData.SetDirty("MODDTTM");
								_planCopyBaseData.MODDTTM = (System.DateTime)value;
								InternalOnPropertyChanged("MODDTTM", _planCopyBaseData.MODDTTM);
							}

							if (IsEmptyValue(value))
							{
								_planCopyBaseData.SetNull("MODDTTM");
							}
							else
							{
								_planCopyBaseData.SetNotNull("MODDTTM");
							}
						}
						else
							result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
						break;
					}

				case "PLANCOPYTYPE":
					{
						if (CanAutoLoad(name))
							LoadByKey();
						if (value is string)
						{
							if ((string)value != _planCopyBaseData.PLANCOPYTYPE)
							{
								_planCopyBaseData.SetDirty("PLANCOPYTYPE");
								IsValid = false;
								_planCopyBaseData.PLANCOPYTYPE = (string)value;
								InternalOnPropertyChanged("PLANCOPYTYPE", _planCopyBaseData.PLANCOPYTYPE);

								if (IsEmptyValue(value))
									SetDataValue("PROJPLANCOPYKEY", NullDefault.IntDefault);
							}

							if (IsEmptyValue(value))
							{
								_planCopyBaseData.SetNull("PLANCOPYTYPE");
							}
							else
							{
								_planCopyBaseData.SetNotNull("PLANCOPYTYPE");
							}
						}
						else
							result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
						break;
					}

				case "PROJPLANCOPYKEY":
					{
						if (value is int)
						{
							if ((int)value != _planCopyBaseData.PROJPLANCOPYKEY)
							{
								_planCopyBaseData.SetDirty("PROJPLANCOPYKEY");
								IsValid = false;
								IsLoaded = false;
								_planCopyBaseData.PROJPLANCOPYKEY = (int)value;
								this.NotifyParent();
								InternalOnPropertyChanged("PROJPLANCOPYKEY", _planCopyBaseData.PROJPLANCOPYKEY);
							}

							if (IsEmptyValue(value))
							{
								_planCopyBaseData.SetNull("PROJPLANCOPYKEY");
							}
							else
							{
								_planCopyBaseData.SetNotNull("PROJPLANCOPYKEY");
							}
						}
						else
							result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
						break;
					}

				case "REVIEWER":
					{
						if (CanAutoLoad(name))
							LoadByKey();
						if (value is string)
						{
							if ((string)value != _planCopyBaseData.REVIEWER)
							{
								_planCopyBaseData.SetDirty("REVIEWER");
								_planCopyBaseData.REVIEWER = (string)value;
								InternalOnPropertyChanged("REVIEWER", _planCopyBaseData.REVIEWER);
							}

							if (IsEmptyValue(value))
							{
								_planCopyBaseData.SetNull("REVIEWER");
							}
							else
							{
								_planCopyBaseData.SetNotNull("REVIEWER");
							}
						}
						else
							result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
						break;
					}

				case "VERSION":
					{
						if (CanAutoLoad(name))
							LoadByKey();
						if (value is string)
						{
							if ((string)value != _planCopyBaseData.VERSION)
							{
								_planCopyBaseData.SetDirty("VERSION");
								IsValid = false;
								_planCopyBaseData.VERSION = (string)value;
								InternalOnPropertyChanged("VERSION", _planCopyBaseData.VERSION);

								if (IsEmptyValue(value))
									SetDataValue("PROJPLANCOPYKEY", NullDefault.IntDefault);
							}

							if (IsEmptyValue(value))
							{
								_planCopyBaseData.SetNull("VERSION");
							}
							else
							{
								_planCopyBaseData.SetNotNull("VERSION");
							}
						}
						else
							result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
						break;
					}

				default:
					{
						result = base.SetDataValue(name, value);
						break;
					}
			}

			return result;
		}

		public override void SetDefaultValues()
		{
			_planCopyBaseData.ADDBY = NullDefault.StringDefault;
			_planCopyBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_planCopyBaseData.APPROJKEY = NullDefault.IntDefault;
			_planCopyBaseData.COPYID = NullDefault.StringDefault;
			_planCopyBaseData.COPYNO = NullDefault.IntDefault;
			_planCopyBaseData.COPYSTATUS = NullDefault.IntDefault;
			_planCopyBaseData.COPYSTATUSDTTM = NullDefault.DateTimeDefault;
			_planCopyBaseData.CURRENTLOC = NullDefault.StringDefault;
			_planCopyBaseData.CURRENTLOCDTTM = NullDefault.DateTimeDefault;
			_planCopyBaseData.DESCRIPTION = NullDefault.StringDefault;
			_planCopyBaseData.MODBY = NullDefault.StringDefault;
			_planCopyBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_planCopyBaseData.PLANCOPYTYPE = NullDefault.StringDefault;
			_planCopyBaseData.PROJPLANCOPYKEY = NullDefault.IntDefault;
			_planCopyBaseData.REVIEWER = NullDefault.StringDefault;
			_planCopyBaseData.VERSION = NullDefault.StringDefault;
			base.SetDefaultValues();
		}
	}
}
#pragma warning restore 1591
