/*
 * Saves, updates and deletes one estimated valuation detail, each inside a named transaction that
 * is committed when every step succeeds and rolled back on failure or exception. Add and Update
 * first validate the attached ValuationSetup and load its ValuationModifier, then set
 * CalculatedValuation to Multiplier × BuildingArea × modifier before the record is written. Delete
 * reloads the record by key before removing it. The three Obsolete methods forward to Add, Update
 * and Delete and return their results unchanged.
 */
namespace Welririx.CDR.Project
{
	using System;
	using System.Runtime.Serialization;

    using Welririx.Core;

	/// <summary>
	/// This class represents a CDR - Estimated Valuation Detail
	/// </summary>
	///
	[Serializable()]
	public class EstimatedValuationDetail : EstimatedValuationDetailBase, IEstimatedValuationDetail
	{
		#region Constructors

		/// <summary>
		/// Deserialization Constructor - Creates a new instance of the EstimatedValuationDetail class.
		/// </summary>
		public EstimatedValuationDetail(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Creates a new instance of the EstimatedValuationDetail class.
		/// </summary>
		public EstimatedValuationDetail()
		{
		}

		#endregion

        #region Public Methods
       
        /// <summary>
        /// Saves a new EstimatedValuationDetail object to the database
        /// </summary>
        /// <returns>Result Object</returns> 
        [Obsolete("This method has been deprecated, use the Add method")]
        public Result AddEstimatedValuationDetail()
        {
            Result oResult = Result.Success;
            // The Success set just above is overwritten, so the caller gets exactly what Add
            // returns.
            oResult = Add();
            return oResult;
        }

        /// <summary>
        /// Updates an EstimatedValuationDetail record
        /// </summary> 
        /// <returns>Result Object</returns>        
        [Obsolete("This method has been deprecated, use the Update method")]
        public Result UpdateEstimatedValuationDetail()
        {
            Result oResult = Result.Success;
            oResult = Update();
            return oResult;
        }

		/// <summary>
		/// Deletes an EstimatedValuationDetail record. 
		/// </summary>
		/// <returns>Result Object</returns>
        [Obsolete("This method has been deprecated, use the Delete method")]
        public Result DeleteEstimatedValuationDetail()
        {
            Result oResult = Result.Success;
            oResult = Delete();
            return oResult;
        }

        /// <summary>
        /// Saves a new EstimatedValuationDetail object to the database
        /// </summary>
        /// <returns>Result Object</returns> 
        public override Result Add()
        {
            Result oResult = Result.Success;
            // The same transaction name is passed to Begin, Commit and RollBack so that all three
            // calls refer to one transaction; if Begin fails, nothing else runs and its result is
            // returned.
            oResult = base.BeginTransaction("AddEstValDtl");
            if (oResult.IsSuccess)
            {
                try
                {
                    // A missing setup gives error 3951003 here rather than a
                    // NullReferenceException on the modifier load below.
                    if (ValuationSetup != null)
                        oResult = ValuationSetup.ValidateValuationSetup();
                    else
                        oResult = new Result(3951003, ResultSeverity.Internal, "Invalid Valuation Setup");

                    // A validation that succeeds but reports no data found is treated like an
                    // invalid setup and gets the same error 3951003.
                    if (oResult.IsSuccess && !oResult.IsNoDataFound)
                    {
                        ValuationSetup.ValuationModifier.Load();
                        // With Multiplier 2, BuildingArea 150 and modifier 1.5 the product is 450.
                        // It is converted to double and then to decimal before it is stored.
                        CalculatedValuation = Convert.ToDecimal(Convert.ToDouble(ValuationSetup.Multiplier * BuildingArea * ValuationSetup.ValuationModifier.ValuationModifier));
                        // The insert result is added onto the validation result with += rather
                        // than replacing it.
                        oResult += AddInternal();
                    }
                    else
                        oResult = new Result(3951003, ResultSeverity.Internal, "Invalid Valuation Setup");

                    // On success the commit result replaces the accumulated result. On failure the
                    // rollback result is appended, so the original error details are kept.
                    if (oResult.IsSuccess)
                        oResult = base.CommitTransaction("AddEstValDtl");
                    else
                        oResult += base.RollBackTransaction("AddEstValDtl");
                }
                catch (Exception oExp)
                {
                    // Exceptions from validation, the calculation or the insert are caught here.
                    // The rollback is appended first and then error 2031, which wraps the
                    // exception.
                    oResult += base.RollBackTransaction("AddEstValDtl");
                    oResult += new Result(2031, ResultSeverity.Error, oExp);
                }
            }
            return oResult;
        }

        /// <summary>
        /// Updates an EstimatedValuationDetail record
        /// </summary> 
        /// <returns>Result Object</returns> 
        public override Result Update()
        {
            Result oResult = Result.Success;
            oResult = base.BeginTransaction("UpdateEstValDtl");
            if (oResult.IsSuccess)
            {
                try
                {
                    if (ValuationSetup != null)
                        oResult = ValuationSetup.ValidateValuationSetup();
                    else
                        oResult = new Result(3951003, ResultSeverity.Internal, "Invalid Valuation Setup");

                    if (oResult.IsSuccess && !oResult.IsNoDataFound)
                    {
                        ValuationSetup.ValuationModifier.Load();
                        // Unlike Add, the write is not done here. It waits for the separate
                        // success check below.
                        CalculatedValuation = Convert.ToDecimal(Convert.ToDouble(ValuationSetup.Multiplier * BuildingArea * ValuationSetup.ValuationModifier.ValuationModifier));
                    }
                    else
                        oResult = new Result(3951003, ResultSeverity.Internal, "Invalid Valuation Setup");

                    if (oResult.IsSuccess)
                        oResult = UpdateInternal();
                    if (oResult.IsSuccess)
                        oResult = base.CommitTransaction("UpdateEstValDtl");
                    else
                        oResult += base.RollBackTransaction("UpdateEstValDtl");
                }
                catch (Exception oExp)
                {
                    oResult += base.RollBackTransaction("UpdateEstValDtl");
                    // Error 2032 identifies an exception raised during update, just as 2031 does
                    // for add.
                    oResult += new Result(2032, ResultSeverity.Error, oExp);
                }
            }
            return oResult;
        }

        /// <summary>
        /// Deletes an EstimatedValuationDetail Record
        /// </summary> 
        /// <returns>Result Object</returns> 
        public override Result Delete()
        {
            Result oResult = Result.Success;
            oResult = base.BeginTransaction("DeleteEstValDtl");
            if (oResult.IsSuccess)
            {
                try
                {
                    // The record is loaded by its key before deletion. If that load fails,
                    // DeleteInternal is skipped and the transaction is rolled back.
                    oResult = LoadByKey();
                    if (oResult.IsSuccess)
                        oResult = base.DeleteInternal();
                    if (oResult.IsSuccess)
                        oResult = base.CommitTransaction("DeleteEstValDtl");
                    else
                        oResult += base.RollBackTransaction("DeleteEstValDtl");
                }
                catch (Exception oExp)
                {
                    oResult += base.RollBackTransaction("DeleteEstValDtl");
                    // Error 2033 wraps any exception raised while loading or deleting, after the
                    // rollback.
                    oResult += new Result(2033, ResultSeverity.Error, oExp);
                }
            }
            return oResult;
        }

		#endregion
	}
}
