using System;
using System.Runtime.Serialization;

namespace Welririx.CDR.Project
{
    /// <summary>
    /// This class is used for managing a collection of Log objects.
    /// </summary>
    [Serializable()]
    public class LogCollection : LogCollectionBase, ILogCollection
    {
        /// <summary>
        /// Standard Serialisation constructor for the class.
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        public LogCollection(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// Generated constructor for the class.
        /// </summary>
        public LogCollection()
        {
        }
    }
}
