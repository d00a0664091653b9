using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Data;
using Welririx.Core.Business;
using System.CodeDom.Compiler;

namespace Welririx.CDR.Project
{
	// ApplicantLicenseCheckBase 
	[GeneratedCode("Northwind Code Generator Rev 8.4.0.0", "8.4.0.0")]
	public interface IApplicantLicenseCheckBase : IComponent 
	{
		int LicenseCheckKey { get; set; }
		IProjectApplication ProjectApplication { get; set; }
		Welririx.Resources.IContractorsLicense RequiredContractorLicense { get; set; }
		Welririx.CDR.TradeLicense.ITradeLicense TradeLicense { get; set; }
	}

	[GeneratedCode("Northwind Code Generator Rev 8.4.0.0", "8.4.0.0")]
	public abstract  class ApplicantLicenseCheckBase : Welririx.Core.Business.Component, IApplicantLicenseCheckBase
	{
		// private fields for database columns
		private ApplicantLicenseCheckBaseData _applicantLicenseCheckBaseData = new ApplicantLicenseCheckBaseData();

		[GeneratedCode("Northwind Code Generator Rev 8.4.0.0", "8.4.0.0")]
		public class ApplicantLicenseCheckBaseData : ComponentData<ApplicantLicenseCheckBaseData>
		{
			public System.String ADDBY;		//AddedBy;V;30;
			public System.DateTime ADDDTTM;		//AddedDateTime;T;0;
			public System.Int32 APPROJKEY;		//ProjectApplication;I;0;
			public System.Int32 APPROJLICCHKKEY;		//LicenseCheckKey;I;0;
			public System.Int32 APTRADEKEY;		//TradeLicense;I;0;
			public System.String MODBY;		//LastModifiedBy;V;30;
			public System.DateTime MODDTTM;		//LastModifiedDateTime;T;0;
			public System.Int32 REQUIREDLICENSE;		//RequiredContractorLicense;I;0;

		public ApplicantLicenseCheckBaseData() : base(8) {}
		public override int GetColumnIndex(string name)
			{
				int iCol = -1;
				switch (name.ToUpper())
				{
					case "ADDBY":                   iCol = 0;  break;
					case "ADDDTTM":                   iCol = 1;  break;
					case "APPROJKEY":                   iCol = 2;  break;
					case "APPROJLICCHKKEY":                   iCol = 3;  break;
					case "APTRADEKEY":                   iCol = 4;  break;
					case "MODBY":                   iCol = 5;  break;
					case "MODDTTM":                   iCol = 6;  break;
					case "REQUIREDLICENSE":                   iCol = 7;  break;
				}
				return iCol;
		}

			protected override void Copy(ApplicantLicenseCheckBaseData from, ApplicantLicenseCheckBaseData to)
			{
		to.ADDBY = from.ADDBY;
		to.ADDDTTM = from.ADDDTTM;
		to.APPROJKEY = from.APPROJKEY;
		to.APPROJLICCHKKEY = from.APPROJLICCHKKEY;
		to.APTRADEKEY = from.APTRADEKEY;
		to.MODBY = from.MODBY;
		to.MODDTTM = from.MODDTTM;
		to.REQUIREDLICENSE = from.REQUIREDLICENSE;
			}
		}

		protected static Welririx.Core.Data.SchemaTable m_SchemaTable = null;

		// constructor
		public ApplicantLicenseCheckBase()
		{
			m_sTableName = "PROJLICCHK";
			KeyColumns.Add(new DBRef(m_sTableName, "APPROJLICCHKKEY"));

			ParentLinkages.Add(new DBParentLinkage("APPROJKEY", "APPROJKEY", "PROJAPPL"));

			SetDefaultValues();
		}

		public ApplicantLicenseCheckBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "PROJLICCHK";
			KeyColumns.Add(new DBRef(m_sTableName, "APPROJLICCHKKEY"));

			ParentLinkages.Add(new DBParentLinkage("APPROJKEY", "APPROJKEY", "PROJAPPL"));

			SetDefaultValues();
		}

		[ClientVisibility(ClientVisibility.VisibilityLevel.GlobalMethodAccess)]
		public override IComponentData UnderlyingDataStore
		{
			get { return _applicantLicenseCheckBaseData; }
		}

