/*
 * Wraps each write of a status log record in a transaction. Add, Update and Delete each begin a
 * transaction under a fixed name and call AddInternal, UpdateInternal or DeleteInternal. They
 * commit when that call succeeds and roll back when it fails or throws. The same name goes to
 * BeginTransaction, CommitTransaction and RollBackTransaction in each method, so those three must
 * stay matched.
 */
#pragma warning disable 1591

namespace Welririx.CDR.Project {
    
    
    [System.Serializable()]
    public class StatusLog : StatusLogBase, IStatusLog, IStatusLogBase, Welririx.Core.Business.IComponent, Welririx.Core.Business.INonValidateComponent, Welririx.Core.Business.IReadOnlyComponent, System.IDisposable, System.Xml.Serialization.IXmlSerializable, Welririx.Core.Business.ITransactable, Welririx.Core.Business.IStateManager {
        
        /// <summary>
        /// Serialization constructor; all state restoration is left to the base.
        /// </summary>
        public StatusLog(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
                base(info, context) {
        }
        
        public StatusLog() : 
                base() {
        }
        
        /// <summary>
        /// Adds a new component using the information stored in the Business Object.
        /// </summary>
        public override Welririx.Core.Result Add() {
            Welririx.Core.Result myResult = Welririx.Core.Result.Success;
            // If the transaction cannot start, the try block is skipped and AddInternal never
            // runs. The failed result is returned as is.
            myResult = BeginTransaction("A_1092_3626");
            if (myResult.IsSuccess) {
                try {
                    myResult = AddInternal();
                    if (myResult.IsSuccess) {
                        // The commit result replaces the success result, so a failed commit is
                        // what the caller sees.
                        myResult = CommitTransaction("A_1092_3626");
                    }
                    else {
                        // The rollback result is added to the failure instead of replacing it,
                        // which keeps the original error.
                        myResult = (myResult + RollBackTransaction("A_1092_3626"));
                    }
                }
                catch (System.Exception e) {
                    // An exception is not rethrown. It becomes a rollback plus a critical result
                    // with code 2031 that carries the exception.
                    myResult = (myResult + RollBackTransaction("A_1092_3626"));
                    myResult = (myResult + new Welririx.Core.Result(2031, Welririx.Core.ResultSeverity.Critical, e));
                }
            }
            return myResult;
        }
        
        /// <summary>
        /// Updates a component using the information stored in the Business Object.
        /// </summary>
        public override Welririx.Core.Result Update() {
            Welririx.Core.Result myResult = Welririx.Core.Result.Success;
            // Same flow as Add, under its own transaction name.
            myResult = BeginTransaction("U_1092_3626");
            if (myResult.IsSuccess) {
                try {
                    myResult = UpdateInternal();
                    if (myResult.IsSuccess) {
                        myResult = CommitTransaction("U_1092_3626");
                    }
                    else {
                        myResult = (myResult + RollBackTransaction("U_1092_3626"));
                    }
                }
                catch (System.Exception e) {
                    myResult = (myResult + RollBackTransaction("U_1092_3626"));
                    // Exceptions during Update are reported with code 2032.
                    myResult = (myResult + new Welririx.Core.Result(2032, Welririx.Core.ResultSeverity.Critical, e));
                }
            }
            return myResult;
        }
        
        /// <summary>
        /// Deletes a component that match the current Business Object's Primary Key.
        /// </summary>
        public override Welririx.Core.Result Delete() {
            Welririx.Core.Result myResult = Welririx.Core.Result.Success;
            myResult = BeginTransaction("D_1092_3626");
            if (myResult.IsSuccess) {
                try {
                    myResult = DeleteInternal();
                    if (myResult.IsSuccess) {
                        myResult = CommitTransaction("D_1092_3626");
                    }
                    else {
                        myResult = (myResult + RollBackTransaction("D_1092_3626"));
                    }
                }
                catch (System.Exception e) {
                    myResult = (myResult + RollBackTransaction("D_1092_3626"));
                    // Exceptions during Delete are reported with code 2033.
                    myResult = (myResult + new Welririx.Core.Result(2033, Welririx.Core.ResultSeverity.Critical, e));
                }
            }
            return myResult;
        }
    }
}
