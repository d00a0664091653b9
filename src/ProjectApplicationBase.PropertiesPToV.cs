/*
 * Exposes one group of ProjectApplicationBase's public properties, each backed by a column field
 * in _projectApplicationBaseData and addressed by an upper-case column name. Date and reason
 * properties read and write their field directly. Reference properties pair a stored key with a
 * child component: GetChild fetches it, and SetChild and RemoveChild keep the two in step.
 * Collection properties return a child collection stamped with APPROJKEY. Every accessor except
 * the collection getters first calls LoadByKey when CanAutoLoad allows it for its column. Setters
 * mark the column dirty, and raise InternalOnPropertyChanged after storing, only when the new
 * value differs.
 */
#region Using Directives

using Welririx.Core.Business;
using Welririx.Core;
#endregion

namespace Welririx.CDR.Project
{
	#region ProjectApplication base class
	/// <summary>
	/// Represents the ProjectApplicationBase class.
	/// </summary>
	public abstract partial class ProjectApplicationBase : Component, IProjectApplicationBase
	{
		#region Public Properties

		/// <summary>
		/// Represents PropertyEquipment.
		/// </summary>
		public virtual Welririx.Property.IPropertyEquipment PropertyEquipment
		{
			// Returns the equipment child linked by the PROPERTYEQUIPMENT key and reconciles key
			// and child in both directions. Reading can rewrite the column and raise a change
			// event, so this getter has side effects.
			get
			{
				// Loading runs before the sentinel check so the check below sees the loaded column
				// rather than the unloaded default.
				if (CanAutoLoad("PROPERTYEQUIPMENT")) { LoadByKey(); }

				Result result = null;
				IComponent child = null;

				// An unset key equal to NullDefault.IntDefault is replaced by 1 and flagged
				// not-null before the lookup. For example, a key at IntDefault becomes 1, and a
				// newly created child then receives PropertyEquipmentKey = 1.
				if (_projectApplicationBaseData.PROPERTYEQUIPMENT == NullDefault.IntDefault)
				{
					_projectApplicationBaseData.PROPERTYEQUIPMENT = 1;
					_projectApplicationBaseData.SetNotNull("PROPERTYEQUIPMENT");
				}

				// The type string and the child name "PropertyEquipment" together identify this
				// child. The setter's SetChild and RemoveChild calls use the same pair, so
				// changing it in one place alone would detach the property from its child.
				result = this.GetChild("Welririx.Property.PropertyEquipment", "PropertyEquipment", ref child, true);
				// child does not exist, need to set code so that it gets set upon Update
				if (result[0].Code == 30)
				{
					((Welririx.Property.IPropertyEquipment)child).PropertyEquipmentKey = _projectApplicationBaseData.PROPERTYEQUIPMENT;
				}
				else if (child != null)
				{
					// When an existing child is found, its key overwrites the column and a change
					// event is raised, even if the two values were already equal.
					_projectApplicationBaseData.PROPERTYEQUIPMENT = ((Welririx.Property.IPropertyEquipment)child).PropertyEquipmentKey;
					this.InternalOnPropertyChanged("PROPERTYEQUIPMENT", _projectApplicationBaseData.PROPERTYEQUIPMENT);
				}

				// If no child was produced, the cast passes null through.
				return (Welririx.Property.IPropertyEquipment)child;
			}

			// Stores the child's key, then attaches or detaches the child, and notifies only when
			// the key differs from the stored one.
			set
			{
				if (CanAutoLoad("PROPERTYEQUIPMENT")) { LoadByKey(); }

				bool changed = false;

				// The comparison reads the column before it is overwritten below. Null counts as a
				// change only when the key is not already IntDefault. For example, stored 5 and an
				// incoming key of 5 gives no dirty flag and no event, but SetChild still runs.
				if ((value == null && _projectApplicationBaseData.PROPERTYEQUIPMENT != NullDefault.IntDefault) ||
					(value != null && _projectApplicationBaseData.PROPERTYEQUIPMENT != value.PropertyEquipmentKey))
				{
					_projectApplicationBaseData.SetDirty("PROPERTYEQUIPMENT");
					changed = true;
				}

				// A null value or a key of 0 detaches the child and stores 1. For example, stored
				// 5 and an incoming key of 0 marks the column dirty, stores 1, and the event
				// reports 1.
				if (value == null || value.PropertyEquipmentKey == 0)
				{
					this.RemoveChild("Welririx.Property.PropertyEquipment", "PropertyEquipment");
					_projectApplicationBaseData.PROPERTYEQUIPMENT = 1;
				}
				else
				{
					this.SetChild("Welririx.Property.PropertyEquipment", "PropertyEquipment", value);
					_projectApplicationBaseData.PROPERTYEQUIPMENT = value.PropertyEquipmentKey;
				}

				// Runs on both branches, so the 1 stored after a detach is kept as a real value,
				// not a null.
				_projectApplicationBaseData.SetNotNull("PROPERTYEQUIPMENT");

				if (changed)
				{
					// Raised after assignment, so listeners receive the stored key rather than the
					// incoming object.
					this.InternalOnPropertyChanged("PROPERTYEQUIPMENT", _projectApplicationBaseData.PROPERTYEQUIPMENT);
				}
			}
		}