		public virtual int LicenseCheckKey
		{
			get
			{
				return _applicantLicenseCheckBaseData.APPROJLICCHKKEY;
			}
			set
			{
				bool bChangeFlag = false;
				bool bDirtyFlag = false;
			
				if (_applicantLicenseCheckBaseData.APPROJLICCHKKEY != value)
				{
					_applicantLicenseCheckBaseData.SetDirty("APPROJLICCHKKEY");
					bDirtyFlag = true;
					IsValid = false;
					IsLoaded = false;
					bChangeFlag = true;					
				}


				if (IsEmptyValue(value))
				{
					_applicantLicenseCheckBaseData.SetNull("APPROJLICCHKKEY");
					_applicantLicenseCheckBaseData.APPROJLICCHKKEY = NullDefault.IntDefault;
				}
				else
				{
					_applicantLicenseCheckBaseData.SetNotNull("APPROJLICCHKKEY");
					_applicantLicenseCheckBaseData.APPROJLICCHKKEY = value;
				}

				if (bChangeFlag) NotifyParent();
				if (bDirtyFlag) InternalOnPropertyChanged("APPROJLICCHKKEY", _applicantLicenseCheckBaseData.APPROJLICCHKKEY);
			}
		}

		public virtual IProjectApplication ProjectApplication
		{
			get
			{
				if (CanAutoLoad("APPROJKEY"))
				{
					LoadByKey();
				}

				Welririx.Core.Result result = null;
				IComponent outObj = null;
				if (this._applicantLicenseCheckBaseData.APPROJKEY == NullDefault.IntDefault)
				{
					this._applicantLicenseCheckBaseData.APPROJKEY = 1;
					_applicantLicenseCheckBaseData.SetNotNull("APPROJKEY");
				}
				result = this.GetChild("Welririx.CDR.Project.ProjectApplication", "ProjectApplication", ref outObj, true);

				if (result[0].Code == 30)
					((IProjectApplicationBase)((IProjectApplication)outObj)).ProjectApplicationKey = this._applicantLicenseCheckBaseData.APPROJKEY;

				else if (outObj != null)
				{
					this._applicantLicenseCheckBaseData.APPROJKEY = ((IProjectApplicationBase)((IProjectApplication)outObj)).ProjectApplicationKey;
					InternalOnPropertyChanged("APPROJKEY", _applicantLicenseCheckBaseData.APPROJKEY);
				}
				return ((IProjectApplication)outObj);
			}
			set
			{
				if (CanAutoLoad("APPROJKEY"))
				{
					LoadByKey();
				}
				bool dirtyFlag = false;
				if ((value == null && this._applicantLicenseCheckBaseData.APPROJKEY != NullDefault.IntDefault) ||
					(value != null && this._applicantLicenseCheckBaseData.APPROJKEY != ((IProjectApplicationBase)value).ProjectApplicationKey))
				{
					this._applicantLicenseCheckBaseData.SetDirty("APPROJKEY");
					dirtyFlag = true;
				}
				if (value == null || ((IProjectApplicationBase)value).ProjectApplicationKey == 0)
				{
					this.RemoveChild("Welririx.CDR.Project.ProjectApplication", "ProjectApplication");
					this._applicantLicenseCheckBaseData.APPROJKEY = 1;
				}
				else
				{
					this.SetChild("Welririx.CDR.Project.ProjectApplication", "ProjectApplication", value);
					this._applicantLicenseCheckBaseData.APPROJKEY = ((IProjectApplicationBase)value).ProjectApplicationKey;
				}
				_applicantLicenseCheckBaseData.SetNotNull("APPROJKEY");
			
				if (dirtyFlag) InternalOnPropertyChanged("APPROJKEY", _applicantLicenseCheckBaseData.APPROJKEY);
			}
		}

