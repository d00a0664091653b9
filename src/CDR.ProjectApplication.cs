/*
 * Exposes the fields of a project application record as properties over one shared data object,
 * _projectApplicationBaseData, whose columns carry names such as BLDGFLOOR, CAPACITY and CALCVLTN.
 * Most accessors first ask CanAutoLoad about their column and, if it agrees, call LoadByKey, so
 * reading or writing a property can fill the record before the data object is touched. Scalar
 * setters mark the column dirty when the value differs, store either the value or a NullDefault
 * sentinel, and raise InternalOnPropertyChanged only after the store. Related-component properties
 * keep a key column in step with a child held through GetChild, SetChild and RemoveChild, and the
 * result code decides which way the key is copied. Collection properties call GetChild without
 * auto-loading and stamp an empty result with APPROJKEY.
 */
using System;
using Welririx.Core;
using Welririx.Core.Business;

#region Using Directives
using Welririx.AssetManagement.Building;
using Welririx.Property;
using Welririx.Resources;
#endregion

namespace Welririx.CDR.Project
{
        // <summary>
        // Generated base type for type <see cref="ProjectApplication"/>.
        // </summary>
        // <remarks>
        //GENERATED CODE: DO NOT MODIFY
        // 
        // This type is the base type for <see cref="ProjectApplication"/>.
        // Any changes made to this type may be overwritten.
        // </remarks>
        public abstract partial class ProjectApplicationBase: Welririx.Core.Business.Component, IProjectApplicationBase
        {
            #region Properties & Events

