/*
 * Represents one row of table PROJPROCSTATECHKINSP as a business component whose column values
 * live in a nested data object, and ties three linked records to it: an inspection result code, an
 * inspection type key and a parent status-check key. The typed properties load the row by key when
 * allowed, map each foreign-key column to a child component through GetChild and SetChild, and
 * raise change notifications. GetDataValue and SetDataValue give the same columns by name.
 * CheckAllRequired and CheckChildrenInDatabase validate before saving. A single schema description
 * is built once and shared by all instances.
 */
namespace @Welririx.CDR.Project
{
    using System;
    using System.Runtime.Serialization;
    using System.Threading;
    using Welririx.Core;
    using Welririx.Core.Business;
    using Welririx.Core.Data;
    using Welririx.Core.Attributes;

    /// <summary>
    /// Auto-generated class
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public abstract class ProcessStateInspectionStatusCheckBase : global::Welririx.Core.Business.Component, global::Welririx.CDR.Project.IProcessStateInspectionStatusCheckBase
    {
        #region Schema Information
        /// <summary>
        /// Schema description shared by every instance; it stays null until the first call to
        /// GetSchemaTable builds it.
        /// </summary>
        protected static SchemaTable m_SchemaTable;
        /// <summary>
        /// Lock object used only by GetSchemaTable so that concurrent first calls build the shared
        /// schema once.
        /// </summary>
        private static object m_SchemaTableSync = new object();
        #endregion

        #region Member Variables
        /// <summary>
        /// Per-instance storage for the eight row columns. Every property, GetDataValue and
        /// SetDataValue reads or writes these fields and their dirty and null flags.
        /// </summary>
        private ProcessStateInspectionStatusCheckBaseData _processStateInspectionStatusCheckBaseData = new global::Welririx.CDR.Project.ProcessStateInspectionStatusCheckBase.ProcessStateInspectionStatusCheckBaseData();
        #endregion

        #region Column Names
        /// <summary>
        /// The column names of table PROJPROCSTATECHKINSP.
        /// </summary>
        public static class ColumnNames
        {
            /// <summary>
            /// Only the key, parent-key, type and result columns get constants here; the four audit
            /// columns (ADDBY, ADDDTTM, MODBY, MODDTTM) are used by string literal elsewhere.
            /// </summary>
            public const string APPROJPROCSTATECHKINSPKEY = "APPROJPROCSTATECHKINSPKEY";
            public const string APPROJPROCSTATECHKKEY = "APPROJPROCSTATECHKKEY";
            public const string APPROJINSPTYPEKEY = "APPROJINSPTYPEKEY";
            public const string RESULT = "RESULT";
        }
        #endregion

        #region Constructors

        /// <summary>
        /// Registers the table name, the primary-key column and the parent linkage to
        /// PROJPROCSTATECHECK through APPROJPROCSTATECHKKEY before SetDefaultValues runs, so the
        /// base component knows how to load and attach this row.
        /// </summary>
        public ProcessStateInspectionStatusCheckBase()
        {
        // m_sTableName must be set first because the key reference on the next line is built from
        // it.
        m_sTableName = "PROJPROCSTATECHKINSP";
        KeyColumns.Add(new DBRef(m_sTableName, "APPROJPROCSTATECHKINSPKEY"));
        ParentLinkages.Add(new DBParentLinkage("APPROJPROCSTATECHKKEY", "APPROJPROCSTATECHKKEY", "PROJPROCSTATECHECK"));

            SetDefaultValues();
        }

		#region Deserialization Constructors

        /// <summary>
        /// Runs the base deserialization first, then repeats the same table, key and parent-linkage
        /// setup and default assignment as the parameterless constructor.
        /// </summary>
        public ProcessStateInspectionStatusCheckBase( SerializationInfo info, StreamingContext context )
			: base(info, context)
        {
        m_sTableName = "PROJPROCSTATECHKINSP";
        KeyColumns.Add(new DBRef(m_sTableName, "APPROJPROCSTATECHKINSPKEY"));
        ParentLinkages.Add(new DBParentLinkage("APPROJPROCSTATECHKKEY", "APPROJPROCSTATECHKKEY", "PROJPROCSTATECHECK"));

            SetDefaultValues();
        }

        #endregion
        #endregion

        #region Public Properties

#region InspectionResult

        /// <summary>
        /// This is the CodeTable field: "RESULT"; table: PROJPROCSTATECHKINSP.
        /// </summary>
        public virtual IInspectionResult InspectionResult
        {
            get
            {
                // Loads the row by its key first when CanAutoLoad allows it, so the RESULT code
                // checked below comes from the stored record rather than the default.
                if (CanAutoLoad("RESULT"))
                {
                    LoadByKey();
                }
                Result lresult = null;
                IComponent oIInspectionResult = null;

				// A RESULT still holding the string null default, as it does right after
				// SetDefaultValues, is replaced by a single space and flagged not-null. This
				// matches the column's schema default of " ", so an unset result reads as a space,
				// not as the sentinel.
				if (_processStateInspectionStatusCheckBaseData.RESULT == NullDefault.StringDefault)
				{
					_processStateInspectionStatusCheckBaseData.RESULT = " ";
					_processStateInspectionStatusCheckBaseData.SetNotNull("RESULT");
				}

                // Asks the base component for the InspectionResult child. The last argument is
                // true, and the child is returned through oIInspectionResult.
                lresult = this.GetChild("Welririx.CDR.Project.InspectionResult", "InspectionResult", ref oIInspectionResult, true);
                // With status code 30 from GetChild, the child takes its Code from the stored
                // RESULT column. With any other code and a non-null child, the direction reverses:
                // RESULT is overwritten from the child's Code and a RESULT change is raised on
                // that read, even if the value is the same.
                if (lresult[0].Code == 30)
                {
				((IComponentCode)oIInspectionResult).Code = _processStateInspectionStatusCheckBaseData.RESULT;
}
else if (oIInspectionResult != null)
{
                     _processStateInspectionStatusCheckBaseData.RESULT = ((IComponentCode)oIInspectionResult).Code;
                    this.InternalOnPropertyChanged("RESULT", _processStateInspectionStatusCheckBaseData.RESULT);
                }

                // The child may still be null here if GetChild supplied none; callers such as
                // CheckChildrenInDatabase test for null before use.
                return (IInspectionResult)oIInspectionResult;
            }
            set
            {
                // Loads before comparing so the dirty check below compares against the stored
                // value and not the default.
                if (CanAutoLoad("RESULT"))
                {
                    LoadByKey();
                }
				bool changed = false;

				// Marks RESULT dirty only on a real change. Null counts as a change unless RESULT
				// still holds the null default. A non-null value counts when its Code differs from
				// the stored code. Example: stored "A", value with Code "A" gives no dirty flag
				// and no event, although SetChild below still runs.
				if (value == null && _processStateInspectionStatusCheckBaseData.RESULT != NullDefault.StringDefault)
				{
					_processStateInspectionStatusCheckBaseData.SetDirty("RESULT");
					changed = true;
				}
				else if (value != null && _processStateInspectionStatusCheckBaseData.RESULT != value.Code)
				{
					_processStateInspectionStatusCheckBaseData.SetDirty("RESULT");
					changed = true;
				}
                // A null value or an empty Code detaches the child and stores a single space.
                // Example: stored "A", set to null: RESULT becomes dirty, the child is removed,
                // RESULT becomes " ", and the change event carries " ".
                if (value == null || (value).Code == "")
                {
                    this.RemoveChild("Welririx.CDR.Project.InspectionResult", "InspectionResult");
					_processStateInspectionStatusCheckBaseData.RESULT = " ";
            	}
            	else
            	{
                    this.SetChild("Welririx.CDR.Project.InspectionResult", "InspectionResult", (IComponent)value);
                    _processStateInspectionStatusCheckBaseData.RESULT = value.Code;
				}
				// RESULT is always flagged not-null after a set, including when a space was stored
				// for a cleared result.
				_processStateInspectionStatusCheckBaseData.SetNotNull("RESULT");
					
                if (changed)
                {
                    this.InternalOnPropertyChanged("RESULT", _processStateInspectionStatusCheckBaseData.RESULT);
                }

			}
		}
#endregion

#region InspectionType

        /// <summary>
        /// This is the CodeTable field: "APPROJINSPTYPEKEY"; table: PROJPROCSTATECHKINSP.
        /// </summary>
        public virtual IInspectionType InspectionType
        {
            get
            {
                // The type key is loaded from the row first when auto-load applies, so the
                // defaulting below only affects rows with no stored type.
                if (CanAutoLoad("APPROJINSPTYPEKEY"))
                {
                    LoadByKey();
                }
                Result lresult = null;
                IComponent oIInspectionType = null;

				// An unset type key, still the int null default, becomes 1 and is flagged
				// not-null, matching the column's schema default of "1". A new object therefore
				// resolves its type child with key 1 on first read.
				if (_processStateInspectionStatusCheckBaseData.APPROJINSPTYPEKEY == NullDefault.IntDefault)
				{
					_processStateInspectionStatusCheckBaseData.APPROJINSPTYPEKEY = 1;
					_processStateInspectionStatusCheckBaseData.SetNotNull("APPROJINSPTYPEKEY");
				}

                lresult = this.GetChild("Welririx.CDR.Project.InspectionType", "InspectionType", ref oIInspectionType, true);
                // Same two-way sync as InspectionResult. With code 30 from GetChild, the child
                // receives the stored key. Otherwise a non-null child's InspectionTypeKey is
                // copied back into APPROJINSPTYPEKEY and a change is raised.
                if (lresult[0].Code == 30)
                {
				((IInspectionTypeBase)oIInspectionType).InspectionTypeKey = _processStateInspectionStatusCheckBaseData.APPROJINSPTYPEKEY;
}
else if (oIInspectionType != null)
{
                     _processStateInspectionStatusCheckBaseData.APPROJINSPTYPEKEY = ((IInspectionTypeBase)oIInspectionType).InspectionTypeKey;
                    this.InternalOnPropertyChanged("APPROJINSPTYPEKEY", _processStateInspectionStatusCheckBaseData.APPROJINSPTYPEKEY);
                }

                return (IInspectionType)oIInspectionType;
            }
            set
            {
                if (CanAutoLoad("APPROJINSPTYPEKEY"))
                {
                    LoadByKey();
                }
				bool changed = false;

				// Dirty only when the key actually changes: null against a key that is no longer
				// the null default, or a value whose InspectionTypeKey differs from the stored
				// key.
				if (value == null && _processStateInspectionStatusCheckBaseData.APPROJINSPTYPEKEY != NullDefault.IntDefault)
				{
					_processStateInspectionStatusCheckBaseData.SetDirty("APPROJINSPTYPEKEY");
					changed = true;
				}
				else if (value != null && _processStateInspectionStatusCheckBaseData.APPROJINSPTYPEKEY != value.InspectionTypeKey)
				{
					_processStateInspectionStatusCheckBaseData.SetDirty("APPROJINSPTYPEKEY");
					changed = true;
				}
                // A null value or a key of 0 detaches the type child and stores 1 rather than 0 or
                // the null default. Example: stored 5, set null: dirty, child removed, key 1,
                // event raised with 1.
                if (value == null || (value).InspectionTypeKey == 0)
                {
                    this.RemoveChild("Welririx.CDR.Project.InspectionType", "InspectionType");
					_processStateInspectionStatusCheckBaseData.APPROJINSPTYPEKEY = 1;
            	}
            	else
            	{
                    this.SetChild("Welririx.CDR.Project.InspectionType", "InspectionType", (IComponent)value);
                    _processStateInspectionStatusCheckBaseData.APPROJINSPTYPEKEY = value.InspectionTypeKey;
				}
				_processStateInspectionStatusCheckBaseData.SetNotNull("APPROJINSPTYPEKEY");
					
                if (changed)
                {
                    this.InternalOnPropertyChanged("APPROJINSPTYPEKEY", _processStateInspectionStatusCheckBaseData.APPROJINSPTYPEKEY);
                }

			}
		}
#endregion
        /// <summary>
        /// Primary key of the row. Its getter never auto-loads, since loading by key needs this
        /// value.
        /// </summary>
        public virtual int ProcessStateInspectionStatusCheckKey
        {
            get
            {
                return _processStateInspectionStatusCheckBaseData.APPROJPROCSTATECHKINSPKEY;
            }
            set
            {
				bool parentChanged = false;
                bool changed = false;

				// A new key value marks the column dirty. It also clears IsValid and IsLoaded,
				// because data already held belongs to the old key. It flags the parent for
				// notification after the new value is stored.
				if (_processStateInspectionStatusCheckBaseData.APPROJPROCSTATECHKINSPKEY != value)
				{
					_processStateInspectionStatusCheckBaseData.SetDirty("APPROJPROCSTATECHKINSPKEY");
					changed = true;
					IsValid=false;
                    IsLoaded = false;
					parentChanged = true;
				}
                // A value that Component.IsEmptyValue reports empty is stored as the int null
                // default with the null flag set; any other value is stored as given.
                if (Component.IsEmptyValue(value))
                {
                    _processStateInspectionStatusCheckBaseData.SetNull("APPROJPROCSTATECHKINSPKEY");
					_processStateInspectionStatusCheckBaseData.APPROJPROCSTATECHKINSPKEY = NullDefault.IntDefault;
                }
                else
                {
					_processStateInspectionStatusCheckBaseData.SetNotNull("APPROJPROCSTATECHKINSPKEY");
					_processStateInspectionStatusCheckBaseData.APPROJPROCSTATECHKINSPKEY = value;
                }
				// The parent is notified before the property change event, so its view of this
				// child's key is current when listeners run.
				if(parentChanged)
				{
					NotifyParent();
				}

                if (changed)
                {
					InternalOnPropertyChanged("APPROJPROCSTATECHKINSPKEY", _processStateInspectionStatusCheckBaseData.APPROJPROCSTATECHKINSPKEY);
                }

			}
		}
#region ProcessStateStatusCheck

        /// <summary>
        /// Link to the parent status-check record via APPROJPROCSTATECHKKEY, the same column the
        /// constructors register as the parent linkage.
        /// </summary>
        public virtual IProcessStateStatusCheck ProcessStateStatusCheck
        {
            get
            {
                if (CanAutoLoad("APPROJPROCSTATECHKKEY"))
                {
                    LoadByKey();
                }
                Result lresult = null;
                IComponent oIProcessStateStatusCheck = null;

				// As with the type key, an unset parent key becomes 1 and is flagged not-null,
				// matching the schema default of "1".
				if (_processStateInspectionStatusCheckBaseData.APPROJPROCSTATECHKKEY == NullDefault.IntDefault)
				{
					_processStateInspectionStatusCheckBaseData.APPROJPROCSTATECHKKEY = 1;
					_processStateInspectionStatusCheckBaseData.SetNotNull("APPROJPROCSTATECHKKEY");
				}

                lresult = this.GetChild("Welririx.CDR.Project.ProcessStateStatusCheck", "ProcessStateStatusCheck", ref oIProcessStateStatusCheck, true);
                // With code 30 from GetChild, the child's ProcessStateStatusCheckKey is set from
                // the stored column. Otherwise a non-null child's key is copied back into the
                // column and a change is raised.
                if (lresult[0].Code == 30)
                {
				((global::Welririx.CDR.Project.IProcessStateStatusCheckBase)oIProcessStateStatusCheck).ProcessStateStatusCheckKey = _processStateInspectionStatusCheckBaseData.APPROJPROCSTATECHKKEY;
}
else if (oIProcessStateStatusCheck != null)
{
                     _processStateInspectionStatusCheckBaseData.APPROJPROCSTATECHKKEY = ((global::Welririx.CDR.Project.IProcessStateStatusCheckBase)oIProcessStateStatusCheck).ProcessStateStatusCheckKey;
                    this.InternalOnPropertyChanged("APPROJPROCSTATECHKKEY", _processStateInspectionStatusCheckBaseData.APPROJPROCSTATECHKKEY);
                }

                return (IProcessStateStatusCheck)oIProcessStateStatusCheck;
            }
            set
            {
                if (CanAutoLoad("APPROJPROCSTATECHKKEY"))
                {
                    LoadByKey();
                }
				bool changed = false;

				// Dirty only on a real change, by the same null-default and key comparison used
				// for InspectionType.
				if (value == null && _processStateInspectionStatusCheckBaseData.APPROJPROCSTATECHKKEY != NullDefault.IntDefault)
				{
					_processStateInspectionStatusCheckBaseData.SetDirty("APPROJPROCSTATECHKKEY");
					changed = true;
				}
				else if (value != null && _processStateInspectionStatusCheckBaseData.APPROJPROCSTATECHKKEY != value.ProcessStateStatusCheckKey)
				{
					_processStateInspectionStatusCheckBaseData.SetDirty("APPROJPROCSTATECHKKEY");
					changed = true;
				}
                // A null parent or one with key 0 detaches the child and stores 1. Otherwise the
                // child is attached and its key copied.
                if (value == null || (value).ProcessStateStatusCheckKey == 0)
                {
                    this.RemoveChild("Welririx.CDR.Project.ProcessStateStatusCheck", "ProcessStateStatusCheck");
					_processStateInspectionStatusCheckBaseData.APPROJPROCSTATECHKKEY = 1;
            	}
            	else
            	{
                    this.SetChild("Welririx.CDR.Project.ProcessStateStatusCheck", "ProcessStateStatusCheck", (IComponent)value);
                    _processStateInspectionStatusCheckBaseData.APPROJPROCSTATECHKKEY = value.ProcessStateStatusCheckKey;
				}
				_processStateInspectionStatusCheckBaseData.SetNotNull("APPROJPROCSTATECHKKEY");
					
                if (changed)
                {
                    this.InternalOnPropertyChanged("APPROJPROCSTATECHKKEY", _processStateInspectionStatusCheckBaseData.APPROJPROCSTATECHKKEY);
                }

			}
		}
#endregion
        /// <summary>
        /// Fixed license name reported for this component.
        /// </summary>
        public override string SystemLicense
        {
            get { return "CDR Project"; }
        }

        /// <summary>
        /// Exposes the row data object to the base component, which reads and writes columns
        /// through it.
        /// </summary>
        [ClientVisibility(ClientVisibility.VisibilityLevel.Contextual)]
        public override IComponentData UnderlyingDataStore
        {
            get
            {
                return this._processStateInspectionStatusCheckBaseData;
            }
        }
        #endregion

        #region Protected Methods
        /// <summary>
        /// Starts from the base class's required checks, then adds two of its own. A missing
        /// primary key is an error unless the component is being deleted.
        /// </summary>
        protected override Result CheckAllRequired()
        {
            Result lResult = Result.Success;
			 Result checkFKResult = Result.Success;

            lResult = base.CheckAllRequired();
			// The delete exclusion lets a row be removed even though it has no key value set.
			if(IsNull("APPROJPROCSTATECHKINSPKEY")  && ComponentStatus != ComponentProcessStatus.Delete)
			{
				lResult = lResult.Add(new Result(3620001, ResultSeverity.ValidationError, this.LoadLocalString("Component_ErrorRequired", new string[2] {"ProcessStateInspectionStatusCheckKey", "ProcessStateInspectionStatusCheck"})));
			}
			// The parent's own required IDs are checked only when the parent child resolves. That
			// outcome feeds the condition below.
			if (ProcessStateStatusCheck != null)
			{
				checkFKResult = ((IComponent)ProcessStateStatusCheck).CheckRequiredIDs();
			}
			// The parent link is reported as missing when the parent is a null record, when the
			// column is flagged null, or when its ID check failed. The ID check result is added
			// along with the required-field error.
			if (((IComponent)ProcessStateStatusCheck).IsNullRec || IsNull("APPROJPROCSTATECHKKEY") || !checkFKResult.IsSuccess)
			{
				lResult = lResult.Add(checkFKResult);
				lResult = lResult.Add(new Result(3620002, ResultSeverity.ValidationError, this.LoadLocalString("Component_ErrorRequired", new string[2] {"ProcessStateStatusCheck", "ProcessStateInspectionStatusCheck"})));
			}

            return lResult;
        }

             
		/// <summary>
		/// Validates the three linked records in a fixed order: result, type, then parent check.
		/// Each pass runs the base checks first and appends to one combined result instead of
		/// stopping at the first failure.
		/// </summary>
		protected override Result CheckChildrenInDatabase()
        {
            Result lResult = Result.Success;
			Result childResult = Result.Success;

                lResult = base.CheckChildrenInDatabase();
				if(InspectionResult != null)
				{
                    // A child that fails CheckInDatabase yields an invalid-record error for that
                    // field plus the child's own result.
                    childResult = ((IComponent)InspectionResult).CheckInDatabase();
                    if (!childResult.IsSuccess)
                    {
						lResult = lResult.Add(new Result(3620004, ResultSeverity.ValidationError, this.LoadLocalString("Component_ErrorInvalidRecord", new string[1] {"InspectionResult"})));
                        lResult = lResult.Add(childResult);
                    }
					else if(IsDirty("RESULT") && !((IComponent)InspectionResult).IsEffective && ((IReadOnlyComponent)InspectionResult).IsLoaded)
					{
                        lResult = lResult.Add(new Result(2029, ResultSeverity.ValidationError, this.LoadLocalString("Component_ErrorNotEffective", new string[1] {"InspectionResult"})));
					}
					else
					{
						// Assigning the property to itself sends the child back through the
						// setter. This re-syncs the stored RESULT code with the child and
						// re-attaches it with SetChild, without marking dirty when the code is the
						// same.
						InspectionResult = InspectionResult;
					}
				}
				if(InspectionType != null)
				{
                    // The same invalid-record and not-effective rules apply to the inspection
                    // type, using that field's own error number.
                    childResult = ((IComponent)InspectionType).CheckInDatabase();
                    if (!childResult.IsSuccess)
                    {
						lResult = lResult.Add(new Result(3620000, ResultSeverity.ValidationError, this.LoadLocalString("Component_ErrorInvalidRecord", new string[1] {"InspectionType"})));
                        lResult = lResult.Add(childResult);
                    }
					else if(IsDirty("APPROJINSPTYPEKEY") && !((IComponent)InspectionType).IsEffective && ((IReadOnlyComponent)InspectionType).IsLoaded)
					{
                        lResult = lResult.Add(new Result(2029, ResultSeverity.ValidationError, this.LoadLocalString("Component_ErrorNotEffective", new string[1] {"InspectionType"})));
					}
					else
					{
						// Self-assignment runs the InspectionType setter so APPROJINSPTYPEKEY
						// matches the validated child.
						InspectionType = InspectionType;
					}
				}
				if(ProcessStateStatusCheck != null)
				{
                    // The parent check record is validated last, with the same rules.
                    childResult = ((IComponent)ProcessStateStatusCheck).CheckInDatabase();
                    if (!childResult.IsSuccess)
                    {
						lResult = lResult.Add(new Result(3620003, ResultSeverity.ValidationError, this.LoadLocalString("Component_ErrorInvalidRecord", new string[1] {"ProcessStateStatusCheck"})));
                        lResult = lResult.Add(childResult);
                    }
					else if(IsDirty("APPROJPROCSTATECHKKEY") && !((IComponent)ProcessStateStatusCheck).IsEffective && ((IReadOnlyComponent)ProcessStateStatusCheck).IsLoaded)
					{
                        lResult = lResult.Add(new Result(2029, ResultSeverity.ValidationError, this.LoadLocalString("Component_ErrorNotEffective", new string[1] {"ProcessStateStatusCheck"})));
					}
					else
					{
						// Self-assignment runs the ProcessStateStatusCheck setter to re-sync
						// APPROJPROCSTATECHKKEY with the parent child.
						ProcessStateStatusCheck = ProcessStateStatusCheck;
					}
				}

                return lResult;
        }
        /// <summary>
        /// Returns a raw column value by name, without the space or 1 substitution the typed
        /// properties apply, so an unset column returns its null default.
        /// </summary>
        public override object GetDataValue(string name)
        {
			object result = null;

			// The name is upper-cased, so lookups ignore case. Names that are not one of the eight
			// columns go to the base class.
			switch (name.ToUpper())
			{
				default:
					result = base.GetDataValue(name);
					break;
				case "ADDBY":
						if (CanAutoLoad(name))
						{
							LoadByKey();
						}
						result = _processStateInspectionStatusCheckBaseData.ADDBY;
					break;
				case "ADDDTTM":
						if (CanAutoLoad(name))
						{
							LoadByKey();
						}
						result = _processStateInspectionStatusCheckBaseData.ADDDTTM;
					break;
				case "APPROJINSPTYPEKEY":
						if (CanAutoLoad(name))
						{
							LoadByKey();
						}
						result = _processStateInspectionStatusCheckBaseData.APPROJINSPTYPEKEY;
					break;
				case "APPROJPROCSTATECHKINSPKEY":
						// The primary key is returned without auto-loading, matching the key
						// property getter.
						result = _processStateInspectionStatusCheckBaseData.APPROJPROCSTATECHKINSPKEY;
					break;
				case "APPROJPROCSTATECHKKEY":
						if (CanAutoLoad(name))
						{
							LoadByKey();
						}
						result = _processStateInspectionStatusCheckBaseData.APPROJPROCSTATECHKKEY;
					break;
				case "MODBY":
						if (CanAutoLoad(name))
						{
							LoadByKey();
						}
						result = _processStateInspectionStatusCheckBaseData.MODBY;
					break;
				case "MODDTTM":
						if (CanAutoLoad(name))
						{
							LoadByKey();
						}
						result = _processStateInspectionStatusCheckBaseData.MODDTTM;
					break;
				case "RESULT":
						if (CanAutoLoad(name))
						{
							LoadByKey();
						}
						result = _processStateInspectionStatusCheckBaseData.RESULT;
					break;
			}

            return result;
        }
        /// <summary>
        /// Adds this table's three foreign-key relation descriptors to a shared pool. Each entry is
        /// skipped when its pool key is already present, so repeated calls for the same pool add
        /// nothing twice.
        /// </summary>
        public static Result GetFKRelationships(ref RelationPool oFKRelationships)
        {
            Result result = Result.Success;

			// The pool key is the relation name with a trailing "1", so the presence check must
			// use that suffixed form, not rCRelation.Name.
			if(!oFKRelationships.ContainsKey("FK_PROJPROCSTATECHKINSP_RESULT1"))
			{
				CRelation rCRelation  = new CRelation();
					
				rCRelation.Name = "FK_PROJPROCSTATECHKINSP_RESULT";
				rCRelation.FromProdFamAndTable = "CDR.Project.PROJPROCSTATECHKINSP";
				rCRelation.FromKey = "RESULT";
				rCRelation.ToProdFamAndTable = "CDR.Project.PROJINSPRESULT";
				rCRelation.ToKey = "CODE";
				rCRelation.CommonID = "ProcessStateInspStatusChecks";
				oFKRelationships.Add("FK_PROJPROCSTATECHKINSP_RESULT1", rCRelation);
			}

			// Relation from APPROJINSPTYPEKEY to the same-named key of PROJINSPTYPE.
			if(!oFKRelationships.ContainsKey("FK_PROJPROCSTATECHKINSP_INSTYP1"))
			{
				CRelation rCRelation  = new CRelation();
					
				rCRelation.Name = "FK_PROJPROCSTATECHKINSP_INSTYP";
				rCRelation.FromProdFamAndTable = "CDR.Project.PROJPROCSTATECHKINSP";
				rCRelation.FromKey = "APPROJINSPTYPEKEY";
				rCRelation.ToProdFamAndTable = "CDR.Project.PROJINSPTYPE";
				rCRelation.ToKey = "APPROJINSPTYPEKEY";
				rCRelation.CommonID = "ProcessStateInspectionStatusChecks";
				oFKRelationships.Add("FK_PROJPROCSTATECHKINSP_INSTYP1", rCRelation);
			}

			// Relation from APPROJPROCSTATECHKKEY to PROJPROCSTATECHECK, the same parent named in
			// the constructors' linkage.
			if(!oFKRelationships.ContainsKey("FK_PROJPROCSTATECHKINSP_CHKKEY1"))
			{
				CRelation rCRelation  = new CRelation();
					
				rCRelation.Name = "FK_PROJPROCSTATECHKINSP_CHKKEY";
				rCRelation.FromProdFamAndTable = "CDR.Project.PROJPROCSTATECHKINSP";
				rCRelation.FromKey = "APPROJPROCSTATECHKKEY";
				rCRelation.ToProdFamAndTable = "CDR.Project.PROJPROCSTATECHECK";
				rCRelation.ToKey = "APPROJPROCSTATECHKKEY";
				rCRelation.CommonID = "ProcessStateInspStatusChecks";
				oFKRelationships.Add("FK_PROJPROCSTATECHKINSP_CHKKEY1", rCRelation);
			}

            return result;
        }
        /// <summary>
        /// Builds the shared schema on first use and returns the cached instance after that. The
        /// null test is done outside the lock for speed and again inside it, so threads that waited
        /// on the lock reuse the table built by the first one.
        /// </summary>
        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            Result lResult = Result.Success;
            if (m_SchemaTable == null)
            {
                bool lockTaken = false;
                object lockObject = null;
                try
                {
                    // The ref lockTaken overload sets the flag only once the lock is held; the
                    // finally block checks it so Exit runs only when Enter succeeded.
                    Monitor.Enter(lockObject = m_SchemaTableSync, ref lockTaken);
                    if (m_SchemaTable == null)
                    {
                        oTable = new SchemaTable();
                        oTable.Name = "PROJPROCSTATECHKINSP";
                        oTable.Owner = "CDR_Project";
                        oTable.CommonID = "ProcessStateInspectionStatusCheck";
                        oTable.ProductFamily = "CDR.Project";
                        // HasNullRec false declares that this table has no placeholder null
                        // record.
                        oTable.HasNullRec = false;
                        oTable.Moniker = "Welririx.CDR.Project.ProcessStateInspectionStatusCheck";
                        oTable.TableType = Welririx.Core.Data.TableType.BUSINESS;
                        // Add Column definition: 'ADDBY'
                        SchemaColumn oADDBYColumn = new SchemaColumn();
                        oADDBYColumn.Name = "ADDBY";
                        oADDBYColumn.CommonID = "AddedBy";
                        oADDBYColumn.DataType = "V";
                        oADDBYColumn.ParentObject = oTable;
                        oADDBYColumn.Length = 30;
                        oADDBYColumn.UseSearchOrder = 0;
                        oADDBYColumn.ShowSearchOrder = 0;
                        oADDBYColumn.DefaultValue = "";
                        oADDBYColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDBY", oADDBYColumn);
                        // Add Column definition: 'ADDDTTM'
                        SchemaColumn oADDDTTMColumn = new SchemaColumn();
                        oADDDTTMColumn.Name = "ADDDTTM";
                        oADDDTTMColumn.CommonID = "AddedDateTime";
                        oADDDTTMColumn.DataType = "T";
                        oADDDTTMColumn.ParentObject = oTable;
                        oADDDTTMColumn.Length = 0;
                        oADDDTTMColumn.UseSearchOrder = 0;
                        oADDDTTMColumn.ShowSearchOrder = 0;
                        oADDDTTMColumn.DefaultValue = "GETDATE()";
                        oADDDTTMColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDDTTM", oADDDTTMColumn);
                        // Add Column definition: 'RESULT'
                        SchemaColumn oRESULTColumn = new SchemaColumn();
                        oRESULTColumn.Name = "RESULT";
                        oRESULTColumn.CommonID = "InspectionResult";
                        oRESULTColumn.DataType = "V";
                        oRESULTColumn.ParentObject = oTable;
                        oRESULTColumn.Length = 10;
                        oRESULTColumn.UseSearchOrder = 0;
                        oRESULTColumn.ShowSearchOrder = 0;
                        // The RESULT default of a single space is the same value the
                        // InspectionResult property stores for an unset or cleared result.
                        oRESULTColumn.DefaultValue = " ";
                        oRESULTColumn.HasCheckConstraint = false;
                        oRESULTColumn.FKey = "CDR.Project.PROJINSPRESULT";
                        oRESULTColumn.FKeyAsCommonID = "CDR.Project.InspectionResult";
                        oRESULTColumn.FKeyColName = "CODE";
                        oTable.Columns.Add("RESULT", oRESULTColumn);
                        // Add Column definition: 'APPROJINSPTYPEKEY'
                        SchemaColumn oAPPROJINSPTYPEKEYColumn = new SchemaColumn();
                        oAPPROJINSPTYPEKEYColumn.Name = "APPROJINSPTYPEKEY";
                        oAPPROJINSPTYPEKEYColumn.CommonID = "InspectionType";
                        oAPPROJINSPTYPEKEYColumn.DataType = "I";
                        oAPPROJINSPTYPEKEYColumn.ParentObject = oTable;
                        oAPPROJINSPTYPEKEYColumn.Length = 0;
                        oAPPROJINSPTYPEKEYColumn.UseSearchOrder = 0;
                        oAPPROJINSPTYPEKEYColumn.ShowSearchOrder = 0;
                        // Default "1" matches the key the InspectionType property substitutes for
                        // an unset or cleared type.
                        oAPPROJINSPTYPEKEYColumn.DefaultValue = "1";
                        oAPPROJINSPTYPEKEYColumn.HasCheckConstraint = false;
                        oAPPROJINSPTYPEKEYColumn.FKey = "CDR.Project.PROJINSPTYPE";
                        oAPPROJINSPTYPEKEYColumn.FKeyAsCommonID = "CDR.Project.InspectionType";
                        oAPPROJINSPTYPEKEYColumn.FKeyColName = "APPROJINSPTYPEKEY";
                        oTable.Columns.Add("APPROJINSPTYPEKEY", oAPPROJINSPTYPEKEYColumn);
                        // Add Column definition: 'MODBY'
                        SchemaColumn oMODBYColumn = new SchemaColumn();
                        oMODBYColumn.Name = "MODBY";
                        oMODBYColumn.CommonID = "LastModifiedBy";
                        oMODBYColumn.DataType = "V";
                        oMODBYColumn.ParentObject = oTable;
                        oMODBYColumn.Length = 30;
                        oMODBYColumn.UseSearchOrder = 0;
                        oMODBYColumn.ShowSearchOrder = 0;
                        oMODBYColumn.DefaultValue = "";
                        oMODBYColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("MODBY", oMODBYColumn);
                        // Add Column definition: 'MODDTTM'
                        SchemaColumn oMODDTTMColumn = new SchemaColumn();
                        oMODDTTMColumn.Name = "MODDTTM";
                        oMODDTTMColumn.CommonID = "LastModifiedDateTime";
                        oMODDTTMColumn.DataType = "T";
                        oMODDTTMColumn.ParentObject = oTable;
                        oMODDTTMColumn.Length = 0;
                        oMODDTTMColumn.UseSearchOrder = 0;
                        oMODDTTMColumn.ShowSearchOrder = 0;
                        oMODDTTMColumn.DefaultValue = "";
                        oMODDTTMColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("MODDTTM", oMODDTTMColumn);
                        // Add Column definition: 'APPROJPROCSTATECHKINSPKEY'
                        SchemaColumn oAPPROJPROCSTATECHKINSPKEYColumn = new SchemaColumn();
                        oAPPROJPROCSTATECHKINSPKEYColumn.Name = "APPROJPROCSTATECHKINSPKEY";
                        oAPPROJPROCSTATECHKINSPKEYColumn.CommonID = "ProcessStateInspectionStatusCheckKey";
                        oAPPROJPROCSTATECHKINSPKEYColumn.DataType = "I";
                        oAPPROJPROCSTATECHKINSPKEYColumn.ParentObject = oTable;
                        oAPPROJPROCSTATECHKINSPKEYColumn.Length = 0;
                        oAPPROJPROCSTATECHKINSPKEYColumn.UseSearchOrder = 0;
                        oAPPROJPROCSTATECHKINSPKEYColumn.ShowSearchOrder = 0;
                        oAPPROJPROCSTATECHKINSPKEYColumn.DefaultValue = "";
                        oAPPROJPROCSTATECHKINSPKEYColumn.HasCheckConstraint = false;
                        // The primary-key column is marked both on the column and in the table's
                        // PrimaryKeyColl, which GetSchemaTable fills with this one column.
                        oAPPROJPROCSTATECHKINSPKEYColumn.Key = "PRIMARY";
                        oAPPROJPROCSTATECHKINSPKEYColumn.RefTable = "ZEQ_PROJPROCSTATECHKINSP";
                        oTable.PrimaryKeyColl.Add("APPROJPROCSTATECHKINSPKEY");
                        oTable.Columns.Add("APPROJPROCSTATECHKINSPKEY", oAPPROJPROCSTATECHKINSPKEYColumn);
                        // Add Column definition: 'APPROJPROCSTATECHKKEY'
                        SchemaColumn oAPPROJPROCSTATECHKKEYColumn = new SchemaColumn();
                        oAPPROJPROCSTATECHKKEYColumn.Name = "APPROJPROCSTATECHKKEY";
                        oAPPROJPROCSTATECHKKEYColumn.CommonID = "ProcessStateStatusCheck";
                        oAPPROJPROCSTATECHKKEYColumn.DataType = "I";
                        oAPPROJPROCSTATECHKKEYColumn.ParentObject = oTable;
                        oAPPROJPROCSTATECHKKEYColumn.Length = 0;
                        oAPPROJPROCSTATECHKKEYColumn.UseSearchOrder = 0;
                        oAPPROJPROCSTATECHKKEYColumn.ShowSearchOrder = 0;
                        // Default "1" matches the key the ProcessStateStatusCheck property
                        // substitutes for an unset or cleared parent.
                        oAPPROJPROCSTATECHKKEYColumn.DefaultValue = "1";
                        oAPPROJPROCSTATECHKKEYColumn.HasCheckConstraint = false;
                        oAPPROJPROCSTATECHKKEYColumn.FKey = "CDR.Project.PROJPROCSTATECHECK";
                        oAPPROJPROCSTATECHKKEYColumn.FKeyAsCommonID = "CDR.Project.ProcessStateStatusCheck";
                        oAPPROJPROCSTATECHKKEYColumn.FKeyColName = "APPROJPROCSTATECHKKEY";
                        oTable.Columns.Add("APPROJPROCSTATECHKKEY", oAPPROJPROCSTATECHKKEYColumn);
                        // The cache is assigned only after all eight columns are added.
                        m_SchemaTable = oTable;
                    }
                }
                finally
                {
                    if (lockTaken)
                    {
                        Monitor.Exit(lockObject);
                    }
                }
            }
            // Both paths end here. A thread that found the cache already built, inside or outside
            // the lock, returns the shared table instead of the one it never created.
            oTable = m_SchemaTable;
            return lResult;
        }
        /// <summary>
        /// Returns null for every foreign-key ID.
        /// </summary>
        public static string GetTableNameOfChildCollection(string sFKCommonID)
        {
            return null;
        }
        /// <summary>
        /// Instance view of the schema: takes the shared table and, only if that succeeded, passes
        /// it to AppendParentClassColumnsToSchema.
        /// </summary>
        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            Result result = Result.Success;

