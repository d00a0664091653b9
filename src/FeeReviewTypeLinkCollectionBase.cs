namespace Welririx.CDR.Project
{
	using Welririx.Core;
	using Welririx.Core.Business;
	using Welririx.Core.Data;
	using Welririx.Core.Attributes;
	
	/// <summary>
	/// Collection class for FeeReviewTypeLink.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class FeeReviewTypeLinkCollectionBase : LinkComponentCollection, IFeeReviewTypeLinkCollectionBase
	{
		FeeReviewTypeLinkBase.FeeReviewTypeLinkBaseData _feeReviewTypeLinkBaseData = new FeeReviewTypeLinkBase.FeeReviewTypeLinkBaseData();
		
		
		/// <summary>
		/// Creates a new FeeReviewTypeLinkCollectionBase.
		/// </summary>
		public FeeReviewTypeLinkCollectionBase()
		{
			m_sTableName = "PROJFEEREVIEWTYPELINK";
			this.KeyColumns.Add(new DBRef(m_sTableName, "APPROJFEETYPEKEY"));
			this.KeyColumns.Add(new DBRef(m_sTableName, "APPROJREVIEWTYPEKEY"));
			
			this.ParentLinkages.Add(new DBParentLinkage("APPROJFEETYPEKEY", "APPROJFEETYPEKEY", "PROJFEETYPE"));
			this.ParentLinkages.Add(new DBParentLinkage("APPROJREVIEWTYPEKEY", "APPROJREVIEWTYPEKEY", "PROJREVIEWTYPE"));
			
			SetDefaultValues();
		}
		
		/// <exclude/>
		public FeeReviewTypeLinkCollectionBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
				base(info, context)
		{
			m_sTableName = "PROJFEEREVIEWTYPELINK";
			this.KeyColumns.Add(new DBRef(m_sTableName, "APPROJFEETYPEKEY"));
			this.KeyColumns.Add(new DBRef(m_sTableName, "APPROJREVIEWTYPEKEY"));
			
			this.ParentLinkages.Add(new DBParentLinkage("APPROJFEETYPEKEY", "APPROJFEETYPEKEY", "PROJFEETYPE"));
			this.ParentLinkages.Add(new DBParentLinkage("APPROJREVIEWTYPEKEY", "APPROJREVIEWTYPEKEY", "PROJREVIEWTYPE"));
			
			SetDefaultValues();
		}
		
		/// <summary>
		/// The moniker assigned to this object.
		/// </summary>
		override protected string ChildMoniker
		{
			get
			{
				return "Welririx.CDR.Project.FeeReviewTypeLink";
			}
		}
		#region Public properties
        /// <summary>
        /// The fee type key of the link.
        /// </summary>
		public virtual int FeeType 
		{
			get
			{
				return _feeReviewTypeLinkBaseData.APPROJFEETYPEKEY;
			}
			set
			{
				bool bNotifyParent = false;
				bool bInternalChange = false;
				
				if (_feeReviewTypeLinkBaseData.APPROJFEETYPEKEY != value)
				{
					_feeReviewTypeLinkBaseData.SetDirty("APPROJFEETYPEKEY");
					bInternalChange = true;
					
					IsValid = false;
					IsLoaded = false;
					bNotifyParent = true;
				}	
				
				if (Component.IsEmptyValue(value))
				{
					_feeReviewTypeLinkBaseData.SetNull("APPROJFEETYPEKEY");
					_feeReviewTypeLinkBaseData.APPROJFEETYPEKEY = NullDefault.IntDefault;
				}	
				else
				{
					_feeReviewTypeLinkBaseData.SetNotNull("APPROJFEETYPEKEY");
					_feeReviewTypeLinkBaseData.APPROJFEETYPEKEY = value;
				}	
				
				if (bNotifyParent)
					NotifyParent();	
				
				if (bInternalChange)
					InternalOnPropertyChanged("APPROJFEETYPEKEY", _feeReviewTypeLinkBaseData.APPROJFEETYPEKEY);
			}
		}
        /// <summary>
        /// The review type key of the link.
        /// </summary>
		public virtual int ReviewType 
		{
			get
			{
				return _feeReviewTypeLinkBaseData.APPROJREVIEWTYPEKEY;
			}
			set
			{
				bool bNotifyParent = false;
				bool bInternalChange = false;
				
				if (_feeReviewTypeLinkBaseData.APPROJREVIEWTYPEKEY != value)
				{
					_feeReviewTypeLinkBaseData.SetDirty("APPROJREVIEWTYPEKEY");
					bInternalChange = true;
					
					IsValid = false;
					IsLoaded = false;
					bNotifyParent = true;
				}	
				
				if (Component.IsEmptyValue(value))
				{
					_feeReviewTypeLinkBaseData.SetNull("APPROJREVIEWTYPEKEY");
					_feeReviewTypeLinkBaseData.APPROJREVIEWTYPEKEY = NullDefault.IntDefault;
				}	
				else
				{
					_feeReviewTypeLinkBaseData.SetNotNull("APPROJREVIEWTYPEKEY");
					_feeReviewTypeLinkBaseData.APPROJREVIEWTYPEKEY = value;
				}	
				
				if (bNotifyParent)
					NotifyParent();	
				
				if (bInternalChange)
					InternalOnPropertyChanged("APPROJREVIEWTYPEKEY", _feeReviewTypeLinkBaseData.APPROJREVIEWTYPEKEY);
			}
		}
        /// <summary>
        /// The system license required for this object.
        /// </summary>
		override public string SystemLicense
		{
			get
			{
				return "CDR Project";
			}
		}
        /// <summary>
        /// The underlying data store for this object.
        /// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.ForInternalUse)]
		override public IComponentData UnderlyingDataStore
		{
			get
			{
				return _feeReviewTypeLinkBaseData;
			}
		}
		#endregion
		
		#region Public methods		
		/// <summary>                
		/// Note: this method will not usually be required for use by the developer.
		/// Gets a atomically typed copy of a field of the Business Component Data.
		/// To be used by ColumnRef.GetColumnValue(IComponent) only.         
		/// </summary>                
		/// <param name="name">String name of the field to be retrieved</param>
		/// <returns>Atomic Data Value (int, bool, string or DateTime)</returns>                        
		public override object GetDataValue(string name)
		{			
			object objRet = null;
			switch (name.ToUpper())
			{
				case "APPROJFEETYPEKEY":
					objRet = _feeReviewTypeLinkBaseData.APPROJFEETYPEKEY;
					break;
				case "APPROJREVIEWTYPEKEY":
					objRet = _feeReviewTypeLinkBaseData.APPROJREVIEWTYPEKEY;
					break;
				default:
					objRet = base.GetDataValue(name);
					break;
			}
			
			return objRet;
		}
        /// <summary>
        /// Gets the schema table of the FeeReviewTypeLink component.
        /// </summary>
        /// <param name="oTable">
        /// The schema table
        /// </param>
        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            return FeeReviewTypeLinkBase.GetSchemaTable(out oTable);
        }
		
		/// <summary>
		/// Get the schema table.
		/// </summary>                
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			
			return FeeReviewTypeLinkCollectionBase.GetSchemaTable(out oTable);
		}

        /// <summary>                
        /// Note: this method will not usually be required for use by the developer.
        /// Sets a atomically typed copy of a field of the Business Component Data.
        /// Used in ColumnRef ALWAYS and literally in some LoadXXX methods (notable exception is LoadAll_sp).         
        /// </summary>                
        /// <param name="name">String name of the field to be set</param>
        /// <param name="value">Value to set (int, bool, string or DateTime)</param>
        public override Result SetDataValue(string name, object value)
		{			
			Result result = Result.Success;
			switch (name.ToUpper())
			{
				case "APPROJFEETYPEKEY":
					if (!(value is int))
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", System.Convert.ToString(value)}));
						break;
					}
					if ((int)value != _feeReviewTypeLinkBaseData.APPROJFEETYPEKEY)
					{
						_feeReviewTypeLinkBaseData.SetDirty("APPROJFEETYPEKEY");
						IsValid = false;
						IsLoaded = false;
						
						_feeReviewTypeLinkBaseData.APPROJFEETYPEKEY = (int)value;
						NotifyParent();	
						InternalOnPropertyChanged("APPROJFEETYPEKEY", _feeReviewTypeLinkBaseData.APPROJFEETYPEKEY);
					}	
					
					if (IsEmptyValue(value))
						_feeReviewTypeLinkBaseData.SetNull("APPROJFEETYPEKEY");					
					else
						_feeReviewTypeLinkBaseData.SetNotNull("APPROJFEETYPEKEY");					
										
					break;
				case "APPROJREVIEWTYPEKEY":
					if (!(value is int))
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", System.Convert.ToString(value)}));
						break;
					}
					if ((int)value != _feeReviewTypeLinkBaseData.APPROJREVIEWTYPEKEY)
					{
						_feeReviewTypeLinkBaseData.SetDirty("APPROJREVIEWTYPEKEY");
						IsValid = false;
						IsLoaded = false;
						
						_feeReviewTypeLinkBaseData.APPROJREVIEWTYPEKEY = (int)value;
						NotifyParent();	
						InternalOnPropertyChanged("APPROJREVIEWTYPEKEY", _feeReviewTypeLinkBaseData.APPROJREVIEWTYPEKEY);
					}	
					
					if (IsEmptyValue(value))
						_feeReviewTypeLinkBaseData.SetNull("APPROJREVIEWTYPEKEY");					
					else
						_feeReviewTypeLinkBaseData.SetNotNull("APPROJREVIEWTYPEKEY");					
										
					break;
				default:
					result = base.SetDataValue(name, value);
					break;
			}
			
			return result; 
		}

		/// <summary>
		/// Sets the default values for a new FeeReviewTypeLinkCollection object.
		/// </summary>		
		public override void SetDefaultValues()
		{			
			_feeReviewTypeLinkBaseData.ADDBY = NullDefault.StringDefault;
			_feeReviewTypeLinkBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_feeReviewTypeLinkBaseData.APPROJFEETYPEKEY = NullDefault.IntDefault;
			_feeReviewTypeLinkBaseData.APPROJREVIEWTYPEKEY = NullDefault.IntDefault;
			_feeReviewTypeLinkBaseData.MODBY = NullDefault.StringDefault;
			_feeReviewTypeLinkBaseData.MODDTTM = NullDefault.DateTimeDefault;

			base.SetDefaultValues();
		}
		#endregion
	}
}
