/*
 * Exposes one set of ProjectApplicationBase properties, each reading or writing a column of the
 * shared _projectApplicationBaseData record. Scalar properties copy the value in or out, and an
 * empty value is stored as a NullDefault constant with a null flag. Lookup and related-record
 * properties keep a code or integer key in the record and use GetChild, SetChild and RemoveChild
 * to keep a child component matching it. Collection properties hand the record's APPROJKEY to a
 * child collection. Most accessors first call LoadByKey when CanAutoLoad allows it for their
 * column. Every setter marks its column dirty and raises InternalOnPropertyChanged only when the
 * stored value differs from the incoming one.
 */
using System;

using Welririx.Core;
using Welririx.Core.Business;

using Welririx.Property;



namespace Welririx.CDR.Project {
	public abstract partial class ProjectApplicationBase : Welririx.Core.Business.Component, IProjectApplicationBase, Welririx.Core.Business.IComponent, Welririx.Core.Business.INonValidateComponent, Welririx.Core.Business.IReadOnlyComponent, System.IDisposable, System.Xml.Serialization.IXmlSerializable, Welririx.Core.Business.ITransactable, Welririx.Core.Business.IStateManager {

		/// <summary>
		/// Links the application to a ModelCharacteristicGroup child through the string code held
		/// in MODELCHARACTERISTICGROUP. The getter and setter keep that column and the child
		/// component matching each other.
		/// </summary>
		public virtual IModelCharacteristicGroup ModelCharacteristicGroup {
			get {
				// Auto-load runs before the column is read, so the code used below is whatever
				// LoadByKey leaves in the record.
				if (CanAutoLoad("MODELCHARACTERISTICGROUP"))
				{
					LoadByKey();
				}
				Result result = null;
				IComponent component = null;
				// A column still holding NullDefault.StringDefault is replaced by a single space
				// and flagged not-null before the child lookup. Reading this property can
				// therefore change the record's null state without any setter call.
				if (this._projectApplicationBaseData.MODELCHARACTERISTICGROUP == NullDefault.StringDefault)
				{
					this._projectApplicationBaseData.MODELCHARACTERISTICGROUP = " ";
					this._projectApplicationBaseData.SetNotNull("MODELCHARACTERISTICGROUP");
				}
				result = GetChild("Welririx.CDR.Project.ModelCharacteristicGroup", "ModelCharacteristicGroup", ref component, true);
				// The first entry of the Result decides the copy direction. On code 30 the code
				// flows from the record into the child. Otherwise an existing child wins, and its
				// code is copied back into the record.
				if (result[0].Code == (Int64)30)
				{
					((IComponentCode) (IModelCharacteristicGroup)component).Code = this._projectApplicationBaseData.MODELCHARACTERISTICGROUP;
				}
				else if (component != null)
				{
					// This copy runs on every read that returns a child outside code 30. The
					// property-changed event below fires each time, whether or not the code
					// actually differed.
					this._projectApplicationBaseData.MODELCHARACTERISTICGROUP = ((IComponentCode) (IModelCharacteristicGroup)component).Code;
					InternalOnPropertyChanged("MODELCHARACTERISTICGROUP", this._projectApplicationBaseData.MODELCHARACTERISTICGROUP);
				}
				// When GetChild leaves component null outside code 30, null is returned and the
				// record is not touched.
				return (IModelCharacteristicGroup) component;
			}
			set {
				if (CanAutoLoad("MODELCHARACTERISTICGROUP"))
				{
					LoadByKey();
				}
				bool needToNotify = false;
				// The change test runs against the stored code before any write. A null value
				// counts as a change whenever the column differs from NullDefault.StringDefault,
				// and a non-null value counts whenever its Code differs. Example: with column "A"
				// and a value whose Code is "A", there is no dirty flag and no event, though
				// SetChild still runs.
				if (((value == null) && (this._projectApplicationBaseData.MODELCHARACTERISTICGROUP != NullDefault.StringDefault)) || ((value != null) && (this._projectApplicationBaseData.MODELCHARACTERISTICGROUP != value.Code)))
				{
					this._projectApplicationBaseData.SetDirty("MODELCHARACTERISTICGROUP");
					needToNotify = true;
				}
				// An empty Code is handled like null: the child is removed and the column gets the
				// same single space the getter writes. The SetNotNull call after the branch then
				// applies to both outcomes.
				if ((value == null) || (value.Code == ""))
				{
					RemoveChild("Welririx.CDR.Project.ModelCharacteristicGroup", "ModelCharacteristicGroup");
					this._projectApplicationBaseData.MODELCHARACTERISTICGROUP = " ";
				}
				else
				{
					// SetChild registers the new component before its code is copied into the
					// column, which keeps child and column matching.
					SetChild("Welririx.CDR.Project.ModelCharacteristicGroup", "ModelCharacteristicGroup", value);
					this._projectApplicationBaseData.MODELCHARACTERISTICGROUP = value.Code;
				}
				this._projectApplicationBaseData.SetNotNull("MODELCHARACTERISTICGROUP");
				if (needToNotify)
				{
					// The event carries the code as finally stored, so a cleared reference reports
					// a single space rather than null.
					InternalOnPropertyChanged("MODELCHARACTERISTICGROUP", this._projectApplicationBaseData.MODELCHARACTERISTICGROUP);
				}
			}
		}


