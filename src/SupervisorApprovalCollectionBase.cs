using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// This is the Base Object Collection Class for the Supervisor Approval Object (SUPOVR_OBJ)
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode(
		"Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0",
		"8.4.0.0")]
	public class SupervisorApprovalCollectionBase : ComponentCollection, ISupervisorApprovalCollectionBase
	{

		private  SupervisorApprovalBase.SupervisorApprovalBaseData _supervisorApprovalBaseData = new SupervisorApprovalBase.SupervisorApprovalBaseData();


		/// <summary>
		/// This is the constructor for a new instance of the SupervisorApprovalCollectionBase class.
		/// </summary>
		public SupervisorApprovalCollectionBase()
			:base()
		{
			m_sTableName="PROJSUPOVR";
			KeyColumns.Add( new DBRef( m_sTableName, "APPROJSUPOVRKEY") );
			ParentLinkages.Add( new DBParentLinkage( "APPROJKEY", "APPROJKEY", "PROJAPPL") );
			SetDefaultValues();
		}

		/// <summary>
		/// This is the constructor for a new instance of the SupervisorApprovalCollectionBase class.
		/// </summary>
		/// <param name="info">The serialisation info used for serialising.</param>
		/// <param name="context">The serialisation context to serialise.</param>
		public SupervisorApprovalCollectionBase(SerializationInfo info, StreamingContext context)
			:base(info, context)
		{
			m_sTableName="PROJSUPOVR";
			KeyColumns.Add( new DBRef( m_sTableName, "APPROJSUPOVRKEY") );
			ParentLinkages.Add( new DBParentLinkage( "APPROJKEY", "APPROJKEY", "PROJAPPL") );
			SetDefaultValues();
		}

		/// <summary>
		/// Gets the child moniker of this component.
		/// </summary>
		/// <value>
		/// The child moniker of this component.
		/// </value>
		protected override string ChildMoniker 
		{
			get 
			{
				return "Welririx.CDR.Project.SupervisorApproval";
			}
		}

		#region Public Properties


		/// <summary>
		/// Gets/sets the value of the Application Type property.
		/// </summary>
		/// <value>
		/// The value of the Application Type property.
		/// </value>
		public virtual int ApplicationType
		{
			get 
			{
				if ( CanAutoLoad( "APPROJDEFNKEY" ) ) LoadByKey();
				return _supervisorApprovalBaseData.APPROJDEFNKEY;
			}
			set 
			{
				if ( CanAutoLoad( "APPROJDEFNKEY" ) ) LoadByKey();
				bool hasChanged = false;
				if(_supervisorApprovalBaseData.APPROJDEFNKEY != value)
				{
					_supervisorApprovalBaseData.SetDirty( "APPROJDEFNKEY" );
					hasChanged=true;
				}
				if(Component.IsEmptyValue(value))
				{
					_supervisorApprovalBaseData.SetNull( "APPROJDEFNKEY" );
					_supervisorApprovalBaseData.APPROJDEFNKEY=NullDefault.IntDefault;
				}
				else
				{
					_supervisorApprovalBaseData.SetNotNull( "APPROJDEFNKEY" );
					_supervisorApprovalBaseData.APPROJDEFNKEY=value;
				}
				if(hasChanged)
					InternalOnPropertyChanged("APPROJDEFNKEY",_supervisorApprovalBaseData.APPROJDEFNKEY);
			}
		}

		/// <summary>
		/// Gets/sets the value of the Billing Payment property.
		/// </summary>
		/// <value>
		/// The value of the Billing Payment property.
		/// </value>
		public virtual int BillingPayment
		{
			get 
			{
				if ( CanAutoLoad( "BILLPAYKEY" ) ) LoadByKey();
				return _supervisorApprovalBaseData.BILLPAYKEY;
			}
			set 
			{
				if ( CanAutoLoad( "BILLPAYKEY" ) ) LoadByKey();
				bool hasChanged = false;
				if(_supervisorApprovalBaseData.BILLPAYKEY != value)
				{
					_supervisorApprovalBaseData.SetDirty( "BILLPAYKEY" );
					hasChanged=true;
				}
				if(Component.IsEmptyValue(value))
				{
					_supervisorApprovalBaseData.SetNull( "BILLPAYKEY" );
					_supervisorApprovalBaseData.BILLPAYKEY=NullDefault.IntDefault;
				}
				else
				{
					_supervisorApprovalBaseData.SetNotNull( "BILLPAYKEY" );
					_supervisorApprovalBaseData.BILLPAYKEY=value;
				}
				if(hasChanged)
					InternalOnPropertyChanged("BILLPAYKEY",_supervisorApprovalBaseData.BILLPAYKEY);
			}
		}

		/// <summary>
		/// Gets/sets the value of the Condition property.
		/// </summary>
		/// <value>
		/// The value of the Condition property.
		/// </value>
		public virtual int Condition
		{
			get 
			{
				if ( CanAutoLoad( "APPROJCONDKEY" ) ) LoadByKey();
				return _supervisorApprovalBaseData.APPROJCONDKEY;
			}
			set 
			{
				if ( CanAutoLoad( "APPROJCONDKEY" ) ) LoadByKey();
				bool hasChanged = false;
				if(_supervisorApprovalBaseData.APPROJCONDKEY != value)
				{
					_supervisorApprovalBaseData.SetDirty( "APPROJCONDKEY" );
					hasChanged=true;
				}
				if(Component.IsEmptyValue(value))
				{
					_supervisorApprovalBaseData.SetNull( "APPROJCONDKEY" );
					_supervisorApprovalBaseData.APPROJCONDKEY=NullDefault.IntDefault;
				}
				else
				{
					_supervisorApprovalBaseData.SetNotNull( "APPROJCONDKEY" );
					_supervisorApprovalBaseData.APPROJCONDKEY=value;
				}
				if(hasChanged)
					InternalOnPropertyChanged("APPROJCONDKEY",_supervisorApprovalBaseData.APPROJCONDKEY);
			}
		}

		/// <summary>
		/// Gets/sets the value of the Fee property.
		/// </summary>
		/// <value>
		/// The value of the Fee property.
		/// </value>
		public virtual int Fee
		{
			get 
			{
				if ( CanAutoLoad( "APFEEKEY" ) ) LoadByKey();
				return _supervisorApprovalBaseData.APFEEKEY;
			}
			set 
			{
				if ( CanAutoLoad( "APFEEKEY" ) ) LoadByKey();
				bool hasChanged = false;
				if(_supervisorApprovalBaseData.APFEEKEY != value)
				{
					_supervisorApprovalBaseData.SetDirty( "APFEEKEY" );
					hasChanged=true;
				}
				if(Component.IsEmptyValue(value))
				{
					_supervisorApprovalBaseData.SetNull( "APFEEKEY" );
					_supervisorApprovalBaseData.APFEEKEY=NullDefault.IntDefault;
				}
				else
				{
					_supervisorApprovalBaseData.SetNotNull( "APFEEKEY" );
					_supervisorApprovalBaseData.APFEEKEY=value;
				}
				if(hasChanged)
					InternalOnPropertyChanged("APFEEKEY",_supervisorApprovalBaseData.APFEEKEY);
			}
		}

		/// <summary>
		/// Gets/sets the value of the Fee Payment property.
		/// </summary>
		/// <value>
		/// The value of the Fee Payment property.
		/// </value>
		public virtual int FeePayment
		{
			get 
			{
				if ( CanAutoLoad( "APPAYKEY" ) ) LoadByKey();
				return _supervisorApprovalBaseData.APPAYKEY;
			}
			set 
			{
				if ( CanAutoLoad( "APPAYKEY" ) ) LoadByKey();
				bool hasChanged = false;
				if(_supervisorApprovalBaseData.APPAYKEY != value)
				{
					_supervisorApprovalBaseData.SetDirty( "APPAYKEY" );
					hasChanged=true;
				}
				if(Component.IsEmptyValue(value))
				{
					_supervisorApprovalBaseData.SetNull( "APPAYKEY" );
					_supervisorApprovalBaseData.APPAYKEY=NullDefault.IntDefault;
				}
				else
				{
					_supervisorApprovalBaseData.SetNotNull( "APPAYKEY" );
					_supervisorApprovalBaseData.APPAYKEY=value;
				}
				if(hasChanged)
					InternalOnPropertyChanged("APPAYKEY",_supervisorApprovalBaseData.APPAYKEY);
			}
		}

		/// <summary>
		/// Gets/sets the value of the Planning Condition property.
		/// </summary>
		/// <value>
		/// The value of the Planning Condition property.
		/// </value>
		public virtual int PlanningCondition
		{
			get 
			{
				if ( CanAutoLoad( "APPROJPLCONDKEY" ) ) LoadByKey();
				return _supervisorApprovalBaseData.APPROJPLCONDKEY;
			}
			set 
			{
				if ( CanAutoLoad( "APPROJPLCONDKEY" ) ) LoadByKey();
				bool hasChanged = false;
				if(_supervisorApprovalBaseData.APPROJPLCONDKEY != value)
				{
					_supervisorApprovalBaseData.SetDirty( "APPROJPLCONDKEY" );
					hasChanged=true;
				}
				if(Component.IsEmptyValue(value))
				{
					_supervisorApprovalBaseData.SetNull( "APPROJPLCONDKEY" );
					_supervisorApprovalBaseData.APPROJPLCONDKEY=NullDefault.IntDefault;
				}
				else
				{
					_supervisorApprovalBaseData.SetNotNull( "APPROJPLCONDKEY" );
					_supervisorApprovalBaseData.APPROJPLCONDKEY=value;
				}
				if(hasChanged)
					InternalOnPropertyChanged("APPROJPLCONDKEY",_supervisorApprovalBaseData.APPROJPLCONDKEY);
			}
		}

		/// <summary>
		/// Gets/sets the value of the Project Application property.
		/// </summary>
		/// <value>
		/// The value of the Project Application property.
		/// </value>
		public virtual int ProjectApplication
		{
			get 
			{
				if ( CanAutoLoad( "APPROJKEY" ) ) LoadByKey();
				return _supervisorApprovalBaseData.APPROJKEY;
			}
			set 
			{
				if ( CanAutoLoad( "APPROJKEY" ) ) LoadByKey();
				bool hasChanged = false;
				if(_supervisorApprovalBaseData.APPROJKEY != value)
				{
					_supervisorApprovalBaseData.SetDirty( "APPROJKEY" );
					hasChanged=true;
				}
				if(Component.IsEmptyValue(value))
				{
					_supervisorApprovalBaseData.SetNull( "APPROJKEY" );
					_supervisorApprovalBaseData.APPROJKEY=NullDefault.IntDefault;
				}
				else
				{
					_supervisorApprovalBaseData.SetNotNull( "APPROJKEY" );
					_supervisorApprovalBaseData.APPROJKEY=value;
				}
				if(hasChanged)
					InternalOnPropertyChanged("APPROJKEY",_supervisorApprovalBaseData.APPROJKEY);
			}
		}

		/// <summary>
		/// Gets/sets the value of the Refund Transaction Number property.
		/// </summary>
		/// <value>
		/// The value of the Refund Transaction Number property.
		/// </value>
		public virtual int RefundTransaction
		{
			get 
			{
				if ( CanAutoLoad( "APRFNDTRNNO" ) ) LoadByKey();
				return _supervisorApprovalBaseData.APRFNDTRNNO;
			}
			set 
			{
				if ( CanAutoLoad( "APRFNDTRNNO" ) ) LoadByKey();
				bool hasChanged = false;
				if(_supervisorApprovalBaseData.APRFNDTRNNO != value)
				{
					_supervisorApprovalBaseData.SetDirty( "APRFNDTRNNO" );
					hasChanged=true;
				}
				if(Component.IsEmptyValue(value))
				{
					_supervisorApprovalBaseData.SetNull( "APRFNDTRNNO" );
					_supervisorApprovalBaseData.APRFNDTRNNO=NullDefault.IntDefault;
				}
				else
				{
					_supervisorApprovalBaseData.SetNotNull( "APRFNDTRNNO" );
					_supervisorApprovalBaseData.APRFNDTRNNO=value;
				}
				if(hasChanged)
					InternalOnPropertyChanged("APRFNDTRNNO",_supervisorApprovalBaseData.APRFNDTRNNO);
			}
		}

		/// <summary>
		/// Gets/sets the value of the Supervisor property.
		/// </summary>
		/// <value>
		/// The value of the Supervisor property.
		/// </value>
		public virtual int Supervisor
		{
			get 
			{
				if ( CanAutoLoad( "SUPERVISOR" ) ) LoadByKey();
				return _supervisorApprovalBaseData.SUPERVISOR;
			}
			set 
			{
				if ( CanAutoLoad( "SUPERVISOR" ) ) LoadByKey();
				bool hasChanged = false;
				if(_supervisorApprovalBaseData.SUPERVISOR != value)
				{
					_supervisorApprovalBaseData.SetDirty( "SUPERVISOR" );
					hasChanged=true;
				}
				if(Component.IsEmptyValue(value))
				{
					_supervisorApprovalBaseData.SetNull( "SUPERVISOR" );
					_supervisorApprovalBaseData.SUPERVISOR=NullDefault.IntDefault;
				}
				else
				{
					_supervisorApprovalBaseData.SetNotNull( "SUPERVISOR" );
					_supervisorApprovalBaseData.SUPERVISOR=value;
				}
				if(hasChanged)
					InternalOnPropertyChanged("SUPERVISOR",_supervisorApprovalBaseData.SUPERVISOR);
			}
		}

		/// <summary>
		/// Gets/sets the value of the Supervisor Approval Key property.
		/// </summary>
		/// <value>
		/// The value of the Supervisor Approval Key property.
		/// </value>
		public virtual int SupervisorApprovalKey
		{
			get 
			{
				return _supervisorApprovalBaseData.APPROJSUPOVRKEY;
			}
			set 
			{
				bool hasChanged = false;
				bool affectsKeyColumn = false;

				if(_supervisorApprovalBaseData.APPROJSUPOVRKEY != value)
				{
					_supervisorApprovalBaseData.SetDirty( "APPROJSUPOVRKEY" );
					affectsKeyColumn = true;
					//stale the objects
					IsValid = false;
					IsLoaded = false;
					hasChanged=true;
				}
				if(Component.IsEmptyValue(value))
				{
					_supervisorApprovalBaseData.SetNull( "APPROJSUPOVRKEY" );
					_supervisorApprovalBaseData.APPROJSUPOVRKEY=NullDefault.IntDefault;
				}
				else
				{
					_supervisorApprovalBaseData.SetNotNull( "APPROJSUPOVRKEY" );
					_supervisorApprovalBaseData.APPROJSUPOVRKEY=value;
				}
				if(affectsKeyColumn)
					NotifyParent();
				if(hasChanged)
					InternalOnPropertyChanged("APPROJSUPOVRKEY",_supervisorApprovalBaseData.APPROJSUPOVRKEY);
			}
		}


		#endregion
		#region Virtual Properties

		/// <summary>
		/// Retrieves the SystemLicense assigned to this component
		/// </summary>
		public override string SystemLicense
		{
			get
			{
				return "CDR Project";
			}
		}

		#endregion
		#region Base Level Functions


		/// <summary>
		/// Gets the underlying data store for the business object.
		/// </summary>
		/// <value>The underlying data store.</value>
		[ClientVisibility(ClientVisibility.VisibilityLevel.ClientCanReadWriteInsecure)]
		public override IComponentData UnderlyingDataStore 
		{
			get 
			{
				return _supervisorApprovalBaseData;
			}
		}


		/// <summary>
		/// This function gets the value of a property given by its string name.
		/// </summary>
		/// <param name="name">the name of the property to get.</param>
		/// <returns>
		/// The value of the property.
		/// </returns>
		public override object GetDataValue(string name)
		{
			object toReturn = null;
			switch(name.ToUpper())
			{
				case ("APFEEKEY"):
					if ( CanAutoLoad( name ) ) LoadByKey();
					toReturn = _supervisorApprovalBaseData.APFEEKEY;
					break;

				case ("APPAYKEY"):
					if ( CanAutoLoad( name ) ) LoadByKey();
					toReturn = _supervisorApprovalBaseData.APPAYKEY;
					break;

				case ("APPROJCONDKEY"):
					if ( CanAutoLoad( name ) ) LoadByKey();
					toReturn = _supervisorApprovalBaseData.APPROJCONDKEY;
					break;

				case ("APPROJDEFNKEY"):
					if ( CanAutoLoad( name ) ) LoadByKey();
					toReturn = _supervisorApprovalBaseData.APPROJDEFNKEY;
					break;

				case ("APPROJKEY"):
					if ( CanAutoLoad( name ) ) LoadByKey();
					toReturn = _supervisorApprovalBaseData.APPROJKEY;
					break;

				case ("APPROJPLCONDKEY"):
					if ( CanAutoLoad( name ) ) LoadByKey();
					toReturn = _supervisorApprovalBaseData.APPROJPLCONDKEY;
					break;

				case ("APPROJSUPOVRKEY"):
					toReturn = _supervisorApprovalBaseData.APPROJSUPOVRKEY;
					break;

				case ("APRFNDTRNNO"):
					if ( CanAutoLoad( name ) ) LoadByKey();
					toReturn = _supervisorApprovalBaseData.APRFNDTRNNO;
					break;

				case ("BILLPAYKEY"):
					if ( CanAutoLoad( name ) ) LoadByKey();
					toReturn = _supervisorApprovalBaseData.BILLPAYKEY;
					break;

				case ("SUPERVISOR"):
					if ( CanAutoLoad( name ) ) LoadByKey();
					toReturn = _supervisorApprovalBaseData.SUPERVISOR;
					break;

				default:
					toReturn = base.GetDataValue( name );
					break;
			}
			return toReturn;
		}
		
		/// <summary>
		/// Static method that returns the schema of the underlying data structure.
		/// </summary>
		/// <returns>The schema of the underlying data structure.</returns>
		public new static Result GetSchemaTable(out SchemaTable oTable)
		{
			return SupervisorApprovalBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// Non-Static method that returns the schema of the underlying data structure.
		/// </summary>
		/// <returns>The schema of the underlying data structure.</returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return SupervisorApprovalBase.GetSchemaTable(out oTable);
		}

		
		/// <summary>
		/// This sets the value of a property given by its string name to its passed value.
		/// </summary>
		/// <param name="name">the name of the property to set.</param>
		/// <param name="value">the new value of the property.</param>
		/// <returns>
		/// Result of the set.
		/// </returns>
		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;
			switch(name.ToUpper())
			{
				case ("APFEEKEY"):
					if ( CanAutoLoad( name ) ) LoadByKey();
					if ( value is int )
					{
						if((int)value != _supervisorApprovalBaseData.APFEEKEY)
						{
							_supervisorApprovalBaseData.SetDirty( "APFEEKEY" );
							_supervisorApprovalBaseData.APFEEKEY = (int)value;
							InternalOnPropertyChanged("APFEEKEY",_supervisorApprovalBaseData.APFEEKEY);
						}
						if(Component.IsEmptyValue(value))
							_supervisorApprovalBaseData.SetNull( "APFEEKEY" );
						else
							_supervisorApprovalBaseData.SetNotNull( "APFEEKEY" );
					}
					else
					{
						result = new Result(28011,LoadLocalString( "Component_ErrorInvalidValue",name,"System.Int32", System.Convert.ToString(value)),ResultSeverity.Error);
						break;
					}
					break;

				case ("APPAYKEY"):
					if ( CanAutoLoad( name ) ) LoadByKey();
					if ( value is int )
					{
						if((int)value != _supervisorApprovalBaseData.APPAYKEY)
						{
							_supervisorApprovalBaseData.SetDirty( "APPAYKEY" );
							_supervisorApprovalBaseData.APPAYKEY = (int)value;
							InternalOnPropertyChanged("APPAYKEY",_supervisorApprovalBaseData.APPAYKEY);
						}
						if(Component.IsEmptyValue(value))
							_supervisorApprovalBaseData.SetNull( "APPAYKEY" );
						else
							_supervisorApprovalBaseData.SetNotNull( "APPAYKEY" );
					}
					else
					{
						result = new Result(28011,LoadLocalString( "Component_ErrorInvalidValue",name,"System.Int32", System.Convert.ToString(value)),ResultSeverity.Error);
						break;
					}
					break;

				case ("APPROJCONDKEY"):
					if ( CanAutoLoad( name ) ) LoadByKey();
					if ( value is int )
					{
						if((int)value != _supervisorApprovalBaseData.APPROJCONDKEY)
						{
							_supervisorApprovalBaseData.SetDirty( "APPROJCONDKEY" );
							_supervisorApprovalBaseData.APPROJCONDKEY = (int)value;
							InternalOnPropertyChanged("APPROJCONDKEY",_supervisorApprovalBaseData.APPROJCONDKEY);
						}
						if(Component.IsEmptyValue(value))
							_supervisorApprovalBaseData.SetNull( "APPROJCONDKEY" );
						else
							_supervisorApprovalBaseData.SetNotNull( "APPROJCONDKEY" );
					}
					else
					{
						result = new Result(28011,LoadLocalString( "Component_ErrorInvalidValue",name,"System.Int32", System.Convert.ToString(value)),ResultSeverity.Error);
						break;
					}
					break;

				case ("APPROJDEFNKEY"):
					if ( CanAutoLoad( name ) ) LoadByKey();
					if ( value is int )
					{
						if((int)value != _supervisorApprovalBaseData.APPROJDEFNKEY)
						{
							_supervisorApprovalBaseData.SetDirty( "APPROJDEFNKEY" );
							_supervisorApprovalBaseData.APPROJDEFNKEY = (int)value;
							InternalOnPropertyChanged("APPROJDEFNKEY",_supervisorApprovalBaseData.APPROJDEFNKEY);
						}
						if(Component.IsEmptyValue(value))
							_supervisorApprovalBaseData.SetNull( "APPROJDEFNKEY" );
						else
							_supervisorApprovalBaseData.SetNotNull( "APPROJDEFNKEY" );
					}
					else
					{
						result = new Result(28011,LoadLocalString( "Component_ErrorInvalidValue",name,"System.Int32", System.Convert.ToString(value)),ResultSeverity.Error);
						break;
					}
					break;

				case ("APPROJKEY"):
					if ( CanAutoLoad( name ) ) LoadByKey();
					if ( value is int )
					{
						if((int)value != _supervisorApprovalBaseData.APPROJKEY)
						{
							_supervisorApprovalBaseData.SetDirty( "APPROJKEY" );
							_supervisorApprovalBaseData.APPROJKEY = (int)value;
							InternalOnPropertyChanged("APPROJKEY",_supervisorApprovalBaseData.APPROJKEY);
						}
						if(Component.IsEmptyValue(value))
							_supervisorApprovalBaseData.SetNull( "APPROJKEY" );
						else
							_supervisorApprovalBaseData.SetNotNull( "APPROJKEY" );
					}
					else
					{
						result = new Result(28011,LoadLocalString( "Component_ErrorInvalidValue",name,"System.Int32", System.Convert.ToString(value)),ResultSeverity.Error);
						break;
					}
					break;

				case ("APPROJPLCONDKEY"):
					if ( CanAutoLoad( name ) ) LoadByKey();
					if ( value is int )
					{
						if((int)value != _supervisorApprovalBaseData.APPROJPLCONDKEY)
						{
							_supervisorApprovalBaseData.SetDirty( "APPROJPLCONDKEY" );
							_supervisorApprovalBaseData.APPROJPLCONDKEY = (int)value;
							InternalOnPropertyChanged("APPROJPLCONDKEY",_supervisorApprovalBaseData.APPROJPLCONDKEY);
						}
						if(Component.IsEmptyValue(value))
							_supervisorApprovalBaseData.SetNull( "APPROJPLCONDKEY" );
						else
							_supervisorApprovalBaseData.SetNotNull( "APPROJPLCONDKEY" );
					}
					else
					{
						result = new Result(28011,LoadLocalString( "Component_ErrorInvalidValue",name,"System.Int32", System.Convert.ToString(value)),ResultSeverity.Error);
						break;
					}
					break;

				case ("APPROJSUPOVRKEY"):
					if ( value is int )
					{
						if((int)value != _supervisorApprovalBaseData.APPROJSUPOVRKEY)
						{
							_supervisorApprovalBaseData.SetDirty( "APPROJSUPOVRKEY" );
							//stale the objects
							IsValid = false;
							IsLoaded = false;
							_supervisorApprovalBaseData.APPROJSUPOVRKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("APPROJSUPOVRKEY",_supervisorApprovalBaseData.APPROJSUPOVRKEY);
						}
						if(Component.IsEmptyValue(value))
							_supervisorApprovalBaseData.SetNull( "APPROJSUPOVRKEY" );
						else
							_supervisorApprovalBaseData.SetNotNull( "APPROJSUPOVRKEY" );
					}
					else
					{
						result = new Result(28011,LoadLocalString( "Component_ErrorInvalidValue",name,"System.Int32", System.Convert.ToString(value)),ResultSeverity.Error);
						break;
					}
					break;

				case ("APRFNDTRNNO"):
					if ( CanAutoLoad( name ) ) LoadByKey();
					if ( value is int )
					{
						if((int)value != _supervisorApprovalBaseData.APRFNDTRNNO)
						{
							_supervisorApprovalBaseData.SetDirty( "APRFNDTRNNO" );
							_supervisorApprovalBaseData.APRFNDTRNNO = (int)value;
							InternalOnPropertyChanged("APRFNDTRNNO",_supervisorApprovalBaseData.APRFNDTRNNO);
						}
						if(Component.IsEmptyValue(value))
							_supervisorApprovalBaseData.SetNull( "APRFNDTRNNO" );
						else
							_supervisorApprovalBaseData.SetNotNull( "APRFNDTRNNO" );
					}
					else
					{
						result = new Result(28011,LoadLocalString( "Component_ErrorInvalidValue",name,"System.Int32", System.Convert.ToString(value)),ResultSeverity.Error);
						break;
					}
					break;

				case ("BILLPAYKEY"):
					if ( CanAutoLoad( name ) ) LoadByKey();
					if ( value is int )
					{
						if((int)value != _supervisorApprovalBaseData.BILLPAYKEY)
						{
							_supervisorApprovalBaseData.SetDirty( "BILLPAYKEY" );
							_supervisorApprovalBaseData.BILLPAYKEY = (int)value;
							InternalOnPropertyChanged("BILLPAYKEY",_supervisorApprovalBaseData.BILLPAYKEY);
						}
						if(Component.IsEmptyValue(value))
							_supervisorApprovalBaseData.SetNull( "BILLPAYKEY" );
						else
							_supervisorApprovalBaseData.SetNotNull( "BILLPAYKEY" );
					}
					else
					{
						result = new Result(28011,LoadLocalString( "Component_ErrorInvalidValue",name,"System.Int32", System.Convert.ToString(value)),ResultSeverity.Error);
						break;
					}
					break;

				case ("SUPERVISOR"):
					if ( CanAutoLoad( name ) ) LoadByKey();
					if ( value is int )
					{
						if((int)value != _supervisorApprovalBaseData.SUPERVISOR)
						{
							_supervisorApprovalBaseData.SetDirty( "SUPERVISOR" );
							_supervisorApprovalBaseData.SUPERVISOR = (int)value;
							InternalOnPropertyChanged("SUPERVISOR",_supervisorApprovalBaseData.SUPERVISOR);
						}
						if(Component.IsEmptyValue(value))
							_supervisorApprovalBaseData.SetNull( "SUPERVISOR" );
						else
							_supervisorApprovalBaseData.SetNotNull( "SUPERVISOR" );
					}
					else
					{
						result = new Result(28011,LoadLocalString( "Component_ErrorInvalidValue",name,"System.Int32", System.Convert.ToString(value)),ResultSeverity.Error);
						break;
					}
					break;

				default:
					result = base.SetDataValue(name,value);
					break;
			}
			return result;
		}



		/// <summary>
		/// This sets the properties to their default values.
		/// </summary>
		public override void SetDefaultValues()
		{
			#region SetDefaultValues
			_supervisorApprovalBaseData.ADDBY=NullDefault.StringDefault;
			_supervisorApprovalBaseData.ADDDTTM=NullDefault.DateTimeDefault;
			_supervisorApprovalBaseData.APBILLACCTCHNGLOGKEY=NullDefault.IntDefault;
			_supervisorApprovalBaseData.APFEEKEY=NullDefault.IntDefault;
			_supervisorApprovalBaseData.APPAYKEY=NullDefault.IntDefault;
			_supervisorApprovalBaseData.APPROJCONDKEY=NullDefault.IntDefault;
			_supervisorApprovalBaseData.APPROJDEFNKEY=NullDefault.IntDefault;
			_supervisorApprovalBaseData.APPROJKEY=NullDefault.IntDefault;
			_supervisorApprovalBaseData.APPROJPLCONDKEY=NullDefault.IntDefault;
			_supervisorApprovalBaseData.APPROJSUPOVRKEY=NullDefault.IntDefault;
			_supervisorApprovalBaseData.APRFNDTRNNO=NullDefault.IntDefault;
			_supervisorApprovalBaseData.BILLPAYKEY=NullDefault.IntDefault;
			_supervisorApprovalBaseData.COMMENTS=NullDefault.StringDefault;
			_supervisorApprovalBaseData.MODBY=NullDefault.StringDefault;
			_supervisorApprovalBaseData.MODDTTM=NullDefault.DateTimeDefault;
			_supervisorApprovalBaseData.MSFROMKEY=NullDefault.IntDefault;
			_supervisorApprovalBaseData.MSTOKEY=NullDefault.IntDefault;
			_supervisorApprovalBaseData.SUPERVISOR=NullDefault.IntDefault;
			_supervisorApprovalBaseData.SUPOVRTYPE=1;
			base.SetDefaultValues();
			#endregion
		}


		#endregion


	}
}
