namespace Welririx.CDR.Project
{
	using System;
	using System.CodeDom.Compiler;
	using Welririx.Core;
	using Welririx.Core.Data;
	using Welririx.Core.Business;
	using Welririx.Core.Attributes;
	
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class EstimatedValuationDetailBase 
		: Component, IEstimatedValuationDetailBase
	{
		protected static SchemaTable m_SchemaTable;
		
		//underlying data values
        [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
        public class EstimatedValuationDetailBaseData 
			: ComponentData<EstimatedValuationDetailBaseData>
		{
			public System.String ADDBY;
			public System.DateTime ADDDTTM;
			public System.Double BLDGAREA;
			public System.Decimal CALCVLTN;
			public System.String COMMENTS;
			public System.String COMMENTS_SEARCH;
			public System.String DESCRIPT;
			public System.String MODBY;
			public System.DateTime MODDTTM;
			public System.Int32 PROJESTVLTNDTLKEY;
			public System.Int32 PROJESTVLTNKEY;
			public System.Int32 SUVLTNKEY;
			public EstimatedValuationDetailBaseData(): base(12){ }
			public override int GetColumnIndex(string name)
			{
				switch (name.ToUpper())
				{
					case "ADDBY": return 0;
					case "ADDDTTM": return 1;
					case "BLDGAREA": return 2;
					case "CALCVLTN": return 3;
					case "COMMENTS": return 4;
					case "COMMENTS_SEARCH": return 5;
					case "DESCRIPT": return 6;
					case "MODBY": return 7;
					case "MODDTTM": return 8;
					case "PROJESTVLTNDTLKEY": return 9;
					case "PROJESTVLTNKEY": return 10;
					case "SUVLTNKEY": return 11;
				}
				return -1;
			}
			
			protected override void Copy(EstimatedValuationDetailBaseData from, EstimatedValuationDetailBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.BLDGAREA = from.BLDGAREA;
				to.CALCVLTN = from.CALCVLTN;
				to.COMMENTS = from.COMMENTS;
				to.COMMENTS_SEARCH = from.COMMENTS_SEARCH;
				to.DESCRIPT = from.DESCRIPT;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.PROJESTVLTNDTLKEY = from.PROJESTVLTNDTLKEY;
				to.PROJESTVLTNKEY = from.PROJESTVLTNKEY;
				to.SUVLTNKEY = from.SUVLTNKEY;
			}
		}
		private EstimatedValuationDetailBaseData _estimatedValuationDetailBaseData = new EstimatedValuationDetailBaseData();
		
		public EstimatedValuationDetailBase()
		{		
			m_sTableName = "PROJESTVLTNDTL";
		
			KeyColumns.Add(new DBRef(m_sTableName, "PROJESTVLTNDTLKEY"));
			ParentLinkages.Add(new DBParentLinkage("PROJESTVLTNKEY", "PROJESTVLTNKEY", "PROJESTVLTN"));
			    
			SetDefaultValues();
		}
		
		public EstimatedValuationDetailBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info,context)
		{
			m_sTableName = "PROJESTVLTNDTL";
		
			KeyColumns.Add(new DBRef(m_sTableName, "PROJESTVLTNDTLKEY"));
			ParentLinkages.Add(new DBParentLinkage("PROJESTVLTNKEY", "PROJESTVLTNKEY", "PROJESTVLTN"));
			    
	
			SetDefaultValues();
		}
		// End of Constructors
		
        public override string SystemLicense
        {
            get
            {
                return("CDR Project");
            }
        }

        [ClientVisibility(ClientVisibility.VisibilityLevel.NoAccess)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return(_estimatedValuationDetailBaseData);
			}
		}
		         
		public virtual double BuildingArea
		{
		 	get
		 	{
				if (CanAutoLoad("BLDGAREA")) LoadByKey();
		 		return(_estimatedValuationDetailBaseData.BLDGAREA);
		 	}
		 	set
		 	{
				if (CanAutoLoad("BLDGAREA")) LoadByKey();
				bool changed = false;
				if (_estimatedValuationDetailBaseData.BLDGAREA != value)
				{
					_estimatedValuationDetailBaseData.SetDirty("BLDGAREA");
					changed = true;
				}
				if (IsEmptyValue(value))
				{
					_estimatedValuationDetailBaseData.SetNull("BLDGAREA");
					_estimatedValuationDetailBaseData.BLDGAREA = NullDefault.DoubleDefault;
				}
				else
				{
					_estimatedValuationDetailBaseData.SetNotNull("BLDGAREA");
					_estimatedValuationDetailBaseData.BLDGAREA = value;
				}
                if (changed) InternalOnPropertyChanged("BLDGAREA", _estimatedValuationDetailBaseData.BLDGAREA);
            }
		}
		protected IAttribute m_BLDGAREA = null;
		
