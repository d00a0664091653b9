#region System
using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
//-----WelririxInserted-----
//-----WelririxInserted-----
#endregion
#region Welririx
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

using Welririx.Core.Attributes;
//-----WelririxInserted-----
//-----WelririxInserted-----
#endregion

#region Used Namespaces
#endregion
namespace Welririx.CDR.Project {
	/// <summary>
	/// This class is used to encapsulate a collection of ProjectApplication objects.  
	/// It contains IProjectApplicationBaseData which consists of a coltection of records from PROJAPPL table
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class ProjectApplicationCollectionBase : Welririx.Core.Business.ComponentCollection, 
		IProjectApplicationCollectionBase {
		
		private ProjectApplicationBase.ProjectApplicationBaseData _projectApplicationBaseData = new ProjectApplicationBase.ProjectApplicationBaseData();

		#region Constructors
		/// <summary>
		/// A constructor.  
		/// This constructor does NOT create the collection object.
		/// </summary>
		public ProjectApplicationCollectionBase() {
			
			m_sTableName = "PROJAPPL";
			this.KeyColumns.Add(new DBRef(m_sTableName, "APPROJKEY"));
			this.IDColumns.Add(new DBRef(m_sTableName, "APNO"));
			this.ParentLinkages.Add(new DBParentLinkage("CAPACITY", "CODE", "RelationCapacity"));
			this.ParentLinkages.Add(new DBParentLinkage("MODELCHARACTERISTICGROUP", "CODE", "MODELCHARACTERISTICGROUP"));
			
			SetDefaultValues();
			
		}	// public ProjectApplicationCollectionBase()
        
		
		/// <summary>
		/// A constructor.  
		/// This constructor does NOT create the collection object.
		/// </summary>
		/// <param name="info">
		/// The object that holds the serialization data.
		/// </param>
		/// <param name="context">
		/// Contains the source and destination of a given serialized stream, and provides
		/// an additional caller-defined context.
		/// </param>
		public ProjectApplicationCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context) {
			
			m_sTableName = "PROJAPPL";
			this.KeyColumns.Add(new DBRef(m_sTableName, "APPROJKEY"));
			this.IDColumns.Add(new DBRef(m_sTableName, "APNO"));
			this.ParentLinkages.Add(new DBParentLinkage("CAPACITY", "CODE", "RelationCapacity"));
			this.ParentLinkages.Add(new DBParentLinkage("MODELCHARACTERISTICGROUP", "CODE", "MODELCHARACTERISTICGROUP"));
			
			SetDefaultValues();
			
		}	// public ProjectApplicationCollectionBase(SerializationInfo info, StreamingContext context)
		#endregion	// Constructors
		
		
		#region Implementation Helpers
		 
		protected override string ChildMoniker { get { return "Welririx.CDR.Project.ProjectApplication"; } }
		#endregion
		
        
		
		#region Properties
		
		/// <summary>
		/// WARNING: The contract and behaviour of this property needs to be revised.  Do not depend on it yet as contract/behaviour changes.
		/// A typed property to represent access to the PROJAPPL.ADDRKEY column.
		/// </summary>
		public virtual int Address
		{
			get
			{
				
				
				if (CanAutoLoad("ADDRKEY"))
				{
					LoadByKey();
				}
				return _projectApplicationBaseData.ADDRKEY;

			} // get
			set
			{
				if (CanAutoLoad("ADDRKEY"))
				{
					LoadByKey();
				}
				bool bMustEmit = false;

				if(_projectApplicationBaseData.ADDRKEY != value) {
					_projectApplicationBaseData.SetDirty("ADDRKEY");
					bMustEmit = true;
				}
				// Don't allow the passing of null
				if(Component.IsEmptyValue(value)) {
					_projectApplicationBaseData.SetNull("ADDRKEY");
					_projectApplicationBaseData.ADDRKEY = NullDefault.IntDefault;
				}
				else {
					_projectApplicationBaseData.SetNotNull("ADDRKEY");
					_projectApplicationBaseData.ADDRKEY = value;
				}

				// Trigger property changed event if required.
				if (bMustEmit) {
					InternalOnPropertyChanged("ADDRKEY", _projectApplicationBaseData.ADDRKEY);
				}
			}

		} // Address
		
		/// <summary>
		/// WARNING: The contract and behaviour of this property needs to be revised.  Do not depend on it yet as contract/behaviour changes.
		/// A typed property to represent access to the PROJAPPL.APBY column.
		/// </summary>
		public virtual string ApplicationAddedBy
		{
			get
			{
				
				
				if (CanAutoLoad("APBY"))
				{
					LoadByKey();
				}
				return _projectApplicationBaseData.APBY;

			} // get
			set
			{
				if (CanAutoLoad("APBY"))
				{
					LoadByKey();
				}
				bool bMustEmit = false;

				if(_projectApplicationBaseData.APBY != value) {
					_projectApplicationBaseData.SetDirty("APBY");
					bMustEmit = true;
				}
				// Don't allow the passing of null
				if(Component.IsEmptyValue(value)) {
					_projectApplicationBaseData.SetNull("APBY");
					_projectApplicationBaseData.APBY = NullDefault.StringDefault;
				}
				else {
					_projectApplicationBaseData.SetNotNull("APBY");
					_projectApplicationBaseData.APBY = value;
				}

				// Trigger property changed event if required.
				if (bMustEmit) {
					InternalOnPropertyChanged("APBY", _projectApplicationBaseData.APBY);
				}
			}

		} // ApplicationAddedBy
		
		/// <summary>
		/// WARNING: The contract and behaviour of this property needs to be revised.  Do not depend on it yet as contract/behaviour changes.
		/// A typed property to represent access to the PROJAPPL.APPROJDEFNKEY column.
		/// </summary>
		public virtual int ApplicationType
		{
			get
			{
				
				
				if (CanAutoLoad("APPROJDEFNKEY"))
				{
					LoadByKey();
				}
				return _projectApplicationBaseData.APPROJDEFNKEY;

			} // get
			set
			{
				if (CanAutoLoad("APPROJDEFNKEY"))
				{
					LoadByKey();
				}
				bool bMustEmit = false;

				if(_projectApplicationBaseData.APPROJDEFNKEY != value) {
					_projectApplicationBaseData.SetDirty("APPROJDEFNKEY");
					bMustEmit = true;
				}
				// Don't allow the passing of null
				if(Component.IsEmptyValue(value)) {
					_projectApplicationBaseData.SetNull("APPROJDEFNKEY");
					_projectApplicationBaseData.APPROJDEFNKEY = NullDefault.IntDefault;
				}
				else {
					_projectApplicationBaseData.SetNotNull("APPROJDEFNKEY");
					_projectApplicationBaseData.APPROJDEFNKEY = value;
				}

				// Trigger property changed event if required.
				if (bMustEmit) {
					InternalOnPropertyChanged("APPROJDEFNKEY", _projectApplicationBaseData.APPROJDEFNKEY);
				}
			}

		} // ApplicationType
		
		/// <summary>
		/// WARNING: The contract and behaviour of this property needs to be revised.  Do not depend on it yet as contract/behaviour changes.
		/// A typed property to represent access to the PROJAPPL.APPROJKEY column.
		/// </summary>
		public virtual int ProjectApplicationKey
		{
			get
			{
				
				
				return _projectApplicationBaseData.APPROJKEY;

			} // get
			set
			{
				bool bTriggerChanging = false;
				bool bMustEmit = false;

				if(_projectApplicationBaseData.APPROJKEY != value) {
					_projectApplicationBaseData.SetDirty("APPROJKEY");
					bTriggerChanging = true;
					IsValid = false;
					IsLoaded = false;
					bMustEmit = true;
				}
				// Don't allow the passing of null
				if(Component.IsEmptyValue(value)) {
					_projectApplicationBaseData.SetNull("APPROJKEY");
					_projectApplicationBaseData.APPROJKEY = NullDefault.IntDefault;
				}
				else {
					_projectApplicationBaseData.SetNotNull("APPROJKEY");
					_projectApplicationBaseData.APPROJKEY = value;
				}

				// Trigger fixing parent key values if required.
				if (bTriggerChanging) {
					NotifyParent();
				}

				// Trigger property changed event if required.
				if (bMustEmit) {
					InternalOnPropertyChanged("APPROJKEY", _projectApplicationBaseData.APPROJKEY);
				}
			}

		} // ProjectApplicationKey
		
