#region Using directives

using System;
using System.Runtime.Serialization; 


using Welririx.Core;  
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;

#endregion

// BUSINESS LOGIC
// Add your business logic in the ParentChildRelationship.cs, not in this file, unless the
// business logic is needed while this table object is a null object.

namespace Welririx.CDR.Project
{
	/// <summary>
	/// Represents an abstract instance of the ParentChildRelationship entity.  This class is intended to be inherited by 
	/// the entity class; however, the entity class will <strong>not inherit this class -- it inherits <see cref="Welririx.CDR.Project.ParentChildRelationship"/>, which inherits this class</strong>. 
	/// Because of this, the entity does not have direct access to this class.  However, all public members of this class will 
	///be available through the inheriting class. 
	/// <p>Internal or protected members are used for internal operations and should not be exposed outside of Welririx's libraries.  
	/// Due to the abstract nature of the class, not all of the members of this class are required to be implemented by the ParentChildRelationship. 
	/// The only members that the ParentChildRelationship object is required to override are those that are marked abstract. </p>
	/// </summary>
	/// <remarks>
	/// To add methods or properties to the entity use the generated entity class, <seealso cref="Welririx.CDR.Project.ParentChildRelationship"/>, 
	/// not this one.
	/// </remarks>
	/// <seealso cref="Welririx.CDR.Project.ParentChildRelationship"/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class ParentChildRelationshipBase : Welririx.Core.Business.LinkComponent, Welririx.CDR.Project.IParentChildRelationshipBase
	{
		#region #-# Declarations #-#

		// indexes for columns 
		protected static Welririx.Core.Data.SchemaTable m_SchemaTable;

		private static object m_SchemaTableSync = new object();

		/// <summary>
		/// Contains the actual contents for this entity.
		/// </summary>
		private ParentChildRelationshipBaseData _parentChildRelationshipBaseData = new ParentChildRelationshipBaseData();

		#endregion // Declarations

		#region #-#  Constructors  #-#		
		/// <summary>
		/// Initializes a new instance of the ParentChildRelationshipBase class.
		/// </summary>
		public ParentChildRelationshipBase()
		{
			m_sTableName = @"PROJPARENTCHILD";
			KeyColumns.Add(new DBRef(m_sTableName, "APPROJPARENTCHILDKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "CHILDKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "PARENTKEY"));
			ParentLinkages.Add(new DBParentLinkage("CAPACITY", "CODE", "RelationCapacity"));
			ParentLinkages.Add(new DBParentLinkage("CHILDKEY", "APPROJKEY", "PROJAPPL"));
			ParentLinkages.Add(new DBParentLinkage("PARENTKEY", "APPROJKEY", "PROJAPPL"));

			SetDefaultValues(); /* sets schema based defaults */
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="ParentChildRelationshipBase"/> class.
		/// </summary>
		/// <param name="info">Serialization output buffer</param>
		/// <param name="context">Serialization context</param>
		public ParentChildRelationshipBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = @"PROJPARENTCHILD";
			KeyColumns.Add(new DBRef(m_sTableName, "APPROJPARENTCHILDKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "CHILDKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "PARENTKEY"));
			ParentLinkages.Add(new DBParentLinkage("CAPACITY", "CODE", "RelationCapacity"));
			ParentLinkages.Add(new DBParentLinkage("CHILDKEY", "APPROJKEY", "PROJAPPL"));
			ParentLinkages.Add(new DBParentLinkage("PARENTKEY", "APPROJKEY", "PROJAPPL"));

			SetDefaultValues(); /* sets schema based defaults */
		}
		#endregion

		#region #-#  IComponent methods and Event handlers  #-#	
		/// <summary>
		/// Gets and sets capacity
		/// </summary>
		/// <value>The Capacity.</value>
		public virtual Welririx.CDR.IRelationCapacity Capacity
		{
			get
			{
				if (CanAutoLoad("CAPACITY")) 
					LoadByKey();

				Result dbAccessResult = null;
				IComponent occurringComponent = null;
				
				if(_parentChildRelationshipBaseData.CAPACITY == NullDefault.StringDefault)
				{
				    _parentChildRelationshipBaseData.CAPACITY = " ";
				    _parentChildRelationshipBaseData.SetNotNull("CAPACITY");
				}
				dbAccessResult = GetChild("Welririx.CDR.RelationCapacity", "Capacity", ref occurringComponent, true);


				if(dbAccessResult[0].Code == 30)
				    ((IComponentCode)(IRelationCapacity)occurringComponent).Code 
				        = _parentChildRelationshipBaseData.CAPACITY;
				else if(null != occurringComponent)
			    {
				        _parentChildRelationshipBaseData.CAPACITY 
				            = ((IComponentCode)(IRelationCapacity)occurringComponent).Code;
				        InternalOnPropertyChanged("CAPACITY", _parentChildRelationshipBaseData.CAPACITY);
			    }

				return (IRelationCapacity) occurringComponent;
			}
			set
			{
				if (CanAutoLoad("CAPACITY")) 
					LoadByKey();

				bool valueChanged = false;
		
				if((null == value && _parentChildRelationshipBaseData.CAPACITY != NullDefault.StringDefault) ||
					(null != value && _parentChildRelationshipBaseData.CAPACITY != ((IComponentCode)value).Code))
				{
					_parentChildRelationshipBaseData.SetDirty("CAPACITY");
					valueChanged = true;
				}
				
				if (null == value || ((IComponentCode)value).Code == "")
				{
					RemoveChild("Welririx.CDR.RelationCapacity", "Capacity");
				    _parentChildRelationshipBaseData.CAPACITY = " ";
				}
				else
				{
					SetChild("Welririx.CDR.RelationCapacity", "Capacity", (IComponent)value);
				    _parentChildRelationshipBaseData.CAPACITY = ((IComponentCode)value).Code;
				}
				_parentChildRelationshipBaseData.SetNotNull("CAPACITY");
				
				if(valueChanged)
				{
					InternalOnPropertyChanged("CAPACITY", _parentChildRelationshipBaseData.CAPACITY);
				}
				
			}
		}
		/// <summary>
		/// Gets and sets childApplication
		/// </summary>
		/// <value>The ChildApplication.</value>
		public virtual IProjectApplication ChildApplication
		{
			get
			{
				if (CanAutoLoad("CHILDKEY")) 
					LoadByKey();

				Result dbAccessResult = null;
				IComponent occurringComponent = null;
				
				if(_parentChildRelationshipBaseData.CHILDKEY == NullDefault.IntDefault)
				{
				    _parentChildRelationshipBaseData.CHILDKEY = 1;
				    _parentChildRelationshipBaseData.SetNotNull("CHILDKEY");
				}
				dbAccessResult = GetChild("Welririx.CDR.Project.ProjectApplication", "ChildApplication", ref occurringComponent, true);


				if(dbAccessResult[0].Code == 30)
				    ((IProjectApplicationBase)(IProjectApplication)occurringComponent).ProjectApplicationKey 
				        = _parentChildRelationshipBaseData.CHILDKEY;
				else if(null != occurringComponent)
			    {
				        _parentChildRelationshipBaseData.CHILDKEY 
				            = ((IProjectApplicationBase)(IProjectApplication)occurringComponent).ProjectApplicationKey;
				        InternalOnPropertyChanged("CHILDKEY", _parentChildRelationshipBaseData.CHILDKEY);
			    }

				return (IProjectApplication) occurringComponent;
			}
			set
			{
				if (CanAutoLoad("CHILDKEY")) 
					LoadByKey();

				bool valueChanged = false;
		
				if((null == value && _parentChildRelationshipBaseData.CHILDKEY != NullDefault.IntDefault) ||
					(null != value && _parentChildRelationshipBaseData.CHILDKEY != ((IProjectApplicationBase)value).ProjectApplicationKey))
				{
					_parentChildRelationshipBaseData.SetDirty("CHILDKEY");
					valueChanged = true;
					//since a reference column is dirtied, it is necessary to mark overall integrity as 
					//dirty as the foreign key constraint is no longer valid.
					IsValid = false;
					if(IsEmptyValue(value))
					{
						ParentChildRelationshipKey = NullDefault.IntDefault;
					}
				}
				
				if (null == value || ((IProjectApplicationBase)value).ProjectApplicationKey == 0)
				{
					RemoveChild("Welririx.CDR.Project.ProjectApplication", "ChildApplication");
				    _parentChildRelationshipBaseData.CHILDKEY = 1;
				}
				else
				{
					SetChild("Welririx.CDR.Project.ProjectApplication", "ChildApplication", (IComponent)value);
				    _parentChildRelationshipBaseData.CHILDKEY = ((IProjectApplicationBase)value).ProjectApplicationKey;
				}
				_parentChildRelationshipBaseData.SetNotNull("CHILDKEY");
				
				if(valueChanged)
				{
					InternalOnPropertyChanged("CHILDKEY", _parentChildRelationshipBaseData.CHILDKEY);
				}
				
			}
		}
		/// <summary>
		/// Gets and sets comments
		/// </summary>
		/// <value>The Comments.</value>
		public virtual string Comments
		{
			get
			{
				if (CanAutoLoad("COMMENTS")) 
					LoadByKey();
				return(_parentChildRelationshipBaseData.COMMENTS);
			}
			set
			{
				if (CanAutoLoad("COMMENTS")) 
					LoadByKey();

				bool valueChanged = false;
		
				if(_parentChildRelationshipBaseData.COMMENTS != value)
				{
					_parentChildRelationshipBaseData.SetDirty("COMMENTS");
					valueChanged = true;
				}
				
				if(IsEmptyValue(value))
				{
					_parentChildRelationshipBaseData.SetNull("COMMENTS");
				    _parentChildRelationshipBaseData.COMMENTS 
				        = NullDefault.StringDefault;
				}
				else
				{
					_parentChildRelationshipBaseData.SetNotNull("COMMENTS");
				    _parentChildRelationshipBaseData.COMMENTS = value;
				}
				
				if(valueChanged)
				{
					InternalOnPropertyChanged("COMMENTS", _parentChildRelationshipBaseData.COMMENTS);
				}
				
			}
		}
		/// <summary>
		/// Gets and sets parentApplication
		/// </summary>
		/// <value>The ParentApplication.</value>
		public virtual IProjectApplication ParentApplication
		{
			get
			{
				if (CanAutoLoad("PARENTKEY")) 
					LoadByKey();

				Result dbAccessResult = null;
				IComponent occurringComponent = null;
				
				if(_parentChildRelationshipBaseData.PARENTKEY == NullDefault.IntDefault)
				{
				    _parentChildRelationshipBaseData.PARENTKEY = 1;
				    _parentChildRelationshipBaseData.SetNotNull("PARENTKEY");
				}
				dbAccessResult = GetChild("Welririx.CDR.Project.ProjectApplication", "ParentApplication", ref occurringComponent, true);


				if(dbAccessResult[0].Code == 30)
				    ((IProjectApplicationBase)(IProjectApplication)occurringComponent).ProjectApplicationKey 
				        = _parentChildRelationshipBaseData.PARENTKEY;
				else if(null != occurringComponent)
			    {
				        _parentChildRelationshipBaseData.PARENTKEY 
				            = ((IProjectApplicationBase)(IProjectApplication)occurringComponent).ProjectApplicationKey;
				        InternalOnPropertyChanged("PARENTKEY", _parentChildRelationshipBaseData.PARENTKEY);
			    }

				return (IProjectApplication) occurringComponent;
			}
			set
			{
				if (CanAutoLoad("PARENTKEY")) 
					LoadByKey();

				bool valueChanged = false;
		
				if((null == value && _parentChildRelationshipBaseData.PARENTKEY != NullDefault.IntDefault) ||
					(null != value && _parentChildRelationshipBaseData.PARENTKEY != ((IProjectApplicationBase)value).ProjectApplicationKey))
				{
					_parentChildRelationshipBaseData.SetDirty("PARENTKEY");
					valueChanged = true;
					//since a reference column is dirtied, it is necessary to mark overall integrity as 
					//dirty as the foreign key constraint is no longer valid.
					IsValid = false;
					if(IsEmptyValue(value))
					{
						ParentChildRelationshipKey = NullDefault.IntDefault;
					}
				}
				
				if (null == value || ((IProjectApplicationBase)value).ProjectApplicationKey == 0)
				{
					RemoveChild("Welririx.CDR.Project.ProjectApplication", "ParentApplication");
				    _parentChildRelationshipBaseData.PARENTKEY = 1;
				}
				else
				{
					SetChild("Welririx.CDR.Project.ProjectApplication", "ParentApplication", (IComponent)value);
				    _parentChildRelationshipBaseData.PARENTKEY = ((IProjectApplicationBase)value).ProjectApplicationKey;
				}
				_parentChildRelationshipBaseData.SetNotNull("PARENTKEY");
				
				if(valueChanged)
				{
					InternalOnPropertyChanged("PARENTKEY", _parentChildRelationshipBaseData.PARENTKEY);
				}
				
			}
		}
		/// <summary>
		/// Gets and sets parentChildRelationshipKey
		/// </summary>
		/// <value>The ParentChildRelationshipKey.</value>
		public virtual int ParentChildRelationshipKey
		{
			get
			{
				return(_parentChildRelationshipBaseData.APPROJPARENTCHILDKEY);
			}
			set
			{
				bool valueChanged = false;
		
				if(_parentChildRelationshipBaseData.APPROJPARENTCHILDKEY != value)
				{
					_parentChildRelationshipBaseData.SetDirty("APPROJPARENTCHILDKEY");
					valueChanged = true;
					//since a key column is dirtied, it is necessary to mark overall integrity as 
					//dirty as the component version must be also be incremented.
					IsValid = false;
                    IsLoaded = false;
                }
				
				if(IsEmptyValue(value))
				{
				    _parentChildRelationshipBaseData.SetNull("APPROJPARENTCHILDKEY");
				    _parentChildRelationshipBaseData.APPROJPARENTCHILDKEY 
				        = NullDefault.IntDefault;
				}
				else
				{
				    _parentChildRelationshipBaseData.SetNotNull("APPROJPARENTCHILDKEY");
				    _parentChildRelationshipBaseData.APPROJPARENTCHILDKEY = value;
				}
				if(valueChanged)
				{
                    NotifyParent();
					InternalOnPropertyChanged("APPROJPARENTCHILDKEY", _parentChildRelationshipBaseData.APPROJPARENTCHILDKEY);
				}
				
			}
		}
		#region #-#  System License Identifier  #-#
		public override string SystemLicense
		{
			get { return ("CDR Project"); }
		}
		#endregion _-_ System License Identifier _-_

		
		#region #-#  Unsafe methods to access data objects  #-#
		/// <summary>
		/// Retrieves the underlying data store for this component.
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.INTERNAL)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _parentChildRelationshipBaseData;
			}
		}
		#endregion

		#endregion 

		#region #-#  Internal & Protected methods  #-#
		/// <summary>
		/// Checks whether the required fields of the record are present.
		/// </summary>
		/// <returns>Returns result class indicating success or failure of the call</returns>
		protected override Result CheckAllRequired()
		{
			Result retValue = Result.Success;
			Result requiredCheck = Result.Success;
			retValue = base.CheckAllRequired();

            if (null != ChildApplication)
                requiredCheck = ChildApplication.CheckRequiredIDs();

			if(ChildApplication.IsNullRec ||
			    IsNull("CHILDKEY") ||
			    !requiredCheck.IsSuccess)
			{
			    retValue = retValue.Add(requiredCheck);
				retValue = retValue.Add(new Result(3930000, ResultSeverity.FATAL, LoadLocalString("Component_ErrorRequired", new string[]{"ChildApplication", "ParentChildRelationship"})));
			}

			return retValue;
		}  // CheckAllRequired

		protected override Result CheckChildrenInDatabase()
		{
			Result retValue1 = Result.Success;
			Result retValue2 = Result.Success;

			retValue1 = base.CheckChildrenInDatabase();
			if(null != Capacity)
			{
				retValue2 = Capacity.CheckInDatabase();
				if(!retValue2.IsSuccess)
				{
					retValue1 = retValue1.Add(new Result(3930003,ResultSeverity.FATAL, LoadLocalString("Component_ErrorInvalidRecord",new string[] {"Capacity"})));
					retValue1 = retValue1.Add(retValue2);
				}
				else if( IsDirty("CAPACITY") && !Capacity.IsEffective && Capacity.IsLoaded )
                {
					retValue1 = retValue1.Add(new Result(2029, ResultSeverity.FATAL, LoadLocalString("Component_ErrorNotEffective", new string[] { "Capacity" })));
                }
				else
				{
					Capacity = Capacity;
				}
			}
			if(null != ChildApplication)
			{
				retValue2 = ChildApplication.CheckInDatabase();
				if(!retValue2.IsSuccess)
				{
					retValue1 = retValue1.Add(new Result(3930001,ResultSeverity.FATAL, LoadLocalString("Component_ErrorInvalidRecord",new string[] {"ChildApplication"})));
					retValue1 = retValue1.Add(retValue2);
				}
				else if( IsDirty("CHILDKEY") && !ChildApplication.IsEffective && ChildApplication.IsLoaded )
                {
					retValue1 = retValue1.Add(new Result(2029, ResultSeverity.FATAL, LoadLocalString("Component_ErrorNotEffective", new string[] { "ChildApplication" })));
                }
				else
				{
					ChildApplication = ChildApplication;
				}
			}
			if(null != ParentApplication)
			{
				retValue2 = ParentApplication.CheckInDatabase();
				if(!retValue2.IsSuccess)
				{
					retValue1 = retValue1.Add(new Result(3930002,ResultSeverity.FATAL, LoadLocalString("Component_ErrorInvalidRecord",new string[] {"ParentApplication"})));
					retValue1 = retValue1.Add(retValue2);
				}
				else if( IsDirty("PARENTKEY") && !ParentApplication.IsEffective && ParentApplication.IsLoaded )
                {
					retValue1 = retValue1.Add(new Result(2029, ResultSeverity.FATAL, LoadLocalString("Component_ErrorNotEffective", new string[] { "ParentApplication" })));
                }
				else
				{
					ParentApplication = ParentApplication;
				}
			}
			return retValue1;
		}

        public override object GetDataValue(string name)
        {
            object result = null;
            switch (name.ToUpper())
            {
                case "ADDBY":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    result = _parentChildRelationshipBaseData.ADDBY;
                    break;
                case "ADDDTTM":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    result = _parentChildRelationshipBaseData.ADDDTTM;
                    break;
                case "APPROJPARENTCHILDKEY":
                    result = _parentChildRelationshipBaseData.APPROJPARENTCHILDKEY;
                    break;
                case "CAPACITY":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    result = _parentChildRelationshipBaseData.CAPACITY;
                    break;
                case "CHILDKEY":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    result = _parentChildRelationshipBaseData.CHILDKEY;
                    break;
                case "COMMENTS":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    result = _parentChildRelationshipBaseData.COMMENTS;
                    break;
                case "MODBY":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    result = _parentChildRelationshipBaseData.MODBY;
                    break;
                case "MODDTTM":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    result = _parentChildRelationshipBaseData.MODDTTM;
                    break;
                case "PARENTKEY":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    result = _parentChildRelationshipBaseData.PARENTKEY;
                    break;
                default:
                    result = base.GetDataValue(name);
                    break;
            }
            return result;
        }

        /// <summary>
        /// Returns the relations where this component is the foreign key.
        /// </summary>
        /// <param name="oFKRelationships"></param>
        /// <returns></returns>
        public static Result GetFKRelationships(ref RelationPool oFKRelationships)
        {
            Result result = Result.Success;
            if(!oFKRelationships.ContainsKey("FK_PROJPARENTCHILD_CAPACITY1"))
        	{
        		CRelation rel = new CRelation();
        		rel.Name = "FK_PROJPARENTCHILD_CAPACITY";
        		rel.FromProdFamAndTable = "CDR.Project.PROJPARENTCHILD";
        		rel.FromKey = "CAPACITY";
        		rel.ToProdFamAndTable = "CDR.RelationCapacity";
        		rel.ToKey = "CODE";
        		rel.CommonID = "ProjRelationshipCapacity";
        		oFKRelationships.Add("FK_PROJPARENTCHILD_CAPACITY1",rel);
			}
            if(!oFKRelationships.ContainsKey("FK_PROJPARENTCHILD_CHILDKEY1"))
        	{
        		CRelation rel = new CRelation();
        		rel.Name = "FK_PROJPARENTCHILD_CHILDKEY";
        		rel.FromProdFamAndTable = "CDR.Project.PROJPARENTCHILD";
        		rel.FromKey = "CHILDKEY";
        		rel.ToProdFamAndTable = "CDR.Project.PROJAPPL";
        		rel.ToKey = "APPROJKEY";
        		rel.CommonID = "ParentRelationships";
        		oFKRelationships.Add("FK_PROJPARENTCHILD_CHILDKEY1",rel);
			}
            if(!oFKRelationships.ContainsKey("FK_PROJPARENTCHILD_PARENTKEY1"))
        	{
        		CRelation rel = new CRelation();
        		rel.Name = "FK_PROJPARENTCHILD_PARENTKEY";
        		rel.FromProdFamAndTable = "CDR.Project.PROJPARENTCHILD";
        		rel.FromKey = "PARENTKEY";
        		rel.ToProdFamAndTable = "CDR.Project.PROJAPPL";
        		rel.ToKey = "APPROJKEY";
        		rel.CommonID = "ChildrenRelationships";
        		oFKRelationships.Add("FK_PROJPARENTCHILD_PARENTKEY1",rel);
			}

            return result;
		}  // GetFKRelationships

		/// <summary>
		/// This is the static version of the GetSchemaTable method that allows the
		/// underlying schema table to be loaded without having an instance of 
		/// this entity.
		/// </summary>
		/// <param name="oTable">An output reference used to store the returned schema table object.</param>
		/// <returns>Returns a success code if the schema loads correctly or a failure code if the schema fails to load.</returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;

			if(null == m_SchemaTable)
            {
                lock(m_SchemaTableSync)
                {
                    if (null == m_SchemaTable)
                {
			// Create the schema table
			SchemaTable _oTable = new SchemaTable();
			_oTable.Name = @"PROJPARENTCHILD";
			_oTable.Owner = "CDR_Project";
			_oTable.CommonID = "ParentChildRelationship";
			
			// Product family added for table assignment queue processing
			_oTable.ProductFamily = "CDR.Project";

			_oTable.HasNullRec = true;
			_oTable.Moniker = "Welririx.CDR.Project.ParentChildRelationship";

            _oTable.TableType = TableType.DATA;

						{
					SchemaColumn sColumn = new SchemaColumn();
					sColumn.Name = "ADDBY";
					sColumn.CommonID = "AddedBy";
					sColumn.DataType = "V";
					sColumn.ParentObject = _oTable;
					sColumn.Length = 30;
					sColumn.UseSearchOrder = 0;
					sColumn.ShowSearchOrder = 0;
					sColumn.DefaultValue = "";
					sColumn.HasCheckConstraint = false;
					// Add the column to the table's columns
					_oTable.Columns.Add("ADDBY",sColumn);

				}
						{
					SchemaColumn sColumn = new SchemaColumn();
					sColumn.Name = "ADDDTTM";
					sColumn.CommonID = "AddedDateTime";
					sColumn.DataType = "T";
					sColumn.ParentObject = _oTable;
					sColumn.Length = 0;
					sColumn.UseSearchOrder = 0;
					sColumn.ShowSearchOrder = 0;
					sColumn.DefaultValue = "GETDATE()";
					sColumn.HasCheckConstraint = false;
					// Add the column to the table's columns
					_oTable.Columns.Add("ADDDTTM",sColumn);

				}
						{
					SchemaColumn sColumn = new SchemaColumn();
					sColumn.Name = "CAPACITY";
					sColumn.CommonID = "Capacity";
					sColumn.DataType = "V";
					sColumn.ParentObject = _oTable;
                    sColumn.Length = 10;
					sColumn.UseSearchOrder = 0;
					sColumn.ShowSearchOrder = 0;
					sColumn.DefaultValue = " ";
					sColumn.HasCheckConstraint = false;
					sColumn.FKey = "CDR.RelationCapacity";
					sColumn.FKeyAsCommonID = "CDR.RelationCapacity";
					sColumn.FKeyColName = "CODE";
					// Add the column to the table's columns
					_oTable.Columns.Add("CAPACITY",sColumn);

				}
						{
					SchemaColumn sColumn = new SchemaColumn();
					sColumn.Name = "CHILDKEY";
					sColumn.CommonID = "ChildApplication";
					sColumn.DataType = "I";
					sColumn.ParentObject = _oTable;
					sColumn.Length = 0;
					sColumn.UseSearchOrder = 0;
					sColumn.ShowSearchOrder = 0;
					sColumn.DefaultValue = "1";
					sColumn.HasCheckConstraint = false;
					sColumn.FKey = "CDR.Project.PROJAPPL";
					sColumn.FKeyAsCommonID = "CDR.Project.ProjectApplication";
					sColumn.FKeyColName = "APPROJKEY";
					sColumn.Key = "UNIQUE";

					_oTable.UniqueConstraintColl.Add("ChildApplication");

					// Add the column to the table's columns
					_oTable.Columns.Add("CHILDKEY",sColumn);

				}
						{
					SchemaColumn sColumn = new SchemaColumn();
					sColumn.Name = "COMMENTS";
					sColumn.CommonID = "Comments";
					sColumn.DataType = "N";
					sColumn.ParentObject = _oTable;
					sColumn.Length = 0;
					sColumn.UseSearchOrder = 0;
					sColumn.ShowSearchOrder = 0;
					sColumn.DefaultValue = "";
					sColumn.HasCheckConstraint = false;
					// Add the column to the table's columns
					_oTable.Columns.Add("COMMENTS",sColumn);

				}
						{
					SchemaColumn sColumn = new SchemaColumn();
					sColumn.Name = "MODBY";
					sColumn.CommonID = "LastModifiedBy";
					sColumn.DataType = "V";
					sColumn.ParentObject = _oTable;
					sColumn.Length = 30;
					sColumn.UseSearchOrder = 0;
					sColumn.ShowSearchOrder = 0;
					sColumn.DefaultValue = "";
					sColumn.HasCheckConstraint = false;
					// Add the column to the table's columns
					_oTable.Columns.Add("MODBY",sColumn);

				}
						{
					SchemaColumn sColumn = new SchemaColumn();
					sColumn.Name = "MODDTTM";
					sColumn.CommonID = "LastModifiedDateTime";
					sColumn.DataType = "T";
					sColumn.ParentObject = _oTable;
					sColumn.Length = 0;
					sColumn.UseSearchOrder = 0;
					sColumn.ShowSearchOrder = 0;
					sColumn.DefaultValue = "";
					sColumn.HasCheckConstraint = false;
					// Add the column to the table's columns
					_oTable.Columns.Add("MODDTTM",sColumn);

				}
						{
					SchemaColumn sColumn = new SchemaColumn();
					sColumn.Name = "PARENTKEY";
					sColumn.CommonID = "ParentApplication";
					sColumn.DataType = "I";
					sColumn.ParentObject = _oTable;
					sColumn.Length = 0;
					sColumn.UseSearchOrder = 0;
					sColumn.ShowSearchOrder = 0;
					sColumn.DefaultValue = "1";
					sColumn.HasCheckConstraint = false;
					sColumn.FKey = "CDR.Project.PROJAPPL";
					sColumn.FKeyAsCommonID = "CDR.Project.ProjectApplication";
					sColumn.FKeyColName = "APPROJKEY";
					sColumn.Key = "UNIQUE";

					_oTable.UniqueConstraintColl.Add("ParentApplication");

					// Add the column to the table's columns
					_oTable.Columns.Add("PARENTKEY",sColumn);

				}
						{
					SchemaColumn sColumn = new SchemaColumn();
					sColumn.Name = "APPROJPARENTCHILDKEY";
					sColumn.CommonID = "ParentChildRelationshipKey";
					sColumn.DataType = "I";
					sColumn.ParentObject = _oTable;
					sColumn.Length = 0;
					sColumn.UseSearchOrder = 0;
					sColumn.ShowSearchOrder = 0;
					sColumn.DefaultValue = "";
					sColumn.HasCheckConstraint = false;
					sColumn.Key = "PRIMARY";
					sColumn.RefTable = "ZEQ_PROJPARENTCHILD";

					_oTable.PrimaryKeyColl.Add("APPROJPARENTCHILDKEY");

					// Add the column to the table's columns
					_oTable.Columns.Add("APPROJPARENTCHILDKEY",sColumn);

				}

			m_SchemaTable = _oTable;
						
			}
                }
            }
			oTable = m_SchemaTable;
			return result;

		}

        public static string GetTableNameOfChildCollection(string sFKCommonID)
        {
            return null;
        }

		/// <summary>
		/// This method is intended to access the underlying schema table only
		/// and not the data in the database.
		/// </summary>
		/// <param name="oTable">Output schema table</param>
		/// <returns>Result class indicating success or failure of the call</returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;

			oTable = null;  // Just to initialize the out var

			result = GetSchemaTable(out oTable);
			if (result.IsSuccess)
				result = AppendParentClassColumnsToSchema(ref oTable);
			return result;
		}

        public override Result SetDataValue(string name, Object value)
        {
            Result sdvResult = Result.Success;
            switch (name.ToUpper())
            {
				case "ADDBY":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    if(value is string)
                    {
                        if((string)value 
                                != _parentChildRelationshipBaseData.ADDBY)
                        {
                            _parentChildRelationshipBaseData.SetDirty("ADDBY");
                            _parentChildRelationshipBaseData.ADDBY = (string)value;
                            InternalOnPropertyChanged("ADDBY", _parentChildRelationshipBaseData.ADDBY);
                        }
                        if(IsEmptyValue(value))
                        {
                            _parentChildRelationshipBaseData.SetNull("ADDBY");
                        }
                        else
                        {
                            _parentChildRelationshipBaseData.SetNotNull("ADDBY");
                        }
                    }
                    else
                    {
                        sdvResult = new Result(28011, ResultSeverity.ERROR, LoadLocalString("Component_ErrorInvalidValue",new string[] {name,"System.String",Convert.ToString(value)}));
                    }
                    break;
				case "ADDDTTM":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    if(value is DateTime)
                    {
                        if((DateTime)value 
                                != _parentChildRelationshipBaseData.ADDDTTM)
                        {
                            _parentChildRelationshipBaseData.SetDirty("ADDDTTM");
                            _parentChildRelationshipBaseData.ADDDTTM = (DateTime)value;
                            InternalOnPropertyChanged("ADDDTTM", _parentChildRelationshipBaseData.ADDDTTM);
                        }
                        if(IsEmptyValue(value))
                        {
                            _parentChildRelationshipBaseData.SetNull("ADDDTTM");
                        }
                        else
                        {
                            _parentChildRelationshipBaseData.SetNotNull("ADDDTTM");
                        }
                    }
                    else
                    {
                        sdvResult = new Result(28011, ResultSeverity.ERROR, LoadLocalString("Component_ErrorInvalidValue",new string[] {name,"System.DateTime",Convert.ToString(value)}));
                    }
                    break;
				case "APPROJPARENTCHILDKEY":
                    if(value is int)
                    {
                        if((int)value 
                                != _parentChildRelationshipBaseData.APPROJPARENTCHILDKEY)
                        {
                            _parentChildRelationshipBaseData.SetDirty("APPROJPARENTCHILDKEY");
                            //since a key column is dirtied, it is necessary to mark overall integrity as 
                            //dirty as the component version must be also be incremented.
                            IsValid = false;
                            IsLoaded = false;
                            _parentChildRelationshipBaseData.APPROJPARENTCHILDKEY = (int)value;
                            NotifyParent();
                            InternalOnPropertyChanged("APPROJPARENTCHILDKEY", _parentChildRelationshipBaseData.APPROJPARENTCHILDKEY);
                        }
                        if(IsEmptyValue(value))
                        {
                            _parentChildRelationshipBaseData.SetNull("APPROJPARENTCHILDKEY");
                        }
                        else
                        {
                            _parentChildRelationshipBaseData.SetNotNull("APPROJPARENTCHILDKEY");
                        }
                    }
                    else
                    {
                        sdvResult = new Result(28011, ResultSeverity.ERROR, LoadLocalString("Component_ErrorInvalidValue",new string[] {name,"System.Int32",Convert.ToString(value)}));
                    }
                    break;
				case "CAPACITY":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    if(value is string)
                    {
                        if((string)value 
                                != _parentChildRelationshipBaseData.CAPACITY)
                        {
                            _parentChildRelationshipBaseData.SetDirty("CAPACITY");
                            _parentChildRelationshipBaseData.CAPACITY = (string)value;
                            InternalOnPropertyChanged("CAPACITY", _parentChildRelationshipBaseData.CAPACITY);
                        }
                        if(IsEmptyValue(value))
                        {
                            _parentChildRelationshipBaseData.SetNull("CAPACITY");
                        }
                        else
                        {
                            _parentChildRelationshipBaseData.SetNotNull("CAPACITY");
                        }
                    }
                    else
                    {
                        sdvResult = new Result(28011, ResultSeverity.ERROR, LoadLocalString("Component_ErrorInvalidValue",new string[] {name,"System.String",Convert.ToString(value)}));
                    }
                    break;
				case "CHILDKEY":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    if(value is int)
                    {
                        if((int)value 
                                != _parentChildRelationshipBaseData.CHILDKEY)
                        {
                            _parentChildRelationshipBaseData.SetDirty("CHILDKEY");
					        //since a reference column is dirtied, it is necessary to mark overall integrity as 
					        //dirty as the foreign key constraint is no longer valid.
					        IsValid = false;
                            _parentChildRelationshipBaseData.CHILDKEY = (int)value;
                            InternalOnPropertyChanged("CHILDKEY", _parentChildRelationshipBaseData.CHILDKEY);
					        if(IsEmptyValue(value))
					        {
						        SetDataValue("APPROJPARENTCHILDKEY", NullDefault.IntDefault);
					        }
                        }
                        if(IsEmptyValue(value))
                        {
                            _parentChildRelationshipBaseData.SetNull("CHILDKEY");
                        }
                        else
                        {
                            _parentChildRelationshipBaseData.SetNotNull("CHILDKEY");
                        }
                    }
                    else
                    {
                        sdvResult = new Result(28011, ResultSeverity.ERROR, LoadLocalString("Component_ErrorInvalidValue",new string[] {name,"System.Int32",Convert.ToString(value)}));
                    }
                    break;
				case "COMMENTS":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    if(value is string)
                    {
                        if((string)value 
                                != _parentChildRelationshipBaseData.COMMENTS)
                        {
                            _parentChildRelationshipBaseData.SetDirty("COMMENTS");
                            _parentChildRelationshipBaseData.COMMENTS = (string)value;
                            InternalOnPropertyChanged("COMMENTS", _parentChildRelationshipBaseData.COMMENTS);
                        }
                        if(IsEmptyValue(value))
                        {
                            _parentChildRelationshipBaseData.SetNull("COMMENTS");
                        }
                        else
                        {
                            _parentChildRelationshipBaseData.SetNotNull("COMMENTS");
                        }
                    }
                    else
                    {
                        sdvResult = new Result(28011, ResultSeverity.ERROR, LoadLocalString("Component_ErrorInvalidValue",new string[] {name,"System.String",Convert.ToString(value)}));
                    }
                    break;
				case "MODBY":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    if(value is string)
                    {
                        if((string)value 
                                != _parentChildRelationshipBaseData.MODBY)
                        {
                            _parentChildRelationshipBaseData.SetDirty("MODBY");
                            _parentChildRelationshipBaseData.MODBY = (string)value;
                            InternalOnPropertyChanged("MODBY", _parentChildRelationshipBaseData.MODBY);
                        }
                        if(IsEmptyValue(value))
                        {
                            _parentChildRelationshipBaseData.SetNull("MODBY");
                        }
                        else
                        {
                            _parentChildRelationshipBaseData.SetNotNull("MODBY");
                        }
                    }
                    else
                    {
                        sdvResult = new Result(28011, ResultSeverity.ERROR, LoadLocalString("Component_ErrorInvalidValue",new string[] {name,"System.String",Convert.ToString(value)}));
                    }
                    break;
				case "MODDTTM":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    if(value is DateTime)
                    {
                        if((DateTime)value 
                                != _parentChildRelationshipBaseData.MODDTTM)
                        {
                            _parentChildRelationshipBaseData.SetDirty("MODDTTM");
                            _parentChildRelationshipBaseData.MODDTTM = (DateTime)value;
                            InternalOnPropertyChanged("MODDTTM", _parentChildRelationshipBaseData.MODDTTM);
                        }
                        if(IsEmptyValue(value))
                        {
                            _parentChildRelationshipBaseData.SetNull("MODDTTM");
                        }
                        else
                        {
                            _parentChildRelationshipBaseData.SetNotNull("MODDTTM");
                        }
                    }
                    else
                    {
                        sdvResult = new Result(28011, ResultSeverity.ERROR, LoadLocalString("Component_ErrorInvalidValue",new string[] {name,"System.DateTime",Convert.ToString(value)}));
                    }
                    break;
				case "PARENTKEY":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    if(value is int)
                    {
                        if((int)value 
                                != _parentChildRelationshipBaseData.PARENTKEY)
                        {
                            _parentChildRelationshipBaseData.SetDirty("PARENTKEY");
					        //since a reference column is dirtied, it is necessary to mark overall integrity as 
					        //dirty as the foreign key constraint is no longer valid.
					        IsValid = false;
                            _parentChildRelationshipBaseData.PARENTKEY = (int)value;
                            InternalOnPropertyChanged("PARENTKEY", _parentChildRelationshipBaseData.PARENTKEY);
					        if(IsEmptyValue(value))
					        {
						        SetDataValue("APPROJPARENTCHILDKEY", NullDefault.IntDefault);
					        }
                        }
                        if(IsEmptyValue(value))
                        {
                            _parentChildRelationshipBaseData.SetNull("PARENTKEY");
                        }
                        else
                        {
                            _parentChildRelationshipBaseData.SetNotNull("PARENTKEY");
                        }
                    }
                    else
                    {
                        sdvResult = new Result(28011, ResultSeverity.ERROR, LoadLocalString("Component_ErrorInvalidValue",new string[] {name,"System.Int32",Convert.ToString(value)}));
                    }
                    break;
                default:
                    sdvResult = base.SetDataValue(name, value);
                    break;
            }
                return sdvResult;
        }
		/// <summary>
		/// Sets reasonable values for the new record. 
		/// </summary>
		/// <remarks> This is function is only applicable when a new record is being added. </remarks>
		public override void SetDefaultValues()
        {
			_parentChildRelationshipBaseData.ADDBY = NullDefault.StringDefault;
			_parentChildRelationshipBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_parentChildRelationshipBaseData.APPROJPARENTCHILDKEY = NullDefault.IntDefault;
			_parentChildRelationshipBaseData.CAPACITY = NullDefault.StringDefault;
			_parentChildRelationshipBaseData.CHILDKEY = NullDefault.IntDefault;
			_parentChildRelationshipBaseData.COMMENTS = NullDefault.StringDefault;
			_parentChildRelationshipBaseData.MODBY = NullDefault.StringDefault;
			_parentChildRelationshipBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_parentChildRelationshipBaseData.PARENTKEY = NullDefault.IntDefault;
			base.SetDefaultValues();
		}  // SetDefaultValues
		#endregion
        #region #-#  Public & private data Structure  #-#

		// Data fields to hold values for each column
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class ParentChildRelationshipBaseData : ComponentData<ParentChildRelationshipBaseData>
		{
			public System.String ADDBY;
			public System.DateTime ADDDTTM;
			public System.Int32 APPROJPARENTCHILDKEY;
			public System.String CAPACITY;
			public System.Int32 CHILDKEY;
			public System.String COMMENTS;
			public System.String MODBY;
			public System.DateTime MODDTTM;
			public System.Int32 PARENTKEY;

			public ParentChildRelationshipBaseData() : base(9)
			{}

			public override int GetColumnIndex(string name)
			{
				int result = -1;
				switch(name.ToUpper())
				{
					case "ADDBY":
						result = 0;
						break;
					case "ADDDTTM":
						result = 1;
						break;
					case "APPROJPARENTCHILDKEY":
						result = 2;
						break;
					case "CAPACITY":
						result = 3;
						break;
					case "CHILDKEY":
						result = 4;
						break;
					case "COMMENTS":
						result = 5;
						break;
					case "MODBY":
						result = 6;
						break;
					case "MODDTTM":
						result = 7;
						break;
					case "PARENTKEY":
						result = 8;
						break;
				}
				return result;
			}

			/// <summary>
			/// Copies the data from one structure to another. 
			/// It assumes that the structures are both instances of a similar structure.
			/// </summary>
			/// <param name="from">The structure from where the data is coming from.</param>
			/// <param name="to">The structure to where the data is being copied to.</param>
			protected override void Copy(ParentChildRelationshipBaseData from, ParentChildRelationshipBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.APPROJPARENTCHILDKEY = from.APPROJPARENTCHILDKEY;
				to.CAPACITY = from.CAPACITY;
				to.CHILDKEY = from.CHILDKEY;
				to.COMMENTS = from.COMMENTS;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.PARENTKEY = from.PARENTKEY;
			}
		}
		#endregion


	}  // class ParentChildRelationshipBase

	
} // namespace Welririx.CDR.Project
