using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using System;
using System.Diagnostics;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Welririx.CDR.Project
{
	///<summary>
	///This class is the base class for ReviewDetailLog. 
	///</summary>
	[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class ReviewDetailLogBase : Component, IReviewDetailLogBase, IComponent, INonValidateComponent, IReadOnlyComponent, IDisposable, IXmlSerializable, ITransactable, IStateManager
	{
		protected static new SchemaTable m_SchemaTable = null;

		///<summary>
		///The constructor of the class ReviewDetailLogBase.
		///</summary>
		public ReviewDetailLogBase ()
		{
			m_sTableName = "PROJREVIEWDETAILLOG";
			KeyColumns.Add (new DBRef(m_sTableName, "PROJREVIEWDETAILLOGKEY"));
			ParentLinkages.Add(new DBParentLinkage("APPROJREVDTLKEY", "APPROJREVDTLKEY", "PROJREVIEWDETAIL"));

			// You can override this method in ReviewDetailLog class to set default value for your properties.
			SetDefaultValues();
		}

		///<summary>
		///The constructor of the class ReviewDetailLogBase.
		///</summary>
		public ReviewDetailLogBase (SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "PROJREVIEWDETAILLOG";
			KeyColumns.Add (new DBRef(m_sTableName, "PROJREVIEWDETAILLOGKEY"));
			ParentLinkages.Add(new DBParentLinkage("APPROJREVDTLKEY", "APPROJREVDTLKEY", "PROJREVIEWDETAIL"));

			// You can override this method in ReviewDetailLog class to set default value for your properties.
			SetDefaultValues();
		}

		#region Public Properties

		///<summary>
		///This property represents the metamodel property DetailLastModifiedBy.
		///</summary>
		public virtual string DetailLastModifiedBy
		{ 
			get 
			{ 
				if ( CanAutoLoad("DTLMODBY")) LoadByKey();
				return _reviewDetailLogBaseData.DTLMODBY;
			}
			set 
			{
				if ( CanAutoLoad("DTLMODBY")) LoadByKey();

				bool valueChanged = false;
				if (_reviewDetailLogBaseData.DTLMODBY != value) 
				{
					_reviewDetailLogBaseData.SetDirty("DTLMODBY"); 
					valueChanged = true;
				}

				if (IsEmptyValue(value)) 
				{
					_reviewDetailLogBaseData.SetNull("DTLMODBY"); 
					_reviewDetailLogBaseData.DTLMODBY = NullDefault.StringDefault;
				}
				else
				{
					_reviewDetailLogBaseData.SetNotNull("DTLMODBY"); 
					_reviewDetailLogBaseData.DTLMODBY = value; 
				}

				if ( valueChanged ) InternalOnPropertyChanged("DTLMODBY", _reviewDetailLogBaseData.DTLMODBY);
			}
		}

		///<summary>
		///This property represents the metamodel property DetailLastModifiedDateTime.
		///</summary>
		public virtual DateTime DetailLastModifiedDateTime
		{ 
			get 
			{ 
				if ( CanAutoLoad("DTLMODDTTM")) LoadByKey();
				return _reviewDetailLogBaseData.DTLMODDTTM;
			}
			set 
			{
				if ( CanAutoLoad("DTLMODDTTM")) LoadByKey();

				bool valueChanged = false;
				if (_reviewDetailLogBaseData.DTLMODDTTM != value) 
				{
					_reviewDetailLogBaseData.SetDirty("DTLMODDTTM"); 
					valueChanged = true;
				}

				if (IsEmptyValue(value)) 
				{
					_reviewDetailLogBaseData.SetNull("DTLMODDTTM"); 
					_reviewDetailLogBaseData.DTLMODDTTM = NullDefault.DateTimeDefault;
				}
				else
				{
					_reviewDetailLogBaseData.SetNotNull("DTLMODDTTM"); 
					_reviewDetailLogBaseData.DTLMODDTTM = value; 
				}

				if ( valueChanged ) InternalOnPropertyChanged("DTLMODDTTM", _reviewDetailLogBaseData.DTLMODDTTM);
			}
		}

		///<summary>
		///This property represents the metamodel property ReviewDetail.
		///</summary>

		public virtual IReviewDetail ReviewDetail
		{ 
			get 
			{ 
				if ( CanAutoLoad("APPROJREVDTLKEY")) LoadByKey();
				Result result = null;
				IComponent childComponent = null;

				// If value is not set, set default value.
				if (_reviewDetailLogBaseData.APPROJREVDTLKEY == NullDefault.IntDefault) 
				{
					_reviewDetailLogBaseData.APPROJREVDTLKEY = 1; 
					_reviewDetailLogBaseData.SetNotNull("APPROJREVDTLKEY");
				}
					
				result = GetChild("Welririx.CDR.Project.ReviewDetail", "ReviewDetail", ref childComponent, true);
				if (result[0].Code == 30) 
				{
					((IReviewDetailBase)(IReviewDetail)childComponent).ReviewDetailKey = _reviewDetailLogBaseData.APPROJREVDTLKEY;
				}
				else if (childComponent != null) 
				{
					_reviewDetailLogBaseData.APPROJREVDTLKEY = ((IReviewDetailBase)(IReviewDetail)childComponent).ReviewDetailKey;
					InternalOnPropertyChanged("APPROJREVDTLKEY", _reviewDetailLogBaseData.APPROJREVDTLKEY);
				}
					
				return (IReviewDetail)childComponent;
			}
			set 
			{
				if ( CanAutoLoad("APPROJREVDTLKEY")) LoadByKey();
				bool valueChanged = false;

				if ( _reviewDetailLogBaseData.APPROJREVDTLKEY != ( value == null ? NullDefault.IntDefault : ((IReviewDetailBase)value).ReviewDetailKey ))
				{
					_reviewDetailLogBaseData.SetDirty("APPROJREVDTLKEY");
					valueChanged = true;
				}
				if ( value == null || ((IReviewDetailBase)value).ReviewDetailKey == 0) 
				{
					RemoveChild("Welririx.CDR.Project.ReviewDetail", "ReviewDetail");	
					_reviewDetailLogBaseData.APPROJREVDTLKEY = 1; 
				}
				else 
				{
					SetChild("Welririx.CDR.Project.ReviewDetail", "ReviewDetail", value);
					_reviewDetailLogBaseData.APPROJREVDTLKEY = ((IReviewDetailBase)value).ReviewDetailKey;
				}

				_reviewDetailLogBaseData.SetNotNull("APPROJREVDTLKEY");
				if ( valueChanged ) InternalOnPropertyChanged("APPROJREVDTLKEY", _reviewDetailLogBaseData.APPROJREVDTLKEY);
			}
		}

		///<summary>
		///This property represents the metamodel property ReviewDetailLogKey.
		///</summary>
		public virtual int ReviewDetailLogKey
		{ 
			get 
			{ 
				return _reviewDetailLogBaseData.PROJREVIEWDETAILLOGKEY;
			}
			set 
			{
				bool notifyParent = false;
				bool valueChanged = false;
				if (_reviewDetailLogBaseData.PROJREVIEWDETAILLOGKEY != value) 
				{
					_reviewDetailLogBaseData.SetDirty("PROJREVIEWDETAILLOGKEY"); 
					valueChanged = true;

					IsValid = false;
					IsLoaded = false;
					notifyParent = true;
				}

				if (IsEmptyValue(value)) 
				{
					_reviewDetailLogBaseData.SetNull("PROJREVIEWDETAILLOGKEY"); 
					_reviewDetailLogBaseData.PROJREVIEWDETAILLOGKEY = NullDefault.IntDefault;
				}
				else
				{
					_reviewDetailLogBaseData.SetNotNull("PROJREVIEWDETAILLOGKEY"); 
					_reviewDetailLogBaseData.PROJREVIEWDETAILLOGKEY = value; 
				}

				if ( notifyParent ) NotifyParent();
				if ( valueChanged ) InternalOnPropertyChanged("PROJREVIEWDETAILLOGKEY", _reviewDetailLogBaseData.PROJREVIEWDETAILLOGKEY);
			}
		}
		#endregion

		public override string SystemLicense
		{
			[DebuggerStepThrough]
			get
			{
				return "CDR Project";
			}
		}

        [ClientVisibility(ClientVisibility.VisibilityLevel.ReadOnly)]
		public override IComponentData UnderlyingDataStore
		{
			[DebuggerStepThrough]
			get
			{
				return _reviewDetailLogBaseData;
			}
		}

		#region Public Static Methods
		///<summary>This method returns the schema table definition.</summary>
		public static Result GetSchemaTable (out SchemaTable oTable)
		{
			Result result = Result.Success;
			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						oTable = new SchemaTable();
						oTable.Name = "PROJREVIEWDETAILLOG";
						oTable.Owner = "CDR_Project";
						oTable.CommonID = "ReviewDetailLog";
						oTable.ProductFamily = "CDR.Project";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.CDR.Project.ReviewDetailLog";
						oTable.TableType = TableType.Normal;
				
						//Create table columns
						SchemaColumn tAddBy = new SchemaColumn();
						tAddBy.Name = "ADDBY";
						tAddBy.CommonID = "AddedBy";
						tAddBy.DataType = "V";
						tAddBy.ParentObject = oTable;
						tAddBy.Length = 30;
						tAddBy.UseSearchOrder=0;
						tAddBy.ShowSearchOrder=0;
						tAddBy.DefaultValue = "";
						tAddBy.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", tAddBy);

						SchemaColumn tAddDTTM = new SchemaColumn();
						tAddDTTM.Name = "ADDDTTM";
						tAddDTTM.CommonID = "AddedDateTime";
						tAddDTTM.DataType = "T";
						tAddDTTM.ParentObject = oTable;
						tAddDTTM.Length = 0;
						tAddDTTM.UseSearchOrder=0;
						tAddDTTM.ShowSearchOrder=0;
						tAddDTTM.DefaultValue = "GETDATE()";
						tAddDTTM.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", tAddDTTM);

						SchemaColumn tDtlModBy = new SchemaColumn();
						tDtlModBy.Name = "DTLMODBY";
						tDtlModBy.CommonID = "DetailLastModifiedBy";
						tDtlModBy.DataType = "V";
						tDtlModBy.ParentObject = oTable;
						tDtlModBy.Length = 30;
						tDtlModBy.UseSearchOrder=0;
						tDtlModBy.ShowSearchOrder=0;
						tDtlModBy.DefaultValue = "";
						tDtlModBy.HasCheckConstraint = false;
						oTable.Columns.Add("DTLMODBY", tDtlModBy);

						SchemaColumn tDtlModDTTM = new SchemaColumn();
						tDtlModDTTM.Name = "DTLMODDTTM";
						tDtlModDTTM.CommonID = "DetailLastModifiedDateTime";
						tDtlModDTTM.DataType = "T";
						tDtlModDTTM.ParentObject = oTable;
						tDtlModDTTM.Length = 0;
						tDtlModDTTM.UseSearchOrder=0;
						tDtlModDTTM.ShowSearchOrder=0;
						tDtlModDTTM.DefaultValue = "";
						tDtlModDTTM.HasCheckConstraint = false;
						oTable.Columns.Add("DTLMODDTTM", tDtlModDTTM);

						SchemaColumn tModBy = new SchemaColumn();
						tModBy.Name = "MODBY";
						tModBy.CommonID = "LastModifiedBy";
						tModBy.DataType = "V";
						tModBy.ParentObject = oTable;
						tModBy.Length = 30;
						tModBy.UseSearchOrder=0;
						tModBy.ShowSearchOrder=0;
						tModBy.DefaultValue = "";
						tModBy.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", tModBy);

						SchemaColumn tModDTTM = new SchemaColumn();
						tModDTTM.Name = "MODDTTM";
						tModDTTM.CommonID = "LastModifiedDateTime";
						tModDTTM.DataType = "T";
						tModDTTM.ParentObject = oTable;
						tModDTTM.Length = 0;
						tModDTTM.UseSearchOrder=0;
						tModDTTM.ShowSearchOrder=0;
						tModDTTM.DefaultValue = "";
						tModDTTM.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", tModDTTM);

						SchemaColumn tApProjRevDtlKey = new SchemaColumn();
						tApProjRevDtlKey.Name = "APPROJREVDTLKEY";
						tApProjRevDtlKey.CommonID = "ReviewDetail";
						tApProjRevDtlKey.DataType = "I";
						tApProjRevDtlKey.ParentObject = oTable;
						tApProjRevDtlKey.Length = 0;
						tApProjRevDtlKey.UseSearchOrder=0;
						tApProjRevDtlKey.ShowSearchOrder=0;
						tApProjRevDtlKey.DefaultValue = "1";
						tApProjRevDtlKey.HasCheckConstraint = false;
						tApProjRevDtlKey.FKey = "CDR.Project.PROJREVIEWDETAIL";
						tApProjRevDtlKey.FKeyAsCommonID = "CDR.Project.ReviewDetail";
						tApProjRevDtlKey.FKeyColName = "APPROJREVDTLKEY";
						oTable.Columns.Add("APPROJREVDTLKEY", tApProjRevDtlKey);

						SchemaColumn tProjReviewDetailLogKey = new SchemaColumn();
						tProjReviewDetailLogKey.Name = "PROJREVIEWDETAILLOGKEY";
						tProjReviewDetailLogKey.CommonID = "ReviewDetailLogKey";
						tProjReviewDetailLogKey.DataType = "I";
						tProjReviewDetailLogKey.ParentObject = oTable;
						tProjReviewDetailLogKey.Length = 0;
						tProjReviewDetailLogKey.UseSearchOrder=0;
						tProjReviewDetailLogKey.ShowSearchOrder=0;
						tProjReviewDetailLogKey.DefaultValue = "";
						tProjReviewDetailLogKey.HasCheckConstraint = false;
						tProjReviewDetailLogKey.Key = "PRIMARY";
						tProjReviewDetailLogKey.RefTable = "ZEQ_PROJREVIEWDETAILLOG";
						oTable.PrimaryKeyColl.Add("PROJREVIEWDETAILLOGKEY");
							oTable.Columns.Add("PROJREVIEWDETAILLOGKEY", tProjReviewDetailLogKey);

						m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;
			return result;
		}

		///<summary>This method returns the name of the table which stores the child collections based on the given FK common id.
		///If null is returned, then it means no table is found. This method is used to join tables.</summary>
		public static new string GetTableNameOfChildCollection (string sFKCommonID)
		{
			return null;
		}


        public static Result GetFKRelationships (ref RelationPool oFKRelationships)
        {
            Result result = Result.Success;

            if (!oFKRelationships.ContainsKey("FK_PROJREVIEWDETAILLOG_DTLKEY1"))
            {
                CRelation  myRel = new CRelation();
                myRel.Name = "FK_PROJREVIEWDETAILLOG_DTLKEY";
                myRel.FromProdFamAndTable = "CDR.Project.PROJREVIEWDETAILLOG";
                myRel.FromKey = "APPROJREVDTLKEY";
                myRel.ToProdFamAndTable = "CDR.Project.PROJREVIEWDETAIL";
                myRel.ToKey = "APPROJREVDTLKEY";
                myRel.CommonID = "ReviewDetail";
                oFKRelationships.Add ("FK_PROJREVIEWDETAILLOG_DTLKEY1", myRel);
            }
            return result;
        }
		#endregion
		#region Public Methods

		///<summary>This is used to get the db schema object for this database.</summary>
		protected override Result GetTheSchemaTable (out SchemaTable oTable)
		{
			Result result = Result.Success;
			oTable = null;

			result = GetSchemaTable(out oTable);

			if(result.IsSuccess)
			{
				result = AppendParentClassColumnsToSchema(ref oTable);
			}

			return result;
		}

		/// <summary>
		/// Base method for checking the required attributes are null.
		/// </summary>
		/// <returns>The method returns a Result object.</returns>
		protected override Result CheckAllRequired()
		{
			Result res = Result.Success;

			res = base.CheckAllRequired();	

			// Check Required property ReviewDetailLogKey
			if (IsNull("PROJREVIEWDETAILLOGKEY") && ComponentStatus != ComponentProcessStatus.CreatingBatchTableData) 
			{
				res = res.Add(new Result(3937001, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired",new string[] {"ReviewDetailLogKey", "ReviewDetailLog"})));
			}

			return res;
		}

		protected override Result CheckChildrenInDatabase()
		{
			Result result = Result.Success;
			Result childResult = Result.Success;
			result = base.CheckChildrenInDatabase ();

			if (ReviewDetail != null )
			{ 
				childResult = ((IComponent)ReviewDetail).CheckInDatabase();

				if (!childResult.IsSuccess)
				{
					result = result.Add(new Result(3937000, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord",new string[] {"ReviewDetail"})));
					result = result.Add (childResult);
				}		
				else if (IsDirty("APPROJREVDTLKEY") && !ReviewDetail.IsEffective && ((IReadOnlyComponent)ReviewDetail).IsLoaded)
				{
					result = result.Add (new Result(2029, ResultSeverity.Error, this.LoadLocalString("Component_ErrorNotEffective", new string[]{"ReviewDetail"})));
				}
				else
				{  
					ReviewDetail = ReviewDetail;
				};
			}
			return result;
		}

		///<summary>
		///This method returns the value of a given column.
		///</summary>
		public override object GetDataValue(string name)
		{
			object oReturnValue = null;
			switch (name.ToUpper())
			{
				case "ADDBY":
					if ( CanAutoLoad(name)) LoadByKey();
					oReturnValue = _reviewDetailLogBaseData.ADDBY;
					break;

				case "ADDDTTM":
					if ( CanAutoLoad(name)) LoadByKey();
					oReturnValue = _reviewDetailLogBaseData.ADDDTTM;
					break;

				case "APPROJREVDTLKEY":
					if ( CanAutoLoad(name)) LoadByKey();
					oReturnValue = _reviewDetailLogBaseData.APPROJREVDTLKEY;
					break;

				case "DTLMODBY":
					if ( CanAutoLoad(name)) LoadByKey();
					oReturnValue = _reviewDetailLogBaseData.DTLMODBY;
					break;

				case "DTLMODDTTM":
					if ( CanAutoLoad(name)) LoadByKey();
					oReturnValue = _reviewDetailLogBaseData.DTLMODDTTM;
					break;

				case "MODBY":
					if ( CanAutoLoad(name)) LoadByKey();
					oReturnValue = _reviewDetailLogBaseData.MODBY;
					break;

				case "MODDTTM":
					if ( CanAutoLoad(name)) LoadByKey();
					oReturnValue = _reviewDetailLogBaseData.MODDTTM;
					break;

				case "PROJREVIEWDETAILLOGKEY":
					oReturnValue = _reviewDetailLogBaseData.PROJREVIEWDETAILLOGKEY;
					break;

				default:
					oReturnValue = base.GetDataValue (name);
					break;
			}
			return oReturnValue;
		}

		///<summary>This method sets values for the component based on the given data.</summary>
		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;
			switch (name.ToUpper())
			{
				case "ADDBY":
					if ( CanAutoLoad(name)) LoadByKey();
					if ( value is string)
					{
						if ( (string)value != _reviewDetailLogBaseData.ADDBY ) 
						{ 
							_reviewDetailLogBaseData.SetDirty("ADDBY");
							_reviewDetailLogBaseData.ADDBY = (string)value;
							InternalOnPropertyChanged("ADDBY", _reviewDetailLogBaseData.ADDBY);
						}

						if ( IsEmptyValue(value) )
							_reviewDetailLogBaseData.SetNull("ADDBY");
						else 
							_reviewDetailLogBaseData.SetNotNull("ADDBY");
					}
					else
					{
						result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));	
					}
					break;

				case "ADDDTTM":
					if ( CanAutoLoad(name)) LoadByKey();
					if ( value is DateTime)
					{
						if ( (DateTime)value != _reviewDetailLogBaseData.ADDDTTM ) 
						{ 
							_reviewDetailLogBaseData.SetDirty("ADDDTTM");
							_reviewDetailLogBaseData.ADDDTTM = (DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", _reviewDetailLogBaseData.ADDDTTM);
						}

						if ( IsEmptyValue(value) )
							_reviewDetailLogBaseData.SetNull("ADDDTTM");
						else 
							_reviewDetailLogBaseData.SetNotNull("ADDDTTM");
					}
					else
					{
						result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value)}));	
					}
					break;

				case "APPROJREVDTLKEY":
					if ( CanAutoLoad(name)) LoadByKey();
					if ( value is int)
					{
						if ( (int)value != _reviewDetailLogBaseData.APPROJREVDTLKEY ) 
						{ 
							_reviewDetailLogBaseData.SetDirty("APPROJREVDTLKEY");
							_reviewDetailLogBaseData.APPROJREVDTLKEY = (int)value;
							InternalOnPropertyChanged("APPROJREVDTLKEY", _reviewDetailLogBaseData.APPROJREVDTLKEY);
						}

						if ( IsEmptyValue(value) )
							_reviewDetailLogBaseData.SetNull("APPROJREVDTLKEY");
						else 
							_reviewDetailLogBaseData.SetNotNull("APPROJREVDTLKEY");
					}
					else
					{
						result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));	
					}
					break;

				case "DTLMODBY":
					if ( CanAutoLoad(name)) LoadByKey();
					if ( value is string)
					{
						if ( (string)value != _reviewDetailLogBaseData.DTLMODBY ) 
						{ 
							_reviewDetailLogBaseData.SetDirty("DTLMODBY");
							_reviewDetailLogBaseData.DTLMODBY = (string)value;
							InternalOnPropertyChanged("DTLMODBY", _reviewDetailLogBaseData.DTLMODBY);
						}

						if ( IsEmptyValue(value) )
							_reviewDetailLogBaseData.SetNull("DTLMODBY");
						else 
							_reviewDetailLogBaseData.SetNotNull("DTLMODBY");
					}
					else
					{
						result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));	
					}
					break;

				case "DTLMODDTTM":
					if ( CanAutoLoad(name)) LoadByKey();
					if ( value is DateTime)
					{
						if ( (DateTime)value != _reviewDetailLogBaseData.DTLMODDTTM ) 
						{ 
							_reviewDetailLogBaseData.SetDirty("DTLMODDTTM");
							_reviewDetailLogBaseData.DTLMODDTTM = (DateTime)value;
							InternalOnPropertyChanged("DTLMODDTTM", _reviewDetailLogBaseData.DTLMODDTTM);
						}

						if ( IsEmptyValue(value) )
							_reviewDetailLogBaseData.SetNull("DTLMODDTTM");
						else 
							_reviewDetailLogBaseData.SetNotNull("DTLMODDTTM");
					}
					else
					{
						result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value)}));	
					}
					break;

				case "MODBY":
					if ( CanAutoLoad(name)) LoadByKey();
					if ( value is string)
					{
						if ( (string)value != _reviewDetailLogBaseData.MODBY ) 
						{ 
							_reviewDetailLogBaseData.SetDirty("MODBY");
							_reviewDetailLogBaseData.MODBY = (string)value;
							InternalOnPropertyChanged("MODBY", _reviewDetailLogBaseData.MODBY);
						}

						if ( IsEmptyValue(value) )
							_reviewDetailLogBaseData.SetNull("MODBY");
						else 
							_reviewDetailLogBaseData.SetNotNull("MODBY");
					}
					else
					{
						result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));	
					}
					break;

				case "MODDTTM":
					if ( CanAutoLoad(name)) LoadByKey();
					if ( value is DateTime)
					{
						if ( (DateTime)value != _reviewDetailLogBaseData.MODDTTM ) 
						{ 
							_reviewDetailLogBaseData.SetDirty("MODDTTM");
							_reviewDetailLogBaseData.MODDTTM = (DateTime)value;
							InternalOnPropertyChanged("MODDTTM", _reviewDetailLogBaseData.MODDTTM);
						}

						if ( IsEmptyValue(value) )
							_reviewDetailLogBaseData.SetNull("MODDTTM");
						else 
							_reviewDetailLogBaseData.SetNotNull("MODDTTM");
					}
					else
					{
						result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value)}));	
					}
					break;

				case "PROJREVIEWDETAILLOGKEY":
					if ( value is int)
					{
						if ( (int)value != _reviewDetailLogBaseData.PROJREVIEWDETAILLOGKEY ) 
						{ 
							_reviewDetailLogBaseData.SetDirty("PROJREVIEWDETAILLOGKEY");

							IsValid = false;
							IsLoaded = false;

							_reviewDetailLogBaseData.PROJREVIEWDETAILLOGKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("PROJREVIEWDETAILLOGKEY", _reviewDetailLogBaseData.PROJREVIEWDETAILLOGKEY);
						}

						if ( IsEmptyValue(value) )
							_reviewDetailLogBaseData.SetNull("PROJREVIEWDETAILLOGKEY");
						else 
							_reviewDetailLogBaseData.SetNotNull("PROJREVIEWDETAILLOGKEY");
					}
					else
					{
						result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));	
					}
					break;

				default:
					result = base.SetDataValue (name, value);
					break;
			}
			return result;
		}

		/// <summary>
		/// This method is overrided in the Meta model class. It initializes all the private variables to the default values.
		/// </summary>
		public override void SetDefaultValues()
		{
			_reviewDetailLogBaseData.ADDBY = NullDefault.StringDefault;
			_reviewDetailLogBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_reviewDetailLogBaseData.APPROJREVDTLKEY = NullDefault.IntDefault;
			_reviewDetailLogBaseData.DTLMODBY = NullDefault.StringDefault;
			_reviewDetailLogBaseData.DTLMODDTTM = NullDefault.DateTimeDefault;
			_reviewDetailLogBaseData.MODBY = NullDefault.StringDefault;
			_reviewDetailLogBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_reviewDetailLogBaseData.PROJREVIEWDETAILLOGKEY = NullDefault.IntDefault;
			base.SetDefaultValues();
		}

		#endregion
		#region Data

		private static readonly object m_SchemaTableSync = new object();
		///<summary>This is the private storage of data for the meta properties.</summary>
		private ReviewDetailLogBaseData _reviewDetailLogBaseData = new ReviewDetailLogBaseData();

		[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class ReviewDetailLogBaseData : ComponentData<ReviewDetailLogBaseData>
		{
			public string ADDBY;
			public DateTime ADDDTTM;
			public int APPROJREVDTLKEY;
			public string DTLMODBY;
			public DateTime DTLMODDTTM;
			public string MODBY;
			public DateTime MODDTTM;
			public int PROJREVIEWDETAILLOGKEY;

			public ReviewDetailLogBaseData() : base(8)
			{
			}

			public override int GetColumnIndex(string name)
			{
				switch (name.ToUpper())
				{
					case "ADDBY":
						return 0;
					case "ADDDTTM":
						return 1;
					case "APPROJREVDTLKEY":
						return 2;
					case "DTLMODBY":
						return 3;
					case "DTLMODDTTM":
						return 4;
					case "MODBY":
						return 5;
					case "MODDTTM":
						return 6;
					case "PROJREVIEWDETAILLOGKEY":
						return 7;
					default:
						return -1;
				}
			}
			
			protected override void Copy(ReviewDetailLogBaseData from, ReviewDetailLogBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.APPROJREVDTLKEY = from.APPROJREVDTLKEY;
				to.DTLMODBY = from.DTLMODBY;
				to.DTLMODDTTM = from.DTLMODDTTM;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.PROJREVIEWDETAILLOGKEY = from.PROJREVIEWDETAILLOGKEY;
			}
		}
		#endregion
	}
}