		/// <summary>
		/// WARNING: The contract and behaviour of this property needs to be revised.  Do not depend on it yet as contract/behaviour changes.
		/// A typed property to represent access to the PROJAPPL.APPROJPROCESSSTATEKEY column.
		/// </summary>
		public virtual int ProcessState
		{
			get
			{
				
				
				if (CanAutoLoad("APPROJPROCESSSTATEKEY"))
				{
					LoadByKey();
				}
				return _projectApplicationBaseData.APPROJPROCESSSTATEKEY;

			} // get
			set
			{
				if (CanAutoLoad("APPROJPROCESSSTATEKEY"))
				{
					LoadByKey();
				}
				bool bMustEmit = false;

				if(_projectApplicationBaseData.APPROJPROCESSSTATEKEY != value) {
					_projectApplicationBaseData.SetDirty("APPROJPROCESSSTATEKEY");
					bMustEmit = true;
				}
				// Don't allow the passing of null
				if(Component.IsEmptyValue(value)) {
					_projectApplicationBaseData.SetNull("APPROJPROCESSSTATEKEY");
					_projectApplicationBaseData.APPROJPROCESSSTATEKEY = NullDefault.IntDefault;
				}
				else {
					_projectApplicationBaseData.SetNotNull("APPROJPROCESSSTATEKEY");
					_projectApplicationBaseData.APPROJPROCESSSTATEKEY = value;
				}

				// Trigger property changed event if required.
				if (bMustEmit) {
					InternalOnPropertyChanged("APPROJPROCESSSTATEKEY", _projectApplicationBaseData.APPROJPROCESSSTATEKEY);
				}
			}

		} // ProcessState
		
		/// <summary>
		/// WARNING: The contract and behaviour of this property needs to be revised.  Do not depend on it yet as contract/behaviour changes.
		/// A typed property to represent access to the PROJAPPL.APRVBY column.
		/// </summary>
		public virtual string ApprovedBy
		{
			get
			{
				
				
				if (CanAutoLoad("APRVBY"))
				{
					LoadByKey();
				}
				return _projectApplicationBaseData.APRVBY;

			} // get
			set
			{
				if (CanAutoLoad("APRVBY"))
				{
					LoadByKey();
				}
				bool bMustEmit = false;

				if(_projectApplicationBaseData.APRVBY != value) {
					_projectApplicationBaseData.SetDirty("APRVBY");
					bMustEmit = true;
				}
				// Don't allow the passing of null
				if(Component.IsEmptyValue(value)) {
					_projectApplicationBaseData.SetNull("APRVBY");
					_projectApplicationBaseData.APRVBY = NullDefault.StringDefault;
				}
				else {
					_projectApplicationBaseData.SetNotNull("APRVBY");
					_projectApplicationBaseData.APRVBY = value;
				}

				// Trigger property changed event if required.
				if (bMustEmit) {
					InternalOnPropertyChanged("APRVBY", _projectApplicationBaseData.APRVBY);
				}
			}

		} // ApprovedBy
		
		/// <summary>
		/// WARNING: The contract and behaviour of this property needs to be revised.  Do not depend on it yet as contract/behaviour changes.
		/// A typed property to represent access to the PROJAPPL.AREAUM column.
		/// </summary>
		public virtual string AreaSizeUnitOfMeasure
		{
			get
			{
				
				
				if (CanAutoLoad("AREAUM"))
				{
					LoadByKey();
				}
				return _projectApplicationBaseData.AREAUM;

			} // get
			set
			{
				if (CanAutoLoad("AREAUM"))
				{
					LoadByKey();
				}
				bool bMustEmit = false;

				if(_projectApplicationBaseData.AREAUM != value) {
					_projectApplicationBaseData.SetDirty("AREAUM");
					bMustEmit = true;
				}
				// Don't allow the passing of null
				if(Component.IsEmptyValue(value)) {
					_projectApplicationBaseData.SetNull("AREAUM");
					_projectApplicationBaseData.AREAUM = NullDefault.StringDefault;
				}
				else {
					_projectApplicationBaseData.SetNotNull("AREAUM");
					_projectApplicationBaseData.AREAUM = value;
				}

				// Trigger property changed event if required.
				if (bMustEmit) {
					InternalOnPropertyChanged("AREAUM", _projectApplicationBaseData.AREAUM);
				}
			}

		} // AreaSizeUnitOfMeasure
		
		/// <summary>
		/// WARNING: The contract and behaviour of this property needs to be revised.  Do not depend on it yet as contract/behaviour changes.
		/// A typed property to represent access to the PROJAPPL.COMPKEY column.
		/// </summary>
		public virtual int Asset
		{
			get
			{
				
				
				if (CanAutoLoad("COMPKEY"))
				{
					LoadByKey();
				}
				return _projectApplicationBaseData.COMPKEY;

			} // get
			set
			{
				if (CanAutoLoad("COMPKEY"))
				{
					LoadByKey();
				}
				bool bMustEmit = false;

				if(_projectApplicationBaseData.COMPKEY != value) {
					_projectApplicationBaseData.SetDirty("COMPKEY");
					bMustEmit = true;
				}
				// Don't allow the passing of null
				if(Component.IsEmptyValue(value)) {
					_projectApplicationBaseData.SetNull("COMPKEY");
					_projectApplicationBaseData.COMPKEY = NullDefault.IntDefault;
				}
				else {
					_projectApplicationBaseData.SetNotNull("COMPKEY");
					_projectApplicationBaseData.COMPKEY = value;
				}

				// Trigger property changed event if required.
				if (bMustEmit) {
					InternalOnPropertyChanged("COMPKEY", _projectApplicationBaseData.COMPKEY);
				}
			}

		} // Asset
		
		/// <summary>
		/// WARNING: The contract and behaviour of this property needs to be revised.  Do not depend on it yet as contract/behaviour changes.
		/// A typed property to represent access to the PROJAPPL.BLDGFLOOR column.
		/// </summary>
		public virtual int BuildingFloor
		{
			get
			{
				
				
				if (CanAutoLoad("BLDGFLOOR"))
				{
					LoadByKey();
				}
				return _projectApplicationBaseData.BLDGFLOOR;

			} // get
			set
			{
				if (CanAutoLoad("BLDGFLOOR"))
				{
					LoadByKey();
				}
				bool bMustEmit = false;

				if(_projectApplicationBaseData.BLDGFLOOR != value) {
					_projectApplicationBaseData.SetDirty("BLDGFLOOR");
					bMustEmit = true;
				}
				// Don't allow the passing of null
				if(Component.IsEmptyValue(value)) {
					_projectApplicationBaseData.SetNull("BLDGFLOOR");
					_projectApplicationBaseData.BLDGFLOOR = NullDefault.IntDefault;
				}
				else {
					_projectApplicationBaseData.SetNotNull("BLDGFLOOR");
					_projectApplicationBaseData.BLDGFLOOR = value;
				}

				// Trigger property changed event if required.
				if (bMustEmit) {
					InternalOnPropertyChanged("BLDGFLOOR", _projectApplicationBaseData.BLDGFLOOR);
				}
			}

		} // BuildingFloor
		
		/// <summary>
		/// WARNING: The contract and behaviour of this property needs to be revised.  Do not depend on it yet as contract/behaviour changes.
		/// A typed property to represent access to the PROJAPPL.BLDGROOM column.
		/// </summary>
		public virtual int BuildingRoom
		{
			get
			{
				
				
				if (CanAutoLoad("BLDGROOM"))
				{
					LoadByKey();
				}
				return _projectApplicationBaseData.BLDGROOM;

			} // get
			set
			{
				if (CanAutoLoad("BLDGROOM"))
				{
					LoadByKey();
				}
				bool bMustEmit = false;

				if(_projectApplicationBaseData.BLDGROOM != value) {
					_projectApplicationBaseData.SetDirty("BLDGROOM");
					bMustEmit = true;
				}
				// Don't allow the passing of null
				if(Component.IsEmptyValue(value)) {
					_projectApplicationBaseData.SetNull("BLDGROOM");
					_projectApplicationBaseData.BLDGROOM = NullDefault.IntDefault;
				}
				else {
					_projectApplicationBaseData.SetNotNull("BLDGROOM");
					_projectApplicationBaseData.BLDGROOM = value;
				}

				// Trigger property changed event if required.
				if (bMustEmit) {
					InternalOnPropertyChanged("BLDGROOM", _projectApplicationBaseData.BLDGROOM);
				}
			}

		} // BuildingRoom
		