		/// <summary>
		/// Represents PropertyFacade.
		/// </summary>
		public virtual Welririx.Property.IPropertyFacade PropertyFacade
		{
			// Same reconcile-on-read pattern as PropertyEquipment, keyed by PROPERTYFACADE and the
			// child name "PropertyFacade".
			get
			{
				if (CanAutoLoad("PROPERTYFACADE")) { LoadByKey(); }

				Result result = null;
				IComponent child = null;

				// For example, PROPERTYFACADE at IntDefault becomes 1 before the lookup.
				if (_projectApplicationBaseData.PROPERTYFACADE == NullDefault.IntDefault)
				{
					_projectApplicationBaseData.PROPERTYFACADE = 1;
					_projectApplicationBaseData.SetNotNull("PROPERTYFACADE");
				}

				result = this.GetChild("Welririx.Property.PropertyFacade", "PropertyFacade", ref child, true);
				// child does not exist, need to set code so that it gets set upon Update
				if (result[0].Code == 30)
				{
					((Welririx.Property.IPropertyFacade)child).PropertyFacadeKey = _projectApplicationBaseData.PROPERTYFACADE;
				}
				else if (child != null)
				{
					_projectApplicationBaseData.PROPERTYFACADE = ((Welririx.Property.IPropertyFacade)child).PropertyFacadeKey;
					// The change event here fires on every read that finds an existing child.
					this.InternalOnPropertyChanged("PROPERTYFACADE", _projectApplicationBaseData.PROPERTYFACADE);
				}

				return (Welririx.Property.IPropertyFacade)child;
			}

			set
			{
				if (CanAutoLoad("PROPERTYFACADE")) { LoadByKey(); }

				bool changed = false;

				// Null with a stored IntDefault is not a change, yet the branch below still stores
				// 1, with no dirty flag and no event.
				if ((value == null && _projectApplicationBaseData.PROPERTYFACADE != NullDefault.IntDefault) ||
					(value != null && _projectApplicationBaseData.PROPERTYFACADE != value.PropertyFacadeKey))
				{
					_projectApplicationBaseData.SetDirty("PROPERTYFACADE");
					changed = true;
				}

				// A key of 0 is treated like null: RemoveChild runs and 1 is stored.
				if (value == null || value.PropertyFacadeKey == 0)
				{
					this.RemoveChild("Welririx.Property.PropertyFacade", "PropertyFacade");
					_projectApplicationBaseData.PROPERTYFACADE = 1;
				}
				else
				{
					this.SetChild("Welririx.Property.PropertyFacade", "PropertyFacade", value);
					_projectApplicationBaseData.PROPERTYFACADE = value.PropertyFacadeKey;
				}

				_projectApplicationBaseData.SetNotNull("PROPERTYFACADE");

				if (changed)
				{
					this.InternalOnPropertyChanged("PROPERTYFACADE", _projectApplicationBaseData.PROPERTYFACADE);
				}
			}
		}

