using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Attributes;

namespace Welririx.CDR.Project
{
    /// <summary>The base class for the ProjectApplication component.</summary>
    /// <remarks>This class should <c>never</c> be modified.  Because this file is always 
    /// overwritten, any changes made to this class will be lost. To modify the database mapping for this component 
    /// use the "Customize.." option under the database node of the tree view.</remarks>
    public abstract partial class ProjectApplicationBase : Component, IProjectApplicationBase
    {
        /// <summary>
        /// The <see cref="IComponentData"/> that will be used to hold this component's data.
        /// </summary>
        [ClientVisibility(ClientVisibility.VisibilityLevel.Framework)]
        public override IComponentData UnderlyingDataStore
        {
            get { return _projectApplicationBaseData; }
        }

        /// <summary>
        /// Gets or sets the WorkType.
        /// <para>
        /// Could be used for further categorizing each work.
        /// </para>
        /// </summary>
        public virtual IWorkType WorkType
        {
            get
            {
                // Loads the record by key on first access so the column read below reflects stored
                // data.
                if (CanAutoLoad("WORKTYPE")) 
                {
                    base.LoadByKey();
                }
                Result _workTypeErrors = null;
                IComponent _tmp_containComponent = null;
                // A null column is stored as a single space and marked not-null, so the child
                // lookup below always has a key to match and the row never saves NULL.
                if (_projectApplicationBaseData.WORKTYPE == NullDefault.StringDefault)
                {
                    _projectApplicationBaseData.WORKTYPE = " ";
                    _projectApplicationBaseData.SetNotNull("WORKTYPE");
                }
                _workTypeErrors = base.GetChild("Welririx.CDR.Project.WorkType", "WorkType", ref _tmp_containComponent, true);
                // Error code 30 from GetChild is treated as the child being newly created here: it
                // takes the stored code instead of overwriting the column with its own.
                if (_workTypeErrors[0].Code == 30L)
                {
                    ((IWorkType)_tmp_containComponent).Code = _projectApplicationBaseData.WORKTYPE;
                }
                else if (_tmp_containComponent != null)
                {
                    // Otherwise the loaded child's code wins and is written back, raising a change
                    // notice even when the value is the same.
                    _projectApplicationBaseData.WORKTYPE = ((IWorkType)_tmp_containComponent).Code;
                    InternalOnPropertyChanged("WORKTYPE", _projectApplicationBaseData.WORKTYPE);
                }
                return (IWorkType)_tmp_containComponent;
            }
            set
            {
                if (CanAutoLoad("WORKTYPE")) 
                {
                    base.LoadByKey();
                }
                bool _propChanged = false;
                // Dirty is flagged before the column changes, comparing against the old value; a
                // null value only counts as a change when the column is not already null.
                if (((value == null && _projectApplicationBaseData.WORKTYPE != NullDefault.StringDefault) || (value != null && _projectApplicationBaseData.WORKTYPE != value.Code)))
                {
                    _projectApplicationBaseData.SetDirty("WORKTYPE");
                    _propChanged = true;
                }
                // A null child or one with an empty code unlinks the child and stores a single
                // space, matching the blank form the getter uses.
                if (value == null || value.Code == "")
                {
                    RemoveChild("Welririx.CDR.Project.WorkType", "WorkType");
                    _projectApplicationBaseData.WORKTYPE =  " ";
                }
                else
                {
                    base.SetChild("Welririx.CDR.Project.WorkType", "WorkType", value);
                    _projectApplicationBaseData.WORKTYPE = value.Code;
                }
                _projectApplicationBaseData.SetNotNull("WORKTYPE");
                if (_propChanged)
                {
                    InternalOnPropertyChanged("WORKTYPE", _projectApplicationBaseData.WORKTYPE);
                }
            }
        }

        /// <summary>
        /// User could use this property to specify for which system this component requires license.
        /// </summary>
        public override string  SystemLicense
        {
            // Names the licensing area this component is checked against.
            get { return "CDR Project"; }
        }

