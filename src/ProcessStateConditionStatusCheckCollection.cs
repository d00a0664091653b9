using System;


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
