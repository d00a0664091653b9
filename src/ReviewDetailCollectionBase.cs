using System;
using System.Runtime.Serialization;
using System.CodeDom.Compiler;
using Welririx.Core;
using Welririx.Core.Attributes;


namespace Welririx.CDR.Project
{
    /// <summary>
    /// A collection of <see cref="ReviewDetail"/> components stored in the PROJREVIEWDETAIL table.
    /// <para><b>Component Name:</b> ReviewDetailCollection <br></br>
    /// <b>Namespace:</b> Welririx.CDR.Project <br></br>
    /// <b>Database Table:</b> PROJREVIEWDETAIL <br></br>
    /// <b>Child Component:</b> ReviewDetail <br></br>
    /// <b>Welririx Release:</b> 8.4.0.1510
    /// </para>
    /// </summary>
    [GeneratedCode("Contoso Code Generator Rev 8.4.0.0", "8.4.0.0")]
    public class ReviewDetailCollectionBase : Welririx.Core.Business.ComponentCollection, IReviewDetailCollectionBase 
    {
        #region Serialization/deserialization Constructor
        /// <summary>
        /// The deserialization constructor.
        /// </summary>
        /// <param name="info">Serialization information.</param>
        /// <param name="context">The streaming context.</param>
        public ReviewDetailCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
        {
			// Update private members
			m_sTableName = "PROJREVIEWDETAIL";			
			this.KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "APPROJREVDTLKEY"));
			this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("APPROJREVIEWKEY", "APPROJREVIEWKEY", "PROJREVIEW"));
			this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("APPROJREVDTLTYPEKEY", "APPROJREVDTLTYPEKEY", "PROJREVIEWDETAILTYPE"));

			// Set Defaults
			SetDefaultValues();
        }
        #endregion
		
        private ReviewDetailBase.ReviewDetailBaseData _reviewDetailBaseData = new ReviewDetailBase.ReviewDetailBaseData();
		
        #region Construction
        /// <summary>
        /// This is the default constructor.
        /// </summary>
        public ReviewDetailCollectionBase() 
        { 
			m_sTableName = "PROJREVIEWDETAIL";
			this.KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "APPROJREVDTLKEY"));
			this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("APPROJREVIEWKEY", "APPROJREVIEWKEY", "PROJREVIEW"));
			this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("APPROJREVDTLTYPEKEY", "APPROJREVDTLTYPEKEY", "PROJREVIEWDETAILTYPE"));
			SetDefaultValues();
        }
        #endregion

        #region Data Methods
        /// <summary>
        /// Returns the underlying data store object.
        /// </summary>
        [ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
        public override Welririx.Core.Business.IComponentData UnderlyingDataStore
        {
            get
            {
                return _reviewDetailBaseData;
            }
        }
        #endregion

        #region Properties
		/// <summary>
		/// The moniker of the child component.
		/// </summary>
        protected override string ChildMoniker
        {
            get
            {
                return "Welririx.CDR.Project.ReviewDetail";
            }
        }

        /// <summary>
        /// The license required to use this component.
        /// </summary>
        public override string SystemLicense
        {
            get
            {
                return "CDR Project";
            }
        }
		
        /// <summary>
        /// Gets and sets the value of the 'APPROJREVIEWKEY' property.
        /// </summary>
        public virtual int Review
        {
            get 
            {
                if(CanAutoLoad("APPROJREVIEWKEY")) LoadByKey();
                return _reviewDetailBaseData.APPROJREVIEWKEY;
            }
            set 
            {
                if(CanAutoLoad("APPROJREVIEWKEY")) LoadByKey();
                bool isDirty = false;
                if(_reviewDetailBaseData.APPROJREVIEWKEY != value)
                {
                    _reviewDetailBaseData.SetDirty("APPROJREVIEWKEY");
                    isDirty = true;
                }
                if(Welririx.Core.Business.Component.IsEmptyValue(value))
                {
                    _reviewDetailBaseData.SetNull("APPROJREVIEWKEY");
                    _reviewDetailBaseData.APPROJREVIEWKEY = Welririx.Core.Business.NullDefault.IntDefault; // Sets this value to null.
                }
                else
                {
                    _reviewDetailBaseData.SetNotNull("APPROJREVIEWKEY");
                    _reviewDetailBaseData.APPROJREVIEWKEY = value;
                }
                if(isDirty) InternalOnPropertyChanged("APPROJREVIEWKEY", _reviewDetailBaseData.APPROJREVIEWKEY);
            }
        }
		
        /// <summary>
        /// Gets and sets the value of the 'APPROJREVDTLKEY' property.
        /// </summary>
        public virtual int ReviewDetailKey
        {
            get 
            {
                return _reviewDetailBaseData.APPROJREVDTLKEY;
            }
            set 
            {
                bool isDirty = false;
                bool isPrimaryKeyDirty = false;		
                if(_reviewDetailBaseData.APPROJREVDTLKEY != value)
                {
                    _reviewDetailBaseData.SetDirty("APPROJREVDTLKEY");
                    isPrimaryKeyDirty = true;
                    IsValid = false;
                    IsLoaded = false;
                    isDirty = true;
                }
                if(Welririx.Core.Business.Component.IsEmptyValue(value))
                {
                    _reviewDetailBaseData.SetNull("APPROJREVDTLKEY");
                    _reviewDetailBaseData.APPROJREVDTLKEY = Welririx.Core.Business.NullDefault.IntDefault; // Sets this value to null.
                }
                else
                {
                    _reviewDetailBaseData.SetNotNull("APPROJREVDTLKEY");
                    _reviewDetailBaseData.APPROJREVDTLKEY = value;
                }
                if(isDirty) NotifyParent();
                if(isPrimaryKeyDirty) InternalOnPropertyChanged("APPROJREVDTLKEY", _reviewDetailBaseData.APPROJREVDTLKEY);
            }
        }
		
        /// <summary>
        /// Gets and sets the value of the 'APPROJREVDTLTYPEKEY' property.
        /// </summary>
        public virtual int ReviewDetailType
        {
            get 
            {
                if(CanAutoLoad("APPROJREVDTLTYPEKEY")) LoadByKey();
                return _reviewDetailBaseData.APPROJREVDTLTYPEKEY;
            }
            set 
            {
                if(CanAutoLoad("APPROJREVDTLTYPEKEY")) LoadByKey();
                bool isDirty = false;
                if(_reviewDetailBaseData.APPROJREVDTLTYPEKEY != value)
                {
                    _reviewDetailBaseData.SetDirty("APPROJREVDTLTYPEKEY");
                    isDirty = true;
                }
                if(Welririx.Core.Business.Component.IsEmptyValue(value))
                {
                    _reviewDetailBaseData.SetNull("APPROJREVDTLTYPEKEY");
                    _reviewDetailBaseData.APPROJREVDTLTYPEKEY = Welririx.Core.Business.NullDefault.IntDefault; // Sets this value to null.
                }
                else
                {
                    _reviewDetailBaseData.SetNotNull("APPROJREVDTLTYPEKEY");
                    _reviewDetailBaseData.APPROJREVDTLTYPEKEY = value;
                }
                if(isDirty) InternalOnPropertyChanged("APPROJREVDTLTYPEKEY", _reviewDetailBaseData.APPROJREVDTLTYPEKEY);
            }
        }
        #endregion
		
        #region Methods
        /// <summary>
        /// Gets the value for the named property.
        /// </summary>
        /// <param name="name">The name of the property to get.</param>
        /// <returns>The value of the named property; unknown names are passed to the base class.</returns>
        public override object GetDataValue(string name)
        {
            object returnValue = null;
			switch(name.ToUpper())
			{
                case "APPROJREVDTLKEY":
                    returnValue = _reviewDetailBaseData.APPROJREVDTLKEY; break;
                case "APPROJREVDTLTYPEKEY":
                    if(CanAutoLoad(name)) LoadByKey();
                    returnValue = _reviewDetailBaseData.APPROJREVDTLTYPEKEY; break;
                case "APPROJREVIEWKEY":
                    if(CanAutoLoad(name)) LoadByKey();
                    returnValue = _reviewDetailBaseData.APPROJREVIEWKEY; break;
                default:
                    returnValue = base.GetDataValue(name); break;
			}
			return returnValue;
        }
	    
        /// <summary>
        /// Returns a result indicating the outcome of obtaining the schema table for this component.
        /// </summary>
        /// <param name="oTable"></param>
        /// <returns>The result of obtaining the schema table. </returns>
        public static Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
        {
            return ReviewDetailBase.GetSchemaTable(out oTable);
        }
		
		/// <summary>
	    /// Returns a result indicating the outcome of obtaining the schema table for this component.
	    /// </summary>
	    /// <param name="oTable"></param>
	    /// <returns>The result of obtaining the schema table. </returns>
		protected override Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
            oTable = null;
            return ReviewDetailBase.GetSchemaTable(out oTable);
        }

        /// <summary>
        /// Sets the named property to the specified value.
        /// </summary>
        /// <param name="name">The name of the property to set.</param>
        /// <param name="value">The value to set the property to.</param>
        /// <returns>A Result with the outcome of attempting to set the property to the specified value.</returns>
        public override Result SetDataValue(string name, object value)
        {
			Result result = Result.Success;
            switch(name.ToUpper())
            {
                case "APPROJREVDTLKEY":
                    #region Set APPROJREVDTLKEY Value
                    if(value is int)
                    {
                        if((int)value != _reviewDetailBaseData.APPROJREVDTLKEY)
                        {
                            _reviewDetailBaseData.SetDirty("APPROJREVDTLKEY");
                            IsValid = false;
                            IsLoaded = false;
                            _reviewDetailBaseData.APPROJREVDTLKEY = (int)value;
                            NotifyParent();
                            InternalOnPropertyChanged("APPROJREVDTLKEY", _reviewDetailBaseData.APPROJREVDTLKEY);
                        }
                        if(Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _reviewDetailBaseData.SetNull("APPROJREVDTLKEY");
                        }
                        else
                        {
                            _reviewDetailBaseData.SetNotNull("APPROJREVDTLKEY");
                        }
                    }
                    else
                    {
                        result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
                    }
                    #endregion
                    break;
                case "APPROJREVDTLTYPEKEY":
                    #region Set APPROJREVDTLTYPEKEY Value
                    if(CanAutoLoad(name)) LoadByKey();
                    if(value is int)
                    {
                        if((int)value != _reviewDetailBaseData.APPROJREVDTLTYPEKEY)
                        {
                            _reviewDetailBaseData.SetDirty("APPROJREVDTLTYPEKEY");
                            _reviewDetailBaseData.APPROJREVDTLTYPEKEY = (int)value;
                            InternalOnPropertyChanged("APPROJREVDTLTYPEKEY", _reviewDetailBaseData.APPROJREVDTLTYPEKEY);
                        }
                        if(Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _reviewDetailBaseData.SetNull("APPROJREVDTLTYPEKEY");
                        }
                        else
                        {
                            _reviewDetailBaseData.SetNotNull("APPROJREVDTLTYPEKEY");
                        }
                    }
                    else
                    {
                        result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
                    }
                    #endregion
                    break;
                case "APPROJREVIEWKEY":
                    #region Set APPROJREVIEWKEY Value
                    if(CanAutoLoad(name)) LoadByKey();
                    if(value is int)
                    {
                        if((int)value != _reviewDetailBaseData.APPROJREVIEWKEY)
                        {
                            _reviewDetailBaseData.SetDirty("APPROJREVIEWKEY");
                            _reviewDetailBaseData.APPROJREVIEWKEY = (int)value;
                            InternalOnPropertyChanged("APPROJREVIEWKEY", _reviewDetailBaseData.APPROJREVIEWKEY);
                        }
                        if(Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _reviewDetailBaseData.SetNull("APPROJREVIEWKEY");
                        }
                        else
                        {
                            _reviewDetailBaseData.SetNotNull("APPROJREVIEWKEY");
                        }
                    }
                    else
                    {
                        result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
                    }
                    #endregion
                    break;
                default:
                    #region Default name/value pair setting
                    result = base.SetDataValue(name, value);
                    #endregion
                    break;
            }
            return result;
        }
		
        /// <summary>
        /// Attempts to set the fields defined in this component to their assigned default values.
        /// </summary>
        public override void SetDefaultValues()
        {
            _reviewDetailBaseData.ADDBY = Welririx.Core.Business.NullDefault.StringDefault;
            _reviewDetailBaseData.ADDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
            _reviewDetailBaseData.APPROJREVDTLKEY = Welririx.Core.Business.NullDefault.IntDefault;
            _reviewDetailBaseData.APPROJREVDTLTYPEKEY = Welririx.Core.Business.NullDefault.IntDefault;
            _reviewDetailBaseData.APPROJREVIEWKEY = Welririx.Core.Business.NullDefault.IntDefault;
            _reviewDetailBaseData.COMMENTS = Welririx.Core.Business.NullDefault.StringDefault;
            _reviewDetailBaseData.MODBY = Welririx.Core.Business.NullDefault.StringDefault;
            _reviewDetailBaseData.MODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
            base.SetDefaultValues();
        }
        #endregion
    }
}