		/// <summary>
		/// Read-only collection. On result code 30 it stamps the ProjectModelCollection child with
		/// this application's APPROJKEY, tying the collection to this record. No auto-load runs
		/// first, so the key passed is whatever APPROJKEY holds at the moment of the call.
		/// </summary>
		public virtual IProjectModelCollection Models {
			get {
				IComponent component;
				Result result = GetChild("Welririx.CDR.Project.ProjectModelCollection", "Models", out component);
				if (result[0].Code == (Int64)30)
				{
					((IProjectModelCollectionBase) (IProjectModelCollection) component).ProjectApplication = this._projectApplicationBaseData.APPROJKEY;
				}
				return (IProjectModelCollection) component;
			}
		}


		/// <summary>
		/// Plain Int16 column NOPAGES. The getter returns the stored value, which is
		/// NullDefault.ShortDefault after an empty value was set.
		/// </summary>
		public virtual System.Int16 NumberOfPages {
			get {
				if (CanAutoLoad("NOPAGES"))
				{
					LoadByKey();
				}
				return this._projectApplicationBaseData.NOPAGES;
			}
			set {
				if (CanAutoLoad("NOPAGES"))
				{
					LoadByKey();
				}
				bool needToNotify = false;
				// Dirty and notify are decided from the raw value before empty handling. An empty
				// value that differs from the stored one therefore counts as a change, even though
				// NullDefault.ShortDefault is what gets stored.
				if (this._projectApplicationBaseData.NOPAGES != value)
				{
					this._projectApplicationBaseData.SetDirty("NOPAGES");
					needToNotify = true;
				}
				// IsEmptyValue decides what counts as empty for a short. Empty values are flagged
				// null and replaced with NullDefault.ShortDefault; all others are flagged not-null
				// and kept. The null flag is rewritten even when the value is unchanged.
				if (IsEmptyValue(value))
				{
					this._projectApplicationBaseData.SetNull("NOPAGES");
					this._projectApplicationBaseData.NOPAGES = NullDefault.ShortDefault;
				}
				else
				{
					this._projectApplicationBaseData.SetNotNull("NOPAGES");
					this._projectApplicationBaseData.NOPAGES = value;
				}
				if (needToNotify)
				{
					InternalOnPropertyChanged("NOPAGES", this._projectApplicationBaseData.NOPAGES);
				}
			}
		}


		/// <summary>
		/// Follows the NumberOfPages pattern on the NOPROJECTS column: auto-load, a change test on
		/// the raw value, empty values stored as NullDefault.ShortDefault with a null flag, then an
		/// event only on change.
		/// </summary>
		public virtual System.Int16 NumberOfProjects {
			get {
				if (CanAutoLoad("NOPROJECTS"))
				{
					LoadByKey();
				}
				return this._projectApplicationBaseData.NOPROJECTS;
			}
			set {
				if (CanAutoLoad("NOPROJECTS"))
				{
					LoadByKey();
				}
				bool needToNotify = false;
				if (this._projectApplicationBaseData.NOPROJECTS != value)
				{
					this._projectApplicationBaseData.SetDirty("NOPROJECTS");
					needToNotify = true;
				}
				if (IsEmptyValue(value))
				{
					this._projectApplicationBaseData.SetNull("NOPROJECTS");
					this._projectApplicationBaseData.NOPROJECTS = NullDefault.ShortDefault;
				}
				else
				{
					this._projectApplicationBaseData.SetNotNull("NOPROJECTS");
					this._projectApplicationBaseData.NOPROJECTS = value;
				}
				if (needToNotify)
				{
					InternalOnPropertyChanged("NOPROJECTS", this._projectApplicationBaseData.NOPROJECTS);
				}
			}
		}


