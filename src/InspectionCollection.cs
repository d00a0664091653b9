using System;
using System.Runtime.Serialization;

namespace Welririx.CDR.Project
{
  #region Schema Comment
  // <schema>
  // 	<type projectType="Welririx.CDR" packageName="Project" name="InspectionCollection" assembly="ProjectApplication" />
  // 	<constraints>
  // 	</constraints>
  // 	<customFieldGroup />
  // 	<customFields>
  // 	</customFields>
  // </schema>
  #endregion
  /// <summary>
  /// Collection object used for Inspection
  /// </summary>
  [Serializable()]
  public class InspectionCollection : InspectionCollectionBase, IInspectionCollection
  {
    /// <summary>
    /// Deserialization constructor: the runtime calls it when rebuilding a serialized collection,
    /// and it passes the stored data to the base class to restore.
    /// </summary>
    public InspectionCollection(SerializationInfo info, StreamingContext context)
      : base(info, context)
    {
    }

    /// <summary>
    /// Needed because declaring the serialization constructor removes the implicit parameterless
    /// one.
    /// </summary>
    public InspectionCollection()
    {
    }
  }
}
