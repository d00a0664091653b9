using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Runtime.CompilerServices;
using System.CodeDom.Compiler;

using Welririx.CDR;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.Attributes;

namespace Welririx.CDR.Project
{
    /// <summary>
    /// Results Component    
    /// </summary>
#region Component 
    [Serializable()]
    public class ProcessStateConditionStatusCheckCollection : ProcessStateConditionStatusCheckCollectionBase, IProcessStateConditionStatusCheckCollection
    {

  #region Constructors
      /// <summary>
      /// Constructor required for Instance life cycle management by the Component Factory
      /// </summary>
      public ProcessStateConditionStatusCheckCollection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
          : base(info, context)
      {
      }

      /// <summary>
      /// Constructor required for Instance life cycle management by the Component Factory
      /// </summary>
      public ProcessStateConditionStatusCheckCollection()
          : base()
      {
      }
  #endregion
}
#endregion
}
