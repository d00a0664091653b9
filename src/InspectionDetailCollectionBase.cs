using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
namespace Welririx.CDR.Project
{
	#region Class
	/// <summary>
	/// This class is a collection of InspectionDetailBase members. This collection implements ICollection, so it acts like an ICollection on InspectionDetailBase objects. It is also serializable by virtue of deriving from ComponentCollection.
	/// This implementation also represents a component that has properties. Therefore it can be used with business rules and search rules.
	/// This class inherits from ComponentCollection.
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class InspectionDetailCollectionBase : ComponentCollection, IInspectionDetailCollectionBase
	{
		#region Data Members
		/// <summary>
		/// This is the data variable that holds the data for the InspectionDetailBase that is used as the parent.
		/// </summary>
		InspectionDetailBase.InspectionDetailBaseData _inspectionDetailBaseData = new InspectionDetailBase.InspectionDetailBaseData();
		#endregion Data members

		#region Constructors / Destructor
		/// <summary>
		/// Class constructor.
		/// </summary>
		public InspectionDetailCollectionBase()
		{		
			m_sTableName = "PROJINSPDETAIL";
			KeyColumns.Add(new DBRef(m_sTableName, "APPROJINSPDTLKEY"));
			ParentLinkages.Add(new DBParentLinkage("APPROJINSPKEY", "APPROJINSPKEY", "PROJINSP"));
			ParentLinkages.Add(new DBParentLinkage("APPROJINSPDTLTYPEKEY", "APPROJINSPDTLTYPEKEY", "PROJINSPDETAILTYPE"));
			SetDefaultValues();
		}

		public InspectionDetailCollectionBase(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			m_sTableName = "PROJINSPDETAIL";
			KeyColumns.Add(new DBRef(m_sTableName, "APPROJINSPDTLKEY"));
			ParentLinkages.Add(new DBParentLinkage("APPROJINSPKEY", "APPROJINSPKEY", "PROJINSP"));
			ParentLinkages.Add(new DBParentLinkage("APPROJINSPDTLTYPEKEY", "APPROJINSPDTLTYPEKEY", "PROJINSPDETAILTYPE"));

		
			SetDefaultValues();
		}
		#endregion Constructors / Destructor

		#region Properties

		protected override string ChildMoniker { get { return "Welririx.CDR.Project.InspectionDetail"; } }

        /// <summary>
        /// Sets and gets the Inspection to use when loading the collection. PROJINSPDETAIL.APPROJINSPKEY: Project Inspection Key.
        /// </summary>
		public virtual int Inspection
		{
			get
			{
				if ( CanAutoLoad("APPROJINSPKEY") ) 
				{ 
					LoadByKey(); 
				} 

				return _inspectionDetailBaseData.APPROJINSPKEY;
			}

			set
			{
				if ( CanAutoLoad("APPROJINSPKEY") ) 
				{ 
					LoadByKey(); 
				} 
                
                bool changed = false;
				if (_inspectionDetailBaseData.APPROJINSPKEY != value)
				{
					_inspectionDetailBaseData.SetDirty("APPROJINSPKEY");
					changed = true;
				}

				if (IsEmptyValue(value))
				{
					_inspectionDetailBaseData.SetNull("APPROJINSPKEY");
					_inspectionDetailBaseData.APPROJINSPKEY = NullDefault.IntDefault;
				}
				else
				{
					_inspectionDetailBaseData.SetNotNull("APPROJINSPKEY");
					_inspectionDetailBaseData.APPROJINSPKEY = value;
				}

				if (changed)
				{
					InternalOnPropertyChanged("APPROJINSPKEY", _inspectionDetailBaseData.APPROJINSPKEY);
				}	
			}
		}

        /// <summary>
        /// Sets and gets the InspectionDetailKey to use when loading the collection. PROJINSPDETAIL.APPROJINSPDTLKEY: Inspection Detail Key
        /// </summary>
		public virtual int InspectionDetailKey
		{
			get
			{
				return _inspectionDetailBaseData.APPROJINSPDTLKEY;
			}

			set
			{
                bool parentChanged = false;
                bool changed = false;
				if (_inspectionDetailBaseData.APPROJINSPDTLKEY != value)
				{
					_inspectionDetailBaseData.SetDirty("APPROJINSPDTLKEY");
                    changed = true;
					IsValid = false;
					IsLoaded = false;
					parentChanged = true;
				}
				if (IsEmptyValue(value))
				{
					_inspectionDetailBaseData.SetNull("APPROJINSPDTLKEY");
					_inspectionDetailBaseData.APPROJINSPDTLKEY = NullDefault.IntDefault;
				}
				else
				{
					_inspectionDetailBaseData.SetNotNull("APPROJINSPDTLKEY");
					_inspectionDetailBaseData.APPROJINSPDTLKEY = value;
				}
				if (parentChanged)
				{
					NotifyParent();
				}
                if (changed)
                {
                    InternalOnPropertyChanged("APPROJINSPDTLKEY", _inspectionDetailBaseData.APPROJINSPDTLKEY);
                }					
			}
		}

        /// <summary>
        /// Sets and gets the InspectionDetailType to use when loading the collection. PROJINSPDETAIL.APPROJINSPDTLTYPEKEY: Detail Type
        /// </summary>
		public virtual int InspectionDetailType
		{
			get
			{
				if ( CanAutoLoad("APPROJINSPDTLTYPEKEY") ) 
				{ 
					LoadByKey(); 
				} 

				return _inspectionDetailBaseData.APPROJINSPDTLTYPEKEY;
			}

			set
			{
				if ( CanAutoLoad("APPROJINSPDTLTYPEKEY") ) 
				{ 
					LoadByKey(); 
				} 
                
                bool changed = false;
				if (_inspectionDetailBaseData.APPROJINSPDTLTYPEKEY != value)
				{
					_inspectionDetailBaseData.SetDirty("APPROJINSPDTLTYPEKEY");
					changed = true;
				}

				if (IsEmptyValue(value))
				{
					_inspectionDetailBaseData.SetNull("APPROJINSPDTLTYPEKEY");
					_inspectionDetailBaseData.APPROJINSPDTLTYPEKEY = NullDefault.IntDefault;
				}
				else
				{
					_inspectionDetailBaseData.SetNotNull("APPROJINSPDTLTYPEKEY");
					_inspectionDetailBaseData.APPROJINSPDTLTYPEKEY = value;
				}

				if (changed)
				{
					InternalOnPropertyChanged("APPROJINSPDTLTYPEKEY", _inspectionDetailBaseData.APPROJINSPDTLTYPEKEY);
				}	
			}
		}

        /// <summary>
        /// Gets the system for which the DBOInfo is used. Used to determine which license DBInfo exists in.
        /// </summary>
		public override string SystemLicense { get { return "CDR Project"; } }

		#region Internal Support Properties

		/// <summary>
		/// Gets the data structure that this component uses to read from the database and write back to the database.
		/// </summary>
		[ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Hidden)]
		public override IComponentData UnderlyingDataStore { get { return _inspectionDetailBaseData; } }
		#endregion Internal Support Properties
		#endregion Properties

