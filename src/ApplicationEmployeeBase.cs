using System;
using System.Threading;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.CDR.Project
{
	///<summary>
	///<para>ApplicationEmployee entity represents project approval employee</para>
	///</summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class ApplicationEmployeeBase : Component , IApplicationEmployeeBase
	{

        private static object m_SchemaTableSync = new object();

		protected static Welririx.Core.Data.SchemaTable m_SchemaTable;

		[System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class ApplicationEmployeeBaseData : ComponentData<ApplicationEmployeeBaseData>
		{
			public System.String ADDBY;
			public System.DateTime ADDDTTM;
			public System.Int32 APPROJEMPKEY;
			public System.Int32 APPROJKEY;
			public System.String CAPACITY;
			public System.String COMMENTS;
			public System.String COMMENTS_SEARCH;
			public System.String EMPID;
			public System.DateTime FROMDTTM;
			public System.String MODBY;
			public System.DateTime MODDTTM;
			public System.DateTime TODTTM;
			public System.Double TOTALHRS;

		public ApplicationEmployeeBaseData() : base(13) {}

		public override int GetColumnIndex(string name)
		{
			int iIndex = -1;
			switch (name.ToUpper())
			{
				case "ADDBY" :	
				{
					iIndex = 0;
					break;
				}
				case "ADDDTTM" :	
				{
					iIndex = 1;
					break;
				}
				case "APPROJEMPKEY" :	
				{
					iIndex = 2;
					break;
				}
				case "APPROJKEY" :	
				{
					iIndex = 3;
					break;
				}
				case "CAPACITY" :	
				{
					iIndex = 4;
					break;
				}
				case "COMMENTS" :	
				{
					iIndex = 5;
					break;
				}
				case "COMMENTS_SEARCH" :	
				{
					iIndex = 6;
					break;
				}
				case "EMPID" :	
				{
					iIndex = 7;
					break;
				}
				case "FROMDTTM" :	
				{
					iIndex = 8;
					break;
				}
				case "MODBY" :	
				{
					iIndex = 9;
					break;
				}
				case "MODDTTM" :	
				{
					iIndex = 10;
					break;
				}
				case "TODTTM" :	
				{
					iIndex = 11;
					break;
				}
				case "TOTALHRS" :	
				{
					iIndex = 12;
					break;
				}
			}
			return iIndex;
		}
		protected override void Copy(ApplicationEmployeeBaseData from, ApplicationEmployeeBaseData to)
		{
			to.ADDBY = from.ADDBY;
			to.ADDDTTM = from.ADDDTTM;
			to.APPROJEMPKEY = from.APPROJEMPKEY;
			to.APPROJKEY = from.APPROJKEY;
			to.CAPACITY = from.CAPACITY;
			to.COMMENTS = from.COMMENTS;
			to.COMMENTS_SEARCH = from.COMMENTS_SEARCH;
			to.EMPID = from.EMPID;
			to.FROMDTTM = from.FROMDTTM;
			to.MODBY = from.MODBY;
			to.MODDTTM = from.MODDTTM;
			to.TODTTM = from.TODTTM;
			to.TOTALHRS = from.TOTALHRS;
		}
		}   // ApplicationEmployeeBaseData

		private ApplicationEmployeeBaseData _applicationEmployeeBaseData = new ApplicationEmployeeBaseData();
	
		public ApplicationEmployeeBase() : base()
		{
			m_sTableName = "PROJEMP";
			KeyColumns.Add(new DBRef(m_sTableName, "APPROJEMPKEY"));
			

			ParentLinkages.Add(new DBParentLinkage("APPROJKEY", "APPROJKEY", "PROJAPPL"));


			SetDefaultValues();
		}
		public ApplicationEmployeeBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "PROJEMP";
			KeyColumns.Add(new DBRef(m_sTableName, "APPROJEMPKEY"));
			

			ParentLinkages.Add(new DBParentLinkage("APPROJKEY", "APPROJKEY", "PROJAPPL"));


			SetDefaultValues();
		}
		///<summary>
		/// Primary key column
		///</summary>
		public virtual System.Int32 ApplicationEmployeeKey
		{
			get
			{
				return (_applicationEmployeeBaseData.APPROJEMPKEY);
			}
			set
			{
				bool flag = false;
				bool valueChanged = false;
				if (_applicationEmployeeBaseData.APPROJEMPKEY != value)
				{
					_applicationEmployeeBaseData.SetDirty( "APPROJEMPKEY");
					valueChanged = true;
					IsValid = false;
					IsLoaded = false;
					flag = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_applicationEmployeeBaseData.SetNull( "APPROJEMPKEY");
					_applicationEmployeeBaseData.APPROJEMPKEY = NullDefault.IntDefault;
				}
				else
				{
					_applicationEmployeeBaseData.SetNotNull( "APPROJEMPKEY");
					_applicationEmployeeBaseData.APPROJEMPKEY = value;
				}
				if (flag)
					NotifyParent();
				if (valueChanged)
					InternalOnPropertyChanged( "APPROJEMPKEY", _applicationEmployeeBaseData.APPROJEMPKEY);
			}
		}	// ApplicationEmployeeKey
		///<summary>
		///Capacity that employee is handling
		///</summary>
		public virtual IEmployeeCapacity Capacity
		{
			get
			{
				if (CanAutoLoad( "CAPACITY"))
				{
					LoadByKey();
				}
				Result result = null;
				IComponent  oChild = null;
				if (_applicationEmployeeBaseData.CAPACITY == NullDefault.StringDefault)
				{
					_applicationEmployeeBaseData.CAPACITY = " ";
					_applicationEmployeeBaseData.SetNotNull( "CAPACITY");
				}

				result = GetChild( "Welririx.CDR.Project.EmployeeCapacity", "Capacity", ref oChild, true);
				if (result[0].Code == ResultCode.NoChildComponents)
				{
					((IEmployeeCapacity )oChild).Code = _applicationEmployeeBaseData.CAPACITY;
				}
				else if (oChild != null)
				{
					_applicationEmployeeBaseData.CAPACITY = ((IComponentCode )oChild ).Code;
					InternalOnPropertyChanged( "CAPACITY", _applicationEmployeeBaseData.CAPACITY);
				}
				return (IEmployeeCapacity )oChild;
			}
			set
			{
				if (CanAutoLoad( "CAPACITY" ))
				{
					LoadByKey();
				}
				bool valueChanged = false;
				if ((value == null && _applicationEmployeeBaseData.CAPACITY != NullDefault.StringDefault) || (value != null && _applicationEmployeeBaseData.CAPACITY != value.Code))
				{
					_applicationEmployeeBaseData.SetDirty( "CAPACITY" );
					valueChanged = true;
				}
				if (value == null || value.Code == "")
				{
					RemoveChild( "Welririx.CDR.Project.EmployeeCapacity", "Capacity" );
					_applicationEmployeeBaseData.CAPACITY = " ";
				}
				else
				{
					SetChild( "Welririx.CDR.Project.EmployeeCapacity", "Capacity", value );
					_applicationEmployeeBaseData.CAPACITY = value.Code;
				}
				_applicationEmployeeBaseData.SetNotNull( "CAPACITY" );
				if (valueChanged)
				{
					InternalOnPropertyChanged( "CAPACITY", _applicationEmployeeBaseData.CAPACITY);
				}
			}
		}	// Capacity
		///<summary>
		///Possible comments
		///</summary>
		public virtual System.String Comments
		{
			get
			{
				if (CanAutoLoad( "COMMENTS"))
				{
					LoadByKey();
				}
				return (_applicationEmployeeBaseData.COMMENTS);
			}
			set
			{
				if (CanAutoLoad( "COMMENTS"))
				{
					LoadByKey();
				}
				bool valueChanged = false;
				if (_applicationEmployeeBaseData.COMMENTS != value)
				{
					_applicationEmployeeBaseData.SetDirty( "COMMENTS");
					valueChanged = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_applicationEmployeeBaseData.SetNull( "COMMENTS");
					_applicationEmployeeBaseData.COMMENTS = NullDefault.StringDefault;
				}
				else
				{
					_applicationEmployeeBaseData.SetNotNull( "COMMENTS");
					_applicationEmployeeBaseData.COMMENTS = value;
				}

				if (valueChanged)
					InternalOnPropertyChanged( "COMMENTS", _applicationEmployeeBaseData.COMMENTS);
			}
		}	// Comments
		///<summary>
		///Employee
		///</summary>
		public virtual Welririx.Resources.IEmployee Employee
		{
			get
			{
				if (CanAutoLoad( "EMPID"))
				{
					LoadByKey();
				}
				Result result = null;
				IComponent  oChild = null;
				if (_applicationEmployeeBaseData.EMPID == NullDefault.StringDefault)
				{
					_applicationEmployeeBaseData.EMPID = " ";
					_applicationEmployeeBaseData.SetNotNull( "EMPID");
				}

				result = GetChild( "Welririx.Resources.Employee", "Employee", ref oChild, true);
				if (result[0].Code == ResultCode.NoChildComponents)
				{
					((Welririx.Resources.IEmployeeBase )oChild).EmployeeID = _applicationEmployeeBaseData.EMPID;
				}
				else if (oChild != null)
				{
					_applicationEmployeeBaseData.EMPID = ((Welririx.Resources.IEmployeeBase )oChild ).EmployeeID;
					InternalOnPropertyChanged( "EMPID", _applicationEmployeeBaseData.EMPID);
				}
				return (Welririx.Resources.IEmployee )oChild;
			}
			set
			{
				if (CanAutoLoad( "EMPID" ))
				{
					LoadByKey();
				}
				bool valueChanged = false;
				if ((value == null && _applicationEmployeeBaseData.EMPID != NullDefault.StringDefault) || (value != null && _applicationEmployeeBaseData.EMPID != value.EmployeeID))
				{
					_applicationEmployeeBaseData.SetDirty( "EMPID" );
					valueChanged = true;
				}
				if (value == null || value.EmployeeID == "")
				{
					RemoveChild( "Welririx.Resources.Employee", "Employee" );
					_applicationEmployeeBaseData.EMPID = " ";
				}
				else
				{
					SetChild( "Welririx.Resources.Employee", "Employee", value );
					_applicationEmployeeBaseData.EMPID = value.EmployeeID;
				}
				_applicationEmployeeBaseData.SetNotNull( "EMPID" );
				if (valueChanged)
				{
					InternalOnPropertyChanged( "EMPID", _applicationEmployeeBaseData.EMPID);
				}
			}
		}	// Employee
		///<summary>
		///Date from
		///</summary>
		public virtual System.DateTime FromDateTime
		{
			get
			{
				if (CanAutoLoad( "FROMDTTM"))
				{
					LoadByKey();
				}
				return (_applicationEmployeeBaseData.FROMDTTM);
			}
			set
			{
				if (CanAutoLoad( "FROMDTTM"))
				{
					LoadByKey();
				}
				bool valueChanged = false;
				if (_applicationEmployeeBaseData.FROMDTTM != value)
				{
					_applicationEmployeeBaseData.SetDirty( "FROMDTTM");
					valueChanged = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_applicationEmployeeBaseData.SetNull( "FROMDTTM");
					_applicationEmployeeBaseData.FROMDTTM = NullDefault.DateTimeDefault;
				}
				else
				{
					_applicationEmployeeBaseData.SetNotNull( "FROMDTTM");
					_applicationEmployeeBaseData.FROMDTTM = value;
				}

				if (valueChanged)
					InternalOnPropertyChanged( "FROMDTTM", _applicationEmployeeBaseData.FROMDTTM);
			}
		}	// FromDateTime
		///<summary>
		///Project application
		///</summary>
		public virtual Welririx.CDR.Project.IProjectApplication ProjectApplication
		{
			get
			{
				if (CanAutoLoad( "APPROJKEY"))
				{
					LoadByKey();
				}
				Result result = null;
				IComponent  oChild = null;
				if (_applicationEmployeeBaseData.APPROJKEY == NullDefault.IntDefault)
				{
					_applicationEmployeeBaseData.APPROJKEY = 1;
					_applicationEmployeeBaseData.SetNotNull( "APPROJKEY");
				}

				result = GetChild( "Welririx.CDR.Project.ProjectApplication", "ProjectApplication", ref oChild, true);
				if (result[0].Code == ResultCode.NoChildComponents)
				{
					((IProjectApplicationBase )oChild).ProjectApplicationKey = _applicationEmployeeBaseData.APPROJKEY;
				}
				else if (oChild != null)
				{
					_applicationEmployeeBaseData.APPROJKEY = ((IProjectApplicationBase )oChild ).ProjectApplicationKey;
					InternalOnPropertyChanged( "APPROJKEY", _applicationEmployeeBaseData.APPROJKEY);
				}
				return (Welririx.CDR.Project.IProjectApplication )oChild;
			}
			set
			{
				if (CanAutoLoad( "APPROJKEY" ))
				{
					LoadByKey();
				}
				bool valueChanged = false;
				if ((value == null && _applicationEmployeeBaseData.APPROJKEY != NullDefault.IntDefault) || (value != null && _applicationEmployeeBaseData.APPROJKEY != value.ProjectApplicationKey))
				{
					_applicationEmployeeBaseData.SetDirty( "APPROJKEY" );
					valueChanged = true;
				}
				if (value == null || value.ProjectApplicationKey == 0)
				{
					RemoveChild( "Welririx.CDR.Project.ProjectApplication", "ProjectApplication" );
					_applicationEmployeeBaseData.APPROJKEY = 1;
				}
				else
				{
					SetChild( "Welririx.CDR.Project.ProjectApplication", "ProjectApplication", value );
					_applicationEmployeeBaseData.APPROJKEY = value.ProjectApplicationKey;
				}
				_applicationEmployeeBaseData.SetNotNull( "APPROJKEY" );
				if (valueChanged)
				{
					InternalOnPropertyChanged( "APPROJKEY", _applicationEmployeeBaseData.APPROJKEY);
				}
			}
		}	// ProjectApplication
		///<summary>
		///Date to
		///</summary>
		public virtual System.DateTime ToDateTime
		{
			get
			{
				if (CanAutoLoad( "TODTTM"))
				{
					LoadByKey();
				}
				return (_applicationEmployeeBaseData.TODTTM);
			}
			set
			{
				if (CanAutoLoad( "TODTTM"))
				{
					LoadByKey();
				}
				bool valueChanged = false;
				if (_applicationEmployeeBaseData.TODTTM != value)
				{
					_applicationEmployeeBaseData.SetDirty( "TODTTM");
					valueChanged = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_applicationEmployeeBaseData.SetNull( "TODTTM");
					_applicationEmployeeBaseData.TODTTM = NullDefault.DateTimeDefault;
				}
				else
				{
					_applicationEmployeeBaseData.SetNotNull( "TODTTM");
					_applicationEmployeeBaseData.TODTTM = value;
				}

				if (valueChanged)
					InternalOnPropertyChanged( "TODTTM", _applicationEmployeeBaseData.TODTTM);
			}
		}	// ToDateTime
		///<summary>
		///Total amount of hours on the approval.
		///</summary>
		public virtual System.Double TotalHours
		{
			get
			{
				if (CanAutoLoad( "TOTALHRS"))
				{
					LoadByKey();
				}
				return (_applicationEmployeeBaseData.TOTALHRS);
			}
			set
			{
				if (CanAutoLoad( "TOTALHRS"))
				{
					LoadByKey();
				}
				bool valueChanged = false;
				if (_applicationEmployeeBaseData.TOTALHRS != value)
				{
					_applicationEmployeeBaseData.SetDirty( "TOTALHRS");
					valueChanged = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_applicationEmployeeBaseData.SetNull( "TOTALHRS");
					_applicationEmployeeBaseData.TOTALHRS = NullDefault.DoubleDefault;
				}
				else
				{
					_applicationEmployeeBaseData.SetNotNull( "TOTALHRS");
					_applicationEmployeeBaseData.TOTALHRS = value;
				}

				if (valueChanged)
					InternalOnPropertyChanged( "TOTALHRS", _applicationEmployeeBaseData.TOTALHRS);
			}
		}	// TotalHours
		public override string SystemLicense
		{
			get
			{
				return "CDR Project";
			}
		}





		override protected Result CheckAllRequired()
		{
			Result result = Result.Success;
			Result childResult = Result.Success;
			result = base.CheckAllRequired();
			// ApplicationEmployeeKey is not entered.
			if (this.IsNull( "APPROJEMPKEY") && this.ComponentStatus != ComponentProcessStatus.Deleted) 
			{
				result = result.Add(new Result(3602000, ResultSeverity.Error, base.LoadLocalString("Component_ErrorRequired", "ApplicationEmployeeKey", "ApplicationEmployee")));
			}
			// Employee is not entered.
			if (this.Employee != null)
			{
				childResult = ((IComponent )this.Employee).CheckRequiredIDs();
			}
			if (((IComponent )this.Employee).IsNullRec || this.IsNull( "EMPID") || !childResult.IsSuccess)
			{
				result = result.Add(childResult);
				result = result.Add(new Result(3602004, ResultSeverity.Error, base.LoadLocalString("Component_ErrorRequired", "Employee", "ApplicationEmployee")));
			}
			// ProjectApplication is not entered.
			if (this.ProjectApplication != null)
			{
				childResult = ((IComponent )this.ProjectApplication).CheckRequiredIDs();
			}
			if (((IComponent )this.ProjectApplication).IsNullRec || this.IsNull( "APPROJKEY") || !childResult.IsSuccess)
			{
				result = result.Add(childResult);
				result = result.Add(new Result(3602001, ResultSeverity.Error, base.LoadLocalString("Component_ErrorRequired", "ProjectApplication", "ApplicationEmployee")));
			}
			return result;
		}



		override protected Result CheckChildrenInDatabase()
		{
			Result result = Result.Success;
			Result existanceResult = Result.Success;
			result = base.CheckChildrenInDatabase();
			if(this.Capacity != null)
			{
				existanceResult = ((IComponent )this.Capacity).CheckInDatabase();
				if (!existanceResult.IsSuccess)
				{
				result = result.Add(new Result(3602003, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidRecord", "Capacity"))); 
				result = result.Add(existanceResult);
			   }
				else if ((IsDirty( "CAPACITY" )) && (!((IComponent )this.Capacity).IsEffective)
				   && ((IReadOnlyComponent )this.Capacity).IsLoaded)
				{					
					result = result.Add(new Result(2029, ResultSeverity.Error, 
						base.LoadLocalString("Component_ErrorNotEffective", "Capacity")));
				}
				else
				{ // Access the property to invoke the custom code if there is any
					this.Capacity = this.Capacity;
				}	
			}
			if(this.Employee != null)
			{
				existanceResult = ((IComponent )this.Employee).CheckInDatabase();
				if (!existanceResult.IsSuccess)
				{
				result = result.Add(new Result(3602005, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidRecord", "Employee"))); 
				result = result.Add(existanceResult);
			   }
				else if ((IsDirty( "EMPID" )) && (!((IComponent )this.Employee).IsEffective)
				   && ((IReadOnlyComponent )this.Employee).IsLoaded)
				{					
					result = result.Add(new Result(2029, ResultSeverity.Error, 
						base.LoadLocalString("Component_ErrorNotEffective", "Employee")));
				}
				else
				{ // Access the property to invoke the custom code if there is any
					this.Employee = this.Employee;
				}	
			}
			if(this.ProjectApplication != null)
			{
				existanceResult = ((IComponent )this.ProjectApplication).CheckInDatabase();
				if (!existanceResult.IsSuccess)
				{
				result = result.Add(new Result(3602002, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidRecord", "ProjectApplication"))); 
				result = result.Add(existanceResult);
			   }
				else if ((IsDirty( "APPROJKEY" )) && (!((IComponent )this.ProjectApplication).IsEffective)
				   && ((IReadOnlyComponent )this.ProjectApplication).IsLoaded)
				{					
					result = result.Add(new Result(2029, ResultSeverity.Error, 
						base.LoadLocalString("Component_ErrorNotEffective", "ProjectApplication")));
				}
				else
				{ // Access the property to invoke the custom code if there is any
					this.ProjectApplication = this.ProjectApplication;
				}	
			}
			return result;
		}
		public override object GetDataValue( string name)
		{
			object  ovalue=null;
			switch(name.ToUpper())
			{
				case "ADDBY":
				{
					// Trigger auto load on first call to any property.
					if (CanAutoLoad( name ))
					{
						LoadByKey();
					}
					ovalue = _applicationEmployeeBaseData.ADDBY;
					break;
				}
				case "ADDDTTM":
				{
					// Trigger auto load on first call to any property.
					if (CanAutoLoad( name ))
					{
						LoadByKey();
					}
					ovalue = _applicationEmployeeBaseData.ADDDTTM;
					break;
				}
				case "APPROJEMPKEY":
				{
					ovalue = _applicationEmployeeBaseData.APPROJEMPKEY;
					break;
				}
				case "APPROJKEY":
				{
					// Trigger auto load on first call to any property.
					if (CanAutoLoad( name ))
					{
						LoadByKey();
					}
					ovalue = _applicationEmployeeBaseData.APPROJKEY;
					break;
				}
				case "CAPACITY":
				{
					// Trigger auto load on first call to any property.
					if (CanAutoLoad( name ))
					{
						LoadByKey();
					}
					ovalue = _applicationEmployeeBaseData.CAPACITY;
					break;
				}
				case "COMMENTS":
				{
					// Trigger auto load on first call to any property.
					if (CanAutoLoad( name ))
					{
						LoadByKey();
					}
					ovalue = _applicationEmployeeBaseData.COMMENTS;
					break;
				}
				case "COMMENTS_SEARCH":
				{
					ovalue = _applicationEmployeeBaseData.COMMENTS_SEARCH;
					break;
				}
				case "EMPID":
				{
					// Trigger auto load on first call to any property.
					if (CanAutoLoad( name ))
					{
						LoadByKey();
					}
					ovalue = _applicationEmployeeBaseData.EMPID;
					break;
				}
				case "FROMDTTM":
				{
					// Trigger auto load on first call to any property.
					if (CanAutoLoad( name ))
					{
						LoadByKey();
					}
					ovalue = _applicationEmployeeBaseData.FROMDTTM;
					break;
				}
				case "MODBY":
				{
					// Trigger auto load on first call to any property.
					if (CanAutoLoad( name ))
					{
						LoadByKey();
					}
					ovalue = _applicationEmployeeBaseData.MODBY;
					break;
				}
				case "MODDTTM":
				{
					// Trigger auto load on first call to any property.
					if (CanAutoLoad( name ))
					{
						LoadByKey();
					}
					ovalue = _applicationEmployeeBaseData.MODDTTM;
					break;
				}
				case "TODTTM":
				{
					// Trigger auto load on first call to any property.
					if (CanAutoLoad( name ))
					{
						LoadByKey();
					}
					ovalue = _applicationEmployeeBaseData.TODTTM;
					break;
				}
				case "TOTALHRS":
				{
					// Trigger auto load on first call to any property.
					if (CanAutoLoad( name ))
					{
						LoadByKey();
					}
					ovalue = _applicationEmployeeBaseData.TOTALHRS;
					break;
				}
				default :
				{
					ovalue = base.GetDataValue(name);
					break;
				}
			}
			return ovalue;
		}
		///<summary> 
		///Creates an Relationship Collection with predefined relationships between the entities.
		///<param name="oFKRelationships">Parameter that holds the list of relationships.</param>
		/// </summary>
		public static Result GetFKRelationships(ref Welririx.Core.Data.RelationPool oFKRelationships)
		{   
			Result result = Result.Success;
			if (!oFKRelationships.ContainsKey("FK_PROJEMP_CAPACITY1"))
			{
				Welririx.Core.Data.CRelation rel_FK_FK_PROJEMP_CAPACITY1 = new Welririx.Core.Data.CRelation();
				rel_FK_FK_PROJEMP_CAPACITY1.Name = "FK_PROJEMP_CAPACITY";
				rel_FK_FK_PROJEMP_CAPACITY1.FromProdFamAndTable = "CDR.Project.PROJEMP";
				rel_FK_FK_PROJEMP_CAPACITY1.FromKey = "CAPACITY";
				rel_FK_FK_PROJEMP_CAPACITY1.ToProdFamAndTable = "CDR.Project.PROJEMPCAPACITY";
				rel_FK_FK_PROJEMP_CAPACITY1.ToKey = "CODE";
				rel_FK_FK_PROJEMP_CAPACITY1.CommonID = "ApplicationEmployees";
				oFKRelationships.Add("FK_PROJEMP_CAPACITY1", rel_FK_FK_PROJEMP_CAPACITY1);
			}
			if (!oFKRelationships.ContainsKey("FK_PROJEMP_EMPID1"))
			{
				Welririx.Core.Data.CRelation rel_FK_FK_PROJEMP_EMPID1 = new Welririx.Core.Data.CRelation();
				rel_FK_FK_PROJEMP_EMPID1.Name = "FK_PROJEMP_EMPID";
				rel_FK_FK_PROJEMP_EMPID1.FromProdFamAndTable = "CDR.Project.PROJEMP";
				rel_FK_FK_PROJEMP_EMPID1.FromKey = "EMPID";
				rel_FK_FK_PROJEMP_EMPID1.ToProdFamAndTable = "Resources.EMPLOYEE";
				rel_FK_FK_PROJEMP_EMPID1.ToKey = "EMPID";
				rel_FK_FK_PROJEMP_EMPID1.CommonID = "ApplicationEmployees";
				oFKRelationships.Add("FK_PROJEMP_EMPID1", rel_FK_FK_PROJEMP_EMPID1);
			}
			if (!oFKRelationships.ContainsKey("FK_PROJEMP_APKEY1"))
			{
				Welririx.Core.Data.CRelation rel_FK_FK_PROJEMP_APKEY1 = new Welririx.Core.Data.CRelation();
				rel_FK_FK_PROJEMP_APKEY1.Name = "FK_PROJEMP_APKEY";
				rel_FK_FK_PROJEMP_APKEY1.FromProdFamAndTable = "CDR.Project.PROJEMP";
				rel_FK_FK_PROJEMP_APKEY1.FromKey = "APPROJKEY";
				rel_FK_FK_PROJEMP_APKEY1.ToProdFamAndTable = "CDR.Project.PROJAPPL";
				rel_FK_FK_PROJEMP_APKEY1.ToKey = "APPROJKEY";
				rel_FK_FK_PROJEMP_APKEY1.CommonID = "ApplicationEmployees";
				oFKRelationships.Add("FK_PROJEMP_APKEY1", rel_FK_FK_PROJEMP_APKEY1);
			}
			return result;
		}
		///<summary> 
		///Creates a Schema Table with predefined columns.
		///<param name="oTable">Out parameter that holds the table metadata.</param>
		/// </summary>
		public static Result GetSchemaTable(
			out Welririx.Core.Data.SchemaTable oTable)
		{
			Result result = Result.Success;
			if (null == m_SchemaTable)
			{
                bool lockTaken = false;
                try
                {
                    Monitor.Enter(m_SchemaTableSync, ref lockTaken);
	if (null == m_SchemaTable)
	{
	    oTable = new SchemaTable();
	    oTable.Name =  @"PROJEMP";
	    oTable.Owner =  @"CDR_Project";
	    oTable.CommonID =  @"ApplicationEmployee";
	    oTable.ProductFamily =  @"CDR.Project";
	    oTable.HasNullRec = true;
	    oTable.Moniker =  @"Welririx.CDR.Project.ApplicationEmployee";
	    oTable.TableType = TableType.ApplicationTable;
	    SchemaColumn oSchemaColumn_ADDBY = new SchemaColumn();
	    oSchemaColumn_ADDBY.Name =  @"ADDBY";
	    oSchemaColumn_ADDBY.CommonID =  @"AddedBy";
	    oSchemaColumn_ADDBY.DataType =  @"V";
	    oSchemaColumn_ADDBY.ParentObject = oTable;
	    oSchemaColumn_ADDBY.Length =  0x1e;
	    oSchemaColumn_ADDBY.UseSearchOrder =  0x0;
	    oSchemaColumn_ADDBY.ShowSearchOrder =  0x0;
	    oSchemaColumn_ADDBY.DefaultValue =  @"";
	    oSchemaColumn_ADDBY.HasCheckConstraint =  false;
	    oTable.Columns.Add("ADDBY", oSchemaColumn_ADDBY);
	    SchemaColumn oSchemaColumn_ADDDTTM = new SchemaColumn();
	    oSchemaColumn_ADDDTTM.Name =  @"ADDDTTM";
	    oSchemaColumn_ADDDTTM.CommonID =  @"AddedDateTime";
	    oSchemaColumn_ADDDTTM.DataType =  @"T";
	    oSchemaColumn_ADDDTTM.ParentObject = oTable;
	    oSchemaColumn_ADDDTTM.Length =  0x0;
	    oSchemaColumn_ADDDTTM.UseSearchOrder =  0x0;
	    oSchemaColumn_ADDDTTM.ShowSearchOrder =  0x0;
	    oSchemaColumn_ADDDTTM.DefaultValue =  @"GETDATE()";
	    oSchemaColumn_ADDDTTM.HasCheckConstraint =  false;
	    oTable.Columns.Add("ADDDTTM", oSchemaColumn_ADDDTTM);
	    SchemaColumn oSchemaColumn_APPROJEMPKEY = new SchemaColumn();
	    oSchemaColumn_APPROJEMPKEY.Name =  @"APPROJEMPKEY";
	    oSchemaColumn_APPROJEMPKEY.CommonID =  @"ApplicationEmployeeKey";
	    oSchemaColumn_APPROJEMPKEY.DataType =  @"I";
	    oSchemaColumn_APPROJEMPKEY.ParentObject = oTable;
	    oSchemaColumn_APPROJEMPKEY.Length =  0x0;
	    oSchemaColumn_APPROJEMPKEY.UseSearchOrder =  0x0;
	    oSchemaColumn_APPROJEMPKEY.ShowSearchOrder =  0x0;
	    oSchemaColumn_APPROJEMPKEY.DefaultValue =  @"";
	    oSchemaColumn_APPROJEMPKEY.HasCheckConstraint =  false;
	    oSchemaColumn_APPROJEMPKEY.Key =  @"PRIMARY";
	    oSchemaColumn_APPROJEMPKEY.RefTable =  @"ZEQ_PROJEMP";
	    oTable.PrimaryKeyColl.Add("APPROJEMPKEY");
	    oTable.Columns.Add("APPROJEMPKEY", oSchemaColumn_APPROJEMPKEY);
	    SchemaColumn oSchemaColumn_CAPACITY = new SchemaColumn();
	    oSchemaColumn_CAPACITY.Name =  @"CAPACITY";
	    oSchemaColumn_CAPACITY.CommonID =  @"Capacity";
	    oSchemaColumn_CAPACITY.DataType =  @"V";
	    oSchemaColumn_CAPACITY.ParentObject = oTable;
	    oSchemaColumn_CAPACITY.Length =  0xa;
	    oSchemaColumn_CAPACITY.UseSearchOrder =  0x0;
	    oSchemaColumn_CAPACITY.ShowSearchOrder =  0x0;
	    oSchemaColumn_CAPACITY.DefaultValue =  @" ";
	    oSchemaColumn_CAPACITY.HasCheckConstraint =  false;
	    oSchemaColumn_CAPACITY.FKey =  @"CDR.Project.PROJEMPCAPACITY";
	    oSchemaColumn_CAPACITY.FKeyAsCommonID =  @"CDR.Project.EmployeeCapacity";
	    oSchemaColumn_CAPACITY.FKeyColName =  @"CODE";
	    oTable.Columns.Add("CAPACITY", oSchemaColumn_CAPACITY);
	    SchemaColumn oSchemaColumn_COMMENTS = new SchemaColumn();
	    oSchemaColumn_COMMENTS.Name =  @"COMMENTS";
	    oSchemaColumn_COMMENTS.CommonID =  @"Comments";
	    oSchemaColumn_COMMENTS.DataType =  @"L";
	    oSchemaColumn_COMMENTS.ParentObject = oTable;
	    oSchemaColumn_COMMENTS.Length =  0x0;
	    oSchemaColumn_COMMENTS.UseSearchOrder =  0x0;
	    oSchemaColumn_COMMENTS.ShowSearchOrder =  0x0;
	    oSchemaColumn_COMMENTS.DefaultValue =  @"";
	    oSchemaColumn_COMMENTS.HasCheckConstraint =  false;
	    oTable.Columns.Add("COMMENTS", oSchemaColumn_COMMENTS);
	    SchemaColumn oSchemaColumn_COMMENTS_SEARCH = new SchemaColumn();
	    oSchemaColumn_COMMENTS_SEARCH.Name =  @"COMMENTS_SEARCH";
	    oSchemaColumn_COMMENTS_SEARCH.CommonID =  @"";
	    oSchemaColumn_COMMENTS_SEARCH.DataType =  @"V";
	    oSchemaColumn_COMMENTS_SEARCH.ParentObject = oTable;
	    oSchemaColumn_COMMENTS_SEARCH.Length =  0x7d0;
	    oSchemaColumn_COMMENTS_SEARCH.UseSearchOrder =  0x0;
	    oSchemaColumn_COMMENTS_SEARCH.ShowSearchOrder =  0x0;
	    oSchemaColumn_COMMENTS_SEARCH.DefaultValue =  @"";
	    oSchemaColumn_COMMENTS_SEARCH.HasCheckConstraint =  false;
	    oTable.Columns.Add("COMMENTS_SEARCH", oSchemaColumn_COMMENTS_SEARCH);
	    SchemaColumn oSchemaColumn_EMPID = new SchemaColumn();
	    oSchemaColumn_EMPID.Name =  @"EMPID";
	    oSchemaColumn_EMPID.CommonID =  @"Employee";
	    oSchemaColumn_EMPID.DataType =  @"V";
	    oSchemaColumn_EMPID.ParentObject = oTable;
	    oSchemaColumn_EMPID.Length =  0xc;
	    oSchemaColumn_EMPID.UseSearchOrder =  0x0;
	    oSchemaColumn_EMPID.ShowSearchOrder =  0x0;
	    oSchemaColumn_EMPID.DefaultValue =  @" ";
	    oSchemaColumn_EMPID.HasCheckConstraint =  false;
	    oSchemaColumn_EMPID.FKey =  @"Resources.EMPLOYEE";
	    oSchemaColumn_EMPID.FKeyAsCommonID =  @"Resources.Employee";
	    oSchemaColumn_EMPID.FKeyColName =  @"EMPID";
	    oTable.Columns.Add("EMPID", oSchemaColumn_EMPID);
	    SchemaColumn oSchemaColumn_FROMDTTM = new SchemaColumn();
	    oSchemaColumn_FROMDTTM.Name =  @"FROMDTTM";
	    oSchemaColumn_FROMDTTM.CommonID =  @"FromDateTime";
	    oSchemaColumn_FROMDTTM.DataType =  @"T";
	    oSchemaColumn_FROMDTTM.ParentObject = oTable;
	    oSchemaColumn_FROMDTTM.Length =  0x0;
	    oSchemaColumn_FROMDTTM.UseSearchOrder =  0x0;
	    oSchemaColumn_FROMDTTM.ShowSearchOrder =  0x0;
	    oSchemaColumn_FROMDTTM.DefaultValue =  @"";
	    oSchemaColumn_FROMDTTM.HasCheckConstraint =  false;
	    oTable.Columns.Add("FROMDTTM", oSchemaColumn_FROMDTTM);
	    SchemaColumn oSchemaColumn_MODBY = new SchemaColumn();
	    oSchemaColumn_MODBY.Name =  @"MODBY";
	    oSchemaColumn_MODBY.CommonID =  @"LastModifiedBy";
	    oSchemaColumn_MODBY.DataType =  @"V";
	    oSchemaColumn_MODBY.ParentObject = oTable;
	    oSchemaColumn_MODBY.Length =  0x1e;
	    oSchemaColumn_MODBY.UseSearchOrder =  0x0;
	    oSchemaColumn_MODBY.ShowSearchOrder =  0x0;
	    oSchemaColumn_MODBY.DefaultValue =  @"";
	    oSchemaColumn_MODBY.HasCheckConstraint =  false;
	    oTable.Columns.Add("MODBY", oSchemaColumn_MODBY);
	    SchemaColumn oSchemaColumn_MODDTTM = new SchemaColumn();
	    oSchemaColumn_MODDTTM.Name =  @"MODDTTM";
	    oSchemaColumn_MODDTTM.CommonID =  @"LastModifiedDateTime";
	    oSchemaColumn_MODDTTM.DataType =  @"T";
	    oSchemaColumn_MODDTTM.ParentObject = oTable;
	    oSchemaColumn_MODDTTM.Length =  0x0;
	    oSchemaColumn_MODDTTM.UseSearchOrder =  0x0;
	    oSchemaColumn_MODDTTM.ShowSearchOrder =  0x0;
	    oSchemaColumn_MODDTTM.DefaultValue =  @"";
	    oSchemaColumn_MODDTTM.HasCheckConstraint =  false;
	    oTable.Columns.Add("MODDTTM", oSchemaColumn_MODDTTM);
	    SchemaColumn oSchemaColumn_APPROJKEY = new SchemaColumn();
	    oSchemaColumn_APPROJKEY.Name =  @"APPROJKEY";
	    oSchemaColumn_APPROJKEY.CommonID =  @"ProjectApplication";
	    oSchemaColumn_APPROJKEY.DataType =  @"I";
	    oSchemaColumn_APPROJKEY.ParentObject = oTable;
	    oSchemaColumn_APPROJKEY.Length =  0x0;
	    oSchemaColumn_APPROJKEY.UseSearchOrder =  0x0;
	    oSchemaColumn_APPROJKEY.ShowSearchOrder =  0x0;
	    oSchemaColumn_APPROJKEY.DefaultValue =  @"1";
	    oSchemaColumn_APPROJKEY.HasCheckConstraint =  false;
	    oSchemaColumn_APPROJKEY.FKey =  @"CDR.Project.PROJAPPL";
	    oSchemaColumn_APPROJKEY.FKeyAsCommonID =  @"CDR.Project.ProjectApplication";
	    oSchemaColumn_APPROJKEY.FKeyColName =  @"APPROJKEY";
	    oTable.Columns.Add("APPROJKEY", oSchemaColumn_APPROJKEY);
	    SchemaColumn oSchemaColumn_TODTTM = new SchemaColumn();
	    oSchemaColumn_TODTTM.Name =  @"TODTTM";
	    oSchemaColumn_TODTTM.CommonID =  @"ToDateTime";
	    oSchemaColumn_TODTTM.DataType =  @"T";
	    oSchemaColumn_TODTTM.ParentObject = oTable;
	    oSchemaColumn_TODTTM.Length =  0x0;
	    oSchemaColumn_TODTTM.UseSearchOrder =  0x0;
	    oSchemaColumn_TODTTM.ShowSearchOrder =  0x0;
	    oSchemaColumn_TODTTM.DefaultValue =  @"";
	    oSchemaColumn_TODTTM.HasCheckConstraint =  false;
	    oTable.Columns.Add("TODTTM", oSchemaColumn_TODTTM);
	    SchemaColumn oSchemaColumn_TOTALHRS = new SchemaColumn();
	    oSchemaColumn_TOTALHRS.Name =  @"TOTALHRS";
	    oSchemaColumn_TOTALHRS.CommonID =  @"TotalHours";
	    oSchemaColumn_TOTALHRS.DataType =  @"F";
	    oSchemaColumn_TOTALHRS.ParentObject = oTable;
	    oSchemaColumn_TOTALHRS.Length =  0x0;
	    oSchemaColumn_TOTALHRS.UseSearchOrder =  0x0;
	    oSchemaColumn_TOTALHRS.ShowSearchOrder =  0x0;
	    oSchemaColumn_TOTALHRS.DefaultValue =  @"";
	    oSchemaColumn_TOTALHRS.HasCheckConstraint =  false;
	    oTable.Columns.Add("TOTALHRS", oSchemaColumn_TOTALHRS);
	    m_SchemaTable = oTable;
	}
                }
                finally
                {
                    if (lockTaken)
                        Monitor.Exit(m_SchemaTableSync);
                }
            }
            oTable = m_SchemaTable;
			return result;
		}
		

		/// <summary>
		/// Use this fn to get table name of Child Component Collection
		/// based on the Foreign key common ID i.e. based on local property name
		/// </summary>
		/// <param name="sFKCommonID">common id of the foreign key in this component that
		/// references the parent component</param>
		public static string  GetTableNameOfChildCollection(
			string sFKCommonID)
		{
			return null;
		}
		protected override Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			Result result = Result.Success;
			oTable = null;
			result = GetSchemaTable(out oTable);
			if (result.IsSuccess)
			{
				result = AppendParentClassColumnsToSchema(ref oTable);
			}
			return result;
		}
		public override Result SetDataValue( string name, object value)
		{
			Result result = Result.Success;
			switch(name.ToUpper())
			{
				case "ADDBY":
				{
					// Trigger auto load on first call to any property.
					if (CanAutoLoad( name ))
					{
						LoadByKey();
					}
					if (value is string)
					{
						if ((string)value != _applicationEmployeeBaseData.ADDBY)
						{
							_applicationEmployeeBaseData.SetDirty( "ADDBY");
							_applicationEmployeeBaseData.ADDBY = (string)value;
							InternalOnPropertyChanged( "ADDBY", _applicationEmployeeBaseData.ADDBY);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_applicationEmployeeBaseData.SetNull( "ADDBY");
						}
						else
						{
							_applicationEmployeeBaseData.SetNotNull( "ADDBY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				}
				case "ADDDTTM":
				{
					// Trigger auto load on first call to any property.
					if (CanAutoLoad( name ))
					{
						LoadByKey();
					}
					if (value is DateTime)
					{
						if ((DateTime)value != _applicationEmployeeBaseData.ADDDTTM)
						{
							_applicationEmployeeBaseData.SetDirty( "ADDDTTM");
							_applicationEmployeeBaseData.ADDDTTM = (DateTime)value;
							InternalOnPropertyChanged( "ADDDTTM", _applicationEmployeeBaseData.ADDDTTM);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_applicationEmployeeBaseData.SetNull( "ADDDTTM");
						}
						else
						{
							_applicationEmployeeBaseData.SetNotNull( "ADDDTTM");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				}
				case "APPROJEMPKEY":
				{
					if (value is Int32)
					{
						if ((Int32)value != _applicationEmployeeBaseData.APPROJEMPKEY)
						{
							_applicationEmployeeBaseData.SetDirty( "APPROJEMPKEY");
							IsValid = false;
							IsLoaded = false;
							_applicationEmployeeBaseData.APPROJEMPKEY = (Int32)value;
							NotifyParent();
							InternalOnPropertyChanged( "APPROJEMPKEY", _applicationEmployeeBaseData.APPROJEMPKEY);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_applicationEmployeeBaseData.SetNull( "APPROJEMPKEY");
						}
						else
						{
							_applicationEmployeeBaseData.SetNotNull( "APPROJEMPKEY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				}
				case "APPROJKEY":
				{
					// Trigger auto load on first call to any property.
					if (CanAutoLoad( name ))
					{
						LoadByKey();
					}
					if (value is Int32)
					{
						if ((Int32)value != _applicationEmployeeBaseData.APPROJKEY)
						{
							_applicationEmployeeBaseData.SetDirty( "APPROJKEY");
							_applicationEmployeeBaseData.APPROJKEY = (Int32)value;
							InternalOnPropertyChanged( "APPROJKEY", _applicationEmployeeBaseData.APPROJKEY);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_applicationEmployeeBaseData.SetNull( "APPROJKEY");
						}
						else
						{
							_applicationEmployeeBaseData.SetNotNull( "APPROJKEY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				}
				case "CAPACITY":
				{
					// Trigger auto load on first call to any property.
					if (CanAutoLoad( name ))
					{
						LoadByKey();
					}
					if (value is string)
					{
						if ((string)value != _applicationEmployeeBaseData.CAPACITY)
						{
							_applicationEmployeeBaseData.SetDirty( "CAPACITY");
							_applicationEmployeeBaseData.CAPACITY = (string)value;
							InternalOnPropertyChanged( "CAPACITY", _applicationEmployeeBaseData.CAPACITY);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_applicationEmployeeBaseData.SetNull( "CAPACITY");
						}
						else
						{
							_applicationEmployeeBaseData.SetNotNull( "CAPACITY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				}
				case "COMMENTS":
				{
					// Trigger auto load on first call to any property.
					if (CanAutoLoad( name ))
					{
						LoadByKey();
					}
					if (value is string)
					{
						if ((string)value != _applicationEmployeeBaseData.COMMENTS)
						{
							_applicationEmployeeBaseData.SetDirty( "COMMENTS");
							_applicationEmployeeBaseData.COMMENTS = (string)value;
							InternalOnPropertyChanged( "COMMENTS", _applicationEmployeeBaseData.COMMENTS);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_applicationEmployeeBaseData.SetNull( "COMMENTS");
						}
						else
						{
							_applicationEmployeeBaseData.SetNotNull( "COMMENTS");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				}
				case "COMMENTS_SEARCH":
				{
					if (value is string)
					{
						if ((string)value != _applicationEmployeeBaseData.COMMENTS_SEARCH)
						{
							_applicationEmployeeBaseData.SetDirty( "COMMENTS_SEARCH");
							_applicationEmployeeBaseData.COMMENTS_SEARCH = (string)value;
							InternalOnPropertyChanged( "COMMENTS", _applicationEmployeeBaseData.COMMENTS);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_applicationEmployeeBaseData.SetNull( "COMMENTS_SEARCH");
						}
						else
						{
							_applicationEmployeeBaseData.SetNotNull( "COMMENTS_SEARCH");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				}
				case "EMPID":
				{
					// Trigger auto load on first call to any property.
					if (CanAutoLoad( name ))
					{
						LoadByKey();
					}
					if (value is string)
					{
						if ((string)value != _applicationEmployeeBaseData.EMPID)
						{
							_applicationEmployeeBaseData.SetDirty( "EMPID");
							_applicationEmployeeBaseData.EMPID = (string)value;
							InternalOnPropertyChanged( "EMPID", _applicationEmployeeBaseData.EMPID);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_applicationEmployeeBaseData.SetNull( "EMPID");
						}
						else
						{
							_applicationEmployeeBaseData.SetNotNull( "EMPID");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				}
				case "FROMDTTM":
				{
					// Trigger auto load on first call to any property.
					if (CanAutoLoad( name ))
					{
						LoadByKey();
					}
					if (value is DateTime)
					{
						if ((DateTime)value != _applicationEmployeeBaseData.FROMDTTM)
						{
							_applicationEmployeeBaseData.SetDirty( "FROMDTTM");
							_applicationEmployeeBaseData.FROMDTTM = (DateTime)value;
							InternalOnPropertyChanged( "FROMDTTM", _applicationEmployeeBaseData.FROMDTTM);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_applicationEmployeeBaseData.SetNull( "FROMDTTM");
						}
						else
						{
							_applicationEmployeeBaseData.SetNotNull( "FROMDTTM");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				}
				case "MODBY":
				{
					// Trigger auto load on first call to any property.
					if (CanAutoLoad( name ))
					{
						LoadByKey();
					}
					if (value is string)
					{
						if ((string)value != _applicationEmployeeBaseData.MODBY)
						{
							_applicationEmployeeBaseData.SetDirty( "MODBY");
							_applicationEmployeeBaseData.MODBY = (string)value;
							InternalOnPropertyChanged( "MODBY", _applicationEmployeeBaseData.MODBY);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_applicationEmployeeBaseData.SetNull( "MODBY");
						}
						else
						{
							_applicationEmployeeBaseData.SetNotNull( "MODBY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				}
				case "MODDTTM":
				{
					// Trigger auto load on first call to any property.
					if (CanAutoLoad( name ))
					{
						LoadByKey();
					}
					if (value is DateTime)
					{
						if ((DateTime)value != _applicationEmployeeBaseData.MODDTTM)
						{
							_applicationEmployeeBaseData.SetDirty( "MODDTTM");
							_applicationEmployeeBaseData.MODDTTM = (DateTime)value;
							InternalOnPropertyChanged( "MODDTTM", _applicationEmployeeBaseData.MODDTTM);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_applicationEmployeeBaseData.SetNull( "MODDTTM");
						}
						else
						{
							_applicationEmployeeBaseData.SetNotNull( "MODDTTM");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				}
				case "TODTTM":
				{
					// Trigger auto load on first call to any property.
					if (CanAutoLoad( name ))
					{
						LoadByKey();
					}
					if (value is DateTime)
					{
						if ((DateTime)value != _applicationEmployeeBaseData.TODTTM)
						{
							_applicationEmployeeBaseData.SetDirty( "TODTTM");
							_applicationEmployeeBaseData.TODTTM = (DateTime)value;
							InternalOnPropertyChanged( "TODTTM", _applicationEmployeeBaseData.TODTTM);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_applicationEmployeeBaseData.SetNull( "TODTTM");
						}
						else
						{
							_applicationEmployeeBaseData.SetNotNull( "TODTTM");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				}
				case "TOTALHRS":
				{
					// Trigger auto load on first call to any property.
					if (CanAutoLoad( name ))
					{
						LoadByKey();
					}
					if (value is Double)
					{
						if ((Double)value != _applicationEmployeeBaseData.TOTALHRS)
						{
							_applicationEmployeeBaseData.SetDirty( "TOTALHRS");
							_applicationEmployeeBaseData.TOTALHRS = (Double)value;
							InternalOnPropertyChanged( "TOTALHRS", _applicationEmployeeBaseData.TOTALHRS);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_applicationEmployeeBaseData.SetNull( "TOTALHRS");
						}
						else
						{
							_applicationEmployeeBaseData.SetNotNull( "TOTALHRS");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Double", Convert.ToString(value)));
					}
					break;
				}
				default :
				{
					result = base.SetDataValue(name , value);
					break;
				}
			}

			return result;
		}
		///<summary> 
		///Assigns predefined values to all the properties whose values are unassigned.
		///</summary>
		public override void  SetDefaultValues()
		{
			_applicationEmployeeBaseData.ADDBY = NullDefault.StringDefault;
			_applicationEmployeeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_applicationEmployeeBaseData.APPROJEMPKEY = NullDefault.IntDefault;
			_applicationEmployeeBaseData.APPROJKEY = NullDefault.IntDefault;
			_applicationEmployeeBaseData.CAPACITY = NullDefault.StringDefault;
			_applicationEmployeeBaseData.COMMENTS = NullDefault.StringDefault;
			_applicationEmployeeBaseData.EMPID = NullDefault.StringDefault;
			_applicationEmployeeBaseData.FROMDTTM = NullDefault.DateTimeDefault;
			_applicationEmployeeBaseData.MODBY = NullDefault.StringDefault;
			_applicationEmployeeBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_applicationEmployeeBaseData.TODTTM = NullDefault.DateTimeDefault;
			_applicationEmployeeBaseData.TOTALHRS = NullDefault.DoubleDefault;
			base.SetDefaultValues();
		}

		[ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
		public override Welririx.Core.Business.IComponentData UnderlyingDataStore
		{
			get
			{
				return _applicationEmployeeBaseData;
			}
		}
	}
}
