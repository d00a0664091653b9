using System;
using System.Runtime.Serialization;
using Cdr = Welririx.CDR;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Property;
using Welririx.Resources;

namespace Welririx.CDR.Project
{
	/// <summary>
	///		Class to represent the ProjectApplication business object base.
	/// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract partial class ProjectApplicationBase : Component, IProjectApplicationBase
	{
        #region Persistent property variables
        /// <summary>Class to represent the ProjectApplication SchemaTable.</summary>
        protected static SchemaTable m_SchemaTable = null;
        private ProjectApplicationBaseData _projectApplicationBaseData = new ProjectApplicationBaseData();
        #endregion
        /// <summary>Constructor for the ProjectApplication.</summary>
        public ProjectApplicationBase()
		{
            this.m_sTableName = "PROJAPPL";
			this.KeyColumns.Add(new DBRef(m_sTableName, "APPROJKEY"));
			this.IDColumns.Add(new DBRef(m_sTableName, "APNO"));

            this.ParentLinkages.Add(new DBParentLinkage("CAPACITY", "CODE", "RelationCapacity"));
            this.ParentLinkages.Add(new DBParentLinkage("MODELCHARACTERISTICGROUP", "CODE", "MODELCHARACTERISTICGROUP"));
			SetDefaultValues();
		}

        /// <summary>Constructor for the ProjectApplication.</summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        public ProjectApplicationBase(SerializationInfo info, StreamingContext context)
        : base(info, context)
        {
            this.m_sTableName = "PROJAPPL";
            this.KeyColumns.Add(new DBRef(m_sTableName, "APPROJKEY"));
            this.IDColumns.Add(new DBRef(m_sTableName, "APNO"));

            this.ParentLinkages.Add(new DBParentLinkage("CAPACITY", "CODE", "RelationCapacity"));
            this.ParentLinkages.Add(new DBParentLinkage("MODELCHARACTERISTICGROUP", "CODE", "MODELCHARACTERISTICGROUP"));
            SetDefaultValues();
        }

        /// <summary>
        /// 
        ///	DB Attribute property for ActualValuation
        ///		Table			:	PROJAPPL
        ///		Column			:	ACTLVLTN
        ///		Datatype		:	number
        ///		Description	:	
        /// </summary>
        public virtual decimal ActualValuation
        {
            get
            {
			    if(CanAutoLoad("ACTLVLTN"))
			    {
                    LoadByKey();
			    }
                return this._projectApplicationBaseData.ACTLVLTN;
            }
            set
            {
			    if(CanAutoLoad("ACTLVLTN"))
			    {
                    LoadByKey();
			    }
                bool bChanged = false;
			    if (this._projectApplicationBaseData.ACTLVLTN != value)
			    {
					this._projectApplicationBaseData.SetDirty("ACTLVLTN");
					bChanged = true;
			    }
			    if (IsEmptyValue(value))
			    {
                    this._projectApplicationBaseData.SetNull("ACTLVLTN");
                    this._projectApplicationBaseData.ACTLVLTN = NullDefault.DecimalDefault;
			    }
			    else
			    {
                    this._projectApplicationBaseData.SetNotNull("ACTLVLTN");
                    this._projectApplicationBaseData.ACTLVLTN = Math.Round(value, 4);
			    }

			    if(bChanged)
			    {
                    InternalOnPropertyChanged("ACTLVLTN", this._projectApplicationBaseData.ACTLVLTN);
			    }
            }
        }

        /// <summary>
        /// 
        ///	DB Attribute property for Address
        ///		Table			:	PROJAPPL
        ///		Column			:	ADDRKEY
        ///		Datatype		:	number
        ///		Description		:	The key of the address referenced by this entity.
        /// </summary> 
        public virtual Welririx.Property.IAddress Address
        {
			get 
			{
				if(CanAutoLoad("ADDRKEY")) 
				{
					LoadByKey();
				}
				Result res = null;
				IComponent propAddress = null;
				if ( ( this._projectApplicationBaseData.ADDRKEY == NullDefault.IntDefault ) && GetChild(false, "Welririx.Property.Address", "Address", out propAddress) == DataAccessErrors.NoResultsFound ) 
				{
					this._projectApplicationBaseData.ADDRKEY = 1;
					this._projectApplicationBaseData.SetNotNull("ADDRKEY");
				}
                res = GetChild("Welririx.Property.Address", "Address", ref propAddress, true);
				if (res[0].Code == (long)DataAccessErrors.NoResultsFound) 
				{
					((IAddress)propAddress).AddressKey = this._projectApplicationBaseData.ADDRKEY;
				} 
				else if (propAddress != null)
				{
					this._projectApplicationBaseData.ADDRKEY = ((IAddress)propAddress).AddressKey;
					InternalOnPropertyChanged("ADDRKEY", this._projectApplicationBaseData.ADDRKEY);
				}

				return (Welririx.Property.IAddress)propAddress;
			}
			set
			{
				if(CanAutoLoad("ADDRKEY")) 
				{
					LoadByKey();
				}
				bool bChanged = false;
				if ( ((value) == null && this._projectApplicationBaseData.ADDRKEY != NullDefault.IntDefault) || ((value) != null && this._projectApplicationBaseData.ADDRKEY != value.AddressKey) )
				{
					this._projectApplicationBaseData.SetDirty("ADDRKEY");
					bChanged = true;
				}
				if ( (value) == null || value.AddressKey == 0)
				{
					// Remove existing child
					RemoveChild("Welririx.Property.Address", "Address");
					this._projectApplicationBaseData.ADDRKEY = 1;
				}
				else
				{
					// Set as new child
					SetChild("Welririx.Property.Address", "Address", (IComponent)value);
					this._projectApplicationBaseData.ADDRKEY = value.AddressKey;
				}
				this._projectApplicationBaseData.SetNotNull("ADDRKEY");
				if (bChanged)
				{
					InternalOnPropertyChanged("ADDRKEY", this._projectApplicationBaseData.ADDRKEY);
				}
			}
        }


        /// <summary>
        /// 
        ///	DB Child object list property for ApplicantLicenseChecks
        ///		Table			:	PROJAPPL
        ///					:	PROJAPPLLIC
        ///					:	
        ///		Column			:	AKEY
        ///					:	APPROJKEY
        ///					:	
        ///		Description		:	The key of the business object governed by this entity.
        /// </summary>
		public virtual IApplicantLicenseCheckCollection ApplicantLicenseChecks
		{
		    get
		    {
                IComponent prop;
                Result res = GetChild("Welririx.CDR.Project.ApplicantLicenseCheckCollection", "ApplicantLicenseChecks", out prop);
                if (res[0].Code == (long)DataAccessErrors.NoResultsFound)
                {
                    ((IApplicantLicenseCheckCollectionBase)((IApplicantLicenseCheckCollection)prop)).ProjectApplication = this._projectApplicationBaseData.APPROJKEY;
                }
		        return (IApplicantLicenseCheckCollection)prop;
		    }
		}



        /// <summary>
        /// 
        ///	DB Child object list property for Applicants
        ///		Table			:	PROJAPPL
        ///					:	PROJAPPLAPP
        ///					:	
        ///		Column			:	AKEY
        ///					:	APPROJKEY
        ///					:	
        ///		Description		:	The key of the business object governed by this entity.
        /// </summary>
		public virtual IApplicantCollection Applicants
		{
		    get
		    {
                IComponent prop;
                Result res = GetChild("Welririx.CDR.Project.ApplicantCollection", "Applicants", out prop);
                if (res[0].Code == (long)DataAccessErrors.NoResultsFound)
                {
                    ((IApplicantCollectionBase)((IApplicantCollection)prop)).ProjectApplication = this._projectApplicationBaseData.APPROJKEY;
                }
		        return (IApplicantCollection)prop;
		    }
		}



        /// <summary>
        /// 
        ///	DB Attribute property for Application
        ///		Table			:	PROJAPPL
        ///		Column			:	APKEY
        ///		Datatype		:	number
        ///		Description		:	The key of the base application related to this project application record.
        /// </summary> 
        public virtual Welririx.CDR.IApplication Application
        {
			get 
			{
				if(CanAutoLoad("APKEY")) 
				{
					LoadByKey();
				}
				Result res = null;
				IComponent propApplication = null;
				if ( ( this._projectApplicationBaseData.APKEY == NullDefault.IntDefault ) && GetChild(false, "Welririx.CDR.Application", "Application", out propApplication) == DataAccessErrors.NoResultsFound ) 
				{
					this._projectApplicationBaseData.APKEY = 1;
					this._projectApplicationBaseData.SetNotNull("APKEY");
				}
                res = GetChild("Welririx.CDR.Application", "Application", ref propApplication, true);
				if (res[0].Code == (long)DataAccessErrors.NoResultsFound) 
				{
					((Cdr.IApplicationBase)propApplication).ApplicationKey = this._projectApplicationBaseData.APKEY;
				} 
				else if (propApplication != null)
				{
					this._projectApplicationBaseData.APKEY = ((Cdr.IApplicationBase)propApplication).ApplicationKey;
					InternalOnPropertyChanged("APKEY", this._projectApplicationBaseData.APKEY);
				}

				return (Welririx.CDR.IApplication)propApplication;
			}
			set
			{
				if(CanAutoLoad("APKEY")) 
				{
					LoadByKey();
				}
				bool bChanged = false;
				if ( ((value) == null && this._projectApplicationBaseData.APKEY != NullDefault.IntDefault) || ((value) != null && this._projectApplicationBaseData.APKEY != ((Cdr.IApplicationBase)value).ApplicationKey) )
				{
					this._projectApplicationBaseData.SetDirty("APKEY");
					bChanged = true;
				}
				if ( (value) == null || ((Cdr.IApplicationBase)value).ApplicationKey == 0)
				{
					// Remove existing child
					RemoveChild("Welririx.CDR.Application", "Application");
					this._projectApplicationBaseData.APKEY = 1;
				}
				else
				{
					// Set as new child
					SetChild("Welririx.CDR.Application", "Application", (IComponent)value);
					this._projectApplicationBaseData.APKEY = ((Cdr.IApplicationBase)value).ApplicationKey;
				}
				this._projectApplicationBaseData.SetNotNull("APKEY");
				if (bChanged)
				{
					InternalOnPropertyChanged("APKEY", this._projectApplicationBaseData.APKEY);
				}
			}
        }


        /// <summary>
        /// 
        ///	DB Attribute property for ApplicationAddedBy
        ///		Table			:	PROJAPPL
        ///		Column			:	APBY
        ///		Datatype		:	varchar2
        ///		Description		:	Emp entity key
        /// </summary> 
        public virtual Welririx.Resources.IEmployee ApplicationAddedBy
        {
			get 
			{
				if(CanAutoLoad("APBY")) 
				{
					LoadByKey();
				}
				Result res = null;
				IComponent propApplicationAddedBy = null;
				if ( ( this._projectApplicationBaseData.APBY == NullDefault.StringDefault ) && GetChild(false, "Welririx.Resources.Employee", "ApplicationAddedBy", out propApplicationAddedBy) == DataAccessErrors.NoResultsFound ) 
				{
					this._projectApplicationBaseData.APBY = " ";
					this._projectApplicationBaseData.SetNotNull("APBY");
				}
                res = GetChild("Welririx.Resources.Employee", "ApplicationAddedBy", ref propApplicationAddedBy, true);
				if (res[0].Code == (long)DataAccessErrors.NoResultsFound) 
				{
					((IEmployeeBase)propApplicationAddedBy).EmployeeID = this._projectApplicationBaseData.APBY;
				} 
				else if (propApplicationAddedBy != null)
				{
					this._projectApplicationBaseData.APBY = ((IEmployeeBase)propApplicationAddedBy).EmployeeID;
					InternalOnPropertyChanged("APBY", this._projectApplicationBaseData.APBY);
				}

				return (Welririx.Resources.IEmployee)propApplicationAddedBy;
			}
			set
			{
				if(CanAutoLoad("APBY")) 
				{
					LoadByKey();
				}
				bool bChanged = false;
				if ( ((value) == null && this._projectApplicationBaseData.APBY != NullDefault.StringDefault) || ((value) != null && this._projectApplicationBaseData.APBY != ((IEmployeeBase)value).EmployeeID) )
				{
					this._projectApplicationBaseData.SetDirty("APBY");
					bChanged = true;
				}
				if ( (value) == null || ((IEmployeeBase)value).EmployeeID == "")
				{
					// Remove existing child
					RemoveChild("Welririx.Resources.Employee", "ApplicationAddedBy");
					this._projectApplicationBaseData.APBY = " ";
				}
				else
				{
					// Set as new child
					SetChild("Welririx.Resources.Employee", "ApplicationAddedBy", (IComponent)value);
					this._projectApplicationBaseData.APBY = ((IEmployeeBase)value).EmployeeID;
				}
				this._projectApplicationBaseData.SetNotNull("APBY");
				if (bChanged)
				{
					InternalOnPropertyChanged("APBY", this._projectApplicationBaseData.APBY);
				}
			}
        }

        /// <summary>
        /// 
        ///	DB Attribute property for ApplicationDateTime
        ///		Table			:	PROJAPPL
        ///		Column			:	APDTTM
        ///		Datatype		:	dteend
        ///		Description	:	
        /// </summary>
        public virtual System.DateTime ApplicationDateTime
        {
            get
            {
			    if(CanAutoLoad("APDTTM"))
			    {
                    LoadByKey();
			    }
                return this._projectApplicationBaseData.APDTTM;
            }
            set
            {
			    if(CanAutoLoad("APDTTM"))
			    {
                    LoadByKey();
			    }
                bool bChanged = false;
			    if (this._projectApplicationBaseData.APDTTM != value)
			    {
					this._projectApplicationBaseData.SetDirty("APDTTM");
					bChanged = true;
			    }
			    if (IsEmptyValue(value))
			    {
                    this._projectApplicationBaseData.SetNull("APDTTM");
                    this._projectApplicationBaseData.APDTTM = NullDefault.DateTimeDefault;
			    }
			    else
			    {
                    this._projectApplicationBaseData.SetNotNull("APDTTM");
					this._projectApplicationBaseData.APDTTM = value;
			    }

			    if(bChanged)
			    {
                    InternalOnPropertyChanged("APDTTM", this._projectApplicationBaseData.APDTTM);
			    }
            }
        }

        /// <summary>
        /// 
        ///	DB Child object list property for ApplicationEmployees
        ///		Table			:	PROJAPPL
        ///					:	PROJAPPLEMP
        ///					:	
        ///		Column			:	AKEY
        ///					:	APPROJKEY
        ///					:	
        ///		Description		:	The key of the business object governed by this entity.
        /// </summary>
		public virtual IApplicationEmployeeCollection ApplicationEmployees
		{
		    get
		    {
                IComponent prop;
                Result res = GetChild("Welririx.CDR.Project.ApplicationEmployeeCollection", "ApplicationEmployees", out prop);
                if (res[0].Code == (long)DataAccessErrors.NoResultsFound)
                {
                    ((IApplicationEmployeeCollectionBase)((IApplicationEmployeeCollection)prop)).ProjectApplication = this._projectApplicationBaseData.APPROJKEY;
                }
		        return (IApplicationEmployeeCollection)prop;
		    }
		}



        /// <summary>
        /// 
        ///	DB Attribute property for ApplicationNumber
        ///		Table			:	PROJAPPL
        ///		Column			:	APNO
        ///		Datatype		:	varchar2
        ///		Description	:	
        /// </summary>
        public virtual string ApplicationNumber
        {
            get
            {
			    if(CanAutoLoad("APNO"))
			    {
                    LoadByKey();
			    }
                return this._projectApplicationBaseData.APNO;
            }
            set
            {
			    if(CanAutoLoad("APNO"))
			    {
                    LoadByKey();
			    }
                bool bChanged = false;
			    if (this._projectApplicationBaseData.APNO != value)
			    {
					this._projectApplicationBaseData.SetDirty("APNO");
					bChanged = true;
                    IsValid = false;
                    if (IsEmptyValue(value))
                    {
                        ProjectApplicationKey = NullDefault.IntDefault;
                    }
			    }
			    if (IsEmptyValue(value))
			    {
                    this._projectApplicationBaseData.SetNull("APNO");
                    this._projectApplicationBaseData.APNO = NullDefault.StringDefault;
			    }
			    else
			    {
                    this._projectApplicationBaseData.SetNotNull("APNO");
					this._projectApplicationBaseData.APNO = value;
			    }

			    if(bChanged)
			    {
                    InternalOnPropertyChanged("APNO", this._projectApplicationBaseData.APNO);
			    }
            }
        }

        /// <summary>
        /// 
        ///	DB Attribute property for ApplicationStatus
        ///		Table			:	PROJAPPL
        ///		Column			:	STAT
        ///		Datatype		:	enum
        ///		Description	:	
        /// </summary>
        public virtual ApplicationStatus ApplicationStatus
        {
            get
            {
			    if(CanAutoLoad("STAT"))
			    {
                    LoadByKey();
			    }
                string val = this._projectApplicationBaseData.STAT;
                //No value assigned to the enum value, so the default is returned.
                if (val.Length == 0)
                {
                    return ApplicationStatus.IN_PROGRESS;
                }
                return (ApplicationStatus)val[0];
            }
            set
            {
                bool bChanged = false;
			    if(CanAutoLoad("STAT"))
			    {
                    LoadByKey();
			    }
			    if (this._projectApplicationBaseData.STAT != ((char)value).ToString())
			    {
					this._projectApplicationBaseData.SetDirty("STAT");
					bChanged = true;
			    }
			    if (value == ApplicationStatus.IN_PROGRESS)
			    {
                    this._projectApplicationBaseData.SetNull("STAT");
                    this._projectApplicationBaseData.STAT = NullDefault.StringDefault;
			    }
			    else
			    {
                    this._projectApplicationBaseData.SetNotNull("STAT");
                    this._projectApplicationBaseData.STAT = ((char)value).ToString();
			    }
			    if(bChanged)
			    {
                    InternalOnPropertyChanged("STAT", this._projectApplicationBaseData.STAT);
			    }
            }
        }

        /// <summary>
        /// 
        ///	DB Attribute property for ApplicationType
        ///		Table			:	PROJAPPL
        ///		Column			:	APPROJDEFNKEY
        ///		Datatype		:	number
        ///		Description		:	Identifies the associated work description.
        /// </summary> 
        public virtual Welririx.CDR.Project.IApplicationType ApplicationType
        {
			get 
			{
				if(CanAutoLoad("APPROJDEFNKEY")) 
				{
					LoadByKey();
				}
				Result res = null;
				IComponent propApplicationType = null;
				if ( ( this._projectApplicationBaseData.APPROJDEFNKEY == NullDefault.IntDefault ) && GetChild(false, "Welririx.CDR.Project.ApplicationType", "ApplicationType", out propApplicationType) == DataAccessErrors.NoResultsFound ) 
				{
					this._projectApplicationBaseData.APPROJDEFNKEY = 1;
					this._projectApplicationBaseData.SetNotNull("APPROJDEFNKEY");
				}
                res = GetChild("Welririx.CDR.Project.ApplicationType", "ApplicationType", ref propApplicationType, true);
				if (res[0].Code == (long)DataAccessErrors.NoResultsFound) 
				{
					((IApplicationTypeBase)propApplicationType).ApplicationTypeKey = this._projectApplicationBaseData.APPROJDEFNKEY;
				} 
				else if (propApplicationType != null)
				{
					this._projectApplicationBaseData.APPROJDEFNKEY = ((IApplicationTypeBase)propApplicationType).ApplicationTypeKey;
					InternalOnPropertyChanged("APPROJDEFNKEY", this._projectApplicationBaseData.APPROJDEFNKEY);
				}

				return (Welririx.CDR.Project.IApplicationType)propApplicationType;
			}
			set
			{
				if(CanAutoLoad("APPROJDEFNKEY")) 
				{
					LoadByKey();
				}
				bool bChanged = false;
				if ( ((value) == null && this._projectApplicationBaseData.APPROJDEFNKEY != NullDefault.IntDefault) || ((value) != null && this._projectApplicationBaseData.APPROJDEFNKEY != ((IApplicationTypeBase)value).ApplicationTypeKey) )
				{
					this._projectApplicationBaseData.SetDirty("APPROJDEFNKEY");
					bChanged = true;
				}
				if ( (value) == null || ((IApplicationTypeBase)value).ApplicationTypeKey == 0)
				{
					// Remove existing child
					RemoveChild("Welririx.CDR.Project.ApplicationType", "ApplicationType");
					this._projectApplicationBaseData.APPROJDEFNKEY = 1;
				}
				else
				{
					// Set as new child
					SetChild("Welririx.CDR.Project.ApplicationType", "ApplicationType", (IComponent)value);
					this._projectApplicationBaseData.APPROJDEFNKEY = ((IApplicationTypeBase)value).ApplicationTypeKey;
				}
				this._projectApplicationBaseData.SetNotNull("APPROJDEFNKEY");
				if (bChanged)
				{
					InternalOnPropertyChanged("APPROJDEFNKEY", this._projectApplicationBaseData.APPROJDEFNKEY);
				}
			}
        }


        /// <summary>
        /// 
        ///	DB Attribute property for ApprovedBy
        ///		Table			:	PROJAPPL
        ///		Column			:	APRVBY
        ///		Datatype		:	varchar2
        ///		Description		:	Emp entity key
        /// </summary> 
        public virtual Welririx.Resources.IEmployee ApprovedBy
        {
			get 
			{
				if(CanAutoLoad("APRVBY")) 
				{
					LoadByKey();
				}
				Result res = null;
				IComponent propApprovedBy = null;
				if ( ( this._projectApplicationBaseData.APRVBY == NullDefault.StringDefault ) && GetChild(false, "Welririx.Resources.Employee", "ApprovedBy", out propApprovedBy) == DataAccessErrors.NoResultsFound ) 
				{
					this._projectApplicationBaseData.APRVBY = " ";
					this._projectApplicationBaseData.SetNotNull("APRVBY");
				}
                res = GetChild("Welririx.Resources.Employee", "ApprovedBy", ref propApprovedBy, true);
				if (res[0].Code == (long)DataAccessErrors.NoResultsFound) 
				{
					((IEmployeeBase)propApprovedBy).EmployeeID = this._projectApplicationBaseData.APRVBY;
				} 
				else if (propApprovedBy != null)
				{
					this._projectApplicationBaseData.APRVBY = ((IEmployeeBase)propApprovedBy).EmployeeID;
					InternalOnPropertyChanged("APRVBY", this._projectApplicationBaseData.APRVBY);
				}

				return (Welririx.Resources.IEmployee)propApprovedBy;
			}
			set
			{
				if(CanAutoLoad("APRVBY")) 
				{
					LoadByKey();
				}
				bool bChanged = false;
				if ( ((value) == null && this._projectApplicationBaseData.APRVBY != NullDefault.StringDefault) || ((value) != null && this._projectApplicationBaseData.APRVBY != ((IEmployeeBase)value).EmployeeID) )
				{
					this._projectApplicationBaseData.SetDirty("APRVBY");
					bChanged = true;
				}
				if ( (value) == null || ((IEmployeeBase)value).EmployeeID == "")
				{
					// Remove existing child
					RemoveChild("Welririx.Resources.Employee", "ApprovedBy");
					this._projectApplicationBaseData.APRVBY = " ";
				}
				else
				{
					// Set as new child
					SetChild("Welririx.Resources.Employee", "ApprovedBy", (IComponent)value);
					this._projectApplicationBaseData.APRVBY = ((IEmployeeBase)value).EmployeeID;
				}
				this._projectApplicationBaseData.SetNotNull("APRVBY");
				if (bChanged)
				{
					InternalOnPropertyChanged("APRVBY", this._projectApplicationBaseData.APRVBY);
				}
			}
        }

        /// <summary>
        /// 
        ///	DB Attribute property for ApprovedDateTime
        ///		Table			:	PROJAPPL
        ///		Column			:	APRVDTTM
        ///		Datatype		:	dteend
        ///		Description	:	
        /// </summary>
        public virtual System.DateTime ApprovedDateTime
        {
            get
            {
			    if(CanAutoLoad("APRVDTTM"))
			    {
                    LoadByKey();
			    }
                return this._projectApplicationBaseData.APRVDTTM;
            }
            set
            {
			    if(CanAutoLoad("APRVDTTM"))
			    {
                    LoadByKey();
			    }
                bool bChanged = false;
			    if (this._projectApplicationBaseData.APRVDTTM != value)
			    {
					this._projectApplicationBaseData.SetDirty("APRVDTTM");
					bChanged = true;
			    }
			    if (IsEmptyValue(value))
			    {
                    this._projectApplicationBaseData.SetNull("APRVDTTM");
                    this._projectApplicationBaseData.APRVDTTM = NullDefault.DateTimeDefault;
			    }
			    else
			    {
                    this._projectApplicationBaseData.SetNotNull("APRVDTTM");
					this._projectApplicationBaseData.APRVDTTM = value;
			    }

			    if(bChanged)
			    {
                    InternalOnPropertyChanged("APRVDTTM", this._projectApplicationBaseData.APRVDTTM);
			    }
            }
        }

        /// <summary>
        /// 
        ///	DB Attribute property for AreaSizeUnitOfMeasure
        ///		Table			:	PROJAPPL
        ///		Column			:	AREAUM
        ///		Datatype		:	varchar2
        ///		Description		:	the related area size units of measure
        /// </summary> 
        public virtual Welririx.CDR.Project.IUnitOfMeasure AreaSizeUnitOfMeasure
        {
			get 
			{
				if(CanAutoLoad("AREAUM")) 
				{
					LoadByKey();
				}
				Result res = null;
				IComponent propAreaSizeUnitOfMeasure = null;
				if ( ( this._projectApplicationBaseData.AREAUM == NullDefault.StringDefault ) && GetChild(false, "Welririx.CDR.Project.UnitOfMeasure", "AreaSizeUnitOfMeasure", out propAreaSizeUnitOfMeasure) == DataAccessErrors.NoResultsFound ) 
				{
					this._projectApplicationBaseData.AREAUM = " ";
					this._projectApplicationBaseData.SetNotNull("AREAUM");
				}
                res = GetChild("Welririx.CDR.Project.UnitOfMeasure", "AreaSizeUnitOfMeasure", ref propAreaSizeUnitOfMeasure, true);
				if (res[0].Code == (long)DataAccessErrors.NoResultsFound) 
				{
					((IComponentCode)propAreaSizeUnitOfMeasure).Code = this._projectApplicationBaseData.AREAUM;
				} 
				else if (propAreaSizeUnitOfMeasure != null)
				{
					this._projectApplicationBaseData.AREAUM = ((IComponentCode)propAreaSizeUnitOfMeasure).Code;
					InternalOnPropertyChanged("AREAUM", this._projectApplicationBaseData.AREAUM);
				}

				return (Welririx.CDR.Project.IUnitOfMeasure)propAreaSizeUnitOfMeasure;
			}
			set
			{
				if(CanAutoLoad("AREAUM")) 
				{
					LoadByKey();
				}
				bool bChanged = false;
				if ( ((value) == null && this._projectApplicationBaseData.AREAUM != NullDefault.StringDefault) || ((value) != null && this._projectApplicationBaseData.AREAUM != ((IComponentCode)value).Code) )
				{
					this._projectApplicationBaseData.SetDirty("AREAUM");
					bChanged = true;
				}
				if ( (value) == null || ((IComponentCode)value).Code == "")
				{
					// Remove existing child
					RemoveChild("Welririx.CDR.Project.UnitOfMeasure", "AreaSizeUnitOfMeasure");
					this._projectApplicationBaseData.AREAUM = " ";
				}
				else
				{
					// Set as new child
					SetChild("Welririx.CDR.Project.UnitOfMeasure", "AreaSizeUnitOfMeasure", (IComponent)value);
					this._projectApplicationBaseData.AREAUM = ((IComponentCode)value).Code;
				}
				this._projectApplicationBaseData.SetNotNull("AREAUM");
				if (bChanged)
				{
					InternalOnPropertyChanged("AREAUM", this._projectApplicationBaseData.AREAUM);
				}
			}
        }


        /// <summary>
        /// 
        ///	DB Attribute property for Asset
        ///		Table			:	PROJAPPL
        ///		Column			:	COMPKEY
        ///		Datatype		:	number
        ///		Description		:	The key of the Asset entity related to this base activity
        /// </summary> 
        public virtual Welririx.AssetManagement.IAsset Asset
        {
			get 
			{
				if(CanAutoLoad("COMPKEY")) 
				{
					LoadByKey();
				}
				Result res = null;
				IComponent propAsset = null;
				if ( ( this._projectApplicationBaseData.COMPKEY == NullDefault.IntDefault ) && GetChild(false, "Welririx.AssetManagement.Asset", "Asset", out propAsset) == DataAccessErrors.NoResultsFound ) 
				{
					this._projectApplicationBaseData.COMPKEY = 1;
					this._projectApplicationBaseData.SetNotNull("COMPKEY");
				}
                res = GetChild("Welririx.AssetManagement.Asset", "Asset", ref propAsset, true);
				if (res[0].Code == (long)DataAccessErrors.NoResultsFound) 
				{
					((AssetManagement.IAssetBase)propAsset).AssetKey = this._projectApplicationBaseData.COMPKEY;
				} 
				else if (propAsset != null)
				{
					this._projectApplicationBaseData.COMPKEY = ((AssetManagement.IAssetBase)propAsset).AssetKey;
					InternalOnPropertyChanged("COMPKEY", this._projectApplicationBaseData.COMPKEY);
				}

				return (Welririx.AssetManagement.IAsset)propAsset;
			}
			set
			{
				if(CanAutoLoad("COMPKEY")) 
				{
					LoadByKey();
				}
				bool bChanged = false;
				if ( ((value) == null && this._projectApplicationBaseData.COMPKEY != NullDefault.IntDefault) || ((value) != null && this._projectApplicationBaseData.COMPKEY != ((AssetManagement.IAssetBase)value).AssetKey) )
				{
					this._projectApplicationBaseData.SetDirty("COMPKEY");
					bChanged = true;
				}
				if ( (value) == null || ((AssetManagement.IAssetBase)value).AssetKey == 0)
				{
					// Remove existing child
					RemoveChild("Welririx.AssetManagement.Asset", "Asset");
					this._projectApplicationBaseData.COMPKEY = 1;
				}
				else
				{
					// Set as new child
					SetChild("Welririx.AssetManagement.Asset", "Asset", (IComponent)value);
					this._projectApplicationBaseData.COMPKEY = ((AssetManagement.IAssetBase)value).AssetKey;
				}
				this._projectApplicationBaseData.SetNotNull("COMPKEY");
				if (bChanged)
				{
					InternalOnPropertyChanged("COMPKEY", this._projectApplicationBaseData.COMPKEY);
				}
			}
        }


        /// <summary>
        /// 
        ///	DB Child object list property for AssociatedBuildingApplications
        ///		Table			:	PROJAPPL
        ///					:	PROJAPPLBLD
        ///					:	
        ///		Column			:	AKEY
        ///					:	APPROJKEY
        ///					:	
        ///		Description		:	The key of the business object governed by this entity.
        /// </summary>
		public virtual IProjectBuildingApplicationCollection AssociatedBuildingApplications
		{
		    get
		    {
                IComponent prop;
                Result res = GetChild("Welririx.CDR.Project.ProjectBuildingApplicationCollection", "AssociatedBuildingApplications", out prop);
                if (res[0].Code == (long)DataAccessErrors.NoResultsFound)
                {
                    ((IProjectBuildingApplicationCollectionBase)((IProjectBuildingApplicationCollection)prop)).ProjectApplication = this._projectApplicationBaseData.APPROJKEY;
                }
		        return (IProjectBuildingApplicationCollection)prop;
		    }
		}



        /// <summary>
        /// 
        ///	DB Child object list property for AssociatedPlanningApplications
        ///		Table			:	PROJAPPL
        ///					:	PLNAPPLPROJAPPL
        ///					:	
        ///		Column			:	AKEY
        ///					:	APPROJKEY
        ///					:	
        ///		Description		:	The key of the business object governed by this entity.
        /// </summary>
		public virtual Cdr.Planning.IPlanningProjectApplicationCollection AssociatedPlanningApplications
		{
		    get
		    {
                IComponent prop;
                Result res = GetChild("Welririx.CDR.Planning.PlanningProjectApplicationCollection", "AssociatedPlanningApplications", out prop);
                if (res[0].Code == (long)DataAccessErrors.NoResultsFound)
                {
                    ((Planning.IPlanningProjectApplicationCollectionBase)((Planning.IPlanningProjectApplicationCollection)prop)).ProjectApplication = this._projectApplicationBaseData.APPROJKEY;
                }
		        return (Cdr.Planning.IPlanningProjectApplicationCollection)prop;
		    }
		}



        /// <summary>
        /// 
        ///	DB Child object list property for AssociatedProperties
        ///		Table			:	PROJAPPL
        ///					:	PROJAPPLPROP
        ///					:	
        ///		Column			:	AKEY
        ///					:	APPROJKEY
        ///					:	
        ///		Description		:	The key of the business object governed by this entity.
        /// </summary>
		public virtual IAssociatedPropertyCollection AssociatedProperties
		{
		    get
		    {
                IComponent prop;
                Result res = GetChild("Welririx.CDR.Project.AssociatedPropertyCollection", "AssociatedProperties", out prop);
                if (res[0].Code == (long)DataAccessErrors.NoResultsFound)
                {
                    ((IAssociatedPropertyCollectionBase)((IAssociatedPropertyCollection)prop)).ProjectApplication = this._projectApplicationBaseData.APPROJKEY;
                }
		        return (IAssociatedPropertyCollection)prop;
		    }
		}



        /// <summary>
        /// 
        ///	DB Child object list property for AssociatedUseApplications
        ///		Table			:	PROJAPPL
        ///					:	PROJAPPLUSE
        ///					:	
        ///		Column			:	AKEY
        ///					:	APPROJKEY
        ///					:	
        ///		Description		:	The key of the business object governed by this entity.
        /// </summary>
		public virtual IProjectUseApplicationCollection AssociatedUseApplications
		{
		    get
		    {
                IComponent prop;
                Result res = GetChild("Welririx.CDR.Project.ProjectUseApplicationCollection", "AssociatedUseApplications", out prop);
                if (res[0].Code == (long)DataAccessErrors.NoResultsFound)
                {
                    ((IProjectUseApplicationCollectionBase)((IProjectUseApplicationCollection)prop)).ProjectApplication = this._projectApplicationBaseData.APPROJKEY;
                }
		        return (IProjectUseApplicationCollection)prop;
		    }
		}



        /// <summary>
        /// 
        ///	DB Attribute property for AutoAddReviews
        ///		Table			:	PROJAPPL
        ///		Column			:	PLANREV
        ///		Datatype		:	varchar2
        ///		Description	:	
        /// </summary>
        public virtual bool AutoAddReviews
        {
            get
            {
			    if(CanAutoLoad("PLANREV"))
			    {
                    LoadByKey();
			    }
                return this._projectApplicationBaseData.PLANREV == "Y";
            }
            set
            {
			    if(CanAutoLoad("PLANREV"))
			    {
                    LoadByKey();
			    }
                bool bChanged = false;
			    if (this._projectApplicationBaseData.PLANREV != (value == true ? "Y" : "N"))
			    {
					this._projectApplicationBaseData.SetDirty("PLANREV");
					bChanged = true;
			    }
			    if (IsEmptyValue(value))
			    {
                    this._projectApplicationBaseData.SetNull("PLANREV");
                    this._projectApplicationBaseData.PLANREV = "N";
			    }
			    else
			    {
                    this._projectApplicationBaseData.SetNotNull("PLANREV");
                    this._projectApplicationBaseData.PLANREV = value ? "Y" : "N";
			    }

			    if(bChanged)
			    {
                    InternalOnPropertyChanged("PLANREV", this._projectApplicationBaseData.PLANREV);
			    }
            }
        }

        /// <summary>
        /// 
        ///	DB Attribute property for BillGroup
        ///		Table			:	PROJAPPL
        ///		Column			:	BILLGRP
        ///		Datatype		:	varchar2
        ///		Description	:	
        /// </summary>
        public virtual string BillGroup
        {
            get
            {
			    if(CanAutoLoad("BILLGRP"))
			    {
                    LoadByKey();
			    }
                return this._projectApplicationBaseData.BILLGRP;
            }
            set
            {
			    if(CanAutoLoad("BILLGRP"))
			    {
                    LoadByKey();
			    }
                bool bChanged = false;
			    if (this._projectApplicationBaseData.BILLGRP != value)
			    {
					this._projectApplicationBaseData.SetDirty("BILLGRP");
					bChanged = true;
			    }
			    if (IsEmptyValue(value))
			    {
                    this._projectApplicationBaseData.SetNull("BILLGRP");
                    this._projectApplicationBaseData.BILLGRP = NullDefault.StringDefault;
			    }
			    else
			    {
                    this._projectApplicationBaseData.SetNotNull("BILLGRP");
					this._projectApplicationBaseData.BILLGRP = value;
			    }

			    if(bChanged)
			    {
                    InternalOnPropertyChanged("BILLGRP", this._projectApplicationBaseData.BILLGRP);
			    }
            }
        }

        /// <summary>
        /// 
        ///	DB Attribute property for BuildingArea
        ///		Table			:	PROJAPPL
        ///		Column			:	BLDGAREA
        ///		Datatype		:	double
        ///		Description	:	
        /// </summary>
        public virtual double BuildingArea
        {
            get
            {
			    if(CanAutoLoad("BLDGAREA"))
			    {
                    LoadByKey();
			    }
                return this._projectApplicationBaseData.BLDGAREA;
            }
            set
            {
			    if(CanAutoLoad("BLDGAREA"))
			    {
                    LoadByKey();
			    }
                bool bChanged = false;
			    if (this._projectApplicationBaseData.BLDGAREA != value)
			    {
					this._projectApplicationBaseData.SetDirty("BLDGAREA");
					bChanged = true;
			    }
			    if (IsEmptyValue(value))
			    {
                    this._projectApplicationBaseData.SetNull("BLDGAREA");
                    this._projectApplicationBaseData.BLDGAREA = NullDefault.DoubleDefault;
			    }
			    else
			    {
                    this._projectApplicationBaseData.SetNotNull("BLDGAREA");
					this._projectApplicationBaseData.BLDGAREA = value;
			    }

			    if(bChanged)
			    {
                    InternalOnPropertyChanged("BLDGAREA", this._projectApplicationBaseData.BLDGAREA);
			    }
            }
        }
    }
}
