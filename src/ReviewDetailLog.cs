using System;
using System.Runtime.Serialization;

using Welririx.Core.Attributes;


namespace Welririx.CDR.Project
{
	#region ReviewDetailLog

	[Serializable()]
	public class ReviewDetailLog : ReviewDetailLogBase, IReviewDetailLog
	{
		#region Constructors

		public ReviewDetailLog(SerializationInfo info, StreamingContext context) : base(info, context) { }
		public ReviewDetailLog() { } 
		
		#endregion

		#region Component Life Cycle Overridables

		/// <summary>
		/// Supports the ability to add the instance to the database within a transaction.
		/// </summary>
		public override Welririx.Core.Result Add() 
		{
			Welririx.Core.Result oResult = Welririx.Core.Result.Success;
			
			oResult = BeginTransaction("A_1092_3937");
			
			// Is the transaction active?
			if (oResult.IsSuccess == true)
			{
				// Let's try adding.
				try
				{
					// Perform the Add first.
					oResult = AddInternal();
					
					// Was the add successful?
					if (oResult.IsSuccess)
					{
						// Ok, commit the transaction.
						oResult = CommitTransaction("A_1092_3937");			
					}
					else
					{
						// Not successful, rollback the transaction.
						oResult += RollBackTransaction("A_1092_3937");
					}
				}
				catch (System.Exception e)
				{
					// Rollback the transaction
					oResult += RollBackTransaction("A_1092_3937");
					
					// Add the exception to the results.
					oResult += new Welririx.Core.Result(2031, Welririx.Core.ResultSeverity.Error, e);
				}
			}


			// Return the Result of the operation
			return oResult;
		}

		/// <summary>
		/// Implemented to provide the Update functionality for a transactable component data object.
		/// </summary>
		public override Welririx.Core.Result Update() 
		{
			Welririx.Core.Result oResult = Welririx.Core.Result.Success;
			
			oResult = BeginTransaction("U_1092_3937");
			// Is the transaction active?
			if (oResult.IsSuccess == true)
			{
				// Let's try updating.
				try
				{
					// Perform the update first.
					oResult = UpdateInternal();

					// Was the update successful?
					if (oResult.IsSuccess == true)
					{
						// Ok, commit the transaction.
						oResult = CommitTransaction("U_1092_3937");
					}
					else
					{
						// Not successful, rollback the transaction.
						oResult += RollBackTransaction("U_1092_3937");
					}
				}
				catch(System.Exception e)
				{
					// Rollback the transaction
					oResult += RollBackTransaction("U_1092_3937");

					// Add the exception
					oResult += new Welririx.Core.Result(2032, Welririx.Core.ResultSeverity.Error, e);
				}
			}

			// Return the Result of the operation
			return oResult;
		}

		/// <summary>
		/// Supports the ability to delete the instance from the database. 
		/// </summary>
		public override Welririx.Core.Result Delete() 
		{
			Welririx.Core.Result ret = Welririx.Core.Result.Success;
			
			ret = BeginTransaction("D_1092_3937");
			
			// Is the transaction active?
			if (ret.IsSuccess == true)
			{
				// Let's try deleting.
				try
				{
					// Perform the Delete.
					ret = DeleteInternal();
			
					// Is it ok to commit.
					if (ret.IsSuccess == true)
					{
						// Ok, commit the transaction.
						ret = CommitTransaction("D_1092_3937");						
					}
					else
					{
						// Not successful, rollback the transaction.
						ret += RollBackTransaction("D_1092_3937");
					}
				}
				catch (System.Exception e)
				{
					// Rollback the transaction
					ret += RollBackTransaction("D_1092_3937");

					// Add the exception
					ret += new Welririx.Core.Result(2033, Welririx.Core.ResultSeverity.Error, e);
				}
			}

			// Return the Result of the operation.
			return ret;
		} 

		#endregion
	}
	

	#endregion

}