		/// <summary>
		/// Lookup on the OCCUPANCYTYPE code, with the same getter and setter rules as
		/// ModelCharacteristicGroup. A single space replaces NullDefault.StringDefault, code 30
		/// pushes the code into the child, and otherwise the child's code is copied back with an
		/// event.
		/// </summary>
		public virtual IOccupancyType OccupancyType {
			get {
				if (CanAutoLoad("OCCUPANCYTYPE"))
				{
					LoadByKey();
				}
				Result result = null;
				IComponent component = null;
				if (this._projectApplicationBaseData.OCCUPANCYTYPE == NullDefault.StringDefault)
				{
					this._projectApplicationBaseData.OCCUPANCYTYPE = " ";
					this._projectApplicationBaseData.SetNotNull("OCCUPANCYTYPE");
				}
				result = GetChild("Welririx.CDR.Project.OccupancyType", "OccupancyType", ref component, true);
				if (result[0].Code == (Int64)30)
				{
					((IComponentCode) (IOccupancyType)component).Code = this._projectApplicationBaseData.OCCUPANCYTYPE;
				}
				else if (component != null)
				{
					this._projectApplicationBaseData.OCCUPANCYTYPE = ((IComponentCode) (IOccupancyType)component).Code;
					InternalOnPropertyChanged("OCCUPANCYTYPE", this._projectApplicationBaseData.OCCUPANCYTYPE);
				}
				return (IOccupancyType) component;
			}
			set {
				if (CanAutoLoad("OCCUPANCYTYPE"))
				{
					LoadByKey();
				}
				bool needToNotify = false;
				if (((value == null) && (this._projectApplicationBaseData.OCCUPANCYTYPE != NullDefault.StringDefault)) || ((value != null) && (this._projectApplicationBaseData.OCCUPANCYTYPE != value.Code)))
				{
					this._projectApplicationBaseData.SetDirty("OCCUPANCYTYPE");
					needToNotify = true;
				}
				// Example: a value whose Code is "" removes the OccupancyType child and stores a
				// single space. If the column held "R" beforehand, the change test above has
				// already marked it dirty, so the event reports the space.
				if ((value == null) || (value.Code == ""))
				{
					RemoveChild("Welririx.CDR.Project.OccupancyType", "OccupancyType");
					this._projectApplicationBaseData.OCCUPANCYTYPE = " ";
				}
				else
				{
					SetChild("Welririx.CDR.Project.OccupancyType", "OccupancyType", value);
					this._projectApplicationBaseData.OCCUPANCYTYPE = value.Code;
				}
				this._projectApplicationBaseData.SetNotNull("OCCUPANCYTYPE");
				if (needToNotify)
				{
					InternalOnPropertyChanged("OCCUPANCYTYPE", this._projectApplicationBaseData.OCCUPANCYTYPE);
				}
			}
		}


		/// <summary>
		/// Related Parcel reached through the integer PRCLKEY column. Unlike the code lookups, the
		/// column is set to 1 when it holds NullDefault.IntDefault or when the reference is
		/// cleared, and a ParcelKey of 0 counts as cleared.
		/// </summary>
		public virtual Welririx.Property.IParcel Parcel {
			get {
				if (CanAutoLoad("PRCLKEY"))
				{
					LoadByKey();
				}
				Result result = null;
				IComponent component = null;
				// The getter writes 1 into an unset key and flags it not-null before the lookup,
				// so from this read onward the record holds key 1.
				if (this._projectApplicationBaseData.PRCLKEY == NullDefault.IntDefault)
				{
					this._projectApplicationBaseData.PRCLKEY = 1;
					this._projectApplicationBaseData.SetNotNull("PRCLKEY");
				}
				result = GetChild("Welririx.Property.Parcel", "Parcel", ref component, true);
				// On code 30 the Parcel child receives PRCLKEY as its ParcelKey. Otherwise the
				// child's ParcelKey overwrites the column and raises an event on each such read.
				if (result[0].Code == (Int64)30)
				{
					((IParcelBase) (Welririx.Property.IParcel)component).ParcelKey = this._projectApplicationBaseData.PRCLKEY;
				}
				else if (component != null)
				{
					this._projectApplicationBaseData.PRCLKEY = ((IParcelBase) (Welririx.Property.IParcel)component).ParcelKey;
					InternalOnPropertyChanged("PRCLKEY", this._projectApplicationBaseData.PRCLKEY);
				}
				return (Welririx.Property.IParcel) component;
			}
			set {
				if (CanAutoLoad("PRCLKEY"))
				{
					LoadByKey();
				}
				bool needToNotify = false;
				if (((value == null) && (this._projectApplicationBaseData.PRCLKEY != NullDefault.IntDefault)) || ((value != null) && (this._projectApplicationBaseData.PRCLKEY != value.ParcelKey)))
				{
					this._projectApplicationBaseData.SetDirty("PRCLKEY");
					needToNotify = true;
				}
				// Example: a value with ParcelKey 0 while PRCLKEY is 5. The change test marks the
				// column dirty, the Parcel child is removed, PRCLKEY becomes 1 and the event
				// reports 1.
				if ((value == null) || (value.ParcelKey == 0))
				{
					RemoveChild("Welririx.Property.Parcel", "Parcel");
					this._projectApplicationBaseData.PRCLKEY = 1;
				}
				else
				{
					SetChild("Welririx.Property.Parcel", "Parcel", value);
					this._projectApplicationBaseData.PRCLKEY = value.ParcelKey;
				}
				this._projectApplicationBaseData.SetNotNull("PRCLKEY");
				if (needToNotify)
				{
					InternalOnPropertyChanged("PRCLKEY", this._projectApplicationBaseData.PRCLKEY);
				}
			}
		}


