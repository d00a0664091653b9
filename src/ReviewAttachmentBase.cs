#pragma warning disable 1591

#region Using directives

using System;

using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Attachments;

#endregion

namespace Welririx.CDR.Project
{
	/// <summary>
	/// ReviewAttachmentBase
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute ("Example Vendor - Example Generator Rev 8.4.0.0", "8.4.0.0")]
	abstract public class ReviewAttachmentBase : Welririx.Core.Attachments.AttachmentLink, Welririx.CDR.Project.IReviewAttachmentBase 
	{
		#region Class Data

		#region Class Schema

		/// <summary>
		/// SchemaTable enables access to Component Schema. It may be used to look up 
		/// the definition of each individual table column.
		/// </summary>
		protected static Welririx.Core.Data.SchemaTable m_SchemaTable = null;
		private static object m_SchemaTableSync = new object();

		#endregion

		#region Instance Data

		[System.CodeDom.Compiler.GeneratedCodeAttribute ("Example Vendor - Example Generator Rev 8.4.0.0", "8.4.0.0")]
		public class ReviewAttachmentBaseData : ComponentData<ReviewAttachmentBaseData>
		{
			public string ADDBY; // Added By
			public DateTime ADDDTTM; // Added DateTime
			public int APPROJREVIEWKEY; // Review
			public int ATTCHMTKEY; // Attachment
			public string DEFATTCHMT; // Is Default
			public string MODBY; // Last Modified By
			public DateTime MODDTTM; // Last Modified DateTime

			public ReviewAttachmentBaseData()
				: base(7)
			{
			}

			public override int GetColumnIndex(string name)
			{
				int iIndex = -1;
				switch (name.ToUpper())
				{
					case "ADDBY":
						iIndex = 0;
						break;
					case "ADDDTTM":
						iIndex = 1;
						break;
					case "APPROJREVIEWKEY":
						iIndex = 2;
						break;
					case "ATTCHMTKEY":
						iIndex = 3;
						break;
					case "DEFATTCHMT":
						iIndex = 4;
						break;
					case "MODBY":
						iIndex = 5;
						break;
					case "MODDTTM":
						iIndex = 6;
						break;
				}

				return iIndex;
			}

			protected override void Copy(ReviewAttachmentBaseData from, ReviewAttachmentBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.APPROJREVIEWKEY = from.APPROJREVIEWKEY;
				to.ATTCHMTKEY = from.ATTCHMTKEY;
				to.DEFATTCHMT = from.DEFATTCHMT;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
			}
		}

		// Data stored in this object's fields
		private ReviewAttachmentBaseData _reviewAttachmentBaseData = new ReviewAttachmentBaseData();

		#endregion

		#endregion

		#region Constructors

		/// <summary>
		/// </summary>
		public ReviewAttachmentBase() 
		{
			m_sTableName = "ATTCHMTPROJREVIEW";

			// Add this table's natural and foreign keys to the KeyColumns list
			KeyColumns.Add(new DBRef(m_sTableName, "ATTCHMTKEY"));
			KeyColumns.Add(new DBRef(m_sTableName, "APPROJREVIEWKEY"));
			// Add table linkages
			ParentLinkages.Add(new DBParentLinkage("APPROJREVIEWKEY", "APPROJREVIEWKEY", "PROJREVIEW"));
			SetDefaultValues();  // copy any default values into the current object
		}

		/// <summary>
		/// </summary>
		/// <param name="info"> serialization info</param>
		/// <param name="context"> streaming context</param>
		public ReviewAttachmentBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) 
			: base(info, context) 
		{
			m_sTableName = "ATTCHMTPROJREVIEW";

			// Add this table's natural and foreign keys to the KeyColumns list
			KeyColumns.Add(new DBRef(m_sTableName, "ATTCHMTKEY"));
			KeyColumns.Add(new DBRef(m_sTableName, "APPROJREVIEWKEY"));
			// Add table linkages
			ParentLinkages.Add(new DBParentLinkage("APPROJREVIEWKEY", "APPROJREVIEWKEY", "PROJREVIEW"));
			SetDefaultValues();  // copy any default values into the current object
		}

		#endregion

		#region Public properties
		/// <summary>
		/// Get a value indicating the primary key for linkage component.
		/// </summary>
		virtual public IAttachment Attachment
		{
			get
			{
				Result oResult = null;
				IComponent oTmp = null;

				if (_reviewAttachmentBaseData.ATTCHMTKEY == NullDefault.IntDefault) 
				{
					_reviewAttachmentBaseData.ATTCHMTKEY = 1;
					_reviewAttachmentBaseData.SetNotNull("ATTCHMTKEY");
				}

				oResult = GetChild("Welririx.Core.Attachments.Attachment", "Attachment", ref oTmp, true);

				if (oResult[0].Code == 30) // if something failed
				{
					((IAttachmentBase)((IAttachment)oTmp)).AttachmentKey = _reviewAttachmentBaseData.ATTCHMTKEY;
				}
				else if (oTmp != null)
				{
					_reviewAttachmentBaseData.ATTCHMTKEY = ((IAttachmentBase)((IAttachment)oTmp)).AttachmentKey;
					InternalOnPropertyChanged("ATTCHMTKEY", _reviewAttachmentBaseData.ATTCHMTKEY);
				}

				return (IAttachment)oTmp;
			}
			set
			{
				bool bDoNotify = false;
				bool bUpdateKey = false;

				if (((value == null) && (_reviewAttachmentBaseData.ATTCHMTKEY != NullDefault.IntDefault)) || ((value != null) && (_reviewAttachmentBaseData.ATTCHMTKEY != ((IAttachmentBase)value).AttachmentKey)))
				{
					_reviewAttachmentBaseData.SetDirty("ATTCHMTKEY");
					bUpdateKey = true;
					// Make sure we know the parent really needs to be saved again
					IsValid = false;
					IsLoaded = false;
					bDoNotify = true;
				}

				if ((value == null) || (((IAttachmentBase)value).AttachmentKey == 0))
				{
					RemoveChild("Welririx.Core.Attachments.Attachment", "Attachment");
					_reviewAttachmentBaseData.ATTCHMTKEY = 1;
				}
				else
				{
					SetChild("Welririx.Core.Attachments.Attachment", "Attachment", (IComponent)value);
					_reviewAttachmentBaseData.ATTCHMTKEY = ((IAttachmentBase)value).AttachmentKey;
				}

				_reviewAttachmentBaseData.SetNotNull("ATTCHMTKEY");
				if (bDoNotify)
					NotifyParent();
				if (bUpdateKey)
					InternalOnPropertyChanged("ATTCHMTKEY", _reviewAttachmentBaseData.ATTCHMTKEY);
			}

		}

		/// <summary>
		/// Is Default
		/// </summary>
		virtual public bool IsDefault
		{
			get
			{
				if (CanAutoLoad("DEFATTCHMT"))
					LoadByKey();

				return (_reviewAttachmentBaseData.DEFATTCHMT == "Y");
			}
			set
			{
				// Make sure we have loaded ourselves so the flags are set properly
				if (CanAutoLoad("DEFATTCHMT"))
					LoadByKey();

				bool bMustInvokeEvent = false;

				if (_reviewAttachmentBaseData.DEFATTCHMT != (value ? "Y" : "N"))
				{
					_reviewAttachmentBaseData.SetDirty("DEFATTCHMT");
					bMustInvokeEvent = true;
				}
				if (IsEmptyValue(value))
				{
					_reviewAttachmentBaseData.SetNull("DEFATTCHMT");
					_reviewAttachmentBaseData.DEFATTCHMT = "N";
				}
				else
				{
					_reviewAttachmentBaseData.SetNotNull("DEFATTCHMT");
					_reviewAttachmentBaseData.DEFATTCHMT = value ? "Y" : "N";
				}

				if (bMustInvokeEvent)
					InternalOnPropertyChanged("DEFATTCHMT", _reviewAttachmentBaseData.DEFATTCHMT);

			}

		}
		/// <summary>
		/// Get a value indicating the primary key for linkage component.
		/// </summary>
		virtual public IReview Review
		{
			get
			{
				Result oResult = null;
				IComponent oTmp = null;

				if (_reviewAttachmentBaseData.APPROJREVIEWKEY == NullDefault.IntDefault) 
				{
					_reviewAttachmentBaseData.APPROJREVIEWKEY = 1;
					_reviewAttachmentBaseData.SetNotNull("APPROJREVIEWKEY");
				}

				oResult = GetChild("Welririx.CDR.Project.Review", "Review", ref oTmp, true);

				if (oResult[0].Code == 30) // if something failed
				{
					((IReviewBase)((IReview)oTmp)).ReviewKey = _reviewAttachmentBaseData.APPROJREVIEWKEY;
				}
				else if (oTmp != null)
				{
					_reviewAttachmentBaseData.APPROJREVIEWKEY = ((IReviewBase)((IReview)oTmp)).ReviewKey;
					InternalOnPropertyChanged("APPROJREVIEWKEY", _reviewAttachmentBaseData.APPROJREVIEWKEY);
				}

				return (IReview)oTmp;
			}
			set
			{
				bool bDoNotify = false;
				bool bUpdateKey = false;

				if (((value == null) && (_reviewAttachmentBaseData.APPROJREVIEWKEY != NullDefault.IntDefault)) || ((value != null) && (_reviewAttachmentBaseData.APPROJREVIEWKEY != ((IReviewBase)value).ReviewKey)))
				{
					_reviewAttachmentBaseData.SetDirty("APPROJREVIEWKEY");
					bUpdateKey = true;
					// Make sure we know the parent really needs to be saved again
					IsValid = false;
					IsLoaded = false;
					bDoNotify = true;
				}

				if ((value == null) || (((IReviewBase)value).ReviewKey == 0))
				{
					RemoveChild("Welririx.CDR.Project.Review", "Review");
					_reviewAttachmentBaseData.APPROJREVIEWKEY = 1;
				}
				else
				{
					SetChild("Welririx.CDR.Project.Review", "Review", (IComponent)value);
					_reviewAttachmentBaseData.APPROJREVIEWKEY = ((IReviewBase)value).ReviewKey;
				}

				_reviewAttachmentBaseData.SetNotNull("APPROJREVIEWKEY");
				if (bDoNotify)
					NotifyParent();
				if (bUpdateKey)
					InternalOnPropertyChanged("APPROJREVIEWKEY", _reviewAttachmentBaseData.APPROJREVIEWKEY);
			}

		}
		/// <summary>
		/// Gets the system license that should be in use
		/// </summary>
		override public string SystemLicense
		{
			get
			{
				return "CDR Project";
			}
		}
		/// <summary>
		/// Exposes all data used by this component, so that a system
		/// tool can present a user interface on top of these objects or
		/// perform analysis and management of the underlying data store.
		/// </summary>
		[ClientVisibility (ClientVisibility.VisibilityLevel.None)]
		override public IComponentData UnderlyingDataStore 
		{ 
			get 
			{
				return _reviewAttachmentBaseData;
			}
		}
		#endregion

		#region Public methods
		/// <summary>
		/// Checks whether the Required properties has been provided
		/// </summary>
		/// <returns> Result object</returns>
		override protected Result CheckAllRequired()
		{
			Result oResult = Result.Success;
			Result oResultNested = Result.Success;

			oResult = base.CheckAllRequired();

			// Delegation check - see if child object has been assigned
			if (this.Attachment != null) 
				oResultNested = ((IComponent)this.Attachment).CheckRequiredIDs();

			// Now see if either the 'null' object exists, or the key is empty
			// or the delegation check (above) failed.
			if (((IComponent)this.Attachment).IsNullRec 
				|| this.IsNull("ATTCHMTKEY") 
				|| !oResultNested.IsSuccess)
			{
				// If the child check failed, propogate the failure back up to our own result
				// so that the component they are checking knows what failed, and why.
				oResult = oResult.Add(oResultNested);

				// Now identify that this property caused the failure.
				oResult = oResult.Add(new Result (3588002, ResultSeverity.ValidationError, LoadLocalString("Component_ErrorRequired",new string[]{"Attachment","ReviewAttachment"})));
			}

			// Delegation check - see if child object has been assigned
			if (this.Review != null) 
				oResultNested = ((IComponent)this.Review).CheckRequiredIDs();

			// Now see if either the 'null' object exists, or the key is empty
			// or the delegation check (above) failed.
			if (((IComponent)this.Review).IsNullRec 
				|| this.IsNull("APPROJREVIEWKEY") 
				|| !oResultNested.IsSuccess)
			{
				// If the child check failed, propogate the failure back up to our own result
				// so that the component they are checking knows what failed, and why.
				oResult = oResult.Add(oResultNested);

				// Now identify that this property caused the failure.
				oResult = oResult.Add(new Result (3588000, ResultSeverity.ValidationError, LoadLocalString("Component_ErrorRequired",new string[]{"Review","ReviewAttachment"})));
			}

			return oResult;
		}
		override protected Result CheckChildrenInDatabase()
		{
			Result oResult = Result.Success;
			Result oResultNested = Result.Success;

			oResult = base.CheckChildrenInDatabase();

			// Test key as well as object to handle FKs that are optional
			if (this.Attachment != null) 
			{
				oResultNested = ((IComponent)this.Attachment).CheckInDatabase();
				if (!oResultNested.IsSuccess) 
				{
					oResult = oResult.Add(new Result (3588003, ResultSeverity.ValidationError, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"Attachment"})));
					oResult = oResult.Add(oResultNested);
				}
				else if (this.IsDirty("ATTCHMTKEY") && !((IComponent)this.Attachment).IsEffective && ((IReadOnlyComponent)this.Attachment).IsLoaded)
				{
					oResult = oResult.Add(new Result (2029, ResultSeverity.ValidationError, LoadLocalString("Component_ErrorNotEffective", new string[]{"Attachment"})));
				}
				else 
				{
					this.Attachment = this.Attachment;
				}
			}

			// Test key as well as object to handle FKs that are optional
			if (this.Review != null) 
			{
				oResultNested = ((IComponent)this.Review).CheckInDatabase();
				if (!oResultNested.IsSuccess) 
				{
					oResult = oResult.Add(new Result (3588001, ResultSeverity.ValidationError, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"Review"})));
					oResult = oResult.Add(oResultNested);
				}
				else if (this.IsDirty("APPROJREVIEWKEY") && !((IComponent)this.Review).IsEffective && ((IReadOnlyComponent)this.Review).IsLoaded)
				{
					oResult = oResult.Add(new Result (2029, ResultSeverity.ValidationError, LoadLocalString("Component_ErrorNotEffective", new string[]{"Review"})));
				}
				else 
				{
					this.Review = this.Review;
				}
			}

			return oResult;
		}
		/// <summary>
		/// Get the value of the specified field
		/// </summary>
		/// <param name="name"> Field name</param>
		/// <returns> Field value</returns>
		override public object GetDataValue(string name)
		{
			object oReturnValue = null;
			switch (name.ToUpper())
			{
				case "ADDBY":
				{
					if (CanAutoLoad(name))
						LoadByKey();

					oReturnValue = _reviewAttachmentBaseData.ADDBY; // Added By
					break;
				}
				case "ADDDTTM":
				{
					if (CanAutoLoad(name))
						LoadByKey();

					oReturnValue = _reviewAttachmentBaseData.ADDDTTM; // Added DateTime
					break;
				}
				case "APPROJREVIEWKEY":
				{
					oReturnValue = _reviewAttachmentBaseData.APPROJREVIEWKEY; // Review
					break;
				}
				case "ATTCHMTKEY":
				{
					oReturnValue = _reviewAttachmentBaseData.ATTCHMTKEY; // Attachment
					break;
				}
				case "DEFATTCHMT":
				{
					if (CanAutoLoad(name))
						LoadByKey();

					oReturnValue = _reviewAttachmentBaseData.DEFATTCHMT; // Is Default
					break;
				}
				case "MODBY":
				{
					if (CanAutoLoad(name))
						LoadByKey();

					oReturnValue = _reviewAttachmentBaseData.MODBY; // Last Modified By
					break;
				}
				case "MODDTTM":
				{
					if (CanAutoLoad(name))
						LoadByKey();

					oReturnValue = _reviewAttachmentBaseData.MODDTTM; // Last Modified DateTime
					break;
				}
				default:
				{
					oReturnValue = base.GetDataValue(name);
					break;
				}
			}

			return oReturnValue;
		}

		/// <summary>
		/// Return this component's Relationships (to other components) in a hashtable
		/// </summary>
		static public Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result oResult = Result.Success;

			if (!oFKRelationships.ContainsKey("FK_ATTCHMTPROJREVIEW_ATTCHMTKE1"))
			{
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_ATTCHMTPROJREVIEW_ATTCHMTKE";
				oRelation.FromProdFamAndTable = "CDR.Project.ATTCHMTPROJREVIEW";
				oRelation.FromKey = "ATTCHMTKEY";
				oRelation.ToProdFamAndTable = "Core.Attachments.ATTCHMT";
				oRelation.ToKey = "ATTCHMTKEY";
				oRelation.CommonID = "ReviewAttachments";
				oFKRelationships.Add("FK_ATTCHMTPROJREVIEW_ATTCHMTKE1", oRelation);
			}
			if (!oFKRelationships.ContainsKey("FK_ATTCHMTPROJREVIEW_PROJRVKEY1"))
			{
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_ATTCHMTPROJREVIEW_PROJRVKEY";
				oRelation.FromProdFamAndTable = "CDR.Project.ATTCHMTPROJREVIEW";
				oRelation.FromKey = "APPROJREVIEWKEY";
				oRelation.ToProdFamAndTable = "CDR.Project.PROJREVIEW";
				oRelation.ToKey = "APPROJREVIEWKEY";
				oRelation.CommonID = "ReviewAttachments";
				oFKRelationships.Add("FK_ATTCHMTPROJREVIEW_PROJRVKEY1", oRelation);
			}

			return oResult;
		}
		/// <summary>
		/// Returns schema information about the ATTCHMTPROJREVIEW table
		/// </summary>
		/// <param name="oTable">out SchemaTable to add columns to</param>
		/// <returns> Result of operation</returns>
		static public Result GetSchemaTable(out SchemaTable oTable)
		{
			Result oResult = Result.Success;

			// Create the schema table if this is the first time
			if (m_SchemaTable == null)
			{
				lock(m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						oTable = new SchemaTable();
						oTable.Name = "ATTCHMTPROJREVIEW";
						oTable.Owner = "CDR_Project";
						oTable.CommonID = "ReviewAttachment";
						oTable.ProductFamily = "CDR.Project";
						oTable.HasNullRec = false;
						oTable.Moniker = "Welririx.CDR.Project.ReviewAttachment";
						oTable.TableType = Welririx.Core.Data.TableType.BusinessTable|Welririx.Core.Data.TableType.FkParent;
						// 
						// ADDBY
						// 
						SchemaColumn oSchema0 = new SchemaColumn();
						oSchema0.Name = "ADDBY";
						oSchema0.CommonID = "AddedBy";
						oSchema0.DataType = "V";
						oSchema0.ParentObject = oTable;
						oSchema0.Length = 30;
						oSchema0.UseSearchOrder = 0;
						oSchema0.ShowSearchOrder = 0;
						oSchema0.DefaultValue = "";
						oSchema0.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", oSchema0);
						// 
						// ADDDTTM
						// 
						SchemaColumn oSchema1 = new SchemaColumn();
						oSchema1.Name = "ADDDTTM";
						oSchema1.CommonID = "AddedDateTime";
						oSchema1.DataType = "T";
						oSchema1.ParentObject = oTable;
						oSchema1.Length = 0;
						oSchema1.UseSearchOrder = 0;
						oSchema1.ShowSearchOrder = 0;
						oSchema1.DefaultValue = "GETDATE()";
						oSchema1.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", oSchema1);
						// 
						// ATTCHMTKEY
						// 
						SchemaColumn oSchema2 = new SchemaColumn();
						oSchema2.Name = "ATTCHMTKEY";
						oSchema2.CommonID = "Attachment";
						oSchema2.DataType = "I";
						oSchema2.ParentObject = oTable;
						oSchema2.Length = 0;
						oSchema2.UseSearchOrder = 0;
						oSchema2.ShowSearchOrder = 0;
						oSchema2.DefaultValue = "";
						oSchema2.HasCheckConstraint = false;
						oSchema2.FKey = "Core.Attachments.ATTCHMT";
						oSchema2.FKeyAsCommonID = "Core.Attachments.Attachment";
						oSchema2.FKeyColName = "ATTCHMTKEY";
						oSchema2.Key = "PRIMARY";
						oTable.PrimaryKeyColl.Add("ATTCHMTKEY");
						oTable.Columns.Add("ATTCHMTKEY", oSchema2);
						// 
						// DEFATTCHMT
						// 
						SchemaColumn oSchema3 = new SchemaColumn();
						oSchema3.Name = "DEFATTCHMT";
						oSchema3.CommonID = "IsDefault";
						oSchema3.DataType = "V";
						oSchema3.ParentObject = oTable;
						oSchema3.Length = 1;
						oSchema3.UseSearchOrder = 0;
						oSchema3.ShowSearchOrder = 0;
						oSchema3.DefaultValue = "";
						oSchema3.HasCheckConstraint = true;
						oTable.Columns.Add("DEFATTCHMT", oSchema3);
						// 
						// MODBY
						// 
						SchemaColumn oSchema4 = new SchemaColumn();
						oSchema4.Name = "MODBY";
						oSchema4.CommonID = "LastModifiedBy";
						oSchema4.DataType = "V";
						oSchema4.ParentObject = oTable;
						oSchema4.Length = 30;
						oSchema4.UseSearchOrder = 0;
						oSchema4.ShowSearchOrder = 0;
						oSchema4.DefaultValue = "";
						oSchema4.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", oSchema4);
						// 
						// MODDTTM
						// 
						SchemaColumn oSchema5 = new SchemaColumn();
						oSchema5.Name = "MODDTTM";
						oSchema5.CommonID = "LastModifiedDateTime";
						oSchema5.DataType = "T";
						oSchema5.ParentObject = oTable;
						oSchema5.Length = 0;
						oSchema5.UseSearchOrder = 0;
						oSchema5.ShowSearchOrder = 0;
						oSchema5.DefaultValue = "";
						oSchema5.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", oSchema5);
						// 
						// APPROJREVIEWKEY
						// 
						SchemaColumn oSchema6 = new SchemaColumn();
						oSchema6.Name = "APPROJREVIEWKEY";
						oSchema6.CommonID = "Review";
						oSchema6.DataType = "I";
						oSchema6.ParentObject = oTable;
						oSchema6.Length = 0;
						oSchema6.UseSearchOrder = 0;
						oSchema6.ShowSearchOrder = 0;
						oSchema6.DefaultValue = "";
						oSchema6.HasCheckConstraint = false;
						oSchema6.FKey = "CDR.Project.PROJREVIEW";
						oSchema6.FKeyAsCommonID = "CDR.Project.Review";
						oSchema6.FKeyColName = "APPROJREVIEWKEY";
						oSchema6.Key = "PRIMARY";
						oTable.PrimaryKeyColl.Add("APPROJREVIEWKEY");
						oTable.Columns.Add("APPROJREVIEWKEY", oSchema6);
						m_SchemaTable = oTable;
					}
				}
			}

			// Return the standard component's schema
			oTable = m_SchemaTable;
			return oResult;
		}
		/// <summary>
		/// Return the table name(s) this component uses to provide it's data
		/// </summary>
		/// <param name="sFKCommonID">FK Common ID used to link to this component</param>
		/// <returns>Name of table(s) this component is stored in</returns>
		static new public string GetTableNameOfChildCollection(string sFKCommonID)
		{
			string sTableName = null;
			return sTableName;
		}
		/// <summary>
		/// Returns schema information about the table 
		/// </summary>
		/// <param name="oTable">out SchemaTable to add columns to</param>
		/// <returns> Result of operation</returns>
		override protected Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result oResult = Result.Success;
			oTable = null;
			oResult = GetSchemaTable(out oTable);

			if (oResult.IsSuccess)
			{
				oResult = AppendParentClassColumnsToSchema(ref oTable);
			}
			return oResult;
		}
		/// <summary>
		/// Set the value of the specified field
		/// </summary>
		/// <param name="name"> Field name</param>
		/// <param name="value"> Field value</param>
		/// <returns> Result of operation</returns>
		override public Result SetDataValue(string name, object value)
		{
			Result oResult = Result.Success;
			switch (name.ToUpper())
			{
				case "ADDBY":
				{
					if (CanAutoLoad(name))
						LoadByKey();

					if (value is string)
					{
						if ((string)value != _reviewAttachmentBaseData.ADDBY) // Added By
						{
							_reviewAttachmentBaseData.SetDirty("ADDBY");
							_reviewAttachmentBaseData.ADDBY = (string)value;
							InternalOnPropertyChanged("ADDBY", _reviewAttachmentBaseData.ADDBY);
						}
						if (IsEmptyValue(value))
						{
							_reviewAttachmentBaseData.SetNull("ADDBY");
						}
						else
						{
							_reviewAttachmentBaseData.SetNotNull("ADDBY");
						}
					}
					else 
						oResult = new Result (28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] {name, "System.String", System.Convert.ToString(value)}));
					break;
				}
				case "ADDDTTM":
				{
					if (CanAutoLoad(name))
						LoadByKey();

					if (value is System.DateTime)
					{
						if ((System.DateTime)value != _reviewAttachmentBaseData.ADDDTTM) // Added DateTime
						{
							_reviewAttachmentBaseData.SetDirty("ADDDTTM");
							_reviewAttachmentBaseData.ADDDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", _reviewAttachmentBaseData.ADDDTTM);
						}
						if (IsEmptyValue(value))
						{
							_reviewAttachmentBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_reviewAttachmentBaseData.SetNotNull("ADDDTTM");
						}
					}
					else 
						oResult = new Result (28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] {name, "System.DateTime", System.Convert.ToString(value)}));
					break;
				}
				case "APPROJREVIEWKEY":
				{
					if (value is System.Int32)
					{
						if ((int)value != _reviewAttachmentBaseData.APPROJREVIEWKEY) // Review
						{
							_reviewAttachmentBaseData.SetDirty("APPROJREVIEWKEY");
							IsValid = false;
							IsLoaded = false;
							_reviewAttachmentBaseData.APPROJREVIEWKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("APPROJREVIEWKEY", _reviewAttachmentBaseData.APPROJREVIEWKEY);
						}
						if (IsEmptyValue(value))
						{
							_reviewAttachmentBaseData.SetNull("APPROJREVIEWKEY");
						}
						else
						{
							_reviewAttachmentBaseData.SetNotNull("APPROJREVIEWKEY");
						}
					}
					else 
						oResult = new Result (28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] {name, "System.Int32", System.Convert.ToString(value)}));
					break;
				}
				case "ATTCHMTKEY":
				{
					if (value is System.Int32)
					{
						if ((int)value != _reviewAttachmentBaseData.ATTCHMTKEY) // Attachment
						{
							_reviewAttachmentBaseData.SetDirty("ATTCHMTKEY");
							IsValid = false;
							IsLoaded = false;
							_reviewAttachmentBaseData.ATTCHMTKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("ATTCHMTKEY", _reviewAttachmentBaseData.ATTCHMTKEY);
						}
						if (IsEmptyValue(value))
						{
							_reviewAttachmentBaseData.SetNull("ATTCHMTKEY");
						}
						else
						{
							_reviewAttachmentBaseData.SetNotNull("ATTCHMTKEY");
						}
					}
					else 
						oResult = new Result (28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] {name, "System.Int32", System.Convert.ToString(value)}));
					break;
				}
				case "DEFATTCHMT":
				{
					if (CanAutoLoad(name))
						LoadByKey();

					if (value is string)
					{
						if ((string)value != _reviewAttachmentBaseData.DEFATTCHMT) // Is Default
						{
							_reviewAttachmentBaseData.SetDirty("DEFATTCHMT");
							_reviewAttachmentBaseData.DEFATTCHMT = (string)value;
							InternalOnPropertyChanged("DEFATTCHMT", _reviewAttachmentBaseData.DEFATTCHMT);
						}
						if (IsEmptyValue(value))
						{
							_reviewAttachmentBaseData.SetNull("DEFATTCHMT");
						}
						else
						{
							_reviewAttachmentBaseData.SetNotNull("DEFATTCHMT");
						}
					}
					else 
						oResult = new Result (28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] {name, "System.String", System.Convert.ToString(value)}));
					break;
				}
				case "MODBY":
				{
					if (CanAutoLoad(name))
						LoadByKey();

					if (value is string)
					{
						if ((string)value != _reviewAttachmentBaseData.MODBY) // Last Modified By
						{
							_reviewAttachmentBaseData.SetDirty("MODBY");
							_reviewAttachmentBaseData.MODBY = (string)value;
							InternalOnPropertyChanged("MODBY", _reviewAttachmentBaseData.MODBY);
						}
						if (IsEmptyValue(value))
						{
							_reviewAttachmentBaseData.SetNull("MODBY");
						}
						else
						{
							_reviewAttachmentBaseData.SetNotNull("MODBY");
						}
					}
					else 
						oResult = new Result (28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] {name, "System.String", System.Convert.ToString(value)}));
					break;
				}
				case "MODDTTM":
				{
					if (CanAutoLoad(name))
						LoadByKey();

					if (value is System.DateTime)
					{
						if ((System.DateTime)value != _reviewAttachmentBaseData.MODDTTM) // Last Modified DateTime
						{
							_reviewAttachmentBaseData.SetDirty("MODDTTM");
							_reviewAttachmentBaseData.MODDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("MODDTTM", _reviewAttachmentBaseData.MODDTTM);
						}
						if (IsEmptyValue(value))
						{
							_reviewAttachmentBaseData.SetNull("MODDTTM");
						}
						else
						{
							_reviewAttachmentBaseData.SetNotNull("MODDTTM");
						}
					}
					else 
						oResult = new Result (28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] {name, "System.DateTime", System.Convert.ToString(value)}));
					break;
				}
				default:
				{
					oResult = base.SetDataValue(name, value);
					break;
				}
			}

			return oResult;
		}
		/// <summary>
		/// Copy default values into the current values
		/// </summary>
		override public void SetDefaultValues()
		{
			_reviewAttachmentBaseData.ADDBY = NullDefault.StringDefault; // Added By
			_reviewAttachmentBaseData.ADDDTTM = NullDefault.DateTimeDefault; // Added DateTime
			_reviewAttachmentBaseData.APPROJREVIEWKEY = NullDefault.IntDefault; // Review
			_reviewAttachmentBaseData.ATTCHMTKEY = NullDefault.IntDefault; // Attachment
			_reviewAttachmentBaseData.DEFATTCHMT = NullDefault.StringDefault; // Is Default
			_reviewAttachmentBaseData.MODBY = NullDefault.StringDefault; // Last Modified By
			_reviewAttachmentBaseData.MODDTTM = NullDefault.DateTimeDefault; // Last Modified DateTime
			base.SetDefaultValues();
		}
		#endregion
    }
}