		public virtual decimal CalculatedValuation
		{
		 	get
		 	{
				if (CanAutoLoad("CALCVLTN")) LoadByKey();
		 		return(_estimatedValuationDetailBaseData.CALCVLTN);
		 	}
		 	set
		 	{
				if (CanAutoLoad("CALCVLTN")) LoadByKey();
				bool changed = false;
				if (_estimatedValuationDetailBaseData.CALCVLTN != value)
				{
					_estimatedValuationDetailBaseData.SetDirty("CALCVLTN");
					changed = true;
				}
				if (IsEmptyValue(value))
				{
					_estimatedValuationDetailBaseData.SetNull("CALCVLTN");
					_estimatedValuationDetailBaseData.CALCVLTN = NullDefault.DecimalDefault;
				}
				else
				{
					_estimatedValuationDetailBaseData.SetNotNull("CALCVLTN");
					_estimatedValuationDetailBaseData.CALCVLTN = Math.Round(value,4);
				}
                if (changed) InternalOnPropertyChanged("CALCVLTN", _estimatedValuationDetailBaseData.CALCVLTN);
            }
		}
		protected IAttribute m_CALCVLTN = null;
		
		public virtual string Comments
		{
		 	get
		 	{
				if (CanAutoLoad("COMMENTS")) LoadByKey();
		 		return(_estimatedValuationDetailBaseData.COMMENTS);
		 	}
		 	set
		 	{
				if (CanAutoLoad("COMMENTS")) LoadByKey();
				bool changed = false;
				if (_estimatedValuationDetailBaseData.COMMENTS != value)
				{
					_estimatedValuationDetailBaseData.SetDirty("COMMENTS");
					changed = true;
				}
				if (IsEmptyValue(value))
				{
					_estimatedValuationDetailBaseData.SetNull("COMMENTS");
					_estimatedValuationDetailBaseData.COMMENTS = NullDefault.StringDefault;
				}
				else
				{
					_estimatedValuationDetailBaseData.SetNotNull("COMMENTS");
					_estimatedValuationDetailBaseData.COMMENTS = value;
				}
                if (changed) InternalOnPropertyChanged("COMMENTS", _estimatedValuationDetailBaseData.COMMENTS);
            }
		}
		protected IAttribute m_COMMENTS = null;
		
		public virtual string Description
		{
		 	get
		 	{
				if (CanAutoLoad("DESCRIPT")) LoadByKey();
		 		return(_estimatedValuationDetailBaseData.DESCRIPT);
		 	}
		 	set
		 	{
				if (CanAutoLoad("DESCRIPT")) LoadByKey();
				bool changed = false;
				if (_estimatedValuationDetailBaseData.DESCRIPT != value)
				{
					_estimatedValuationDetailBaseData.SetDirty("DESCRIPT");
					changed = true;
				}
				if (IsEmptyValue(value))
				{
					_estimatedValuationDetailBaseData.SetNull("DESCRIPT");
					_estimatedValuationDetailBaseData.DESCRIPT = NullDefault.StringDefault;
				}
				else
				{
					_estimatedValuationDetailBaseData.SetNotNull("DESCRIPT");
					_estimatedValuationDetailBaseData.DESCRIPT = value;
				}
                if (changed) InternalOnPropertyChanged("DESCRIPT", _estimatedValuationDetailBaseData.DESCRIPT);
            }
		}
		protected IAttribute m_DESCRIPT = null;
		
