namespace Welririx.CDR.Project
{
	using System;
	using System.Collections;

	using Welririx.Core;
	using Welririx.Core.Business;
	using Welririx.Core.Data;

	/// <summary>
	/// Component InspectionDetailBase
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class InspectionDetailBase : Welririx.Core.Business.Component, IInspectionDetailBase 		
	{
		public InspectionDetailBase()
		{
			m_sTableName = "PROJINSPDETAIL"; 
			KeyColumns.Add(new DBRef( m_sTableName , "APPROJINSPDTLKEY")); 
			ParentLinkages.Add(new DBParentLinkage("APPROJINSPKEY", "APPROJINSPKEY", "PROJINSP"));
			ParentLinkages.Add(new DBParentLinkage("APPROJINSPDTLTYPEKEY", "APPROJINSPDTLTYPEKEY", "PROJINSPDETAILTYPE"));
			SetDefaultValues();
		}

		public InspectionDetailBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			m_sTableName = "PROJINSPDETAIL"; 
			KeyColumns.Add(new DBRef( m_sTableName , "APPROJINSPDTLKEY")); 
			ParentLinkages.Add(new DBParentLinkage("APPROJINSPKEY", "APPROJINSPKEY", "PROJINSP"));
			ParentLinkages.Add(new DBParentLinkage("APPROJINSPDTLTYPEKEY", "APPROJINSPDTLTYPEKEY", "PROJINSPDETAILTYPE"));
			SetDefaultValues();
		}

		[System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]		
		public class InspectionDetailBaseData : ComponentData<InspectionDetailBaseData> 
		{
			public string ADDBY;
			public DateTime ADDDTTM;
			public int APPROJINSPDTLKEY;
			public int APPROJINSPDTLTYPEKEY;
			public int APPROJINSPKEY;
			public string COMMENTS;
			public string COMMENTS_SEARCH;
			public string MODBY;
			public DateTime MODDTTM;

			#region Public Methods

			public InspectionDetailBaseData() :  base(9){}
       
			public override Int32 GetColumnIndex(String name)
			{
				Int32 iRet = -1;

				switch(name.ToUpper())
				{
					case "ADDBY":
						iRet = 0;
						break;
					case "ADDDTTM":
						iRet = 1;
						break;
					case "APPROJINSPDTLKEY":
						iRet = 2;
						break;
					case "APPROJINSPDTLTYPEKEY":
						iRet = 3;
						break;
					case "APPROJINSPKEY":
						iRet = 4;
						break;
					case "COMMENTS":
						iRet = 5;
						break;
					case "COMMENTS_SEARCH":
						iRet = 6;
						break;
					case "MODBY":
						iRet = 7;
						break;
					case "MODDTTM":
						iRet = 8;
						break;
				}

				return iRet;
			}

			protected override void Copy(InspectionDetailBaseData from,InspectionDetailBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.APPROJINSPDTLKEY = from.APPROJINSPDTLKEY;
				to.APPROJINSPDTLTYPEKEY = from.APPROJINSPDTLTYPEKEY;
				to.APPROJINSPKEY = from.APPROJINSPKEY;
				to.COMMENTS = from.COMMENTS;
				to.COMMENTS_SEARCH = from.COMMENTS_SEARCH;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
			}
			#endregion
		}

		InspectionDetailBaseData _inspectionDetailBaseData = new InspectionDetailBaseData();

		#region Interface Properties
		public virtual string Comments
		{
			get
			{
				if (this.CanAutoLoad("COMMENTS")) 
				{
				    this.LoadByKey();
				}
				return _inspectionDetailBaseData.COMMENTS;
			}
			set
			{	
				if (this.CanAutoLoad("COMMENTS")) 
				{
				    this.LoadByKey();
				}
				bool changedValue = false;
				if (_inspectionDetailBaseData.COMMENTS != value)
				{
					_inspectionDetailBaseData.SetDirty("COMMENTS");
					changedValue = true;
				}			
				if (Component.IsEmptyValue(value))
				{
						_inspectionDetailBaseData.SetNull("COMMENTS");
						_inspectionDetailBaseData.COMMENTS = NullDefault.StringDefault;					
				}
				else
				{
					_inspectionDetailBaseData.SetNotNull("COMMENTS");
                    _inspectionDetailBaseData.COMMENTS = value;
				}
				if (changedValue)
				{
					InternalOnPropertyChanged("COMMENTS", _inspectionDetailBaseData.COMMENTS);
				}

			}
		}

