/*
 * A serializable collection of code violation records whose only own members are constructors that
 * pass through to the base.
 */
namespace Welririx.CDR.Project
{
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    public class CodeViolationCollection : CodeViolationCollectionBase, ICodeViolationCollection
    {
        public CodeViolationCollection()
        {
        }

        public CodeViolationCollection(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