		public virtual IEstimatedValuation EstimatedValuation
		{
		 	get
		 	{
				if (CanAutoLoad("PROJESTVLTNKEY")) LoadByKey();
                
		 		Result loadResult = null;
		 		IComponent child = null;
		 		if (_estimatedValuationDetailBaseData.PROJESTVLTNKEY == NullDefault.IntDefault)
                {
                    _estimatedValuationDetailBaseData.PROJESTVLTNKEY = 1;
                    _estimatedValuationDetailBaseData.SetNotNull("PROJESTVLTNKEY");
                }
				loadResult = GetChild("Welririx.CDR.Project.EstimatedValuation","EstimatedValuation", ref child, true);
				if (loadResult[0].Code == 30)
					((IEstimatedValuationBase) child).EstimatedValuationKey = _estimatedValuationDetailBaseData.PROJESTVLTNKEY;
				else if (child != null)
				{
					_estimatedValuationDetailBaseData.PROJESTVLTNKEY = ((IEstimatedValuationBase) child).EstimatedValuationKey;
					InternalOnPropertyChanged("PROJESTVLTNKEY", _estimatedValuationDetailBaseData.PROJESTVLTNKEY);
				}
				return((IEstimatedValuation) child);
		 	}
		 	set
		 	{
				if (CanAutoLoad("PROJESTVLTNKEY")) LoadByKey();
				bool changed = false;
				if ((value == null && _estimatedValuationDetailBaseData.PROJESTVLTNKEY != NullDefault.IntDefault) || (value != null && _estimatedValuationDetailBaseData.PROJESTVLTNKEY != value.EstimatedValuationKey))
				{
					_estimatedValuationDetailBaseData.SetDirty("PROJESTVLTNKEY");
					changed = true;
				}
				if (value == null || value.EstimatedValuationKey == 0)
				{
					RemoveChild("Welririx.CDR.Project.EstimatedValuation","EstimatedValuation");
					_estimatedValuationDetailBaseData.PROJESTVLTNKEY = 1;
				}
				else
				{
					SetChild("Welririx.CDR.Project.EstimatedValuation","EstimatedValuation",value);
					_estimatedValuationDetailBaseData.PROJESTVLTNKEY = value.EstimatedValuationKey;
				}
				// Note that Parent keys are never nulled
                _estimatedValuationDetailBaseData.SetNotNull("PROJESTVLTNKEY");
                if (changed) InternalOnPropertyChanged("PROJESTVLTNKEY", _estimatedValuationDetailBaseData.PROJESTVLTNKEY);
            }
		}
		protected IAttribute m_PROJESTVLTNKEY = null;
		
		public virtual int EstimatedValuationDetailKey
		{
		 	get
		 	{
		 		return(_estimatedValuationDetailBaseData.PROJESTVLTNDTLKEY);
		 	}
		 	set
		 	{
				bool bNotifyParent = false;
				bool changed = false;
				if (_estimatedValuationDetailBaseData.PROJESTVLTNDTLKEY != value)
				{
					_estimatedValuationDetailBaseData.SetDirty("PROJESTVLTNDTLKEY");
					changed = true;
					
					// Changing the fields that the ComponentKey component relies
					// upon makes the current record no longer valid. Note that
					// this does not automatically mean that the new record is unique
					// or that it is valid from a foreign key standpoint.
					IsValid = false;
                    IsLoaded = false;
					bNotifyParent = true;
				}
				if (IsEmptyValue(value))
				{
					_estimatedValuationDetailBaseData.SetNull("PROJESTVLTNDTLKEY");
					_estimatedValuationDetailBaseData.PROJESTVLTNDTLKEY = NullDefault.IntDefault;
				}
				else
				{
					_estimatedValuationDetailBaseData.SetNotNull("PROJESTVLTNDTLKEY");
					_estimatedValuationDetailBaseData.PROJESTVLTNDTLKEY = value;
				}
				if (bNotifyParent)
					NotifyParent();
				if (changed) InternalOnPropertyChanged("PROJESTVLTNDTLKEY", _estimatedValuationDetailBaseData.PROJESTVLTNDTLKEY);
            }
		}
		protected IAttribute m_PROJESTVLTNDTLKEY = null;
		