		public virtual Welririx.CDR.Project.IInspection Inspection
		{
			get
			{
				if (this.CanAutoLoad("APPROJINSPKEY")) 
				{
				    this.LoadByKey();
				} 
				
				
				Result result = null; 
				IComponent child = null; 

				if (_inspectionDetailBaseData.APPROJINSPKEY == NullDefault.IntDefault)				
				{
					_inspectionDetailBaseData.APPROJINSPKEY = (Int32) 1; 
					_inspectionDetailBaseData.SetNotNull("APPROJINSPKEY");
				}
				
				
				result = GetChild("Welririx.CDR.Project.Inspection", "Inspection", ref child, true);
				if (result[0].Code == 30L)
				{
					((IInspectionBase)child).InspectionKey = _inspectionDetailBaseData.APPROJINSPKEY;
				}
				else if (child != null)
				{
					_inspectionDetailBaseData.APPROJINSPKEY = ((IInspectionBase)child).InspectionKey;
					InternalOnPropertyChanged("APPROJINSPKEY", _inspectionDetailBaseData.APPROJINSPKEY);
				}
				
				return (IInspection)child; 
			}
			set
			{
				if (this.CanAutoLoad("APPROJINSPKEY")) 
				{
				    this.LoadByKey();
				} 
				
				bool changedValue = false;

				if ((value == null && _inspectionDetailBaseData.APPROJINSPKEY != NullDefault.IntDefault) ||
					(value != null && _inspectionDetailBaseData.APPROJINSPKEY != value.InspectionKey))
				{
					_inspectionDetailBaseData.SetDirty("APPROJINSPKEY");
					changedValue = true;
				}
				
				if (value == null || value.InspectionKey == 0)
				{
					RemoveChild("Welririx.CDR.Project.Inspection", "Inspection"); 
					_inspectionDetailBaseData.APPROJINSPKEY = (Int32) 1; 
				}
				else
				{
					SetChild("Welririx.CDR.Project.Inspection", "Inspection", value);
					_inspectionDetailBaseData.APPROJINSPKEY = value.InspectionKey;
				}				
				
				_inspectionDetailBaseData.SetNotNull("APPROJINSPKEY");
				if (changedValue)
				{
					InternalOnPropertyChanged("APPROJINSPKEY", _inspectionDetailBaseData.APPROJINSPKEY);
				}
			}
		}

		public virtual Welririx.CDR.Project.IInspectionDetailLogCollection InspectionDetail
		{
			get
			{
				
				IComponent child ; 

				Result result = GetChild("Welririx.CDR.Project.InspectionDetailLogCollection", "InspectionDetail", out child);
				if (result[0].Code == 30L)
				{
					((IInspectionDetailLogCollectionBase)child).InspectionDetail = _inspectionDetailBaseData.APPROJINSPDTLKEY;
				}								
				return (IInspectionDetailLogCollection)child;
			}
		}

		public virtual int InspectionDetailKey
		{
			get
			{
				return _inspectionDetailBaseData.APPROJINSPDTLKEY;
			}
			set
			{				
				bool refresh = false;
				bool changedValue = false;
				if (_inspectionDetailBaseData.APPROJINSPDTLKEY != value)
				{
					_inspectionDetailBaseData.SetDirty("APPROJINSPDTLKEY");
					changedValue = true;
					this.IsValid = false;
					this.IsLoaded = false;
					refresh = true;
				}
				
				if (Component.IsEmptyValue(value))
				{
						_inspectionDetailBaseData.SetNull("APPROJINSPDTLKEY");
						_inspectionDetailBaseData.APPROJINSPDTLKEY = NullDefault.IntDefault;					
				}
				else
				{
					_inspectionDetailBaseData.SetNotNull("APPROJINSPDTLKEY");
                    _inspectionDetailBaseData.APPROJINSPDTLKEY = value;
				}
				if (refresh)
				{
					NotifyParent();
				}
				if (changedValue)
				{
					InternalOnPropertyChanged("APPROJINSPDTLKEY", _inspectionDetailBaseData.APPROJINSPDTLKEY);
				}

			}
		}

