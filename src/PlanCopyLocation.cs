using System;
using System.Runtime.Serialization;
using Welririx.Core;


namespace Welririx.CDR.Project {
/// <summary>
///      The PlanCopyLocation class is a read/write data object meant to be directly consumable from presentation layer code. Each instance represents a single record in the database and helps manage the state of that record. Multiple instances can be created for an object and should work independently.
/// </summary>

	[Serializable()]
	public class PlanCopyLocation : PlanCopyLocationBase, IPlanCopyLocation {
		/// <summary>
		///      Public Constructor.
		///      </summary>
		public PlanCopyLocation () : 
				base() {
		}

		/// <summary>
		///      Serialization Constructor.
		///      </summary>
		/// <param name="info">SerializationInfo</param>
		/// <param name="context">StreamingContext</param>
		public PlanCopyLocation(SerializationInfo info, StreamingContext context) : 
					base(info, context) {
		}

#region Actions

		/// <summary>
		/// 		Adds a component.
		/// 	</summary>
		/// <returns>Result</returns>
		public override Result Add () {
			Result result = Result.Success;

			// Begin, commit and rollback must all use the same transaction name. If beginning
			// fails, nothing is added and that failure is returned as is.
			result = this.BeginTransaction("A_1092_6519");

			if (result.IsSuccess) {
				try {

					result = this.AddInternal();

					if (result.IsSuccess) {
						// The commit result replaces the earlier one, so a failed commit is
						// reported even when AddInternal succeeded.
						result = this.CommitTransaction("A_1092_6519");
					} else {
						// The rollback result is appended with += so the failure from AddInternal
						// stays in what the caller receives.
						result += this.RollBackTransaction("A_1092_6519");
					}

				} catch (Exception e) {

					// Any exception is caught here. The transaction is rolled back before the
					// exception is wrapped as error 2031.
					result += this.RollBackTransaction("A_1092_6519");

					result += new Result(2031, ResultSeverity.CoreError, e);
				}
			}
			return result;
		}

		/// <summary>
		/// 		Updates a component.
		/// 	</summary>
		/// <returns>Result</returns>
		public override Result Update () {
			Result result = Result.Success;

			result = this.BeginTransaction("U_1092_6519");

			if (result.IsSuccess) {
				try {

					result = this.UpdateInternal();

					if (result.IsSuccess) {
						result = this.CommitTransaction("U_1092_6519");
					} else {
						// As in Add, the rollback result is appended so the failure from
						// UpdateInternal is kept.
						result += this.RollBackTransaction("U_1092_6519");
					}

				} catch (Exception e) {

					result += this.RollBackTransaction("U_1092_6519");

					// Exceptions from Update are reported as error 2032, after the rollback.
					result += new Result(2032, ResultSeverity.CoreError, e);
				}
			}
			return result;
		}

		/// <summary>
		/// 		Deletes a component.
		/// 	</summary>
		/// <returns>Result</returns>
		public override Result Delete () {
			Result result = Result.Success;

			result = this.BeginTransaction("D_1092_6519");

			if (result.IsSuccess) {
				try {

					result = this.DeleteInternal();

					if (result.IsSuccess) {
						result = this.CommitTransaction("D_1092_6519");
					} else {
						result += this.RollBackTransaction("D_1092_6519");
					}

				} catch (Exception e) {

					result += this.RollBackTransaction("D_1092_6519");

					// Exceptions from Delete are reported as error 2033, after the rollback.
					result += new Result(2033, ResultSeverity.CoreError, e);
				}
			}
			return result;
		}
#endregion
	}
}
