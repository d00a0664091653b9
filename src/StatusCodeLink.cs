#region Using directives

using System;
using System.Runtime.Serialization;
using System.Diagnostics.CodeAnalysis;

using Welririx.Core;
using Welririx.Core.Data;


#endregion

// This class is intended to contain all business logic and validations which are specific only to this component


namespace Welririx.CDR.Project
{
	/// <summary>
	/// This class represents an individual StatusCodeLink component 
	/// It derives from the StatusCodeLinkBase Class
	/// </summary>	
	[Serializable]
	public class StatusCodeLink : StatusCodeLinkBase, IStatusCodeLink
	{
		#region Constructors

		/// <summary>
		/// Default constructor.
		/// </summary>
		[SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		public StatusCodeLink() : base()
		{
			// Do not place any code before or after the automatically generated section
			
		}

		/// <summary>
		/// Serialization constructor.
		/// This constructor is used by .Net Serialization and Remoting since the class inherits from ISerializable
		/// </summary>
		/// <param name="info">Serialized data</param>
		/// <param name="context">Streaming context</param>
		[SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		public StatusCodeLink(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Do not place any code before or after the automatically generated section
			
		}

		#endregion
		#region Methods
		#region Legacy Public Methods
		/// <summary>
		/// This method has been deprecated, use the Add method.
		/// Add a StatusCode Link
		/// </summary>
		/// <returns></returns>
		[Obsolete("This method has been deprecated, use the Add method")]
		public Result AddStatusLink()
		{
			// Only forwards to Add, which opens and closes its own transaction.
			Result oResult = Result.Success;
			oResult = Add();
			return oResult;
		}
		/// <summary>
		/// This method has been deprecated, use the Delete method.
		/// Delete a StatusCode Link
		/// </summary>
		/// <returns></returns>
		[Obsolete("This method has been deprecated, use the Delete method")]
		public Result DeleteStatusLink()
		{
			// Only forwards to Delete, so the in-use check still applies.
			Result oResult = Result.Success;
			oResult = Delete();
			return oResult;
		}
		#endregion	
		#region CRUD Methods
		/// <summary>
		/// This method adds a record to the database
		/// This method is useful for single database actions which do not require
		/// to be part of a larger multi-component transaction
		/// </summary>
		/// <returns>Result</returns>
		public override Result Add()
		{
			Result oResult = Result.Success;
			
			// Begin Transaction Management
			oResult = BeginTransaction("A_1092_7132");

			// Make the component transactional:
			// 1) We will wrap our whole function call in a Try/Catch block
			if (oResult.IsSuccess)
			{
				// Any exception thrown by the insert rolls back the transaction begun above. The
				// same name must be passed to begin, commit and roll back.
				try
				{
					// 2a) Set a return value from one of your method calls equal to the
					// result of another method call
					oResult = AddInternal();

					// 2) We will invoke CommitTransaction if the result is still DBResult_Success
					// otherwise we will RollBackTransaction
					if (oResult.IsSuccess)
					{
						// Commit replaces the result, so a failed commit is what the caller sees.
						oResult = CommitTransaction("A_1092_7132");
					}
					else
					{
						// On failure the rollback result is added to the failing result instead of
						// replacing it, so the original error is kept.
						oResult += RollBackTransaction("A_1092_7132");
					}
				}
				catch (Exception oExp)
				{
					oResult += RollBackTransaction("A_1092_7132");
					// The rollback result is merged first, then an error with code 2031 carries
					// the exception, so callers see both the rollback outcome and the cause.
					oResult += new Result(2031, ResultSeverity.Error, oExp);
				}

			}

			return oResult;
		}
		/// <summary>
		/// This method updates a record in the database
		/// This method is useful for single database actions which do not require
		/// to be part of a larger multi-component transaction
		/// </summary>
		/// <returns>Result</returns>
		public override Result Update()
		{
			Result oResult = Result.Success;
			
			// Begin Transaction Management
			oResult = BeginTransaction("U_1092_7132");

			// Make the component transactional:
			// 1) We will wrap our whole function call in a Try/Catch block
			if (oResult.IsSuccess)
			{
				try
				{
					// 2a) Set a return value from one of your method calls equal to the
					// result of another method call
					oResult = UpdateInternal();

					// 2) We will invoke CommitTransaction if the result is still DBResult_Success
					// otherwise we will RollBackTransaction
					if (oResult.IsSuccess)
					{
						oResult = CommitTransaction("U_1092_7132");
					}
					else
					{
						oResult += RollBackTransaction("U_1092_7132");
					}
				}
				catch (Exception oExp)
				{
					oResult += RollBackTransaction("U_1092_7132");
					// Error code 2032 marks an exception during update, as 2031 does for add.
					oResult += new Result(2032, ResultSeverity.Error, oExp);
				}

			}

			return oResult;
		}
		/// <summary>
		/// This method deletes a record in the database
		/// This method is useful for single database actions which do not require
		/// to be part of a larger multi-component transaction
		/// </summary>
		/// <returns>Result</returns>
		public override Result Delete()
		{
			// Delete runs in its own transaction so the in-use check and the delete see the same
			// data and roll back as one unit.
			Result oResult = Result.Success;
			
			// Begin Transaction Management
			oResult = BeginTransaction("D_1092_7132");

			// Make the component transactional:
			// 1) We will wrap our whole function call in a Try/Catch block
			if (oResult.IsSuccess)
			{
				try
				{
				
				
					// Check to see if there are any Cases of this Type using this Status Code.
					IProjectApplicationCollection oApplications = 
						(IProjectApplicationCollection)ServerApplication.NewComponent
						("Welririx.CDR.Project.ProjectApplicationCollection", null, UserInfo);
						
					// If the collection component cannot be created, no check and no delete
					// happen, and the unchanged begin result is then committed as a success
					// without anything being deleted.
					if(oApplications != null)
					{
						// Criteria - Application Key Link
						DBOperativeCollection dbColl = new DBOperativeCollection();
						// Both criteria are required together: cases must match this link's
						// application type key and also hold this link's status code.
						dbColl.Add(new IDOperativeByCommonID("CDR.Project", 
										"ProjectApplication.ApplicationType.ApplicationTypeKey",
										ComparisonOperator.Equal, this.ApplicationTypeKey.ApplicationTypeKey));
						dbColl.Add(new IDOperativeByCommonID("CDR.Project", 
										"ProjectApplication.ProjectApplicationStatus",
									    ComparisonOperator.Equal, this.StatusCode.Code));
						
						// Find matching -- should be 0
						oResult = oApplications.Load(dbColl);
						// Deletion runs only when the load succeeded and reported no data, that
						// is, no case of this type still carries this status. A successful load
						// that returns rows adds a fatal result instead, so the check below rolls
						// back rather than commits.
						if(oResult.IsSuccess && oResult.IsNoDataFound)
						{
							// Perform the Delete, we are all okay.
							oResult = DeleteInternal();
						}
						else if (oResult.IsSuccess)
						{
							// User not delete the link between the Status Code and Application Type
							// since cases of that Type are using that Status Code
							oResult = oResult.Add(new Result(7132999, 
								ResultSeverity.Fatal, 
								"The Status Code is in use by a Case(s) of this Type"));
						}
					}
				
				
					// 2) We will invoke CommitTransaction if the result is still DBResult_Success
					// otherwise we will RollBackTransaction
					if (oResult.IsSuccess)
					{
						oResult = CommitTransaction("D_1092_7132");
					}
					else
					{
						oResult += RollBackTransaction("D_1092_7132");
					}
				}
				catch (Exception oExp)
				{
					oResult += RollBackTransaction("D_1092_7132");
					// Error code 2033 marks an exception during delete, including one thrown while
					// loading the cases.
					oResult += new Result(2033, ResultSeverity.Error, oExp);
				}

			}

			return oResult;
		}
		#endregion // CRUD Methods
		#endregion // Methods
		#region Events
		#endregion // Events
	}
}