            oTable = null;
            result = GetSchemaTable(out oTable);
            if (result.IsSuccess)
            {
                result = AppendParentClassColumnsToSchema(ref oTable);			
            }

            return result;
        }
        /// <summary>
        /// Sets a column by name. A wrong runtime type returns error 28011 and leaves the data
        /// unchanged. Passing null also takes that path, because a null object fails every is-type
        /// test.
        /// </summary>
        public override Result SetDataValue(string name, object value)
        {
            Result result = Result.Success;
            // Names are matched case-insensitively; unknown names go to the base class.
            switch (name.ToUpper())
            {
				default:
                    result = base.SetDataValue(name, value);
                    break;
				case "ADDBY":
						if (CanAutoLoad(name))
						{
							LoadByKey();
						}
						if(value is string)
						{
							// Dirty flag, new value and change event happen only when the string
							// differs. The null flag below is recomputed on every accepted call,
							// even an unchanged one.
							if ((string)value != _processStateInspectionStatusCheckBaseData.ADDBY)
							{
								_processStateInspectionStatusCheckBaseData.SetDirty("ADDBY");
								_processStateInspectionStatusCheckBaseData.ADDBY = (string)value;
                                this.InternalOnPropertyChanged("ADDBY", _processStateInspectionStatusCheckBaseData.ADDBY);
							}
							// An empty string is stored as given but flagged null, so the column
							// can hold a value and still count as null.
							if(Component.IsEmptyValue(value))
							{
								_processStateInspectionStatusCheckBaseData.SetNull("ADDBY");
							}
							else
							{
								_processStateInspectionStatusCheckBaseData.SetNotNull("ADDBY");
							}
						}
                        else
                        {
                            result = new Result (28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[3] { name, "System.String", Convert.ToString(value) }));
                        }
					break;
				case "ADDDTTM":
						if (CanAutoLoad(name))
						{
							LoadByKey();
						}
						if(value is DateTime)
						{
							// DateTime values are compared with !=, so a change in any part of the
							// value counts as a change.
							if ((DateTime)value != _processStateInspectionStatusCheckBaseData.ADDDTTM)
							{
								_processStateInspectionStatusCheckBaseData.SetDirty("ADDDTTM");
								_processStateInspectionStatusCheckBaseData.ADDDTTM = (DateTime)value;
                                this.InternalOnPropertyChanged("ADDDTTM", _processStateInspectionStatusCheckBaseData.ADDDTTM);
							}
							if(Component.IsEmptyValue(value))
							{
								_processStateInspectionStatusCheckBaseData.SetNull("ADDDTTM");
							}
							else
							{
								_processStateInspectionStatusCheckBaseData.SetNotNull("ADDDTTM");
							}
						}
                        else
                        {
                            result = new Result (28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[3] { name, "System.DateTime", Convert.ToString(value) }));
                        }
					break;
				case "APPROJINSPTYPEKEY":
						if (CanAutoLoad(name))
						{
							LoadByKey();
						}
						if(value is int)
						{
							if ((int)value != _processStateInspectionStatusCheckBaseData.APPROJINSPTYPEKEY)
							{
								_processStateInspectionStatusCheckBaseData.SetDirty("APPROJINSPTYPEKEY");
								_processStateInspectionStatusCheckBaseData.APPROJINSPTYPEKEY = (int)value;
                                this.InternalOnPropertyChanged("APPROJINSPTYPEKEY", _processStateInspectionStatusCheckBaseData.APPROJINSPTYPEKEY);
							}
							if(Component.IsEmptyValue(value))
							{
								_processStateInspectionStatusCheckBaseData.SetNull("APPROJINSPTYPEKEY");
							}
							else
							{
								_processStateInspectionStatusCheckBaseData.SetNotNull("APPROJINSPTYPEKEY");
							}
						}
                        else
                        {
                            result = new Result (28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[3] { name, "System.Int32", Convert.ToString(value) }));
                        }
					break;
				case "APPROJPROCSTATECHKINSPKEY":
						// The primary key is set without auto-loading first. On a change it clears
						// IsValid and IsLoaded and notifies the parent before raising the change
						// event, as the key property does.
						if(value is int)
						{
							if ((int)value != _processStateInspectionStatusCheckBaseData.APPROJPROCSTATECHKINSPKEY)
							{
								_processStateInspectionStatusCheckBaseData.SetDirty("APPROJPROCSTATECHKINSPKEY");
								this.IsValid = false;
                                this.IsLoaded = false;
								_processStateInspectionStatusCheckBaseData.APPROJPROCSTATECHKINSPKEY = (int)value;
								NotifyParent();
                                this.InternalOnPropertyChanged("APPROJPROCSTATECHKINSPKEY", _processStateInspectionStatusCheckBaseData.APPROJPROCSTATECHKINSPKEY);

							}
							// Unlike the key property, an empty key set here is stored as given
							// and only flagged null; it is not replaced by the int null default.
							if(Component.IsEmptyValue(value))
							{
								_processStateInspectionStatusCheckBaseData.SetNull("APPROJPROCSTATECHKINSPKEY");
							}
							else
							{
								_processStateInspectionStatusCheckBaseData.SetNotNull("APPROJPROCSTATECHKINSPKEY");
							}
						}
                        else
                        {
                            result = new Result (28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[3] { name, "System.Int32", Convert.ToString(value) }));
                        }
					break;
				case "APPROJPROCSTATECHKKEY":
						if (CanAutoLoad(name))
						{
							LoadByKey();
						}
						if(value is int)
						{
							// Only the stored parent key changes here. No child is set or removed,
							// so the ProcessStateStatusCheck child is not updated by this setter.
							if ((int)value != _processStateInspectionStatusCheckBaseData.APPROJPROCSTATECHKKEY)
							{
								_processStateInspectionStatusCheckBaseData.SetDirty("APPROJPROCSTATECHKKEY");
								_processStateInspectionStatusCheckBaseData.APPROJPROCSTATECHKKEY = (int)value;
                                this.InternalOnPropertyChanged("APPROJPROCSTATECHKKEY", _processStateInspectionStatusCheckBaseData.APPROJPROCSTATECHKKEY);
							}
							if(Component.IsEmptyValue(value))
							{
								_processStateInspectionStatusCheckBaseData.SetNull("APPROJPROCSTATECHKKEY");
							}
							else
							{
								_processStateInspectionStatusCheckBaseData.SetNotNull("APPROJPROCSTATECHKKEY");
							}
						}
                        else
                        {
                            result = new Result (28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[3] { name, "System.Int32", Convert.ToString(value) }));
                        }
					break;
				case "MODBY":
						if (CanAutoLoad(name))
						{
							LoadByKey();
						}
						if(value is string)
						{
							if ((string)value != _processStateInspectionStatusCheckBaseData.MODBY)
							{
								_processStateInspectionStatusCheckBaseData.SetDirty("MODBY");
								_processStateInspectionStatusCheckBaseData.MODBY = (string)value;
                                this.InternalOnPropertyChanged("MODBY", _processStateInspectionStatusCheckBaseData.MODBY);
							}
							if(Component.IsEmptyValue(value))
							{
								_processStateInspectionStatusCheckBaseData.SetNull("MODBY");
							}
							else
							{
								_processStateInspectionStatusCheckBaseData.SetNotNull("MODBY");
							}
						}
                        else
                        {
                            result = new Result (28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[3] { name, "System.String", Convert.ToString(value) }));
                        }
					break;
				case "MODDTTM":
						if (CanAutoLoad(name))
						{
							LoadByKey();
						}
						if(value is DateTime)
						{
							if ((DateTime)value != _processStateInspectionStatusCheckBaseData.MODDTTM)
							{
								_processStateInspectionStatusCheckBaseData.SetDirty("MODDTTM");
								_processStateInspectionStatusCheckBaseData.MODDTTM = (DateTime)value;
                                this.InternalOnPropertyChanged("MODDTTM", _processStateInspectionStatusCheckBaseData.MODDTTM);
							}
							if(Component.IsEmptyValue(value))
							{
								_processStateInspectionStatusCheckBaseData.SetNull("MODDTTM");
							}
							else
							{
								_processStateInspectionStatusCheckBaseData.SetNotNull("MODDTTM");
							}
						}
                        else
                        {
                            result = new Result (28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[3] { name, "System.DateTime", Convert.ToString(value) }));
                        }
					break;
				case "RESULT":
						if (CanAutoLoad(name))
						{
							LoadByKey();
						}
						if(value is string)
						{
							// Sets the raw code with no SetChild or RemoveChild, so the
							// InspectionResult child is left as it was until the property getter
							// syncs it.
							if ((string)value != _processStateInspectionStatusCheckBaseData.RESULT)
							{
								_processStateInspectionStatusCheckBaseData.SetDirty("RESULT");
								_processStateInspectionStatusCheckBaseData.RESULT = (string)value;
                                this.InternalOnPropertyChanged("RESULT", _processStateInspectionStatusCheckBaseData.RESULT);
							}
							if(Component.IsEmptyValue(value))
							{
								_processStateInspectionStatusCheckBaseData.SetNull("RESULT");
							}
							else
							{
								_processStateInspectionStatusCheckBaseData.SetNotNull("RESULT");
							}
						}
                        else
                        {
                            result = new Result (28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[3] { name, "System.String", Convert.ToString(value) }));
                        }
					break;
            }

            return result;
        }

        /// <summary>
        /// Resets all eight columns to their null defaults before the base defaults run. The typed
        /// getters later turn the RESULT and foreign-key defaults into " " and 1.
        /// </summary>
        public override void SetDefaultValues()
        {
			this._processStateInspectionStatusCheckBaseData.ADDBY = NullDefault.StringDefault;
			this._processStateInspectionStatusCheckBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			this._processStateInspectionStatusCheckBaseData.APPROJINSPTYPEKEY = NullDefault.IntDefault;
			this._processStateInspectionStatusCheckBaseData.APPROJPROCSTATECHKINSPKEY = NullDefault.IntDefault;
			this._processStateInspectionStatusCheckBaseData.APPROJPROCSTATECHKKEY = NullDefault.IntDefault;
			this._processStateInspectionStatusCheckBaseData.MODBY = NullDefault.StringDefault;
			this._processStateInspectionStatusCheckBaseData.MODDTTM = NullDefault.DateTimeDefault;
			this._processStateInspectionStatusCheckBaseData.RESULT = NullDefault.StringDefault;

            base.SetDefaultValues();
        }
        #endregion

		#region Class Data
        /// <summary>
        /// Holds the eight column values as public fields. The base constructor is given 8 to size
        /// its per-column tracking, matching the index range of GetColumnIndex.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
        public class ProcessStateInspectionStatusCheckBaseData : global::Welririx.Core.Business.ComponentData<global::Welririx.CDR.Project.ProcessStateInspectionStatusCheckBase.ProcessStateInspectionStatusCheckBaseData>
		{
			#region Member Variables
			public string ADDBY;
			public DateTime ADDDTTM;
			public int APPROJINSPTYPEKEY;
			public int APPROJPROCSTATECHKINSPKEY;
			public int APPROJPROCSTATECHKKEY;
			public string MODBY;
			public DateTime MODDTTM;
			public string RESULT;
			#endregion

			#region Constructors
			/// <summary>
			/// The count 8 must match the field count and the indexes 0 to 7 returned by
			/// GetColumnIndex.
			/// </summary>
			public ProcessStateInspectionStatusCheckBaseData() : base(8)
			{
			}
			#endregion

			#region IComponentData Members
			/// <summary>
			/// Maps a column name to its slot, case-insensitively, in alphabetical column order
			/// from ADDBY at 0 to RESULT at 7. Any other name returns -1.
			/// </summary>
			public override int GetColumnIndex(string name)
            {
                int oReturn = -1;
				switch (name.ToUpper())
				{
					case "ADDBY":
					{
						oReturn = 0;
						break;
					}
					case "ADDDTTM":
					{
						oReturn = 1;
						break;
					}
					case "APPROJINSPTYPEKEY":
					{
						oReturn = 2;
						break;
					}
					case "APPROJPROCSTATECHKINSPKEY":
					{
						oReturn = 3;
						break;
					}
					case "APPROJPROCSTATECHKKEY":
					{
						oReturn = 4;
						break;
					}
					case "MODBY":
					{
						oReturn = 5;
						break;
					}
					case "MODDTTM":
					{
						oReturn = 6;
						break;
					}
					case "RESULT":
					{
						oReturn = 7;
						break;
					}
					default:
					{
						break;
					}
				}

                return oReturn;
            }
            
			/// <summary>
			/// Copies all eight fields from one data object to another; a new column must be added
			/// here as well as in GetColumnIndex and the base size.
			/// </summary>
			protected override void Copy(ProcessStateInspectionStatusCheckBase.ProcessStateInspectionStatusCheckBaseData from, ProcessStateInspectionStatusCheckBase.ProcessStateInspectionStatusCheckBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.APPROJINSPTYPEKEY = from.APPROJINSPTYPEKEY;
				to.APPROJPROCSTATECHKINSPKEY = from.APPROJPROCSTATECHKINSPKEY;
				to.APPROJPROCSTATECHKKEY = from.APPROJPROCSTATECHKKEY;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.RESULT = from.RESULT;
			}
			#endregion
		}
		#endregion
    }
}