		/// <summary>
		/// Represents PropertyMaterial.
		/// </summary>
		public virtual Welririx.Property.IPropertyMaterial PropertyMaterial
		{
			// Same pattern as PropertyEquipment for the PROPERTYMATERIAL column and the child name
			// "PropertyMaterial".
			get
			{
				if (CanAutoLoad("PROPERTYMATERIAL")) { LoadByKey(); }

				Result result = null;
				IComponent child = null;

				if (_projectApplicationBaseData.PROPERTYMATERIAL == NullDefault.IntDefault)
				{
					_projectApplicationBaseData.PROPERTYMATERIAL = 1;
					_projectApplicationBaseData.SetNotNull("PROPERTYMATERIAL");
				}

				// The trailing true is passed on every reference property in this group, while the
				// collection getters use the out overload without it.
				result = this.GetChild("Welririx.Property.PropertyMaterial", "PropertyMaterial", ref child, true);
				// child does not exist, need to set code so that it gets set upon Update
				if (result[0].Code == 30)
				{
					((Welririx.Property.IPropertyMaterial)child).PropertyMaterialKey = _projectApplicationBaseData.PROPERTYMATERIAL;
				}
				else if (child != null)
				{
					_projectApplicationBaseData.PROPERTYMATERIAL = ((Welririx.Property.IPropertyMaterial)child).PropertyMaterialKey;
					this.InternalOnPropertyChanged("PROPERTYMATERIAL", _projectApplicationBaseData.PROPERTYMATERIAL);
				}

				return (Welririx.Property.IPropertyMaterial)child;
			}

			set
			{
				if (CanAutoLoad("PROPERTYMATERIAL")) { LoadByKey(); }

				bool changed = false;

				// The dirty test and the stored value can disagree. For example, null over
				// IntDefault flags nothing, but the column ends at 1.
				if ((value == null && _projectApplicationBaseData.PROPERTYMATERIAL != NullDefault.IntDefault) ||
					(value != null && _projectApplicationBaseData.PROPERTYMATERIAL != value.PropertyMaterialKey))
				{
					_projectApplicationBaseData.SetDirty("PROPERTYMATERIAL");
					changed = true;
				}

				if (value == null || value.PropertyMaterialKey == 0)
				{
					// RemoveChild must use the same type and child name as the GetChild call in
					// the getter.
					this.RemoveChild("Welririx.Property.PropertyMaterial", "PropertyMaterial");
					_projectApplicationBaseData.PROPERTYMATERIAL = 1;
				}
				else
				{
					this.SetChild("Welririx.Property.PropertyMaterial", "PropertyMaterial", value);
					_projectApplicationBaseData.PROPERTYMATERIAL = value.PropertyMaterialKey;
				}

				_projectApplicationBaseData.SetNotNull("PROPERTYMATERIAL");

				if (changed)
				{
					this.InternalOnPropertyChanged("PROPERTYMATERIAL", _projectApplicationBaseData.PROPERTYMATERIAL);
				}
			}
		}

		/// <summary>
		/// Represents PropertyOccupancy.
		/// </summary>
		public virtual Welririx.Property.IPropertyOccupancy PropertyOccupancyKey
		{
			// The property is named PropertyOccupancyKey but returns the child object. Its column
			// is PROPOCCUPKEY and its child name is "PropertyOccupancyKey".
			get
			{
				if (CanAutoLoad("PROPOCCUPKEY")) { LoadByKey(); }

				Result result = null;
				IComponent child = null;

				if (_projectApplicationBaseData.PROPOCCUPKEY == NullDefault.IntDefault)
				{
					_projectApplicationBaseData.PROPOCCUPKEY = 1;
					_projectApplicationBaseData.SetNotNull("PROPOCCUPKEY");
				}

				// The child name here matches the property name, not the type name, and the setter
				// repeats it exactly.
				result = this.GetChild("Welririx.Property.PropertyOccupancy", "PropertyOccupancyKey", ref child, true);
				// child does not exist, need to set code so that it gets set upon Update
				if (result[0].Code == 30)
				{
					((Welririx.Property.IPropertyOccupancy)child).PropertyOccupancyKey = _projectApplicationBaseData.PROPOCCUPKEY;
				}
				else if (child != null)
				{
					_projectApplicationBaseData.PROPOCCUPKEY = ((Welririx.Property.IPropertyOccupancy)child).PropertyOccupancyKey;
					this.InternalOnPropertyChanged("PROPOCCUPKEY", _projectApplicationBaseData.PROPOCCUPKEY);
				}

				return (Welririx.Property.IPropertyOccupancy)child;
			}

			set
			{
				if (CanAutoLoad("PROPOCCUPKEY")) { LoadByKey(); }

				bool changed = false;

				// The comparison is against the child's PropertyOccupancyKey member, which is also
				// the value stored on attach.
				if ((value == null && _projectApplicationBaseData.PROPOCCUPKEY != NullDefault.IntDefault) ||
					(value != null && _projectApplicationBaseData.PROPOCCUPKEY != value.PropertyOccupancyKey))
				{
					_projectApplicationBaseData.SetDirty("PROPOCCUPKEY");
					changed = true;
				}

				if (value == null || value.PropertyOccupancyKey == 0)
				{
					this.RemoveChild("Welririx.Property.PropertyOccupancy", "PropertyOccupancyKey");
					_projectApplicationBaseData.PROPOCCUPKEY = 1;
				}
				else
				{
					this.SetChild("Welririx.Property.PropertyOccupancy", "PropertyOccupancyKey", value);
					_projectApplicationBaseData.PROPOCCUPKEY = value.PropertyOccupancyKey;
				}

				_projectApplicationBaseData.SetNotNull("PROPOCCUPKEY");

				if (changed)
				{
					this.InternalOnPropertyChanged("PROPOCCUPKEY", _projectApplicationBaseData.PROPOCCUPKEY);
				}
			}
		}