		public virtual Welririx.CDR.Project.IInspectionDetailType InspectionDetailType
		{
			get
			{
				if (this.CanAutoLoad("APPROJINSPDTLTYPEKEY")) 
				{
				    this.LoadByKey();
				} 
				
				
				Result result = null; 
				IComponent child = null; 

				if (_inspectionDetailBaseData.APPROJINSPDTLTYPEKEY == NullDefault.IntDefault)				
				{
					_inspectionDetailBaseData.APPROJINSPDTLTYPEKEY = (Int32) 1; 
					_inspectionDetailBaseData.SetNotNull("APPROJINSPDTLTYPEKEY");
				}
				
				
				result = GetChild("Welririx.CDR.Project.InspectionDetailType", "InspectionDetailType", ref child, true);
				if (result[0].Code == 30L)
				{
					((IInspectionDetailTypeBase)child).InspectionDetailTypeKey = _inspectionDetailBaseData.APPROJINSPDTLTYPEKEY;
				}
				else if (child != null)
				{
					_inspectionDetailBaseData.APPROJINSPDTLTYPEKEY = ((IInspectionDetailTypeBase)child).InspectionDetailTypeKey;
					InternalOnPropertyChanged("APPROJINSPDTLTYPEKEY", _inspectionDetailBaseData.APPROJINSPDTLTYPEKEY);
				}
				
				return (IInspectionDetailType)child; 
			}
			set
			{
				if (this.CanAutoLoad("APPROJINSPDTLTYPEKEY")) 
				{
				    this.LoadByKey();
				} 
				
				bool changedValue = false;

				if ((value == null && _inspectionDetailBaseData.APPROJINSPDTLTYPEKEY != NullDefault.IntDefault) ||
					(value != null && _inspectionDetailBaseData.APPROJINSPDTLTYPEKEY != value.InspectionDetailTypeKey))
				{
					_inspectionDetailBaseData.SetDirty("APPROJINSPDTLTYPEKEY");
					changedValue = true;
				}
				
				if (value == null || value.InspectionDetailTypeKey == 0)
				{
					RemoveChild("Welririx.CDR.Project.InspectionDetailType", "InspectionDetailType"); 
					_inspectionDetailBaseData.APPROJINSPDTLTYPEKEY = (Int32) 1; 
				}
				else
				{
					SetChild("Welririx.CDR.Project.InspectionDetailType", "InspectionDetailType", value);
					_inspectionDetailBaseData.APPROJINSPDTLTYPEKEY = value.InspectionDetailTypeKey;
				}				
				
				_inspectionDetailBaseData.SetNotNull("APPROJINSPDTLTYPEKEY");
				if (changedValue)
				{
					InternalOnPropertyChanged("APPROJINSPDTLTYPEKEY", _inspectionDetailBaseData.APPROJINSPDTLTYPEKEY);
				}
			}
		}
		#endregion
		#region Interface Method Prototypes
		#endregion
		#region Interface Event Accessors

		#region Application License
		/// <summary>
		/// SystemLicense: 'CDR Project'.
		/// </summary>
		public override string SystemLicense
		{
			get
			{
				return "CDR Project";
			}
		}
		#endregion
		#endregion
		#region Client Visible Properties
		/// <summary>
		/// Returns an object containing all properties of the underlying data store of the component.
		/// </summary>
		/// <value>object containing the information</value>
		[Welririx.Core.Attributes.ClientVisibility(Core.Attributes.ClientVisibility.VisibilityLevel.UIWorkItem)]
		public override IComponentData UnderlyingDataStore
		{ 
			get
			{				
				return _inspectionDetailBaseData;
			}
		}

		#endregion

		#region Client Visible Operations

		
		#endregion

		#region Private Methods
		/// <summary>
		/// CheckAllRequired. Checks all child objects and requirments downward if the required attribute set
		/// IsSuccess in Result documents if all set correctly, this does not indicated value correctness, or that the Component
		/// can be committed to the database
		/// </summary>
		/// <returns>Results documenting whether the properties or child collectioms are set</returns>
		protected override Result CheckAllRequired()
		{
			
			Welririx.Core.Result result = Result.Success;
			Welririx.Core.Result 	inspectionDetailInspectionCheckResult = Result.Success;

			result = base.CheckAllRequired();
			if (this.Inspection != null) inspectionDetailInspectionCheckResult =  ((IComponent)  this.Inspection).CheckRequiredIDs();
			
			if (((IComponent)this.Inspection).IsNullRec  || this.IsNull("APPROJINSPKEY")  || !(inspectionDetailInspectionCheckResult.IsSuccess))
			{
				result = result.Add(inspectionDetailInspectionCheckResult);
				result = result.Add(new Result((Int64)4010001, ResultSeverity.Critical, LoadLocalString("Component_ErrorRequired", new String[]{"Inspection", "InspectionDetail"})));
			}
			
			return result;
		}
 