		#region Methods

		#region Component Data Methods

		/// <summary>
		/// Gets the value of the data after the column name is passed in.
		/// </summary>
        /// <param name="name">The name of the data being retrieved.</param>
        /// <returns>The value of the Data</returns>
		public override object GetDataValue(string name)
		{
			object retValue = null;
			switch ( name.ToUpper() ) 
			{
				case "APPROJINSPDTLKEY": 
				{
					retValue = _inspectionDetailBaseData.APPROJINSPDTLKEY;
					break; 
				} 

				case "APPROJINSPDTLTYPEKEY": 
				{
					if ( CanAutoLoad(name) ) 
					{ 
						LoadByKey(); 
					} 
					retValue = _inspectionDetailBaseData.APPROJINSPDTLTYPEKEY;
					break; 
				} 

				case "APPROJINSPKEY": 
				{
					if ( CanAutoLoad(name) ) 
					{ 
						LoadByKey(); 
					} 
					retValue = _inspectionDetailBaseData.APPROJINSPKEY;
					break; 
				} 

				default:
				{
			
					retValue = base.GetDataValue(name);			
					break;
				}
			}		
			return retValue;
		}

        /// <summary>
        /// Retrieves the schema table for this object's data fields and returns it.
        /// </summary>
        /// <param name="oTable">The table that will contain the schema information of the class data.</param>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return InspectionDetailBase.GetSchemaTable(out oTable);
		}

        /// <summary>
        /// Creates a new instance of the schema table for this object.
        /// </summary>
        /// <param name="oTable">The Schema table that will be created.</param>
        /// <returns>The result of the operation to get a Schema Table.</returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return InspectionDetailBase.GetSchemaTable(out oTable);
		}

        /// <summary>
        /// Sets the data for the object.
        /// </summary>
        /// <param name="name">The name of the data element to set.</param>
        /// <param name="value">The value to set.</param>
        /// <returns>The result of the operation to set the data.</returns>
		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;
			switch ( name.ToUpper() ) 
			{
				case "APPROJINSPDTLKEY": 
				{
                    if (value is int)
                    {
                        if ((int) value != _inspectionDetailBaseData.APPROJINSPDTLKEY)
                        {
                            _inspectionDetailBaseData.SetDirty("APPROJINSPDTLKEY");
                            IsValid = false;
                            IsLoaded = false;
                            _inspectionDetailBaseData.APPROJINSPDTLKEY = (int) value;
                            NotifyParent();
                            InternalOnPropertyChanged("APPROJINSPDTLKEY", _inspectionDetailBaseData.APPROJINSPDTLKEY);
                        }
                        if (IsEmptyValue(value))
                        {
                            _inspectionDetailBaseData.SetNull("APPROJINSPDTLKEY");
                        }
                        else
                        {
                            _inspectionDetailBaseData.SetNotNull("APPROJINSPDTLKEY");
                        }
                    }
                    else
                    {
                        result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
				    break; 
				} 

				case "APPROJINSPDTLTYPEKEY": 
				{
					if ( CanAutoLoad(name) ) 
					{ 
						LoadByKey(); 
					} 
                    if (value is int)
                    {
                        if ((int) value != _inspectionDetailBaseData.APPROJINSPDTLTYPEKEY)
                        {
                            _inspectionDetailBaseData.SetDirty("APPROJINSPDTLTYPEKEY");
                            _inspectionDetailBaseData.APPROJINSPDTLTYPEKEY = (int) value;
                            InternalOnPropertyChanged("APPROJINSPDTLTYPEKEY", _inspectionDetailBaseData.APPROJINSPDTLTYPEKEY);
                        }
                        if (IsEmptyValue(value))
                        {
                            _inspectionDetailBaseData.SetNull("APPROJINSPDTLTYPEKEY");
                        }
                        else
                        {
                            _inspectionDetailBaseData.SetNotNull("APPROJINSPDTLTYPEKEY");
                        }
                    }
                    else
                    {
                        result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
				    break; 
				} 

				case "APPROJINSPKEY": 
				{
					if ( CanAutoLoad(name) ) 
					{ 
						LoadByKey(); 
					} 
                    if (value is int)
                    {
                        if ((int) value != _inspectionDetailBaseData.APPROJINSPKEY)
                        {
                            _inspectionDetailBaseData.SetDirty("APPROJINSPKEY");
                            _inspectionDetailBaseData.APPROJINSPKEY = (int) value;
                            InternalOnPropertyChanged("APPROJINSPKEY", _inspectionDetailBaseData.APPROJINSPKEY);
                        }
                        if (IsEmptyValue(value))
                        {
                            _inspectionDetailBaseData.SetNull("APPROJINSPKEY");
                        }
                        else
                        {
                            _inspectionDetailBaseData.SetNotNull("APPROJINSPKEY");
                        }
                    }
                    else
                    {
                        result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
				    break; 
				} 

				default:
				{
					result = base.SetDataValue(name, value);									
					break;
				}
			}			
			return result;
		}

		#endregion Component Data Methods

        /// <summary>
        /// Sets all collection members to the default values as defined in code.
        /// </summary>
		public override void SetDefaultValues()
		{
			_inspectionDetailBaseData.ADDBY = NullDefault.StringDefault;
			_inspectionDetailBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_inspectionDetailBaseData.APPROJINSPDTLKEY = NullDefault.IntDefault;
			_inspectionDetailBaseData.APPROJINSPDTLTYPEKEY = NullDefault.IntDefault;
			_inspectionDetailBaseData.APPROJINSPKEY = NullDefault.IntDefault;
			_inspectionDetailBaseData.COMMENTS = NullDefault.StringDefault;
			_inspectionDetailBaseData.MODBY = NullDefault.StringDefault;
			_inspectionDetailBaseData.MODDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}

		#endregion Methods
	} 
	#endregion Class
}
