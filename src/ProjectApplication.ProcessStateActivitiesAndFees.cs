/*
 * Moves the application into a next process state by adding that state's activities and fees
 * through the code-based overload, and then, if asked, records the state change on this object.
 * The date work runs only after the overload succeeds, and the value returned is whichever result
 * was produced last.
 */
using System;

using Welririx.Core;
using Welririx.Core.Business;


namespace Welririx.CDR.Project
{
	public partial class ProjectApplication :
		ProjectApplicationBase,
		IProjectApplication,
		IFeeRecalc
	{
		#region AddProcessStateActivitiesAndFees

		/// <summary>
		/// Returns Success and changes nothing when oNextState is null or its Code is empty;
		/// bSetDates false limits the work to adding activities and fees.
		/// </summary>
		public Result AddProcessStateActivitiesAndFees(IApplicationProcessState oNextState,
			Boolean bSetDates)
		{
			Result oResult = Result.Success;

			if ((oNextState != null) && (oNextState.Code.Length > 0))
			{
				// If this call fails, its result is returned and no state code, dates or
				// expiration are touched.
				oResult = AddProcessStateActivitiesAndFees(oNextState.Code);

				if (oResult.IsSuccess)
				{
					if (bSetDates == true)
					{
						// Recursive collection processing is switched on for both this object and
						// its Application before the new state code is stored.
						this.ProcessCollectionsRecursively = true;

						this.ProcessState.Code = oNextState.Code;
						this.LastActivityDateTime = ServerApplication.GetDateNow();

						((IComponent)this.Application).ProcessCollectionsRecursively = true;

						// When SetStatusDateOnce is false, the status date matching
						// ApplicationStatusDateType is overwritten with the current date on every
						// entry into the state. At most one of the five dates is set, and none if
						// the type matches none of them.
						if (oNextState.SetStatusDateOnce == false)
						{
							if ((oNextState != null) &&
								(oNextState.ApplicationStatusDateType == ProjectApplicationStatusDate.ApplicationDate))
							{
								this.ApplicationDateTime =
									ServerApplication.GetDateNow();
							}

							if ((oNextState != null) &&
								(oNextState.ApplicationStatusDateType == ProjectApplicationStatusDate.ApprovedDate))
							{
								this.ApprovedDateTime =
									ServerApplication.GetDateNow();
							}

							if ((oNextState != null) &&
								(oNextState.ApplicationStatusDateType == ProjectApplicationStatusDate.FinalizedDate))
							{
								this.FinalizedDateTime =
									ServerApplication.GetDateNow();
							}

							if ((oNextState != null) &&
								(oNextState.ApplicationStatusDateType == ProjectApplicationStatusDate.COOIssuedDate))
							{
								this.COOIssuedDateTime =
									ServerApplication.GetDateNow();
							}

							if ((oNextState != null) &&
								(oNextState.ApplicationStatusDateType == ProjectApplicationStatusDate.TemporaryCOOIssuedDate))
							{
								this.TemporaryCOOIssuedDateTime =
									ServerApplication.GetDateNow();
							}
						}
						else
						{
							// Year 1, January 1 equals DateTime.MinValue, the value of a DateTime
							// that was never assigned. Only such a date is filled, so re-entering
							// an approved state keeps the first ApprovedDateTime.
							DateTime dtEmpty = new DateTime(1, 1, 1);

							if ((oNextState != null) &&
								(oNextState.ApplicationStatusDateType == ProjectApplicationStatusDate.ApplicationDate))
							{
								if (this.ApplicationDateTime.CompareTo(dtEmpty) == 0)
								{
									this.ApplicationDateTime =
										ServerApplication.GetDateNow();
								}
							}

							if ((oNextState != null) &&
								(oNextState.ApplicationStatusDateType == ProjectApplicationStatusDate.ApprovedDate))
							{
								if (this.ApprovedDateTime.CompareTo(dtEmpty) == 0)
								{
									this.ApprovedDateTime =
										ServerApplication.GetDateNow();
								}
							}

							if ((oNextState != null) &&
								(oNextState.ApplicationStatusDateType == ProjectApplicationStatusDate.FinalizedDate))
							{
								if (this.FinalizedDateTime.CompareTo(dtEmpty) == 0)
								{
									this.FinalizedDateTime =
										ServerApplication.GetDateNow();
								}
							}

							if ((oNextState != null) &&
								(oNextState.ApplicationStatusDateType == ProjectApplicationStatusDate.COOIssuedDate))
							{
								if (this.COOIssuedDateTime.CompareTo(dtEmpty) == 0)
								{
									this.COOIssuedDateTime =
										ServerApplication.GetDateNow();
								}
							}

							if ((oNextState != null) &&
								(oNextState.ApplicationStatusDateType == ProjectApplicationStatusDate.TemporaryCOOIssuedDate))
							{
								if (this.TemporaryCOOIssuedDateTime.CompareTo(dtEmpty) == 0)
								{
									this.TemporaryCOOIssuedDateTime =
										ServerApplication.GetDateNow();
								}
							}
						}

						if (oNextState.IsApplicationExpirationDateCalculationRequired == true)
						{
							DateTime dtApplicationExpirationDate;
							// The calculation's result replaces oResult, so its failure is
							// returned even though the state and dates were already changed above.
							oResult = CalculateApplicationExpirationDate(out dtApplicationExpirationDate);
							if (oResult.IsSuccess == true)
							{
								// A year-1 result counts as no expiration date and leaves
								// ExpireDateTime unchanged.
								if (dtApplicationExpirationDate.Year > 1)
								{
									this.ExpireDateTime = dtApplicationExpirationDate;
								}
							}
						}
					}
				}
			}

			return oResult;
		}

		#endregion
	}
}