		/// <summary>
		/// Int16 RELATION column with the same scalar rules as NumberOfPages. An empty value is
		/// stored as NullDefault.ShortDefault and flagged null.
		/// </summary>
		public virtual System.Int16 ParentRelationship {
			get {
				if (CanAutoLoad("RELATION"))
				{
					LoadByKey();
				}
				return this._projectApplicationBaseData.RELATION;
			}
			set {
				if (CanAutoLoad("RELATION"))
				{
					LoadByKey();
				}
				bool needToNotify = false;
				if (this._projectApplicationBaseData.RELATION != value)
				{
					this._projectApplicationBaseData.SetDirty("RELATION");
					needToNotify = true;
				}
				if (IsEmptyValue(value))
				{
					this._projectApplicationBaseData.SetNull("RELATION");
					this._projectApplicationBaseData.RELATION = NullDefault.ShortDefault;
				}
				else
				{
					this._projectApplicationBaseData.SetNotNull("RELATION");
					this._projectApplicationBaseData.RELATION = value;
				}
				if (needToNotify)
				{
					InternalOnPropertyChanged("RELATION", this._projectApplicationBaseData.RELATION);
				}
			}
		}


		/// <summary>
		/// Returns the ParentChildRelationshipCollection child. On code 30 this application's
		/// APPROJKEY is assigned to the collection's ChildApplication member, not to a
		/// ProjectApplication member as the other collections use.
		/// </summary>
		public virtual IParentChildRelationshipCollection ParentRelationships {
			get {
				IComponent component;
				Result result = GetChild("Welririx.CDR.Project.ParentChildRelationshipCollection", "ParentRelationships", out component);
				if (result[0].Code == (Int64)30)
				{
					((IParentChildRelationshipCollectionBase) (IParentChildRelationshipCollection) component).ChildApplication = this._projectApplicationBaseData.APPROJKEY;
				}
				return (IParentChildRelationshipCollection) component;
			}
		}


		/// <summary>
		/// Double COMPVAL column. Empty values, as judged by IsEmptyValue, are stored as
		/// NullDefault.DoubleDefault with a null flag.
		/// </summary>
		public virtual System.Double PercentCompleted {
			get {
				if (CanAutoLoad("COMPVAL"))
				{
					LoadByKey();
				}
				return this._projectApplicationBaseData.COMPVAL;
			}
			set {
				if (CanAutoLoad("COMPVAL"))
				{
					LoadByKey();
				}
				bool needToNotify = false;
				// This is an exact != on doubles. A NaN value always counts as a change, while 0.0
				// and -0.0 compare equal and count as no change.
				if (this._projectApplicationBaseData.COMPVAL != value)
				{
					this._projectApplicationBaseData.SetDirty("COMPVAL");
					needToNotify = true;
				}
				if (IsEmptyValue(value))
				{
					this._projectApplicationBaseData.SetNull("COMPVAL");
					this._projectApplicationBaseData.COMPVAL = NullDefault.DoubleDefault;
				}
				else
				{
					this._projectApplicationBaseData.SetNotNull("COMPVAL");
					this._projectApplicationBaseData.COMPVAL = value;
				}
				if (needToNotify)
				{
					InternalOnPropertyChanged("COMPVAL", this._projectApplicationBaseData.COMPVAL);
				}
			}
		}


		/// <summary>
		/// String PHASENO column. IsEmptyValue chooses which strings are stored as
		/// NullDefault.StringDefault with a null flag.
		/// </summary>
		public virtual System.String PhaseNumber {
			get {
				if (CanAutoLoad("PHASENO"))
				{
					LoadByKey();
				}
				return this._projectApplicationBaseData.PHASENO;
			}
			set {
				if (CanAutoLoad("PHASENO"))
				{
					LoadByKey();
				}
				bool needToNotify = false;
				// String != compares contents, not references. A null value against a stored
				// non-null string counts as a change, and so does the reverse.
				if (this._projectApplicationBaseData.PHASENO != value)
				{
					this._projectApplicationBaseData.SetDirty("PHASENO");
					needToNotify = true;
				}
				if (IsEmptyValue(value))
				{
					this._projectApplicationBaseData.SetNull("PHASENO");
					this._projectApplicationBaseData.PHASENO = NullDefault.StringDefault;
				}
				else
				{
					this._projectApplicationBaseData.SetNotNull("PHASENO");
					this._projectApplicationBaseData.PHASENO = value;
				}
				if (needToNotify)
				{
					InternalOnPropertyChanged("PHASENO", this._projectApplicationBaseData.PHASENO);
				}
			}
		}