		public virtual IValuationSetup ValuationSetup
		{
		 	get
		 	{
				if (CanAutoLoad("SUVLTNKEY")) LoadByKey();
                
		 		Result loadResult = null;
		 		IComponent child = null;
		 		if (_estimatedValuationDetailBaseData.SUVLTNKEY == NullDefault.IntDefault)
                {
                    _estimatedValuationDetailBaseData.SUVLTNKEY = 1;
                    _estimatedValuationDetailBaseData.SetNotNull("SUVLTNKEY");
                }
				loadResult = GetChild("Welririx.CDR.ValuationSetup","ValuationSetup", ref child, true);
				if (loadResult[0].Code == 30)
					((IValuationSetupBase) child).ValuationSetupKey = _estimatedValuationDetailBaseData.SUVLTNKEY;
				else if (child != null)
				{
					_estimatedValuationDetailBaseData.SUVLTNKEY = ((IValuationSetupBase) child).ValuationSetupKey;
					InternalOnPropertyChanged("SUVLTNKEY", _estimatedValuationDetailBaseData.SUVLTNKEY);
				}
				return((IValuationSetup) child);
		 	}
		 	set
		 	{
				if (CanAutoLoad("SUVLTNKEY")) LoadByKey();
				bool changed = false;
				if ((value == null && _estimatedValuationDetailBaseData.SUVLTNKEY != NullDefault.IntDefault) || (value != null && _estimatedValuationDetailBaseData.SUVLTNKEY != value.ValuationSetupKey))
				{
					_estimatedValuationDetailBaseData.SetDirty("SUVLTNKEY");
					changed = true;
				}
				if (value == null || value.ValuationSetupKey == 0)
				{
					RemoveChild("Welririx.CDR.ValuationSetup","ValuationSetup");
					_estimatedValuationDetailBaseData.SUVLTNKEY = 1;
				}
				else
				{
					SetChild("Welririx.CDR.ValuationSetup","ValuationSetup",value);
					_estimatedValuationDetailBaseData.SUVLTNKEY = value.ValuationSetupKey;
				}
				// Note that Parent keys are never nulled
                _estimatedValuationDetailBaseData.SetNotNull("SUVLTNKEY");
                if (changed) InternalOnPropertyChanged("SUVLTNKEY", _estimatedValuationDetailBaseData.SUVLTNKEY);
            }
		}
		protected IAttribute m_SUVLTNKEY = null;
		//Get row level Foreign Keys
		public static Welririx.Core.Result GetFKRelationships(ref Welririx.Core.Data.RelationPool oFKRelationships)
		{
			Welririx.Core.Result result = Welririx.Core.Result.Success;
			if (!oFKRelationships.ContainsKey("FK_PROJESTVLTNDTL_ESTVLTN1"))
			{
				CRelation oelem = new CRelation();
				oelem.Name = "FK_PROJESTVLTNDTL_ESTVLTN";
				oelem.FromProdFamAndTable = "CDR.Project.PROJESTVLTNDTL";
				oelem.FromKey = "PROJESTVLTNKEY";
				oelem.ToProdFamAndTable = "CDR.Project.PROJESTVLTN";
				oelem.ToKey = "PROJESTVLTNKEY";
				oelem.CommonID = "EstimatedValuationDetails";
				oFKRelationships.Add("FK_PROJESTVLTNDTL_ESTVLTN1", oelem);
			}
			if (!oFKRelationships.ContainsKey("FK_PROJESTVLTNDTL_SUVLTNKEY1"))
			{
				CRelation oelem = new CRelation();
				oelem.Name = "FK_PROJESTVLTNDTL_SUVLTNKEY";
				oelem.FromProdFamAndTable = "CDR.Project.PROJESTVLTNDTL";
				oelem.FromKey = "SUVLTNKEY";
				oelem.ToProdFamAndTable = "CDR.ValuationSetup.APSUVLTN";
				oelem.ToKey = "SUVLTNKEY";
				oelem.CommonID = "EstimatedValuationSetup";
				oFKRelationships.Add("FK_PROJESTVLTNDTL_SUVLTNKEY1", oelem);
			}
			return(result);
		}
		
		//Schema
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;