        /// <summary>
        /// This method can be implemented in the subclass to provide custom validation after all of the required
        /// properties of this component have their values set.
        /// </summary>
        /// <returns> A <see cref="Result"/> object indicating whether the check succeeded or failed.</returns>
        protected override Result CheckAllRequired()
        {
            Result _errorResult = Result.Success;
            Result _tempResult = Result.Success;
            // Errors pile up from every check below rather than stopping at the first, so one save
            // reports all missing fields.
            _errorResult = base.CheckAllRequired();
            if (Application != null)
            {
                _tempResult = ((IComponent)Application).CheckRequiredIDs();
            }
            // Outside prototyping the linked application must be loaded, keyed by APKEY and pass
            // its own ID check; its ID errors are merged into the result.
            if (ComponentStatus != ComponentProcessStatus.Prototyping)
            {
                if (((IComponent)Application).IsNullRec || IsNull("APKEY") || !_tempResult.IsSuccess)
                {
                    _errorResult = _errorResult.Add(_tempResult);
                    _errorResult = _errorResult.Add(new Result(320691682318183L ,ResultSeverity.Severe, LoadLocalString("Component_ErrorRequired", "Application", "ProjectApplication")));
                }
            }
            else 
            {
                //turning off the above storage object's loading to prevent the below ValidateAllRequired statement from causing the above storage objects to be loaded.
                if (Application != null)
                {
                    ((IComponent)Application).AutoLoad = false;
                }
                // While prototyping only a key without a number, or invalid properties on the
                // application, fails; the application is not forced to load.
                if ((!IsNull("APKEY") && IsNull("APNO")) || !((IComponent)Application).HasValidProperties())
                {
                    _errorResult = _errorResult.Add(new Result(320691682318183L ,ResultSeverity.Severe, LoadLocalString("Component_ErrorRequired", "Application", "ProjectApplication")));
                }
            }                
            // The application number is required in every status.
            if (IsNull("APNO"))
            {
                _errorResult = _errorResult.Add(new Result(320691682318184L ,ResultSeverity.Severe, LoadLocalString("Component_ErrorRequired", "ApplicationNumber", "ProjectApplication")));
            }
            // _tempResult still holds the application result if ApplicationType is null, so that
            // earlier outcome feeds the type check.
            if (ApplicationType != null)
            {
                _tempResult = ((IComponent)ApplicationType).CheckRequiredIDs();
            }
            // Same rule as the application check above, applied to the application type, its
            // APPROJDEFNKEY and APPRJDEFNNO.
            if (ComponentStatus != ComponentProcessStatus.Prototyping)
            {
                if (((IComponent)ApplicationType).IsNullRec || IsNull("APPROJDEFNKEY") || !_tempResult.IsSuccess)
                {
                    _errorResult = _errorResult.Add(_tempResult);
                    _errorResult = _errorResult.Add(new Result(320691682318185L ,ResultSeverity.Severe, LoadLocalString("Component_ErrorRequired", "ApplicationType", "ProjectApplication")));
                }
            }
            else 
            {
                //turning off the above storage object's loading to prevent the below ValidateAllRequired statement from causing the above storage objects to be loaded.
                if (ApplicationType != null)
                {
                    ((IComponent)ApplicationType).AutoLoad = false;
                }
                if ((!IsNull("APPROJDEFNKEY") && IsNull("APPRJDEFNNO")) || !((IComponent)ApplicationType).HasValidProperties())
                {
                    _errorResult = _errorResult.Add(new Result(320691682318185L ,ResultSeverity.Severe, LoadLocalString("Component_ErrorRequired", "ApplicationType", "ProjectApplication")));
                }
            }                
            // The link key itself is only required once the component is past prototyping, since
            // it may not be assigned yet.
            if (IsNull("APPROJKEY"))
            {
                if (ComponentStatus != ComponentProcessStatus.Prototyping ) {
                    _errorResult = _errorResult.Add(new Result(320691682318186L ,ResultSeverity.Severe, LoadLocalString("Component_ErrorRequired", "ProjectApplicationKey", "ProjectApplication")));
                }
            }

            return _errorResult;
        }

    }
}