		/// <summary>
		/// Returns the PlanCopyCollection child, stamping its ProjectApplication with APPROJKEY on
		/// code 30, the same way Models does.
		/// </summary>
		public virtual IPlanCopyCollection PlanCopies {
			get {
				IComponent component;
				Result result = GetChild("Welririx.CDR.Project.PlanCopyCollection", "PlanCopies", out component);
				if (result[0].Code == (Int64)30)
				{
					((IPlanCopyCollectionBase) (IPlanCopyCollection) component).ProjectApplication = this._projectApplicationBaseData.APPROJKEY;
				}
				return (IPlanCopyCollection) component;
			}
		}


		/// <summary>
		/// Returns the PlanningConditionCollection child. On code 30 its ProjectApplication
		/// receives APPROJKEY, with no auto-load beforehand.
		/// </summary>
		public virtual IPlanningConditionCollection PlanningConditions {
			get {
				IComponent component;
				Result result = GetChild("Welririx.CDR.Project.PlanningConditionCollection", "PlanningConditions", out component);
				if (result[0].Code == (Int64)30)
				{
					((IPlanningConditionCollectionBase) (IPlanningConditionCollection) component).ProjectApplication = this._projectApplicationBaseData.APPROJKEY;
				}
				return (IPlanningConditionCollection) component;
			}
		}


		/// <summary>
		/// PRI code lookup backed by a Priority child, using the ModelCharacteristicGroup pattern.
		/// A getter call can itself raise a PRI property-changed event when an existing Priority
		/// child's code is copied back.
		/// </summary>
		public virtual IPriority Priority {
			get {
				if (CanAutoLoad("PRI"))
				{
					LoadByKey();
				}
				Result result = null;
				IComponent component = null;
				if (this._projectApplicationBaseData.PRI == NullDefault.StringDefault)
				{
					this._projectApplicationBaseData.PRI = " ";
					this._projectApplicationBaseData.SetNotNull("PRI");
				}
				result = GetChild("Welririx.CDR.Project.Priority", "Priority", ref component, true);
				if (result[0].Code == (Int64)30)
				{
					((IComponentCode) (IPriority)component).Code = this._projectApplicationBaseData.PRI;
				}
				else if (component != null)
				{
					this._projectApplicationBaseData.PRI = ((IComponentCode) (IPriority)component).Code;
					InternalOnPropertyChanged("PRI", this._projectApplicationBaseData.PRI);
				}
				return (IPriority) component;
			}
			set {
				if (CanAutoLoad("PRI"))
				{
					LoadByKey();
				}
				bool needToNotify = false;
				// A null value is a change only when PRI differs from NullDefault.StringDefault. A
				// non-null value is a change when its Code differs from PRI.
				if (((value == null) && (this._projectApplicationBaseData.PRI != NullDefault.StringDefault)) || ((value != null) && (this._projectApplicationBaseData.PRI != value.Code)))
				{
					this._projectApplicationBaseData.SetDirty("PRI");
					needToNotify = true;
				}
				if ((value == null) || (value.Code == ""))
				{
					RemoveChild("Welririx.CDR.Project.Priority", "Priority");
					this._projectApplicationBaseData.PRI = " ";
				}
				else
				{
					SetChild("Welririx.CDR.Project.Priority", "Priority", value);
					this._projectApplicationBaseData.PRI = value.Code;
				}
				this._projectApplicationBaseData.SetNotNull("PRI");
				if (needToNotify)
				{
					InternalOnPropertyChanged("PRI", this._projectApplicationBaseData.PRI);
				}
			}
		}