            // <summary>
            // Gets or sets instance of type <see cref="Welririx.AssetManagement.Building.BuildingFloor"/> that represents the BuildingFloor component related to this Project Application.
            // </summary>
            public virtual Welririx.AssetManagement.Building.IBuildingFloor BuildingFloor
            {
                // The getter resolves the related floor through the child lookup and keeps
                // BLDGFLOOR aligned with whatever child GetChild hands back.
                get
                {
                    // This runs before the sentinel check so that the check sees the value
                    // LoadByKey leaves in BLDGFLOOR rather than the value before loading.
                    if (CanAutoLoad("BLDGFLOOR"))
                    {
                        LoadByKey();
                    }
                    // result receives the lookup status and ret receives the child component
                    // through the ref argument of GetChild.
                    Result result = null;
                    IComponent ret = null;
                    //Check for initial check and non-initial check
                    if ( _projectApplicationBaseData.BLDGFLOOR == NullDefault.IntDefault )
                    {
						// When BLDGFLOOR still holds NullDefault.IntDefault, it is replaced by 1
						// and marked not-null before GetChild runs, so a plain read can change the
						// record's data and null flags without any setter call.
						_projectApplicationBaseData.BLDGFLOOR = 1;
						_projectApplicationBaseData.SetNotNull("BLDGFLOOR");
					}
                    
                    
                    // The code below reads result[0] without a length check, so GetChild must
                    // return a Result with at least one entry.
                    result = GetChild("Welririx.AssetManagement.Building.BuildingFloor", "BuildingFloor", ref ret, true);
                    
                    
                    // Two outcomes are handled. CollectionNoRecords means no stored child exists,
                    // so the child's FloorDetailKey is seeded from BLDGFLOOR, for example 1 right
                    // after the placeholder step. Any other code with a non-null child copies the
                    // child's key back into the column. The first branch casts ret without a null
                    // check, so GetChild must supply a component even when it finds no records.
                    if (result[0].Code == (long)ResultCode.CollectionNoRecords)
                    {
                        ((IBuildingFloorBase)ret).FloorDetailKey = _projectApplicationBaseData.BLDGFLOOR;
                    }
                    else if (ret != null)
                    {
                        // The key is copied back and the change event is raised on every read that
                        // finds a child, even when nothing differs: if BLDGFLOOR is 7 and the
                        // child's key is 7, 7 is stored again and listeners still get an event.
                        _projectApplicationBaseData.BLDGFLOOR = ((IBuildingFloorBase)ret).FloorDetailKey;
                        InternalOnPropertyChanged("BLDGFLOOR", _projectApplicationBaseData.BLDGFLOOR);
                    }
                    // A null ret skips both branches and is returned as null; the cast only
                    // narrows IComponent to the floor interface.
                    return (Welririx.AssetManagement.Building.IBuildingFloor)ret;
                }				
                // The setter records dirtiness against the old key first, then either detaches or
                // attaches the child, and raises the change event last so listeners see the key
                // that was stored.
                set
                {
                    // Loading first means the dirty comparison below uses BLDGFLOOR as it stands
                    // after LoadByKey, not the value before loading.
                    if (CanAutoLoad("BLDGFLOOR"))
                    {
                        LoadByKey();
                    }
                    bool valueChanged = false;
                    // The comparison runs before any write. Null counts as a change unless
                    // BLDGFLOOR holds NullDefault.IntDefault, and a non-null floor counts when its
                    // FloorDetailKey differs. Example: BLDGFLOOR is 12 and the new floor has
                    // FloorDetailKey 15, so the column is marked dirty, valueChanged becomes true,
                    // the child is set below and BLDGFLOOR becomes 15.
                    if (((value == null) && (_projectApplicationBaseData.BLDGFLOOR != NullDefault.IntDefault)) || ((value != null) && (_projectApplicationBaseData.BLDGFLOOR != ((IBuildingFloorBase)value).FloorDetailKey)))
                    {
						_projectApplicationBaseData.SetDirty("BLDGFLOOR");
						valueChanged = true;
					}					
                    // A null value and a floor whose FloorDetailKey is 0 take the same path: the
                    // child is removed and the column gets the placeholder 1, the same value the
                    // getter writes over the sentinel.
                    if ((value == null) || ((IBuildingFloorBase)value).FloorDetailKey == 0)
                    {
                        RemoveChild("Welririx.AssetManagement.Building.BuildingFloor", "BuildingFloor");
                        _projectApplicationBaseData.BLDGFLOOR = 1;
                    }
                    else
                    {
						// SetChild registers the supplied component before its key is copied into
						// BLDGFLOOR, so the held child and the column agree when the setter
						// returns.
						SetChild("Welririx.AssetManagement.Building.BuildingFloor", "BuildingFloor", value);
						 _projectApplicationBaseData.BLDGFLOOR = ((IBuildingFloorBase)value).FloorDetailKey;
                    }
                    // Both branches leave a concrete key in the column, so it is marked not-null
                    // whichever path ran.
                    _projectApplicationBaseData.SetNotNull("BLDGFLOOR");
                    if (valueChanged)
                    {
						// The event carries the stored key, which for null or key-0 input is the
						// placeholder 1 rather than anything the caller passed.
						InternalOnPropertyChanged("BLDGFLOOR", _projectApplicationBaseData.BLDGFLOOR);
					}
                }
            }
            // <summary>
            // Gets or sets instance of type <see cref="Welririx.AssetManagement.Building.BuildingRoom"/> that represents the BuildingRoom component related to this Project Application.
            // </summary>
            public virtual Welririx.AssetManagement.Building.IBuildingRoom BuildingRoom
            {
                // This getter follows the same steps as BuildingFloor, with BLDGROOM and the
                // child's RoomDetailKey in place of BLDGFLOOR and FloorDetailKey.
                get
                {
                    if (CanAutoLoad("BLDGROOM"))
                    {
                        LoadByKey();
                    }
                    Result result = null;
                    IComponent ret = null;
                    //Check for initial check and non-initial check
                    if ( _projectApplicationBaseData.BLDGROOM == NullDefault.IntDefault )
                    {
						// A sentinel BLDGROOM is replaced by 1 here, so even a read leaves the
						// column not-null.
						_projectApplicationBaseData.BLDGROOM = 1;
						_projectApplicationBaseData.SetNotNull("BLDGROOM");
					}
                    
                    
                    result = GetChild("Welririx.AssetManagement.Building.BuildingRoom", "BuildingRoom", ref ret, true);
                    
                    
                    // On CollectionNoRecords the room child is seeded with BLDGROOM; otherwise a
                    // non-null child's RoomDetailKey overwrites the column and a change event
                    // fires.
                    if (result[0].Code == (long)ResultCode.CollectionNoRecords)
                    {
                        ((IBuildingRoomBase)ret).RoomDetailKey = _projectApplicationBaseData.BLDGROOM;
                    }
                    else if (ret != null)
                    {
                        _projectApplicationBaseData.BLDGROOM = ((IBuildingRoomBase)ret).RoomDetailKey;
                        InternalOnPropertyChanged("BLDGROOM", _projectApplicationBaseData.BLDGROOM);
                    }
                    return (Welririx.AssetManagement.Building.IBuildingRoom)ret;
                }				
                // The setter mirrors the BuildingFloor setter: compare, detach or attach, mark
                // not-null, then notify.
                set
                {
                    if (CanAutoLoad("BLDGROOM"))
                    {
                        LoadByKey();
                    }
                    bool valueChanged = false;
                    // Dirtiness is judged against the old BLDGROOM before either branch below
                    // writes it.
                    if (((value == null) && (_projectApplicationBaseData.BLDGROOM != NullDefault.IntDefault)) || ((value != null) && (_projectApplicationBaseData.BLDGROOM != ((IBuildingRoomBase)value).RoomDetailKey)))
                    {
						_projectApplicationBaseData.SetDirty("BLDGROOM");
						valueChanged = true;
					}					
                    // Null or a RoomDetailKey of 0 detaches the child and resets the column to the
                    // placeholder 1.
                    if ((value == null) || ((IBuildingRoomBase)value).RoomDetailKey == 0)
                    {
                        RemoveChild("Welririx.AssetManagement.Building.BuildingRoom", "BuildingRoom");
                        _projectApplicationBaseData.BLDGROOM = 1;
                    }
                    else
                    {
						SetChild("Welririx.AssetManagement.Building.BuildingRoom", "BuildingRoom", value);
						 // The column takes the child's RoomDetailKey only after SetChild has
						 // attached it.
						 _projectApplicationBaseData.BLDGROOM = ((IBuildingRoomBase)value).RoomDetailKey;
                    }
                    _projectApplicationBaseData.SetNotNull("BLDGROOM");
                    if (valueChanged)
                    {
						InternalOnPropertyChanged("BLDGROOM", _projectApplicationBaseData.BLDGROOM);
					}
                }
            }
            // <summary>
            // Get of set the calculated valuation of a component CalculatedValuation
            // </summary>
            public virtual System.Decimal CalculatedValuation
            {
                // Returns the stored decimal directly; after an empty assignment this is
                // NullDefault.DecimalDefault, not the value the caller passed.
                get
                {
                    if (CanAutoLoad("CALCVLTN"))
                    {
                        LoadByKey();
                    }
                     return _projectApplicationBaseData.CALCVLTN;
                }
                set
                {
                    if (CanAutoLoad("CALCVLTN"))
                    {
                        LoadByKey();
                    }
                    bool valueChanged = false;
					// The change test compares the unrounded input with the stored, already
					// rounded value. Example: stored 12.3457 and input 12.345678 differ, so the
					// column is marked dirty and the event fires even though rounding stores
					// 12.3457 again.
					if ( _projectApplicationBaseData.CALCVLTN != value )
					{
						_projectApplicationBaseData.SetDirty("CALCVLTN");
						valueChanged = true;
					}
					// Component.IsEmptyValue decides what counts as empty; an empty input is
					// stored as NullDefault.DecimalDefault and flagged null, while any other input
					// is flagged not-null.
					if (Welririx.Core.Business.Component.IsEmptyValue(value))
					{
						_projectApplicationBaseData.SetNull("CALCVLTN");
						_projectApplicationBaseData.CALCVLTN = NullDefault.DecimalDefault;
					}
					else
					{
						_projectApplicationBaseData.SetNotNull("CALCVLTN");
						// Math.Round with two arguments uses banker's rounding to four places:
						// 2.71828 becomes 2.7183, and a midpoint such as 1.00005 becomes 1.0000
						// because the last kept digit is even.
						_projectApplicationBaseData.CALCVLTN = Math.Round(value, 4);
					}
					if ( valueChanged )
					{
						InternalOnPropertyChanged("CALCVLTN", _projectApplicationBaseData.CALCVLTN);
					}
                }
            }
            // <summary>
            // Gets or sets instance of type <see cref="Welririx.CDR.RelationCapacity"/> that represents the Capacity component related to this project application.
            // </summary>
            public virtual Welririx.CDR.IRelationCapacity Capacity
            {
                // Same shape as BuildingFloor but keyed by a string: CAPACITY pairs with the
                // child's Code through IComponentCode, and the placeholder is a single space
                // instead of 1.
                get
                {
                    if (CanAutoLoad("CAPACITY"))
                    {
                        LoadByKey();
                    }
                    Result result = null;
                    IComponent ret = null;
                    //Check for initial check and non-initial check
                    if ( _projectApplicationBaseData.CAPACITY == NullDefault.StringDefault )
                    {
						// A CAPACITY equal to NullDefault.StringDefault is swapped for a single
						// space before the lookup and marked not-null.
						_projectApplicationBaseData.CAPACITY = " ";
						_projectApplicationBaseData.SetNotNull("CAPACITY");
					}
                    
                    
                    result = GetChild("Welririx.CDR.RelationCapacity", "Capacity", ref ret, true);
                    
                    
                    // When no record exists, the child's Code is seeded from CAPACITY, which may
                    // be the single-space placeholder written just above.
                    if (result[0].Code == (long)ResultCode.CollectionNoRecords)
                    {
                        ((IComponentCode)ret).Code = _projectApplicationBaseData.CAPACITY;
                    }
                    else if (ret != null)
                    {
                        // A found child's Code always overwrites CAPACITY and raises a change
                        // event, matching the integer-keyed getters.
                        _projectApplicationBaseData.CAPACITY = ((IComponentCode)ret).Code;
                        InternalOnPropertyChanged("CAPACITY", _projectApplicationBaseData.CAPACITY);
                    }
                    return (Welririx.CDR.IRelationCapacity)ret;
                }				
                set
                {
                    if (CanAutoLoad("CAPACITY"))
                    {
                        LoadByKey();
                    }
                    bool valueChanged = false;
                    // Dirtiness uses string value equality between CAPACITY and the incoming Code,
                    // checked before any write.
                    if (((value == null) && (_projectApplicationBaseData.CAPACITY != NullDefault.StringDefault)) || ((value != null) && (_projectApplicationBaseData.CAPACITY != ((IComponentCode)value).Code)))
                    {
						_projectApplicationBaseData.SetDirty("CAPACITY");
						valueChanged = true;
					}					
                    // A null value or a Code equal to the empty string removes the child and
                    // stores a single space; a Code consisting of one space does not match this
                    // test and goes to SetChild.
                    if ((value == null) || ((IComponentCode)value).Code == "")
                    {
                        RemoveChild("Welririx.CDR.RelationCapacity", "Capacity");
                        _projectApplicationBaseData.CAPACITY = " ";
                    }
                    else
                    {
						SetChild("Welririx.CDR.RelationCapacity", "Capacity", value);
						 // The child is attached first, then its Code becomes the column value.
						 _projectApplicationBaseData.CAPACITY = ((IComponentCode)value).Code;
                    }
                    _projectApplicationBaseData.SetNotNull("CAPACITY");
                    if (valueChanged)
                    {
						// The event reports CAPACITY after the write, so a cleared capacity is
						// reported as the single space.
						InternalOnPropertyChanged("CAPACITY", _projectApplicationBaseData.CAPACITY);
					}
                }
            }
            // <summary>
            // Gets IParentChildRelationshipCollection that represents the children relationships of this project application.
            // </summary>
            public virtual IParentChildRelationshipCollection ChildrenRelationships
            {
                // Unlike the single-component properties, the collection getters skip CanAutoLoad
                // and call the GetChild overload with an out parameter.
                get
                {
                    IComponent ret;
                    Result result = GetChild("Welririx.CDR.Project.ParentChildRelationshipCollection", "ChildrenRelationships", out ret);
                    // An empty collection is stamped with this application's APPROJKEY as its
                    // ParentApplication; a collection that has records is returned without
                    // changes.
                    if (result[0].Code == (long)ResultCode.CollectionNoRecords)
                    {
                        ((IParentChildRelationshipCollectionBase)ret).ParentApplication = _projectApplicationBaseData.APPROJKEY;
                    }
                    // The collection is returned even when empty, so callers receive a component
                    // rather than null whenever GetChild supplies one.
                    return (IParentChildRelationshipCollection)ret;
                }
            }
            // <summary>
            // Comments from usage note for element 'COMMENTS'
            // Get of set comments
            // </summary>
            public virtual System.String Comments
            {
                get
                {
                    if (CanAutoLoad("COMMENTS"))
                    {
                        LoadByKey();
                    }
                     // Returns the raw column, which is NullDefault.StringDefault after an empty
                     // assignment.
                     return _projectApplicationBaseData.COMMENTS;
                }
                set
                {
                    if (CanAutoLoad("COMMENTS"))
                    {
                        LoadByKey();
                    }
                    bool valueChanged = false;
					// String != is value equality in C#, so assigning the same text again leaves
					// the column clean and raises no event.
					if ( _projectApplicationBaseData.COMMENTS != value )
					{
						_projectApplicationBaseData.SetDirty("COMMENTS");
						valueChanged = true;
					}
					// Input that IsEmptyValue reports as empty is stored as the string sentinel
					// and flagged null; other text is stored exactly as given, with no trimming.
					if (Welririx.Core.Business.Component.IsEmptyValue(value))
					{
						_projectApplicationBaseData.SetNull("COMMENTS");
						_projectApplicationBaseData.COMMENTS = NullDefault.StringDefault;
					}
					else
					{
						_projectApplicationBaseData.SetNotNull("COMMENTS");
						_projectApplicationBaseData.COMMENTS = value;
					}
					if ( valueChanged )
					{
						InternalOnPropertyChanged("COMMENTS", _projectApplicationBaseData.COMMENTS);
					}
                }
            }
            // <summary>
            // Gets IConditionCollection that represents the conditions of this project application.
            // </summary>
            public virtual IConditionCollection Conditions
            {
                get
                {
                    IComponent ret;
                    // Fetches the condition collection by name; as with ChildrenRelationships, an
                    // empty one receives APPROJKEY, here through its ProjectApplication property.
                    Result result = GetChild("Welririx.CDR.Project.ConditionCollection", "Conditions", out ret);
                    if (result[0].Code == (long)ResultCode.CollectionNoRecords)
                    {
                        ((IConditionCollectionBase)ret).ProjectApplication = _projectApplicationBaseData.APPROJKEY;
                    }
                    return (IConditionCollection)ret;
                }
            }
            // <summary>
            // Gets or sets instance of type <see cref="Welririx.Resources.Employee"/> that represents the COOIssuedBy component related to this project application.
            // </summary>
            public virtual Welririx.Resources.IEmployee COOIssuedBy
            {
                // The employee link is stored in COOBY as the EmployeeID string; the read steps
                // match Capacity, with IEmployeeBase supplying the key.
                get
                {
                    if (CanAutoLoad("COOBY"))
                    {
                        LoadByKey();
                    }
                    Result result = null;
                    IComponent ret = null;
                    //Check for initial check and non-initial check
                    if ( _projectApplicationBaseData.COOBY == NullDefault.StringDefault )
                    {
						// A sentinel COOBY becomes a single space and is marked not-null before
						// the lookup runs.
						_projectApplicationBaseData.COOBY = " ";
						_projectApplicationBaseData.SetNotNull("COOBY");
					}
                    
                    
                    result = GetChild("Welririx.Resources.Employee", "COOIssuedBy", ref ret, true);
                    
                    
                    // With no stored employee the child gets EmployeeID from COOBY; otherwise the
                    // found employee's EmployeeID overwrites COOBY and the event fires.
                    if (result[0].Code == (long)ResultCode.CollectionNoRecords)
                    {
                        ((IEmployeeBase)ret).EmployeeID = _projectApplicationBaseData.COOBY;
                    }
                    else if (ret != null)
                    {
                        _projectApplicationBaseData.COOBY = ((IEmployeeBase)ret).EmployeeID;
                        InternalOnPropertyChanged("COOBY", _projectApplicationBaseData.COOBY);
                    }
                    return (Welririx.Resources.IEmployee)ret;
                }				
                set
                {
                    if (CanAutoLoad("COOBY"))
                    {
                        LoadByKey();
                    }
                    bool valueChanged = false;
                    // The old COOBY is compared with the incoming EmployeeID before any write, so
                    // the dirty flag reflects the caller's change.
                    if (((value == null) && (_projectApplicationBaseData.COOBY != NullDefault.StringDefault)) || ((value != null) && (_projectApplicationBaseData.COOBY != ((IEmployeeBase)value).EmployeeID)))
                    {
						_projectApplicationBaseData.SetDirty("COOBY");
						valueChanged = true;
					}					
                    // Null or an EmployeeID equal to the empty string detaches the employee and
                    // leaves a single space in COOBY.
                    if ((value == null) || ((IEmployeeBase)value).EmployeeID == "")
                    {
                        RemoveChild("Welririx.Resources.Employee", "COOIssuedBy");
                        _projectApplicationBaseData.COOBY = " ";
                    }
                    else
                    {
						SetChild("Welririx.Resources.Employee", "COOIssuedBy", value);
						 // COOBY takes the employee's EmployeeID only after SetChild has attached
						 // that employee.
						 _projectApplicationBaseData.COOBY = ((IEmployeeBase)value).EmployeeID;
                    }
                    _projectApplicationBaseData.SetNotNull("COOBY");
                    if (valueChanged)
                    {
						InternalOnPropertyChanged("COOBY", _projectApplicationBaseData.COOBY);
					}
                }
            }
            // <summary>
            // Comments from usage note for element 'COODTTM'
            // Get of set COODTTM
            // </summary>
            public virtual System.DateTime COOIssuedDateTime
            {
                get
                {
                    if (CanAutoLoad("COODTTM"))
                    {
                        LoadByKey();
                    }
                     return _projectApplicationBaseData.COODTTM;
                }
                set
                {
                    if (CanAutoLoad("COODTTM"))
                    {
                        LoadByKey();
                    }
                    bool valueChanged = false;
					// DateTime != compares ticks and ignores Kind, so values differing by one
					// millisecond mark the column dirty while a Utc and a Local value with equal
					// ticks do not.
					if ( _projectApplicationBaseData.COODTTM != value )
					{
						_projectApplicationBaseData.SetDirty("COODTTM");
						valueChanged = true;
					}
					// An empty date per IsEmptyValue is replaced by NullDefault.DateTimeDefault
					// and flagged null; any other value is stored with no truncation.
					if (Welririx.Core.Business.Component.IsEmptyValue(value))
					{
						_projectApplicationBaseData.SetNull("COODTTM");
						_projectApplicationBaseData.COODTTM = NullDefault.DateTimeDefault;
					}
					else
					{
						_projectApplicationBaseData.SetNotNull("COODTTM");
						_projectApplicationBaseData.COODTTM = value;
					}
					if ( valueChanged )
					{
						InternalOnPropertyChanged("COODTTM", _projectApplicationBaseData.COODTTM);
					}
                }
            }
            // <summary>
            // Get of set the declared valuation of a component DeclaredValuation
            // </summary>
            public virtual System.Decimal DeclaredValuation
            {
                get
                {
                    if (CanAutoLoad("DECLVLTN"))
                    {
                        LoadByKey();
                    }
                     // Returns DECLVLTN as stored, already rounded to four places by the setter
                     // unless it holds the decimal sentinel.
                     return _projectApplicationBaseData.DECLVLTN;
                }
                set
                {
                    if (CanAutoLoad("DECLVLTN"))
                    {
                        LoadByKey();
                    }
                    bool valueChanged = false;
					// As with CalculatedValuation, the unrounded input is compared with the
					// rounded stored value before rounding happens.
					if ( _projectApplicationBaseData.DECLVLTN != value )
					{
						_projectApplicationBaseData.SetDirty("DECLVLTN");
						valueChanged = true;
					}
					if (Welririx.Core.Business.Component.IsEmptyValue(value))
					{
						_projectApplicationBaseData.SetNull("DECLVLTN");
						_projectApplicationBaseData.DECLVLTN = NullDefault.DecimalDefault;
					}
					else
					{
						_projectApplicationBaseData.SetNotNull("DECLVLTN");
						// Same four-place banker's rounding as CalculatedValuation: 1999.99995 is
						// a midpoint whose kept digit 9 is odd, so it becomes 2000.0000.
						_projectApplicationBaseData.DECLVLTN = Math.Round(value, 4);
					}
					if ( valueChanged )
					{
						InternalOnPropertyChanged("DECLVLTN", _projectApplicationBaseData.DECLVLTN);
					}
                }
            }
            // <summary>
            // Gets a collection of ApplicationDetail components related to this Project Application.
            // </summary>
            public virtual IApplicationDetailCollection Details
            {
                get
                {
                    IComponent ret;
                    Result result = GetChild("Welririx.CDR.Project.ApplicationDetailCollection", "Details", out ret);
                    // An empty detail collection is given this application's APPROJKEY as its
                    // ProjectApplication before it is returned.
                    if (result[0].Code == (long)ResultCode.CollectionNoRecords)
                    {
                        ((IApplicationDetailCollectionBase)ret).ProjectApplication = _projectApplicationBaseData.APPROJKEY;
                    }
                    return (IApplicationDetailCollection)ret;
                }
            }
            // <summary>
            // Comments from usage note for element 'EXPDTTM'
            // Get of set expire DateTime
            // </summary>
            public virtual System.DateTime ExpireDateTime
            {
                get
                {
                    if (CanAutoLoad("EXPDTTM"))
                    {
                        LoadByKey();
                    }
                     // Returns EXPDTTM unchanged, which is NullDefault.DateTimeDefault once an
                     // empty date has been assigned.
                     return _projectApplicationBaseData.EXPDTTM;
                }
                set
                {
                    if (CanAutoLoad("EXPDTTM"))
                    {
                        LoadByKey();
                    }
                    bool valueChanged = false;
					if ( _projectApplicationBaseData.EXPDTTM != value )
					{
						_projectApplicationBaseData.SetDirty("EXPDTTM");
						valueChanged = true;
					}
					// Empty input is stored as the date sentinel and flagged null; a real date is
					// flagged not-null and stored as given.
					if (Welririx.Core.Business.Component.IsEmptyValue(value))
					{
						_projectApplicationBaseData.SetNull("EXPDTTM");
						_projectApplicationBaseData.EXPDTTM = NullDefault.DateTimeDefault;
					}
					else
					{
						_projectApplicationBaseData.SetNotNull("EXPDTTM");
						_projectApplicationBaseData.EXPDTTM = value;
					}
					if ( valueChanged )
					{
						// The event is raised with the stored value, so an empty input is reported
						// as the sentinel date.
						InternalOnPropertyChanged("EXPDTTM", _projectApplicationBaseData.EXPDTTM);
					}
                }
            }
            // <summary>
            // Gets or sets instance of type <see cref="Welririx.Resources.Employee"/> that represents the FinalizedBy component related to this project application.
            // </summary>
            public virtual Welririx.Resources.IEmployee FinalizedBy
            {
                // The finalizing employee follows the COOIssuedBy pattern with FINBY as the key
                // column.
                get
                {
                    if (CanAutoLoad("FINBY"))
                    {
                        LoadByKey();
                    }
                    Result result = null;
                    IComponent ret = null;
                    //Check for initial check and non-initial check
                    if ( _projectApplicationBaseData.FINBY == NullDefault.StringDefault )
                    {
						// A sentinel FINBY is replaced by a single space and marked not-null, so
						// reading this property alone changes the column.
						_projectApplicationBaseData.FINBY = " ";
						_projectApplicationBaseData.SetNotNull("FINBY");
					}
                    
                    
                    result = GetChild("Welririx.Resources.Employee", "FinalizedBy", ref ret, true);
                    
                    
                    // The CollectionNoRecords branch seeds a new employee with FINBY; any other
                    // result with a child copies EmployeeID back into FINBY.
                    if (result[0].Code == (long)ResultCode.CollectionNoRecords)
                    {
                        ((IEmployeeBase)ret).EmployeeID = _projectApplicationBaseData.FINBY;
                    }
                    else if (ret != null)
                    {
                        // This copy and its event run on every read that finds an employee,
                        // whether or not FINBY differs.
                        _projectApplicationBaseData.FINBY = ((IEmployeeBase)ret).EmployeeID;
                        InternalOnPropertyChanged("FINBY", _projectApplicationBaseData.FINBY);
                    }
                    return (Welririx.Resources.IEmployee)ret;
                }				
                set
                {
                    if (CanAutoLoad("FINBY"))
                    {
                        LoadByKey();
                    }
                    bool valueChanged = false;
                    if (((value == null) && (_projectApplicationBaseData.FINBY != NullDefault.StringDefault)) || ((value != null) && (_projectApplicationBaseData.FINBY != ((IEmployeeBase)value).EmployeeID)))
                    {
						_projectApplicationBaseData.SetDirty("FINBY");
						valueChanged = true;
					}					
                    // Null or an EmployeeID equal to the empty string removes the FinalizedBy
                    // child and stores a single space.
                    if ((value == null) || ((IEmployeeBase)value).EmployeeID == "")
                    {
                        RemoveChild("Welririx.Resources.Employee", "FinalizedBy");
                        _projectApplicationBaseData.FINBY = " ";
                    }
                    else
                    {
						SetChild("Welririx.Resources.Employee", "FinalizedBy", value);
						 // FINBY takes the employee's EmployeeID after SetChild has attached it.
						 _projectApplicationBaseData.FINBY = ((IEmployeeBase)value).EmployeeID;
                    }
                    _projectApplicationBaseData.SetNotNull("FINBY");
                    if (valueChanged)
                    {
						InternalOnPropertyChanged("FINBY", _projectApplicationBaseData.FINBY);
					}
                }
            }
            // <summary>
            // Comments from usage note for element 'FINDTTM'
            // Get of set FINDTTM
            // </summary>
            public virtual System.DateTime FinalizedDateTime
            {
                get
                {
                    if (CanAutoLoad("FINDTTM"))
                    {
                        LoadByKey();
                    }
                     // Returns FINDTTM as stored; the setter alone decides between a real date and
                     // the date sentinel.
                     return _projectApplicationBaseData.FINDTTM;
                }
                set
                {
                    if (CanAutoLoad("FINDTTM"))
                    {
                        LoadByKey();
                    }
                    bool valueChanged = false;
					if ( _projectApplicationBaseData.FINDTTM != value )
					{
						_projectApplicationBaseData.SetDirty("FINDTTM");
						valueChanged = true;
					}
					// IsEmptyValue picks the branch: empty dates become
					// NullDefault.DateTimeDefault with a null flag, others are stored with a
					// not-null flag.
					if (Welririx.Core.Business.Component.IsEmptyValue(value))
					{
						_projectApplicationBaseData.SetNull("FINDTTM");
						_projectApplicationBaseData.FINDTTM = NullDefault.DateTimeDefault;
					}
					else
					{
						_projectApplicationBaseData.SetNotNull("FINDTTM");
						_projectApplicationBaseData.FINDTTM = value;
					}
					if ( valueChanged )
					{
						InternalOnPropertyChanged("FINDTTM", _projectApplicationBaseData.FINDTTM);
					}
                }
            }
            // <summary>
            // Gets or sets instance of type <see cref="Welririx.Property.PropertyGroup"/> that represents the GroupKey component related to this Project Application.
            // </summary>
            public virtual Welririx.Property.IPropertyGroup GroupKey
            {
                // Integer-keyed like BuildingFloor: GROUPKEY mirrors the PropertyGroup child's own
                // GroupKey property, with 1 as placeholder on read and 0 treated as no group on
                // write.
                get
                {
                    if (CanAutoLoad("GROUPKEY"))
                    {
                        LoadByKey();
                    }
                    Result result = null;
                    IComponent ret = null;
                    //Check for initial check and non-initial check
                    if ( _projectApplicationBaseData.GROUPKEY == NullDefault.IntDefault )
                    {
						// A sentinel GROUPKEY becomes 1 and is marked not-null before the lookup.
						_projectApplicationBaseData.GROUPKEY = 1;
						_projectApplicationBaseData.SetNotNull("GROUPKEY");
					}
                    
                    
                    result = GetChild("Welririx.Property.PropertyGroup", "GroupKey", ref ret, true);
                    
                    
                    // With no stored group the child's GroupKey is seeded from the column, which
                    // may be the placeholder 1.
                    if (result[0].Code == (long)ResultCode.CollectionNoRecords)
                    {
                        ((IPropertyGroupBase)ret).GroupKey = _projectApplicationBaseData.GROUPKEY;
                    }
                    else if (ret != null)
                    {
                        // A found group's GroupKey is written back to the column and announced
                        // even when it equals the stored value.
                        _projectApplicationBaseData.GROUPKEY = ((IPropertyGroupBase)ret).GroupKey;
                        InternalOnPropertyChanged("GROUPKEY", _projectApplicationBaseData.GROUPKEY);
                    }
                    return (Welririx.Property.IPropertyGroup)ret;
                }				
                set
                {
                    if (CanAutoLoad("GROUPKEY"))
                    {
                        LoadByKey();
                    }
                    bool valueChanged = false;
                    if (((value == null) && (_projectApplicationBaseData.GROUPKEY != NullDefault.IntDefault)) || ((value != null) && (_projectApplicationBaseData.GROUPKEY != ((IPropertyGroupBase)value).GroupKey)))
                    {
						_projectApplicationBaseData.SetDirty("GROUPKEY");
						valueChanged = true;
					}					
                    // Null or a group whose GroupKey is 0 removes the child and resets the column
                    // to 1.
                    if ((value == null) || ((IPropertyGroupBase)value).GroupKey == 0)
                    {
                        RemoveChild("Welririx.Property.PropertyGroup", "GroupKey");
                        _projectApplicationBaseData.GROUPKEY = 1;
                    }
                    else
                    {
						SetChild("Welririx.Property.PropertyGroup", "GroupKey", value);
						 // The column takes the group's key after SetChild has attached the group.
						 _projectApplicationBaseData.GROUPKEY = ((IPropertyGroupBase)value).GroupKey;
                    }
                    _projectApplicationBaseData.SetNotNull("GROUPKEY");
                    if (valueChanged)
                    {
						InternalOnPropertyChanged("GROUPKEY", _projectApplicationBaseData.GROUPKEY);
					}
                }
            }
            // <summary>
            // Gets IInspectionCollection that represents the inspections of this project application.
            // </summary>
            public virtual IInspectionCollection Inspections
            {
                get
                {
                    IComponent ret;
                    Result result = GetChild("Welririx.CDR.Project.InspectionCollection", "Inspections", out ret);
                    // An empty inspection collection is tied to this application by setting its
                    // ProjectApplication to APPROJKEY.
                    if (result[0].Code == (long)ResultCode.CollectionNoRecords)
                    {
                        ((IInspectionCollectionBase)ret).ProjectApplication = _projectApplicationBaseData.APPROJKEY;
                    }
                    return (IInspectionCollection)ret;
                }
            }
            // <summary>
            // Comments from usage note for element 'LSTACTDTTM'
            // Get of set LSTACTDTTM
            // </summary>
            public virtual System.DateTime LastActivityDateTime
            {
                get
                {
                    if (CanAutoLoad("LSTACTDTTM"))
                    {
                        LoadByKey();
                    }
                     // Returns LSTACTDTTM as stored, including the date sentinel after an empty
                     // assignment.
                     return _projectApplicationBaseData.LSTACTDTTM;
                }
                set
                {
                    if (CanAutoLoad("LSTACTDTTM"))
                    {
                        LoadByKey();
                    }
                    bool valueChanged = false;
					// The old and new activity dates are compared by ticks before the write; equal
					// ticks leave the column clean and raise no event.
					if ( _projectApplicationBaseData.LSTACTDTTM != value )
					{
						_projectApplicationBaseData.SetDirty("LSTACTDTTM");
						valueChanged = true;
					}
					// Empty input per IsEmptyValue becomes the date sentinel with a null flag;
					// other dates are stored unchanged.
					if (Welririx.Core.Business.Component.IsEmptyValue(value))
					{
						_projectApplicationBaseData.SetNull("LSTACTDTTM");
						_projectApplicationBaseData.LSTACTDTTM = NullDefault.DateTimeDefault;
					}
					else
					{
						_projectApplicationBaseData.SetNotNull("LSTACTDTTM");
						_projectApplicationBaseData.LSTACTDTTM = value;
					}
					if ( valueChanged )
					{
						InternalOnPropertyChanged("LSTACTDTTM", _projectApplicationBaseData.LSTACTDTTM);
					}
                }
            }
            // <summary>
            // Comments from usage note for element 'LSTPRNDTTM'
            // Get of set last print DateTime
            // </summary>
            public virtual System.DateTime LastPrintDateTime
            {
                get
                {
                    if (CanAutoLoad("LSTPRNDTTM"))
                    {
                        LoadByKey();
                    }
                     // Returns LSTPRNDTTM after any auto-load, with no conversion.
                     return _projectApplicationBaseData.LSTPRNDTTM;
                }
                set
                {
                    if (CanAutoLoad("LSTPRNDTTM"))
                    {
                        LoadByKey();
                    }
                    bool valueChanged = false;
					// Dirtiness and the later event depend only on this tick comparison against
					// the stored print date.
					if ( _projectApplicationBaseData.LSTPRNDTTM != value )
					{
						_projectApplicationBaseData.SetDirty("LSTPRNDTTM");
						valueChanged = true;
					}
					// An empty print date is stored as NullDefault.DateTimeDefault and flagged
					// null; otherwise the given date is stored and flagged not-null.
					if (Welririx.Core.Business.Component.IsEmptyValue(value))
					{
						_projectApplicationBaseData.SetNull("LSTPRNDTTM");
						_projectApplicationBaseData.LSTPRNDTTM = NullDefault.DateTimeDefault;
					}
					else
					{
						_projectApplicationBaseData.SetNotNull("LSTPRNDTTM");
						_projectApplicationBaseData.LSTPRNDTTM = value;
					}
					if ( valueChanged )
					{
						InternalOnPropertyChanged("LSTPRNDTTM", _projectApplicationBaseData.LSTPRNDTTM);
					}
                }
            }
            // <summary>
            // Comments from usage note for element 'LINEARFROMFT'
            // Get of set linear from ft
            // </summary>
            public virtual System.Double LinearFromFeet
            {
                get
                {
                    if (CanAutoLoad("LINEARFROMFT"))
                    {
                        LoadByKey();
                    }
                     // Returns LINEARFROMFT as stored; after an empty assignment it holds
                     // NullDefault.DoubleDefault.
                     return _projectApplicationBaseData.LINEARFROMFT;
                }
                set
                {
                    if (CanAutoLoad("LINEARFROMFT"))
                    {
                        LoadByKey();
                    }
                    bool valueChanged = false;
					// Double != is exact: 10.0 and 10.000000001 differ, and NaN never equals
					// itself, so passing NaN always counts as a change.
					if ( _projectApplicationBaseData.LINEARFROMFT != value )
					{
						_projectApplicationBaseData.SetDirty("LINEARFROMFT");
						valueChanged = true;
					}
					if (Welririx.Core.Business.Component.IsEmptyValue(value))
					{
						_projectApplicationBaseData.SetNull("LINEARFROMFT");
						_projectApplicationBaseData.LINEARFROMFT = NullDefault.DoubleDefault;
					}
					else
					{
						_projectApplicationBaseData.SetNotNull("LINEARFROMFT");
						// Doubles are stored without rounding, unlike the decimal valuations, and
						// the feet and meter columns are set independently with no conversion
						// between them.
						_projectApplicationBaseData.LINEARFROMFT = value;
					}
					if ( valueChanged )
					{
						InternalOnPropertyChanged("LINEARFROMFT", _projectApplicationBaseData.LINEARFROMFT);
					}
                }
            }
            // <summary>
            // Comments from usage note for element 'LINEARFROMM'
            // Get of set linear from meter
            // </summary>
            public virtual System.Double LinearFromMeters
            {
                get
                {
                    if (CanAutoLoad("LINEARFROMM"))
                    {
                        LoadByKey();
                    }
                     // Returns LINEARFROMM as stored; nothing derives it from LINEARFROMFT.
                     return _projectApplicationBaseData.LINEARFROMM;
                }
                set
                {
                    if (CanAutoLoad("LINEARFROMM"))
                    {
                        LoadByKey();
                    }
                    bool valueChanged = false;
					// The same exact double comparison as LinearFromFeet decides dirtiness before
					// the write.
					if ( _projectApplicationBaseData.LINEARFROMM != value )
					{
						_projectApplicationBaseData.SetDirty("LINEARFROMM");
						valueChanged = true;
					}
					// Empty input is replaced by NullDefault.DoubleDefault and flagged null; other
					// values are stored as passed.
					if (Welririx.Core.Business.Component.IsEmptyValue(value))
					{
						_projectApplicationBaseData.SetNull("LINEARFROMM");
						_projectApplicationBaseData.LINEARFROMM = NullDefault.DoubleDefault;
					}
					else
					{
						_projectApplicationBaseData.SetNotNull("LINEARFROMM");
						_projectApplicationBaseData.LINEARFROMM = value;
					}
					if ( valueChanged )
					{
						InternalOnPropertyChanged("LINEARFROMM", _projectApplicationBaseData.LINEARFROMM);
					}
                }
            }
            // <summary>
            // Comments from usage note for element 'LINEARTOFT'
            // Get of set linear to ft
            // </summary>
            public virtual System.Double LinearToFeet
            {
                get
                {
                    if (CanAutoLoad("LINEARTOFT"))
                    {
                        LoadByKey();
                    }
                     // Returns LINEARTOFT as stored, with no check against LINEARFROMFT.
                     return _projectApplicationBaseData.LINEARTOFT;
                }
                set
                {
                    if (CanAutoLoad("LINEARTOFT"))
                    {
                        LoadByKey();
                    }
                    bool valueChanged = false;
					// Exact comparison of the stored and incoming doubles sets the dirty flag and
					// whether the event fires.
					if ( _projectApplicationBaseData.LINEARTOFT != value )
					{
						_projectApplicationBaseData.SetDirty("LINEARTOFT");
						valueChanged = true;
					}
					// IsEmptyValue selects the sentinel-and-null branch; otherwise the value is
					// stored unrounded and flagged not-null.
					if (Welririx.Core.Business.Component.IsEmptyValue(value))
					{
						_projectApplicationBaseData.SetNull("LINEARTOFT");
						_projectApplicationBaseData.LINEARTOFT = NullDefault.DoubleDefault;
					}
					else
					{
						_projectApplicationBaseData.SetNotNull("LINEARTOFT");
						_projectApplicationBaseData.LINEARTOFT = value;
					}
					if ( valueChanged )
					{
						InternalOnPropertyChanged("LINEARTOFT", _projectApplicationBaseData.LINEARTOFT);
					}
                }
            }
            // <summary>
            // Comments from usage note for element 'LINEARTOM'
            // Get of set linear to meter
            // </summary>
            public virtual System.Double LinearToMeters
            {
                get
                {
                    if (CanAutoLoad("LINEARTOM"))
                    {
                        LoadByKey();
                    }
                     // Returns LINEARTOM as stored; assigning LinearToFeet does not update it.
                     return _projectApplicationBaseData.LINEARTOM;
                }
                set
                {
                    if (CanAutoLoad("LINEARTOM"))
                    {
                        LoadByKey();
                    }
                    bool valueChanged = false;
					// Dirtiness is decided by exact double inequality against the stored
					// LINEARTOM.
					if ( _projectApplicationBaseData.LINEARTOM != value )
					{
						_projectApplicationBaseData.SetDirty("LINEARTOM");
						valueChanged = true;
					}
					if (Welririx.Core.Business.Component.IsEmptyValue(value))
					{
						_projectApplicationBaseData.SetNull("LINEARTOM");
						_projectApplicationBaseData.LINEARTOM = NullDefault.DoubleDefault;
					}
					else
					{
						_projectApplicationBaseData.SetNotNull("LINEARTOM");
						// Stored without rounding, so a meter value such as 3.048 keeps every bit
						// of its double representation.
						_projectApplicationBaseData.LINEARTOM = value;
					}
					if ( valueChanged )
					{
						InternalOnPropertyChanged("LINEARTOM", _projectApplicationBaseData.LINEARTOM);
					}
                }
            }
            // <summary>
            // Comments from usage note for element 'LOC'
            // Get of set LOC
            // </summary>
            public virtual System.String Location
            {
                get
                {
                    if (CanAutoLoad("LOC"))
                    {
                        LoadByKey();
                    }
                     // Returns LOC as stored, or the string sentinel after an empty assignment.
                     return _projectApplicationBaseData.LOC;
                }
                set
                {
                    if (CanAutoLoad("LOC"))
                    {
                        LoadByKey();
                    }
                    bool valueChanged = false;
					// String value equality means reassigning identical location text causes no
					// dirty flag and no event.
					if ( _projectApplicationBaseData.LOC != value )
					{
						_projectApplicationBaseData.SetDirty("LOC");
						valueChanged = true;
					}
					// Location text that IsEmptyValue reports as empty becomes
					// NullDefault.StringDefault with a null flag; any other text is stored
					// unchanged.
					if (Welririx.Core.Business.Component.IsEmptyValue(value))
					{
						_projectApplicationBaseData.SetNull("LOC");
						_projectApplicationBaseData.LOC = NullDefault.StringDefault;
					}
					else
					{
						_projectApplicationBaseData.SetNotNull("LOC");
						_projectApplicationBaseData.LOC = value;
					}
					if ( valueChanged )
					{
						InternalOnPropertyChanged("LOC", _projectApplicationBaseData.LOC);
					}
                }
            }
            // <summary>
            // Gets ILogCollection that represents the permit log of this project application.
            // </summary>
            public virtual ILogCollection Log
            {
                get
                {
                    IComponent ret;
                    // The log collection is fetched by name through the same out-parameter
                    // GetChild used by the other collection properties, with no auto-load step.
                    Result result = GetChild("Welririx.CDR.Project.LogCollection", "Log", out ret);
                    // Only an empty log collection is stamped with APPROJKEY through
                    // ProjectApplication; a populated one is returned as GetChild supplied it.
                    if (result[0].Code == (long)ResultCode.CollectionNoRecords)
                    {
                        ((ILogCollectionBase)ret).ProjectApplication = _projectApplicationBaseData.APPROJKEY;
                    }
                    return (ILogCollection)ret;
                }
            }
            #endregion
        }
}
