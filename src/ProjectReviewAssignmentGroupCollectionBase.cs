namespace Welririx.CDR.Project
{
    #region Using directives

    using System;
    using System.Runtime.Serialization;

    using Welririx.Core;
    using Welririx.Core.Attributes;
    using Welririx.Core.Business;
    using Welririx.Core.Data;
    using Welririx.Core.Data.Paging;                                  

    #endregion

    /// <summary>
    /// This is the base collection class which implements IComponentCollection and IBindingList for 
    /// ProjectReviewAssignmentGroupCollectoin.     
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public class ProjectReviewAssignmentGroupCollectionBase : Welririx.Core.Business.ComponentCollection, IProjectReviewAssignmentGroupCollectionBase , IComponentCollection, Welririx.Core.Business.IComponent, IReadOnlyComponent, IStateManager, ITransactable, IPager
    {
        ProjectReviewAssignmentGroupBase.ProjectReviewAssignmentGroupBaseData _projectReviewAssignmentGroupBaseData = new ProjectReviewAssignmentGroupBase.ProjectReviewAssignmentGroupBaseData();
        public ProjectReviewAssignmentGroupCollectionBase()
        {
            m_sTableName = "PROJRVWASSGNGRP";
            
            KeyColumns.Add(new DBRef(m_sTableName, "ASSGNGRPKEY"));
            IDColumns.Add(new DBRef(m_sTableName, "ASSGNGROUP"));
            SetDefaultValues();
        }
        public ProjectReviewAssignmentGroupCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            m_sTableName = "PROJRVWASSGNGRP";
            
            KeyColumns.Add(new DBRef(m_sTableName, "ASSGNGRPKEY"));
            IDColumns.Add(new DBRef(m_sTableName, "ASSGNGROUP"));
            SetDefaultValues();
        }


        protected override string ChildMoniker
        {
            get
            {
                return  "Welririx.CDR.Project.ProjectReviewAssignmentGroup";
            }
        }
        public virtual  int   AssignmentGroupKey
        {   
            get
            {
                return  _projectReviewAssignmentGroupBaseData.ASSGNGRPKEY; 
            }
            set
            {
                bool bNotifyParent = false;
                bool bNotifyParentOnChange = false;
                if( _projectReviewAssignmentGroupBaseData.ASSGNGRPKEY != value )
                {
                    _projectReviewAssignmentGroupBaseData.SetDirty("ASSGNGRPKEY");
                    bNotifyParentOnChange = true;
                    IsValid = false;
                    IsLoaded = false;
                    bNotifyParent = true;
                }
                
                if( IsEmptyValue( value ) )
                {
                    _projectReviewAssignmentGroupBaseData.SetNull("ASSGNGRPKEY");
                    _projectReviewAssignmentGroupBaseData.ASSGNGRPKEY = NullDefault.IntDefault;
                }
                else
                {	
                    _projectReviewAssignmentGroupBaseData.SetNotNull("ASSGNGRPKEY");
                    _projectReviewAssignmentGroupBaseData.ASSGNGRPKEY = value;
                }
                        
                if(bNotifyParent)
                {
                    NotifyParent();
                }
                if(bNotifyParentOnChange)
                {
                    InternalOnPropertyChanged("ASSGNGRPKEY", _projectReviewAssignmentGroupBaseData.ASSGNGRPKEY);
                }
            }
        }
        
        public override string SystemLicense
        {
            get
            {
                 return "CDR Project";
            }
        }
        /// <summary>
        /// Get property which returns the underlying component data object
        /// </summary>
        [ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
        public override IComponentData UnderlyingDataStore
        {
            get
            {
                return _projectReviewAssignmentGroupBaseData; 
            }
        }

        #region internal implementation
        public override object GetDataValue(string name)
        {
            object returnValue = null;
            string searchName = name.ToUpper();

            switch(searchName)
            {
                case "ASSGNGRPKEY":
                     returnValue = _projectReviewAssignmentGroupBaseData.ASSGNGRPKEY;
                     break;

                default:
                     returnValue = base.GetDataValue(name);
                     break;

            }
            return returnValue;
        }

        public static Result GetSchemaTable( out SchemaTable oTable)
        {
            return ProjectReviewAssignmentGroupBase.GetSchemaTable(out oTable);
        }

        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            oTable = null;
            return ProjectReviewAssignmentGroupBase.GetSchemaTable(out oTable);
        }

        public override Result SetDataValue(string name, object value)
        {
            Result oResult = Result.Success;
            string searchName = name.ToUpper();

            switch(searchName)
            {
                case "ASSGNGRPKEY":
                    if( ( value  is Int32 ) )
                    {
                        if ((int)value != _projectReviewAssignmentGroupBaseData.ASSGNGRPKEY)
                        {
                            _projectReviewAssignmentGroupBaseData.SetDirty("ASSGNGRPKEY");
                            IsValid = false;
                            IsLoaded = false;
                            _projectReviewAssignmentGroupBaseData.ASSGNGRPKEY = (int)value;
                            NotifyParent();
                            InternalOnPropertyChanged("ASSGNGRPKEY", _projectReviewAssignmentGroupBaseData.ASSGNGRPKEY);
                        }
                        if (IsEmptyValue(value))
                        {
                            _projectReviewAssignmentGroupBaseData.SetNull("ASSGNGRPKEY");
                        }
                        else
                        {
                            _projectReviewAssignmentGroupBaseData.SetNotNull("ASSGNGRPKEY");
                        }
                    }
                    else
                    {
                        oResult = new Result(28011, ResultSeverity.Error, LoadLocalString ("Component_ErrorInvalidValue" , name, "System.Int32", Convert.ToString(value)));
                    }
                    break;

                default:
                    oResult = base.SetDataValue(name, value);
                    break;

            }
            
            return oResult;
        }

        public override void SetDefaultValues()
        {
            _projectReviewAssignmentGroupBaseData.ADDBY = NullDefault.StringDefault;
            _projectReviewAssignmentGroupBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _projectReviewAssignmentGroupBaseData.ASSGNGROUP = NullDefault.StringDefault;
            _projectReviewAssignmentGroupBaseData.ASSGNGRPKEY = NullDefault.IntDefault;
            _projectReviewAssignmentGroupBaseData.EFFDATE = NullDefault.DateTimeDefault;
            _projectReviewAssignmentGroupBaseData.EXPDATE = NullDefault.DateTimeDefault;
            _projectReviewAssignmentGroupBaseData.MODBY = NullDefault.StringDefault;
            _projectReviewAssignmentGroupBaseData.MODDTTM = NullDefault.DateTimeDefault;
            _projectReviewAssignmentGroupBaseData.OBJMODEL = NullDefault.StringDefault;
            _projectReviewAssignmentGroupBaseData.PROPERTY = NullDefault.StringDefault;
            base.SetDefaultValues();
        }
        #endregion
    }
}