		/// <summary>
		/// ApplicationProcessState reached through the integer APPROJPROCESSSTATEKEY column,
		/// following the Parcel pattern. An unset or cleared key is stored as 1, and a
		/// ProcessStateKey of 0 clears the child.
		/// </summary>
		public virtual Welririx.CDR.Project.IApplicationProcessState ProcessState {
			get {
				if (CanAutoLoad("APPROJPROCESSSTATEKEY"))
				{
					LoadByKey();
				}
				Result result = null;
				IComponent component = null;
				if (this._projectApplicationBaseData.APPROJPROCESSSTATEKEY == NullDefault.IntDefault)
				{
					this._projectApplicationBaseData.APPROJPROCESSSTATEKEY = 1;
					this._projectApplicationBaseData.SetNotNull("APPROJPROCESSSTATEKEY");
				}
				result = GetChild("Welririx.CDR.Project.ApplicationProcessState", "ProcessState", ref component, true);
				if (result[0].Code == (Int64)30)
				{
					((Welririx.CDR.Project.IApplicationProcessStateBase) (Welririx.CDR.Project.IApplicationProcessState)component).ProcessStateKey = this._projectApplicationBaseData.APPROJPROCESSSTATEKEY;
				}
				else if (component != null)
				{
					this._projectApplicationBaseData.APPROJPROCESSSTATEKEY = ((Welririx.CDR.Project.IApplicationProcessStateBase) (Welririx.CDR.Project.IApplicationProcessState)component).ProcessStateKey;
					InternalOnPropertyChanged("APPROJPROCESSSTATEKEY", this._projectApplicationBaseData.APPROJPROCESSSTATEKEY);
				}
				return (Welririx.CDR.Project.IApplicationProcessState) component;
			}
			set {
				if (CanAutoLoad("APPROJPROCESSSTATEKEY"))
				{
					LoadByKey();
				}
				bool needToNotify = false;
				// Example: with the column at 7 and a value whose ProcessStateKey is 9, the column
				// is marked dirty, SetChild stores the child, the column becomes 9 and the event
				// reports 9.
				if (((value == null) && (this._projectApplicationBaseData.APPROJPROCESSSTATEKEY != NullDefault.IntDefault)) || ((value != null) && (this._projectApplicationBaseData.APPROJPROCESSSTATEKEY != value.ProcessStateKey)))
				{
					this._projectApplicationBaseData.SetDirty("APPROJPROCESSSTATEKEY");
					needToNotify = true;
				}
				if ((value == null) || (value.ProcessStateKey == 0))
				{
					RemoveChild("Welririx.CDR.Project.ApplicationProcessState", "ProcessState");
					this._projectApplicationBaseData.APPROJPROCESSSTATEKEY = 1;
				}
				else
				{
					SetChild("Welririx.CDR.Project.ApplicationProcessState", "ProcessState", value);
					this._projectApplicationBaseData.APPROJPROCESSSTATEKEY = value.ProcessStateKey;
				}
				this._projectApplicationBaseData.SetNotNull("APPROJPROCESSSTATEKEY");
				if (needToNotify)
				{
					InternalOnPropertyChanged("APPROJPROCESSSTATEKEY", this._projectApplicationBaseData.APPROJPROCESSSTATEKEY);
				}
			}
		}


		/// <summary>
		/// Key column APPROJKEY of the record. Neither accessor calls CanAutoLoad or LoadByKey, so
		/// the key can be set before any load happens.
		/// </summary>
		public virtual System.Int32 ProjectApplicationKey {
			get {
				return this._projectApplicationBaseData.APPROJKEY;
			}
			set {
				bool needToNotify = false;
				bool propertyNeedToNotify = false;
				// A different key clears IsValid and IsLoaded on this component, and it sets both
				// the parent flag and the property-changed flag.
				if (this._projectApplicationBaseData.APPROJKEY != value)
				{
					this._projectApplicationBaseData.SetDirty("APPROJKEY");
					propertyNeedToNotify = true;
					IsValid = false;
					IsLoaded = false;
					needToNotify = true;
				}
				// Empty keys, as judged by IsEmptyValue, are stored as NullDefault.IntDefault with
				// a null flag. The collection getters pass on whatever value this leaves as their
				// parent key.
				if (IsEmptyValue(value))
				{
					this._projectApplicationBaseData.SetNull("APPROJKEY");
					this._projectApplicationBaseData.APPROJKEY = NullDefault.IntDefault;
				}
				else
				{
					this._projectApplicationBaseData.SetNotNull("APPROJKEY");
					this._projectApplicationBaseData.APPROJKEY = value;
				}
				// NotifyParent runs before InternalOnPropertyChanged, so the parent is told of a
				// key change before property listeners are. Both flags are set together, so either
				// both calls happen or neither does.
				if (needToNotify)
				{
					NotifyParent();
				}
				if (propertyNeedToNotify)
				{
					InternalOnPropertyChanged("APPROJKEY", this._projectApplicationBaseData.APPROJKEY);
				}
			}
		}