		/// <summary>
		/// WARNING: The contract and behaviour of this property needs to be revised.  Do not depend on it yet as contract/behaviour changes.
		/// A typed property to represent access to the PROJAPPL.CAPACITY column.
		/// </summary>
		public virtual string Capacity
		{
			get
			{
				
				
				if (CanAutoLoad("CAPACITY"))
				{
					LoadByKey();
				}
				return _projectApplicationBaseData.CAPACITY;

			} // get
			set
			{
				if (CanAutoLoad("CAPACITY"))
				{
					LoadByKey();
				}
				bool bMustEmit = false;

				if(_projectApplicationBaseData.CAPACITY != value) {
					_projectApplicationBaseData.SetDirty("CAPACITY");
					bMustEmit = true;
				}
				// Don't allow the passing of null
				if(Component.IsEmptyValue(value)) {
					_projectApplicationBaseData.SetNull("CAPACITY");
					_projectApplicationBaseData.CAPACITY = NullDefault.StringDefault;
				}
				else {
					_projectApplicationBaseData.SetNotNull("CAPACITY");
					_projectApplicationBaseData.CAPACITY = value;
				}

				// Trigger property changed event if required.
				if (bMustEmit) {
					InternalOnPropertyChanged("CAPACITY", _projectApplicationBaseData.CAPACITY);
				}
			}

		} // Capacity
		
		/// <summary>
		/// WARNING: The contract and behaviour of this property needs to be revised.  Do not depend on it yet as contract/behaviour changes.
		/// A typed property to represent access to the PROJAPPL.COOBY column.
		/// </summary>
		public virtual string COOIssuedBy
		{
			get
			{
				
				
				if (CanAutoLoad("COOBY"))
				{
					LoadByKey();
				}
				return _projectApplicationBaseData.COOBY;

			} // get
			set
			{
				if (CanAutoLoad("COOBY"))
				{
					LoadByKey();
				}
				bool bMustEmit = false;

				if(_projectApplicationBaseData.COOBY != value) {
					_projectApplicationBaseData.SetDirty("COOBY");
					bMustEmit = true;
				}
				// Don't allow the passing of null
				if(Component.IsEmptyValue(value)) {
					_projectApplicationBaseData.SetNull("COOBY");
					_projectApplicationBaseData.COOBY = NullDefault.StringDefault;
				}
				else {
					_projectApplicationBaseData.SetNotNull("COOBY");
					_projectApplicationBaseData.COOBY = value;
				}

				// Trigger property changed event if required.
				if (bMustEmit) {
					InternalOnPropertyChanged("COOBY", _projectApplicationBaseData.COOBY);
				}
			}

		} // COOIssuedBy
		
		/// <summary>
		/// WARNING: The contract and behaviour of this property needs to be revised.  Do not depend on it yet as contract/behaviour changes.
		/// A typed property to represent access to the PROJAPPL.FINBY column.
		/// </summary>
		public virtual string FinalizedBy
		{
			get
			{
				
				
				if (CanAutoLoad("FINBY"))
				{
					LoadByKey();
				}
				return _projectApplicationBaseData.FINBY;

			} // get
			set
			{
				if (CanAutoLoad("FINBY"))
				{
					LoadByKey();
				}
				bool bMustEmit = false;

				if(_projectApplicationBaseData.FINBY != value) {
					_projectApplicationBaseData.SetDirty("FINBY");
					bMustEmit = true;
				}
				// Don't allow the passing of null
				if(Component.IsEmptyValue(value)) {
					_projectApplicationBaseData.SetNull("FINBY");
					_projectApplicationBaseData.FINBY = NullDefault.StringDefault;
				}
				else {
					_projectApplicationBaseData.SetNotNull("FINBY");
					_projectApplicationBaseData.FINBY = value;
				}

				// Trigger property changed event if required.
				if (bMustEmit) {
					InternalOnPropertyChanged("FINBY", _projectApplicationBaseData.FINBY);
				}
			}

		} // FinalizedBy
		
		/// <summary>
		/// WARNING: The contract and behaviour of this property needs to be revised.  Do not depend on it yet as contract/behaviour changes.
		/// A typed property to represent access to the PROJAPPL.MODELCHARACTERISTICGROUP column.
		/// </summary>
		public virtual string ModelCharacteristicGroup
		{
			get
			{
				
				
				if (CanAutoLoad("MODELCHARACTERISTICGROUP"))
				{
					LoadByKey();
				}
				return _projectApplicationBaseData.MODELCHARACTERISTICGROUP;

			} // get
			set
			{
				if (CanAutoLoad("MODELCHARACTERISTICGROUP"))
				{
					LoadByKey();
				}
				bool bMustEmit = false;

				if(_projectApplicationBaseData.MODELCHARACTERISTICGROUP != value) {
					_projectApplicationBaseData.SetDirty("MODELCHARACTERISTICGROUP");
					bMustEmit = true;
				}
				// Don't allow the passing of null
				if(Component.IsEmptyValue(value)) {
					_projectApplicationBaseData.SetNull("MODELCHARACTERISTICGROUP");
					_projectApplicationBaseData.MODELCHARACTERISTICGROUP = NullDefault.StringDefault;
				}
				else {
					_projectApplicationBaseData.SetNotNull("MODELCHARACTERISTICGROUP");
					_projectApplicationBaseData.MODELCHARACTERISTICGROUP = value;
				}

				// Trigger property changed event if required.
				if (bMustEmit) {
					InternalOnPropertyChanged("MODELCHARACTERISTICGROUP", _projectApplicationBaseData.MODELCHARACTERISTICGROUP);
				}
			}

		} // ModelCharacteristicGroup
		
		/// <summary>
		/// WARNING: The contract and behaviour of this property needs to be revised.  Do not depend on it yet as contract/behaviour changes.
		/// A typed property to represent access to the PROJAPPL.OCCUPANCYTYPE column.
		/// </summary>
		public virtual string OccupancyType
		{
			get
			{
				
				
				if (CanAutoLoad("OCCUPANCYTYPE"))
				{
					LoadByKey();
				}
				return _projectApplicationBaseData.OCCUPANCYTYPE;

			} // get
			set
			{
				if (CanAutoLoad("OCCUPANCYTYPE"))
				{
					LoadByKey();
				}
				bool bMustEmit = false;

				if(_projectApplicationBaseData.OCCUPANCYTYPE != value) {
					_projectApplicationBaseData.SetDirty("OCCUPANCYTYPE");
					bMustEmit = true;
				}
				// Don't allow the passing of null
				if(Component.IsEmptyValue(value)) {
					_projectApplicationBaseData.SetNull("OCCUPANCYTYPE");
					_projectApplicationBaseData.OCCUPANCYTYPE = NullDefault.StringDefault;
				}
				else {
					_projectApplicationBaseData.SetNotNull("OCCUPANCYTYPE");
					_projectApplicationBaseData.OCCUPANCYTYPE = value;
				}

				// Trigger property changed event if required.
				if (bMustEmit) {
					InternalOnPropertyChanged("OCCUPANCYTYPE", _projectApplicationBaseData.OCCUPANCYTYPE);
				}
			}

		} // OccupancyType
		
