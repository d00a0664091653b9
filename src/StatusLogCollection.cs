/*
 * Gives the status log collection its concrete public type. It adds no members and only forwards
 * its default and serialization constructors to StatusLogCollectionBase. That base sets the table,
 * key column, parent linkage and default values, and holds the field values shared by all items.
 */
#pragma warning disable 1591

namespace Welririx.CDR.Project {
    
    
    [System.Serializable()]
    public class StatusLogCollection : StatusLogCollectionBase, Welririx.CDR.Project.IStatusLogCollection, IStatusLogCollectionBase, Welririx.Core.Business.IComponentCollection, Welririx.Core.Business.IComponent, Welririx.Core.Business.INonValidateComponent, Welririx.Core.Business.IReadOnlyComponent, System.IDisposable, System.Xml.Serialization.IXmlSerializable, Welririx.Core.Business.ITransactable, Welririx.Core.Business.IStateManager, Welririx.Core.Data.Paging.IPager, System.Collections.ICollection, System.Collections.IEnumerable, System.ComponentModel.IListSource {
        
        public StatusLogCollection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
                base(info, context) {
        }
        
        public StatusLogCollection() : 
                base() {
        }
    }
}
