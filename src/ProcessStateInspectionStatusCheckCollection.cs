using System;
using System.Runtime.Serialization;
 
namespace Welririx.CDR.Project
{
    /// <summary>
    /// ProcessStateInspectionStatusCheckCollection Business Collection Component.
    /// </summary>
    [Serializable]
    public class ProcessStateInspectionStatusCheckCollection : ProcessStateInspectionStatusCheckCollectionBase, IProcessStateInspectionStatusCheckCollection
    {
        #region Constructors
        /// <summary>
        ///Serilization Constructor.
        /// </summary>
        public ProcessStateInspectionStatusCheckCollection(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {}
        /// <summary>
        /// Constructor.
        /// </summary>
        public ProcessStateInspectionStatusCheckCollection()
        {          
        }
        #endregion
    }
}
