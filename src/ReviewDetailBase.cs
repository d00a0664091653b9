using System;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Attributes;


namespace Welririx.CDR.Project
{
	/// <summary>
	/// <para>Class ReviewDetail is a CWBI component that represents a record in the table PROJREVIEWDETAIL.</para>
	/// <para>This Component Base defines all fields and operations associated with <see cref="Welririx.CDR.Project.ReviewDetail"/> component.</para> 
	/// </summary>
	/// <remarks>
	/// <para><strong>IMPORTANT:</strong></para>
	/// <para>When making enhancements to ReviewDetail, <strong>DO NOT</strong> modify this file. 
	/// Inherit your customized class from this class instead.</para>
	/// </remarks>
	[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	[ Serializable ]
	public abstract class ReviewDetailBase : Component, IReviewDetailBase
	{
		/// <summary>
		/// The cached schema table of this component.
		/// </summary>
		protected static SchemaTable m_SchemaTable;

		private ReviewDetailBaseData m_oComponentData = new ReviewDetailBaseData();

		private static object m_SchemaTableSync = new object();

		/// <summary>
		/// The default constructor adds key columns to the key collection, parent linkage columns to the parent linkages collection, and initializes the data values of the component.
		/// </summary>
		public ReviewDetailBase()
		{
			m_sTableName = "PROJREVIEWDETAIL";
			KeyColumns.Add( new DBRef( m_sTableName, "APPROJREVDTLKEY" ) );
			// Define Parent Linkages
			ParentLinkages.Add( new DBParentLinkage("APPROJREVIEWKEY", "APPROJREVIEWKEY", "PROJREVIEW"));
			ParentLinkages.Add( new DBParentLinkage("APPROJREVDTLTYPEKEY", "APPROJREVDTLTYPEKEY", "PROJREVIEWDETAILTYPE"));
			SetDefaultValues();
		}

		/// <summary>
		/// Deserialization constructor; adds key columns and parent linkages and initializes the data values of the component.
		/// </summary>
		public ReviewDetailBase(SerializationInfo info, StreamingContext context): base(info, context)
		{
			m_sTableName = "PROJREVIEWDETAIL";
			KeyColumns.Add( new DBRef( m_sTableName, "APPROJREVDTLKEY" ) );
			// Define Parent Linkages
			ParentLinkages.Add( new DBParentLinkage("APPROJREVIEWKEY", "APPROJREVIEWKEY", "PROJREVIEW"));
			ParentLinkages.Add( new DBParentLinkage("APPROJREVDTLTYPEKEY", "APPROJREVDTLTYPEKEY", "PROJREVIEWDETAILTYPE"));
			SetDefaultValues();
		}

		#region Field accessors

		#region Comments
		/// <summary>
		/// <para>Stores reviewer comments.</para>
		/// <para>Data of type c can store character data.</para>
		/// </summary>
		public virtual string Comments
		{
			get
			{
				if (CanAutoLoad("COMMENTS"))
				{
					LoadByKey();
				}
				return m_oComponentData.COMMENTS;
			}
			set
			{
				if (CanAutoLoad("COMMENTS"))
				{
					LoadByKey();
				}
				bool hasChanged = false;
				if (m_oComponentData.COMMENTS != value)
				{
					m_oComponentData.SetDirty("COMMENTS");
					hasChanged = true;
				}

				if (Component.IsEmptyValue(value))
				{
					m_oComponentData.SetNull("COMMENTS");
					m_oComponentData.COMMENTS = NullDefault.StringDefault;
				}
				else
				{
					m_oComponentData.SetNotNull("COMMENTS");
					m_oComponentData.COMMENTS = value;	
				}

				if (hasChanged)
				{
					InternalOnPropertyChanged("COMMENTS", m_oComponentData.COMMENTS);
				}
			}
		}
		#endregion

		#region Review
		/// <summary>
		/// <para>The type of report that owns this detail.</para>
		/// <para>Data of type N can store both integer and decimal data.</para>
		/// <para>Foreign key: FK_PROJREVIEWDETAIL_REVIEW</para>
		/// </summary>
		public virtual IReview Review
		{
			get
			{
				if (CanAutoLoad("APPROJREVIEWKEY"))
				{
					LoadByKey();
				}
				Result childResult = null; 
				IComponent child = null;
				if (m_oComponentData.APPROJREVIEWKEY == NullDefault.IntDefault)
				{
					m_oComponentData.APPROJREVIEWKEY = 1;
					m_oComponentData.SetNotNull("APPROJREVIEWKEY");
				}
				childResult = GetChild("Welririx.CDR.Project.Review", "Review", ref child, true);
				if (childResult[0].Code == 30)
				{
					((IReviewBase)child).ReviewKey = m_oComponentData.APPROJREVIEWKEY;
				}
				else if (child != null)
				{
					m_oComponentData.APPROJREVIEWKEY = ((IReviewBase)child).ReviewKey;
					InternalOnPropertyChanged("APPROJREVIEWKEY", m_oComponentData.APPROJREVIEWKEY);
				}
				return ((IReview)(child));
			}
			set
			{
				if (CanAutoLoad("APPROJREVIEWKEY"))
				{
					LoadByKey();
				}
				bool hasChanged = false;
				if ((value == null && m_oComponentData.APPROJREVIEWKEY != NullDefault.IntDefault) ||
					(value != null && m_oComponentData.APPROJREVIEWKEY != value.ReviewKey))
				{
					m_oComponentData.SetDirty("APPROJREVIEWKEY");
					hasChanged = true;
				}

				if (value == null || value.ReviewKey == 0)
				{
					RemoveChild("Welririx.CDR.Project.Review", "Review");
					m_oComponentData.APPROJREVIEWKEY = 1;
				}
				else 
				{
					SetChild("Welririx.CDR.Project.Review", "Review", value);
					m_oComponentData.APPROJREVIEWKEY = value.ReviewKey;
				}
				m_oComponentData.SetNotNull("APPROJREVIEWKEY");

				if (hasChanged)
				{
					InternalOnPropertyChanged("APPROJREVIEWKEY", m_oComponentData.APPROJREVIEWKEY);
				}
			}
		}
		#endregion

		#region ReviewDetail
		/// <summary>
		/// <para>Logs written by the application.</para>
		/// <para>Foreign key: FK_PROJREVIEWDETAILLOG_DETAIL</para>
		/// </summary>
		public virtual IReviewDetailLogCollection ReviewDetail
		{
			get
			{
				IComponent oChild;
				Result resChild = GetChild("Welririx.CDR.Project.ReviewDetailLogCollection", "ReviewDetail", out oChild);
				if(resChild[0].Code == 30)
				{
					((IReviewDetailLogCollectionBase)oChild).ReviewDetail = m_oComponentData.APPROJREVDTLKEY;
				}
				return (IReviewDetailLogCollection)oChild;
			}
		}
		#endregion

		#region ReviewDetailKey
		/// <summary>
		/// <para>System-assigned unique identifier.</para>
		/// <para>Data of type N can store both integer and decimal data.</para>
		/// </summary>
		public virtual int ReviewDetailKey
		{
			get
			{
				return m_oComponentData.APPROJREVDTLKEY;
			}
			set
			{
				bool hasParentChanged = false;
				bool hasChanged = false;
				if (m_oComponentData.APPROJREVDTLKEY != value)
				{
					m_oComponentData.SetDirty("APPROJREVDTLKEY");
					hasParentChanged = true;
					IsValid = false;
					IsLoaded = false;
					hasChanged = true;
				}

				if (Component.IsEmptyValue(value))
				{
					m_oComponentData.SetNull("APPROJREVDTLKEY");
					m_oComponentData.APPROJREVDTLKEY = NullDefault.IntDefault;
				}
				else
				{
					m_oComponentData.SetNotNull("APPROJREVDTLKEY");
					m_oComponentData.APPROJREVDTLKEY = value;	
				}

				if (hasParentChanged)
				{
					NotifyParent();
				}
				if (hasChanged)
				{
					InternalOnPropertyChanged("APPROJREVDTLKEY", m_oComponentData.APPROJREVDTLKEY);
				}
			}
		}
		#endregion

		#region ReviewDetailType
		/// <summary>
		/// <para>Lists report detail types.</para>
		/// <para>Data of type N can store both integer and decimal data.</para>
		/// <para>Foreign key: FK_PROJREVIEWDETAIL_DETAILTYPE</para>
		/// </summary>
		public virtual IReviewDetailType ReviewDetailType
		{
			get
			{
				if (CanAutoLoad("APPROJREVDTLTYPEKEY"))
				{
					LoadByKey();
				}
				Result childResult = null; 
				IComponent child = null;
				if (m_oComponentData.APPROJREVDTLTYPEKEY == NullDefault.IntDefault)
				{
					m_oComponentData.APPROJREVDTLTYPEKEY = 1;
					m_oComponentData.SetNotNull("APPROJREVDTLTYPEKEY");
				}
				childResult = GetChild("Welririx.CDR.Project.ReviewDetailType", "ReviewDetailType", ref child, true);
				if (childResult[0].Code == 30)
				{
					((IReviewDetailTypeBase)child).ReviewDetailTypeKey = m_oComponentData.APPROJREVDTLTYPEKEY;
				}
				else if (child != null)
				{
					m_oComponentData.APPROJREVDTLTYPEKEY = ((IReviewDetailTypeBase)child).ReviewDetailTypeKey;
					InternalOnPropertyChanged("APPROJREVDTLTYPEKEY", m_oComponentData.APPROJREVDTLTYPEKEY);
				}
				return ((IReviewDetailType)(child));
			}
			set
			{
				if (CanAutoLoad("APPROJREVDTLTYPEKEY"))
				{
					LoadByKey();
				}
				bool hasChanged = false;
				if ((value == null && m_oComponentData.APPROJREVDTLTYPEKEY != NullDefault.IntDefault) ||
					(value != null && m_oComponentData.APPROJREVDTLTYPEKEY != value.ReviewDetailTypeKey))
				{
					m_oComponentData.SetDirty("APPROJREVDTLTYPEKEY");
					hasChanged = true;
				}

				if (value == null || value.ReviewDetailTypeKey == 0)
				{
					RemoveChild("Welririx.CDR.Project.ReviewDetailType", "ReviewDetailType");
					m_oComponentData.APPROJREVDTLTYPEKEY = 1;
				}
				else 
				{
					SetChild("Welririx.CDR.Project.ReviewDetailType", "ReviewDetailType", value);
					m_oComponentData.APPROJREVDTLTYPEKEY = value.ReviewDetailTypeKey;
				}
				m_oComponentData.SetNotNull("APPROJREVDTLTYPEKEY");

				if (hasChanged)
				{
					InternalOnPropertyChanged("APPROJREVDTLTYPEKEY", m_oComponentData.APPROJREVDTLTYPEKEY);
				}
			}
		}
		#endregion

		/// <summary>
		/// The system license that this component's table is defined for.
		/// </summary>
		public override string SystemLicense
		{
			get { return "CDR Project";}
		}

		#endregion

		/// <summary>
		/// The underlying representation of this component's data.
		/// </summary>
		[ClientVisibility( ClientVisibility.VisibilityLevel.Protected )]
		public override IComponentData UnderlyingDataStore 
		{
			get
			{
                return m_oComponentData;
			}
		}

		#region CheckAllRequired
		/// <summary>
		/// Checks that all required parents are specified. This is used by Validate.
		/// </summary>
		/// <returns>Result with any error conditions.</returns>
		protected override Result CheckAllRequired()
		{
			Result theResult = Result.Success;
			Result childResult = Result.Success;

			theResult = base.CheckAllRequired();

			if (Review != null)
			{
				childResult = ((IComponent)Review).CheckRequiredIDs();
			}

			if (((IComponent)Review).IsNullRec || IsNull("APPROJREVIEWKEY") || !childResult.IsSuccess)
			{
				theResult = theResult.Add(childResult);
				theResult = theResult.Add(new Result(3938001, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "Review", "ReviewDetail")));
			}

			return theResult;
		}
		#endregion

		#region CheckChildrenInDatabase
		/// <summary>
		/// Checks that the children are in the database. This is called by Validate.
		/// </summary>
		/// <returns>Result with any error conditions.</returns>
		protected override Result CheckChildrenInDatabase()
		{
			Result theResult = Result.Success;
			Result childResult = Result.Success;

			theResult = base.CheckChildrenInDatabase();

			if (Review != null)
			{
				childResult = ((IComponent)Review).CheckInDatabase();
				if (!childResult.IsSuccess)
				{
					theResult = theResult.Add(new Result(3938002, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "Review")));
					theResult = theResult.Add(childResult);
				}
				else if(IsDirty("APPROJREVIEWKEY") && !Review.IsEffective && ((IReadOnlyComponent)Review).IsLoaded)
				{
					theResult = theResult.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "Review")));
				}
				else
				{
					Review = Review;
				}
			}

			if (ReviewDetailType != null)
			{
				childResult = ((IComponent)ReviewDetailType).CheckInDatabase();
				if (!childResult.IsSuccess)
				{
					theResult = theResult.Add(new Result(3938000, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "ReviewDetailType")));
					theResult = theResult.Add(childResult);
				}
				else if(IsDirty("APPROJREVDTLTYPEKEY") && !ReviewDetailType.IsEffective && ((IReadOnlyComponent)ReviewDetailType).IsLoaded)
				{
					theResult = theResult.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "ReviewDetailType")));
				}
				else
				{
					ReviewDetailType = ReviewDetailType;
				}
			}

			return theResult;
		}
		#endregion

		#region GetDataValue
		/// <summary>
		/// Get the value of the given field.
		/// </summary>
		/// <param name="name">The name of the field or otherwise that should be retrieved.</param>
		/// <returns>The value of the requested data store item.</returns>
		public override object GetDataValue(string name)
		{
			object theReturnValue = null;
			switch ( name.ToUpper() )
			{
				case "ADDBY":
						if (CanAutoLoad(name))
						{
							LoadByKey(); 
						}
						theReturnValue = m_oComponentData.ADDBY; 
						break;
				case "ADDDTTM":
						if (CanAutoLoad(name))
						{
							LoadByKey(); 
						}
						theReturnValue = m_oComponentData.ADDDTTM; 
						break;
				case "APPROJREVDTLKEY":
						theReturnValue = m_oComponentData.APPROJREVDTLKEY; 
						break;
				case "APPROJREVDTLTYPEKEY":
						if (CanAutoLoad(name))
						{
							LoadByKey(); 
						}
						theReturnValue = m_oComponentData.APPROJREVDTLTYPEKEY; 
						break;
				case "APPROJREVIEWKEY":
						if (CanAutoLoad(name))
						{
							LoadByKey(); 
						}
						theReturnValue = m_oComponentData.APPROJREVIEWKEY; 
						break;
				case "COMMENTS":
						if (CanAutoLoad(name))
						{
							LoadByKey(); 
						}
						theReturnValue = m_oComponentData.COMMENTS; 
						break;
				case "COMMENTS_SEARCH":
						theReturnValue = m_oComponentData.COMMENTS_SEARCH; 
						break;
				case "MODBY":
						if (CanAutoLoad(name))
						{
							LoadByKey(); 
						}
						theReturnValue = m_oComponentData.MODBY; 
						break;
				case "MODDTTM":
						if (CanAutoLoad(name))
						{
							LoadByKey(); 
						}
						theReturnValue = m_oComponentData.MODDTTM; 
						break;
				default:
					theReturnValue = base.GetDataValue(name);
					break;
			}
			return theReturnValue;
		}
		#endregion

		#region GetFKRelationships
		/// <summary>
		/// Adds the foreign key relations of this class to the given RelationPool.
		/// </summary>
		/// <param name="oFKRelationships">The RelationPool to which the relations are added.</param>
		/// <returns>Always Success.</returns>
		public static Result GetFKRelationships( ref RelationPool oFKRelationships)
		{
			Result result = Result.Success;
			if(!oFKRelationships.ContainsKey("FK_PROJREVIEWDETAIL_REVIEW1"))
			{
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_PROJREVIEWDETAIL_REVIEW";
				oRelation.FromProdFamAndTable = "CDR.Project.PROJREVIEWDETAIL";
				oRelation.FromKey = "APPROJREVIEWKEY";
				oRelation.ToProdFamAndTable = "CDR.Project.PROJREVIEW";
				oRelation.ToKey = "APPROJREVIEWKEY";
				oRelation.CommonID = "ReviewDetails";
				oFKRelationships.Add("FK_PROJREVIEWDETAIL_REVIEW1", oRelation);
			}
			if(!oFKRelationships.ContainsKey("FK_PROJREVIEWDETAIL_DETAILTYPE1"))
			{
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_PROJREVIEWDETAIL_DETAILTYPE";
				oRelation.FromProdFamAndTable = "CDR.Project.PROJREVIEWDETAIL";
				oRelation.FromKey = "APPROJREVDTLTYPEKEY";
				oRelation.ToProdFamAndTable = "CDR.Project.PROJREVIEWDETAILTYPE";
				oRelation.ToKey = "APPROJREVDTLTYPEKEY";
				oRelation.CommonID = "ReviewDetailType";
				oFKRelationships.Add("FK_PROJREVIEWDETAIL_DETAILTYPE1", oRelation);
			}

			return result;
		}
		#endregion

		#region GetSchemaTable
		/// <summary>
		/// Gets the SchemaTable definition for this class.
		/// </summary>
		/// <param name="oTable">The SchemaTable.</param>
		/// <returns>Returns success.</returns>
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
						oTable.Name = "PROJREVIEWDETAIL";
						oTable.Owner = "CDR_Project";
						oTable.CommonID = "ReviewDetail";
						oTable.ProductFamily = "CDR.Project";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.CDR.Project.ReviewDetail";
						oTable.TableType = TableType.DETAIL;
						SchemaColumn field;
						field = new SchemaColumn { Name = "ADDBY", CommonID = "AddedBy", DataType = "V", ParentObject = oTable, Length = (short)30, UseSearchOrder = (short)0, ShowSearchOrder = (short)0, DefaultValue = "", HasCheckConstraint = false };
						oTable.Columns.Add("ADDBY", field);
						field = new SchemaColumn { Name = "ADDDTTM", CommonID = "AddedDateTime", DataType = "T", ParentObject = oTable, Length = (short)0, UseSearchOrder = (short)0, ShowSearchOrder = (short)0, DefaultValue = "GETDATE()", HasCheckConstraint = false };
						oTable.Columns.Add("ADDDTTM", field);
						field = new SchemaColumn { Name = "COMMENTS", CommonID = "Comments", DataType = "L", ParentObject = oTable, Length = (short)0, UseSearchOrder = (short)0, ShowSearchOrder = (short)0, DefaultValue = "", HasCheckConstraint = false };
						oTable.Columns.Add("COMMENTS", field);
						field = new SchemaColumn { Name = "COMMENTS_SEARCH", CommonID = "", DataType = "V", ParentObject = oTable, Length = (short)2000, UseSearchOrder = (short)0, ShowSearchOrder = (short)0, DefaultValue = "", HasCheckConstraint = false };
						oTable.Columns.Add("COMMENTS_SEARCH", field);
						field = new SchemaColumn { Name = "MODBY", CommonID = "LastModifiedBy", DataType = "V", ParentObject = oTable, Length = (short)30, UseSearchOrder = (short)0, ShowSearchOrder = (short)0, DefaultValue = "", HasCheckConstraint = false };
						oTable.Columns.Add("MODBY", field);
						field = new SchemaColumn { Name = "MODDTTM", CommonID = "LastModifiedDateTime", DataType = "T", ParentObject = oTable, Length = (short)0, UseSearchOrder = (short)0, ShowSearchOrder = (short)0, DefaultValue = "", HasCheckConstraint = false };
						oTable.Columns.Add("MODDTTM", field);
						field = new SchemaColumn { Name = "APPROJREVIEWKEY", CommonID = "Review", DataType = "I", ParentObject = oTable, Length = (short)0, UseSearchOrder = (short)0, ShowSearchOrder = (short)0, DefaultValue = "1", HasCheckConstraint = false,
							FKey = "CDR.Project.PROJREVIEW", FKeyAsCommonID = "CDR.Project.Review", FKeyColName = "APPROJREVIEWKEY" };
						oTable.Columns.Add("APPROJREVIEWKEY", field);
						field = new SchemaColumn { Name = "APPROJREVDTLKEY", CommonID = "ReviewDetailKey", DataType = "I", ParentObject = oTable, Length = (short)0, UseSearchOrder = (short)0, ShowSearchOrder = (short)0, DefaultValue = "", HasCheckConstraint = false,
							Key = "PRIMARY", RefTable = "ZEQ_PROJREVIEWDETAIL" };
						oTable.PrimaryKeyColl.Add("APPROJREVDTLKEY");
						oTable.Columns.Add("APPROJREVDTLKEY", field);
						field = new SchemaColumn { Name = "APPROJREVDTLTYPEKEY", CommonID = "ReviewDetailType", DataType = "I", ParentObject = oTable, Length = (short)0, UseSearchOrder = (short)0, ShowSearchOrder = (short)0, DefaultValue = "1", HasCheckConstraint = false,
							FKey = "CDR.Project.PROJREVIEWDETAILTYPE", FKeyAsCommonID = "CDR.Project.ReviewDetailType", FKeyColName = "APPROJREVDTLTYPEKEY" };
						oTable.Columns.Add("APPROJREVDTLTYPEKEY", field);

						m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;
			return result;		
		}
		#endregion

		#region GetTableNameOfChildCollection
		/// <summary>
		/// Returns the table name of the child whose FKCommonID(Collection..) matches the input parameter.
		/// </summary>
		/// <param name="sFKCommonID">The common ID of the collection.</param>
		/// <returns>The table name if a child was found, null otherwise.</returns>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			if(sFKCommonID.CompareTo("ReviewDetail") == 0)
				return "CDR.Project.ReviewDetailLog";
			return null;
		}
		#endregion

		#region GetTheSchemaTable
		/// <summary>
		/// The schema table to use when constructing the schema.
		/// </summary>
		/// <param name="oTable">The generated schema table..</param>
		/// <returns>A Result indicating success or failure.</returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result theResult = Result.Success;
			oTable = null;
			theResult = GetSchemaTable(out oTable);
			if(theResult.IsSuccess)
			{
				theResult = AppendParentClassColumnsToSchema(ref oTable);
			}
			return theResult;
		}
		#endregion

		#region SetDataValue
		/// <summary>
		/// Set the requested data store item with the requested value.
		/// </summary>
		/// <param name="name">The name of the field or otherwise that should be retrieved.</param>
		/// <param name="value">The value to set.</param>
		/// <returns>A Result indicating success or failure with any error conditions.</returns>
		public override Result SetDataValue(string name, object value)
		{
			Result theReturnResult = Result.Success;
			switch ( name.ToUpper() )
			{
				case "ADDBY":
                    if (CanAutoLoad(name)) 
                    { 
                        LoadByKey(); 
                    }
					if (value is string)
					{
						if ((string)value != m_oComponentData.ADDBY)
						{
							m_oComponentData.SetDirty("ADDBY");
							m_oComponentData.ADDBY = (string)value;
							InternalOnPropertyChanged("ADDBY", m_oComponentData.ADDBY);
						}
						if (IsEmptyValue(value))
						{
							m_oComponentData.SetNull("ADDBY");
						}
						else
						{
							m_oComponentData.SetNotNull("ADDBY");
						}
					}
                    else
                    {
                        theReturnResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
					break;
				case "ADDDTTM":
                    if (CanAutoLoad(name)) 
                    { 
                        LoadByKey(); 
                    }
					if (value is System.DateTime)
					{
						if ((System.DateTime)value != m_oComponentData.ADDDTTM)
						{
							m_oComponentData.SetDirty("ADDDTTM");
							m_oComponentData.ADDDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", m_oComponentData.ADDDTTM);
						}
						if (IsEmptyValue(value))
						{
							m_oComponentData.SetNull("ADDDTTM");
						}
						else
						{
							m_oComponentData.SetNotNull("ADDDTTM");
						}
					}
                    else
                    {
                        theReturnResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                    }
					break;
				case "APPROJREVDTLKEY":
					if (value is int)
					{
						if ((int)value != m_oComponentData.APPROJREVDTLKEY)
						{
							m_oComponentData.SetDirty("APPROJREVDTLKEY");
							IsValid = false;
							IsLoaded = false;
							m_oComponentData.APPROJREVDTLKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("APPROJREVDTLKEY", m_oComponentData.APPROJREVDTLKEY);
						}
						if (IsEmptyValue(value))
						{
							m_oComponentData.SetNull("APPROJREVDTLKEY");
						}
						else
						{
							m_oComponentData.SetNotNull("APPROJREVDTLKEY");
						}
					}
                    else
                    {
                        theReturnResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
					break;
				case "APPROJREVDTLTYPEKEY":
                    if (CanAutoLoad(name)) 
                    { 
                        LoadByKey(); 
                    }
					if (value is int)
					{
						if ((int)value != m_oComponentData.APPROJREVDTLTYPEKEY)
						{
							m_oComponentData.SetDirty("APPROJREVDTLTYPEKEY");
							m_oComponentData.APPROJREVDTLTYPEKEY = (int)value;
							InternalOnPropertyChanged("APPROJREVDTLTYPEKEY", m_oComponentData.APPROJREVDTLTYPEKEY);
						}
						if (IsEmptyValue(value))
						{
							m_oComponentData.SetNull("APPROJREVDTLTYPEKEY");
						}
						else
						{
							m_oComponentData.SetNotNull("APPROJREVDTLTYPEKEY");
						}
					}
                    else
                    {
                        theReturnResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
					break;
				case "APPROJREVIEWKEY":
                    if (CanAutoLoad(name)) 
                    { 
                        LoadByKey(); 
                    }
					if (value is int)
					{
						if ((int)value != m_oComponentData.APPROJREVIEWKEY)
						{
							m_oComponentData.SetDirty("APPROJREVIEWKEY");
							m_oComponentData.APPROJREVIEWKEY = (int)value;
							InternalOnPropertyChanged("APPROJREVIEWKEY", m_oComponentData.APPROJREVIEWKEY);
						}
						if (IsEmptyValue(value))
						{
							m_oComponentData.SetNull("APPROJREVIEWKEY");
						}
						else
						{
							m_oComponentData.SetNotNull("APPROJREVIEWKEY");
						}
					}
                    else
                    {
                        theReturnResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
					break;
				case "COMMENTS":
                    if (CanAutoLoad(name)) 
                    { 
                        LoadByKey(); 
                    }
					if (value is string)
					{
						if ((string)value != m_oComponentData.COMMENTS)
						{
							m_oComponentData.SetDirty("COMMENTS");
							m_oComponentData.COMMENTS = (string)value;
							InternalOnPropertyChanged("COMMENTS", m_oComponentData.COMMENTS);
						}
						if (IsEmptyValue(value))
						{
							m_oComponentData.SetNull("COMMENTS");
						}
						else
						{
							m_oComponentData.SetNotNull("COMMENTS");
						}
					}
                    else
                    {
                        theReturnResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
					break;
				case "COMMENTS_SEARCH":
					if (value is string)
					{
						if ((string)value != m_oComponentData.COMMENTS_SEARCH)
						{
							m_oComponentData.SetDirty("COMMENTS_SEARCH");
							m_oComponentData.COMMENTS_SEARCH = (string)value;
							InternalOnPropertyChanged("COMMENTS", m_oComponentData.COMMENTS);
						}
						if (IsEmptyValue(value))
						{
							m_oComponentData.SetNull("COMMENTS_SEARCH");
						}
						else
						{
							m_oComponentData.SetNotNull("COMMENTS_SEARCH");
						}
					}
                    else
                    {
                        theReturnResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
					break;
				case "MODBY":
                    if (CanAutoLoad(name)) 
                    { 
                        LoadByKey(); 
                    }
					if (value is string)
					{
						if ((string)value != m_oComponentData.MODBY)
						{
							m_oComponentData.SetDirty("MODBY");
							m_oComponentData.MODBY = (string)value;
							InternalOnPropertyChanged("MODBY", m_oComponentData.MODBY);
						}
						if (IsEmptyValue(value))
						{
							m_oComponentData.SetNull("MODBY");
						}
						else
						{
							m_oComponentData.SetNotNull("MODBY");
						}
					}
                    else
                    {
                        theReturnResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
					break;
				case "MODDTTM":
                    if (CanAutoLoad(name)) 
                    { 
                        LoadByKey(); 
                    }
					if (value is System.DateTime)
					{
						if ((System.DateTime)value != m_oComponentData.MODDTTM)
						{
							m_oComponentData.SetDirty("MODDTTM");
							m_oComponentData.MODDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("MODDTTM", m_oComponentData.MODDTTM);
						}
						if (IsEmptyValue(value))
						{
							m_oComponentData.SetNull("MODDTTM");
						}
						else
						{
							m_oComponentData.SetNotNull("MODDTTM");
						}
					}
                    else
                    {
                        theReturnResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                    }
					break;
				default:
					theReturnResult = base.SetDataValue(name, value);
					break;
			}
			return theReturnResult;
		}
		#endregion

		#region SetDefaultValues
		/// <summary>
		/// Sets the object's field values to the defaults as defined in the field definitions. 
		/// </summary>
		public override void SetDefaultValues()
		{
			m_oComponentData.ADDBY = NullDefault.StringDefault;
			m_oComponentData.ADDDTTM = NullDefault.DateTimeDefault;
			m_oComponentData.APPROJREVDTLKEY = NullDefault.IntDefault;
			m_oComponentData.APPROJREVDTLTYPEKEY = NullDefault.IntDefault;
			m_oComponentData.APPROJREVIEWKEY = NullDefault.IntDefault;
			m_oComponentData.COMMENTS = NullDefault.StringDefault;
			m_oComponentData.MODBY = NullDefault.StringDefault;
			m_oComponentData.MODDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}
		#endregion

		#region ReviewDetailBaseData class
		/// <summary>
		/// Class ReviewDetailBaseData.
		/// </summary>
		[ System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0") ]
		[ Serializable ]
		public class ReviewDetailBaseData : ComponentData<ReviewDetailBaseData>
		{
			public string ADDBY;
			public System.DateTime ADDDTTM;
			public int APPROJREVDTLKEY;
			public int APPROJREVDTLTYPEKEY;
			public int APPROJREVIEWKEY;
			public string COMMENTS;
			public string COMMENTS_SEARCH;
			public string MODBY;
			public System.DateTime MODDTTM;

			public ReviewDetailBaseData() : base(9) { }
		
			///<summary>
			///The index of the requested name (-1 if not found)
			///</summary>
			public override int GetColumnIndex(string name)
			{
				int index = -1;
				switch( name.ToUpper() )
				{
					case "ADDBY":
						index = 0;
						break;
					case "ADDDTTM":
						index = 1;
						break;
					case "APPROJREVDTLKEY":
						index = 2;
						break;
					case "APPROJREVDTLTYPEKEY":
						index = 3;
						break;
					case "APPROJREVIEWKEY":
						index = 4;
						break;
					case "COMMENTS":
						index = 5;
						break;
					case "COMMENTS_SEARCH":
						index = 6;
						break;
					case "MODBY":
						index = 7;
						break;
					case "MODDTTM":
						index = 8;
						break;
				}
				return index;
			}
			
			///<summary>
			///Copy from one instance of ReviewDetailBaseData to another
			///</summary>
			protected override void Copy(ReviewDetailBaseData from, ReviewDetailBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.APPROJREVDTLKEY = from.APPROJREVDTLKEY;
				to.APPROJREVDTLTYPEKEY = from.APPROJREVDTLTYPEKEY;
				to.APPROJREVIEWKEY = from.APPROJREVIEWKEY;
				to.COMMENTS = from.COMMENTS;
				to.COMMENTS_SEARCH = from.COMMENTS_SEARCH;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
			}
		}
		#endregion
	}
}