		protected override Result CheckChildrenInDatabase()
		{
			Welririx.Core.Result result = Result.Success;
			Welririx.Core.Result inspectionResult = Result.Success;
			Welririx.Core.Result inspectionDetailTypeResult = Result.Success;
			result = base.CheckChildrenInDatabase();
			
			if (this.Inspection != null) 
			{
				inspectionResult =  ((IComponent)  this.Inspection).CheckInDatabase();
				if (!inspectionResult.IsSuccess)
				{
					result = result.Add(new Result((Int64)4010002, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", new String[]{"Inspection"})));
					result = result.Add(inspectionResult);
				}
				else if (this.IsDirty("APPROJINSPKEY") && !((IComponent)this.Inspection).IsEffective && ((IReadOnlyComponent)this.Inspection).IsLoaded)
				{
					result = result.Add(new Result(2029L, ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", new String[]{"Inspection"}))); 
				}
				else
				{
					this.Inspection = this.Inspection; 
				}
			}
			if (this.InspectionDetailType != null) 
			{
				inspectionDetailTypeResult =  ((IComponent)  this.InspectionDetailType).CheckInDatabase();
				if (!inspectionDetailTypeResult.IsSuccess)
				{
					result = result.Add(new Result((Int64)4010000, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", new String[]{"InspectionDetailType"})));
					result = result.Add(inspectionDetailTypeResult);
				}
				else if (this.IsDirty("APPROJINSPDTLTYPEKEY") && !((IComponent)this.InspectionDetailType).IsEffective && ((IReadOnlyComponent)this.InspectionDetailType).IsLoaded)
				{
					result = result.Add(new Result(2029L, ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", new String[]{"InspectionDetailType"}))); 
				}
				else
				{
					this.InspectionDetailType = this.InspectionDetailType; 
				}
			}
			return result;
		}
		#endregion
		#region Interface Methods
		public override object GetDataValue(string name)
		{
			object result = null; 
			
			switch(name.ToUpper())
			{
				case "ADDBY":
				

					if (this.CanAutoLoad(name)) 
					{
						this.LoadByKey();
					}
					result = _inspectionDetailBaseData.ADDBY;
					break;
				
				
				case "ADDDTTM":
				

					if (this.CanAutoLoad(name)) 
					{
						this.LoadByKey();
					}
					result = _inspectionDetailBaseData.ADDDTTM;
					break;
				
				
				case "APPROJINSPDTLKEY":
					result = _inspectionDetailBaseData.APPROJINSPDTLKEY;
					break;
				
				
				case "APPROJINSPDTLTYPEKEY":
				

					if (this.CanAutoLoad(name)) 
					{
						this.LoadByKey();
					}
					result = _inspectionDetailBaseData.APPROJINSPDTLTYPEKEY;
					break;
				
				
				case "APPROJINSPKEY":
				

					if (this.CanAutoLoad(name)) 
					{
						this.LoadByKey();
					}
					result = _inspectionDetailBaseData.APPROJINSPKEY;
					break;
				
				
				case "COMMENTS":
				

					if (this.CanAutoLoad(name)) 
					{
						this.LoadByKey();
					}
					result = _inspectionDetailBaseData.COMMENTS;
					break;
				
				
				case "COMMENTS_SEARCH":
					result = _inspectionDetailBaseData.COMMENTS_SEARCH;
					break;
				
				
				case "MODBY":
				

					if (this.CanAutoLoad(name)) 
					{
						this.LoadByKey();
					}
					result = _inspectionDetailBaseData.MODBY;
					break;
				
				
				case "MODDTTM":
				

					if (this.CanAutoLoad(name)) 
					{
						this.LoadByKey();
					}
					result = _inspectionDetailBaseData.MODDTTM;
					break;
				
				
				default:

					result = base.GetDataValue(name);
					break;
			}

			return result;
			
		}

		#endregion
		#region Additional Methods (Public, Private, Protected, static)
		
		///<summary>
		///	GetFKRelationships
		///	 
		///	Defines the Hashtable used to create all FK relationships defined in the Component using (defaults to schema name , true).
		///	The defined relationships are integrated into the existing List of relationships repository for the runtime engine to pick up.
		/// This method is generated only if at least one relationship is defined.
		/// </summary>
		/// <param name="oFKRelationships">Reference to the RelationPool.</param>
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result result = Result.Success;

			if(!oFKRelationships.ContainsKey("FK_PROJINSPDETAIL_INSPECTION1"))
			{
				// create a new relationship for each foreign key 
				CRelation Relation1 = new CRelation();  
				Relation1.Name = "FK_PROJINSPDETAIL_INSPECTION";  
				Relation1.FromProdFamAndTable = "CDR.Project.PROJINSPDETAIL";  
				Relation1.FromKey =  "APPROJINSPKEY";  
				Relation1.ToProdFamAndTable = "CDR.Project.PROJINSP"; 
				
				Relation1.ToKey =  "APPROJINSPKEY";  
				Relation1.CommonID = "InspectionDetails";
				oFKRelationships.Add("FK_PROJINSPDETAIL_INSPECTION1", Relation1);
			}
			
			
			if(!oFKRelationships.ContainsKey("FK_PROJINSPDETAIL_DETAILTYPE1"))
			{
				// create a new relationship for each foreign key 
				CRelation Relation2 = new CRelation();  
				Relation2.Name = "FK_PROJINSPDETAIL_DETAILTYPE";  
				Relation2.FromProdFamAndTable = "CDR.Project.PROJINSPDETAIL";  
				Relation2.FromKey =  "APPROJINSPDTLTYPEKEY";  
				Relation2.ToProdFamAndTable = "CDR.Project.PROJINSPDETAILTYPE"; 
				
				Relation2.ToKey =  "APPROJINSPDTLTYPEKEY";  
				Relation2.CommonID = "InspectionDetailType";
				oFKRelationships.Add("FK_PROJINSPDETAIL_DETAILTYPE1", Relation2);
			}
						
			return result;
		}
			
		private static object m_SchemaTableSync = new object();
		protected static SchemaTable m_SchemaTable = null;
 
		/// <summary> 
		/// creates the Component SchemaTable.
		/// Defined to static in order to be able to access the values in a Static Naked Object design pattern.
		/// </summary>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;

			if(m_SchemaTable == null)
			{
			lock(m_SchemaTableSync)
			{
				
				if(m_SchemaTable == null)
				{  
					oTable = new SchemaTable();  
					oTable.Name = "PROJINSPDETAIL";  
					oTable.Owner = "CDR_Project";  
					oTable.CommonID = "InspectionDetail";  
					oTable.ProductFamily = "CDR.Project";  
					oTable.HasNullRec = true;  
					oTable.Moniker = "Welririx.CDR.Project.InspectionDetail"; 
					oTable.TableType = TableType.Normal;
					
					// PROJINSPDETAIL.ADDBY
					SchemaColumn column1 = new SchemaColumn();
					column1.Name = "ADDBY";
					column1.CommonID = "AddedBy";
					column1.DataType = "V";
					column1.ParentObject  = oTable;
					column1.Length = (short)30; 
					column1.UseSearchOrder = (short)0; 
					column1.ShowSearchOrder = (short)0; 
			        column1.DefaultValue = "";
				    column1.HasCheckConstraint = (bool) false;
				 
					oTable.Columns.Add("ADDBY", column1);
		
					// PROJINSPDETAIL.ADDDTTM
					SchemaColumn column2 = new SchemaColumn();
					column2.Name = "ADDDTTM";
					column2.CommonID = "AddedDateTime";
					column2.DataType = "T";
					column2.ParentObject  = oTable;
					column2.Length = (short)0; 
					column2.UseSearchOrder = (short)0; 
					column2.ShowSearchOrder = (short)0; 
			        column2.DefaultValue = "GETDATE()";
				    column2.HasCheckConstraint = (bool) false;
				 
					oTable.Columns.Add("ADDDTTM", column2);
		
					// PROJINSPDETAIL.COMMENTS
					SchemaColumn column3 = new SchemaColumn();
					column3.Name = "COMMENTS";
					column3.CommonID = "Comments";
					column3.DataType = "L";
					column3.ParentObject  = oTable;
					column3.Length = (short)0; 
					column3.UseSearchOrder = (short)0; 
					column3.ShowSearchOrder = (short)0; 
			        column3.DefaultValue = "";
				    column3.HasCheckConstraint = (bool) false;
				 
					oTable.Columns.Add("COMMENTS", column3);
		
					// PROJINSPDETAIL.COMMENTS_SEARCH
					SchemaColumn column4 = new SchemaColumn();
					column4.Name = "COMMENTS_SEARCH";
					column4.CommonID = "";
					column4.DataType = "V";
					column4.ParentObject  = oTable;
					column4.Length = (short)2000; 
					column4.UseSearchOrder = (short)0; 
					column4.ShowSearchOrder = (short)0; 
			        column4.DefaultValue = "";
				    column4.HasCheckConstraint = (bool) false;
				 
					oTable.Columns.Add("COMMENTS_SEARCH", column4);
		
					// PROJINSPDETAIL.APPROJINSPKEY
					SchemaColumn column5 = new SchemaColumn();
					column5.Name = "APPROJINSPKEY";
					column5.CommonID = "Inspection";
					column5.DataType = "I";
					column5.ParentObject  = oTable;
					column5.Length = (short)0; 
					column5.UseSearchOrder = (short)0; 
					column5.ShowSearchOrder = (short)0; 
			        column5.DefaultValue = "1" ;
				    column5.HasCheckConstraint = (bool) false;
					column5.FKey = "CDR.Project.PROJINSP";
				    column5.FKeyAsCommonID = "CDR.Project.Inspection"; 
				    column5.FKeyColName = "APPROJINSPKEY";
					oTable.Columns.Add("APPROJINSPKEY", column5);
		
					// PROJINSPDETAIL.APPROJINSPDTLKEY
					SchemaColumn column6 = new SchemaColumn();
					column6.Name = "APPROJINSPDTLKEY";
					column6.CommonID = "InspectionDetailKey";
					column6.DataType = "I";
					column6.ParentObject  = oTable;
					column6.Length = (short)0; 
					column6.UseSearchOrder = (short)0; 
					column6.ShowSearchOrder = (short)0; 
			        column6.DefaultValue = "" ;
				    column6.HasCheckConstraint = (bool) false;
				    column6.Key = "PRIMARY"; 
					column6.RefTable = "ZEQ_PROJINSPDETAIL";
					oTable.PrimaryKeyColl.Add("APPROJINSPDTLKEY");
					oTable.Columns.Add("APPROJINSPDTLKEY", column6);
					// PROJINSPDETAIL.APPROJINSPDTLTYPEKEY
					SchemaColumn column7 = new SchemaColumn();
					column7.Name = "APPROJINSPDTLTYPEKEY";
					column7.CommonID = "InspectionDetailType";
					column7.DataType = "I";
					column7.ParentObject  = oTable;
					column7.Length = (short)0; 
					column7.UseSearchOrder = (short)0; 
					column7.ShowSearchOrder = (short)0; 
			        column7.DefaultValue = "1" ;
				    column7.HasCheckConstraint = (bool) false;
					column7.FKey = "CDR.Project.PROJINSPDETAILTYPE";
				    column7.FKeyAsCommonID = "CDR.Project.InspectionDetailType"; 
				    column7.FKeyColName = "APPROJINSPDTLTYPEKEY";
					oTable.Columns.Add("APPROJINSPDTLTYPEKEY", column7);
		
					// PROJINSPDETAIL.MODBY
					SchemaColumn column8 = new SchemaColumn();
					column8.Name = "MODBY";
					column8.CommonID = "LastModifiedBy";
					column8.DataType = "V";
					column8.ParentObject  = oTable;
					column8.Length = (short)30; 
					column8.UseSearchOrder = (short)0; 
					column8.ShowSearchOrder = (short)0; 
			        column8.DefaultValue = "";
				    column8.HasCheckConstraint = (bool) false;
				 
					oTable.Columns.Add("MODBY", column8);
		
					// PROJINSPDETAIL.MODDTTM
					SchemaColumn column9 = new SchemaColumn();
					column9.Name = "MODDTTM";
					column9.CommonID = "LastModifiedDateTime";
					column9.DataType = "T";
					column9.ParentObject  = oTable;
					column9.Length = (short)0; 
					column9.UseSearchOrder = (short)0; 
					column9.ShowSearchOrder = (short)0; 
			        column9.DefaultValue = "";
				    column9.HasCheckConstraint = (bool) false;
				 
					oTable.Columns.Add("MODDTTM", column9);
		
					m_SchemaTable = oTable;
				}
			}
			}
			oTable = m_SchemaTable;
			return result ;
		}

		/// <summary> 
		/// provides the type belonging to the supplied string
		/// </summary>
		public static String GetTableNameOfChildCollection(String sFKCommonID)		
		{

			System.Collections.Hashtable insert = new Hashtable() ; 
			
			insert.Add("InspectionDetail", "CDR.Project.InspectionDetailLog");
						
			return (String) insert[sFKCommonID] ; 
 
		}
		/// <summary>
		///  Loads the Schema Table into the Schema Table reference supplied as an argument
		///  Adds columns of parent classes
		///  Overriden in derived Component classes 
		/// </summary>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;

			// handle the properties of this component

			oTable = null;
			result = GetSchemaTable(out oTable);

			if (result.IsSuccess)
			{
				// append the columns of the parent class to this schema
				result = AppendParentClassColumnsToSchema(ref oTable);
			}
			return result;
		}


		/// <summary>
		///  Set the data value
		/// </summary>
		/// <param name="name">the column name to be set</param>
		/// <param name="value">the value to be set to</param>
		public override Result SetDataValue(string name, object value)
		{  

			Result result = Result.Success;
		
			switch(name.ToUpper())
			{
				case "ADDBY":
					if (this.CanAutoLoad(name)) 
					{
						this.LoadByKey();
					}
					if (value is string)
					{
						if(_inspectionDetailBaseData.ADDBY != (string)value)
						{
							_inspectionDetailBaseData.SetDirty("ADDBY");
							_inspectionDetailBaseData.ADDBY = (string)value;
							InternalOnPropertyChanged("ADDBY",_inspectionDetailBaseData.ADDBY);
						}

						if(Component.IsEmptyValue(value) == true)
						{
							_inspectionDetailBaseData.SetNull("ADDBY");
						}
						else
						{
							_inspectionDetailBaseData.SetNotNull("ADDBY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] {name, "System.String", Convert.ToString(value)}));
						
						break;
					}
					            
					
					break;

				case "ADDDTTM":
					if (this.CanAutoLoad(name)) 
					{
						this.LoadByKey();
					}
					if (value is DateTime)
					{
						if(_inspectionDetailBaseData.ADDDTTM != (DateTime)value)
						{
							_inspectionDetailBaseData.SetDirty("ADDDTTM");
							_inspectionDetailBaseData.ADDDTTM = (DateTime)value;
							InternalOnPropertyChanged("ADDDTTM",_inspectionDetailBaseData.ADDDTTM);
						}

						if(Component.IsEmptyValue(value) == true)
						{
							_inspectionDetailBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_inspectionDetailBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] {name, "System.DateTime", Convert.ToString(value)}));
						
						break;
					}
					            
					
					break;

				case "APPROJINSPDTLKEY":
					if (value is int)
					{
						if(_inspectionDetailBaseData.APPROJINSPDTLKEY != (int)value)
						{
							bool callNotify = false;
							_inspectionDetailBaseData.SetDirty("APPROJINSPDTLKEY");
						
							this.IsValid = false;
							this.IsLoaded = false;
							
							_inspectionDetailBaseData.APPROJINSPDTLKEY = (int)value;
							callNotify = true;
								
							if (callNotify) 
							{
								this.NotifyParent();
							}
							InternalOnPropertyChanged("APPROJINSPDTLKEY",_inspectionDetailBaseData.APPROJINSPDTLKEY);
						}

						if(Component.IsEmptyValue(value) == true)
						{
							_inspectionDetailBaseData.SetNull("APPROJINSPDTLKEY");
						}
						else
						{
							_inspectionDetailBaseData.SetNotNull("APPROJINSPDTLKEY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] {name, "System.Int32", Convert.ToString(value)}));
						
						break;
					}
					            
					
					break;

				case "APPROJINSPDTLTYPEKEY":
					if (this.CanAutoLoad(name)) 
					{
						this.LoadByKey();
					}
					if (value is int)
					{
						if(_inspectionDetailBaseData.APPROJINSPDTLTYPEKEY != (int)value)
						{
							_inspectionDetailBaseData.SetDirty("APPROJINSPDTLTYPEKEY");
							_inspectionDetailBaseData.APPROJINSPDTLTYPEKEY = (int)value;
							InternalOnPropertyChanged("APPROJINSPDTLTYPEKEY",_inspectionDetailBaseData.APPROJINSPDTLTYPEKEY);
						}

						if(Component.IsEmptyValue(value) == true)
						{
							_inspectionDetailBaseData.SetNull("APPROJINSPDTLTYPEKEY");
						}
						else
						{
							_inspectionDetailBaseData.SetNotNull("APPROJINSPDTLTYPEKEY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] {name, "System.Int32", Convert.ToString(value)}));
						
						break;
					}
					            
					
					break;

				case "APPROJINSPKEY":
					if (this.CanAutoLoad(name)) 
					{
						this.LoadByKey();
					}
					if (value is int)
					{
						if(_inspectionDetailBaseData.APPROJINSPKEY != (int)value)
						{
							_inspectionDetailBaseData.SetDirty("APPROJINSPKEY");
							_inspectionDetailBaseData.APPROJINSPKEY = (int)value;
							InternalOnPropertyChanged("APPROJINSPKEY",_inspectionDetailBaseData.APPROJINSPKEY);
						}

						if(Component.IsEmptyValue(value) == true)
						{
							_inspectionDetailBaseData.SetNull("APPROJINSPKEY");
						}
						else
						{
							_inspectionDetailBaseData.SetNotNull("APPROJINSPKEY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] {name, "System.Int32", Convert.ToString(value)}));
						
						break;
					}
					            
					
					break;

				case "COMMENTS":
					if (this.CanAutoLoad(name)) 
					{
						this.LoadByKey();
					}
					if (value is string)
					{
						if(_inspectionDetailBaseData.COMMENTS != (string)value)
						{
							_inspectionDetailBaseData.SetDirty("COMMENTS");
							_inspectionDetailBaseData.COMMENTS = (string)value;
							InternalOnPropertyChanged("COMMENTS",_inspectionDetailBaseData.COMMENTS);
						}

						if(Component.IsEmptyValue(value) == true)
						{
							_inspectionDetailBaseData.SetNull("COMMENTS");
						}
						else
						{
							_inspectionDetailBaseData.SetNotNull("COMMENTS");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] {name, "System.String", Convert.ToString(value)}));
						
						break;
					}
					            
					
					break;

				case "COMMENTS_SEARCH":
					if (value is string)
					{
						if(_inspectionDetailBaseData.COMMENTS_SEARCH != (string)value)
						{
							_inspectionDetailBaseData.SetDirty("COMMENTS_SEARCH");
							_inspectionDetailBaseData.COMMENTS_SEARCH = (string)value;
							InternalOnPropertyChanged("COMMENTS",_inspectionDetailBaseData.COMMENTS);
						}

						if(Component.IsEmptyValue(value) == true)
						{
							_inspectionDetailBaseData.SetNull("COMMENTS_SEARCH");
						}
						else
						{
							_inspectionDetailBaseData.SetNotNull("COMMENTS_SEARCH");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] {name, "System.String", Convert.ToString(value)}));
						
						break;
					}
					            
					
					break;

				case "MODBY":
					if (this.CanAutoLoad(name)) 
					{
						this.LoadByKey();
					}
					if (value is string)
					{
						if(_inspectionDetailBaseData.MODBY != (string)value)
						{
							_inspectionDetailBaseData.SetDirty("MODBY");
							_inspectionDetailBaseData.MODBY = (string)value;
							InternalOnPropertyChanged("MODBY",_inspectionDetailBaseData.MODBY);
						}

						if(Component.IsEmptyValue(value) == true)
						{
							_inspectionDetailBaseData.SetNull("MODBY");
						}
						else
						{
							_inspectionDetailBaseData.SetNotNull("MODBY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] {name, "System.String", Convert.ToString(value)}));
						
						break;
					}
					            
					
					break;

				case "MODDTTM":
					if (this.CanAutoLoad(name)) 
					{
						this.LoadByKey();
					}
					if (value is DateTime)
					{
						if(_inspectionDetailBaseData.MODDTTM != (DateTime)value)
						{
							_inspectionDetailBaseData.SetDirty("MODDTTM");
							_inspectionDetailBaseData.MODDTTM = (DateTime)value;
							InternalOnPropertyChanged("MODDTTM",_inspectionDetailBaseData.MODDTTM);
						}

						if(Component.IsEmptyValue(value) == true)
						{
							_inspectionDetailBaseData.SetNull("MODDTTM");
						}
						else
						{
							_inspectionDetailBaseData.SetNotNull("MODDTTM");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] {name, "System.DateTime", Convert.ToString(value)}));
						
						break;
					}
					            
					
					break;

                default:
					result = base.SetDataValue(name, value);
					break;
				}
			return result;
		}

		/// <summary>
		///  SetDefaultValues for the Component. Sets all columns to their defined default values in the database schema.
		/// </summary>
		public override void SetDefaultValues()
		{
			_inspectionDetailBaseData.ADDBY = NullDefault.StringDefault;
			_inspectionDetailBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_inspectionDetailBaseData.APPROJINSPDTLKEY = NullDefault.IntDefault;
			_inspectionDetailBaseData.APPROJINSPDTLTYPEKEY = NullDefault.IntDefault;
			_inspectionDetailBaseData.APPROJINSPKEY = NullDefault.IntDefault;
			_inspectionDetailBaseData.COMMENTS = NullDefault.StringDefault;
			_inspectionDetailBaseData.MODBY = NullDefault.StringDefault;
			_inspectionDetailBaseData.MODDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}

		#endregion
	}
}
