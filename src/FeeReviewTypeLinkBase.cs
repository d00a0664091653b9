namespace Welririx.CDR.Project
{
	using System;
	using System.CodeDom.Compiler;
	using System.Runtime.Serialization;
	using Welririx.Core;
	using Welririx.Core.Attributes;
	using Welririx.Core.Business;
	using Welririx.Core.Data;
	
	[GeneratedCode("Contoso Codegen Rev 8.4.0.0", "8.4.0.0")]
	public abstract class FeeReviewTypeLinkBase : LinkComponent, IFeeReviewTypeLinkBase
	{
		public FeeReviewTypeLinkBase()
		{
			this.m_sTableName = "PROJFEEREVIEWTYPELINK";
			this.KeyColumns.Add(new DBRef(this.m_sTableName, "APPROJFEETYPEKEY"));
			this.KeyColumns.Add(new DBRef(this.m_sTableName, "APPROJREVIEWTYPEKEY"));
			this.ParentLinkages.Add(new DBParentLinkage("APPROJFEETYPEKEY", "APPROJFEETYPEKEY", "PROJFEETYPE"));
			this.ParentLinkages.Add(new DBParentLinkage("APPROJREVIEWTYPEKEY", "APPROJREVIEWTYPEKEY", "PROJREVIEWTYPE"));
			this.SetDefaultValues();
		}
		
		public FeeReviewTypeLinkBase(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			this.m_sTableName = "PROJFEEREVIEWTYPELINK";
			this.KeyColumns.Add(new DBRef(this.m_sTableName, "APPROJFEETYPEKEY"));
			this.KeyColumns.Add(new DBRef(this.m_sTableName, "APPROJREVIEWTYPEKEY"));
			this.ParentLinkages.Add(new DBParentLinkage("APPROJFEETYPEKEY", "APPROJFEETYPEKEY", "PROJFEETYPE"));
			this.ParentLinkages.Add(new DBParentLinkage("APPROJREVIEWTYPEKEY", "APPROJREVIEWTYPEKEY", "PROJREVIEWTYPE"));
			this.SetDefaultValues();
		}
		#region CHILD PROPERTIES
		
		public virtual IFeeType FeeType
		{
			get
			{
				Result result;
				IComponent oChildComponent = null;
				if (this._feeReviewTypeLinkBaseData.APPROJFEETYPEKEY == NullDefault.IntDefault)
				{
					this._feeReviewTypeLinkBaseData.APPROJFEETYPEKEY = 1;
					this._feeReviewTypeLinkBaseData.SetNotNull("APPROJFEETYPEKEY");
				}
				result = this.GetChild("Welririx.CDR.Project.FeeType", "FeeType", ref oChildComponent, true);
				if (result[0].Code == 30L)
				{
					((IFeeTypeBase)oChildComponent).FeeTypeKey = this._feeReviewTypeLinkBaseData.APPROJFEETYPEKEY;
				} else
				{
					if (!(oChildComponent == null))
					{
						this._feeReviewTypeLinkBaseData.APPROJFEETYPEKEY = ((IFeeTypeBase)oChildComponent).FeeTypeKey;
						this.InternalOnPropertyChanged("APPROJFEETYPEKEY", this._feeReviewTypeLinkBaseData.APPROJFEETYPEKEY);
					}
				}
				return (IFeeType)oChildComponent;
			}
			set
			{
				bool bCallNotifyParent = false;
				bool bKeyPropertiesChanged = false;
				if (((value == null) && (this._feeReviewTypeLinkBaseData.APPROJFEETYPEKEY != NullDefault.IntDefault)) || ((value != null) && (this._feeReviewTypeLinkBaseData.APPROJFEETYPEKEY != value.FeeTypeKey)))
				{
					this._feeReviewTypeLinkBaseData.SetDirty("APPROJFEETYPEKEY");
					bKeyPropertiesChanged = true;
					this.IsValid = false;
					this.IsLoaded = false;
					bCallNotifyParent = true;
				}
				
				if ((value == null) || (value.FeeTypeKey == 0))
				{
					RemoveChild("Welririx.CDR.Project.FeeType", "FeeType");
					this._feeReviewTypeLinkBaseData.APPROJFEETYPEKEY = 1;
				}
				else
				{
					SetChild("Welririx.CDR.Project.FeeType", "FeeType", value);
					this._feeReviewTypeLinkBaseData.APPROJFEETYPEKEY = value.FeeTypeKey;
				}
				this._feeReviewTypeLinkBaseData.SetNotNull("APPROJFEETYPEKEY");
				if (bCallNotifyParent)
				{
					this.NotifyParent();
				}
				
				if (bKeyPropertiesChanged)
				{
					this.InternalOnPropertyChanged("APPROJFEETYPEKEY", this._feeReviewTypeLinkBaseData.APPROJFEETYPEKEY);
				}
			}
		}
		
		public virtual IReviewType ReviewType
		{
			get
			{
				Result result;
				IComponent oChildComponent = null;
				if (this._feeReviewTypeLinkBaseData.APPROJREVIEWTYPEKEY == NullDefault.IntDefault)
				{
					this._feeReviewTypeLinkBaseData.APPROJREVIEWTYPEKEY = 1;
					this._feeReviewTypeLinkBaseData.SetNotNull("APPROJREVIEWTYPEKEY");
				}
				result = this.GetChild("Welririx.CDR.Project.ReviewType", "ReviewType", ref oChildComponent, true);
				if (result[0].Code == 30L)
				{
					((IReviewTypeBase)oChildComponent).ReviewTypeKey = this._feeReviewTypeLinkBaseData.APPROJREVIEWTYPEKEY;
				} else
				{
					if (!(oChildComponent == null))
					{
						this._feeReviewTypeLinkBaseData.APPROJREVIEWTYPEKEY = ((IReviewTypeBase)oChildComponent).ReviewTypeKey;
						this.InternalOnPropertyChanged("APPROJREVIEWTYPEKEY", this._feeReviewTypeLinkBaseData.APPROJREVIEWTYPEKEY);
					}
				}
				return (IReviewType)oChildComponent;
			}
			set
			{
				bool bCallNotifyParent = false;
				bool bKeyPropertiesChanged = false;
				if (((value == null) && (this._feeReviewTypeLinkBaseData.APPROJREVIEWTYPEKEY != NullDefault.IntDefault)) || ((value != null) && (this._feeReviewTypeLinkBaseData.APPROJREVIEWTYPEKEY != value.ReviewTypeKey)))
				{
					this._feeReviewTypeLinkBaseData.SetDirty("APPROJREVIEWTYPEKEY");
					bKeyPropertiesChanged = true;
					this.IsValid = false;
					this.IsLoaded = false;
					bCallNotifyParent = true;
				}
				
				if ((value == null) || (value.ReviewTypeKey == 0))
				{
					RemoveChild("Welririx.CDR.Project.ReviewType", "ReviewType");
					this._feeReviewTypeLinkBaseData.APPROJREVIEWTYPEKEY = 1;
				}
				else
				{
					SetChild("Welririx.CDR.Project.ReviewType", "ReviewType", value);
					this._feeReviewTypeLinkBaseData.APPROJREVIEWTYPEKEY = value.ReviewTypeKey;
				}
				this._feeReviewTypeLinkBaseData.SetNotNull("APPROJREVIEWTYPEKEY");
				if (bCallNotifyParent)
				{
					this.NotifyParent();
				}
				
				if (bKeyPropertiesChanged)
				{
					this.InternalOnPropertyChanged("APPROJREVIEWTYPEKEY", this._feeReviewTypeLinkBaseData.APPROJREVIEWTYPEKEY);
				}
			}
		}
		#endregion
		#region DATA STORE
		
		#region ICOMPONENT IMPLEMENTATION
		public override string SystemLicense
		{
			get
			{
				return "CDR Project";
			}
		}
		#endregion
		[ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return this._feeReviewTypeLinkBaseData;
			}
		}
		
		#endregion
		#region  CHECK
		
		/// <summary>
		/// Checks that the required child objects are set. An error is returned for each one that is missing.
		/// </summary>
		protected override Result CheckAllRequired()
		{
			Result oResult = Result.Success;
			Result oLocalResult = Result.Success;
			oResult = base.CheckAllRequired();
			if (this.FeeType != null)
			{
				oLocalResult = this.FeeType.CheckRequiredIDs();
			}
			
			if (this.FeeType.IsNullRec || this.IsNull("APPROJFEETYPEKEY") || !oLocalResult.IsSuccess)
			{
				oResult = oResult.Add(oLocalResult);
				oResult = oResult.Add(new Result(6739000L, ResultSeverity.Critical, LoadLocalString("Component_ErrorRequired", new string[]
					{ "FeeType", "FeeReviewTypeLink" })));
			}
			
			if (this.ReviewType != null)
			{
				oLocalResult = this.ReviewType.CheckRequiredIDs();
			}
			
			if (this.ReviewType.IsNullRec || this.IsNull("APPROJREVIEWTYPEKEY") || !oLocalResult.IsSuccess)
			{
				oResult = oResult.Add(oLocalResult);
				oResult = oResult.Add(new Result(6739002L, ResultSeverity.Critical, LoadLocalString("Component_ErrorRequired", new string[]
					{ "ReviewType", "FeeReviewTypeLink" })));
			}
			
			return oResult;
		}
		
		/// <summary>
		/// Checks that the child records associated with the component exist in the database and are effective.
		/// </summary>
		protected override Result CheckChildrenInDatabase()
		{
			Result oResult = Result.Success;
			Result oLocalResult = Result.Success;
			oResult = base.CheckChildrenInDatabase();
			if (this.FeeType != null)
			{
				oLocalResult = this.FeeType.CheckInDatabase();
				if (!oLocalResult.IsSuccess)
				{
					oResult = oResult.Add(new Result(6739001L, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", new string[]
						{ "FeeType" })));
					oResult = oResult.Add(oLocalResult);
				} else
				{
					if (this.IsDirty("APPROJFEETYPEKEY") && !this.FeeType.IsEffective && this.FeeType.IsLoaded)
{
						oResult = oResult.Add(new Result(2029L, ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", new string[]
							{ "FeeType" })));
					} else {
						this.FeeType = this.FeeType;
					}
				}
			}
			
			if (this.ReviewType != null)
			{
				oLocalResult = this.ReviewType.CheckInDatabase();
				if (!oLocalResult.IsSuccess)
				{
					oResult = oResult.Add(new Result(6739003L, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", new string[]
						{ "ReviewType" })));
					oResult = oResult.Add(oLocalResult);
				} else
				{
					if (this.IsDirty("APPROJREVIEWTYPEKEY") && !this.ReviewType.IsEffective && this.ReviewType.IsLoaded)
{
						oResult = oResult.Add(new Result(2029L, ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", new string[]
							{ "ReviewType" })));
					} else {
						this.ReviewType = this.ReviewType;
					}
				}
			}
			
			return oResult;
		}
		
		#endregion
		#region  GET

		
		public override object GetDataValue(string name)
		{
			object oResult = null;
			
			switch (name.ToUpper())
			{
				case "ADDBY":
					if (this.CanAutoLoad(name)) {
						this.LoadByKey();
					}
					
					oResult = this._feeReviewTypeLinkBaseData.ADDBY;
					break;
				case "ADDDTTM":
					if (this.CanAutoLoad(name)) {
						this.LoadByKey();
					}
					
					oResult = this._feeReviewTypeLinkBaseData.ADDDTTM;
					break;
				case "APPROJFEETYPEKEY":
					oResult = this._feeReviewTypeLinkBaseData.APPROJFEETYPEKEY;
					break;
				case "APPROJREVIEWTYPEKEY":
					oResult = this._feeReviewTypeLinkBaseData.APPROJREVIEWTYPEKEY;
					break;
				case "MODBY":
					if (this.CanAutoLoad(name)) {
						this.LoadByKey();
					}
					
					oResult = this._feeReviewTypeLinkBaseData.MODBY;
					break;
				case "MODDTTM":
					if (this.CanAutoLoad(name)) {
						this.LoadByKey();
					}
					
					oResult = this._feeReviewTypeLinkBaseData.MODDTTM;
					break;
				default:
					oResult = base.GetDataValue(name);
					break;
			}
			return oResult;
		}
		#region STATICSCHEMA
		private static object m_SchemaTableSync = new object();
		protected static SchemaTable m_SchemaTable;
		
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result oResult = Result.Success;
			
			#region Add a new CRelation to the pool if necessary
			if (!oFKRelationships.ContainsKey("FK_PROJFEEREVIEWTYPELINK_FEETY1"))
			{
				CRelation newCRelation1 = new CRelation();
				newCRelation1.Name = "FK_PROJFEEREVIEWTYPELINK_FEETY";
				newCRelation1.FromProdFamAndTable = "CDR.Project.PROJFEEREVIEWTYPELINK";
				newCRelation1.FromKey = "APPROJFEETYPEKEY";
				newCRelation1.ToProdFamAndTable = "CDR.Project.PROJFEETYPE";
				newCRelation1.ToKey = "APPROJFEETYPEKEY";
				newCRelation1.CommonID = "ReviewTypes";
				oFKRelationships.Add("FK_PROJFEEREVIEWTYPELINK_FEETY1", newCRelation1);
			}
			#endregion
			#region Add a new CRelation to the pool if necessary
			if (!oFKRelationships.ContainsKey("FK_PROJFEEREVIEWTYPELINK_RVFEE1"))
			{
				CRelation newCRelation2 = new CRelation();
				newCRelation2.Name = "FK_PROJFEEREVIEWTYPELINK_RVFEE";
				newCRelation2.FromProdFamAndTable = "CDR.Project.PROJFEEREVIEWTYPELINK";
				newCRelation2.FromKey = "APPROJREVIEWTYPEKEY";
				newCRelation2.ToProdFamAndTable = "CDR.Project.PROJREVIEWTYPE";
				newCRelation2.ToKey = "APPROJREVIEWTYPEKEY";
				newCRelation2.CommonID = "FeeTypes";
				oFKRelationships.Add("FK_PROJFEEREVIEWTYPELINK_RVFEE1", newCRelation2);
			}
			#endregion
			return oResult;
		}
		
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result oResult = Result.Success;
			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						SchemaTable localSchemaTable = new SchemaTable();
						localSchemaTable.Name = "PROJFEEREVIEWTYPELINK";
						localSchemaTable.Owner = "CDR_Project";
						localSchemaTable.CommonID = "FeeReviewTypeLink";
						localSchemaTable.ProductFamily = "CDR.Project";
						localSchemaTable.HasNullRec = false;
						localSchemaTable.Moniker = "Welririx.CDR.Project.FeeReviewTypeLink";
						localSchemaTable.TableType = TableType.Link;
						SchemaColumn oColADDBY = new SchemaColumn();
						oColADDBY.Name = "ADDBY";
						oColADDBY.CommonID = "AddedBy";
						oColADDBY.DataType = "V";
						oColADDBY.ParentObject = localSchemaTable;
						oColADDBY.Length = 30;
						oColADDBY.UseSearchOrder = 0;
						oColADDBY.ShowSearchOrder = 0;
						oColADDBY.DefaultValue = "";
						oColADDBY.HasCheckConstraint = false;
						localSchemaTable.Columns.Add("ADDBY", oColADDBY);
						SchemaColumn oColADDDTTM = new SchemaColumn();
						oColADDDTTM.Name = "ADDDTTM";
						oColADDDTTM.CommonID = "AddedDateTime";
						oColADDDTTM.DataType = "T";
						oColADDDTTM.ParentObject = localSchemaTable;
						oColADDDTTM.Length = 0;
						oColADDDTTM.UseSearchOrder = 0;
						oColADDDTTM.ShowSearchOrder = 0;
						oColADDDTTM.DefaultValue = "GETDATE()";
						oColADDDTTM.HasCheckConstraint = false;
						localSchemaTable.Columns.Add("ADDDTTM", oColADDDTTM);
						SchemaColumn oColAPPROJFEETYPEKEY = new SchemaColumn();
						oColAPPROJFEETYPEKEY.Name = "APPROJFEETYPEKEY";
						oColAPPROJFEETYPEKEY.CommonID = "FeeType";
						oColAPPROJFEETYPEKEY.DataType = "I";
						oColAPPROJFEETYPEKEY.ParentObject = localSchemaTable;
						oColAPPROJFEETYPEKEY.Length = 0;
						oColAPPROJFEETYPEKEY.UseSearchOrder = 0;
						oColAPPROJFEETYPEKEY.ShowSearchOrder = 0;
						oColAPPROJFEETYPEKEY.DefaultValue = "";
						oColAPPROJFEETYPEKEY.HasCheckConstraint = false;
						oColAPPROJFEETYPEKEY.FKey = "CDR.Project.PROJFEETYPE";
						oColAPPROJFEETYPEKEY.FKeyAsCommonID = "CDR.Project.FeeType";
						oColAPPROJFEETYPEKEY.FKeyColName = "APPROJFEETYPEKEY";
						oColAPPROJFEETYPEKEY.Key = "PRIMARY";
						localSchemaTable.PrimaryKeyColl.Add("APPROJFEETYPEKEY");
						localSchemaTable.Columns.Add("APPROJFEETYPEKEY", oColAPPROJFEETYPEKEY);
						SchemaColumn oColMODBY = new SchemaColumn();
						oColMODBY.Name = "MODBY";
						oColMODBY.CommonID = "LastModifiedBy";
						oColMODBY.DataType = "V";
						oColMODBY.ParentObject = localSchemaTable;
						oColMODBY.Length = 30;
						oColMODBY.UseSearchOrder = 0;
						oColMODBY.ShowSearchOrder = 0;
						oColMODBY.DefaultValue = "";
						oColMODBY.HasCheckConstraint = false;
						localSchemaTable.Columns.Add("MODBY", oColMODBY);
						SchemaColumn oColMODDTTM = new SchemaColumn();
						oColMODDTTM.Name = "MODDTTM";
						oColMODDTTM.CommonID = "LastModifiedDateTime";
						oColMODDTTM.DataType = "T";
						oColMODDTTM.ParentObject = localSchemaTable;
						oColMODDTTM.Length = 0;
						oColMODDTTM.UseSearchOrder = 0;
						oColMODDTTM.ShowSearchOrder = 0;
						oColMODDTTM.DefaultValue = "";
						oColMODDTTM.HasCheckConstraint = false;
						localSchemaTable.Columns.Add("MODDTTM", oColMODDTTM);
						SchemaColumn oColAPPROJREVIEWTYPEKEY = new SchemaColumn();
						oColAPPROJREVIEWTYPEKEY.Name = "APPROJREVIEWTYPEKEY";
						oColAPPROJREVIEWTYPEKEY.CommonID = "ReviewType";
						oColAPPROJREVIEWTYPEKEY.DataType = "I";
						oColAPPROJREVIEWTYPEKEY.ParentObject = localSchemaTable;
						oColAPPROJREVIEWTYPEKEY.Length = 0;
						oColAPPROJREVIEWTYPEKEY.UseSearchOrder = 0;
						oColAPPROJREVIEWTYPEKEY.ShowSearchOrder = 0;
						oColAPPROJREVIEWTYPEKEY.DefaultValue = "";
						oColAPPROJREVIEWTYPEKEY.HasCheckConstraint = false;
						oColAPPROJREVIEWTYPEKEY.FKey = "CDR.Project.PROJREVIEWTYPE";
						oColAPPROJREVIEWTYPEKEY.FKeyAsCommonID = "CDR.Project.ReviewType";
						oColAPPROJREVIEWTYPEKEY.FKeyColName = "APPROJREVIEWTYPEKEY";
						oColAPPROJREVIEWTYPEKEY.Key = "PRIMARY";
						localSchemaTable.PrimaryKeyColl.Add("APPROJREVIEWTYPEKEY");
						localSchemaTable.Columns.Add("APPROJREVIEWTYPEKEY", oColAPPROJREVIEWTYPEKEY);
						
						m_SchemaTable = localSchemaTable;
					}
				}
			}
			oTable = m_SchemaTable;
			return oResult;
		}
		#endregion
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			string sRetValue = null;
			return sRetValue;
		}
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result oResult = Result.Success;
			oTable = null;
			oResult = GetSchemaTable(out oTable);
			if (oResult.IsSuccess)
{
				oResult = this.AppendParentClassColumnsToSchema(ref oTable);
			}
			return oResult;
		}
		#endregion
		#region INDIVIDUAL DATA STORE
		FeeReviewTypeLinkBaseData _feeReviewTypeLinkBaseData = new FeeReviewTypeLinkBaseData();
		[GeneratedCode("Contoso Codegen Rev 8.4.0.0", "8.4.0.0")]
		public class FeeReviewTypeLinkBaseData : ComponentData<FeeReviewTypeLinkBaseData>
		{
			public string ADDBY;
			public DateTime ADDDTTM;
			public int APPROJFEETYPEKEY;
			public int APPROJREVIEWTYPEKEY;
			public string MODBY;
			public DateTime MODDTTM;
			public FeeReviewTypeLinkBaseData()
				: base(6)
			{
			}
			public override int GetColumnIndex(string name)
			{
				int nRetVal = -1;
				switch (name.ToUpper())
				{
					case "ADDBY":
						nRetVal = 0;
						break;
					case "ADDDTTM":
						nRetVal = 1;
						break;
					case "APPROJFEETYPEKEY":
						nRetVal = 2;
						break;
					case "APPROJREVIEWTYPEKEY":
						nRetVal = 3;
						break;
					case "MODBY":
						nRetVal = 4;
						break;
					case "MODDTTM":
						nRetVal = 5;
						break;
				}
				return nRetVal;
			}
			protected override void Copy(FeeReviewTypeLinkBaseData from, FeeReviewTypeLinkBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.APPROJFEETYPEKEY = from.APPROJFEETYPEKEY;
				to.APPROJREVIEWTYPEKEY = from.APPROJREVIEWTYPEKEY;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
			}
		}
		public override void SetDefaultValues()
		{
			this._feeReviewTypeLinkBaseData.ADDBY = NullDefault.StringDefault;
			this._feeReviewTypeLinkBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			this._feeReviewTypeLinkBaseData.APPROJFEETYPEKEY = NullDefault.IntDefault;
			this._feeReviewTypeLinkBaseData.APPROJREVIEWTYPEKEY = NullDefault.IntDefault;
			this._feeReviewTypeLinkBaseData.MODBY = NullDefault.StringDefault;
			this._feeReviewTypeLinkBaseData.MODDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}
		
		public override Result SetDataValue(string name, object value)
		{
			Result oResult = Result.Success;
			string upperPropertyName = name.ToUpper();
			switch (upperPropertyName)
			{
				case "ADDBY":
					if (this.CanAutoLoad(name)) {
						this.LoadByKey();
					}
					
					if (value is string)
					{
						if ((string)value != _feeReviewTypeLinkBaseData.ADDBY)
						{
							_feeReviewTypeLinkBaseData.SetDirty("ADDBY");
							_feeReviewTypeLinkBaseData.ADDBY = (string)value;
							this.InternalOnPropertyChanged("ADDBY", _feeReviewTypeLinkBaseData.ADDBY);
						}
						
						if (Component.IsEmptyValue(value))
						{
							_feeReviewTypeLinkBaseData.SetNull("ADDBY");
							break;
						}
						_feeReviewTypeLinkBaseData.SetNotNull("ADDBY");
						break;
					}
					oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{Convert.ToString(name), "System.String", Convert.ToString(value)}));
					break;
				case "ADDDTTM":
					if (this.CanAutoLoad(name)) {
						this.LoadByKey();
					}
					
					if (value is DateTime)
					{
						if ((DateTime)value != _feeReviewTypeLinkBaseData.ADDDTTM)
						{
							_feeReviewTypeLinkBaseData.SetDirty("ADDDTTM");
							_feeReviewTypeLinkBaseData.ADDDTTM = (DateTime)value;
							this.InternalOnPropertyChanged("ADDDTTM", _feeReviewTypeLinkBaseData.ADDDTTM);
						}
						
						if (Component.IsEmptyValue(value))
						{
							_feeReviewTypeLinkBaseData.SetNull("ADDDTTM");
							break;
						}
						_feeReviewTypeLinkBaseData.SetNotNull("ADDDTTM");
						break;
					}
					oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{Convert.ToString(name), "System.DateTime", Convert.ToString(value)}));
					break;
				case "APPROJFEETYPEKEY":
					if (value is int)
					{
						if ((int)value != _feeReviewTypeLinkBaseData.APPROJFEETYPEKEY)
						{
							_feeReviewTypeLinkBaseData.SetDirty("APPROJFEETYPEKEY");
							this.IsValid = false;
							this.IsLoaded = false;
							_feeReviewTypeLinkBaseData.APPROJFEETYPEKEY = (int)value;
							this.NotifyParent();
							this.InternalOnPropertyChanged("APPROJFEETYPEKEY", _feeReviewTypeLinkBaseData.APPROJFEETYPEKEY);
						}
						
						if (Component.IsEmptyValue(value))
						{
							_feeReviewTypeLinkBaseData.SetNull("APPROJFEETYPEKEY");
							break;
						}
						_feeReviewTypeLinkBaseData.SetNotNull("APPROJFEETYPEKEY");
						break;
					}
					oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{Convert.ToString(name), "System.Int32", Convert.ToString(value)}));
					break;
				case "APPROJREVIEWTYPEKEY":
					if (value is int)
					{
						if ((int)value != _feeReviewTypeLinkBaseData.APPROJREVIEWTYPEKEY)
						{
							_feeReviewTypeLinkBaseData.SetDirty("APPROJREVIEWTYPEKEY");
							this.IsValid = false;
							this.IsLoaded = false;
							_feeReviewTypeLinkBaseData.APPROJREVIEWTYPEKEY = (int)value;
							this.NotifyParent();
							this.InternalOnPropertyChanged("APPROJREVIEWTYPEKEY", _feeReviewTypeLinkBaseData.APPROJREVIEWTYPEKEY);
						}
						
						if (Component.IsEmptyValue(value))
						{
							_feeReviewTypeLinkBaseData.SetNull("APPROJREVIEWTYPEKEY");
							break;
						}
						_feeReviewTypeLinkBaseData.SetNotNull("APPROJREVIEWTYPEKEY");
						break;
					}
					oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{Convert.ToString(name), "System.Int32", Convert.ToString(value)}));
					break;
				case "MODBY":
					if (this.CanAutoLoad(name)) {
						this.LoadByKey();
					}
					
					if (value is string)
					{
						if ((string)value != _feeReviewTypeLinkBaseData.MODBY)
						{
							_feeReviewTypeLinkBaseData.SetDirty("MODBY");
							_feeReviewTypeLinkBaseData.MODBY = (string)value;
							this.InternalOnPropertyChanged("MODBY", _feeReviewTypeLinkBaseData.MODBY);
						}
						
						if (Component.IsEmptyValue(value))
						{
							_feeReviewTypeLinkBaseData.SetNull("MODBY");
							break;
						}
						_feeReviewTypeLinkBaseData.SetNotNull("MODBY");
						break;
					}
					oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{Convert.ToString(name), "System.String", Convert.ToString(value)}));
					break;
				case "MODDTTM":
					if (this.CanAutoLoad(name)) {
						this.LoadByKey();
					}
					
					if (value is DateTime)
					{
						if ((DateTime)value != _feeReviewTypeLinkBaseData.MODDTTM)
						{
							_feeReviewTypeLinkBaseData.SetDirty("MODDTTM");
							_feeReviewTypeLinkBaseData.MODDTTM = (DateTime)value;
							this.InternalOnPropertyChanged("MODDTTM", _feeReviewTypeLinkBaseData.MODDTTM);
						}
						
						if (Component.IsEmptyValue(value))
						{
							_feeReviewTypeLinkBaseData.SetNull("MODDTTM");
							break;
						}
						_feeReviewTypeLinkBaseData.SetNotNull("MODDTTM");
						break;
					}
					oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{Convert.ToString(name), "System.DateTime", Convert.ToString(value)}));
					break;
				default:
					oResult = base.SetDataValue(name, value);
					break;
			}
			return oResult;
		}
		#endregion
	}
}
