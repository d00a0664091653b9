using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Attributes;
using Welririx.Core.Data;
using Welririx.Core.Attachments;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// A collection class for ReviewAttachmentBase.
	/// This class is automatically generated.  Changes to this file will be lost.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class ReviewAttachmentCollectionBase : AttachmentLinkCollection, IReviewAttachmentCollectionBase
	{

        private ReviewAttachmentBase.ReviewAttachmentBaseData _reviewAttachmentBaseData = new ReviewAttachmentBase.ReviewAttachmentBaseData();

        #region Constructors

        /// <summary>
        ///  Class Constructor
        /// </summary>
        public ReviewAttachmentCollectionBase() : base()
        {
		    m_sTableName = "ATTCHMTPROJREVIEW";
		    KeyColumns.Add(new DBRef(m_sTableName , "ATTCHMTKEY"));
		    KeyColumns.Add(new DBRef(m_sTableName , "APPROJREVIEWKEY"));
		    ParentLinkages.Add(new DBParentLinkage("APPROJREVIEWKEY", "APPROJREVIEWKEY", "PROJREVIEW"));
		    SetDefaultValues();
        }

        #region Custom Serialization


        /// <summary>
        /// Constructor for de-serialization.
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        public ReviewAttachmentCollectionBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
            m_sTableName = "ATTCHMTPROJREVIEW";
            KeyColumns.Add(new DBRef(m_sTableName, "ATTCHMTKEY"));
            KeyColumns.Add(new DBRef(m_sTableName, "APPROJREVIEWKEY"));
            ParentLinkages.Add(new DBParentLinkage("APPROJREVIEWKEY", "APPROJREVIEWKEY", "PROJREVIEW"));
            SetDefaultValues();
        }
        #endregion

        #endregion ////////////// Constructors

        #region Public Overrided Methods

		/// <summary>
		/// Gets the moniker for the collection's child components.
		/// </summary>
		override protected string ChildMoniker 
		{
			get { return "Welririx.CDR.Project.ReviewAttachment"; }
		}

        /// <summary>
        /// Gets database value for the ATTCHMTKEY database column
        /// </summary>
        public virtual int Attachment
        {
            get { return _reviewAttachmentBaseData.ATTCHMTKEY; }
            set 
            { 
                bool lNotifyParent = false;
                bool lNotifyListeners = false;

                if (_reviewAttachmentBaseData.ATTCHMTKEY != value)
                {
                     _reviewAttachmentBaseData.SetDirty("ATTCHMTKEY");
                    lNotifyListeners = true;
                    IsValid = false;
                    IsLoaded = false;
                    lNotifyParent = true;
                }
                
                if (IsEmptyValue(value))
                {
                    _reviewAttachmentBaseData.SetNull("ATTCHMTKEY");
                    _reviewAttachmentBaseData.ATTCHMTKEY = NullDefault.IntDefault;
                }
                else
                {
                    _reviewAttachmentBaseData.SetNotNull("ATTCHMTKEY");
                    _reviewAttachmentBaseData.ATTCHMTKEY = value;
                }
                if (lNotifyParent)
                    NotifyParent();

                if (lNotifyListeners)
                    InternalOnPropertyChanged("ATTCHMTKEY", _reviewAttachmentBaseData.ATTCHMTKEY);
            }
        }

        /// <summary>
        /// Gets database value for the APPROJREVIEWKEY database column
        /// </summary>
        public virtual int Review
        {
            get { return _reviewAttachmentBaseData.APPROJREVIEWKEY; }
            set 
            { 
                bool lNotifyParent = false;
                bool lNotifyListeners = false;

                if (_reviewAttachmentBaseData.APPROJREVIEWKEY != value)
                {
                     _reviewAttachmentBaseData.SetDirty("APPROJREVIEWKEY");
                    lNotifyListeners = true;
                    IsValid = false;
                    IsLoaded = false;
                    lNotifyParent = true;
                }
                
                if (IsEmptyValue(value))
                {
                    _reviewAttachmentBaseData.SetNull("APPROJREVIEWKEY");
                    _reviewAttachmentBaseData.APPROJREVIEWKEY = NullDefault.IntDefault;
                }
                else
                {
                    _reviewAttachmentBaseData.SetNotNull("APPROJREVIEWKEY");
                    _reviewAttachmentBaseData.APPROJREVIEWKEY = value;
                }
                if (lNotifyParent)
                    NotifyParent();

                if (lNotifyListeners)
                    InternalOnPropertyChanged("APPROJREVIEWKEY", _reviewAttachmentBaseData.APPROJREVIEWKEY);
            }
        }

		/// <summary>
		/// This property is the system license name.
		/// </summary>
		public override string SystemLicense 
		{
			get { return "CDR Project"; }
		}

        [ClientVisibility(ClientVisibility.VisibilityLevel.Hidden)]
        public override IComponentData UnderlyingDataStore        {
	        get { return _reviewAttachmentBaseData; }        }

        /// <summary>
        /// Use this method to get data values from a ReviewAttachmentCollectionBase.
        /// </summary>
        /// <param name="name">The column name</param>
		/// <returns>The column value.</returns>
        public override object GetDataValue(string name)
        {
	        object lValue = null;
	        switch (name.ToUpper())
	        {
		        case "APPROJREVIEWKEY":
			        lValue =  _reviewAttachmentBaseData.APPROJREVIEWKEY;
			        break;
		        case "ATTCHMTKEY":
			        lValue =  _reviewAttachmentBaseData.ATTCHMTKEY;
			        break;
		        default:
			        lValue = base.GetDataValue(name);
			        break;
	        }            return lValue;
        }

		/// <summary>
        /// Gets a ReviewAttachmentCollectionBase data schema table.
		/// </summary>
		/// <returns>The ReviewAttachmentCollectionBase data schema table.</returns>
        public static Result GetSchemaTable(out SchemaTable oTable)
        {
	        return ReviewAttachmentBase.GetSchemaTable(out oTable);
        }
		
		/// <summary>
		/// Gets the schema table.
		/// </summary>
		/// <param name="oTable">The schema table.</param>
		/// <returns>A result object.</returns>
		protected override Result GetTheSchemaTable( out SchemaTable oTable)
		{
			oTable = null;
            return ReviewAttachmentBase.GetSchemaTable(out oTable);
		}

        /// <summary>
        /// Use this method to set a value for a property
        /// </summary>
        /// <param name="name">The column name</param>
		/// <param name="value">The column value</param>
		/// <returns>A result object.</returns>
        public override Result SetDataValue(string name, object value)
        {
	        Result lResult = Result.Success;
	        switch (name.ToUpper())
	        {
		        case "APPROJREVIEWKEY":
			        if (value is int) 
			        {
				        if ((int)value != _reviewAttachmentBaseData.APPROJREVIEWKEY) 
				        { 
					        _reviewAttachmentBaseData.SetDirty("APPROJREVIEWKEY");
					        IsValid = false;
					        IsLoaded = false;   
					        _reviewAttachmentBaseData.APPROJREVIEWKEY = ((int)value);
					        NotifyParent(); 
					        InternalOnPropertyChanged("APPROJREVIEWKEY", _reviewAttachmentBaseData.APPROJREVIEWKEY);
				        }
				        if (IsEmptyValue(value))
				        {
						        _reviewAttachmentBaseData.SetNull("APPROJREVIEWKEY");
				        }
				        else
				        {					        
                            _reviewAttachmentBaseData.SetNotNull("APPROJREVIEWKEY");
				        }					                        
			        } 
			        else 
			        {
				        lResult = new Result(28011, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidValue", new string[3]{name, "System.Int32", Convert.ToString(value)})); 
				        break;
			        }
			        break;
		        case "ATTCHMTKEY":
			        if (value is int) 
			        {
				        if ((int)value != _reviewAttachmentBaseData.ATTCHMTKEY) 
				        { 
					        _reviewAttachmentBaseData.SetDirty("ATTCHMTKEY");
					        IsValid = false;
					        IsLoaded = false;   
					        _reviewAttachmentBaseData.ATTCHMTKEY = ((int)value);
					        NotifyParent(); 
					        InternalOnPropertyChanged("ATTCHMTKEY", _reviewAttachmentBaseData.ATTCHMTKEY);
				        }
				        if (IsEmptyValue(value))
				        {
						        _reviewAttachmentBaseData.SetNull("ATTCHMTKEY");
				        }
				        else
				        {					        
                            _reviewAttachmentBaseData.SetNotNull("ATTCHMTKEY");
				        }					                        
			        } 
			        else 
			        {
				        lResult = new Result(28011, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidValue", new string[3]{name, "System.Int32", Convert.ToString(value)})); 
				        break;
			        }
			        break;
		        default:
			        lResult = base.SetDataValue(name, value);
			        break;
	        }
	        return lResult;
        }

        /// <summary>
        /// Sets the field values to the default values that need to be initialized.
        /// </summary>
        public override void SetDefaultValues()
        {
            _reviewAttachmentBaseData.ADDBY = NullDefault.StringDefault;
	        _reviewAttachmentBaseData.ADDDTTM = NullDefault.DateTimeDefault;
	        _reviewAttachmentBaseData.APPROJREVIEWKEY = NullDefault.IntDefault;
            _reviewAttachmentBaseData.ATTCHMTKEY = NullDefault.IntDefault;
            _reviewAttachmentBaseData.DEFATTCHMT = NullDefault.StringDefault;
            _reviewAttachmentBaseData.MODBY = NullDefault.StringDefault;
	        _reviewAttachmentBaseData.MODDTTM = NullDefault.DateTimeDefault;
            base.SetDefaultValues();
        }

		#endregion ////////////// Public Overrided Methods
	}
}