		/// <summary>
		/// PROJAPPLICATIONSTATUS code lookup backed by a ProjectStatusCode child, with the same
		/// rules as ModelCharacteristicGroup, including a single space written by the getter when
		/// the column holds NullDefault.StringDefault.
		/// </summary>
		public virtual IProjectStatusCode ProjectApplicationStatus {
			get {
				if (CanAutoLoad("PROJAPPLICATIONSTATUS"))
				{
					LoadByKey();
				}
				Result result = null;
				IComponent component = null;
				if (this._projectApplicationBaseData.PROJAPPLICATIONSTATUS == NullDefault.StringDefault)
				{
					this._projectApplicationBaseData.PROJAPPLICATIONSTATUS = " ";
					this._projectApplicationBaseData.SetNotNull("PROJAPPLICATIONSTATUS");
				}
				result = GetChild("Welririx.CDR.Project.ProjectStatusCode", "ProjectApplicationStatus", ref component, true);
				if (result[0].Code == (Int64)30)
				{
					((IComponentCode) (IProjectStatusCode)component).Code = this._projectApplicationBaseData.PROJAPPLICATIONSTATUS;
				}
				else if (component != null)
				{
					this._projectApplicationBaseData.PROJAPPLICATIONSTATUS = ((IComponentCode) (IProjectStatusCode)component).Code;
					InternalOnPropertyChanged("PROJAPPLICATIONSTATUS", this._projectApplicationBaseData.PROJAPPLICATIONSTATUS);
				}
				return (IProjectStatusCode) component;
			}
			set {
				if (CanAutoLoad("PROJAPPLICATIONSTATUS"))
				{
					LoadByKey();
				}
				bool needToNotify = false;
				if (((value == null) && (this._projectApplicationBaseData.PROJAPPLICATIONSTATUS != NullDefault.StringDefault)) || ((value != null) && (this._projectApplicationBaseData.PROJAPPLICATIONSTATUS != value.Code)))
				{
					this._projectApplicationBaseData.SetDirty("PROJAPPLICATIONSTATUS");
					needToNotify = true;
				}
				if ((value == null) || (value.Code == ""))
				{
					RemoveChild("Welririx.CDR.Project.ProjectStatusCode", "ProjectApplicationStatus");
					this._projectApplicationBaseData.PROJAPPLICATIONSTATUS = " ";
				}
				else
				{
					SetChild("Welririx.CDR.Project.ProjectStatusCode", "ProjectApplicationStatus", value);
					this._projectApplicationBaseData.PROJAPPLICATIONSTATUS = value.Code;
				}
				this._projectApplicationBaseData.SetNotNull("PROJAPPLICATIONSTATUS");
				if (needToNotify)
				{
					InternalOnPropertyChanged("PROJAPPLICATIONSTATUS", this._projectApplicationBaseData.PROJAPPLICATIONSTATUS);
				}
			}
		}


		/// <summary>
		/// String PROJNAME column with the PhaseNumber rules: auto-load, a change test on the raw
		/// string, and empty strings stored as NullDefault.StringDefault with a null flag.
		/// </summary>
		public virtual System.String ProjectPhaseName {
			get {
				if (CanAutoLoad("PROJNAME"))
				{
					LoadByKey();
				}
				return this._projectApplicationBaseData.PROJNAME;
			}
			set {
				if (CanAutoLoad("PROJNAME"))
				{
					LoadByKey();
				}
				bool needToNotify = false;
				if (this._projectApplicationBaseData.PROJNAME != value)
				{
					this._projectApplicationBaseData.SetDirty("PROJNAME");
					needToNotify = true;
				}
				if (IsEmptyValue(value))
				{
					this._projectApplicationBaseData.SetNull("PROJNAME");
					this._projectApplicationBaseData.PROJNAME = NullDefault.StringDefault;
				}
				else
				{
					this._projectApplicationBaseData.SetNotNull("PROJNAME");
					this._projectApplicationBaseData.PROJNAME = value;
				}
				if (needToNotify)
				{
					InternalOnPropertyChanged("PROJNAME", this._projectApplicationBaseData.PROJNAME);
				}
			}
		}


		/// <summary>
		/// String SZDESC column with the PhaseNumber rules. The getter returns
		/// NullDefault.StringDefault after an empty value was set.
		/// </summary>
		public virtual System.String ProjectSizeDescription {
			get {
				if (CanAutoLoad("SZDESC"))
				{
					LoadByKey();
				}
				return this._projectApplicationBaseData.SZDESC;
			}
			set {
				if (CanAutoLoad("SZDESC"))
				{
					LoadByKey();
				}
				bool needToNotify = false;
				if (this._projectApplicationBaseData.SZDESC != value)
				{
					this._projectApplicationBaseData.SetDirty("SZDESC");
					needToNotify = true;
				}
				if (IsEmptyValue(value))
				{
					this._projectApplicationBaseData.SetNull("SZDESC");
					this._projectApplicationBaseData.SZDESC = NullDefault.StringDefault;
				}
				else
				{
					this._projectApplicationBaseData.SetNotNull("SZDESC");
					this._projectApplicationBaseData.SZDESC = value;
				}
				if (needToNotify)
				{
					InternalOnPropertyChanged("SZDESC", this._projectApplicationBaseData.SZDESC);
				}
			}
		}


