using System;
using System.Runtime.Serialization;

namespace Welririx.CDR.Project
{
  /// <summary>
  /// Represents a collection of InspectionResult objects.
  /// </summary>
  [Serializable]
  public class InspectionResultCollection : InspectionResultCollectionBase, IInspectionResultCollection
  {
    #region Public Constructors/Destructors

    /// <summary>
    /// Special constructor used for serialization and which will initialize a new instance of the component.
    /// </summary>
    /// <param name="info">Provides the serialization information.</param>
    /// <param name="context">The streaming context.</param>
    public InspectionResultCollection(SerializationInfo info, StreamingContext context) : base(info, context)
    {
    }

    /// <summary>
    /// Initializes a new instance of the component.
    /// </summary>
    public InspectionResultCollection()
    {
    }

    #endregion
  }
}
