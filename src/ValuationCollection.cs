using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	#region Generated Code

	/// <summary>
	/// Accessor class for storing <see cref="Valuation"/> Objects.
	/// </summary>
	[GeneratedCode("Vendor Tools - Component Generator Rev 8.4.0.0", "8.4.0.0")]
	public class ValuationCollectionBase : ComponentCollection, IValuationCollectionBase
	{
        #region Data member declaration

		/// <summary>
		/// Accessor for the underlying data store.
		/// </summary>
        private ValuationBase.ValuationBaseData _valuationBaseData = new ValuationBase.ValuationBaseData();
        #endregion

        #region Constructors
        /// <summary>
        /// The constructor that is used to build the collection
        /// </summary>
        public ValuationCollectionBase() : base()
        {
            m_sTableName = "PROJVLTN";

            KeyColumns.Add(new DBRef(m_sTableName, "PROJVLTNKEY"));
            ParentLinkages.Add(new DBParentLinkage("APPROJKEY", "APPROJKEY", "PROJAPPL" ));
            SetDefaultValues();
        }

		/// <summary>
		/// The class constructor for serialization.
		/// </summary>
		/// <param name="info">A SerializationInfo object that holds the information that was previously captured when passed by the formatter.</param>
		/// <param name="context">A StreamingContext object that represents the sources and destinations for a given serialized stream.</param>
		/// <remarks>Once this constructor fires, then the OnDeserialized event is also fired.</remarks>
        public ValuationCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            m_sTableName = "PROJVLTN";

            KeyColumns.Add(new DBRef(m_sTableName, "PROJVLTNKEY"));
            ParentLinkages.Add(new DBParentLinkage("APPROJKEY", "APPROJKEY", "PROJAPPL" ));
            SetDefaultValues();
        }

        #endregion

        #region Child Moniker specific members
        /// <summary>
		/// Gets the full type name of the component that a collection holds.
		/// </summary>
        protected override string ChildMoniker
        {
            get { return "Welririx.CDR.Project.Valuation"; }
        }
        #endregion
        
		#region Property accessors and field level validation

        /// <summary>
		/// This method/property is used to get/set the Project Application Key field.
        /// </summary>		
        public virtual int ProjectApplication
		{
			get
			{
				if (base.CanAutoLoad("APPROJKEY")) { LoadByKey();}
				return _valuationBaseData.APPROJKEY;
			}
			set
			{

	 	  		if (base.CanAutoLoad("APPROJKEY")) { LoadByKey();}
			
				bool bSendPropertyChangeEvent = false;
				
				if (_valuationBaseData.APPROJKEY != value)
				{
					_valuationBaseData.SetDirty("APPROJKEY");
					bSendPropertyChangeEvent = true;
				}				

				if (Component.IsEmptyValue(value))
				{
					_valuationBaseData.SetNull("APPROJKEY"); 	
                    _valuationBaseData.APPROJKEY = NullDefault.IntDefault;					
				}
				else
				{
					_valuationBaseData.SetNotNull("APPROJKEY");
					_valuationBaseData.APPROJKEY = value; 				
				}

				if (bSendPropertyChangeEvent)
				{
					InternalOnPropertyChanged("APPROJKEY", _valuationBaseData.APPROJKEY);
				}

			}			
		}
		
        /// <summary>
		/// This method/property is used to get/set the Project Valuation Key field.
        /// </summary>		
        public virtual int ValuationKey
		{
			get
			{
				return _valuationBaseData.PROJVLTNKEY;
			}
			set
			{
			
				bool bNotifyParent = false;
				bool bSendPropertyChangeEvent = false;
				
				if (_valuationBaseData.PROJVLTNKEY != value)
				{
					_valuationBaseData.SetDirty("PROJVLTNKEY");
					bSendPropertyChangeEvent = true;
                    IsValid = false;
                    IsLoaded = false;
                    bNotifyParent = true;
				}				

				if (Component.IsEmptyValue(value))
				{
					_valuationBaseData.SetNull("PROJVLTNKEY"); 	
                    _valuationBaseData.PROJVLTNKEY = NullDefault.IntDefault;					
				}
				else
				{
					_valuationBaseData.SetNotNull("PROJVLTNKEY");
					_valuationBaseData.PROJVLTNKEY = value; 				
				}

				if (bNotifyParent)
                {
                    this.NotifyParent();
                }

				if (bSendPropertyChangeEvent)
				{
					InternalOnPropertyChanged("PROJVLTNKEY", _valuationBaseData.PROJVLTNKEY);
				}
			}			
		}
		
        /// <summary>
		/// This method/property is used to get/set the Valuation Setup Key field.
        /// </summary>		
        public virtual int ValuationSetup
		{
			get
			{
				if (base.CanAutoLoad("SUVLTNKEY")) { LoadByKey();}
				return _valuationBaseData.SUVLTNKEY;
			}
			set
			{

	 	  		if (base.CanAutoLoad("SUVLTNKEY")) { LoadByKey();}
			
				bool bSendPropertyChangeEvent = false;
				
				if (_valuationBaseData.SUVLTNKEY != value)
				{
					_valuationBaseData.SetDirty("SUVLTNKEY");
					bSendPropertyChangeEvent = true;
				}				

				if (Component.IsEmptyValue(value))
				{
					_valuationBaseData.SetNull("SUVLTNKEY"); 	
                    _valuationBaseData.SUVLTNKEY = NullDefault.IntDefault;					
				}
				else
				{
					_valuationBaseData.SetNotNull("SUVLTNKEY");
					_valuationBaseData.SUVLTNKEY = value; 				
				}

				if (bSendPropertyChangeEvent)
				{
					InternalOnPropertyChanged("SUVLTNKEY", _valuationBaseData.SUVLTNKEY);
				}

			}			
		}
		
		/// <summary>
		/// Gets the System License.
		/// </summary>
		public override string SystemLicense
		{
			get
			{
				return "CDR Project";
			}
		}
		#endregion
		
		#region Underlying structure retrieval
        /// <summary>
		/// Gets the underlying data store for the component.
		/// </summary>
        [Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.None)]
        public override IComponentData UnderlyingDataStore
        {
            get { return _valuationBaseData; }
        }
		#endregion
		
		#region Data retrival and update logic

        /// <summary>
		/// Gets data that has been put into this class through its DataProperties.
		/// </summary>
		/// <param name="name">Name of data column to fetch</param>
		/// <returns>data in the columm</returns>
		/// <remarks>
        ///		See <see cref="ComponentCollection.SetDataValue"/> for information on using Data Properties
        /// </remarks>
		/// <example>
        ///     See <see cref="ComponentCollection.SetDataValue"/>
        /// </example>
		public override object GetDataValue(string name)
		{
			object returnValue = null;

			switch (name.ToUpper())
			{
				case "APPROJKEY":       
							if (base.CanAutoLoad(name)) { LoadByKey();}
	                        returnValue = _valuationBaseData.APPROJKEY;
                            break;

				case "PROJVLTNKEY":       
	                        returnValue = _valuationBaseData.PROJVLTNKEY;
                            break;

				case "SUVLTNKEY":       
							if (base.CanAutoLoad(name)) { LoadByKey();}
	                        returnValue = _valuationBaseData.SUVLTNKEY;
                            break;

				default:    returnValue = base.GetDataValue(name);
                            break;
			}

			return returnValue;
		}

        /// <summary>
		/// Gets the schema table for an instance of the component.
		/// </summary>
		/// <param name="oTable">Out parameter to fill with the schema information</param>
		/// <returns>Success or error Result as to the state of gathering the schema information.</returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return Welririx.CDR.Project.ValuationBase.GetSchemaTable(out oTable);
		}
		
		/// <summary>
		/// Internal method to get schema information
		/// </summary>
		/// <param name="oTable">Out parameter to fill with the schema information</param>
		/// <returns>Success or error Result as to the state of gathering the schema information.</returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return Welririx.CDR.Project.ValuationBase.GetSchemaTable(out oTable);
		}

        /// <summary>
		/// Sets data in this class through its DataProperties.
		/// </summary>
		/// <param name="name">Name of data item to set.</param>
		/// <param name="value">Data to insert into this column</param>
		/// <returns>A Result class representing the state of the operation.</returns>
        /// <remarks>
        ///		See <see cref="ComponentCollection.SetDataValue"/> for information on using Data Properties
        /// </remarks>
		/// <example>
		///		<code>
		///			public class TestClass
		///			{
		///				public void TestSetDataValue()
		///				{			
		///					MyCollection bz = new MyCollection();
		///					Result result;
		///					result = bz.SetDataValue("TESTCOLUMN", "Test Value");					
		///					if(!result.IsSuccess)
		///					{
		///						// an error occured.
		///						// handle error here.
		///					}
		///				}
		///			}
		///		</code>
		/// </example>
		public override Result SetDataValue(string name, Object value)
		{
			Result result = Result.Success;

			switch (name.ToUpper())
			{
				case "APPROJKEY":       
							if (base.CanAutoLoad(name)) { LoadByKey();}
		                    if (value is Int32)
                            {
                                if ((Int32)value != _valuationBaseData.APPROJKEY)
                                {
			               	        _valuationBaseData.SetDirty("APPROJKEY");
	                                _valuationBaseData.APPROJKEY = (Int32) value;
                                    InternalOnPropertyChanged("APPROJKEY", _valuationBaseData.APPROJKEY);
                                } 	
                                if (Component.IsEmptyValue(value))
                                {
					                _valuationBaseData.SetNull("APPROJKEY");
                                }
                                else
                                {
					                _valuationBaseData.SetNotNull("APPROJKEY");
                                }
                            }
                            else
                            {
                                result =  new Result(28011, ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                            }

                            break;

				case "PROJVLTNKEY":       
		                    if (value is Int32)
                            {
                                if ((Int32)value != _valuationBaseData.PROJVLTNKEY)
                                {
			               	        _valuationBaseData.SetDirty("PROJVLTNKEY");
			               	        base.IsValid = false;
			               	        base.IsLoaded = false;
	                                _valuationBaseData.PROJVLTNKEY = (Int32) value;
                                    NotifyParent();
                                    InternalOnPropertyChanged("PROJVLTNKEY", _valuationBaseData.PROJVLTNKEY);
                                } 	
                                if (Component.IsEmptyValue(value))
                                {
					                _valuationBaseData.SetNull("PROJVLTNKEY");
                                }
                                else
                                {
					                _valuationBaseData.SetNotNull("PROJVLTNKEY");
                                }
                            }
                            else
                            {
                                result =  new Result(28011, ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                            }

                            break;

				case "SUVLTNKEY":       
							if (base.CanAutoLoad(name)) { LoadByKey();}
		                    if (value is Int32)
                            {
                                if ((Int32)value != _valuationBaseData.SUVLTNKEY)
                                {
			               	        _valuationBaseData.SetDirty("SUVLTNKEY");
	                                _valuationBaseData.SUVLTNKEY = (Int32) value;
                                    InternalOnPropertyChanged("SUVLTNKEY", _valuationBaseData.SUVLTNKEY);
                                } 	
                                if (Component.IsEmptyValue(value))
                                {
					                _valuationBaseData.SetNull("SUVLTNKEY");
                                }
                                else
                                {
					                _valuationBaseData.SetNotNull("SUVLTNKEY");
                                }
                            }
                            else
                            {
                                result =  new Result(28011, ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                            }

                            break;

				default:    result = base.SetDataValue(name, value);
                            break;
			}

			return result;
		}
        #endregion

		#region Initialization methods
		
		/// <summary>
		/// Sets the default values of the component on the underlying data store.
		/// </summary>
        public override void SetDefaultValues()
		{
		    _valuationBaseData.ADDBY = NullDefault.StringDefault;
		    _valuationBaseData.ADDDTTM = NullDefault.DateTimeDefault;
		    _valuationBaseData.APPROJKEY = NullDefault.IntDefault;
		    _valuationBaseData.BLDGAREA = NullDefault.DoubleDefault;
		    _valuationBaseData.CALCVLTN = NullDefault.DecimalDefault;
		    _valuationBaseData.COMMENTS = NullDefault.StringDefault;
		    _valuationBaseData.DESCRIPT = NullDefault.StringDefault;
		    _valuationBaseData.MODBY = NullDefault.StringDefault;
		    _valuationBaseData.MODDTTM = NullDefault.DateTimeDefault;
		    _valuationBaseData.MULT = NullDefault.DoubleDefault;
		    _valuationBaseData.PROJVLTNKEY = NullDefault.IntDefault;
		    _valuationBaseData.SUVLTNKEY = NullDefault.IntDefault;
			base.SetDefaultValues();
		}

		#endregion

	}
	/// <summary>
	/// Collection class used to store Valuation objects.
	/// </summary>
	[Serializable()]
	public class ValuationCollection : ValuationCollectionBase, IValuationCollection
	{	
		/// <summary>
		/// The constructor that is used to build the collection
		/// </summary>
        public ValuationCollection() : base()
        {
        }

        /// <summary>
		/// The class constructor for serialization.
		/// </summary>
		/// <param name="info">A SerializationInfo object that holds the information that was previously captured when passed by the formatter.</param>
		/// <param name="context">A StreamingContext object that represents the sources and destinations for a given serialized stream.</param>
		/// <remarks>Once this constructor fires, then the OnDeserialized event is also fired.</remarks>
        public ValuationCollection(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
	}

	#endregion	
}