		/// <summary>
		/// Represents PropertyVessel.
		/// </summary>
		public virtual Welririx.Property.IPropertyVessels PropertyVessel
		{
			// This property is backed by the child type Welririx.Property.PropertyVessels, plural,
			// under the child name "PropertyVessel". Both strings must match exactly for the
			// lookup to find the child.
			get
			{
				// Same pattern as PropertyEquipment for the PROPERTYVESSEL column, read through
				// the child's PropertyVesselKey.
				if (CanAutoLoad("PROPERTYVESSEL")) { LoadByKey(); }

				Result result = null;
				IComponent child = null;

				if (_projectApplicationBaseData.PROPERTYVESSEL == NullDefault.IntDefault)
				{
					_projectApplicationBaseData.PROPERTYVESSEL = 1;
					_projectApplicationBaseData.SetNotNull("PROPERTYVESSEL");
				}

				result = this.GetChild("Welririx.Property.PropertyVessels", "PropertyVessel", ref child, true);
				// child does not exist, need to set code so that it gets set upon Update
				if (result[0].Code == 30)
				{
					((Welririx.Property.IPropertyVessels)child).PropertyVesselKey = _projectApplicationBaseData.PROPERTYVESSEL;
				}
				else if (child != null)
				{
					_projectApplicationBaseData.PROPERTYVESSEL = ((Welririx.Property.IPropertyVessels)child).PropertyVesselKey;
					this.InternalOnPropertyChanged("PROPERTYVESSEL", _projectApplicationBaseData.PROPERTYVESSEL);
				}

				return (Welririx.Property.IPropertyVessels)child;
			}

			set
			{
				if (CanAutoLoad("PROPERTYVESSEL")) { LoadByKey(); }

				bool changed = false;

				// For example, stored 7 and an incoming PropertyVesselKey of 7 gives no dirty flag
				// and no event, but SetChild still re-attaches the value.
				if ((value == null && _projectApplicationBaseData.PROPERTYVESSEL != NullDefault.IntDefault) ||
					(value != null && _projectApplicationBaseData.PROPERTYVESSEL != value.PropertyVesselKey))
				{
					_projectApplicationBaseData.SetDirty("PROPERTYVESSEL");
					changed = true;
				}

				if (value == null || value.PropertyVesselKey == 0)
				{
					// The plural type string must match the getter's lookup.
					this.RemoveChild("Welririx.Property.PropertyVessels", "PropertyVessel");
					_projectApplicationBaseData.PROPERTYVESSEL = 1;
				}
				else
				{
					this.SetChild("Welririx.Property.PropertyVessels", "PropertyVessel", value);
					_projectApplicationBaseData.PROPERTYVESSEL = value.PropertyVesselKey;
				}

				_projectApplicationBaseData.SetNotNull("PROPERTYVESSEL");

				if (changed)
				{
					this.InternalOnPropertyChanged("PROPERTYVESSEL", _projectApplicationBaseData.PROPERTYVESSEL);
				}
			}
		}

		/// <summary>
		/// Represents ProposedStartDate.
		/// </summary>
		public virtual System.DateTime ProposedStartDate
		{
			// Returns PRPSTRTDT after the optional load. An unset date comes back as
			// NullDefault.DateTimeDefault, since the property is not nullable.
			get { if (CanAutoLoad("PRPSTRTDT")) { LoadByKey(); } return _projectApplicationBaseData.PRPSTRTDT; }

			set
			{
				if (CanAutoLoad("PRPSTRTDT")) { LoadByKey(); }

				bool changed = false;

				// The raw incoming value is compared before any empty-value mapping. An empty
				// value that differs from the stored date therefore counts as a change, even
				// though DateTimeDefault is what gets stored.
				if (_projectApplicationBaseData.PRPSTRTDT != (System.DateTime)value)
				{
					_projectApplicationBaseData.SetDirty("PRPSTRTDT");
					changed = true;
				}

				// An empty value is stored as NullDefault.DateTimeDefault and the column is
				// flagged null. Any other value is stored as-is and the column is flagged
				// not-null.
				if (IsEmptyValue(value))
				{
					_projectApplicationBaseData.SetNull("PRPSTRTDT");
					_projectApplicationBaseData.PRPSTRTDT = NullDefault.DateTimeDefault;
				}
				else
				{
					_projectApplicationBaseData.SetNotNull("PRPSTRTDT");
					_projectApplicationBaseData.PRPSTRTDT = value;
				}

				if (changed)
				{
					// For an empty input, the event reports DateTimeDefault rather than the value
					// that was passed in.
					this.InternalOnPropertyChanged("PRPSTRTDT", _projectApplicationBaseData.PRPSTRTDT);
				}
			}
		}