		/// <summary>
		/// WARNING: The contract and behaviour of this property needs to be revised.  Do not depend on it yet as contract/behaviour changes.
		/// A typed property to represent access to the PROJAPPL.PRCLKEY column.
		/// </summary>
		public virtual int Parcel
		{
			get
			{
				
				
				if (CanAutoLoad("PRCLKEY"))
				{
					LoadByKey();
				}
				return _projectApplicationBaseData.PRCLKEY;

			} // get
			set
			{
				if (CanAutoLoad("PRCLKEY"))
				{
					LoadByKey();
				}
				bool bMustEmit = false;

				if(_projectApplicationBaseData.PRCLKEY != value) {
					_projectApplicationBaseData.SetDirty("PRCLKEY");
					bMustEmit = true;
				}
				// Don't allow the passing of null
				if(Component.IsEmptyValue(value)) {
					_projectApplicationBaseData.SetNull("PRCLKEY");
					_projectApplicationBaseData.PRCLKEY = NullDefault.IntDefault;
				}
				else {
					_projectApplicationBaseData.SetNotNull("PRCLKEY");
					_projectApplicationBaseData.PRCLKEY = value;
				}

				// Trigger property changed event if required.
				if (bMustEmit) {
					InternalOnPropertyChanged("PRCLKEY", _projectApplicationBaseData.PRCLKEY);
				}
			}

		} // Parcel
		
		/// <summary>
		/// WARNING: The contract and behaviour of this property needs to be revised.  Do not depend on it yet as contract/behaviour changes.
		/// A typed property to represent access to the PROJAPPL.PRI column.
		/// </summary>
		public virtual string Priority
		{
			get
			{
				
				
				if (CanAutoLoad("PRI"))
				{
					LoadByKey();
				}
				return _projectApplicationBaseData.PRI;

			} // get
			set
			{
				if (CanAutoLoad("PRI"))
				{
					LoadByKey();
				}
				bool bMustEmit = false;

				if(_projectApplicationBaseData.PRI != value) {
					_projectApplicationBaseData.SetDirty("PRI");
					bMustEmit = true;
				}
				// Don't allow the passing of null
				if(Component.IsEmptyValue(value)) {
					_projectApplicationBaseData.SetNull("PRI");
					_projectApplicationBaseData.PRI = NullDefault.StringDefault;
				}
				else {
					_projectApplicationBaseData.SetNotNull("PRI");
					_projectApplicationBaseData.PRI = value;
				}

				// Trigger property changed event if required.
				if (bMustEmit) {
					InternalOnPropertyChanged("PRI", _projectApplicationBaseData.PRI);
				}
			}

		} // Priority
		
		/// <summary>
		/// WARNING: The contract and behaviour of this property needs to be revised.  Do not depend on it yet as contract/behaviour changes.
		/// A typed property to represent access to the PROJAPPL.PROJAPPLICATIONSTATUS column.
		/// </summary>
		public virtual string ProjectApplicationStatus
		{
			get
			{
				
				
				if (CanAutoLoad("PROJAPPLICATIONSTATUS"))
				{
					LoadByKey();
				}
				return _projectApplicationBaseData.PROJAPPLICATIONSTATUS;

			} // get
			set
			{
				if (CanAutoLoad("PROJAPPLICATIONSTATUS"))
				{
					LoadByKey();
				}
				bool bMustEmit = false;

				if(_projectApplicationBaseData.PROJAPPLICATIONSTATUS != value) {
					_projectApplicationBaseData.SetDirty("PROJAPPLICATIONSTATUS");
					bMustEmit = true;
				}
				// Don't allow the passing of null
				if(Component.IsEmptyValue(value)) {
					_projectApplicationBaseData.SetNull("PROJAPPLICATIONSTATUS");
					_projectApplicationBaseData.PROJAPPLICATIONSTATUS = NullDefault.StringDefault;
				}
				else {
					_projectApplicationBaseData.SetNotNull("PROJAPPLICATIONSTATUS");
					_projectApplicationBaseData.PROJAPPLICATIONSTATUS = value;
				}

				// Trigger property changed event if required.
				if (bMustEmit) {
					InternalOnPropertyChanged("PROJAPPLICATIONSTATUS", _projectApplicationBaseData.PROJAPPLICATIONSTATUS);
				}
			}

		} // ProjectApplicationStatus
		
		/// <summary>
		/// WARNING: The contract and behaviour of this property needs to be revised.  Do not depend on it yet as contract/behaviour changes.
		/// A typed property to represent access to the PROJAPPL.PROPKEY column.
		/// </summary>
		public virtual int Property
		{
			get
			{
				
				
				if (CanAutoLoad("PROPKEY"))
				{
					LoadByKey();
				}
				return _projectApplicationBaseData.PROPKEY;

			} // get
			set
			{
				if (CanAutoLoad("PROPKEY"))
				{
					LoadByKey();
				}
				bool bMustEmit = false;

				if(_projectApplicationBaseData.PROPKEY != value) {
					_projectApplicationBaseData.SetDirty("PROPKEY");
					bMustEmit = true;
				}
				// Don't allow the passing of null
				if(Component.IsEmptyValue(value)) {
					_projectApplicationBaseData.SetNull("PROPKEY");
					_projectApplicationBaseData.PROPKEY = NullDefault.IntDefault;
				}
				else {
					_projectApplicationBaseData.SetNotNull("PROPKEY");
					_projectApplicationBaseData.PROPKEY = value;
				}

				// Trigger property changed event if required.
				if (bMustEmit) {
					InternalOnPropertyChanged("PROPKEY", _projectApplicationBaseData.PROPKEY);
				}
			}

		} // Property
		
		/// <summary>
		/// WARNING: The contract and behaviour of this property needs to be revised.  Do not depend on it yet as contract/behaviour changes.
		/// A typed property to represent access to the PROJAPPL.STATBY column.
		/// </summary>
		public virtual string StatusBy
		{
			get
			{
				
				
				if (CanAutoLoad("STATBY"))
				{
					LoadByKey();
				}
				return _projectApplicationBaseData.STATBY;

			} // get
			set
			{
				if (CanAutoLoad("STATBY"))
				{
					LoadByKey();
				}
				bool bMustEmit = false;

				if(_projectApplicationBaseData.STATBY != value) {
					_projectApplicationBaseData.SetDirty("STATBY");
					bMustEmit = true;
				}
				// Don't allow the passing of null
				if(Component.IsEmptyValue(value)) {
					_projectApplicationBaseData.SetNull("STATBY");
					_projectApplicationBaseData.STATBY = NullDefault.StringDefault;
				}
				else {
					_projectApplicationBaseData.SetNotNull("STATBY");
					_projectApplicationBaseData.STATBY = value;
				}

				// Trigger property changed event if required.
				if (bMustEmit) {
					InternalOnPropertyChanged("STATBY", _projectApplicationBaseData.STATBY);
				}
			}

		} // StatusBy
		
		/// <summary>
		/// WARNING: The contract and behaviour of this property needs to be revised.  Do not depend on it yet as contract/behaviour changes.
		/// A typed property to represent access to the PROJAPPL.SUBDIVCODE column.
		/// </summary>
		public virtual string SubDivision
		{
			get
			{
				
				
				if (CanAutoLoad("SUBDIVCODE"))
				{
					LoadByKey();
				}
				return _projectApplicationBaseData.SUBDIVCODE;

			} // get
			set
			{
				if (CanAutoLoad("SUBDIVCODE"))
				{
					LoadByKey();
				}
				bool bMustEmit = false;

				if(_projectApplicationBaseData.SUBDIVCODE != value) {
					_projectApplicationBaseData.SetDirty("SUBDIVCODE");
					bMustEmit = true;
				}
				// Don't allow the passing of null
				if(Component.IsEmptyValue(value)) {
					_projectApplicationBaseData.SetNull("SUBDIVCODE");
					_projectApplicationBaseData.SUBDIVCODE = NullDefault.StringDefault;
				}
				else {
					_projectApplicationBaseData.SetNotNull("SUBDIVCODE");
					_projectApplicationBaseData.SUBDIVCODE = value;
				}

				// Trigger property changed event if required.
				if (bMustEmit) {
					InternalOnPropertyChanged("SUBDIVCODE", _projectApplicationBaseData.SUBDIVCODE);
				}
			}

		} // SubDivision
		
