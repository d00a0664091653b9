using System;
using System.Runtime.Serialization;


namespace Welririx.CDR.Project
{	
	///<summary>
	/// ApplicantLicenseCheck - Handles mapping of data to business object
	///</summary>
	[Serializable]
	public class ApplicantLicenseCheck: ApplicantLicenseCheckBase, IApplicantLicenseCheck
	{
		#region Construction
		/// <summary>
		/// Serialization Constructor
		/// </summary>
		public ApplicantLicenseCheck(SerializationInfo info, StreamingContext context) :
			base(info, context)
		{

		}
		
		/// <summary>
		/// Constructor
		/// </summary>
		public ApplicantLicenseCheck() :
			base()
		{

		}
		#endregion
		
		#region Public Methods/Functions
		
		/// <summary>
		/// Method:AddApplicantLicenseCheck
		/// DEPRECATED - Use Method Add
		/// </summary>
		[Obsolete("This method has been deprecated, use the Add method")]
		public Welririx.Core.Result AddApplicantLicenseCheck()
		{
			return Add();
		}
		
		/// <summary>
		/// Method:UpdateApplicantLicenseCheck
		/// DEPRECATED - Use Method Update
		/// </summary>
		[Obsolete("This method has been deprecated, use the Update method")]
		public Welririx.Core.Result UpdateApplicantLicenseCheck()
		{
			Welririx.Core.Result oResult = Welririx.Core.Result.Success;
			oResult = Update();
			return oResult;
		}
	
		/// <summary>
		/// Method:DeleteApplicantLicenseCheck
		/// DEPRECATED - Use Method Delete
		/// </summary>
		[Obsolete("This method has been deprecated, use the Delete method")]
		public Welririx.Core.Result DeleteApplicantLicenseCheck()
		{
			Welririx.Core.Result oResult = Welririx.Core.Result.Success;
			// Loads before calling Delete, which loads again in its own transaction, so a missing
			// key fails here without opening one.
			oResult = LoadByKey();

			if(oResult.IsSuccess)
			{
				oResult = Delete();
			}
			return oResult;
		}

		#region Add
		/// <summary>
		/// Method:Add - Add childs parent object to the database
		/// </summary>
		public override Welririx.Core.Result Add()
		{
			Welririx.Core.Result oResult = Welririx.Core.Result.Success;
			oResult = BeginTransaction("AddApplLicCheck");

			if (oResult.IsSuccess)
			{
				try
				{
								// Reloads this application's checks inside the transaction so the
								// duplicate scan sees rows as they stand now, not a cached list.
								oResult = this.ProjectApplication.ApplicantLicenseChecks.Load();

								if (oResult.IsSuccess)
								{
									foreach (ApplicantLicenseCheck applLicCheck in this.ProjectApplication.ApplicantLicenseChecks)
									{
										// A check compared against itself is not excluded here,
										// but before the insert this one is not yet in the loaded
										// list.
										if (applLicCheck.RequiredContractorLicense.ContractorsLicenseKey == this.RequiredContractorLicense.ContractorsLicenseKey)
										{
											//get the applicant of this license check
											IApplicant foundApplicant = Welririx.Core.ServerApplication.NewComponent<Applicant>();
											// Each match loads two applicants from the database,
											// so the cost grows with the number of checks on the
											// application that share this license.
											foundApplicant.Contact.Identity.IdentityKey = this.RequiredContractorLicense.Licensee.IdentityKey;
											foundApplicant.Load();

											//get the applicant of the existing license check
											IApplicant checkApplicant = Welririx.Core.ServerApplication.NewComponent<Applicant>();
											checkApplicant.Contact.Identity.IdentityKey = applLicCheck.RequiredContractorLicense.Licensee.IdentityKey;
											checkApplicant.Load();

											// A match on license alone is not a duplicate; both
											// licensees must also resolve to applicants with the
											// same capacity before the add is refused.
											if (foundApplicant.Capacity.Code == checkApplicant.Capacity.Code)
											{
												// The refusal carries Information severity, so the
												// caller still sees success, but its code keeps the
												// insert from running and the transaction is rolled
												// back.
												oResult = new Welririx.Core.Result(3768999L, Welririx.Core.ResultSeverity.Information, "Duplicate Item Found");
												break;
											}

										}
									}
								}

								if (oResult.IsSuccess && oResult.Code != 3768999L)
								{
									oResult = base.AddInternal();
								}

								if (oResult.IsSuccess && oResult.Code != 3768999L)
								{
									oResult = base.CommitTransaction("AddApplLicCheck");
								}
								else
								{
									// Rollback results are added to the failure result rather than
									// replacing it, so the caller sees both the cause and the
									// rollback outcome.
									oResult += base.RollBackTransaction("AddApplLicCheck");
								}
				}
				catch (Exception ex)
				{
					oResult += base.RollBackTransaction("AddApplLicCheck");
					// Any exception rolls back first and is then returned as an error result; Add
					// never lets it propagate.
					oResult += new Welririx.Core.Result(2031, Welririx.Core.ResultSeverity.Error, ex);
				}
			}
			return oResult;
		}
		#endregion
		#region Update
		/// <summary>
		/// Method:Update - Updates database from parent object
		/// </summary>
		public override Welririx.Core.Result Update()
		{
			Welririx.Core.Result oResult = Welririx.Core.Result.Success;
			oResult = BeginTransaction("UpdateApplLicCheck");

			if (oResult.IsSuccess)
			{
				try
				{
					// Update runs no duplicate check, so changing the license on an existing check
					// can create a pair that Add would refuse.
					oResult = base.UpdateInternal();

					if (oResult.IsSuccess)
					{
						oResult = base.CommitTransaction("UpdateApplLicCheck");
					}
					else
					{
						oResult += base.RollBackTransaction("UpdateApplLicCheck");
					}
				}
				catch (Exception ex)
				{
					oResult += base.RollBackTransaction("UpdateApplLicCheck");
					oResult += new Welririx.Core.Result(2032, Welririx.Core.ResultSeverity.Error, ex);
				}
			}
			return oResult;
		}
		#endregion
		#region Delete
		/// <summary>
		/// Method:Delete - Deletes parent object to the database
		/// </summary>
		public override Welririx.Core.Result Delete()
		{
			Welririx.Core.Result oResult = Welririx.Core.Result.Success;
			oResult = BeginTransaction("DeleteApplLicCheck");
			
			if (oResult.IsSuccess)
			{
				try
				{
					// Loading by key inside the transaction makes a missing row fail before
					// DeleteInternal runs.
					oResult = LoadByKey();

					if (oResult.IsSuccess)
					{
						oResult = base.DeleteInternal();
					}


								if (oResult.IsSuccess)
								{
									oResult = base.CommitTransaction("DeleteApplLicCheck");
								}
								else
								{
									oResult += base.RollBackTransaction("DeleteApplLicCheck");
								}
				}
				catch (Exception ex)
				{
					oResult += base.RollBackTransaction("DeleteApplLicCheck");
					oResult += new Welririx.Core.Result(2033, Welririx.Core.ResultSeverity.Error, ex);
				}
			}
			return oResult;
		}
		#endregion
		#endregion
	}
}
