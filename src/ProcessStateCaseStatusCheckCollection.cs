#region File Level Comment
// This file is generated as a place holder only the first time.
// You are free to edit this file, Control will not regenerate the file
// unless you delete the file.
#endregion File Level Comment

#region Using Directives
using System;
using System.Runtime.Serialization;
#endregion Using Directives


namespace Welririx.CDR.Project
{

    #region ProcessStateCaseStatusCheckCollection Component Collection Class
    /// <summary>
    /// Included in the class declaration is the use of the serialization
    /// attributes. This sets up the class for correct serialization.
    /// When adding variables to the class, unless they must be serialized,
    /// you must add the [NonSerialized()] attribute to the new member.
    /// In addition to the serialization attributes, the ProcessStateCaseStatusCheckCollection
    /// class implements several interfaces, some are defined by
    /// the generated class, ProcessStateCaseStatusCheckCollectionBase, which
    /// this class inherits. you can override methods from the base,
    /// but you MUST call the base class functionality first.
    /// Interfaces are described partially by the .Net Framework. For a more
    /// detailed discussion of the interfaces described in the base class,
    /// ProcessStateCaseStatusCheckCollectionBase, you should look at the help file.
    /// </summary>
    [Serializable()]
    public class ProcessStateCaseStatusCheckCollection : ProcessStateCaseStatusCheckCollectionBase, IProcessStateCaseStatusCheckCollection
    {
        #region Constructors
        /// <summary>
        /// Constructor - creates a new instance of the ProcessStateCaseStatusCheckCollection class.
        /// This should only be called by the Finder to initalize the class.
        /// </summary>
        public ProcessStateCaseStatusCheckCollection()
            : base()
        {
        }
        /// <summary>
        /// This constructor needs to be coded to comply with the .Net serialization.
        /// It is called when an instance of this class is reconsituted after being serialized.
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        public ProcessStateCaseStatusCheckCollection(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
        #endregion Constructors
    }
    #endregion ProcessStateCaseStatusCheckCollection Component Collection Class

}
