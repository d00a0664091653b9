using System;
using System.Runtime.Serialization;
using Welririx.Core;

namespace Welririx.CDR.Project
{
	#region Generated Code

	/// <summary>
	/// The transaction names differ per operation (A_, U_, D_), and each Begin must be paired with
	/// a Commit or RollBack of the same name.
	/// </summary>
	[Serializable()]
	public class Valuation : Welririx.CDR.Project.ValuationBase, Welririx.CDR.Project.IValuation
	{
        /// <summary>
		/// Builds a Valuation object that can be used to add, update, delete, and load Valuation data.
		/// </summary>
        public Valuation () : base() 
        {
        }

        /// <summary>
		/// The class constructor for serialization.
		/// </summary>
		/// <param name="info">A SerializationInfo object that holds the information that was previously captured when passed by the formatter.</param>
		/// <param name="context">A StreamingContext object that represents the sources and destinations for a given serialized stream.</param>
		/// <remarks>Once this constructor fires, then the OnDeserialized event is also fired.</remarks>
        public Valuation(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        /// <summary>
        /// Use Add() instead.
        /// </summary>
		[Obsolete("This method has been deprecated, use the Add method")]
		public Result AddValuation()
		{
			Result result = Result.Success;      
			result = Add();
			return result;
		}
		
		/// <summary>
        /// Use Update() instead.
        /// </summary>
		[Obsolete("This method has been deprecated, use the Update method")]
		public Result UpdateValuation()
		{
			Result result = Result.Success;      
			result = Update();
			return result;
		}
		
		/// <summary>
        /// Use Delete() instead.
        /// </summary>
		[Obsolete("This method has been deprecated, use the Delete method")]
		public Result DeleteValuation()
		{ 
			Result result = Result.Success;      
			result = Delete();
			return result;
		}
		
		/// <summary>
		/// Adds Valuation data to the database.
		/// </summary>
		/// <returns>Result</returns>
		public override Result Add()
		{
			Result oResult = Result.Success;
			oResult = BeginTransaction("A_1092_3860");
			if (oResult.IsSuccess)
			{
				try
				{										
                    // With no setup the validation is skipped and the result stays successful, so
                    // the next lines dereference a null ValuationSetup; the exception is caught
                    // below and rolled back.
                    if (ValuationSetup != null)
                    {
                        oResult = ValuationSetup.ValidateValuationSetup();
                    }

					// A setup result flagged no-data-found skips the calculation and the insert,
					// yet still counts as success, so the transaction is committed with nothing
					// written.
					if (oResult.IsSuccess && !oResult.IsNoDataFound)
					{
				        // The modifier is reloaded on every save so the valuation uses its current
				        // stored value rather than a cached one.
				        this.ValuationSetup.ValuationModifier.Load();

				        // The valuation is always recomputed on save as Multiplier × BuildingArea
				        // × modifier, so a value set directly is overwritten; e.g. 1.5 × 200 ×
				        // 12.40 gives 3720. The product is computed before the cast to decimal, so
				        // precision is that of the operand types.
				        this.CalculatedValuation = (decimal)(this.Multiplier * this.BuildingArea * this.ValuationSetup.ValuationModifier.ValuationModifier);

						oResult = AddInternal();
					}

					if (oResult.IsSuccess)
					{
						oResult = CommitTransaction("A_1092_3860"); 
					}
					else
					{
						// Failure results are accumulated with += so the rollback outcome is added
						// to the original error rather than replacing it.
						oResult += RollBackTransaction("A_1092_3860");
					}
				}
				catch (Exception e)
				{
					// Any exception rolls back the transaction and adds a fatal result (2031)
					// carrying the exception, so the caller gets a Result and no exception.
					oResult += RollBackTransaction("A_1092_3860");
					oResult += new Result(2031, ResultSeverity.Fatal, e);
				}
			}

			return oResult;
		}

		/// <summary>
		/// Updates Valuation data to the database.
		/// </summary>
		/// <returns>Result</returns>
		public override Result Update()
		{
			Result oResult = Result.Success;
			oResult = BeginTransaction("U_1092_3860");
			if (oResult.IsSuccess)
			{
				try
				{										
                    if (ValuationSetup != null)
                    {
                        oResult = ValuationSetup.ValidateValuationSetup();
                    }

					if (oResult.IsSuccess && !oResult.IsNoDataFound)
					{
				        this.ValuationSetup.ValuationModifier.Load();

				        this.CalculatedValuation = (decimal)(this.Multiplier * this.BuildingArea * this.ValuationSetup.ValuationModifier.ValuationModifier);

						oResult = UpdateInternal();
					}

					if (oResult.IsSuccess)
					{
						oResult = CommitTransaction("U_1092_3860"); 
					}
					else
					{
						oResult += RollBackTransaction("U_1092_3860");
					}
				}
				catch (Exception e)
				{
					oResult += RollBackTransaction("U_1092_3860");
					oResult += new Result(2032, ResultSeverity.Fatal, e);
				}
			}

			return oResult;
		}

		/// <summary>
		/// Deletes Valuation data from the database.
		/// </summary>
		/// <returns>Result</returns>
		public override Result Delete()
		{
			Result oResult = Result.Success;
			oResult = BeginTransaction("D_1092_3860");
			if (oResult.IsSuccess)
			{
				try
				{										
					// The row is loaded first so that deleting a key that no longer exists fails
					// and is rolled back before any delete runs.
					oResult = LoadByKey();

					if (oResult.IsSuccess)
					{
						oResult = DeleteInternal();
					}

					if (oResult.IsSuccess)
					{
						oResult = CommitTransaction("D_1092_3860"); 
					}
					else
					{
						oResult += RollBackTransaction("D_1092_3860");
					}
				}
				catch (Exception e)
				{
					oResult += RollBackTransaction("D_1092_3860");
					oResult += new Result(2033, ResultSeverity.Fatal, e);
				}
			}

			return oResult;
		}
	}

	#endregion
}