		/// <summary>
		/// WARNING: The contract and behaviour of this property needs to be revised.  Do not depend on it yet as contract/behaviour changes.
		/// A typed property to represent access to the PROJAPPL.TMPCOOBY column.
		/// </summary>
		public virtual string TemporaryCOOIssuedBy
		{
			get
			{
				
				
				if (CanAutoLoad("TMPCOOBY"))
				{
					LoadByKey();
				}
				return _projectApplicationBaseData.TMPCOOBY;

			} // get
			set
			{
				if (CanAutoLoad("TMPCOOBY"))
				{
					LoadByKey();
				}
				bool bMustEmit = false;

				if(_projectApplicationBaseData.TMPCOOBY != value) {
					_projectApplicationBaseData.SetDirty("TMPCOOBY");
					bMustEmit = true;
				}
				// Don't allow the passing of null
				if(Component.IsEmptyValue(value)) {
					_projectApplicationBaseData.SetNull("TMPCOOBY");
					_projectApplicationBaseData.TMPCOOBY = NullDefault.StringDefault;
				}
				else {
					_projectApplicationBaseData.SetNotNull("TMPCOOBY");
					_projectApplicationBaseData.TMPCOOBY = value;
				}

				// Trigger property changed event if required.
				if (bMustEmit) {
					InternalOnPropertyChanged("TMPCOOBY", _projectApplicationBaseData.TMPCOOBY);
				}
			}

		} // TemporaryCOOIssuedBy
		
		/// <summary>
		/// WARNING: The contract and behaviour of this property needs to be revised.  Do not depend on it yet as contract/behaviour changes.
		/// A typed property to represent access to the PROJAPPL.WORKTYPE column.
		/// </summary>
		public virtual string WorkType
		{
			get
			{
				
				
				if (CanAutoLoad("WORKTYPE"))
				{
					LoadByKey();
				}
				return _projectApplicationBaseData.WORKTYPE;

			} // get
			set
			{
				if (CanAutoLoad("WORKTYPE"))
				{
					LoadByKey();
				}
				bool bMustEmit = false;

				if(_projectApplicationBaseData.WORKTYPE != value) {
					_projectApplicationBaseData.SetDirty("WORKTYPE");
					bMustEmit = true;
				}
				// Don't allow the passing of null
				if(Component.IsEmptyValue(value)) {
					_projectApplicationBaseData.SetNull("WORKTYPE");
					_projectApplicationBaseData.WORKTYPE = NullDefault.StringDefault;
				}
				else {
					_projectApplicationBaseData.SetNotNull("WORKTYPE");
					_projectApplicationBaseData.WORKTYPE = value;
				}

				// Trigger property changed event if required.
				if (bMustEmit) {
					InternalOnPropertyChanged("WORKTYPE", _projectApplicationBaseData.WORKTYPE);
				}
			}

		} // WorkType
		
		/// <seealso cref="IComponent.SystemLicense">IComponent.SystemLicense Property</seealso>
		public override string SystemLicense {
			get { return "CDR Project"; }
		}	// public string SystemLicense
		
		/// <seealso cref="IComponent.UnderlyingDataStore">IComponent.UnderlyingDataStore Property</seealso>
		[ClientVisibility(ClientVisibility.VisibilityLevel.None)]
		public override IComponentData UnderlyingDataStore {
			get { return _projectApplicationBaseData; }
		}	// UnderlyingDataStore
		#endregion	// Properties
        
		#region Data Access
		/// <seealso cref="IComponent.GetDataValue(System.String)">IComponent.GetDataValue Method</seealso>
		public override object GetDataValue(string name) {
			object returnValue = null; 
			switch (name.ToUpper()) {
				case "ADDRKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
			
				returnValue = _projectApplicationBaseData.ADDRKEY;
				break;
			
				case "APBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
			
				returnValue = _projectApplicationBaseData.APBY;
				break;
			
				case "APPROJDEFNKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
			
				returnValue = _projectApplicationBaseData.APPROJDEFNKEY;
				break;
			
				case "APPROJKEY":
			
				returnValue = _projectApplicationBaseData.APPROJKEY;
				break;
			
				case "APPROJPROCESSSTATEKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
			
				returnValue = _projectApplicationBaseData.APPROJPROCESSSTATEKEY;
				break;
			
				case "APRVBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
			
				returnValue = _projectApplicationBaseData.APRVBY;
				break;
			
				case "AREAUM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
			
				returnValue = _projectApplicationBaseData.AREAUM;
				break;
			
				case "BLDGFLOOR":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
			
				returnValue = _projectApplicationBaseData.BLDGFLOOR;
				break;
			
				case "BLDGROOM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
			
				returnValue = _projectApplicationBaseData.BLDGROOM;
				break;
			
				case "CAPACITY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
			
				returnValue = _projectApplicationBaseData.CAPACITY;
				break;
			
				case "COMPKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
			
				returnValue = _projectApplicationBaseData.COMPKEY;
				break;
			
				case "COOBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
			
				returnValue = _projectApplicationBaseData.COOBY;
				break;
			
				case "FINBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
			
				returnValue = _projectApplicationBaseData.FINBY;
				break;
			
				case "MODELCHARACTERISTICGROUP":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
			
				returnValue = _projectApplicationBaseData.MODELCHARACTERISTICGROUP;
				break;
			
				case "OCCUPANCYTYPE":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
			
				returnValue = _projectApplicationBaseData.OCCUPANCYTYPE;
				break;
			
				case "PRCLKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
			
				returnValue = _projectApplicationBaseData.PRCLKEY;
				break;
			
				case "PRI":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
			
				returnValue = _projectApplicationBaseData.PRI;
				break;
			
				case "PROJAPPLICATIONSTATUS":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
			
				returnValue = _projectApplicationBaseData.PROJAPPLICATIONSTATUS;
				break;
			
				case "PROPKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
			
				returnValue = _projectApplicationBaseData.PROPKEY;
				break;
			
				case "STATBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
			
				returnValue = _projectApplicationBaseData.STATBY;
				break;
			
				case "SUBDIVCODE":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
			
				returnValue = _projectApplicationBaseData.SUBDIVCODE;
				break;
			
				case "TMPCOOBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
			
				returnValue = _projectApplicationBaseData.TMPCOOBY;
				break;
			
				case "WORKTYPE":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
			
				returnValue = _projectApplicationBaseData.WORKTYPE;
				break;
			
				default: 
					returnValue = base.GetDataValue(name);
					break;
			} // switch

			return returnValue;
		} //GetDataValue