		/// <summary>
		/// PropertyInformation reached through the integer PROPKEY column, following the Parcel
		/// pattern. The getter turns an unset key into 1, and a null value or a PropertyKey of 0
		/// clears the child and stores 1.
		/// </summary>
		public virtual Welririx.Property.IPropertyInformation Property {
			get {
				if (CanAutoLoad("PROPKEY"))
				{
					LoadByKey();
				}
				Result result = null;
				IComponent component = null;
				if (this._projectApplicationBaseData.PROPKEY == NullDefault.IntDefault)
				{
					this._projectApplicationBaseData.PROPKEY = 1;
					this._projectApplicationBaseData.SetNotNull("PROPKEY");
				}
				result = GetChild("Welririx.Property.PropertyInformation", "Property", ref component, true);
				// On code 30 the child's PropertyKey is set from PROPKEY. Otherwise a non-null
				// child's PropertyKey replaces the column and raises a PROPKEY event.
				if (result[0].Code == (Int64)30)
				{
					((IPropertyInformationBase) (Welririx.Property.IPropertyInformation)component).PropertyKey = this._projectApplicationBaseData.PROPKEY;
				}
				else if (component != null)
				{
					this._projectApplicationBaseData.PROPKEY = ((IPropertyInformationBase) (Welririx.Property.IPropertyInformation)component).PropertyKey;
					InternalOnPropertyChanged("PROPKEY", this._projectApplicationBaseData.PROPKEY);
				}
				return (Welririx.Property.IPropertyInformation) component;
			}
			set {
				if (CanAutoLoad("PROPKEY"))
				{
					LoadByKey();
				}
				bool needToNotify = false;
				if (((value == null) && (this._projectApplicationBaseData.PROPKEY != NullDefault.IntDefault)) || ((value != null) && (this._projectApplicationBaseData.PROPKEY != value.PropertyKey)))
				{
					this._projectApplicationBaseData.SetDirty("PROPKEY");
					needToNotify = true;
				}
				if ((value == null) || (value.PropertyKey == 0))
				{
					RemoveChild("Welririx.Property.PropertyInformation", "Property");
					this._projectApplicationBaseData.PROPKEY = 1;
				}
				else
				{
					SetChild("Welririx.Property.PropertyInformation", "Property", value);
					this._projectApplicationBaseData.PROPKEY = value.PropertyKey;
				}
				this._projectApplicationBaseData.SetNotNull("PROPKEY");
				if (needToNotify)
				{
					InternalOnPropertyChanged("PROPKEY", this._projectApplicationBaseData.PROPKEY);
				}
			}
		}


		/// <summary>
		/// Integer PROPERTYCONVEYANCE column holding the PropertyConveyanceKey of a
		/// PropertyConveyance child, handled like Parcel.
		/// </summary>
		public virtual Welririx.Property.IPropertyConveyance PropertyConveyance {
			get {
				if (CanAutoLoad("PROPERTYCONVEYANCE"))
				{
					LoadByKey();
				}
				Result result = null;
				IComponent component = null;
				if (this._projectApplicationBaseData.PROPERTYCONVEYANCE == NullDefault.IntDefault)
				{
					this._projectApplicationBaseData.PROPERTYCONVEYANCE = 1;
					this._projectApplicationBaseData.SetNotNull("PROPERTYCONVEYANCE");
				}
				result = GetChild("Welririx.Property.PropertyConveyance", "PropertyConveyance", ref component, true);
				if (result[0].Code == (Int64)30)
				{
					((IPropertyConveyanceBase) (Welririx.Property.IPropertyConveyance)component).PropertyConveyanceKey = this._projectApplicationBaseData.PROPERTYCONVEYANCE;
				}
				else if (component != null)
				{
					this._projectApplicationBaseData.PROPERTYCONVEYANCE = ((IPropertyConveyanceBase) (Welririx.Property.IPropertyConveyance)component).PropertyConveyanceKey;
					InternalOnPropertyChanged("PROPERTYCONVEYANCE", this._projectApplicationBaseData.PROPERTYCONVEYANCE);
				}
				return (Welririx.Property.IPropertyConveyance) component;
			}
			set {
				if (CanAutoLoad("PROPERTYCONVEYANCE"))
				{
					LoadByKey();
				}
				bool needToNotify = false;
				// Example: with the column at 12 and a value whose PropertyConveyanceKey is 12,
				// there is no dirty flag and no event, yet SetChild still runs and the column is
				// flagged not-null again.
				if (((value == null) && (this._projectApplicationBaseData.PROPERTYCONVEYANCE != NullDefault.IntDefault)) || ((value != null) && (this._projectApplicationBaseData.PROPERTYCONVEYANCE != value.PropertyConveyanceKey)))
				{
					this._projectApplicationBaseData.SetDirty("PROPERTYCONVEYANCE");
					needToNotify = true;
				}
				if ((value == null) || (value.PropertyConveyanceKey == 0))
				{
					RemoveChild("Welririx.Property.PropertyConveyance", "PropertyConveyance");
					this._projectApplicationBaseData.PROPERTYCONVEYANCE = 1;
				}
				else
				{
					SetChild("Welririx.Property.PropertyConveyance", "PropertyConveyance", value);
					this._projectApplicationBaseData.PROPERTYCONVEYANCE = value.PropertyConveyanceKey;
				}
				this._projectApplicationBaseData.SetNotNull("PROPERTYCONVEYANCE");
				if (needToNotify)
				{
					InternalOnPropertyChanged("PROPERTYCONVEYANCE", this._projectApplicationBaseData.PROPERTYCONVEYANCE);
				}
			}
		}

	}
}