		public virtual Welririx.Resources.IContractorsLicense RequiredContractorLicense
		{
			get
			{
				if (CanAutoLoad("REQUIREDLICENSE"))
				{
					LoadByKey();
				}

				Welririx.Core.Result result = null;
				IComponent outObj = null;
				if (this._applicantLicenseCheckBaseData.REQUIREDLICENSE == NullDefault.IntDefault)
				{
					this._applicantLicenseCheckBaseData.REQUIREDLICENSE = 1;
					_applicantLicenseCheckBaseData.SetNotNull("REQUIREDLICENSE");
				}
				result = this.GetChild("Welririx.Resources.ContractorsLicense", "RequiredContractorLicense", ref outObj, true);

				if (result[0].Code == 30)
					((Welririx.Resources.IContractorsLicenseBase)((Welririx.Resources.IContractorsLicense)outObj)).ContractorsLicenseKey = this._applicantLicenseCheckBaseData.REQUIREDLICENSE;

				else if (outObj != null)
				{
					this._applicantLicenseCheckBaseData.REQUIREDLICENSE = ((Welririx.Resources.IContractorsLicenseBase)((Welririx.Resources.IContractorsLicense)outObj)).ContractorsLicenseKey;
					InternalOnPropertyChanged("REQUIREDLICENSE", _applicantLicenseCheckBaseData.REQUIREDLICENSE);
				}
				return ((Welririx.Resources.IContractorsLicense)outObj);
			}
			set
			{
				if (CanAutoLoad("REQUIREDLICENSE"))
				{
					LoadByKey();
				}
				bool dirtyFlag = false;
				if ((value == null && this._applicantLicenseCheckBaseData.REQUIREDLICENSE != NullDefault.IntDefault) ||
					(value != null && this._applicantLicenseCheckBaseData.REQUIREDLICENSE != ((Welririx.Resources.IContractorsLicenseBase)value).ContractorsLicenseKey))
				{
					this._applicantLicenseCheckBaseData.SetDirty("REQUIREDLICENSE");
					dirtyFlag = true;
				}
				if (value == null || ((Welririx.Resources.IContractorsLicenseBase)value).ContractorsLicenseKey == 0)
				{
					this.RemoveChild("Welririx.Resources.ContractorsLicense", "RequiredContractorLicense");
					this._applicantLicenseCheckBaseData.REQUIREDLICENSE = 1;
				}
				else
				{
					this.SetChild("Welririx.Resources.ContractorsLicense", "RequiredContractorLicense", value);
					this._applicantLicenseCheckBaseData.REQUIREDLICENSE = ((Welririx.Resources.IContractorsLicenseBase)value).ContractorsLicenseKey;
				}
				_applicantLicenseCheckBaseData.SetNotNull("REQUIREDLICENSE");
			
				if (dirtyFlag) InternalOnPropertyChanged("REQUIREDLICENSE", _applicantLicenseCheckBaseData.REQUIREDLICENSE);
			}
		}

		public virtual Welririx.CDR.TradeLicense.ITradeLicense TradeLicense
		{
			get
			{
				if (CanAutoLoad("APTRADEKEY"))
				{
					LoadByKey();
				}

				Welririx.Core.Result result = null;
				IComponent outObj = null;
				if (this._applicantLicenseCheckBaseData.APTRADEKEY == NullDefault.IntDefault)
				{
					this._applicantLicenseCheckBaseData.APTRADEKEY = 1;
					_applicantLicenseCheckBaseData.SetNotNull("APTRADEKEY");
				}
				result = this.GetChild("Welririx.CDR.TradeLicense.TradeLicense", "TradeLicense", ref outObj, true);

				if (result[0].Code == 30)
					((Welririx.CDR.TradeLicense.ITradeLicenseBase)((Welririx.CDR.TradeLicense.ITradeLicense)outObj)).TradeLicenseKey = this._applicantLicenseCheckBaseData.APTRADEKEY;

				else if (outObj != null)
				{
					this._applicantLicenseCheckBaseData.APTRADEKEY = ((Welririx.CDR.TradeLicense.ITradeLicenseBase)((Welririx.CDR.TradeLicense.ITradeLicense)outObj)).TradeLicenseKey;
					InternalOnPropertyChanged("APTRADEKEY", _applicantLicenseCheckBaseData.APTRADEKEY);
				}
				return ((Welririx.CDR.TradeLicense.ITradeLicense)outObj);
			}
			set
			{
				if (CanAutoLoad("APTRADEKEY"))
				{
					LoadByKey();
				}
				bool dirtyFlag = false;
				if ((value == null && this._applicantLicenseCheckBaseData.APTRADEKEY != NullDefault.IntDefault) ||
					(value != null && this._applicantLicenseCheckBaseData.APTRADEKEY != ((Welririx.CDR.TradeLicense.ITradeLicenseBase)value).TradeLicenseKey))
				{
					this._applicantLicenseCheckBaseData.SetDirty("APTRADEKEY");
					dirtyFlag = true;
				}
				if (value == null || ((Welririx.CDR.TradeLicense.ITradeLicenseBase)value).TradeLicenseKey == 0)
				{
					this.RemoveChild("Welririx.CDR.TradeLicense.TradeLicense", "TradeLicense");
					this._applicantLicenseCheckBaseData.APTRADEKEY = 1;
				}
				else
				{
					this.SetChild("Welririx.CDR.TradeLicense.TradeLicense", "TradeLicense", value);
					this._applicantLicenseCheckBaseData.APTRADEKEY = ((Welririx.CDR.TradeLicense.ITradeLicenseBase)value).TradeLicenseKey;
				}
				_applicantLicenseCheckBaseData.SetNotNull("APTRADEKEY");
			
				if (dirtyFlag) InternalOnPropertyChanged("APTRADEKEY", _applicantLicenseCheckBaseData.APTRADEKEY);
			}
		}
		public override string SystemLicense
		{
			get { return "CDR Project"; }
		}

