/*
 * Concrete serializable collection type that adds nothing to its base; both constructors only
 * forward to the base, the first one for deserialization.
 */
using System;
using System.Runtime.Serialization;


namespace Welririx.CDR.Project
{
    [Serializable()]
    public class ApplicationEmployeeCollection : ApplicationEmployeeCollectionBase, IApplicationEmployeeCollection
	{       
    	public ApplicationEmployeeCollection(SerializationInfo info, StreamingContext context) : base(info, context) {}
        	
        public ApplicationEmployeeCollection() : base() {}
	}    
}