namespace Welririx.CDR.Project
{
	#region ReviewDetailLogCollection
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class ReviewDetailLogCollectionBase : Welririx.Core.Business.ComponentCollection, IReviewDetailLogCollectionBase
	{
		#region Constructors

		public ReviewDetailLogCollectionBase() : base()		
		{
			m_sTableName = "PROJREVIEWDETAILLOG";
			
			// Define Keys. 
			KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "PROJREVIEWDETAILLOGKEY"));
			// Define Parent Relationships. 
			ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage(@"APPROJREVDTLKEY", @"APPROJREVDTLKEY", "PROJREVIEWDETAIL"));
			
			SetDefaultValues();
		}


		public ReviewDetailLogCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "PROJREVIEWDETAILLOG";
			
			// Define Keys. 
			KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "PROJREVIEWDETAILLOGKEY"));
			// Define Parent Relationships. 
			ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage(@"APPROJREVDTLKEY", @"APPROJREVDTLKEY", "PROJREVIEWDETAIL"));
			
			SetDefaultValues();
		}

		#endregion
	
		#region Internal Fields

		// This structure holds all of the public data for the component and objects collection.
		private ReviewDetailLogBase.ReviewDetailLogBaseData _reviewDetailLogBaseData = new ReviewDetailLogBase.ReviewDetailLogBaseData();
		
		#endregion
		
		#region Public Interface

		/// <summary>
		/// Gets the moniker for the child component.
		/// </summary>
		protected override string ChildMoniker { get { return "Welririx.CDR.Project.ReviewDetailLog"; } }

		/// <summary>
		/// supports the reference to the parent object
		/// </summary>
		public virtual int ReviewDetail
		{
			get
			{
				if (CanAutoLoad("APPROJREVDTLKEY")) LoadByKey();
				return _reviewDetailLogBaseData.APPROJREVDTLKEY;
			}
			set
			{
				if (CanAutoLoad("APPROJREVDTLKEY")) LoadByKey();
				bool bValueChanged = false;

				if (_reviewDetailLogBaseData.APPROJREVDTLKEY != value)
				{
					_reviewDetailLogBaseData.SetDirty("APPROJREVDTLKEY");
					bValueChanged = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value) == true )
				{
					_reviewDetailLogBaseData.SetNull("APPROJREVDTLKEY");
					_reviewDetailLogBaseData.APPROJREVDTLKEY =  Welririx.Core.Business.NullDefault.IntDefault;
				}
				else
				{
					_reviewDetailLogBaseData.SetNotNull("APPROJREVDTLKEY");
					_reviewDetailLogBaseData.APPROJREVDTLKEY = value;
				}
				if (bValueChanged) InternalOnPropertyChanged("APPROJREVDTLKEY",_reviewDetailLogBaseData.APPROJREVDTLKEY);
			}
		}

		/// <summary>
		/// supports the generated key on the table 
		/// </summary>
		public virtual int ReviewDetailLogKey
		{
			get
			{
				return _reviewDetailLogBaseData.PROJREVIEWDETAILLOGKEY;
			}
			set
			{
				bool bValueChanged = false;

				if (_reviewDetailLogBaseData.PROJREVIEWDETAILLOGKEY != value)
				{
					_reviewDetailLogBaseData.SetDirty("PROJREVIEWDETAILLOGKEY");
					// Update the validity
					IsValid = false;
					// Update the load status
					IsLoaded = false;
					bValueChanged = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value) == true )
				{
					_reviewDetailLogBaseData.SetNull("PROJREVIEWDETAILLOGKEY");
					_reviewDetailLogBaseData.PROJREVIEWDETAILLOGKEY =  Welririx.Core.Business.NullDefault.IntDefault;
				}
				else
				{
					_reviewDetailLogBaseData.SetNotNull("PROJREVIEWDETAILLOGKEY");
					_reviewDetailLogBaseData.PROJREVIEWDETAILLOGKEY = value;
				}
				if (bValueChanged == true)
				{
					NotifyParent();
					InternalOnPropertyChanged("PROJREVIEWDETAILLOGKEY",_reviewDetailLogBaseData.PROJREVIEWDETAILLOGKEY);
				}
			}
		}

		/// <summary>
		/// Supports returning the name of the major license needed to use this component.  For example: "Welririx.CDR.Project or Welririx.CDR.ProjectProcess".
		/// </summary>
		public override string SystemLicense { get { return "CDR Project"; } }

		/// <summary>
		/// Under some circumstances, you would need to access the underlying data storage of the component.  This method will return that data storage.
		/// </summary>
		[ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Restricted)]
		public override Welririx.Core.Business.IComponentData UnderlyingDataStore
		{
			get
			{
				return _reviewDetailLogBaseData;
			}
		}

		public override object GetDataValue(string name)
		{
			// The result
			object oData = null;

			// Based on the name, either return of one the data members.
			switch (name.ToUpper())
			{
				case "APPROJREVDTLKEY":
					if (CanAutoLoad(name)) LoadByKey();
					oData = _reviewDetailLogBaseData.APPROJREVDTLKEY;
					break;
				case "PROJREVIEWDETAILLOGKEY":
					oData = _reviewDetailLogBaseData.PROJREVIEWDETAILLOGKEY;
					break;
				default:
					oData = base.GetDataValue(name);
					break;
			}

			return oData;
		}

		/// <summary>
		/// Supports returning the database schema information under which appropriate instances must exist.
		/// </summary>
		public static Welririx.Core.Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable) 
		{
			return ReviewDetailLogBase.GetSchemaTable(out oTable);
		}
		 
		/// <summary>
		/// Internal method supporting the ability to return the schema table
		/// </summary>
		protected override Welririx.Core.Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			// Default the out parameters.
			oTable = null;

			// Simply call the base object GetSchemaTable method which is supported by the classes in this file.
			return ReviewDetailLogBase.GetSchemaTable(out oTable);
		}
		
		/// <summary>
		/// Supports setting the value of data items by name.
		/// </summary>
		public override Welririx.Core.Result SetDataValue(string name, object value) 
		{
			// The result is defaulted to success.
			Welririx.Core.Result oResult = Welririx.Core.Result.Success;

			switch (name.ToUpper())
			{
				case "APPROJREVDTLKEY":
					if (CanAutoLoad(name)) LoadByKey();

					if (value is int)
					{
						if ((int) value != _reviewDetailLogBaseData.APPROJREVDTLKEY)
						{
							_reviewDetailLogBaseData.SetDirty("APPROJREVDTLKEY");
							_reviewDetailLogBaseData.APPROJREVDTLKEY = (int) value;
							InternalOnPropertyChanged("APPROJREVDTLKEY", _reviewDetailLogBaseData.APPROJREVDTLKEY);
						}
						
						if (Welririx.Core.Business.Component.IsEmptyValue(value) == true)
							_reviewDetailLogBaseData.SetNull("APPROJREVDTLKEY");
						else
							_reviewDetailLogBaseData.SetNotNull("APPROJREVDTLKEY");
					}
					else
						oResult = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
					break;
				case "PROJREVIEWDETAILLOGKEY":
					
					if (value is int)
					{
						if ((int) value != _reviewDetailLogBaseData.PROJREVIEWDETAILLOGKEY)
						{
							_reviewDetailLogBaseData.SetDirty("PROJREVIEWDETAILLOGKEY");

							// Update the validity
							IsValid = false;
							// Update the load status
							IsLoaded = false;
							_reviewDetailLogBaseData.PROJREVIEWDETAILLOGKEY = (int) value;
							NotifyParent();
							InternalOnPropertyChanged("PROJREVIEWDETAILLOGKEY", _reviewDetailLogBaseData.PROJREVIEWDETAILLOGKEY);
						}
						
						if (Welririx.Core.Business.Component.IsEmptyValue(value) == true)
							_reviewDetailLogBaseData.SetNull("PROJREVIEWDETAILLOGKEY");
						else
							_reviewDetailLogBaseData.SetNotNull("PROJREVIEWDETAILLOGKEY");
					}
					else
						oResult = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
					break;
				default:
					oResult = base.SetDataValue(name, value);
					break;
			}

			return oResult;
		}

		/// <summary>
		/// Supports the ability to reset the data of the component.
		/// </summary>
		public override void SetDefaultValues()
		{
			_reviewDetailLogBaseData.ADDBY =  Welririx.Core.Business.NullDefault.StringDefault;
			_reviewDetailLogBaseData.ADDDTTM =  Welririx.Core.Business.NullDefault.DateTimeDefault;
			_reviewDetailLogBaseData.APPROJREVDTLKEY =  Welririx.Core.Business.NullDefault.IntDefault;
			_reviewDetailLogBaseData.DTLMODBY =  Welririx.Core.Business.NullDefault.StringDefault;
			_reviewDetailLogBaseData.DTLMODDTTM =  Welririx.Core.Business.NullDefault.DateTimeDefault;
			_reviewDetailLogBaseData.MODBY =  Welririx.Core.Business.NullDefault.StringDefault;
			_reviewDetailLogBaseData.MODDTTM =  Welririx.Core.Business.NullDefault.DateTimeDefault;
			_reviewDetailLogBaseData.PROJREVIEWDETAILLOGKEY =  Welririx.Core.Business.NullDefault.IntDefault;
			base.SetDefaultValues();
		}
		#endregion

	}

	#endregion

	#region ReviewDetailLogCollection

     [Serializable]
	public class ReviewDetailLogCollection : ReviewDetailLogCollectionBase, IReviewDetailLogCollection
     {
        #region Constructor
		
		public ReviewDetailLogCollection(SerializationInfo info, StreamingContext context) : base(info, context) {}
		public ReviewDetailLogCollection() : base() {}	
		
		#endregion
	}
     #endregion

}