		/// <summary>
		/// Represents ProposedStopDate.
		/// </summary>
		public virtual System.DateTime ProposedStopDate
		{
			// Mirrors ProposedStartDate for the PRPSTOPDT column.
			get { if (CanAutoLoad("PRPSTOPDT")) { LoadByKey(); } return _projectApplicationBaseData.PRPSTOPDT; }

			set
			{
				if (CanAutoLoad("PRPSTOPDT")) { LoadByKey(); }

				bool changed = false;

				// The dirty check again precedes the empty-value mapping, so the same ordering
				// rule holds.
				if (_projectApplicationBaseData.PRPSTOPDT != (System.DateTime)value)
				{
					_projectApplicationBaseData.SetDirty("PRPSTOPDT");
					changed = true;
				}

				if (IsEmptyValue(value))
				{
					_projectApplicationBaseData.SetNull("PRPSTOPDT");
					_projectApplicationBaseData.PRPSTOPDT = NullDefault.DateTimeDefault;
				}
				else
				{
					_projectApplicationBaseData.SetNotNull("PRPSTOPDT");
					_projectApplicationBaseData.PRPSTOPDT = value;
				}

				if (changed)
				{
					this.InternalOnPropertyChanged("PRPSTOPDT", _projectApplicationBaseData.PRPSTOPDT);
				}
			}
		}

		/// <summary>
		/// Represents the collection of RequiredLicenses associated with this ProjectApplication.
		/// </summary>
		public virtual IRequiredLicenseCollection RequiredLicenses
		{
			// This collection getter makes no CanAutoLoad call, so it stamps whatever APPROJKEY
			// holds at the moment of the read.
			get
			{
				IComponent child;

				// Uses the out overload of GetChild, unlike the reference properties, which pass
				// ref and true.
				Result result = this.GetChild("Welririx.CDR.Project.RequiredLicenseCollection", "RequiredLicenses", out child);
					
				// Only a child reported with code 30 gets its ProjectApplication set, so an
				// existing collection keeps its current link.
				if (result[0].Code == 30)
				{
					((Welririx.CDR.Project.IRequiredLicenseCollection)child).ProjectApplication = _projectApplicationBaseData.APPROJKEY;
				}

				// No dirty flag or change event is produced by reading a collection.
				return (IRequiredLicenseCollection)child;
			}
		}

		/// <summary>
		/// Represents the collection of Reviews associated with this ProjectApplication.
		/// </summary>
		public virtual IReviewCollection Reviews
		{
			// Same as RequiredLicenses, for the "Reviews" child collection.
			get
			{
				IComponent child;

				Result result = this.GetChild("Welririx.CDR.Project.ReviewCollection", "Reviews", out child);
					
				// The new collection is linked through APPROJKEY, the same field used by every
				// collection getter here.
				if (result[0].Code == 30)
				{
					((Welririx.CDR.Project.IReviewCollection)child).ProjectApplication = _projectApplicationBaseData.APPROJKEY;
				}

				return (IReviewCollection)child;
			}
		}

