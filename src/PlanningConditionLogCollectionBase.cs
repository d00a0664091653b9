using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// Represents the Welririx.CDR.Project.PlanningConditionLog collection.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class PlanningConditionLogCollectionBase : ComponentCollection, IPlanningConditionLogCollectionBase
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the PlanningConditionLogCollectionBase class.
		/// </summary>
		public PlanningConditionLogCollectionBase()
		{			
			// Initialize collection properties.
			m_sTableName = @"PROJPLCONDLOG";
			KeyColumns.Add(new DBRef(m_sTableName, "APPROJPLCONDLOGKEY"));
			ParentLinkages.Add(new DBParentLinkage("APPROJPLCONDKEY", "APPROJPLCONDKEY", "PROJPLCOND"));
			SetDefaultValues ();
		}

		/// <summary>
		/// Serialization Constructor		
		/// </summary>
		public PlanningConditionLogCollectionBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) 
		{
			// Initialize collection properties.
			m_sTableName = @"PROJPLCONDLOG";
			KeyColumns.Add(new DBRef(m_sTableName, "APPROJPLCONDLOGKEY"));
			ParentLinkages.Add(new DBParentLinkage("APPROJPLCONDKEY", "APPROJPLCONDKEY", "PROJPLCOND"));
			SetDefaultValues ();
		}
		#endregion
       
		#region Properties
		/// <summary>
		/// Gets the moniker of the child component, which are contained by this ComponentCollection.
		/// </summary>
		protected override string ChildMoniker
		{
			get {return @"Welririx.CDR.Project.PlanningConditionLog";}
		}

		private PlanningConditionLogBase.PlanningConditionLogBaseData _planningConditionLogBaseData = 
											new PlanningConditionLogBase.PlanningConditionLogBaseData();

		#region Data Source Columns


		/// <summary>
		/// The <c>PlanningCondition</c> component property allows you to set or retrieve the Planning Condition (APPROJPLCONDKEY) value.
		/// </summary>
		public virtual int PlanningCondition
		{
			get 
			{ 
				if (CanAutoLoad("APPROJPLCONDKEY"))
				{
					LoadByKey();
				}

				return _planningConditionLogBaseData.APPROJPLCONDKEY;
			}
			set 
			{ 
                if (CanAutoLoad("APPROJPLCONDKEY"))
				{
					LoadByKey();
				}
				
				bool bPropertyChanged = false;

				if (_planningConditionLogBaseData.APPROJPLCONDKEY != value)
				{
					_planningConditionLogBaseData.SetDirty("APPROJPLCONDKEY");
					
					bPropertyChanged = true;
				}

				if (Component.IsEmptyValue((object)value))
				{
					_planningConditionLogBaseData.SetNull("APPROJPLCONDKEY");
					_planningConditionLogBaseData.APPROJPLCONDKEY = NullDefault.IntDefault;
				}
				else
				{
					_planningConditionLogBaseData.SetNotNull("APPROJPLCONDKEY");
					_planningConditionLogBaseData.APPROJPLCONDKEY = value;
				}

				if (bPropertyChanged)
				{
					InternalOnPropertyChanged("APPROJPLCONDKEY", _planningConditionLogBaseData.APPROJPLCONDKEY);
				}
			}
	
		}


		/// <summary>
		/// The PlanningConditionLogKey component property allows you to set or retrieve the Planning Condition Log (APPROJPLCONDLOGKEY)  value.
		/// </summary>
		/// <remarks>This is the primary key.</remarks>
		public virtual int PlanningConditionLogKey
		{
			get 
			{ 
				return _planningConditionLogBaseData.APPROJPLCONDLOGKEY;
			}
			set 
			{ 
				bool bKeyValueModified = false;
				bool bPropertyChanged = false;

				if (_planningConditionLogBaseData.APPROJPLCONDLOGKEY != value)
				{	
					_planningConditionLogBaseData.SetDirty("APPROJPLCONDLOGKEY");
					bPropertyChanged = true;
			
					// Force the component to reload the next time the Load method is called
					IsValid = false;
					IsLoaded = false;

					bKeyValueModified = true;
				}

				if (Component.IsEmptyValue((object)value))
				{ 
					_planningConditionLogBaseData.SetNull("APPROJPLCONDLOGKEY");
					_planningConditionLogBaseData.APPROJPLCONDLOGKEY = NullDefault.IntDefault;
				} 
				else 
				{
					_planningConditionLogBaseData.SetNotNull("APPROJPLCONDLOGKEY");				
					_planningConditionLogBaseData.APPROJPLCONDLOGKEY = value;
				}

				// Notify the parent that a child's key property has been modified (if it occured)
				if (bKeyValueModified)
				{
					NotifyParent();
				}

				if (bPropertyChanged)
				{
					InternalOnPropertyChanged("APPROJPLCONDLOGKEY", _planningConditionLogBaseData.APPROJPLCONDLOGKEY);
				}
			}
	
		}


		/// <summary>
		/// The <c>PLANNING CONDITION STATUS</c> component property allows you to set or retrieve the Planning Condition Status (STATUS) value.
		/// </summary>
		public virtual int Status
		{
			get 
			{ 
				if (CanAutoLoad("STATUS"))
				{
					LoadByKey();
				}

				return _planningConditionLogBaseData.STATUS;
			}
			set 
			{ 
                if (CanAutoLoad("STATUS"))
				{
					LoadByKey();
				}
				
				bool bPropertyChanged = false;

				if (_planningConditionLogBaseData.STATUS != value)
				{
					_planningConditionLogBaseData.SetDirty("STATUS");
					
					bPropertyChanged = true;
				}

				if (Component.IsEmptyValue((object)value))
				{
					_planningConditionLogBaseData.SetNull("STATUS");
					_planningConditionLogBaseData.STATUS = NullDefault.IntDefault;
				}
				else
				{
					_planningConditionLogBaseData.SetNotNull("STATUS");
					_planningConditionLogBaseData.STATUS = value;
				}

				if (bPropertyChanged)
				{
					InternalOnPropertyChanged("STATUS", _planningConditionLogBaseData.STATUS);
				}
			}
	
		}
		#endregion

		#region Overrides

		/// <summary>
		/// Gets the name of the license module that this component belongs to.
		/// </summary>
		public override string SystemLicense
		{
			get { return "CDR Project";}
		}
		/// <summary>
		/// Gets the underlying IComponentData instance that contains the physical 
		/// data for this object.
		/// </summary>
        /// <exclude />
		[ClientVisibility(ClientVisibility.VisibilityLevel.Medium)]
		public override IComponentData UnderlyingDataStore
		{
			get {return _planningConditionLogBaseData;}
		}

		/// <summary>
		/// Retrieves the value of a particular property of the component. This 
		/// method is useful when mapping a component with another type of structure 
		/// (such as XML).
		/// </summary>
		/// <param name="name">
		/// The process-independent name of the property to retrieve.
		/// </param>
		/// <returns>
		/// The value of the property that is being retrieved.
		/// </returns>
		/// <include file='cs_include.xml' path='doc/example[@file="Project/PlanningConditionLog.cs" and @path="example/class[@name="PlanningConditionLog"]/method[@name="GetDataValue"]/*'/>
		public override object GetDataValue(string name)
		{
			object oValue = null;

			switch (name.ToUpper())
			{
				case "APPROJPLCONDKEY":
                    if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					
					oValue = _planningConditionLogBaseData.APPROJPLCONDKEY;

					break;
				case "APPROJPLCONDLOGKEY":
					oValue = _planningConditionLogBaseData.APPROJPLCONDLOGKEY;

					break;
				case "STATUS":
                    if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					
					oValue = _planningConditionLogBaseData.STATUS;

					break;
				default:
					oValue = base.GetDataValue(name);

					break;
			}


			return oValue;
		}

		/// <summary>
		/// Retrieves the schema table that describes the columns of this component.
		/// </summary>
		/// <param name="oTable">
		/// Receives the schema table.
		/// </param>
		/// <returns>
		/// The method returns a Result object to indicate the outcome of the operation.
		/// If the method succeeds the Result will be Result.Success. There are a 
		/// number of reasons why the method could fail please see the Result object 
		/// returned for details.
		/// </returns>
		/// <include file='cs_include.xml' path='doc/example[@file="Project/PlanningConditionLog.cs" and @path="example/class[@name="PlanningConditionLog"]/method[@name="GetDataTable"]/*'/>
		/// <exclude/>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return PlanningConditionLogBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// This method will only be used by the generated GetDataTable method to obtain the 
		/// schema table.  If you override GetDataTable then this method can be safely ignored.
		/// </summary>
		/// <param name="oTable">
		/// The returned schema table.
		/// </param>
		/// <returns>
		/// The result of the function.
		/// </returns>
        /// <exclude />
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return GetSchemaTable(out oTable);
		}

		/// <summary>
		/// Assigns a value to a property identified by its process-independent name. 
		/// This method is useful when mapping object data to another type of object
		/// structure (such as XML).
		/// </summary>
		/// <param name="name">
		/// The process-independent name of the property.
		/// </param>
		/// <param name="value">
		/// The value of the property.
		/// </param>
		/// <returns>
		/// The method returns a Result object to indicate the outcome of the operation.
		/// If the method succeeds the Result will be Result.Success
		/// </returns>
		/// <include file='cs_include.xml' path='doc/example[@file="Project/PlanningConditionLog.cs" and @path="example/class[@name="PlanningConditionLog"]/method[@name="SetDataValue"]/*'/>
		/// <exclude/>
		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;

			switch (name.ToUpper())
			{
				case "APPROJPLCONDKEY":
                    if (CanAutoLoad(name))
					{
					LoadByKey();
					}
					
					if (value is int) 
					{
						if ((int)value != _planningConditionLogBaseData.APPROJPLCONDKEY)
						{
							// Mark the container as dirty so it can be saved
							_planningConditionLogBaseData.SetDirty("APPROJPLCONDKEY");
							
							_planningConditionLogBaseData.APPROJPLCONDKEY = (int)value;
							
							InternalOnPropertyChanged("APPROJPLCONDKEY", _planningConditionLogBaseData.APPROJPLCONDKEY);
						}

						if (Component.IsEmptyValue(value))
						{
							_planningConditionLogBaseData.SetNull("APPROJPLCONDKEY");
						}
						else
						{
							_planningConditionLogBaseData.SetNotNull("APPROJPLCONDKEY");
						}
						
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
					}
					
					break;
				case "APPROJPLCONDLOGKEY":
					if (value is int) 
					{
						if ((int)value != _planningConditionLogBaseData.APPROJPLCONDLOGKEY)
						{
							// Mark the container as dirty so it can be saved
							_planningConditionLogBaseData.SetDirty("APPROJPLCONDLOGKEY");
				
							// Force the component to reload the next time the Load method is called
							IsValid = false;
							IsLoaded = false;

							_planningConditionLogBaseData.APPROJPLCONDLOGKEY = (int)value;
							// Notify the parent that a child's key property has been modified
							NotifyParent();
							InternalOnPropertyChanged("APPROJPLCONDLOGKEY", _planningConditionLogBaseData.APPROJPLCONDLOGKEY);
						}

						if (Component.IsEmptyValue(value))
						{
							_planningConditionLogBaseData.SetNull("APPROJPLCONDLOGKEY");
						}
						else
						{
							_planningConditionLogBaseData.SetNotNull("APPROJPLCONDLOGKEY");
						}
						
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
					}
					
					break;
				case "STATUS":
                    if (CanAutoLoad(name))
					{
					LoadByKey();
					}
					
					if (value is int) 
					{
						if ((int)value != _planningConditionLogBaseData.STATUS)
						{
							// Mark the container as dirty so it can be saved
							_planningConditionLogBaseData.SetDirty("STATUS");
							
							_planningConditionLogBaseData.STATUS = (int)value;
							
							InternalOnPropertyChanged("STATUS", _planningConditionLogBaseData.STATUS);
						}

						if (Component.IsEmptyValue(value))
						{
							_planningConditionLogBaseData.SetNull("STATUS");
						}
						else
						{
							_planningConditionLogBaseData.SetNotNull("STATUS");
						}
						
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
					}
					
					break;
				default:
					result = base.SetDataValue(name, value);

					break;
			}

			return result;
		}

		/// <summary>
		/// Uses the default values defined in this component's business rule
		/// file to set the default values.
		/// </summary>
        /// <exclude />
		public override void SetDefaultValues()
		{
			_planningConditionLogBaseData.ADDBY = NullDefault.StringDefault;
			_planningConditionLogBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_planningConditionLogBaseData.APPROJPLCONDKEY = NullDefault.IntDefault;
			_planningConditionLogBaseData.APPROJPLCONDLOGKEY = NullDefault.IntDefault;
			_planningConditionLogBaseData.CHANGEBY = NullDefault.StringDefault;
			_planningConditionLogBaseData.CHANGEDTTM = NullDefault.DateTimeDefault;
			_planningConditionLogBaseData.CHANGETYPE = 0;
			_planningConditionLogBaseData.COMMENTS = NullDefault.StringDefault;
			_planningConditionLogBaseData.MODBY = NullDefault.StringDefault;
			_planningConditionLogBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_planningConditionLogBaseData.STATUS = NullDefault.IntDefault;
			base.SetDefaultValues ();
		}
		#endregion
		#endregion
	}
}
