using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// An applicant for a project application
	/// </summary>
	///
	/// <example>
	/// To update the property values for an object, make the necessary changes, and call the object's Update method as in the following example.
	/// </example>
	/// <code>
	/// Applicant oApplicant = new Applicant(user);
	/// Result oResult;
	/// oResult = oApplicant.LoadWithNaturalKey(intApplicantKey);
	/// oApplicant.IsPrimary = true;
	/// oResult = oApplicant.Update() ;
	/// </code>
	/// <example>
	/// To delete an applicant, create an instantiated object and call the object's Delete method as in the following example.
	/// </example>
	/// <code>
	/// Applicant oApplicant = new Applicant(user);
	/// Result oResult;
	/// oResult = oApplicant.LoadWithNaturalKey(ns);
	/// oResult = oApplicant.Delete();
	/// </code>
	[Serializable]
	public class Applicant : ApplicantBase, IApplicant, ICommonApplicant
	{
		private bool _IsAutoPopulated;

		#region Serialization
		/// <summary>
		/// Initializes the applicant from its serialized state.
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		public Applicant(SerializationInfo info, StreamingContext context) : base (info, context)
		{
		}
		#endregion


		/// <summary>
		/// Initializes a new applicant.
		/// </summary>
		public Applicant()
		{
		}

		#region properties
		/// <summary>
		/// The project application seen as a common application.
		/// </summary>
		public ICommonApplication CommonApplication
		{
			get { return this.ProjectApplication as ICommonApplication; }
			// An explicit cast, so assigning an application that is not an IProjectApplication
			// throws InvalidCastException.
			set { this.ProjectApplication = (IProjectApplication) value; }
		}

		/// <summary>
		/// Whether this is the primary applicant.
		/// </summary>
		public bool IsPrimary
		{
			get { return this.IsPrimaryApplicant; }
			set { this.IsPrimaryApplicant = value; }
		}

		/// <summary>
		/// Compares contact, identity, applicant type and capacity with another applicant.
		/// </summary>
		/// <param name="applicant"></param>
		/// <returns></returns>
		public bool CompareApplicant(ICommonApplicant applicant)
		{
			bool bRetVal = false;

			// Every part of the match must agree. The capacity codes are trimmed but
			// case-sensitive. The other applicant must also implement IApplicant, or the cast
			// throws.
			if ( this.Contact.ContactKey == applicant.Contact.ContactKey &&
				this.Contact.Identity.IdentityKey == applicant.Contact.Identity.IdentityKey &&
				this.ApplicantType == ((IApplicant)applicant).ApplicantType &&
				this.Capacity.Code.Trim() == ((IApplicant)applicant).Capacity.Code.Trim() )
			{
				bRetVal = true;
			}

			return bRetVal;
		}

		/// <summary>
		/// Property denoting whether this is the primary licencee.
		/// </summary>
		public override bool IsPrimaryApplicant
		{
			set
			{
				// When the application type makes the primary applicant the account holder, this
				// setter sets the account-holder flag to the same value. It is written through
				// base so the override below does not read the old primary flag.
				if (this.ProjectApplication != null 
					&& this.ProjectApplication.ApplicationType != null
					&& this.ProjectApplication.ApplicationType.RespAccountHolder == CDR.CDRRespAccountHolder.IncludePrimaryApplicant)
				{
					base.IsRespAccountHolder = value;
				}

				// This is set after the account-holder flag, so the two stay in step even while
				// the object is read back.
				base.IsPrimaryApplicant = value;
			}

			get
			{
				return base.IsPrimaryApplicant;
			}
		}

		/// <summary>
		/// Whether this is the account holder.
		/// </summary>
		public override bool IsRespAccountHolder
		{
			set
			{
				if (this.ProjectApplication != null && this.ProjectApplication.ApplicationType != null)
				{
					// Under the IncludePrimaryApplicant rule the value passed in is ignored and
					// the flag follows IsPrimaryApplicant. The only way to change it is then
					// through IsPrimary.
					base.IsRespAccountHolder = 
						(this.ProjectApplication.ApplicationType.RespAccountHolder==CDR.CDRRespAccountHolder.IncludePrimaryApplicant) ? 
						this.IsPrimaryApplicant : value; 
				}
				else
				{
					// With no application or type loaded, the value is stored as given. It can
					// therefore disagree with the primary flag until it is set again.
					base.IsRespAccountHolder = value;
				}
			}

			get
			{
				return base.IsRespAccountHolder;
			}
		}

		/// <summary>
		/// The primary DBA name of the applicant's contact identity.
		/// </summary>
		public string PrimaryDBA
		{
			get
			{
				string sPrimaryDBA = "";

				try
				{
					if(this.Contact != null)
					{
						// A missing contact gives an empty string. Any failure while reading the
						// identity is replaced by a general exception, and the original exception
						// is not kept.
						sPrimaryDBA = this.Contact.Identity.GetPrimaryDbaName();
					}
				}
				catch(Exception)
				{
					throw new Exception("Could not get the Primary DBA");
				}

				return sPrimaryDBA;
			}
		}

		/// <summary>
		/// Whether this applicant was populated automatically.
		/// </summary>
		public bool IsAutoPopulated
		{
			get{ return _IsAutoPopulated;  }
			set{ _IsAutoPopulated = value; }
		}
		#endregion

		#region methods
		/// <summary>
		/// Loads project application details (number, type, dates, state, status, location and key)
		/// as a single table.
		/// </summary>
		public Result LoadAPInfoByContractorID(out Welririx.Core.Data.Paging.DataSetPager ReturnData)
		{
		    Result result = Result.Success;
		    ReturnData = null;

		    // These are the columns returned. The single fields entry (application number) is
		    // passed as the field list for the select.
		    var joins = new DBOperativeCollection
		                    {
		                        new IDOperativeByCommonID("CDR.Project", "ProjectApplication.ApplicationNumber"),
		                        new IDOperativeByCommonID("CDR.Project", "ProjectApplication.ApplicationType.ApplicationType"),
		                        new IDOperativeByCommonID("CDR.Project", "ProjectApplication.ApplicationDateTime"),
		                        new IDOperativeByCommonID("CDR.Project", "ProjectApplication.ApprovedDateTime"),
		                        new IDOperativeByCommonID("CDR.Project", "ProjectApplication.COOIssuedDateTime"),
		                        new IDOperativeByCommonID("CDR.Project", "ProjectApplication.ProcessState.Code"),
		                        new IDOperativeByCommonID("CDR.Project", "ProjectApplication.ProjectApplicationStatus"),
		                        new IDOperativeByCommonID("CDR.Project", "ProjectApplication.Location"),
		                        new IDOperativeByCommonID("CDR.Project", "ProjectApplication.ProjectApplicationKey")
		                    };
		    var groups = new DBOperativeCollection();
		    var fields = new DBOperativeCollection
		                     {
		                         new IDOperativeByCommonID(
		                             "CDR.Project", "ProjectApplication.ApplicationNumber")
		                     };
		    DataSetPager dataSetPager = null;
		    var source = new DataSource();
		    SchemaLoader schemaLoader = ServerApplication.GetSchemaLoader(UserInfo.UsersDefaultProvider);
		    CDBSchema schema = null;
		    // Only the result of creating the schema is checked. The three additions below do not
		    // change the result.
		    result = schemaLoader.GenerateSchemaByCommonID("CDR.Project", "ProjectApplication", ref schema);
		    schemaLoader.AddToSchemaByCommonID(
		        "CDR.Project", "ProjectApplication.ApplicationType", ref schema);
		    schemaLoader.AddToSchemaByCommonID(
		        "CDR.Project", "ProjectApplication.ProcessState", ref schema);
		    schemaLoader.AddToSchemaByCommonID(
		        "CDR.Project", "ProjectApplication.Applicants", ref schema);

		    // Initialization is skipped if schema creation failed. In that case ReturnData stays
		    // null.
		    if (result.IsSuccess)
		    {
		        result = source.Init(schema, UserInfo.UsersDefaultProvider);
		    }

		    if (result.IsSuccess)
		    {
		        result = source.Select_AsSingleTable(joins, fields, groups, ref dataSetPager);

		        if (result.IsSuccess)
		        {
		            ReturnData = dataSetPager;
		        }
		    }

		    return result;
		}

		/// <summary>
		/// add new applicant
		/// </summary>
		/// <returns>Result</returns>
		[Obsolete("This method has been deprecated, use the Add method")]
		public Result AddApplicant()
		{
			Result oResult = Result.Success;
			oResult = this.Add();

			return oResult;
		}

		/// <summary>
		/// update the applicant
		/// </summary>
		/// <returns>Result</returns>
		[Obsolete("This method has been deprecated, use the Update method")]
		public Result UpdateApplicant()
		{
			Result oResult = Result.Success;
			oResult = this.Update();

			return oResult;
		}

		/// <summary>
		/// delete the applicant
		/// </summary>
		/// <returns>Result</returns>
		[Obsolete("This method has been deprecated, use the Delete method")]
		public Result DeleteApplicant()
		{
			Result oResult = Result.Success;
			oResult = this.Delete();

			return oResult;
		}

		/// <summary>
		/// This method is to verify if an applicant is active or not.
		/// </summary>
		/// <param name="oCheckApplicant">Applicant to verify for duplicate</param>
		/// <returns>True if Applicant is active otherwise false.</returns>
		private bool IsApplicantActive(IApplicant oCheckApplicant)
		{
			bool retVal = false;

			// Active means the effective date is today or earlier and the expiry date is later
			// than today. An expiry equal to DateTime.MinValue's date counts as "no expiry". Only
			// the date parts are compared, so an applicant expiring today is already inactive.
			if( (oCheckApplicant.ExpireDate.Date > System.DateTime.Now.Date ||
				 oCheckApplicant.ExpireDate.Date == DateTime.MinValue.Date) &&
				oCheckApplicant.EffectiveDate.Date <= System.DateTime.Now.Date)
			{
				retVal = true;
			}
			return retVal;
		}

		/// <summary>
		/// This method is to check if applicant is a duplicate applicant or not.
		/// Four bits are used to identify if the applicant is a duplicate or not.
		/// Criteria for adding a record that is check for duplication include
		/// contact, active status, applicant capacity and applicant key.
		/// </summary>
		/// <param name="oCheckApplicant">Applicant to verify for duplicate</param>
		/// <returns>Returns True if duplicate applicant exists otherwise False.</returns>
		public bool IsDuplicateApplicant(IApplicant oCheckApplicant)
		{
			uint iDuplicate = 0;

			if(this.Contact.ContactKey == oCheckApplicant.Contact.ContactKey)
			{
				iDuplicate |=1;
			}

			// Both this applicant and the one checked must be active today; one inactive side is
			// enough to rule out a duplicate.
			if(this.IsApplicantActive(this) && this.IsApplicantActive(oCheckApplicant))
			{
				iDuplicate |=2;
			}

			// Capacity codes are compared ignoring surrounding spaces and letter case.
			// CompareApplicant trims but stays case-sensitive.
			if( this.Capacity.Code.Trim().ToUpper() == oCheckApplicant.Capacity.Code.Trim().ToUpper())
			{
				iDuplicate |=4;
			};

			// Different keys mean two separate records. Two zero keys mean both are still unsaved,
			// so they count as separate too. Only an applicant compared with itself (same non-zero
			// key) fails this test.
			if(this.ApplicantKey != oCheckApplicant.ApplicantKey ||
			   ( this.ApplicantKey == 0 && oCheckApplicant.ApplicantKey == 0 ))
			{
				iDuplicate |= 8;
			}
			
			// 15 means all four tests passed (1+2+4+8). For example, same contact, both active and
			// same capacity but the same saved key gives 7, which is not a duplicate.
			if(iDuplicate == 15)
			{
				// Found a duplicate
				return true;
			}
			else
			{
				return false;
			}
		}

		/// <summary>
		/// Adds the applicant within a transaction.
		/// </summary>
		/// <returns></returns>
		public override Result Add()
		{
			Result result = Result.Success;

			// Add, Update and Delete each pair Begin, Commit and Rollback with the same
			// transaction name. Keep the names matching whenever one is changed.
			result = this.BeginTransaction("A_1092_3590");
			if (result.IsSuccess)
			{
				try
				{
					result = this.AddInternal();
					if (result.IsSuccess)
					{
						result = this.CommitTransaction("A_1092_3590");
					}
					else
					{
						result = result + this.RollBackTransaction("A_1092_3590");
					}
				}
				catch (Exception e)
				{
					// A thrown exception rolls the transaction back and is wrapped in an error
					// result, so the caller gets a Result rather than an exception.
					result = result + this.RollBackTransaction("A_1092_3590");
					result = result + new Result(2031L, ResultSeverity.Error, e);
				}
			}
			return result;
		}

		/// <summary>
		/// Updates the applicant within a transaction.
		/// </summary>
		/// <returns></returns>
		public override Result Update()
		{
			Result result = Result.Success;

			result = this.BeginTransaction("U_1092_3590");
			if (result.IsSuccess)
			{
				try
				{
					result = this.UpdateInternal();
					if (result.IsSuccess)
					{
						result = this.CommitTransaction("U_1092_3590");
					}
					else
					{
						result = result + this.RollBackTransaction("U_1092_3590");
					}
				}
				catch (Exception e)
				{
					result = result + this.RollBackTransaction("U_1092_3590");
					result = result + new Result(2032L, ResultSeverity.Error, e);
				}
			}
			return result;
		}

		/// <summary>
		/// Deletes the applicant within a transaction.
		/// </summary>
		/// <returns></returns>
		public override Result Delete()
		{
			Result result = Result.Success;

			result = this.BeginTransaction("D_1092_3590");
			if (result.IsSuccess)
			{
				try
				{
					// The stored applicant and its application are reloaded before the check
					// below, so the account-holder flag reflects the database, not unsaved edits.
					result = this.LoadByKey();
					if(result.IsSuccess)
					{
						result = this.ProjectApplication.Load();
					}

					// The account holder can only be protected when billing is licensed. Without
					// that license the holder is deleted like any other applicant.
					if (result.IsSuccess && this.UserInfo.HasPurchasedServerLicense("CDR Billing"))
					{
						if (this.IsRespAccountHolder)
						{
							string sMessage = "The responsible account holder cannot be deleted";
							this.LoadLocalString(ref sMessage, "CannotDeleteAccountHolderWarning", new string[0]);

							// The refusal is a Warning result. The delete still stops only if
							// IsSuccess treats that severity as a failure.
							result = result + new Result(3590993L, ResultSeverity.Warning, sMessage);
						}
					}
					// Licence checks are removed before the applicant row. A failure at either
					// step rolls both back in the same transaction.
					if (result.IsSuccess)
					{
						// Applicant is getting deleted. Delete the license eligibility checks configured for it.
						result = this.ProjectApplication.DeleteApplicantLicenseChecks(this.Contact.Identity);
					}

					if (result.IsSuccess)
					{
						result = this.DeleteInternal();
					}

					if (result.IsSuccess)
					{
						result = this.CommitTransaction("D_1092_3590");
					}
					else
					{
						result = result + this.RollBackTransaction("D_1092_3590");
					}
				}
				catch (Exception e)
				{
					result = result + this.RollBackTransaction("D_1092_3590");
					result = result + new Result(2033L, ResultSeverity.Error, e);
				}
			}
			return result;
		}

		#endregion methods
	}
}