		/// <summary>
		/// Represents StatusBy.
		/// </summary>
		public virtual Welririx.Resources.IEmployee StatusBy
		{
			// String-keyed variant: STATBY holds an EmployeeID, and the unset marker is
			// NullDefault.StringDefault.
			get
			{
				if (CanAutoLoad("STATBY")) { LoadByKey(); }

				Result result = null;
				IComponent child = null;

				// For example, STATBY equal to StringDefault becomes a single space, and a child
				// created right after receives EmployeeID " ".
				if (_projectApplicationBaseData.STATBY == NullDefault.StringDefault)
				{
					_projectApplicationBaseData.STATBY = " ";
					_projectApplicationBaseData.SetNotNull("STATBY");
				}

				// TemporaryCOOIssuedBy uses the same Employee type string. The distinct child
				// names "StatusBy" and "TemporaryCOOIssuedBy" keep the two employees apart.
				result = this.GetChild("Welririx.Resources.Employee", "StatusBy", ref child, true);
				// child does not exist, need to set code so that it gets set upon Update
				if (result[0].Code == 30)
				{
					((Welririx.Resources.IEmployee)child).EmployeeID = _projectApplicationBaseData.STATBY;
				}
				else if (child != null)
				{
					_projectApplicationBaseData.STATBY = ((Welririx.Resources.IEmployee)child).EmployeeID;
					this.InternalOnPropertyChanged("STATBY", _projectApplicationBaseData.STATBY);
				}

				return (Welririx.Resources.IEmployee)child;
			}

			set
			{
				if (CanAutoLoad("STATBY")) { LoadByKey(); }

				bool changed = false;

				// String != in C# compares by value, so an equal EmployeeID in a different
				// instance is not a change.
				if ((value == null && _projectApplicationBaseData.STATBY != NullDefault.StringDefault) ||
					(value != null && _projectApplicationBaseData.STATBY != value.EmployeeID))
				{
					_projectApplicationBaseData.SetDirty("STATBY");
					changed = true;
				}

				// Only an exactly empty EmployeeID detaches the child. An ID of " " fails this
				// test and goes to SetChild.
				if (value == null || value.EmployeeID == "")
				{
					this.RemoveChild("Welririx.Resources.Employee", "StatusBy");
					// A detach stores a single space rather than "" or StringDefault, and the
					// column is then flagged not-null.
					_projectApplicationBaseData.STATBY = " ";
				}
				else
				{
					this.SetChild("Welririx.Resources.Employee", "StatusBy", value);
					_projectApplicationBaseData.STATBY = value.EmployeeID;
				}

				_projectApplicationBaseData.SetNotNull("STATBY");

				if (changed)
				{
					this.InternalOnPropertyChanged("STATBY", _projectApplicationBaseData.STATBY);
				}
			}
		}

		/// <summary>
		/// Represents StatusDateTime.
		/// </summary>
		public virtual System.DateTime StatusDateTime
		{
			// Mirrors ProposedStartDate for the STATDTTM column.
			get { if (CanAutoLoad("STATDTTM")) { LoadByKey(); } return _projectApplicationBaseData.STATDTTM; }

			set
			{
				if (CanAutoLoad("STATDTTM")) { LoadByKey(); }

				bool changed = false;

				if (_projectApplicationBaseData.STATDTTM != (System.DateTime)value)
				{
					_projectApplicationBaseData.SetDirty("STATDTTM");
					changed = true;
				}

				// An empty value stores DateTimeDefault and flags STATDTTM null.
				if (IsEmptyValue(value))
				{
					_projectApplicationBaseData.SetNull("STATDTTM");
					_projectApplicationBaseData.STATDTTM = NullDefault.DateTimeDefault;
				}
				else
				{
					_projectApplicationBaseData.SetNotNull("STATDTTM");
					_projectApplicationBaseData.STATDTTM = value;
				}

				if (changed)
				{
					this.InternalOnPropertyChanged("STATDTTM", _projectApplicationBaseData.STATDTTM);
				}
			}
		}

		/// <summary>
		/// Represents the collection of StatusLogs associated with this ProjectApplication.
		/// </summary>
		public virtual IStatusLogCollection StatusLog
		{
			// Same as RequiredLicenses, for the "StatusLog" child collection, with no preceding
			// auto-load.
			get
			{
				IComponent child;

				Result result = this.GetChild("Welririx.CDR.Project.StatusLogCollection", "StatusLog", out child);
					
				if (result[0].Code == 30)
				{
					((Welririx.CDR.Project.IStatusLogCollection)child).ProjectApplication = _projectApplicationBaseData.APPROJKEY;
				}

				return (IStatusLogCollection)child;
			}
		}

