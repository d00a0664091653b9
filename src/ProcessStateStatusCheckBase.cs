/*
 * Maps one row of table PROJPROCSTATECHECK onto a component. Its typed properties read and write
 * the nested ProcessStateStatusCheckBaseData holder, load the row on first use through CanAutoLoad
 * and LoadByKey, and set dirty and null flags per column before raising change events. Two key
 * columns resolve to child components, an event handler and a parent process state. Five
 * collection properties expose child rows filtered by this row's key. GetDataValue and
 * SetDataValue reach the same columns by name, the validation overrides check required values and
 * referenced rows, and one shared schema description is built lazily under a lock.
 */
using System;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// Abstract base for a component bound to table PROJPROCSTATECHECK, whose primary key is
	/// APPROJPROCSTATECHKKEY and whose parent link is APPROJPROCESSSTATEKEY. Both constructors
	/// register these with the base Component. All column values live in one
	/// ProcessStateStatusCheckBaseData instance per object, so every property, GetDataValue,
	/// SetDataValue and UnderlyingDataStore act on the same state.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Contoso Code Generator Rev 8.4.0.0", "8.4.0.0")]
	public abstract class ProcessStateStatusCheckBase : Component, IProcessStateStatusCheckBase
	{
		/// <summary>
		/// Shared by every instance of the class. It starts null and is filled once by
		/// GetSchemaTable, which tests it again inside a lock on m_SchemaTableSync so that
		/// concurrent first callers build only one table.
		/// </summary>
		protected static SchemaTable m_SchemaTable;

		/// <summary>
		/// Created with the object and never replaced. Properties, name-based accessors and
		/// UnderlyingDataStore all return or change this one holder, so a value written through any
		/// of them is seen by the others at once.
		/// </summary>
		private ProcessStateStatusCheckBase.ProcessStateStatusCheckBaseData _processStateStatusCheckBaseData = new ProcessStateStatusCheckBase.ProcessStateStatusCheckBaseData();

		/// <summary>
		/// The column names of table PROJPROCSTATECHECK that other classes name.
		/// </summary>
		public static class ColumnNames
		{
			/// <summary>
			/// Lets other classes name the key column without repeating the literal. It matches the
			/// DBRef added to KeyColumns in both constructors and the primary key entry in
			/// GetSchemaTable.
			/// </summary>
			public const string APPROJPROCSTATECHKKEY = "APPROJPROCSTATECHKKEY";
		}

		/// <summary>
		/// Registers the table, key and parent linkage, then resets every column to its null
		/// default. The data holder already exists at this point, because field initializers run
		/// before the constructor body.
		/// </summary>
		public ProcessStateStatusCheckBase()
		{
			m_sTableName = "PROJPROCSTATECHECK";
            // The DBRef is built from m_sTableName, so the table name has to be assigned on the
            // line before it. Swapping the two lines would register the key against whatever the
            // field held beforehand.
            KeyColumns.Add(new DBRef(m_sTableName, "APPROJPROCSTATECHKKEY"));
			// Links APPROJPROCESSSTATEKEY on this row to the same-named column of
			// PROJPROCESSSTATE. This is the pairing that GetFKRelationships records as
			// FK_PROJPROCSTATECHK_PRCSTATEKY.
			ParentLinkages.Add(new DBParentLinkage("APPROJPROCESSSTATEKEY","APPROJPROCESSSTATEKEY","PROJPROCESSSTATE"));

			// Runs last so that every column in the holder starts at its NullDefault value.
			// SetDefaultValues then hands on to the base implementation.
			SetDefaultValues();
		}

		/// <summary>
		/// Serialization constructor. It passes info and context to the base first, then repeats
		/// the same table, key and parent-linkage setup and the SetDefaultValues call as the
		/// parameterless constructor.
		/// </summary>
		public ProcessStateStatusCheckBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			m_sTableName = "PROJPROCSTATECHECK";
            KeyColumns.Add(new DBRef(m_sTableName, "APPROJPROCSTATECHKKEY"));
			ParentLinkages.Add(new DBParentLinkage("APPROJPROCESSSTATEKEY","APPROJPROCESSSTATEKEY","PROJPROCESSSTATE"));

			SetDefaultValues();
		}

		/// <summary>
		/// Exposes the CHECKFRMLA column as a child event handler component. The getter and setter
		/// keep the stored integer and the HandlerKey of the child in step, and the schema marks
		/// the column as a foreign key to Core.EVENTHANDLER on HANDLERKEY.
		/// </summary>
		public virtual IEventHandler CheckFormula
		{
			get
			{
				if (CanAutoLoad("CHECKFRMLA"))
				{
					LoadByKey();
				}
				
				Result res = null;
				IComponent _child = null;
				// Reading this property has side effects. An unset CHECKFRMLA, still at
				// IntDefault, is overwritten with 1 and flagged not-null before the child is
				// looked up. The value 1 is also the DefaultValue the schema lists for this
				// column.
				if (_processStateStatusCheckBaseData.CHECKFRMLA == NullDefault.IntDefault)
				{
					_processStateStatusCheckBaseData.CHECKFRMLA = (int)1;
					_processStateStatusCheckBaseData.SetNotNull("CHECKFRMLA");
				}
				// When GetChild reports NULLREC, the returned child receives the stored key. When
				// a real child comes back, its HandlerKey is copied into CHECKFRMLA and a change
				// event is raised on every such read, even if the key did not differ.
				res = GetChild("Welririx.Core.EventHandler", "CheckFormula", ref _child, true);
				if (res[0].Code == ResultCode.NULLREC)
				{
					((IEventHandlerBase)_child).HandlerKey = _processStateStatusCheckBaseData.CHECKFRMLA;
				}
				
				else if (_child != null)
				{
					// update id child was what we thought it was
					_processStateStatusCheckBaseData.CHECKFRMLA = ((IEventHandlerBase)_child).HandlerKey;
					InternalOnPropertyChanged("CHECKFRMLA", _processStateStatusCheckBaseData.CHECKFRMLA);
				}
				
				// The cast passes null through, so callers may receive null when GetChild produced
				// no child.
				return (IEventHandler)_child;
			}
			set
			{
				if (CanAutoLoad("CHECKFRMLA"))
				{
					LoadByKey();
				}
				bool fireevent = false;
				// Marks the column dirty when clearing a set key or when the incoming handler's
				// key differs. For example, with CHECKFRMLA 5 and a value whose HandlerKey is 5,
				// nothing is marked and no event fires, but SetChild below still runs.
				if ((value == null && _processStateStatusCheckBaseData.CHECKFRMLA != NullDefault.IntDefault) ||
				(value != null && _processStateStatusCheckBaseData.CHECKFRMLA != ((IEventHandlerBase)value).HandlerKey))
				{
					_processStateStatusCheckBaseData.SetDirty("CHECKFRMLA");
					fireevent = true;
				}
				// A null value and a handler whose key is 0 are treated alike. The child is
				// removed and CHECKFRMLA becomes 1, not IntDefault. Example: stored 7, value null
				// gives dirty, child removed, CHECKFRMLA 1, and an event that reports 1.
				if (value == null || (((IEventHandlerBase)value).HandlerKey == 0))
				{
					RemoveChild("Welririx.Core.EventHandler", "CheckFormula");
					_processStateStatusCheckBaseData.CHECKFRMLA = (int)1;
				}
				
				else
				{
					SetChild("Welririx.Core.EventHandler", "CheckFormula", value);
					_processStateStatusCheckBaseData.CHECKFRMLA = ((IEventHandlerBase)value).HandlerKey;
				}
				// Every path through the setter leaves the column flagged not-null, because both
				// branches store a concrete key.
				_processStateStatusCheckBaseData.SetNotNull("CHECKFRMLA");
				if (fireevent)
				{
					InternalOnPropertyChanged("CHECKFRMLA", _processStateStatusCheckBaseData.CHECKFRMLA);
				}
			}
		}

		/// <summary>
		/// Title text for the check, required by CheckAllRequired. The getter lazily loads the row.
		/// The setter compares, marks dirty, normalizes empty input to a null flag plus
		/// StringDefault, and then raises the change event.
		/// </summary>
		public virtual string CheckTitle
		{
			get
			{
				if (CanAutoLoad("CHECKTITLE"))
				{
					LoadByKey();
				}
				return _processStateStatusCheckBaseData.CHECKTITLE;
			}
			set
			{
				if (CanAutoLoad("CHECKTITLE"))
				{
					LoadByKey();
				}
				bool fireevent = false;
				// The comparison uses the incoming value before empty input is normalized. The
				// event below reports the stored value after normalization, so listeners see
				// StringDefault rather than the raw empty input.
				if (_processStateStatusCheckBaseData.CHECKTITLE != value)
				{
					_processStateStatusCheckBaseData.SetDirty("CHECKTITLE");
					fireevent = true;
				}
				// Component.IsEmptyValue decides null-ness. Any value it calls empty is stored as
				// StringDefault with the column flagged null, which is what makes CheckAllRequired
				// report CheckTitleRequired.
				if (Component.IsEmptyValue(value))
				{
					_processStateStatusCheckBaseData.SetNull("CHECKTITLE");
					_processStateStatusCheckBaseData.CHECKTITLE = NullDefault.StringDefault;
				}
				
				else
				{
					_processStateStatusCheckBaseData.SetNotNull("CHECKTITLE");
					_processStateStatusCheckBaseData.CHECKTITLE = value;
				}
				if (fireevent)
				{
					InternalOnPropertyChanged("CHECKTITLE", _processStateStatusCheckBaseData.CHECKTITLE);
				}
			}
		}

		/// <summary>
		/// Stores the enum as its integer value in CHECKTYPE. The getter casts the stored int
		/// straight back, so an unset column returns the enum cast of IntDefault rather than a
		/// named member.
		/// </summary>
		public virtual ProjectProcessStateCheckType CheckType
		{
			get
			{
				if (CanAutoLoad("CHECKTYPE"))
				{
					LoadByKey();
				}
				return (ProjectProcessStateCheckType)_processStateStatusCheckBaseData.CHECKTYPE;
			}
			set
			{
				bool fireevent = false;
				if (CanAutoLoad("CHECKTYPE"))
				{
					LoadByKey();
				}
				if (_processStateStatusCheckBaseData.CHECKTYPE != (int)value)
				{
					_processStateStatusCheckBaseData.SetDirty("CHECKTYPE");
					fireevent = true;
				}
				// An enum value of 0 counts as no value. Setting it flags CHECKTYPE null and
				// stores IntDefault, so a later read does not give 0 back but the cast of
				// IntDefault.
				if (value == (ProjectProcessStateCheckType)0)
				{
					_processStateStatusCheckBaseData.SetNull("CHECKTYPE");
					_processStateStatusCheckBaseData.CHECKTYPE = NullDefault.IntDefault;
				}
				
				else
				{
					_processStateStatusCheckBaseData.SetNotNull("CHECKTYPE");
					_processStateStatusCheckBaseData.CHECKTYPE = (int)value;
				}
				if (fireevent)
				{
					InternalOnPropertyChanged("CHECKTYPE", _processStateStatusCheckBaseData.CHECKTYPE);
				}
			}
		}

		/// <summary>
		/// Same pattern as CheckTitle for the DPDESC column: lazy load, dirty check against the raw
		/// value, empty input stored as StringDefault with the null flag, and the event raised only
		/// on change.
		/// </summary>
		public virtual string DPDescription
		{
			get
			{
				if (CanAutoLoad("DPDESC"))
				{
					LoadByKey();
				}
				return _processStateStatusCheckBaseData.DPDESC;
			}
			set
			{
				if (CanAutoLoad("DPDESC"))
				{
					LoadByKey();
				}
				bool fireevent = false;
				if (_processStateStatusCheckBaseData.DPDESC != value)
				{
					_processStateStatusCheckBaseData.SetDirty("DPDESC");
					fireevent = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_processStateStatusCheckBaseData.SetNull("DPDESC");
					_processStateStatusCheckBaseData.DPDESC = NullDefault.StringDefault;
				}
				
				else
				{
					_processStateStatusCheckBaseData.SetNotNull("DPDESC");
					_processStateStatusCheckBaseData.DPDESC = value;
				}
				if (fireevent)
				{
					InternalOnPropertyChanged("DPDESC", _processStateStatusCheckBaseData.DPDESC);
				}
			}
		}

		/// <summary>
		/// Start of the period during which IsEffective reports true. Empty input is stored as
		/// DateTimeDefault with the null flag, and IsEffective treats that value as no lower bound.
		/// </summary>
		public virtual DateTime EffectiveDate
		{
			get
			{
				if (CanAutoLoad("EFFDATE"))
				{
					LoadByKey();
				}
				return _processStateStatusCheckBaseData.EFFDATE;
			}
			set
			{
				if (CanAutoLoad("EFFDATE"))
				{
					LoadByKey();
				}
				bool fireevent = false;
				if (_processStateStatusCheckBaseData.EFFDATE != value)
				{
					_processStateStatusCheckBaseData.SetDirty("EFFDATE");
					fireevent = true;
				}
				// IsEmptyValue governs DateTime input here. Whatever it calls empty becomes
				// DateTimeDefault, the value IsEffective compares against to detect an open start
				// date.
				if (Component.IsEmptyValue(value))
				{
					_processStateStatusCheckBaseData.SetNull("EFFDATE");
					_processStateStatusCheckBaseData.EFFDATE = NullDefault.DateTimeDefault;
				}
				
				else
				{
					_processStateStatusCheckBaseData.SetNotNull("EFFDATE");
					_processStateStatusCheckBaseData.EFFDATE = value;
				}
				if (fireevent)
				{
					InternalOnPropertyChanged("EFFDATE", _processStateStatusCheckBaseData.EFFDATE);
				}
			}
		}

		/// <summary>
		/// End of the effective period, handled like EffectiveDate. DateTimeDefault means no upper
		/// bound in IsEffective.
		/// </summary>
		public virtual DateTime ExpireDate
		{
			get
			{
				if (CanAutoLoad("EXPDATE"))
				{
					LoadByKey();
				}
				return _processStateStatusCheckBaseData.EXPDATE;
			}
			set
			{
				if (CanAutoLoad("EXPDATE"))
				{
					LoadByKey();
				}
				bool fireevent = false;
				if (_processStateStatusCheckBaseData.EXPDATE != value)
				{
					_processStateStatusCheckBaseData.SetDirty("EXPDATE");
					fireevent = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_processStateStatusCheckBaseData.SetNull("EXPDATE");
					_processStateStatusCheckBaseData.EXPDATE = NullDefault.DateTimeDefault;
				}
				
				else
				{
					_processStateStatusCheckBaseData.SetNotNull("EXPDATE");
					_processStateStatusCheckBaseData.EXPDATE = value;
				}
				if (fireevent)
				{
					InternalOnPropertyChanged("EXPDATE", _processStateStatusCheckBaseData.EXPDATE);
				}
			}
		}

		/// <summary>
		/// Stored as the string "Y" or "N" in INTERNALONLYFLAG. The getter returns true only for
		/// exactly "Y", so an unset column at StringDefault, or a value such as "y" written through
		/// SetDataValue, reads as false.
		/// </summary>
		public virtual bool IsInternalOnly
		{
			get
			{
				if (CanAutoLoad("INTERNALONLYFLAG"))
				{
					LoadByKey();
				}
				return _processStateStatusCheckBaseData.INTERNALONLYFLAG == "Y";
			}
			set
			{
				if (CanAutoLoad("INTERNALONLYFLAG"))
				{
					LoadByKey();
				}
				bool fireevent = false;
				// The incoming bool is converted to "Y" or "N" before the comparison, so an
				// unchanged flag raises no event.
				if (_processStateStatusCheckBaseData.INTERNALONLYFLAG != (value ? "Y" : "N"))
				{
					_processStateStatusCheckBaseData.SetDirty("INTERNALONLYFLAG");
					fireevent = true;
				}
				// When IsEmptyValue calls the bool empty, the column is flagged null but still
				// holds "N". The getter then reads false through the string comparison.
				if (Component.IsEmptyValue(value))
				{
					_processStateStatusCheckBaseData.SetNull("INTERNALONLYFLAG");
					_processStateStatusCheckBaseData.INTERNALONLYFLAG = "N";
				}
				
				else
				{
					_processStateStatusCheckBaseData.SetNotNull("INTERNALONLYFLAG");
					_processStateStatusCheckBaseData.INTERNALONLYFLAG = value ? "Y" : "N";
				}
				if (fireevent)
				{
					InternalOnPropertyChanged("INTERNALONLYFLAG", _processStateStatusCheckBaseData.INTERNALONLYFLAG);
				}
			}
		}

		/// <summary>
		/// Parent process state reached through APPROJPROCESSSTATEKEY, mirroring CheckFormula. An
		/// unset key is replaced by 1 on read, a child's ProcessStateKey is copied back with a
		/// change event, and assigning null or a key of 0 removes the child and stores 1.
		/// </summary>
		public virtual IApplicationProcessState ProcessState
		{
			get
			{
				if (CanAutoLoad("APPROJPROCESSSTATEKEY"))
				{
					LoadByKey();
				}
				
				Result res = null;
				IComponent _child = null;
				// Because of this write, merely reading ProcessState flags APPROJPROCESSSTATEKEY
				// not-null. CheckAllRequired reads this property before it tests IsNull on that
				// column, so the order there matters.
				if (_processStateStatusCheckBaseData.APPROJPROCESSSTATEKEY == NullDefault.IntDefault)
				{
					_processStateStatusCheckBaseData.APPROJPROCESSSTATEKEY = (int)1;
					_processStateStatusCheckBaseData.SetNotNull("APPROJPROCESSSTATEKEY");
				}
				res = GetChild("Welririx.CDR.Project.ApplicationProcessState", "ProcessState", ref _child, true);
				if (res[0].Code == ResultCode.NULLREC)
				{
					((IApplicationProcessStateBase)_child).ProcessStateKey = _processStateStatusCheckBaseData.APPROJPROCESSSTATEKEY;
				}
				
				else if (_child != null)
				{
					// update id child was what we thought it was
					_processStateStatusCheckBaseData.APPROJPROCESSSTATEKEY = ((IApplicationProcessStateBase)_child).ProcessStateKey;
					InternalOnPropertyChanged("APPROJPROCESSSTATEKEY", _processStateStatusCheckBaseData.APPROJPROCESSSTATEKEY);
				}
				
				return (IApplicationProcessState)_child;
			}
			set
			{
				if (CanAutoLoad("APPROJPROCESSSTATEKEY"))
				{
					LoadByKey();
				}
				bool fireevent = false;
				if ((value == null && _processStateStatusCheckBaseData.APPROJPROCESSSTATEKEY != NullDefault.IntDefault) ||
				(value != null && _processStateStatusCheckBaseData.APPROJPROCESSSTATEKEY != ((IApplicationProcessStateBase)value).ProcessStateKey))
				{
					_processStateStatusCheckBaseData.SetDirty("APPROJPROCESSSTATEKEY");
					fireevent = true;
				}
				// Key 0 on the incoming state is handled like null: the child link is dropped and
				// the column falls back to 1, the schema default for APPROJPROCESSSTATEKEY.
				if (value == null || (((IApplicationProcessStateBase)value).ProcessStateKey == 0))
				{
					RemoveChild("Welririx.CDR.Project.ApplicationProcessState", "ProcessState");
					_processStateStatusCheckBaseData.APPROJPROCESSSTATEKEY = (int)1;
				}
				
				else
				{
					SetChild("Welririx.CDR.Project.ApplicationProcessState", "ProcessState", value);
					_processStateStatusCheckBaseData.APPROJPROCESSSTATEKEY = ((IApplicationProcessStateBase)value).ProcessStateKey;
				}
				_processStateStatusCheckBaseData.SetNotNull("APPROJPROCESSSTATEKEY");
				if (fireevent)
				{
					InternalOnPropertyChanged("APPROJPROCESSSTATEKEY", _processStateStatusCheckBaseData.APPROJPROCESSSTATEKEY);
				}
			}
		}

		/// <summary>
		/// Child collection of case status checks. This getter and the next four do not lazy-load,
		/// and they use the out overload of GetChild. On a NULLREC result the new collection is
		/// keyed by this row's APPROJPROCSTATECHKKEY, which may still be IntDefault if no key has
		/// been set yet.
		/// </summary>
		public virtual IProcessStateCaseStatusCheckCollection ProcessStateCaseStatusCheck
		{
			get
			{
				
				Result res = null;
				IComponent _child = null;
				res = GetChild("Welririx.CDR.Project.ProcessStateCaseStatusCheckCollection", "ProcessStateCaseStatusCheck", out _child);
				if (res[0].Code == ResultCode.NULLREC)
				{
					((IProcessStateCaseStatusCheckCollectionBase)_child).ProcessStateStatusCheckKey = _processStateStatusCheckBaseData.APPROJPROCSTATECHKKEY;
				}
				
				return (IProcessStateCaseStatusCheckCollection)_child;
			}
		}

		/// <summary>
		/// Condition status checks for this row. When GetChild reports NULLREC, the collection's
		/// ProcessStateStatusCheck is set from this row's primary key.
		/// </summary>
		public virtual IProcessStateConditionStatusCheckCollection ProcessStateConditionStatusChecks
		{
			get
			{
				
				Result res = null;
				IComponent _child = null;
				res = GetChild("Welririx.CDR.Project.ProcessStateConditionStatusCheckCollection", "ProcessStateConditionStatusChecks", out _child);
				if (res[0].Code == ResultCode.NULLREC)
				{
					((IProcessStateConditionStatusCheckCollectionBase)_child).ProcessStateStatusCheck = _processStateStatusCheckBaseData.APPROJPROCSTATECHKKEY;
				}
				
				return (IProcessStateConditionStatusCheckCollection)_child;
			}
		}

		/// <summary>
		/// Fee status checks, filled in the same way as the other collection getters.
		/// </summary>
		public virtual IProcessStateFeeStatusCheckCollection ProcessStateFeeStatusChecks
		{
			get
			{
				
				Result res = null;
				IComponent _child = null;
				res = GetChild("Welririx.CDR.Project.ProcessStateFeeStatusCheckCollection", "ProcessStateFeeStatusChecks", out _child);
				if (res[0].Code == ResultCode.NULLREC)
				{
					((IProcessStateFeeStatusCheckCollectionBase)_child).ProcessStateStatusCheck = _processStateStatusCheckBaseData.APPROJPROCSTATECHKKEY;
				}
				
				return (IProcessStateFeeStatusCheckCollection)_child;
			}
		}

		/// <summary>
		/// Inspection status checks. The GetChild name "ProcessStateInspStatusChecks" is also the
		/// name GetTableNameOfChildCollection maps to the inspection table.
		/// </summary>
		public virtual IProcessStateInspectionStatusCheckCollection ProcessStateInspStatusChecks
		{
			get
			{
				
				Result res = null;
				IComponent _child = null;
				res = GetChild("Welririx.CDR.Project.ProcessStateInspectionStatusCheckCollection", "ProcessStateInspStatusChecks", out _child);
				if (res[0].Code == ResultCode.NULLREC)
				{
					((IProcessStateInspectionStatusCheckCollectionBase)_child).ProcessStateStatusCheck = _processStateStatusCheckBaseData.APPROJPROCSTATECHKKEY;
				}
				
				return (IProcessStateInspectionStatusCheckCollection)_child;
			}
		}

		/// <summary>
		/// Review status checks, handled the same way as the other four collection getters.
		/// </summary>
		public virtual IProcessStateReviewStatusCheckCollection ProcessStateReviewStatusChecks
		{
			get
			{
				
				Result res = null;
				IComponent _child = null;
				res = GetChild("Welririx.CDR.Project.ProcessStateReviewStatusCheckCollection", "ProcessStateReviewStatusChecks", out _child);
				if (res[0].Code == ResultCode.NULLREC)
				{
					((IProcessStateReviewStatusCheckCollectionBase)_child).ProcessStateStatusCheck = _processStateStatusCheckBaseData.APPROJPROCSTATECHKKEY;
				}
				
				return (IProcessStateReviewStatusCheckCollection)_child;
			}
		}

		/// <summary>
		/// Primary key of the row. The getter never triggers LoadByKey, since loading itself
		/// depends on this key. A change to the key invalidates the loaded state so that the next
		/// property read can reload by the new key.
		/// </summary>
		public virtual int ProcessStateStatusCheckKey
		{
			get
			{
				return _processStateStatusCheckBaseData.APPROJPROCSTATECHKKEY;
			}
			set
			{
				bool notifyParent = false;
				bool fireevent = false;
				// On a real change, IsValid and IsLoaded are cleared and the parent is flagged for
				// notification. Setting the same key again changes neither flag and notifies no
				// one.
				if (_processStateStatusCheckBaseData.APPROJPROCSTATECHKKEY != value)
				{
					_processStateStatusCheckBaseData.SetDirty("APPROJPROCSTATECHKKEY");
					fireevent = true;
					IsValid = false;
					IsLoaded = false;
					notifyParent = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_processStateStatusCheckBaseData.SetNull("APPROJPROCSTATECHKKEY");
					_processStateStatusCheckBaseData.APPROJPROCSTATECHKKEY = NullDefault.IntDefault;
				}
				
				else
				{
					_processStateStatusCheckBaseData.SetNotNull("APPROJPROCSTATECHKKEY");
					_processStateStatusCheckBaseData.APPROJPROCSTATECHKKEY = value;
				}
				// NotifyParent runs only after the new key has been stored, so the parent sees the
				// updated value. The change event follows it.
				if (notifyParent)
				{
					NotifyParent();
				}
				if (fireevent)
				{
					InternalOnPropertyChanged("APPROJPROCSTATECHKKEY", _processStateStatusCheckBaseData.APPROJPROCSTATECHKKEY);
				}
			}
		}

		/// <summary>
		/// Standard operating procedure text. It follows the CheckTitle pattern: lazy load, dirty
		/// check, empty input stored as StringDefault with the null flag, and an event raised only
		/// on change.
		/// </summary>
		public virtual string StandardOperatingProcedure
		{
			get
			{
				if (CanAutoLoad("STDOPPROC"))
				{
					LoadByKey();
				}
				return _processStateStatusCheckBaseData.STDOPPROC;
			}
			set
			{
				if (CanAutoLoad("STDOPPROC"))
				{
					LoadByKey();
				}
				bool fireevent = false;
				if (_processStateStatusCheckBaseData.STDOPPROC != value)
				{
					_processStateStatusCheckBaseData.SetDirty("STDOPPROC");
					fireevent = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_processStateStatusCheckBaseData.SetNull("STDOPPROC");
					_processStateStatusCheckBaseData.STDOPPROC = NullDefault.StringDefault;
				}
				
				else
				{
					_processStateStatusCheckBaseData.SetNotNull("STDOPPROC");
					_processStateStatusCheckBaseData.STDOPPROC = value;
				}
				if (fireevent)
				{
					InternalOnPropertyChanged("STDOPPROC", _processStateStatusCheckBaseData.STDOPPROC);
				}
			}
		}

		/// <summary>
		/// True when today's local date falls within the effective and expiry dates, inclusive at
		/// both ends, comparing date parts only. A bound at DateTimeDefault is open. Example:
		/// expiry today and effective unset gives true, while effective tomorrow gives false.
		/// Reading the dates can trigger LoadByKey.
		/// </summary>
		public override bool IsEffective
		{
			get
			{
				if (((Nullable<DateTime>)ExpireDate == (Nullable<DateTime>)NullDefault.DateTimeDefault ||
		ExpireDate.Date >= System.DateTime.Now.Date) && ((Nullable<DateTime>)EffectiveDate == (Nullable<DateTime>)NullDefault.DateTimeDefault ||
		EffectiveDate.Date <= System.DateTime.Now.Date))
					return true;
				return false;
			}
		}

		public override string SystemLicense
		{
			get { return "CDR Project"; }
		}

		/// <summary>
		/// Returns the live data holder itself, not a copy. Changes made through it bypass the
		/// dirty checks and change events of the property setters.
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Serialization)]
		public override Welririx.Core.Business.IComponentData UnderlyingDataStore
		{
			get
			{
				return this._processStateStatusCheckBaseData;
			}
		}

		/// <summary>
		/// Collects required-field errors onto the base result. It adds CheckTitleRequired when the
		/// title is null, and ProcessStateRequired when the parent is a null record, its key is
		/// null, or its own CheckRequiredIDs fails. The primary key is required except while
		/// ComponentStatus is Adding.
		/// </summary>
		protected override Result CheckAllRequired()
		{
			Result ret = Result.Success;
			Result paradigmResult = Result.Success;
			ret = base.CheckAllRequired();
			if (IsNull("CHECKTITLE"))
			{
				ret = ret.Add(new Result((int)ProcessStateStatusCheckErrorCode.CheckTitleRequired, ResultSeverity.ValidationError, LoadLocalString("Component_ErrorRequired", new string[] {"CheckTitle", "ProcessStateStatusCheck"})));
			}
			

			// This read of ProcessState also fills in a missing APPROJPROCESSSTATEKEY with 1 and
			// flags it not-null, so the IsNull test below sees that result.
			if (ProcessState != null)
			{
				paradigmResult = ((IComponent) ProcessState).CheckRequiredIDs();
			}
			if (((IComponent)ProcessState).IsNullRec || IsNull("APPROJPROCESSSTATEKEY") || !paradigmResult.IsSuccess)
			{
				// The failing CheckRequiredIDs result is appended together with the required-field
				// error, so callers see both the parent's own messages and this component's
				// message.
				ret = ret.Add(paradigmResult);
				ret = ret.Add(new Result((int)ProcessStateStatusCheckErrorCode.ProcessStateRequired, ResultSeverity.ValidationError, LoadLocalString("Component_ErrorRequired", new string[] {"ProcessState", "ProcessStateStatusCheck"})));
			}
			
			if (IsNull("APPROJPROCSTATECHKKEY"))
			{
				// A missing primary key is tolerated only while the component is being added. In
				// every other status it produces ProcessStateStatusCheckKeyRequired.
				if(ComponentStatus != ComponentProcessStatus.Adding)
				{
					ret = ret.Add(new Result((int)ProcessStateStatusCheckErrorCode.ProcessStateStatusCheckKeyRequired, ResultSeverity.ValidationError, LoadLocalString("Component_ErrorRequired", new string[] {"ProcessStateStatusCheckKey", "ProcessStateStatusCheck"})));					
				}
			}
			
			return ret;
		}

		/// <summary>
		/// Checks that each referenced child row exists. If CheckInDatabase fails, an
		/// invalid-record error and the child's result are added. If the key is dirty and the child
		/// is loaded but not effective, a not-effective error is added. Otherwise the child is
		/// reassigned to itself so its key is written back.
		/// </summary>
		protected override Result CheckChildrenInDatabase()
		{
			Result ret = Result.Success;
			Result childResult = Result.Success;
			ret = base.CheckChildrenInDatabase();

			if (CheckFormula != null)
			{
				// Each mention of CheckFormula calls the getter again, which repeats the GetChild
				// lookup and may raise change events. The checks here rely on those repeated reads
				// returning the same child.
				childResult = CheckFormula.CheckInDatabase();
				if (!childResult.IsSuccess)
				{
					ret = ret.Add(new Result((int)ProcessStateStatusCheckErrorCode.CheckFormulaInvalid, ResultSeverity.ValidationError, LoadLocalString("Component_ErrorInvalidRecord", new string[] {"CheckFormula"})));
					ret = ret.Add(childResult);
				}
				
				else if (IsDirty("CHECKFRMLA") && !((IComponent)CheckFormula).IsEffective && ((IReadOnlyComponent)CheckFormula).IsLoaded)
				{
					ret = ret.Add(new Result((int)ErrorCode.ComponentNotEffective, ResultSeverity.ValidationError, LoadLocalString("Component_ErrorNotEffective", new string[] {"CheckFormula"})));
				}
				
				else
				{
					// The self-assignment runs through the setter, which copies the child's
					// current HandlerKey into CHECKFRMLA. It marks the column dirty only when that
					// key differs from the stored value.
					this.CheckFormula = this.CheckFormula;
				}
			}

			if (ProcessState != null)
			{
				childResult = ProcessState.CheckInDatabase();
				if (!childResult.IsSuccess)
				{
					ret = ret.Add(new Result((int)ProcessStateStatusCheckErrorCode.ProcessStateInvalid, ResultSeverity.ValidationError, LoadLocalString("Component_ErrorInvalidRecord", new string[] {"ProcessState"})));
					ret = ret.Add(childResult);
				}
				
				else if (IsDirty("APPROJPROCESSSTATEKEY") && !((IComponent)ProcessState).IsEffective && ((IReadOnlyComponent)ProcessState).IsLoaded)
				{
					ret = ret.Add(new Result((int)ErrorCode.ComponentNotEffective, ResultSeverity.ValidationError, LoadLocalString("Component_ErrorNotEffective", new string[] {"ProcessState"})));
				}
				
				else
				{
					// The same write-back for the parent state: APPROJPROCESSSTATEKEY is aligned
					// with the child's ProcessStateKey after the child has passed its database and
					// effectiveness checks.
					this.ProcessState = this.ProcessState;
				}
			}

			return ret;
		}

		/// <summary>
		/// Returns the raw stored value for a column name, matched case-insensitively through
		/// ToUpper. These are not converted the way the properties convert them: CHECKTYPE comes
		/// back as an int and INTERNALONLYFLAG as its string. Names not listed go to the base
		/// implementation.
		/// </summary>
		public override Object GetDataValue(string name)
		{
			Object oRes = null;
			switch (name.ToUpper())
			{
				case "ADDBY":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oRes = _processStateStatusCheckBaseData.ADDBY;
					break;
				}
				
				case "ADDDTTM":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oRes = _processStateStatusCheckBaseData.ADDDTTM;
					break;
				}
				
				case "APPROJPROCESSSTATEKEY":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oRes = _processStateStatusCheckBaseData.APPROJPROCESSSTATEKEY;
					break;
				}
				
				// The primary key is returned without CanAutoLoad or LoadByKey, as in the property
				// getter, because loading needs the key.
				case "APPROJPROCSTATECHKKEY":
				{
					oRes = _processStateStatusCheckBaseData.APPROJPROCSTATECHKKEY;
					break;
				}
				
				case "CHECKFRMLA":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oRes = _processStateStatusCheckBaseData.CHECKFRMLA;
					break;
				}
				
				case "CHECKTITLE":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oRes = _processStateStatusCheckBaseData.CHECKTITLE;
					break;
				}
				
				case "CHECKTYPE":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oRes = _processStateStatusCheckBaseData.CHECKTYPE;
					break;
				}
				
				case "DPDESC":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oRes = _processStateStatusCheckBaseData.DPDESC;
					break;
				}
				
				case "EFFDATE":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oRes = _processStateStatusCheckBaseData.EFFDATE;
					break;
				}
				
				case "EXPDATE":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oRes = _processStateStatusCheckBaseData.EXPDATE;
					break;
				}
				
				case "INTERNALONLYFLAG":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oRes = _processStateStatusCheckBaseData.INTERNALONLYFLAG;
					break;
				}
				
				case "MODBY":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oRes = _processStateStatusCheckBaseData.MODBY;
					break;
				}
				
				case "MODDTTM":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oRes = _processStateStatusCheckBaseData.MODDTTM;
					break;
				}
				
				case "STDOPPROC":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oRes = _processStateStatusCheckBaseData.STDOPPROC;
					break;
				}
				
				// STDOPPROC_SEARCH has no typed property. It is reachable only through these
				// name-based accessors and is returned without auto-loading.
				case "STDOPPROC_SEARCH":
				{
					oRes = _processStateStatusCheckBaseData.STDOPPROC_SEARCH;
					break;
				}
				
				default:
				{
					oRes = base.GetDataValue(name);
					break;
				}
				
			}
			return oRes;
		}

		/// <summary>
		/// Adds the two foreign-key relations of this table to the shared pool, keyed by name. Each
		/// is added only if its pool key is absent, so repeated calls do not add duplicates or
		/// replace entries already present. The result is always Success.
		/// </summary>
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result result = Result.Success;

			// The event-handler link: CHECKFRMLA in this table refers to HANDLERKEY in
			// Core.EVENTHANDLER, matching the FKey settings of that column in GetSchemaTable.
			if (!oFKRelationships.ContainsKey("FK_PROJPROCSTATECHECK_CHKFRMLA1"))
			{
				CRelation relation = new CRelation();
				relation.Name = "FK_PROJPROCSTATECHECK_CHKFRMLA";
				relation.FromProdFamAndTable = "CDR.Project.PROJPROCSTATECHECK";
				relation.FromKey = "CHECKFRMLA";
				relation.ToProdFamAndTable = "Core.EVENTHANDLER";
				relation.ToKey = "HANDLERKEY";
				relation.CommonID = "ProcessStateStatusCheck";
				oFKRelationships.Add("FK_PROJPROCSTATECHECK_CHKFRMLA1", relation);
			}
			// The parent link: APPROJPROCESSSTATEKEY refers to the same-named column of
			// CDR.Project.PROJPROCESSSTATE, the pairing the constructors register as a
			// DBParentLinkage.
			if (!oFKRelationships.ContainsKey("FK_PROJPROCSTATECHK_PRCSTATEKY1"))
			{
				CRelation relation = new CRelation();
				relation.Name = "FK_PROJPROCSTATECHK_PRCSTATEKY";
				relation.FromProdFamAndTable = "CDR.Project.PROJPROCSTATECHECK";
				relation.FromKey = "APPROJPROCESSSTATEKEY";
				relation.ToProdFamAndTable = "CDR.Project.PROJPROCESSSTATE";
				relation.ToKey = "APPROJPROCESSSTATEKEY";
				relation.CommonID = "ProcessStateStatusChecks";
				oFKRelationships.Add("FK_PROJPROCSTATECHK_PRCSTATEKY1", relation);
			}
			return result;
		}

		/// <summary>
		/// Builds the table description on the first call and returns the cached instance
		/// afterwards. The null test is repeated inside the lock so that two threads arriving
		/// together build it only once. Every caller receives the same SchemaTable object.
		/// </summary>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;
			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					// A thread that waited on the lock finds the table already built, skips
					// construction, and picks up the cached instance at the end of the method.
					if (m_SchemaTable == null)
					{
						oTable = new SchemaTable();
						oTable.Name = "PROJPROCSTATECHECK";
						oTable.Owner = "CDR_Project";
						oTable.CommonID = "ProcessStateStatusCheck";
						oTable.ProductFamily = "CDR.Project";
						// HasNullRec is set on the table. The code also gives the two foreign-key
						// columns a DefaultValue of "1", the value their property getters
						// substitute for an unset key.
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.CDR.Project.ProcessStateStatusCheck";
						oTable.TableType = TableType.AccelaApp;

						SchemaColumn schemaColumn = new SchemaColumn();
						schemaColumn.Name = "ADDBY";
						schemaColumn.CommonID = "AddedBy";
						schemaColumn.DataType = "V";
						schemaColumn.ParentObject = oTable;
						schemaColumn.Length = (short)30;
						schemaColumn.UseSearchOrder = (short)0;
						schemaColumn.ShowSearchOrder = (short)0;
						schemaColumn.DefaultValue = "";
						schemaColumn.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", schemaColumn);

						schemaColumn = new SchemaColumn();
						schemaColumn.Name = "ADDDTTM";
						schemaColumn.CommonID = "AddedDateTime";
						schemaColumn.DataType = "T";
						schemaColumn.ParentObject = oTable;
						schemaColumn.Length = (short)0;
						schemaColumn.UseSearchOrder = (short)0;
						schemaColumn.ShowSearchOrder = (short)0;
						schemaColumn.DefaultValue = "GETDATE()";
						schemaColumn.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", schemaColumn);

						schemaColumn = new SchemaColumn();
						schemaColumn.Name = "CHECKFRMLA";
						schemaColumn.CommonID = "CheckFormula";
						// The column is typed as an integer to match the int field CHECKFRMLA. The
						// FKey fields below name the referenced table, its common identifier and
						// the referenced column.
						schemaColumn.DataType = "I";
						schemaColumn.ParentObject = oTable;
						schemaColumn.Length = (short)0;
						schemaColumn.UseSearchOrder = (short)0;
						schemaColumn.ShowSearchOrder = (short)0;
						schemaColumn.DefaultValue = "1";
						schemaColumn.HasCheckConstraint = false;
						schemaColumn.FKey = "Core.EVENTHANDLER";
						schemaColumn.FKeyAsCommonID = "Core.EventHandler";
						schemaColumn.FKeyColName = "HANDLERKEY";
						oTable.Columns.Add("CHECKFRMLA", schemaColumn);

						schemaColumn = new SchemaColumn();
						schemaColumn.Name = "CHECKTITLE";
						schemaColumn.CommonID = "CheckTitle";
						schemaColumn.DataType = "V";
						schemaColumn.ParentObject = oTable;
						schemaColumn.Length = (short)300;
						schemaColumn.UseSearchOrder = (short)0;
						schemaColumn.ShowSearchOrder = (short)0;
						schemaColumn.DefaultValue = "";
						schemaColumn.HasCheckConstraint = false;
						oTable.Columns.Add("CHECKTITLE", schemaColumn);

						schemaColumn = new SchemaColumn();
						schemaColumn.Name = "CHECKTYPE";
						schemaColumn.CommonID = "CheckType";
						schemaColumn.DataType = "I";
						schemaColumn.ParentObject = oTable;
						schemaColumn.Length = (short)0;
						schemaColumn.UseSearchOrder = (short)0;
						schemaColumn.ShowSearchOrder = (short)0;
						schemaColumn.DefaultValue = "";
						// CHECKTYPE and INTERNALONLYFLAG are the only two columns here with
						// HasCheckConstraint set to true.
						schemaColumn.HasCheckConstraint = true;
						oTable.Columns.Add("CHECKTYPE", schemaColumn);

						schemaColumn = new SchemaColumn();
						schemaColumn.Name = "DPDESC";
						schemaColumn.CommonID = "DPDescription";
						schemaColumn.DataType = "V";
						schemaColumn.ParentObject = oTable;
						schemaColumn.Length = (short)300;
						schemaColumn.UseSearchOrder = (short)0;
						schemaColumn.ShowSearchOrder = (short)0;
						schemaColumn.DefaultValue = "";
						schemaColumn.HasCheckConstraint = false;
						oTable.Columns.Add("DPDESC", schemaColumn);

						schemaColumn = new SchemaColumn();
						schemaColumn.Name = "EFFDATE";
						schemaColumn.CommonID = "EffectiveDate";
						schemaColumn.DataType = "T";
						schemaColumn.ParentObject = oTable;
						schemaColumn.Length = (short)0;
						schemaColumn.UseSearchOrder = (short)0;
						schemaColumn.ShowSearchOrder = (short)0;
						schemaColumn.DefaultValue = "";
						schemaColumn.HasCheckConstraint = false;
						oTable.Columns.Add("EFFDATE", schemaColumn);

						schemaColumn = new SchemaColumn();
						schemaColumn.Name = "EXPDATE";
						schemaColumn.CommonID = "ExpireDate";
						schemaColumn.DataType = "T";
						schemaColumn.ParentObject = oTable;
						schemaColumn.Length = (short)0;
						schemaColumn.UseSearchOrder = (short)0;
						schemaColumn.ShowSearchOrder = (short)0;
						schemaColumn.DefaultValue = "";
						schemaColumn.HasCheckConstraint = false;
						oTable.Columns.Add("EXPDATE", schemaColumn);

						schemaColumn = new SchemaColumn();
						schemaColumn.Name = "INTERNALONLYFLAG";
						schemaColumn.CommonID = "IsInternalOnly";
						schemaColumn.DataType = "V";
						schemaColumn.ParentObject = oTable;
						schemaColumn.Length = (short)1;
						schemaColumn.UseSearchOrder = (short)0;
						schemaColumn.ShowSearchOrder = (short)0;
						schemaColumn.DefaultValue = "";
						schemaColumn.HasCheckConstraint = true;
						oTable.Columns.Add("INTERNALONLYFLAG", schemaColumn);

						schemaColumn = new SchemaColumn();
						schemaColumn.Name = "MODBY";
						schemaColumn.CommonID = "LastModifiedBy";
						schemaColumn.DataType = "V";
						schemaColumn.ParentObject = oTable;
						schemaColumn.Length = (short)30;
						schemaColumn.UseSearchOrder = (short)0;
						schemaColumn.ShowSearchOrder = (short)0;
						schemaColumn.DefaultValue = "";
						schemaColumn.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", schemaColumn);

						schemaColumn = new SchemaColumn();
						schemaColumn.Name = "MODDTTM";
						schemaColumn.CommonID = "LastModifiedDateTime";
						schemaColumn.DataType = "T";
						schemaColumn.ParentObject = oTable;
						schemaColumn.Length = (short)0;
						schemaColumn.UseSearchOrder = (short)0;
						schemaColumn.ShowSearchOrder = (short)0;
						schemaColumn.DefaultValue = "";
						schemaColumn.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", schemaColumn);

						schemaColumn = new SchemaColumn();
						schemaColumn.Name = "APPROJPROCESSSTATEKEY";
						schemaColumn.CommonID = "ProcessState";
						schemaColumn.DataType = "I";
						schemaColumn.ParentObject = oTable;
						schemaColumn.Length = (short)0;
						schemaColumn.UseSearchOrder = (short)0;
						schemaColumn.ShowSearchOrder = (short)0;
						schemaColumn.DefaultValue = "1";
						schemaColumn.HasCheckConstraint = false;
						schemaColumn.FKey = "CDR.Project.PROJPROCESSSTATE";
						schemaColumn.FKeyAsCommonID = "CDR.Project.ApplicationProcessState";
						schemaColumn.FKeyColName = "APPROJPROCESSSTATEKEY";
						oTable.Columns.Add("APPROJPROCESSSTATEKEY", schemaColumn);

						schemaColumn = new SchemaColumn();
						schemaColumn.Name = "APPROJPROCSTATECHKKEY";
						schemaColumn.CommonID = "ProcessStateStatusCheckKey";
						schemaColumn.DataType = "I";
						schemaColumn.ParentObject = oTable;
						schemaColumn.Length = (short)0;
						schemaColumn.UseSearchOrder = (short)0;
						schemaColumn.ShowSearchOrder = (short)0;
						schemaColumn.DefaultValue = "";
						schemaColumn.HasCheckConstraint = false;
						// APPROJPROCSTATECHKKEY is the only column marked PRIMARY and added to
						// PrimaryKeyColl, matching the DBRef registered in the constructors.
						schemaColumn.Key = "PRIMARY";
						schemaColumn.RefTable = "ZEQ_PROJPROCSTATECHECK";
						oTable.PrimaryKeyColl.Add("APPROJPROCSTATECHKKEY");
						oTable.Columns.Add("APPROJPROCSTATECHKKEY", schemaColumn);

						schemaColumn = new SchemaColumn();
						schemaColumn.Name = "STDOPPROC";
						schemaColumn.CommonID = "StandardOperatingProcedure";
						schemaColumn.DataType = "L";
						schemaColumn.ParentObject = oTable;
						schemaColumn.Length = (short)0;
						schemaColumn.UseSearchOrder = (short)0;
						schemaColumn.ShowSearchOrder = (short)0;
						schemaColumn.DefaultValue = "";
						schemaColumn.HasCheckConstraint = false;
						oTable.Columns.Add("STDOPPROC", schemaColumn);

						schemaColumn = new SchemaColumn();
						schemaColumn.Name = "STDOPPROC_SEARCH";
						// The search column has an empty CommonID, in line with it having no typed
						// property on this class.
						schemaColumn.CommonID = "";
						schemaColumn.DataType = "V";
						schemaColumn.ParentObject = oTable;
						schemaColumn.Length = (short)2000;
						schemaColumn.UseSearchOrder = (short)0;
						schemaColumn.ShowSearchOrder = (short)0;
						schemaColumn.DefaultValue = "";
						schemaColumn.HasCheckConstraint = false;
						oTable.Columns.Add("STDOPPROC_SEARCH", schemaColumn);

						// The cache is published only after every column has been added, so
						// threads that pass the outer null test without locking never see a partly
						// built table.
						m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;
			return result;
		}

		/// <summary>
		/// Maps a collection name used by the child collection getters to the
		/// product-family-qualified table of its rows. Any other name returns null. A null argument
		/// throws, since CompareTo is called on it.
		/// </summary>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			if (sFKCommonID.CompareTo("ProcessStateCaseStatusCheck") == 0)
				return "CDR.Project.ProcessStateCaseStatusCheck";
			else if (sFKCommonID.CompareTo("ProcessStateConditionStatusChecks") == 0)
				return "CDR.Project.ProcessStateConditionStatusCheck";
			else if (sFKCommonID.CompareTo("ProcessStateFeeStatusChecks") == 0)
				return "CDR.Project.ProcessStateFeeStatusCheck";
			else if (sFKCommonID.CompareTo("ProcessStateInspStatusChecks") == 0)
				return "CDR.Project.ProcessStateInspectionStatusCheck";
			else if (sFKCommonID.CompareTo("ProcessStateReviewStatusChecks") == 0)
				return "CDR.Project.ProcessStateReviewStatusCheck";

			return null;
		}

		/// <summary>
		/// Instance hook that starts from the shared static table and then lets
		/// AppendParentClassColumnsToSchema add parent-class columns. Appending is skipped when
		/// fetching the table fails, and the failing result is returned.
		/// </summary>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;
			oTable = null;
			result = ProcessStateStatusCheckBase.GetSchemaTable(out oTable);
			if (result.IsSuccess)
			{
				result = AppendParentClassColumnsToSchema(ref oTable);
			}
			return result;
		}

		/// <summary>
		/// Name-based writer matched case-insensitively. A value of the wrong runtime type, null
		/// included, returns DataAccessFieldObjectTypeMismatch and changes nothing. Otherwise the
		/// value is stored as given, without the empty normalization the properties apply. Example:
		/// "checktitle" with 5 returns the mismatch error.
		/// </summary>
		public override Result SetDataValue(string name, Object value)
		{
			Result oRes = Result.Success;
			switch (name.ToUpper())
			{
				case "ADDBY":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is String)
					{
						if ((string)value != _processStateStatusCheckBaseData.ADDBY)
						{
							_processStateStatusCheckBaseData.SetDirty("ADDBY");
							_processStateStatusCheckBaseData.ADDBY = (string)value;
							InternalOnPropertyChanged("ADDBY", _processStateStatusCheckBaseData.ADDBY);
						}
						// The null flag is set from IsEmptyValue even when the value was
						// unchanged, so writing an empty value again still flags the column null.
						if (Component.IsEmptyValue(value))
						{
							_processStateStatusCheckBaseData.SetNull("ADDBY");
						}
						
						else
						{
							_processStateStatusCheckBaseData.SetNotNull("ADDBY");
						}
					}
					
					else
					{
						oRes = new Result((int)ErrorCode.DataAccessFieldObjectTypeMismatch, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
					}
					
					break;
				}
				
				case "ADDDTTM":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is DateTime)
					{
						if ((DateTime)value != _processStateStatusCheckBaseData.ADDDTTM)
						{
							_processStateStatusCheckBaseData.SetDirty("ADDDTTM");
							_processStateStatusCheckBaseData.ADDDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", _processStateStatusCheckBaseData.ADDDTTM);
						}
						if (Component.IsEmptyValue(value))
						{
							_processStateStatusCheckBaseData.SetNull("ADDDTTM");
						}
						
						else
						{
							_processStateStatusCheckBaseData.SetNotNull("ADDDTTM");
						}
					}
					
					else
					{
						oRes = new Result((int)ErrorCode.DataAccessFieldObjectTypeMismatch, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value)}));
					}
					
					break;
				}
				
				case "APPROJPROCESSSTATEKEY":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is int)
					{
						if ((int)value != _processStateStatusCheckBaseData.APPROJPROCESSSTATEKEY)
						{
							_processStateStatusCheckBaseData.SetDirty("APPROJPROCESSSTATEKEY");
							_processStateStatusCheckBaseData.APPROJPROCESSSTATEKEY = (int)value;
							InternalOnPropertyChanged("APPROJPROCESSSTATEKEY", _processStateStatusCheckBaseData.APPROJPROCESSSTATEKEY);
						}
						if (Component.IsEmptyValue(value))
						{
							_processStateStatusCheckBaseData.SetNull("APPROJPROCESSSTATEKEY");
						}
						
						else
						{
							_processStateStatusCheckBaseData.SetNotNull("APPROJPROCESSSTATEKEY");
						}
					}
					
					else
					{
						oRes = new Result((int)ErrorCode.DataAccessFieldObjectTypeMismatch, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
					}
					
					break;
				}
				
				case "APPROJPROCSTATECHKKEY":
				{
					// Mirrors the key property setter without auto-loading. On a change, IsValid
					// and IsLoaded are cleared and the parent notified. An int that is not a real
					// change only refreshes the null flag.
					if (value is int)
					{
						if ((int)value != _processStateStatusCheckBaseData.APPROJPROCSTATECHKKEY)
						{
							_processStateStatusCheckBaseData.SetDirty("APPROJPROCSTATECHKKEY");
							IsValid = false;
							IsLoaded = false;
							_processStateStatusCheckBaseData.APPROJPROCSTATECHKKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("APPROJPROCSTATECHKKEY", _processStateStatusCheckBaseData.APPROJPROCSTATECHKKEY);
						}
						if (Component.IsEmptyValue(value))
						{
							_processStateStatusCheckBaseData.SetNull("APPROJPROCSTATECHKKEY");
						}
						
						else
						{
							_processStateStatusCheckBaseData.SetNotNull("APPROJPROCSTATECHKKEY");
						}
					}
					
					else
					{
						oRes = new Result((int)ErrorCode.DataAccessFieldObjectTypeMismatch, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
					}
					
					break;
				}
				
				case "CHECKFRMLA":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is int)
					{
						if ((int)value != _processStateStatusCheckBaseData.CHECKFRMLA)
						{
							_processStateStatusCheckBaseData.SetDirty("CHECKFRMLA");
							_processStateStatusCheckBaseData.CHECKFRMLA = (int)value;
							InternalOnPropertyChanged("CHECKFRMLA", _processStateStatusCheckBaseData.CHECKFRMLA);
						}
						if (Component.IsEmptyValue(value))
						{
							_processStateStatusCheckBaseData.SetNull("CHECKFRMLA");
						}
						
						else
						{
							_processStateStatusCheckBaseData.SetNotNull("CHECKFRMLA");
						}
					}
					
					else
					{
						oRes = new Result((int)ErrorCode.DataAccessFieldObjectTypeMismatch, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
					}
					
					break;
				}
				
				case "CHECKTITLE":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is String)
					{
						if ((string)value != _processStateStatusCheckBaseData.CHECKTITLE)
						{
							_processStateStatusCheckBaseData.SetDirty("CHECKTITLE");
							_processStateStatusCheckBaseData.CHECKTITLE = (string)value;
							InternalOnPropertyChanged("CHECKTITLE", _processStateStatusCheckBaseData.CHECKTITLE);
						}
						if (Component.IsEmptyValue(value))
						{
							_processStateStatusCheckBaseData.SetNull("CHECKTITLE");
						}
						
						else
						{
							_processStateStatusCheckBaseData.SetNotNull("CHECKTITLE");
						}
					}
					
					else
					{
						oRes = new Result((int)ErrorCode.DataAccessFieldObjectTypeMismatch, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
					}
					
					break;
				}
				
				case "CHECKTYPE":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					// An enum value is routed through SetProperty to CheckType, so its setter's
					// rule applies: enum 0 becomes a null column holding IntDefault. A plain int
					// is stored unchanged, 0 included.
					if (value is ProjectProcessStateCheckType)
					{
						SetProperty("CheckType", (object)value);
					}
					else if (value is int)
					{
						if ((int)value != _processStateStatusCheckBaseData.CHECKTYPE)
						{
							_processStateStatusCheckBaseData.SetDirty("CHECKTYPE");
							_processStateStatusCheckBaseData.CHECKTYPE = (int)value;
							InternalOnPropertyChanged("CHECKTYPE", _processStateStatusCheckBaseData.CHECKTYPE);
						}
						if (Component.IsEmptyValue(value))
						{
							_processStateStatusCheckBaseData.SetNull("CHECKTYPE");
						}
						
						else
						{
							_processStateStatusCheckBaseData.SetNotNull("CHECKTYPE");
						}
					}
					
					else
					{
						oRes = new Result((int)ErrorCode.DataAccessFieldObjectTypeMismatch, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
					}
					
					break;
				}
				
				case "DPDESC":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is String)
					{
						if ((string)value != _processStateStatusCheckBaseData.DPDESC)
						{
							_processStateStatusCheckBaseData.SetDirty("DPDESC");
							_processStateStatusCheckBaseData.DPDESC = (string)value;
							InternalOnPropertyChanged("DPDESC", _processStateStatusCheckBaseData.DPDESC);
						}
						if (Component.IsEmptyValue(value))
						{
							_processStateStatusCheckBaseData.SetNull("DPDESC");
						}
						
						else
						{
							_processStateStatusCheckBaseData.SetNotNull("DPDESC");
						}
					}
					
					else
					{
						oRes = new Result((int)ErrorCode.DataAccessFieldObjectTypeMismatch, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
					}
					
					break;
				}
				
				case "EFFDATE":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is DateTime)
					{
						if ((DateTime)value != _processStateStatusCheckBaseData.EFFDATE)
						{
							_processStateStatusCheckBaseData.SetDirty("EFFDATE");
							_processStateStatusCheckBaseData.EFFDATE = (System.DateTime)value;
							InternalOnPropertyChanged("EFFDATE", _processStateStatusCheckBaseData.EFFDATE);
						}
						if (Component.IsEmptyValue(value))
						{
							_processStateStatusCheckBaseData.SetNull("EFFDATE");
						}
						
						else
						{
							_processStateStatusCheckBaseData.SetNotNull("EFFDATE");
						}
					}
					
					else
					{
						oRes = new Result((int)ErrorCode.DataAccessFieldObjectTypeMismatch, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value)}));
					}
					
					break;
				}
				
				case "EXPDATE":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is DateTime)
					{
						if ((DateTime)value != _processStateStatusCheckBaseData.EXPDATE)
						{
							_processStateStatusCheckBaseData.SetDirty("EXPDATE");
							_processStateStatusCheckBaseData.EXPDATE = (System.DateTime)value;
							InternalOnPropertyChanged("EXPDATE", _processStateStatusCheckBaseData.EXPDATE);
						}
						if (Component.IsEmptyValue(value))
						{
							_processStateStatusCheckBaseData.SetNull("EXPDATE");
						}
						
						else
						{
							_processStateStatusCheckBaseData.SetNotNull("EXPDATE");
						}
					}
					
					else
					{
						oRes = new Result((int)ErrorCode.DataAccessFieldObjectTypeMismatch, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value)}));
					}
					
					break;
				}
				
				case "INTERNALONLYFLAG":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					// The string is stored as supplied, without mapping it to "Y" or "N". The
					// IsInternalOnly getter returns true only for exactly "Y".
					if (value is String)
					{
						if ((string)value != _processStateStatusCheckBaseData.INTERNALONLYFLAG)
						{
							_processStateStatusCheckBaseData.SetDirty("INTERNALONLYFLAG");
							_processStateStatusCheckBaseData.INTERNALONLYFLAG = (string)value;
							InternalOnPropertyChanged("INTERNALONLYFLAG", _processStateStatusCheckBaseData.INTERNALONLYFLAG);
						}
						if (Component.IsEmptyValue(value))
						{
							_processStateStatusCheckBaseData.SetNull("INTERNALONLYFLAG");
						}
						
						else
						{
							_processStateStatusCheckBaseData.SetNotNull("INTERNALONLYFLAG");
						}
					}
					
					else
					{
						oRes = new Result((int)ErrorCode.DataAccessFieldObjectTypeMismatch, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
					}
					
					break;
				}
				
				case "MODBY":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is String)
					{
						if ((string)value != _processStateStatusCheckBaseData.MODBY)
						{
							_processStateStatusCheckBaseData.SetDirty("MODBY");
							_processStateStatusCheckBaseData.MODBY = (string)value;
							InternalOnPropertyChanged("MODBY", _processStateStatusCheckBaseData.MODBY);
						}
						if (Component.IsEmptyValue(value))
						{
							_processStateStatusCheckBaseData.SetNull("MODBY");
						}
						
						else
						{
							_processStateStatusCheckBaseData.SetNotNull("MODBY");
						}
					}
					
					else
					{
						oRes = new Result((int)ErrorCode.DataAccessFieldObjectTypeMismatch, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
					}
					
					break;
				}
				
				case "MODDTTM":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is DateTime)
					{
						if ((DateTime)value != _processStateStatusCheckBaseData.MODDTTM)
						{
							_processStateStatusCheckBaseData.SetDirty("MODDTTM");
							_processStateStatusCheckBaseData.MODDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("MODDTTM", _processStateStatusCheckBaseData.MODDTTM);
						}
						if (Component.IsEmptyValue(value))
						{
							_processStateStatusCheckBaseData.SetNull("MODDTTM");
						}
						
						else
						{
							_processStateStatusCheckBaseData.SetNotNull("MODDTTM");
						}
					}
					
					else
					{
						oRes = new Result((int)ErrorCode.DataAccessFieldObjectTypeMismatch, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value)}));
					}
					
					break;
				}
				
				case "STDOPPROC":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is String)
					{
						if ((string)value != _processStateStatusCheckBaseData.STDOPPROC)
						{
							_processStateStatusCheckBaseData.SetDirty("STDOPPROC");
							_processStateStatusCheckBaseData.STDOPPROC = (string)value;
							InternalOnPropertyChanged("STDOPPROC", _processStateStatusCheckBaseData.STDOPPROC);
						}
						if (Component.IsEmptyValue(value))
						{
							_processStateStatusCheckBaseData.SetNull("STDOPPROC");
						}
						
						else
						{
							_processStateStatusCheckBaseData.SetNotNull("STDOPPROC");
						}
					}
					
					else
					{
						oRes = new Result((int)ErrorCode.DataAccessFieldObjectTypeMismatch, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
					}
					
					break;
				}
				
				case "STDOPPROC_SEARCH":
				{
					if (value is String)
					{
						if ((string)value != _processStateStatusCheckBaseData.STDOPPROC_SEARCH)
						{
							_processStateStatusCheckBaseData.SetDirty("STDOPPROC_SEARCH");
							_processStateStatusCheckBaseData.STDOPPROC_SEARCH = (string)value;
							InternalOnPropertyChanged("STDOPPROC", _processStateStatusCheckBaseData.STDOPPROC);
						}
						if (Component.IsEmptyValue(value))
						{
							_processStateStatusCheckBaseData.SetNull("STDOPPROC_SEARCH");
						}
						
						else
						{
							_processStateStatusCheckBaseData.SetNotNull("STDOPPROC_SEARCH");
						}
					}
					
					else
					{
						oRes = new Result((int)ErrorCode.DataAccessFieldObjectTypeMismatch, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
					}
					
					break;
				}
				
				default:
				{
					oRes = base.SetDataValue(name, value);
					break;
				}
				
			}
			return oRes;
		}

		/// <summary>
		/// Resets each listed column to its NullDefault value, then calls the base implementation.
		/// The constructors rely on this for a known starting state, and the getters test for these
		/// defaults, for instance the foreign-key getters comparing with IntDefault.
		/// </summary>
		public override void SetDefaultValues()
		{
			_processStateStatusCheckBaseData.ADDBY = NullDefault.StringDefault;
			_processStateStatusCheckBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_processStateStatusCheckBaseData.APPROJPROCESSSTATEKEY = NullDefault.IntDefault;
			_processStateStatusCheckBaseData.APPROJPROCSTATECHKKEY = NullDefault.IntDefault;
			_processStateStatusCheckBaseData.CHECKFRMLA = NullDefault.IntDefault;
			_processStateStatusCheckBaseData.CHECKTITLE = NullDefault.StringDefault;
			_processStateStatusCheckBaseData.CHECKTYPE = NullDefault.IntDefault;
			_processStateStatusCheckBaseData.DPDESC = NullDefault.StringDefault;
			_processStateStatusCheckBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_processStateStatusCheckBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_processStateStatusCheckBaseData.INTERNALONLYFLAG = NullDefault.StringDefault;
			_processStateStatusCheckBaseData.MODBY = NullDefault.StringDefault;
			_processStateStatusCheckBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_processStateStatusCheckBaseData.STDOPPROC = NullDefault.StringDefault;
			
			base.SetDefaultValues();
		}

		/// <summary>
		/// Lock object used only by GetSchemaTable. It is static, so one lock guards the shared
		/// cache for every instance.
		/// </summary>
		private static Object m_SchemaTableSync = new Object();

		/// <summary>
		/// Holds one public field per table column, together with dirty and null tracking inherited
		/// from ComponentData. The constant 15 passed to the base matches the fifteen fields and
		/// the column indexes 0 to 14 returned by GetColumnIndex.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Contoso Code Generator Rev 8.4.0.0", "8.4.0.0")]
		public class ProcessStateStatusCheckBaseData : ComponentData<ProcessStateStatusCheckBaseData>
		{
			public string ADDBY;

			public DateTime ADDDTTM;

			public int APPROJPROCESSSTATEKEY;

			public int APPROJPROCSTATECHKKEY;

			public int CHECKFRMLA;

			public string CHECKTITLE;

			public int CHECKTYPE;

			public string DPDESC;

			public DateTime EFFDATE;

			public DateTime EXPDATE;

			public string INTERNALONLYFLAG;

			public string MODBY;

			public DateTime MODDTTM;

			public string STDOPPROC;

			public string STDOPPROC_SEARCH;

			public ProcessStateStatusCheckBaseData ()
				: base(15)
			{
			}

			/// <summary>
			/// Gives each column name a fixed position, matched case-insensitively through ToUpper,
			/// and returns -1 for a name that is not listed. Each index from 0 to 14 is used once.
			/// </summary>
			public override int GetColumnIndex(string name)
			{
				int colindex = -1;
				switch (name.ToUpper())
				{
					case "ADDBY":
					{
						colindex = 0;
						break;
					}
					
					case "ADDDTTM":
					{
						colindex = 1;
						break;
					}
					
					case "APPROJPROCESSSTATEKEY":
					{
						colindex = 2;
						break;
					}
					
					case "APPROJPROCSTATECHKKEY":
					{
						colindex = 3;
						break;
					}
					
					case "CHECKFRMLA":
					{
						colindex = 4;
						break;
					}
					
					case "CHECKTITLE":
					{
						colindex = 5;
						break;
					}
					
					case "CHECKTYPE":
					{
						colindex = 6;
						break;
					}
					
					case "DPDESC":
					{
						colindex = 7;
						break;
					}
					
					case "EFFDATE":
					{
						colindex = 8;
						break;
					}
					
					case "EXPDATE":
					{
						colindex = 9;
						break;
					}
					
					case "INTERNALONLYFLAG":
					{
						colindex = 10;
						break;
					}
					
					case "MODBY":
					{
						colindex = 11;
						break;
					}
					
					case "MODDTTM":
					{
						colindex = 12;
						break;
					}
					
					case "STDOPPROC":
					{
						colindex = 13;
						break;
					}
					
					case "STDOPPROC_SEARCH":
					{
						colindex = 14;
						break;
					}
					
				}
				return colindex;
			}

			/// <summary>
			/// Copies every column from one holder to another, field by field, including
			/// STDOPPROC_SEARCH. A column added to this class later has to be added here as well,
			/// or copies will lose it.
			/// </summary>
			protected override void Copy(ProcessStateStatusCheckBaseData from, ProcessStateStatusCheckBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.APPROJPROCESSSTATEKEY = from.APPROJPROCESSSTATEKEY;
				to.APPROJPROCSTATECHKKEY = from.APPROJPROCSTATECHKKEY;
				to.CHECKFRMLA = from.CHECKFRMLA;
				to.CHECKTITLE = from.CHECKTITLE;
				to.CHECKTYPE = from.CHECKTYPE;
				to.DPDESC = from.DPDESC;
				to.EFFDATE = from.EFFDATE;
				to.EXPDATE = from.EXPDATE;
				to.INTERNALONLYFLAG = from.INTERNALONLYFLAG;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.STDOPPROC = from.STDOPPROC;
				to.STDOPPROC_SEARCH = from.STDOPPROC_SEARCH;
			}

		}

	}

}
