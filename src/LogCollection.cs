using System;
using System.CodeDom.Compiler;
using System.Resources;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data.Paging;
using Welririx.Core.Data;
using Welririx.Core.Attributes;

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