			if (m_SchemaTable == null)
            	lock (m_SchemaTableSync)
					if (m_SchemaTable == null)
					{
						// Table Identity
						oTable = new SchemaTable();
						oTable.Name = "PROJESTVLTNDTL";
						oTable.Owner = "CDR_Project";
						oTable.CommonID = "EstimatedValuationDetail";
						oTable.ProductFamily = "CDR.Project";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.CDR.Project.EstimatedValuationDetail";
                        oTable.TableType = TableType.Standard;
				

						// Table Columns
						SchemaColumn col;

						// ADDBY
						col = new SchemaColumn();
						col.Name = "ADDBY";
						col.CommonID = "AddedBy";
						col.DataType = "V";
						col.ParentObject = oTable;
						col.Length = 30;
						col.UseSearchOrder = (short)0;
						col.ShowSearchOrder = (short)0;
						col.DefaultValue = "";
						col.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", col);

						// ADDDTTM
						col = new SchemaColumn();
						col.Name = "ADDDTTM";
						col.CommonID = "AddedDateTime";
						col.DataType = "T";
						col.ParentObject = oTable;
						col.Length = 0;
						col.UseSearchOrder = (short)0;
						col.ShowSearchOrder = (short)0;
						col.DefaultValue = "GETDATE()";
						col.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", col);

						// BLDGAREA
						col = new SchemaColumn();
						col.Name = "BLDGAREA";
						col.CommonID = "BuildingArea";
						col.DataType = "F";
						col.ParentObject = oTable;
						col.Length = 0;
						col.UseSearchOrder = (short)0;
						col.ShowSearchOrder = (short)0;
						col.DefaultValue = "";
						col.HasCheckConstraint = false;
						oTable.Columns.Add("BLDGAREA", col);

						// CALCVLTN
						col = new SchemaColumn();
						col.Name = "CALCVLTN";
						col.CommonID = "CalculatedValuation";
						col.DataType = "C";
						col.ParentObject = oTable;
						col.Length = 0;
						col.UseSearchOrder = (short)0;
						col.ShowSearchOrder = (short)0;
						col.DefaultValue = "";
						col.HasCheckConstraint = false;
						oTable.Columns.Add("CALCVLTN", col);

						// COMMENTS
						col = new SchemaColumn();
						col.Name = "COMMENTS";
						col.CommonID = "Comments";
						col.DataType = "L";
						col.ParentObject = oTable;
						col.Length = 0;
						col.UseSearchOrder = (short)0;
						col.ShowSearchOrder = (short)0;
						col.DefaultValue = "";
						col.HasCheckConstraint = false;
						oTable.Columns.Add("COMMENTS", col);

						// COMMENTS_SEARCH
						col = new SchemaColumn();
						col.Name = "COMMENTS_SEARCH";
						col.CommonID = "";
						col.DataType = "V";
						col.ParentObject = oTable;
						col.Length = 2000;
						col.UseSearchOrder = (short)0;
						col.ShowSearchOrder = (short)0;
						col.DefaultValue = "";
						col.HasCheckConstraint = false;
						oTable.Columns.Add("COMMENTS_SEARCH", col);

						// DESCRIPT
						col = new SchemaColumn();
						col.Name = "DESCRIPT";
						col.CommonID = "Description";
						col.DataType = "V";
						col.ParentObject = oTable;
						col.Length = 300;
						col.UseSearchOrder = (short)0;
						col.ShowSearchOrder = (short)0;
						col.DefaultValue = "";
						col.HasCheckConstraint = false;
						oTable.Columns.Add("DESCRIPT", col);

						// PROJESTVLTNKEY
						col = new SchemaColumn();
						col.Name = "PROJESTVLTNKEY";
						col.CommonID = "EstimatedValuation";
						col.DataType = "I";
						col.ParentObject = oTable;
						col.Length = 0;
						col.UseSearchOrder = (short)0;
						col.ShowSearchOrder = (short)0;
						col.DefaultValue = "1";
						col.HasCheckConstraint = false;
						col.FKey = "CDR.Project.PROJESTVLTN";
						col.FKeyAsCommonID = "CDR.Project.EstimatedValuation";
						col.FKeyColName = "PROJESTVLTNKEY";
						oTable.Columns.Add("PROJESTVLTNKEY", col);

						// PROJESTVLTNDTLKEY
						col = new SchemaColumn();
						col.Name = "PROJESTVLTNDTLKEY";
						col.CommonID = "EstimatedValuationDetailKey";
						col.DataType = "I";
						col.ParentObject = oTable;
						col.Length = 0;
						col.UseSearchOrder = (short)0;
						col.ShowSearchOrder = (short)0;
						col.DefaultValue = "";
						col.HasCheckConstraint = false;
						col.Key = "PRIMARY";
						col.RefTable = "ZEQ_PROJESTVLTNDTL";
						oTable.PrimaryKeyColl.Add("PROJESTVLTNDTLKEY");
						oTable.Columns.Add("PROJESTVLTNDTLKEY", col);

						// MODBY
						col = new SchemaColumn();
						col.Name = "MODBY";
						col.CommonID = "LastModifiedBy";
						col.DataType = "V";
						col.ParentObject = oTable;
						col.Length = 30;
						col.UseSearchOrder = (short)0;
						col.ShowSearchOrder = (short)0;
						col.DefaultValue = "";
						col.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", col);

						// MODDTTM
						col = new SchemaColumn();
						col.Name = "MODDTTM";
						col.CommonID = "LastModifiedDateTime";
						col.DataType = "T";
						col.ParentObject = oTable;
						col.Length = 0;
						col.UseSearchOrder = (short)0;
						col.ShowSearchOrder = (short)0;
						col.DefaultValue = "";
						col.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", col);

						// SUVLTNKEY
						col = new SchemaColumn();
						col.Name = "SUVLTNKEY";
						col.CommonID = "ValuationSetup";
						col.DataType = "I";
						col.ParentObject = oTable;
						col.Length = 0;
						col.UseSearchOrder = (short)0;
						col.ShowSearchOrder = (short)0;
						col.DefaultValue = "1";
						col.HasCheckConstraint = false;
						col.FKey = "CDR.APSUVLTN";
						col.FKeyAsCommonID = "CDR.ValuationSetup";
						col.FKeyColName = "SUVLTNKEY";
						oTable.Columns.Add("SUVLTNKEY", col);
						// Add to static table
						m_SchemaTable = (SchemaTable)oTable;
					}
			oTable = m_SchemaTable;
			return(result);
		}
		private static object m_SchemaTableSync = new object();
		
		// property level tbl/col associations
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			return(null);
		}
		
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;
			oTable = null;
			result = GetSchemaTable(out oTable);
			if (result.IsSuccess)
				result = AppendParentClassColumnsToSchema(ref oTable);
			return(result);
		}
		
		public override object GetDataValue(string name)
		{
			switch (name.ToUpper())
			{
				case "ADDBY":
					if (CanAutoLoad(name)) LoadByKey();
					return(_estimatedValuationDetailBaseData.ADDBY);
				case "ADDDTTM":
					if (CanAutoLoad(name)) LoadByKey();
					return(_estimatedValuationDetailBaseData.ADDDTTM);
				case "BLDGAREA":
					if (CanAutoLoad(name)) LoadByKey();
					return(_estimatedValuationDetailBaseData.BLDGAREA);
				case "CALCVLTN":
					if (CanAutoLoad(name)) LoadByKey();
					return(_estimatedValuationDetailBaseData.CALCVLTN);
				case "COMMENTS":
					if (CanAutoLoad(name)) LoadByKey();
					return(_estimatedValuationDetailBaseData.COMMENTS);
				case "COMMENTS_SEARCH":
					return(_estimatedValuationDetailBaseData.COMMENTS_SEARCH);
				case "DESCRIPT":
					if (CanAutoLoad(name)) LoadByKey();
					return(_estimatedValuationDetailBaseData.DESCRIPT);
				case "MODBY":
					if (CanAutoLoad(name)) LoadByKey();
					return(_estimatedValuationDetailBaseData.MODBY);
				case "MODDTTM":
					if (CanAutoLoad(name)) LoadByKey();
					return(_estimatedValuationDetailBaseData.MODDTTM);
				case "PROJESTVLTNDTLKEY":
					return(_estimatedValuationDetailBaseData.PROJESTVLTNDTLKEY);
				case "PROJESTVLTNKEY":
					if (CanAutoLoad(name)) LoadByKey();
					return(_estimatedValuationDetailBaseData.PROJESTVLTNKEY);
				case "SUVLTNKEY":
					if (CanAutoLoad(name)) LoadByKey();
					return(_estimatedValuationDetailBaseData.SUVLTNKEY);
				default:
					return(base.GetDataValue(name));
			}
		}
		
		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;
			switch (name.ToUpper())
			{
				case "ADDBY":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is string)
					{
						if ((string)value != _estimatedValuationDetailBaseData.ADDBY)
						{
							_estimatedValuationDetailBaseData.SetDirty("ADDBY");
							_estimatedValuationDetailBaseData.ADDBY = (string)value;
							InternalOnPropertyChanged("ADDBY", _estimatedValuationDetailBaseData.ADDBY);
						}
						if (IsEmptyValue(value))
							_estimatedValuationDetailBaseData.SetNull("ADDBY");
						else
							_estimatedValuationDetailBaseData.SetNotNull("ADDBY");
						break;
					}
					result = new Result(2501112546, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}),null);
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is DateTime)
					{
						if ((DateTime)value != _estimatedValuationDetailBaseData.ADDDTTM)
						{
							_estimatedValuationDetailBaseData.SetDirty("ADDDTTM");
							_estimatedValuationDetailBaseData.ADDDTTM = (DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", _estimatedValuationDetailBaseData.ADDDTTM);
						}
						if (IsEmptyValue(value))
							_estimatedValuationDetailBaseData.SetNull("ADDDTTM");
						else
							_estimatedValuationDetailBaseData.SetNotNull("ADDDTTM");
						break;
					}
					result = new Result(2501112547, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)}),null);
					break;
				case "BLDGAREA":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is double)
					{
						if ((double)value != _estimatedValuationDetailBaseData.BLDGAREA)
						{
							_estimatedValuationDetailBaseData.SetDirty("BLDGAREA");
							_estimatedValuationDetailBaseData.BLDGAREA = (double)value;
							InternalOnPropertyChanged("BLDGAREA", _estimatedValuationDetailBaseData.BLDGAREA);
						}
						if (IsEmptyValue(value))
							_estimatedValuationDetailBaseData.SetNull("BLDGAREA");
						else
							_estimatedValuationDetailBaseData.SetNotNull("BLDGAREA");
						break;
					}
					result = new Result(2501112548, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Double", Convert.ToString(value)}),null);
					break;
				case "CALCVLTN":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is decimal)
					{
						if ((decimal)value != _estimatedValuationDetailBaseData.CALCVLTN)
						{
							_estimatedValuationDetailBaseData.SetDirty("CALCVLTN");
							_estimatedValuationDetailBaseData.CALCVLTN = Math.Round((decimal)value,4);
							InternalOnPropertyChanged("CALCVLTN", _estimatedValuationDetailBaseData.CALCVLTN);
						}
						if (IsEmptyValue(value))
							_estimatedValuationDetailBaseData.SetNull("CALCVLTN");
						else
							_estimatedValuationDetailBaseData.SetNotNull("CALCVLTN");
						break;
					}
					result = new Result(2501112551, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Decimal", Convert.ToString(value)}),null);
					break;
				case "COMMENTS":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is string)
					{
						if ((string)value != _estimatedValuationDetailBaseData.COMMENTS)
						{
							_estimatedValuationDetailBaseData.SetDirty("COMMENTS");
							_estimatedValuationDetailBaseData.COMMENTS = (string)value;
							InternalOnPropertyChanged("COMMENTS", _estimatedValuationDetailBaseData.COMMENTS);
						}
						if (IsEmptyValue(value))
							_estimatedValuationDetailBaseData.SetNull("COMMENTS");
						else
							_estimatedValuationDetailBaseData.SetNotNull("COMMENTS");
						break;
					}
					result = new Result(2501112553, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}),null);
					break;
				case "COMMENTS_SEARCH":
					if (value is string)
					{
						if ((string)value != _estimatedValuationDetailBaseData.COMMENTS_SEARCH)
						{
							_estimatedValuationDetailBaseData.SetDirty("COMMENTS_SEARCH");
							_estimatedValuationDetailBaseData.COMMENTS_SEARCH = (string)value;
							InternalOnPropertyChanged("COMMENTS", _estimatedValuationDetailBaseData.COMMENTS);
						}
						if (IsEmptyValue(value))
							_estimatedValuationDetailBaseData.SetNull("COMMENTS_SEARCH");
						else
							_estimatedValuationDetailBaseData.SetNotNull("COMMENTS_SEARCH");
						break;
					}
					result = new Result(2501112554, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}),null);
					break;
				case "DESCRIPT":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is string)
					{
						if ((string)value != _estimatedValuationDetailBaseData.DESCRIPT)
						{
							_estimatedValuationDetailBaseData.SetDirty("DESCRIPT");
							_estimatedValuationDetailBaseData.DESCRIPT = (string)value;
							InternalOnPropertyChanged("DESCRIPT", _estimatedValuationDetailBaseData.DESCRIPT);
						}
						if (IsEmptyValue(value))
							_estimatedValuationDetailBaseData.SetNull("DESCRIPT");
						else
							_estimatedValuationDetailBaseData.SetNotNull("DESCRIPT");
						break;
					}
					result = new Result(2501112557, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}),null);
					break;
				case "MODBY":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is string)
					{
						if ((string)value != _estimatedValuationDetailBaseData.MODBY)
						{
							_estimatedValuationDetailBaseData.SetDirty("MODBY");
							_estimatedValuationDetailBaseData.MODBY = (string)value;
							InternalOnPropertyChanged("MODBY", _estimatedValuationDetailBaseData.MODBY);
						}
						if (IsEmptyValue(value))
							_estimatedValuationDetailBaseData.SetNull("MODBY");
						else
							_estimatedValuationDetailBaseData.SetNotNull("MODBY");
						break;
					}
					result = new Result(2501112559, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}),null);
					break;
				case "MODDTTM":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is DateTime)
					{
						if ((DateTime)value != _estimatedValuationDetailBaseData.MODDTTM)
						{
							_estimatedValuationDetailBaseData.SetDirty("MODDTTM");
							_estimatedValuationDetailBaseData.MODDTTM = (DateTime)value;
							InternalOnPropertyChanged("MODDTTM", _estimatedValuationDetailBaseData.MODDTTM);
						}
						if (IsEmptyValue(value))
							_estimatedValuationDetailBaseData.SetNull("MODDTTM");
						else
							_estimatedValuationDetailBaseData.SetNotNull("MODDTTM");
						break;
					}
					result = new Result(2501112560, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)}),null);
					break;
				case "PROJESTVLTNDTLKEY":
					if (value is int)
					{
						if ((int)value != _estimatedValuationDetailBaseData.PROJESTVLTNDTLKEY)
						{
							_estimatedValuationDetailBaseData.SetDirty("PROJESTVLTNDTLKEY");
							IsValid = false;
                            IsLoaded = false;
							_estimatedValuationDetailBaseData.PROJESTVLTNDTLKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("PROJESTVLTNDTLKEY", _estimatedValuationDetailBaseData.PROJESTVLTNDTLKEY);
						}
						if (IsEmptyValue(value))
							_estimatedValuationDetailBaseData.SetNull("PROJESTVLTNDTLKEY");
						else
							_estimatedValuationDetailBaseData.SetNotNull("PROJESTVLTNDTLKEY");
						break;
					}
					result = new Result(2501112562, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}),null);
					break;
				case "PROJESTVLTNKEY":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is int)
					{
						if ((int)value != _estimatedValuationDetailBaseData.PROJESTVLTNKEY)
						{
							_estimatedValuationDetailBaseData.SetDirty("PROJESTVLTNKEY");
							_estimatedValuationDetailBaseData.PROJESTVLTNKEY = (int)value;
							InternalOnPropertyChanged("PROJESTVLTNKEY", _estimatedValuationDetailBaseData.PROJESTVLTNKEY);
						}
						if (IsEmptyValue(value))
							_estimatedValuationDetailBaseData.SetNull("PROJESTVLTNKEY");
						else
							_estimatedValuationDetailBaseData.SetNotNull("PROJESTVLTNKEY");
						break;
					}
					result = new Result(2501112563, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}),null);
					break;
				case "SUVLTNKEY":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is int)
					{
						if ((int)value != _estimatedValuationDetailBaseData.SUVLTNKEY)
						{
							_estimatedValuationDetailBaseData.SetDirty("SUVLTNKEY");
							_estimatedValuationDetailBaseData.SUVLTNKEY = (int)value;
							InternalOnPropertyChanged("SUVLTNKEY", _estimatedValuationDetailBaseData.SUVLTNKEY);
						}
						if (IsEmptyValue(value))
							_estimatedValuationDetailBaseData.SetNull("SUVLTNKEY");
						else
							_estimatedValuationDetailBaseData.SetNotNull("SUVLTNKEY");
						break;
					}
					result = new Result(2501112564, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}),null);
					break;
				default:
					result = base.SetDataValue(name, value);
					break;
			}
			return(result);
		}
		
		protected override Result CheckAllRequired()
		{
			Result result = Result.Success;
			Result compRslt = Result.Success;
			result = base.CheckAllRequired();
			if (EstimatedValuation != null)
				compRslt = EstimatedValuation.CheckRequiredIDs();
			if (EstimatedValuation.IsNullRec || this.IsNull("PROJESTVLTNKEY") || !compRslt.IsSuccess)
			{
				result = result.Add(compRslt);
				result = result.Add(new Result(2501112565, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[]{"EstimatedValuation","EstimatedValuationDetail"})));
			}
			if (ValuationSetup != null)
				compRslt = ValuationSetup.CheckRequiredIDs();
			if (ValuationSetup.IsNullRec || this.IsNull("SUVLTNKEY") || !compRslt.IsSuccess)
			{
				result = result.Add(compRslt);
				result = result.Add(new Result(2501112566, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[]{"ValuationSetup","EstimatedValuationDetail"})));
			}
			return(result);
		}
		
		protected override Result CheckChildrenInDatabase()
		{
			Result result = Result.Success;
			Result compRslt = Result.Success;
			result = base.CheckChildrenInDatabase();
			if (EstimatedValuation != null)
			{
				compRslt = EstimatedValuation.CheckInDatabase();
				if (!compRslt.IsSuccess)
				{
					result = result.Add(new Result(2501112567, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"EstimatedValuation"})));
					result = result.Add(compRslt);
				}
				else if (IsDirty("PROJESTVLTNKEY") && !EstimatedValuation.IsEffective && EstimatedValuation.IsLoaded)
					result = result.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[]{"EstimatedValuation"})));
				else
					EstimatedValuation=EstimatedValuation;
			}
			if (ValuationSetup != null)
			{
				compRslt = ValuationSetup.CheckInDatabase();
				if (!compRslt.IsSuccess)
				{
					result = result.Add(new Result(2501112568, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"ValuationSetup"})));
					result = result.Add(compRslt);
				}
				else if (IsDirty("SUVLTNKEY") && !ValuationSetup.IsEffective && ValuationSetup.IsLoaded)
					result = result.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[]{"ValuationSetup"})));
				else
					ValuationSetup=ValuationSetup;
			}
			return(result);
		}
		
		public override void SetDefaultValues()
		{
			_estimatedValuationDetailBaseData.ADDBY = NullDefault.StringDefault;
			_estimatedValuationDetailBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_estimatedValuationDetailBaseData.BLDGAREA = NullDefault.DoubleDefault;
			_estimatedValuationDetailBaseData.CALCVLTN = NullDefault.DecimalDefault;
			_estimatedValuationDetailBaseData.COMMENTS = NullDefault.StringDefault;
			_estimatedValuationDetailBaseData.DESCRIPT = NullDefault.StringDefault;
			_estimatedValuationDetailBaseData.MODBY = NullDefault.StringDefault;
			_estimatedValuationDetailBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_estimatedValuationDetailBaseData.PROJESTVLTNDTLKEY = NullDefault.IntDefault;
			_estimatedValuationDetailBaseData.PROJESTVLTNKEY = NullDefault.IntDefault;
			_estimatedValuationDetailBaseData.SUVLTNKEY = NullDefault.IntDefault;
			base.SetDefaultValues();
		}
	}
}