		/// <summary>
		/// Represents StatusReason.
		/// </summary>
		public virtual string StatusReason
		{
			// Returns STATREAS after the optional load. An unset reason reads as
			// NullDefault.StringDefault.
			get { if (CanAutoLoad("STATREAS")) { LoadByKey(); } return _projectApplicationBaseData.STATREAS; }

			set
			{
				if (CanAutoLoad("STATREAS")) { LoadByKey(); }

				bool changed = false;

				// The cast to string has no effect. The check uses value equality on the raw input
				// before the empty-value mapping.
				if (_projectApplicationBaseData.STATREAS != (string)value)
				{
					_projectApplicationBaseData.SetDirty("STATREAS");
					changed = true;
				}

				// An empty value is replaced by StringDefault and the column is flagged null, so
				// the event below reports StringDefault.
				if (IsEmptyValue(value))
				{
					_projectApplicationBaseData.SetNull("STATREAS");
					_projectApplicationBaseData.STATREAS = NullDefault.StringDefault;
				}
				else
				{
					_projectApplicationBaseData.SetNotNull("STATREAS");
					_projectApplicationBaseData.STATREAS = value;
				}

				if (changed)
				{
					this.InternalOnPropertyChanged("STATREAS", _projectApplicationBaseData.STATREAS);
				}
			}
		}

		/// <summary>
		/// Represents SubDivision.
		/// </summary>
		public virtual Welririx.Property.ISubDivision SubDivision
		{
			// Same string-keyed pattern as StatusBy, but the SUBDIVCODE column pairs with the
			// child's Code member.
			get
			{
				if (CanAutoLoad("SUBDIVCODE")) { LoadByKey(); }

				Result result = null;
				IComponent child = null;

				if (_projectApplicationBaseData.SUBDIVCODE == NullDefault.StringDefault)
				{
					_projectApplicationBaseData.SUBDIVCODE = " ";
					_projectApplicationBaseData.SetNotNull("SUBDIVCODE");
				}

				// When an existing child is found, its Code overwrites SUBDIVCODE and a change
				// event is raised on this read.
				result = this.GetChild("Welririx.Property.SubDivision", "SubDivision", ref child, true);
				// child does not exist, need to set code so that it gets set upon Update
				if (result[0].Code == 30)
				{
					((Welririx.Property.ISubDivision)child).Code = _projectApplicationBaseData.SUBDIVCODE;
				}
				else if (child != null)
				{
					_projectApplicationBaseData.SUBDIVCODE = ((Welririx.Property.ISubDivision)child).Code;
					this.InternalOnPropertyChanged("SUBDIVCODE", _projectApplicationBaseData.SUBDIVCODE);
				}

				return (Welririx.Property.ISubDivision)child;
			}

			set
			{
				if (CanAutoLoad("SUBDIVCODE")) { LoadByKey(); }

				bool changed = false;

				if ((value == null && _projectApplicationBaseData.SUBDIVCODE != NullDefault.StringDefault) ||
					(value != null && _projectApplicationBaseData.SUBDIVCODE != value.Code))
				{
					_projectApplicationBaseData.SetDirty("SUBDIVCODE");
					changed = true;
				}

				// An empty Code detaches the child and stores a single space, matching the
				// getter's sentinel replacement.
				if (value == null || value.Code == "")
				{
					this.RemoveChild("Welririx.Property.SubDivision", "SubDivision");
					_projectApplicationBaseData.SUBDIVCODE = " ";
				}
				else
				{
					this.SetChild("Welririx.Property.SubDivision", "SubDivision", value);
					_projectApplicationBaseData.SUBDIVCODE = value.Code;
				}

				_projectApplicationBaseData.SetNotNull("SUBDIVCODE");

				if (changed)
				{
					this.InternalOnPropertyChanged("SUBDIVCODE", _projectApplicationBaseData.SUBDIVCODE);
				}
			}
		}
		
		/// <summary>
		/// Represents the collection of SupervisorApprovals associated with this ProjectApplication.
		/// </summary>
		public virtual ISupervisorApprovalCollection SupervisorApprovals
		{
			// Same as RequiredLicenses, for the "SupervisorApprovals" child collection.
			get
			{
				IComponent child;

				Result result = this.GetChild("Welririx.CDR.Project.SupervisorApprovalCollection", "SupervisorApprovals", out child);
					
				if (result[0].Code == 30)
				{
					((Welririx.CDR.Project.ISupervisorApprovalCollection)child).ProjectApplication = _projectApplicationBaseData.APPROJKEY;
				}

				return (ISupervisorApprovalCollection)child;
			}
		}