		protected override Result CheckAllRequired()
		{
			Result result = Result.Success;
			Result childResult = Result.Success;
			result = base.CheckAllRequired();

			if (IsNull("APPROJLICCHKKEY") && ComponentStatus != ComponentProcessStatus.CreatingFromDS)
			{
				result = result.Add(new Result(3768002, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[] {"LicenseCheckKey","ApplicantLicenseCheck"})));
			}

			if (this.ProjectApplication != null)
			{
				childResult = ((IComponent)this.ProjectApplication).CheckRequiredIDs();
			}
			if ((((IComponent)this.ProjectApplication).IsNullRec 
				|| IsNull("APPROJKEY")) || !childResult.IsSuccess)
			{
				result = result.Add(childResult);
				result = result.Add(new Result(3768000, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[] {"ProjectApplication","ApplicantLicenseCheck"})));
			}

			return result;
		}

		protected override Result CheckChildrenInDatabase()
		{
			Result result = Result.Success;
			Result childResult = Result.Success;
			result = base.CheckChildrenInDatabase();

			if (this.ProjectApplication != null)
			{
				childResult = ((IComponent)this.ProjectApplication).CheckInDatabase();
				if (!childResult.IsSuccess)
				{
					result = result.Add(new Result(3768001, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] {"ProjectApplication"})));
					result = result.Add(childResult);
				}

				else if (IsDirty("APPROJKEY")
					&& !((IComponent)this.ProjectApplication).IsEffective
					&& ((IReadOnlyComponent)this.ProjectApplication).IsLoaded)
				{
					result = result.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] {"ProjectApplication"})));
				}
				else 
				{
					this.ProjectApplication = this.ProjectApplication; 
				}
			}

			if (RequiredContractorLicense != null)
			{
				childResult = ((IComponent)RequiredContractorLicense).CheckInDatabase();
				if (!childResult.IsSuccess)
				{
					result = result.Add(new Result(3768005, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] {"RequiredContractorLicense"})));
					result = result.Add(childResult);
				}

				else if (IsDirty("REQUIREDLICENSE")
					&& !((IComponent)RequiredContractorLicense).IsEffective
					&& ((IReadOnlyComponent)RequiredContractorLicense).IsLoaded)
				{
					result = result.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] {"RequiredContractorLicense"})));
				}
				else 
				{
					RequiredContractorLicense = RequiredContractorLicense; 
				}
			}

			if (this.TradeLicense != null)
			{
				childResult = ((IComponent)this.TradeLicense).CheckInDatabase();
				if (!childResult.IsSuccess)
				{
					result = result.Add(new Result(3768003, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] {"TradeLicense"})));
					result = result.Add(childResult);
				}

				else if (IsDirty("APTRADEKEY")
					&& !((IComponent)this.TradeLicense).IsEffective
					&& ((IReadOnlyComponent)this.TradeLicense).IsLoaded)
				{
					result = result.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] {"TradeLicense"})));
				}
				else 
				{
					this.TradeLicense = this.TradeLicense; 
				}
			}

			return result;
		}

		public override object GetDataValue(string name)
		{
			object returnValue = null;
			switch (name.ToUpper())
			{
				case "ADDBY":
					if (CanAutoLoad(name)) 	{LoadByKey();}
					returnValue = _applicantLicenseCheckBaseData.ADDBY;
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name)) 	{LoadByKey();}
					returnValue = _applicantLicenseCheckBaseData.ADDDTTM;
					break;
				case "APPROJKEY":
					if (CanAutoLoad(name)) 	{LoadByKey();}
					returnValue = _applicantLicenseCheckBaseData.APPROJKEY;
					break;
				case "APPROJLICCHKKEY":
					returnValue = _applicantLicenseCheckBaseData.APPROJLICCHKKEY;
					break;
				case "APTRADEKEY":
					if (CanAutoLoad(name)) 	{LoadByKey();}
					returnValue = _applicantLicenseCheckBaseData.APTRADEKEY;
					break;
				case "MODBY":
					if (CanAutoLoad(name)) 	{LoadByKey();}
					returnValue = _applicantLicenseCheckBaseData.MODBY;
					break;
				case "MODDTTM":
					if (CanAutoLoad(name)) 	{LoadByKey();}
					returnValue = _applicantLicenseCheckBaseData.MODDTTM;
					break;
				case "REQUIREDLICENSE":
					if (CanAutoLoad(name)) 	{LoadByKey();}
					returnValue = _applicantLicenseCheckBaseData.REQUIREDLICENSE;
					break;
				default:
					returnValue = base.GetDataValue(name);
					break;
			}
			return returnValue;
		}

		public static Welririx.Core.Result GetFKRelationships(ref Welririx.Core.Data.RelationPool oFKRelationships)
		{
			Welririx.Core.Result result = Result.Success;
			Welririx.Core.Data.CRelation crel;

			if (!(oFKRelationships.ContainsKey("FK_PROJLICCHK_APPROJKEY1")))
			{
				crel = new Welririx.Core.Data.CRelation();
				crel.Name = "FK_PROJLICCHK_APPROJKEY";
				crel.FromProdFamAndTable = "CDR.Project.PROJLICCHK";
				crel.FromKey = "APPROJKEY";
				crel.ToProdFamAndTable = "CDR.Project.PROJAPPL";
				crel.ToKey = "APPROJKEY";
				crel.CommonID = "ApplicantLicenseChecks";
				oFKRelationships.Add("FK_PROJLICCHK_APPROJKEY1", crel);
			}

			if (!(oFKRelationships.ContainsKey("REQDLICENSE1")))
			{
				crel = new Welririx.Core.Data.CRelation();
				crel.Name = "REQDLICENSE";
				crel.FromProdFamAndTable = "CDR.Project.PROJLICCHK";
				crel.FromKey = "REQUIREDLICENSE";
				crel.ToProdFamAndTable = "Resources.ContractorsLicense";
				crel.ToKey = "CONTRACTORSLICENSEKEY";
				crel.CommonID = "ProjectApplicantLicenseChecks";
				oFKRelationships.Add("REQDLICENSE1", crel);
			}

			if (!(oFKRelationships.ContainsKey("FK_PROJLICCHK_APTRADEKEY1")))
			{
				crel = new Welririx.Core.Data.CRelation();
				crel.Name = "FK_PROJLICCHK_APTRADEKEY";
				crel.FromProdFamAndTable = "CDR.Project.PROJLICCHK";
				crel.FromKey = "APTRADEKEY";
				crel.ToProdFamAndTable = "CDR.TradeLicense.TRADELICENSE";
				crel.ToKey = "APTRADEKEY";
				crel.CommonID = "ApplicantLicenseChecks";
				oFKRelationships.Add("FK_PROJLICCHK_APTRADEKEY1", crel);
			}
			return result;
		}
		public static Welririx.Core.Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			Welririx.Core.Result result = Result.Success;

			if (m_SchemaTable == null)
			{
				lock(m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
					oTable = new Welririx.Core.Data.SchemaTable();
					oTable.Name = "PROJLICCHK";
					oTable.Owner = "CDR_Project";
					oTable.CommonID = "ApplicantLicenseCheck";
					oTable.ProductFamily = "CDR.Project";
					oTable.HasNullRec = true;
					oTable.Moniker = "Welririx.CDR.Project.ApplicantLicenseCheck";
					oTable.TableType = TableType.Table;
					Welririx.Core.Data.SchemaColumn scol = null;
					scol = new Welririx.Core.Data.SchemaColumn();
					scol.Name = "ADDBY";
					scol.CommonID = "AddedBy";
					scol.DataType = "V";
					scol.ParentObject = oTable;
					scol.Length = 30;
					scol.UseSearchOrder = 0;
					scol.ShowSearchOrder = 0;
					scol.DefaultValue = @"";
					scol.HasCheckConstraint = false;
					oTable.Columns.Add("ADDBY", scol);
					scol = new Welririx.Core.Data.SchemaColumn();
					scol.Name = "ADDDTTM";
					scol.CommonID = "AddedDateTime";
					scol.DataType = "T";
					scol.ParentObject = oTable;
					scol.Length = 0;
					scol.UseSearchOrder = 0;
					scol.ShowSearchOrder = 0;
					scol.DefaultValue = @"GETDATE()";
					scol.HasCheckConstraint = false;
					oTable.Columns.Add("ADDDTTM", scol);
					scol = new Welririx.Core.Data.SchemaColumn();
					scol.Name = "MODBY";
					scol.CommonID = "LastModifiedBy";
					scol.DataType = "V";
					scol.ParentObject = oTable;
					scol.Length = 30;
					scol.UseSearchOrder = 0;
					scol.ShowSearchOrder = 0;
					scol.DefaultValue = @"";
					scol.HasCheckConstraint = false;
					oTable.Columns.Add("MODBY", scol);
					scol = new Welririx.Core.Data.SchemaColumn();
					scol.Name = "MODDTTM";
					scol.CommonID = "LastModifiedDateTime";
					scol.DataType = "T";
					scol.ParentObject = oTable;
					scol.Length = 0;
					scol.UseSearchOrder = 0;
					scol.ShowSearchOrder = 0;
					scol.DefaultValue = @"";
					scol.HasCheckConstraint = false;
					oTable.Columns.Add("MODDTTM", scol);
					scol = new Welririx.Core.Data.SchemaColumn();
					scol.Name = "APPROJLICCHKKEY";
					scol.CommonID = "LicenseCheckKey";
					scol.DataType = "I";
					scol.ParentObject = oTable;
					scol.Length = 0;
					scol.UseSearchOrder = 0;
					scol.ShowSearchOrder = 0;
					scol.DefaultValue = @"";
					scol.HasCheckConstraint = false;
					scol.Key = "PRIMARY";
					scol.RefTable = "ZEQ_PROJLICCHK";
					oTable.PrimaryKeyColl.Add("APPROJLICCHKKEY");
					oTable.Columns.Add("APPROJLICCHKKEY", scol);
					scol = new Welririx.Core.Data.SchemaColumn();
					scol.Name = "APPROJKEY";
					scol.CommonID = "ProjectApplication";
					scol.DataType = "I";
					scol.ParentObject = oTable;
					scol.Length = 0;
					scol.UseSearchOrder = 0;
					scol.ShowSearchOrder = 0;
					scol.DefaultValue = @"1";
					scol.HasCheckConstraint = false;
					scol.FKey = "CDR.Project.PROJAPPL";
					scol.FKeyAsCommonID = "CDR.Project.ProjectApplication";
					scol.FKeyColName = "APPROJKEY";
					oTable.Columns.Add("APPROJKEY", scol);
					scol = new Welririx.Core.Data.SchemaColumn();
					scol.Name = "REQUIREDLICENSE";
					scol.CommonID = "RequiredContractorLicense";
					scol.DataType = "I";
					scol.ParentObject = oTable;
					scol.Length = 0;
					scol.UseSearchOrder = 0;
					scol.ShowSearchOrder = 0;
					scol.DefaultValue = @"1";
					scol.HasCheckConstraint = false;
					scol.FKey = "Resources.ContractorsLicense";
					scol.FKeyAsCommonID = "Resources.ContractorsLicense";
					scol.FKeyColName = "CONTRACTORSLICENSEKEY";
					oTable.Columns.Add("REQUIREDLICENSE", scol);
					scol = new Welririx.Core.Data.SchemaColumn();
					scol.Name = "APTRADEKEY";
					scol.CommonID = "TradeLicense";
					scol.DataType = "I";
					scol.ParentObject = oTable;
					scol.Length = 0;
					scol.UseSearchOrder = 0;
					scol.ShowSearchOrder = 0;
					scol.DefaultValue = @"1";
					scol.HasCheckConstraint = false;
					scol.FKey = "CDR.TradeLicense.TRADELICENSE";
					scol.FKeyAsCommonID = "CDR.TradeLicense.TradeLicense";
					scol.FKeyColName = "APTRADEKEY";
					oTable.Columns.Add("APTRADEKEY", scol);
					m_SchemaTable = oTable;
				}
			}
		}
		oTable = m_SchemaTable;
		return result;
		}

		private static object m_SchemaTableSync = new object();

		// schema accessor
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;
			oTable = null;

			result = ApplicantLicenseCheckBase.GetSchemaTable(out oTable);
			if (result.IsSuccess) 	result = AppendParentClassColumnsToSchema(ref oTable);
			return result;
		}

		// string property setter
		public override Result SetDataValue(string name, object value)
		{
			Result returnValue = Result.Success;

			string uName = name.ToUpper();
			switch (uName)
			{
				case "ADDBY":
					if (CanAutoLoad(name)) {LoadByKey();}
					
				if (value is string)
				{
						if ((string)value != _applicantLicenseCheckBaseData.ADDBY)
						{
							_applicantLicenseCheckBaseData.SetDirty("ADDBY");

					_applicantLicenseCheckBaseData.ADDBY = (string)value;
					InternalOnPropertyChanged("ADDBY", _applicantLicenseCheckBaseData.ADDBY);
						}
					if (IsEmptyValue(value))
					{
								_applicantLicenseCheckBaseData.SetNull("ADDBY");
					}
					else
					{
								_applicantLicenseCheckBaseData.SetNotNull("ADDBY");
					}
				}
				else
				{
					returnValue = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue",new string[]{name, "System.String",Convert.ToString(value)}));
				}
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name)) {LoadByKey();}
					
				if (value is DateTime)
				{
						if ((DateTime)value != _applicantLicenseCheckBaseData.ADDDTTM)
						{
							_applicantLicenseCheckBaseData.SetDirty("ADDDTTM");

					_applicantLicenseCheckBaseData.ADDDTTM = (DateTime)value;
					InternalOnPropertyChanged("ADDDTTM", _applicantLicenseCheckBaseData.ADDDTTM);
						}
					if (IsEmptyValue(value))
					{
								_applicantLicenseCheckBaseData.SetNull("ADDDTTM");
					}
					else
					{
								_applicantLicenseCheckBaseData.SetNotNull("ADDDTTM");
					}
				}
				else
				{
					returnValue = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue",new string[]{name, "System.DateTime",Convert.ToString(value)}));
				}
					break;
				case "APPROJKEY":
					if (CanAutoLoad(name)) {LoadByKey();}
					
				if (value is Int32)
				{
						if ((Int32)value != _applicantLicenseCheckBaseData.APPROJKEY)
						{
							_applicantLicenseCheckBaseData.SetDirty("APPROJKEY");

					_applicantLicenseCheckBaseData.APPROJKEY = (int)value;
					InternalOnPropertyChanged("APPROJKEY", _applicantLicenseCheckBaseData.APPROJKEY);
						}
					if (IsEmptyValue(value))
					{
								_applicantLicenseCheckBaseData.SetNull("APPROJKEY");
					}
					else
					{
								_applicantLicenseCheckBaseData.SetNotNull("APPROJKEY");
					}
				}
				else
				{
					returnValue = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue",new string[]{name, "System.Int32",Convert.ToString(value)}));
				}
					break;
				case "APPROJLICCHKKEY":
					if (value is Int32)
					{
						
						if ((Int32)value != _applicantLicenseCheckBaseData.APPROJLICCHKKEY)
						{
							_applicantLicenseCheckBaseData.SetDirty("APPROJLICCHKKEY");
							IsValid = false;
							IsLoaded = false;

							_applicantLicenseCheckBaseData.APPROJLICCHKKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("APPROJLICCHKKEY", _applicantLicenseCheckBaseData.APPROJLICCHKKEY);
						}
						
						if (IsEmptyValue(value))
						{
							_applicantLicenseCheckBaseData.SetNull("APPROJLICCHKKEY");
						}
						else
						{
							_applicantLicenseCheckBaseData.SetNotNull("APPROJLICCHKKEY");
						}					
					}
					else
					{
						returnValue = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue",new string[]{name, "System.Int32",Convert.ToString(value)}));
					}
					break;
				case "APTRADEKEY":
					if (CanAutoLoad(name)) {LoadByKey();}
					
				if (value is Int32)
				{
						if ((Int32)value != _applicantLicenseCheckBaseData.APTRADEKEY)
						{
							_applicantLicenseCheckBaseData.SetDirty("APTRADEKEY");

					_applicantLicenseCheckBaseData.APTRADEKEY = (int)value;
					InternalOnPropertyChanged("APTRADEKEY", _applicantLicenseCheckBaseData.APTRADEKEY);
						}
					if (IsEmptyValue(value))
					{
								_applicantLicenseCheckBaseData.SetNull("APTRADEKEY");
					}
					else
					{
								_applicantLicenseCheckBaseData.SetNotNull("APTRADEKEY");
					}
				}
				else
				{
					returnValue = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue",new string[]{name, "System.Int32",Convert.ToString(value)}));
				}
					break;
				case "MODBY":
					if (CanAutoLoad(name)) {LoadByKey();}
					
				if (value is string)
				{
						if ((string)value != _applicantLicenseCheckBaseData.MODBY)
						{
							_applicantLicenseCheckBaseData.SetDirty("MODBY");

					_applicantLicenseCheckBaseData.MODBY = (string)value;
					InternalOnPropertyChanged("MODBY", _applicantLicenseCheckBaseData.MODBY);
						}
					if (IsEmptyValue(value))
					{
								_applicantLicenseCheckBaseData.SetNull("MODBY");
					}
					else
					{
								_applicantLicenseCheckBaseData.SetNotNull("MODBY");
					}
				}
				else
				{
					returnValue = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue",new string[]{name, "System.String",Convert.ToString(value)}));
				}
					break;
				case "MODDTTM":
					if (CanAutoLoad(name)) {LoadByKey();}
					
				if (value is DateTime)
				{
						if ((DateTime)value != _applicantLicenseCheckBaseData.MODDTTM)
						{
							_applicantLicenseCheckBaseData.SetDirty("MODDTTM");

					_applicantLicenseCheckBaseData.MODDTTM = (DateTime)value;
					InternalOnPropertyChanged("MODDTTM", _applicantLicenseCheckBaseData.MODDTTM);
						}
					if (IsEmptyValue(value))
					{
								_applicantLicenseCheckBaseData.SetNull("MODDTTM");
					}
					else
					{
								_applicantLicenseCheckBaseData.SetNotNull("MODDTTM");
					}
				}
				else
				{
					returnValue = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue",new string[]{name, "System.DateTime",Convert.ToString(value)}));
				}
					break;
				case "REQUIREDLICENSE":
					if (CanAutoLoad(name)) {LoadByKey();}
					
				if (value is Int32)
				{
						if ((Int32)value != _applicantLicenseCheckBaseData.REQUIREDLICENSE)
						{
							_applicantLicenseCheckBaseData.SetDirty("REQUIREDLICENSE");

					_applicantLicenseCheckBaseData.REQUIREDLICENSE = (int)value;
					InternalOnPropertyChanged("REQUIREDLICENSE", _applicantLicenseCheckBaseData.REQUIREDLICENSE);
						}
					if (IsEmptyValue(value))
					{
								_applicantLicenseCheckBaseData.SetNull("REQUIREDLICENSE");
					}
					else
					{
								_applicantLicenseCheckBaseData.SetNotNull("REQUIREDLICENSE");
					}
				}
				else
				{
					returnValue = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue",new string[]{name, "System.Int32",Convert.ToString(value)}));
				}
					break;
				default:
					returnValue = base.SetDataValue(name, value);
					break;
			}
			return returnValue;
		}

		public override void SetDefaultValues()
		{
			_applicantLicenseCheckBaseData.ADDBY = NullDefault.StringDefault;
			_applicantLicenseCheckBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_applicantLicenseCheckBaseData.APPROJKEY = NullDefault.IntDefault;
			_applicantLicenseCheckBaseData.APPROJLICCHKKEY = NullDefault.IntDefault;
			_applicantLicenseCheckBaseData.APTRADEKEY = NullDefault.IntDefault;
			_applicantLicenseCheckBaseData.MODBY = NullDefault.StringDefault;
			_applicantLicenseCheckBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_applicantLicenseCheckBaseData.REQUIREDLICENSE = NullDefault.IntDefault;
			base.SetDefaultValues();
		}

		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			switch (sFKCommonID)
			{
				default:
					return null;
			}
		}
	}
}
