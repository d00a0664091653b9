/*
 * Keeps one estimated valuation and its list of detail rows, and saves them to the database. Each
 * detail method takes a flag. When the flag is true, only the in-memory EstimatedValuationDetails
 * list is changed. When it is false, the whole object is saved through Add, Update or Delete.
 * Those three methods each run inside a named transaction that is committed or rolled back.
 * Details added or replaced in the list get their CalculatedValuation worked out first.
 * CopyEstimatedValuationDetails later pushes the totals, plus one new Valuation for each detail,
 * into a project application.
 */
using System;
using System.Runtime.Serialization;
using Welririx.Core;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// Represents a <see cref="EstimatedValuation"/> Value Object.
	/// </summary>
	/// <remarks>
	/// Value Object object representing the <b>PROJESTVLTN</b> database table.
	/// </remarks>
	[Serializable]
	public class EstimatedValuation : EstimatedValuationBase, IEstimatedValuation
	{
		public EstimatedValuation(SerializationInfo info, StreamingContext context) : base (info, context) 
		{
		}
	
		/// <summary>
		/// Default Constructor for class <see cref="EstimatedValuation"/>.
		/// </summary>
		public EstimatedValuation() : base ()
		{
		}


		#region Protected Methods

		protected override Result InitComponent()
		{
			// The flag is set before the base class initialises. Add and Update set it again
			// before saving, so it is on even if a caller turned it off.
			this.ProcessCollectionsRecursively = true;
			return base.InitComponent();
		}

		#endregion

		#region Public Methods

		#region Estimated Valuation Detail

		[Obsolete("This method has been deprecated, use the AddEstimatedValuationDetail method")]
		public Result AddEstimatedValuation(bool bToCollection, IEstimatedValuationDetail oNew)
		{
			return this.AddEstimatedValuationDetail(bToCollection, oNew);
		}
		
		public Result AddEstimatedValuationDetail(bool bToCollection, IEstimatedValuationDetail oNew)
		{
			Result eRet = Result.Success;

			if (bToCollection)
			{
				if (oNew != null)
				{
					// The modifier must be loaded before the product below reads its
					// ValuationModifier value. For example, multiplier 2.5 × area 1000 × modifier
					// 1.1 gives 2750. A null detail is skipped and Success is returned.
					oNew.ValuationSetup.ValuationModifier.Load();
					oNew.CalculatedValuation = (decimal)(oNew.ValuationSetup.Multiplier * oNew.BuildingArea * oNew.ValuationSetup.ValuationModifier.ValuationModifier);
					eRet = this.EstimatedValuationDetails.Add(oNew);
				}

			}
			else
			{
				// If the application type key is 1 or less, the type is loaded by its ID before
				// saving. If that load fails, nothing is saved and the failed Result is returned.
				if (this.ApplicationType.ApplicationTypeKey <= 1)
				{
					eRet = this.ApplicationType.LoadByID();
				}
				if (eRet.IsSuccess)
				{
					// Set again right before Add so that this save runs with the flag on.
					this.ProcessCollectionsRecursively = true;
					eRet = this.Add();
				}
			}

			return eRet;			
		}

		[Obsolete("This method has been deprecated, use the UpdateEstimatedValuationDetail method")]
		public Result UpdateEstimatedValuation(bool bFromCollection, int nKey, IEstimatedValuationDetail oChange)
		{
			return this.UpdateEstimatedValuationDetail(bFromCollection, nKey, oChange);
		}

		public Result UpdateEstimatedValuationDetail(bool bFromCollection, int nKey, IEstimatedValuationDetail oChange)
		{
			Result eRet = Result.Success;
			if (bFromCollection)
			{
				// Only the first detail with a matching key is removed. The break also stops the
				// loop from going on after the list it is looping over has changed.
				foreach (IEstimatedValuationDetail oExist in this.EstimatedValuationDetails)
				{
					if (oExist != null && oExist.EstimatedValuationDetailKey == nKey)
					{
						eRet = this.EstimatedValuationDetails.Remove(oExist);
						break;
					}
				}

				// The new detail is added even if no match was removed. When it is added, the
				// result of Add replaces the result of Remove. A null oChange makes this method a
				// pure removal.
				if (oChange != null)
				{
					oChange.ValuationSetup.ValuationModifier.Load();
					oChange.CalculatedValuation = (decimal)(oChange.ValuationSetup.Multiplier * oChange.BuildingArea * oChange.ValuationSetup.ValuationModifier.ValuationModifier);
					eRet = this.EstimatedValuationDetails.Add(oChange);
				}
			}
			else
			{
				// Set again right before Update so that this save runs with the flag on.
				this.ProcessCollectionsRecursively = true;
				eRet = this.Update();
			}

			return eRet;			
		}

		/// <summary>
		/// Does the same work as DeleteEstimatedValuationDetail. On the save path nKey is not used:
		/// the object reloads itself by its own key, then deletes itself inside a transaction.
		/// </summary>
		public Result Delete(bool bFromCollection, int nKey)
		{
			Result eRet = Result.Success;
			if (bFromCollection)
			{
				foreach (IEstimatedValuationDetail oExist in this.EstimatedValuationDetails)
				{
					if (oExist != null && oExist.EstimatedValuationDetailKey == nKey)
					{
						eRet = this.EstimatedValuationDetails.Remove(oExist);
						break;
					}
				}
			}
			else
			{
				// The object must load successfully before it is deleted. If the load fails, its
				// Result is returned and Delete is not called.
				eRet = this.LoadByKey();
				if (eRet.IsSuccess)
				{
					eRet = this.Delete();
				}
			}

			return eRet;			
		}

		[Obsolete("This method has been deprecated, use the DeleteEstimatedValuationDetail method")]
		public Result DeleteEstimatedValuation(bool bFromCollection, int nKey)
		{
			return this.DeleteEstimatedValuationDetail(bFromCollection, nKey);
		}

		public Result DeleteEstimatedValuationDetail(bool bFromCollection, int nKey)
		{
			Result eRet = Result.Success;
			if (bFromCollection)
			{
				foreach (IEstimatedValuationDetail oExist in this.EstimatedValuationDetails)
				{
					if (oExist != null && oExist.EstimatedValuationDetailKey == nKey)
					{
						eRet = this.EstimatedValuationDetails.Remove(oExist);
						break;
					}
				}
			}
			else
			{
				eRet = this.LoadByKey();
				if (eRet.IsSuccess)
				{
					eRet = this.Delete();
				}
			}

			return eRet;
		}

		/// <summary>
		/// Always returns Success. A null project does nothing. A detail whose new Valuation comes
		/// back null is skipped without any error.
		/// </summary>
		public Result CopyEstimatedValuationDetails(IProjectApplication oProj)
		{
			Result eRes = Result.Success;

			if (oProj != null)
			{
				oProj.DeclaredValuation = this.DeclaredValuation;
				oProj.CalculatedValuation = this.CalculatedValuation;
				oProj.BuildingArea = this.BuildingArea;
				oProj.ProjectPhaseName = this.Name;
				foreach (IEstimatedValuationDetail oEstimatedValuationDetail in this.EstimatedValuationDetails)
				{
					if (oEstimatedValuationDetail != null)
					{
						IValuation oValuation = (IValuation)ServerApplication.NewComponent("Welririx.CDR.Project.Valuation", null, this.UserInfo);
						if (oValuation != null)
						{
							oValuation.ValuationSetup = oEstimatedValuationDetail.ValuationSetup;
							oValuation.BuildingArea = oEstimatedValuationDetail.BuildingArea;
							oValuation.CalculatedValuation = oEstimatedValuationDetail.CalculatedValuation;
							oValuation.Comments = oEstimatedValuationDetail.Comments;
							oValuation.Description = oEstimatedValuationDetail.Description;
							// The multiplier is taken from the detail's valuation setup, because
							// the detail itself has no multiplier field.
							oValuation.Multiplier = oEstimatedValuationDetail.ValuationSetup.Multiplier;
							oProj.Valuations.Add(oValuation);
						}
					}
				}
			}

			return eRes;
		}

		#endregion

		#region Transaction related overridings

		/// <summary>
		/// Adds a new data object.
		/// </summary>
		/// <returns>A <see cref="Result"/> object containing information regarding the method's success or failure.</returns>
		public override Result Add()
		{
			Result eRes = Result.Success;
			// Begin, commit and rollback must all use the same transaction name. If the
			// transaction cannot begin, that failure is returned and AddInternal never runs.
			eRes = this.BeginTransaction("A_1092_3861");
			if (eRes.IsSuccess)
			{
				try
				{
					#region Add Logic
					eRes = this.AddInternal();
					if (eRes.IsSuccess)
					{
						eRes = this.CommitTransaction("A_1092_3861");
					}
					else
					{
						// With +=, the rollback result is added to the AddInternal failure instead
						// of replacing it, so the caller sees both.
						eRes += this.RollBackTransaction("A_1092_3861");
					}
					#endregion
				}
				catch (Exception ex)
				{
					// If an exception is thrown, the transaction is rolled back and the exception
					// is wrapped in a Result with code 2031, so it does not escape to the caller.
					eRes += this.RollBackTransaction("A_1092_3861");
					eRes += new Result(2031, ResultSeverity.Exception, ex);
				}
			}
			return eRes;
		}

		/// <summary>
		/// Updates a data object in the datastore.
		/// </summary>
		/// <remarks>
		/// The <see cref="Add"/> or <see cref="Update"/> methods should be called after modifying the properties of the data object.
		/// Both methods are nearly identical with the exception that the <see cref="Update"/> method requires the 
		/// data object's key property to be set.  Changes are not persisted into the database until the data object's Add/Update method is called.
		/// </remarks>
		/// <returns>A <see cref="Result"/> object containing information regarding the method's success or failure.</returns>
		public override Result Update()
		{
			Result eRes = Result.Success;
			// Works the same way as Add, but uses its own transaction name and calls
			// UpdateInternal.
			eRes = this.BeginTransaction("U_1092_3861");
			if (eRes.IsSuccess)
			{
				try
				{
					#region Update Logic
					eRes = this.UpdateInternal();
					if (eRes.IsSuccess)
					{
						eRes = this.CommitTransaction("U_1092_3861");
					}
					else
					{
						eRes += this.RollBackTransaction("U_1092_3861");
					}
					#endregion
				}
				catch (Exception ex)
				{
					eRes += this.RollBackTransaction("U_1092_3861");
					// Exception code 2032 tells update failures apart from add (2031) and delete
					// (2033) failures.
					eRes += new Result(2032, ResultSeverity.Exception, ex);
				}
			}
			return eRes;
		}

		/// <summary>
		/// Deletes a data object from the datastore.
		/// </summary>
		/// <returns>A <see cref="Result"/> object containing information regarding the method's success or failure.</returns>
		public override Result Delete()
		{
			Result eRes = Result.Success;
			// Works the same way as Add, but uses its own transaction name and calls
			// DeleteInternal.
			eRes = this.BeginTransaction("D_1092_3861");
			if (eRes.IsSuccess)
			{
				try
				{
					#region Delete Logic
					eRes = this.DeleteInternal();
					if (eRes.IsSuccess)
					{
						eRes = this.CommitTransaction("D_1092_3861");
					}
					else
					{
						eRes += this.RollBackTransaction("D_1092_3861");
					}
					#endregion
				}
				catch (Exception ex)
				{
					eRes += this.RollBackTransaction("D_1092_3861");
					eRes += new Result(2033, ResultSeverity.Exception, ex);
				}
			}
			return eRes;
		}

		#endregion

		#endregion
	}
}