		/// <summary>
		/// Represents TemporaryCOOIssuedBy.
		/// </summary>
		public virtual Welririx.Resources.IEmployee TemporaryCOOIssuedBy
		{
			// Same pattern as StatusBy, keyed by the TMPCOOBY column.
			get
			{
				if (CanAutoLoad("TMPCOOBY")) { LoadByKey(); }

				Result result = null;
				IComponent child = null;

				if (_projectApplicationBaseData.TMPCOOBY == NullDefault.StringDefault)
				{
					_projectApplicationBaseData.TMPCOOBY = " ";
					_projectApplicationBaseData.SetNotNull("TMPCOOBY");
				}

				// Shares the Employee type string with StatusBy. The child name
				// "TemporaryCOOIssuedBy" must stay identical in the setter.
				result = this.GetChild("Welririx.Resources.Employee", "TemporaryCOOIssuedBy", ref child, true);
				// child does not exist, need to set code so that it gets set upon Update
				if (result[0].Code == 30)
				{
					((Welririx.Resources.IEmployee)child).EmployeeID = _projectApplicationBaseData.TMPCOOBY;
				}
				else if (child != null)
				{
					_projectApplicationBaseData.TMPCOOBY = ((Welririx.Resources.IEmployee)child).EmployeeID;
					this.InternalOnPropertyChanged("TMPCOOBY", _projectApplicationBaseData.TMPCOOBY);
				}

				return (Welririx.Resources.IEmployee)child;
			}

			set
			{
				if (CanAutoLoad("TMPCOOBY")) { LoadByKey(); }

				bool changed = false;

				// For example, stored "A1" and an incoming EmployeeID of "A1" flags nothing,
				// though SetChild and SetNotNull still run.
				if ((value == null && _projectApplicationBaseData.TMPCOOBY != NullDefault.StringDefault) ||
					(value != null && _projectApplicationBaseData.TMPCOOBY != value.EmployeeID))
				{
					_projectApplicationBaseData.SetDirty("TMPCOOBY");
					changed = true;
				}

				if (value == null || value.EmployeeID == "")
				{
					this.RemoveChild("Welririx.Resources.Employee", "TemporaryCOOIssuedBy");
					_projectApplicationBaseData.TMPCOOBY = " ";
				}
				else
				{
					this.SetChild("Welririx.Resources.Employee", "TemporaryCOOIssuedBy", value);
					_projectApplicationBaseData.TMPCOOBY = value.EmployeeID;
				}

				_projectApplicationBaseData.SetNotNull("TMPCOOBY");

				if (changed)
				{
					this.InternalOnPropertyChanged("TMPCOOBY", _projectApplicationBaseData.TMPCOOBY);
				}
			}
		}

		/// <summary>
		/// Represents TemporaryCOOIssuedDateTime.
		/// </summary>
		public virtual System.DateTime TemporaryCOOIssuedDateTime
		{
			// Mirrors ProposedStartDate for the TMPCOODTTM column.
			get { if (CanAutoLoad("TMPCOODTTM")) { LoadByKey(); } return _projectApplicationBaseData.TMPCOODTTM; }

			set
			{
				if (CanAutoLoad("TMPCOODTTM")) { LoadByKey(); }

				bool changed = false;

				if (_projectApplicationBaseData.TMPCOODTTM != (System.DateTime)value)
				{
					_projectApplicationBaseData.SetDirty("TMPCOODTTM");
					changed = true;
				}

				// An empty value stores DateTimeDefault and flags TMPCOODTTM null. Any other value
				// is flagged not-null.
				if (IsEmptyValue(value))
				{
					_projectApplicationBaseData.SetNull("TMPCOODTTM");
					_projectApplicationBaseData.TMPCOODTTM = NullDefault.DateTimeDefault;
				}
				else
				{
					_projectApplicationBaseData.SetNotNull("TMPCOODTTM");
					_projectApplicationBaseData.TMPCOODTTM = value;
				}

				if (changed)
				{
					this.InternalOnPropertyChanged("TMPCOODTTM", _projectApplicationBaseData.TMPCOODTTM);
				}
			}
		}

		/// <summary>
		/// Represents the collection of Valuations associated with this ProjectApplication.
		/// </summary>
		public virtual IValuationCollection Valuations
		{
			// Same as RequiredLicenses, for the "Valuations" child collection.
			get
			{
				IComponent child;

				Result result = this.GetChild("Welririx.CDR.Project.ValuationCollection", "Valuations", out child);
					
				// The collection's ProjectApplication is set only when it is newly created, using
				// the current APPROJKEY.
				if (result[0].Code == 30)
				{
					((Welririx.CDR.Project.IValuationCollection)child).ProjectApplication = _projectApplicationBaseData.APPROJKEY;
				}

				return (IValuationCollection)child;
			}
		}

		#endregion
	}
	#endregion
}