        	#region Validation
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return ProjectApplicationBase.GetSchemaTable(out oTable);
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return ProjectApplicationBase.GetSchemaTable(out oTable);
		}
        		#endregion
        

		/// <seealso cref="IComponent.SetDataValue(System.String, System.Object)">IComponent.SetDataValue Method</seealso>
		public override Result SetDataValue(string name, object value) {
			Result failureResult = Result.Success;
			switch (name.ToUpper()) {
				case "ADDRKEY":
				if (CanAutoLoad("ADDRKEY"))
				{
					LoadByKey();
				}
					if (value is int) {
						if ((int)value != _projectApplicationBaseData.ADDRKEY) {
							_projectApplicationBaseData.SetDirty("ADDRKEY");
							_projectApplicationBaseData.ADDRKEY =(int)value;
							// Trigger property changed event if required.
							InternalOnPropertyChanged("ADDRKEY", _projectApplicationBaseData.ADDRKEY);
						}
						// Don't allow the passing of null	
						if(Component.IsEmptyValue(value))
						{
							_projectApplicationBaseData.SetNull("ADDRKEY");
						}
						else 
						{
							_projectApplicationBaseData.SetNotNull("ADDRKEY");
						}
					}
					else
					{
						failureResult = new Result(-2147220429L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}

				break;
				
				case "APBY":
				if (CanAutoLoad("APBY"))
				{
					LoadByKey();
				}
					if (value is string) {
						if ((string)value != _projectApplicationBaseData.APBY) {
							_projectApplicationBaseData.SetDirty("APBY");
							_projectApplicationBaseData.APBY =(string)value;
							// Trigger property changed event if required.
							InternalOnPropertyChanged("APBY", _projectApplicationBaseData.APBY);
						}
						// Don't allow the passing of null	
						if(Component.IsEmptyValue(value))
						{
							_projectApplicationBaseData.SetNull("APBY");
						}
						else 
						{
							_projectApplicationBaseData.SetNotNull("APBY");
						}
					}
					else
					{
						failureResult = new Result(-2147220429L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}

				break;
				
				case "APPROJDEFNKEY":
				if (CanAutoLoad("APPROJDEFNKEY"))
				{
					LoadByKey();
				}
					if (value is int) {
						if ((int)value != _projectApplicationBaseData.APPROJDEFNKEY) {
							_projectApplicationBaseData.SetDirty("APPROJDEFNKEY");
							_projectApplicationBaseData.APPROJDEFNKEY =(int)value;
							// Trigger property changed event if required.
							InternalOnPropertyChanged("APPROJDEFNKEY", _projectApplicationBaseData.APPROJDEFNKEY);
						}
						// Don't allow the passing of null	
						if(Component.IsEmptyValue(value))
						{
							_projectApplicationBaseData.SetNull("APPROJDEFNKEY");
						}
						else 
						{
							_projectApplicationBaseData.SetNotNull("APPROJDEFNKEY");
						}
					}
					else
					{
						failureResult = new Result(-2147220429L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}

				break;
				
				case "APPROJKEY":
					if (value is int) {
						if ((int)value != _projectApplicationBaseData.APPROJKEY) {
							_projectApplicationBaseData.SetDirty("APPROJKEY");
							IsValid = false;
							IsLoaded = false;

							_projectApplicationBaseData.APPROJKEY =(int)value;
							// Trigger fixing Parent Key values.
							NotifyParent();
							// Trigger property changed event if required.
							InternalOnPropertyChanged("APPROJKEY", _projectApplicationBaseData.APPROJKEY);
						}
						// Don't allow the passing of null	
						if(Component.IsEmptyValue(value))
						{
							_projectApplicationBaseData.SetNull("APPROJKEY");
						}
						else 
						{
							_projectApplicationBaseData.SetNotNull("APPROJKEY");
						}
					}
					else
					{
						failureResult = new Result(-2147220429L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}

				break;
				
				case "APPROJPROCESSSTATEKEY":
				if (CanAutoLoad("APPROJPROCESSSTATEKEY"))
				{
					LoadByKey();
				}
					if (value is int) {
						if ((int)value != _projectApplicationBaseData.APPROJPROCESSSTATEKEY) {
							_projectApplicationBaseData.SetDirty("APPROJPROCESSSTATEKEY");
							_projectApplicationBaseData.APPROJPROCESSSTATEKEY =(int)value;
							// Trigger property changed event if required.
							InternalOnPropertyChanged("APPROJPROCESSSTATEKEY", _projectApplicationBaseData.APPROJPROCESSSTATEKEY);
						}
						// Don't allow the passing of null	
						if(Component.IsEmptyValue(value))
						{
							_projectApplicationBaseData.SetNull("APPROJPROCESSSTATEKEY");
						}
						else 
						{
							_projectApplicationBaseData.SetNotNull("APPROJPROCESSSTATEKEY");
						}
					}
					else
					{
						failureResult = new Result(-2147220429L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}

				break;
				
				case "APRVBY":
				if (CanAutoLoad("APRVBY"))
				{
					LoadByKey();
				}
					if (value is string) {
						if ((string)value != _projectApplicationBaseData.APRVBY) {
							_projectApplicationBaseData.SetDirty("APRVBY");
							_projectApplicationBaseData.APRVBY =(string)value;
							// Trigger property changed event if required.
							InternalOnPropertyChanged("APRVBY", _projectApplicationBaseData.APRVBY);
						}
						// Don't allow the passing of null	
						if(Component.IsEmptyValue(value))
						{
							_projectApplicationBaseData.SetNull("APRVBY");
						}
						else 
						{
							_projectApplicationBaseData.SetNotNull("APRVBY");
						}
					}
					else
					{
						failureResult = new Result(-2147220429L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}

				break;
				
				case "AREAUM":
				if (CanAutoLoad("AREAUM"))
				{
					LoadByKey();
				}
					if (value is string) {
						if ((string)value != _projectApplicationBaseData.AREAUM) {
							_projectApplicationBaseData.SetDirty("AREAUM");
							_projectApplicationBaseData.AREAUM =(string)value;
							// Trigger property changed event if required.
							InternalOnPropertyChanged("AREAUM", _projectApplicationBaseData.AREAUM);
						}
						// Don't allow the passing of null	
						if(Component.IsEmptyValue(value))
						{
							_projectApplicationBaseData.SetNull("AREAUM");
						}
						else 
						{
							_projectApplicationBaseData.SetNotNull("AREAUM");
						}
					}
					else
					{
						failureResult = new Result(-2147220429L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}

				break;
				
				case "BLDGFLOOR":
				if (CanAutoLoad("BLDGFLOOR"))
				{
					LoadByKey();
				}
					if (value is int) {
						if ((int)value != _projectApplicationBaseData.BLDGFLOOR) {
							_projectApplicationBaseData.SetDirty("BLDGFLOOR");
							_projectApplicationBaseData.BLDGFLOOR =(int)value;
							// Trigger property changed event if required.
							InternalOnPropertyChanged("BLDGFLOOR", _projectApplicationBaseData.BLDGFLOOR);
						}
						// Don't allow the passing of null	
						if(Component.IsEmptyValue(value))
						{
							_projectApplicationBaseData.SetNull("BLDGFLOOR");
						}
						else 
						{
							_projectApplicationBaseData.SetNotNull("BLDGFLOOR");
						}
					}
					else
					{
						failureResult = new Result(-2147220429L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}

				break;
				
				case "BLDGROOM":
				if (CanAutoLoad("BLDGROOM"))
				{
					LoadByKey();
				}
					if (value is int) {
						if ((int)value != _projectApplicationBaseData.BLDGROOM) {
							_projectApplicationBaseData.SetDirty("BLDGROOM");
							_projectApplicationBaseData.BLDGROOM =(int)value;
							// Trigger property changed event if required.
							InternalOnPropertyChanged("BLDGROOM", _projectApplicationBaseData.BLDGROOM);
						}
						// Don't allow the passing of null	
						if(Component.IsEmptyValue(value))
						{
							_projectApplicationBaseData.SetNull("BLDGROOM");
						}
						else 
						{
							_projectApplicationBaseData.SetNotNull("BLDGROOM");
						}
					}
					else
					{
						failureResult = new Result(-2147220429L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}

				break;
				
				case "CAPACITY":
				if (CanAutoLoad("CAPACITY"))
				{
					LoadByKey();
				}
					if (value is string) {
						if ((string)value != _projectApplicationBaseData.CAPACITY) {
							_projectApplicationBaseData.SetDirty("CAPACITY");
							_projectApplicationBaseData.CAPACITY =(string)value;
							// Trigger property changed event if required.
							InternalOnPropertyChanged("CAPACITY", _projectApplicationBaseData.CAPACITY);
						}
						// Don't allow the passing of null	
						if(Component.IsEmptyValue(value))
						{
							_projectApplicationBaseData.SetNull("CAPACITY");
						}
						else 
						{
							_projectApplicationBaseData.SetNotNull("CAPACITY");
						}
					}
					else
					{
						failureResult = new Result(-2147220429L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}

				break;
				
				case "COMPKEY":
				if (CanAutoLoad("COMPKEY"))
				{
					LoadByKey();
				}
					if (value is int) {
						if ((int)value != _projectApplicationBaseData.COMPKEY) {
							_projectApplicationBaseData.SetDirty("COMPKEY");
							_projectApplicationBaseData.COMPKEY =(int)value;
							// Trigger property changed event if required.
							InternalOnPropertyChanged("COMPKEY", _projectApplicationBaseData.COMPKEY);
						}
						// Don't allow the passing of null	
						if(Component.IsEmptyValue(value))
						{
							_projectApplicationBaseData.SetNull("COMPKEY");
						}
						else 
						{
							_projectApplicationBaseData.SetNotNull("COMPKEY");
						}
					}
					else
					{
						failureResult = new Result(-2147220429L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}

				break;
				
				case "COOBY":
				if (CanAutoLoad("COOBY"))
				{
					LoadByKey();
				}
					if (value is string) {
						if ((string)value != _projectApplicationBaseData.COOBY) {
							_projectApplicationBaseData.SetDirty("COOBY");
							_projectApplicationBaseData.COOBY =(string)value;
							// Trigger property changed event if required.
							InternalOnPropertyChanged("COOBY", _projectApplicationBaseData.COOBY);
						}
						// Don't allow the passing of null	
						if(Component.IsEmptyValue(value))
						{
							_projectApplicationBaseData.SetNull("COOBY");
						}
						else 
						{
							_projectApplicationBaseData.SetNotNull("COOBY");
						}
					}
					else
					{
						failureResult = new Result(-2147220429L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}

				break;
				
				case "FINBY":
				if (CanAutoLoad("FINBY"))
				{
					LoadByKey();
				}
					if (value is string) {
						if ((string)value != _projectApplicationBaseData.FINBY) {
							_projectApplicationBaseData.SetDirty("FINBY");
							_projectApplicationBaseData.FINBY =(string)value;
							// Trigger property changed event if required.
							InternalOnPropertyChanged("FINBY", _projectApplicationBaseData.FINBY);
						}
						// Don't allow the passing of null	
						if(Component.IsEmptyValue(value))
						{
							_projectApplicationBaseData.SetNull("FINBY");
						}
						else 
						{
							_projectApplicationBaseData.SetNotNull("FINBY");
						}
					}
					else
					{
						failureResult = new Result(-2147220429L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}

				break;
				
				case "MODELCHARACTERISTICGROUP":
				if (CanAutoLoad("MODELCHARACTERISTICGROUP"))
				{
					LoadByKey();
				}
					if (value is string) {
						if ((string)value != _projectApplicationBaseData.MODELCHARACTERISTICGROUP) {
							_projectApplicationBaseData.SetDirty("MODELCHARACTERISTICGROUP");
							_projectApplicationBaseData.MODELCHARACTERISTICGROUP =(string)value;
							// Trigger property changed event if required.
							InternalOnPropertyChanged("MODELCHARACTERISTICGROUP", _projectApplicationBaseData.MODELCHARACTERISTICGROUP);
						}
						// Don't allow the passing of null	
						if(Component.IsEmptyValue(value))
						{
							_projectApplicationBaseData.SetNull("MODELCHARACTERISTICGROUP");
						}
						else 
						{
							_projectApplicationBaseData.SetNotNull("MODELCHARACTERISTICGROUP");
						}
					}
					else
					{
						failureResult = new Result(-2147220429L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}

				break;
				
				case "OCCUPANCYTYPE":
				if (CanAutoLoad("OCCUPANCYTYPE"))
				{
					LoadByKey();
				}
					if (value is string) {
						if ((string)value != _projectApplicationBaseData.OCCUPANCYTYPE) {
							_projectApplicationBaseData.SetDirty("OCCUPANCYTYPE");
							_projectApplicationBaseData.OCCUPANCYTYPE =(string)value;
							// Trigger property changed event if required.
							InternalOnPropertyChanged("OCCUPANCYTYPE", _projectApplicationBaseData.OCCUPANCYTYPE);
						}
						// Don't allow the passing of null	
						if(Component.IsEmptyValue(value))
						{
							_projectApplicationBaseData.SetNull("OCCUPANCYTYPE");
						}
						else 
						{
							_projectApplicationBaseData.SetNotNull("OCCUPANCYTYPE");
						}
					}
					else
					{
						failureResult = new Result(-2147220429L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}

				break;
				
				case "PRCLKEY":
				if (CanAutoLoad("PRCLKEY"))
				{
					LoadByKey();
				}
					if (value is int) {
						if ((int)value != _projectApplicationBaseData.PRCLKEY) {
							_projectApplicationBaseData.SetDirty("PRCLKEY");
							_projectApplicationBaseData.PRCLKEY =(int)value;
							// Trigger property changed event if required.
							InternalOnPropertyChanged("PRCLKEY", _projectApplicationBaseData.PRCLKEY);
						}
						// Don't allow the passing of null	
						if(Component.IsEmptyValue(value))
						{
							_projectApplicationBaseData.SetNull("PRCLKEY");
						}
						else 
						{
							_projectApplicationBaseData.SetNotNull("PRCLKEY");
						}
					}
					else
					{
						failureResult = new Result(-2147220429L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}

				break;
				
				case "PRI":
				if (CanAutoLoad("PRI"))
				{
					LoadByKey();
				}
					if (value is string) {
						if ((string)value != _projectApplicationBaseData.PRI) {
							_projectApplicationBaseData.SetDirty("PRI");
							_projectApplicationBaseData.PRI =(string)value;
							// Trigger property changed event if required.
							InternalOnPropertyChanged("PRI", _projectApplicationBaseData.PRI);
						}
						// Don't allow the passing of null	
						if(Component.IsEmptyValue(value))
						{
							_projectApplicationBaseData.SetNull("PRI");
						}
						else 
						{
							_projectApplicationBaseData.SetNotNull("PRI");
						}
					}
					else
					{
						failureResult = new Result(-2147220429L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}

				break;
				
				case "PROJAPPLICATIONSTATUS":
				if (CanAutoLoad("PROJAPPLICATIONSTATUS"))
				{
					LoadByKey();
				}
					if (value is string) {
						if ((string)value != _projectApplicationBaseData.PROJAPPLICATIONSTATUS) {
							_projectApplicationBaseData.SetDirty("PROJAPPLICATIONSTATUS");
							_projectApplicationBaseData.PROJAPPLICATIONSTATUS =(string)value;
							// Trigger property changed event if required.
							InternalOnPropertyChanged("PROJAPPLICATIONSTATUS", _projectApplicationBaseData.PROJAPPLICATIONSTATUS);
						}
						// Don't allow the passing of null	
						if(Component.IsEmptyValue(value))
						{
							_projectApplicationBaseData.SetNull("PROJAPPLICATIONSTATUS");
						}
						else 
						{
							_projectApplicationBaseData.SetNotNull("PROJAPPLICATIONSTATUS");
						}
					}
					else
					{
						failureResult = new Result(-2147220429L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}

				break;
				
				case "PROPKEY":
				if (CanAutoLoad("PROPKEY"))
				{
					LoadByKey();
				}
					if (value is int) {
						if ((int)value != _projectApplicationBaseData.PROPKEY) {
							_projectApplicationBaseData.SetDirty("PROPKEY");
							_projectApplicationBaseData.PROPKEY =(int)value;
							// Trigger property changed event if required.
							InternalOnPropertyChanged("PROPKEY", _projectApplicationBaseData.PROPKEY);
						}
						// Don't allow the passing of null	
						if(Component.IsEmptyValue(value))
						{
							_projectApplicationBaseData.SetNull("PROPKEY");
						}
						else 
						{
							_projectApplicationBaseData.SetNotNull("PROPKEY");
						}
					}
					else
					{
						failureResult = new Result(-2147220429L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}

				break;
				
				case "STATBY":
				if (CanAutoLoad("STATBY"))
				{
					LoadByKey();
				}
					if (value is string) {
						if ((string)value != _projectApplicationBaseData.STATBY) {
							_projectApplicationBaseData.SetDirty("STATBY");
							_projectApplicationBaseData.STATBY =(string)value;
							// Trigger property changed event if required.
							InternalOnPropertyChanged("STATBY", _projectApplicationBaseData.STATBY);
						}
						// Don't allow the passing of null	
						if(Component.IsEmptyValue(value))
						{
							_projectApplicationBaseData.SetNull("STATBY");
						}
						else 
						{
							_projectApplicationBaseData.SetNotNull("STATBY");
						}
					}
					else
					{
						failureResult = new Result(-2147220429L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}

				break;
				
				case "SUBDIVCODE":
				if (CanAutoLoad("SUBDIVCODE"))
				{
					LoadByKey();
				}
					if (value is string) {
						if ((string)value != _projectApplicationBaseData.SUBDIVCODE) {
							_projectApplicationBaseData.SetDirty("SUBDIVCODE");
							_projectApplicationBaseData.SUBDIVCODE =(string)value;
							// Trigger property changed event if required.
							InternalOnPropertyChanged("SUBDIVCODE", _projectApplicationBaseData.SUBDIVCODE);
						}
						// Don't allow the passing of null	
						if(Component.IsEmptyValue(value))
						{
							_projectApplicationBaseData.SetNull("SUBDIVCODE");
						}
						else 
						{
							_projectApplicationBaseData.SetNotNull("SUBDIVCODE");
						}
					}
					else
					{
						failureResult = new Result(-2147220429L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}

				break;
				
				case "TMPCOOBY":
				if (CanAutoLoad("TMPCOOBY"))
				{
					LoadByKey();
				}
					if (value is string) {
						if ((string)value != _projectApplicationBaseData.TMPCOOBY) {
							_projectApplicationBaseData.SetDirty("TMPCOOBY");
							_projectApplicationBaseData.TMPCOOBY =(string)value;
							// Trigger property changed event if required.
							InternalOnPropertyChanged("TMPCOOBY", _projectApplicationBaseData.TMPCOOBY);
						}
						// Don't allow the passing of null	
						if(Component.IsEmptyValue(value))
						{
							_projectApplicationBaseData.SetNull("TMPCOOBY");
						}
						else 
						{
							_projectApplicationBaseData.SetNotNull("TMPCOOBY");
						}
					}
					else
					{
						failureResult = new Result(-2147220429L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}

				break;
				
				case "WORKTYPE":
				if (CanAutoLoad("WORKTYPE"))
				{
					LoadByKey();
				}
					if (value is string) {
						if ((string)value != _projectApplicationBaseData.WORKTYPE) {
							_projectApplicationBaseData.SetDirty("WORKTYPE");
							_projectApplicationBaseData.WORKTYPE =(string)value;
							// Trigger property changed event if required.
							InternalOnPropertyChanged("WORKTYPE", _projectApplicationBaseData.WORKTYPE);
						}
						// Don't allow the passing of null	
						if(Component.IsEmptyValue(value))
						{
							_projectApplicationBaseData.SetNull("WORKTYPE");
						}
						else 
						{
							_projectApplicationBaseData.SetNotNull("WORKTYPE");
						}
					}
					else
					{
						failureResult = new Result(-2147220429L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}

				break;
				
				default: 
					failureResult = base.SetDataValue(name, value);
					break;
			} // switch
			return failureResult;
		} //SetDataValue
		#endregion	// Data Access		
        
		#region Default Set

		/// <seealso cref="IComponent.SetDefaultValues()">IComponent.SetDefaultValues Method</seealso>
		public override void SetDefaultValues() {
			
			_projectApplicationBaseData.ACTLVLTN = NullDefault.DecimalDefault;
			
			_projectApplicationBaseData.ADDBY = NullDefault.StringDefault;
			
			_projectApplicationBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			
			_projectApplicationBaseData.ADDRKEY = NullDefault.IntDefault;
			
			_projectApplicationBaseData.APBY = NullDefault.StringDefault;
			
			_projectApplicationBaseData.APDTTM = NullDefault.DateTimeDefault;
			
			_projectApplicationBaseData.APKEY = NullDefault.IntDefault;
			
			_projectApplicationBaseData.APNO = NullDefault.StringDefault;
			
			_projectApplicationBaseData.APPROJDEFNKEY = NullDefault.IntDefault;
			
			_projectApplicationBaseData.APPROJKEY = NullDefault.IntDefault;
			
			_projectApplicationBaseData.APPROJPROCESSSTATEKEY = NullDefault.IntDefault;
			
			_projectApplicationBaseData.APRVBY = NullDefault.StringDefault;
			
			_projectApplicationBaseData.APRVDTTM = NullDefault.DateTimeDefault;
			
			_projectApplicationBaseData.AREAUM = NullDefault.StringDefault;
			
			_projectApplicationBaseData.BILLGRP = NullDefault.StringDefault;
			
			_projectApplicationBaseData.BLDGAREA = NullDefault.DoubleDefault;
			
			_projectApplicationBaseData.BLDGFLOOR = NullDefault.IntDefault;
			
			_projectApplicationBaseData.BLDGROOM = NullDefault.IntDefault;
			
			_projectApplicationBaseData.CALCVLTN = NullDefault.DecimalDefault;
			
			_projectApplicationBaseData.CAPACITY = NullDefault.StringDefault;
			
			_projectApplicationBaseData.COMMENTS = NullDefault.StringDefault;
			
			_projectApplicationBaseData.COMPKEY = NullDefault.IntDefault;
			
			_projectApplicationBaseData.COMPVAL = NullDefault.DoubleDefault;
			
			_projectApplicationBaseData.COOBY = NullDefault.StringDefault;
			
			_projectApplicationBaseData.COODTTM = NullDefault.DateTimeDefault;
			
			_projectApplicationBaseData.DECLVLTN = NullDefault.DecimalDefault;
			
			_projectApplicationBaseData.EXPDTTM = NullDefault.DateTimeDefault;
			
			_projectApplicationBaseData.FINBY = NullDefault.StringDefault;
			
			_projectApplicationBaseData.FINDTTM = NullDefault.DateTimeDefault;
			
			_projectApplicationBaseData.GROUPKEY = NullDefault.IntDefault;
			
			_projectApplicationBaseData.LINEARFROMFT = 0.0;
			
			_projectApplicationBaseData.LINEARFROMM = 0.0;
			
			_projectApplicationBaseData.LINEARTOFT = 0.0;
			
			_projectApplicationBaseData.LINEARTOM = 0.0;
			
			_projectApplicationBaseData.LOC = NullDefault.StringDefault;
			
			_projectApplicationBaseData.LSTACTDTTM = NullDefault.DateTimeDefault;
			
			_projectApplicationBaseData.LSTPRNDTTM = NullDefault.DateTimeDefault;
			
			_projectApplicationBaseData.MODBY = NullDefault.StringDefault;
			
			_projectApplicationBaseData.MODDTTM = NullDefault.DateTimeDefault;
			
			_projectApplicationBaseData.MODELCHARACTERISTICGROUP = NullDefault.StringDefault;
			
			_projectApplicationBaseData.NOPAGES = NullDefault.ShortDefault;
			
			_projectApplicationBaseData.NOPROJECTS = NullDefault.ShortDefault;
			
			_projectApplicationBaseData.OCCUPANCYTYPE = NullDefault.StringDefault;
			
			_projectApplicationBaseData.PHASENO = NullDefault.StringDefault;
			
			_projectApplicationBaseData.PLANREV = NullDefault.StringDefault;
			
			_projectApplicationBaseData.PRCLKEY = NullDefault.IntDefault;
			
			_projectApplicationBaseData.PRI = NullDefault.StringDefault;
			
			_projectApplicationBaseData.PROJAPPLICATIONSTATUS = NullDefault.StringDefault;
			
			_projectApplicationBaseData.PROJNAME = NullDefault.StringDefault;
			
			_projectApplicationBaseData.PROPERTYCONVEYANCE = NullDefault.IntDefault;
			
			_projectApplicationBaseData.PROPERTYEQUIPMENT = NullDefault.IntDefault;
			
			_projectApplicationBaseData.PROPERTYFACADE = NullDefault.IntDefault;
			
			_projectApplicationBaseData.PROPERTYMATERIAL = NullDefault.IntDefault;
			
			_projectApplicationBaseData.PROPERTYVESSEL = NullDefault.IntDefault;
			
			_projectApplicationBaseData.PROPKEY = NullDefault.IntDefault;
			
			_projectApplicationBaseData.PROPOCCUPKEY = NullDefault.IntDefault;
			
			_projectApplicationBaseData.PRPSTOPDT = NullDefault.DateTimeDefault;
			
			_projectApplicationBaseData.PRPSTRTDT = NullDefault.DateTimeDefault;
			
			_projectApplicationBaseData.RELATION = NullDefault.ShortDefault;
			
			_projectApplicationBaseData.STAT = "O";
			
			_projectApplicationBaseData.STATBY = NullDefault.StringDefault;
			
			_projectApplicationBaseData.STATDTTM = NullDefault.DateTimeDefault;
			
			_projectApplicationBaseData.STATREAS = NullDefault.StringDefault;
			
			_projectApplicationBaseData.SUBDIVCODE = NullDefault.StringDefault;
			
			_projectApplicationBaseData.SZDESC = NullDefault.StringDefault;
			
			_projectApplicationBaseData.TMPCOOBY = NullDefault.StringDefault;
			
			_projectApplicationBaseData.TMPCOODTTM = NullDefault.DateTimeDefault;
			
			_projectApplicationBaseData.WORKTYPE = NullDefault.StringDefault;
			
			base.SetDefaultValues();
		} // SetDefaultValues

		#endregion	// Default Set

	} // ProjectApplicationCollectionBase
} // namespace Welririx.CDR.Project
