using System;
using System.Runtime.Serialization;
using Welririx.Core;

namespace Welririx.CDR.Project
{
	///<summary>
	/// Collection of Applicant
	///</summary>
	[Serializable]
	public class ApplicantCollection : ApplicantCollectionBase, IApplicantCollection
	{
		#region Construction

		/// <summary>
		/// Constructor
		/// </summary>
		public ApplicantCollection() :
			base()
		{

		}

		/// <summary>
		/// Serialization Constructor
		/// </summary>
		public ApplicantCollection(SerializationInfo info, StreamingContext context) :
			base(info, context)
		{

		}
		#endregion

		#region Methods

		/// <summary>
		/// Finds the first applicant of this collection that duplicates oApplicant (see
		/// Applicant.IsDuplicateApplicant). Without one, oDuplicate is a new applicant with no key.
		/// </summary>
		public Result GetDuplicateApplicant(IApplicant oApplicant, out IApplicant oDuplicate)
		{
			foreach (IApplicant oAppl in this)
			{
				if (oAppl.IsDuplicateApplicant(oApplicant))
				{
					oDuplicate = oAppl;
					return Result.Success;
				}
			}
			oDuplicate = (IApplicant)ServerApplication.NewComponent("Welririx.CDR.Project.Applicant", UserInfo);
			return Result.Success;
		}

		/// <summary>
		/// Finds the primary applicant of this collection; without one, oPrimary is null and the
		/// result is NoDataFound.
		/// </summary>
		public Result GetPrimaryApplicant(out IApplicant oPrimary)
		{
			oPrimary = null;
			foreach (IApplicant oAppl in this)
			{
				if (oAppl.IsPrimaryApplicant)
				{
					oPrimary = oAppl;
					return Result.Success;
				}
			}
			return Result.NoDataFound;
		}

		/// <summary>
		/// Finds the responsible account holder of this collection; without one, oHolder is null
		/// and the result is NoDataFound.
		/// </summary>
		public Result GetRespAccountHolder(out IApplicant oHolder)
		{
			oHolder = null;
			foreach (IApplicant oAppl in this)
			{
				if (oAppl.IsRespAccountHolder)
				{
					oHolder = oAppl;
					return Result.Success;
				}
			}
			return Result.NoDataFound;
		}
		#endregion
	}
}
