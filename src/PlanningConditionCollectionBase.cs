#pragma warning disable 1591

namespace Welririx.CDR.Project
{
	using System;
	using System.Runtime.Serialization;
	using Welririx.Core;
	using Welririx.Core.Data;
	using Welririx.Core.Business;

	/// <summary>
	/// Defines the PlanningConditionCollectionBase Component.
	/// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public class PlanningConditionCollectionBase : Welririx.Core.Business.ComponentCollection, IPlanningConditionCollectionBase
	{
		private PlanningConditionBase.PlanningConditionBaseData _planningConditionBaseData = new PlanningConditionBase.PlanningConditionBaseData();

		/// <summary>
		/// Creates a new PlanningConditionCollectionBase instance.
		/// </summary>
		public PlanningConditionCollectionBase()
		{
			m_sTableName = "PROJPLCOND";
			KeyColumns.Add(new DBRef(m_sTableName, "APPROJPLCONDKEY"));
			ParentLinkages.Add(new DBParentLinkage("PLCONDTYPE", "APPLANPLCONDTYPEKEY", "PLANPLCONDTYPE"));
			ParentLinkages.Add(new DBParentLinkage("APPROJKEY", "APPROJKEY", "PROJAPPL"));
			SetDefaultValues();
		}

		/// <summary>
		/// Constructor for serialization
		/// </summary>
		public PlanningConditionCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "PROJPLCOND";
			KeyColumns.Add(new DBRef(m_sTableName, "APPROJPLCONDKEY"));
			ParentLinkages.Add(new DBParentLinkage("PLCONDTYPE", "APPLANPLCONDTYPEKEY", "PLANPLCONDTYPE"));
			ParentLinkages.Add(new DBParentLinkage("APPROJKEY", "APPROJKEY", "PROJAPPL"));
			SetDefaultValues();
		}

		/// <summary>
		/// The default child moniker to use when creating new child components.
		/// </summary>
		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.CDR.Project.PlanningCondition";
			}
		}

		/// <summary>
		/// Gets or sets the data value of the AUTOSTATUSFRMKEY field.
		/// </summary>
		public virtual int AutoStatusFormula
		{
			get
			{
				if (CanAutoLoad("AUTOSTATUSFRMKEY")) 
				{
					LoadByKey();
				}
				return _planningConditionBaseData.AUTOSTATUSFRMKEY;
			}
			set
			{
				if (CanAutoLoad("AUTOSTATUSFRMKEY"))
				{
					LoadByKey();
				}
				bool notify = false;
				if (_planningConditionBaseData.AUTOSTATUSFRMKEY != value)
				{
					_planningConditionBaseData.SetDirty("AUTOSTATUSFRMKEY");
					notify = true;
				}
				// Set the value, being sure to set it to null if requested.
				if (Component.IsEmptyValue(value))
				{
					_planningConditionBaseData.SetNull("AUTOSTATUSFRMKEY");
					_planningConditionBaseData.AUTOSTATUSFRMKEY = NullDefault.IntDefault;
				}
				else
				{
					_planningConditionBaseData.SetNotNull("AUTOSTATUSFRMKEY");
					_planningConditionBaseData.AUTOSTATUSFRMKEY = value;
				}
				if (notify)
				{
					InternalOnPropertyChanged("AUTOSTATUSFRMKEY", _planningConditionBaseData.AUTOSTATUSFRMKEY);
				}
			}
		}

		/// <summary>
		/// Gets or sets the data value of the BLDGAUTOSTATUSFRMKEY field.
		/// </summary>
		public virtual int BuildingAutoStatusFormula
		{
			get
			{
				if (CanAutoLoad("BLDGAUTOSTATUSFRMKEY")) 
				{
					LoadByKey();
				}
				return _planningConditionBaseData.BLDGAUTOSTATUSFRMKEY;
			}
			set
			{
				if (CanAutoLoad("BLDGAUTOSTATUSFRMKEY"))
				{
					LoadByKey();
				}
				bool notify = false;
				if (_planningConditionBaseData.BLDGAUTOSTATUSFRMKEY != value)
				{
					_planningConditionBaseData.SetDirty("BLDGAUTOSTATUSFRMKEY");
					notify = true;
				}
				// Set the value, being sure to set it to null if requested.
				if (Component.IsEmptyValue(value))
				{
					_planningConditionBaseData.SetNull("BLDGAUTOSTATUSFRMKEY");
					_planningConditionBaseData.BLDGAUTOSTATUSFRMKEY = NullDefault.IntDefault;
				}
				else
				{
					_planningConditionBaseData.SetNotNull("BLDGAUTOSTATUSFRMKEY");
					_planningConditionBaseData.BLDGAUTOSTATUSFRMKEY = value;
				}
				if (notify)
				{
					InternalOnPropertyChanged("BLDGAUTOSTATUSFRMKEY", _planningConditionBaseData.BLDGAUTOSTATUSFRMKEY);
				}
			}
		}

		/// <summary>
		/// Gets or sets the data value of the DEFFERREDMILESTONE field.
		/// </summary>
		public virtual int DefferredMilestone
		{
			get
			{
				if (CanAutoLoad("DEFFERREDMILESTONE")) 
				{
					LoadByKey();
				}
				return _planningConditionBaseData.DEFFERREDMILESTONE;
			}
			set
			{
				if (CanAutoLoad("DEFFERREDMILESTONE"))
				{
					LoadByKey();
				}
				bool notify = false;
				if (_planningConditionBaseData.DEFFERREDMILESTONE != value)
				{
					_planningConditionBaseData.SetDirty("DEFFERREDMILESTONE");
					notify = true;
				}
				// Set the value, being sure to set it to null if requested.
				if (Component.IsEmptyValue(value))
				{
					_planningConditionBaseData.SetNull("DEFFERREDMILESTONE");
					_planningConditionBaseData.DEFFERREDMILESTONE = NullDefault.IntDefault;
				}
				else
				{
					_planningConditionBaseData.SetNotNull("DEFFERREDMILESTONE");
					_planningConditionBaseData.DEFFERREDMILESTONE = value;
				}
				if (notify)
				{
					InternalOnPropertyChanged("DEFFERREDMILESTONE", _planningConditionBaseData.DEFFERREDMILESTONE);
				}
			}
		}

		/// <summary>
		/// Gets or sets the data value of the DEPARTMENT field.
		/// </summary>
		public virtual string Department
		{
			get
			{
				if (CanAutoLoad("DEPARTMENT")) 
				{
					LoadByKey();
				}
				return _planningConditionBaseData.DEPARTMENT;
			}
			set
			{
				if (CanAutoLoad("DEPARTMENT"))
				{
					LoadByKey();
				}
				bool notify = false;
				if (_planningConditionBaseData.DEPARTMENT != value)
				{
					_planningConditionBaseData.SetDirty("DEPARTMENT");
					notify = true;
				}
				// Set the value, being sure to set it to null if requested.
				if (Component.IsEmptyValue(value))
				{
					_planningConditionBaseData.SetNull("DEPARTMENT");
					_planningConditionBaseData.DEPARTMENT = NullDefault.StringDefault;
				}
				else
				{
					_planningConditionBaseData.SetNotNull("DEPARTMENT");
					_planningConditionBaseData.DEPARTMENT = value;
				}
				if (notify)
				{
					InternalOnPropertyChanged("DEPARTMENT", _planningConditionBaseData.DEPARTMENT);
				}
			}
		}

		/// <summary>
		/// Gets or sets the data value of the INHERITRULEKEY field.
		/// </summary>
		public virtual int InheritanceRule
		{
			get
			{
				if (CanAutoLoad("INHERITRULEKEY")) 
				{
					LoadByKey();
				}
				return _planningConditionBaseData.INHERITRULEKEY;
			}
			set
			{
				if (CanAutoLoad("INHERITRULEKEY"))
				{
					LoadByKey();
				}
				bool notify = false;
				if (_planningConditionBaseData.INHERITRULEKEY != value)
				{
					_planningConditionBaseData.SetDirty("INHERITRULEKEY");
					notify = true;
				}
				// Set the value, being sure to set it to null if requested.
				if (Component.IsEmptyValue(value))
				{
					_planningConditionBaseData.SetNull("INHERITRULEKEY");
					_planningConditionBaseData.INHERITRULEKEY = NullDefault.IntDefault;
				}
				else
				{
					_planningConditionBaseData.SetNotNull("INHERITRULEKEY");
					_planningConditionBaseData.INHERITRULEKEY = value;
				}
				if (notify)
				{
					InternalOnPropertyChanged("INHERITRULEKEY", _planningConditionBaseData.INHERITRULEKEY);
				}
			}
		}

		/// <summary>
		/// Gets or sets the data value of the MILESTONERULE field.
		/// </summary>
		public virtual int MilestoneRule
		{
			get
			{
				if (CanAutoLoad("MILESTONERULE")) 
				{
					LoadByKey();
				}
				return _planningConditionBaseData.MILESTONERULE;
			}
			set
			{
				if (CanAutoLoad("MILESTONERULE"))
				{
					LoadByKey();
				}
				bool notify = false;
				if (_planningConditionBaseData.MILESTONERULE != value)
				{
					_planningConditionBaseData.SetDirty("MILESTONERULE");
					notify = true;
				}
				// Set the value, being sure to set it to null if requested.
				if (Component.IsEmptyValue(value))
				{
					_planningConditionBaseData.SetNull("MILESTONERULE");
					_planningConditionBaseData.MILESTONERULE = NullDefault.IntDefault;
				}
				else
				{
					_planningConditionBaseData.SetNotNull("MILESTONERULE");
					_planningConditionBaseData.MILESTONERULE = value;
				}
				if (notify)
				{
					InternalOnPropertyChanged("MILESTONERULE", _planningConditionBaseData.MILESTONERULE);
				}
			}
		}

		/// <summary>
		/// Gets or sets the data value of the PLANAUTOSTATUSFRMKEY field.
		/// </summary>
		public virtual int PlanningAutoStatusFormula
		{
			get
			{
				if (CanAutoLoad("PLANAUTOSTATUSFRMKEY")) 
				{
					LoadByKey();
				}
				return _planningConditionBaseData.PLANAUTOSTATUSFRMKEY;
			}
			set
			{
				if (CanAutoLoad("PLANAUTOSTATUSFRMKEY"))
				{
					LoadByKey();
				}
				bool notify = false;
				if (_planningConditionBaseData.PLANAUTOSTATUSFRMKEY != value)
				{
					_planningConditionBaseData.SetDirty("PLANAUTOSTATUSFRMKEY");
					notify = true;
				}
				// Set the value, being sure to set it to null if requested.
				if (Component.IsEmptyValue(value))
				{
					_planningConditionBaseData.SetNull("PLANAUTOSTATUSFRMKEY");
					_planningConditionBaseData.PLANAUTOSTATUSFRMKEY = NullDefault.IntDefault;
				}
				else
				{
					_planningConditionBaseData.SetNotNull("PLANAUTOSTATUSFRMKEY");
					_planningConditionBaseData.PLANAUTOSTATUSFRMKEY = value;
				}
				if (notify)
				{
					InternalOnPropertyChanged("PLANAUTOSTATUSFRMKEY", _planningConditionBaseData.PLANAUTOSTATUSFRMKEY);
				}
			}
		}

		/// <summary>
		/// Gets or sets the data value of the APPROJPLCONDKEY field.
		/// </summary>
		public virtual int PlanningConditionKey
		{
			get
			{
				return _planningConditionBaseData.APPROJPLCONDKEY;
			}
			set
			{
				bool notifyParent = false;
				bool notify = false;
				if (_planningConditionBaseData.APPROJPLCONDKEY != value)
				{
					_planningConditionBaseData.SetDirty("APPROJPLCONDKEY");
					notify = true;
					// Invalid the object when key gets changed
					IsValid = false;
					IsLoaded = false;
					notifyParent = true;
				}
				// Set the value, being sure to set it to null if requested.
				if (Component.IsEmptyValue(value))
				{
					_planningConditionBaseData.SetNull("APPROJPLCONDKEY");
					_planningConditionBaseData.APPROJPLCONDKEY = NullDefault.IntDefault;
				}
				else
				{
					_planningConditionBaseData.SetNotNull("APPROJPLCONDKEY");
					_planningConditionBaseData.APPROJPLCONDKEY = value;
				}
				if (notifyParent)
				{
					NotifyParent();
				}
				if (notify)
				{
					InternalOnPropertyChanged("APPROJPLCONDKEY", _planningConditionBaseData.APPROJPLCONDKEY);
				}
			}
		}

		/// <summary>
		/// Gets or sets the data value of the PLCONDTYPE field.
		/// </summary>
		public virtual int PlanningConditionType
		{
			get
			{
				if (CanAutoLoad("PLCONDTYPE")) 
				{
					LoadByKey();
				}
				return _planningConditionBaseData.PLCONDTYPE;
			}
			set
			{
				if (CanAutoLoad("PLCONDTYPE"))
				{
					LoadByKey();
				}
				bool notify = false;
				if (_planningConditionBaseData.PLCONDTYPE != value)
				{
					_planningConditionBaseData.SetDirty("PLCONDTYPE");
					notify = true;
				}
				// Set the value, being sure to set it to null if requested.
				if (Component.IsEmptyValue(value))
				{
					_planningConditionBaseData.SetNull("PLCONDTYPE");
					_planningConditionBaseData.PLCONDTYPE = NullDefault.IntDefault;
				}
				else
				{
					_planningConditionBaseData.SetNotNull("PLCONDTYPE");
					_planningConditionBaseData.PLCONDTYPE = value;
				}
				if (notify)
				{
					InternalOnPropertyChanged("PLCONDTYPE", _planningConditionBaseData.PLCONDTYPE);
				}
			}
		}

		/// <summary>
		/// Gets or sets the data value of the APPROJKEY field.
		/// </summary>
		public virtual int ProjectApplication
		{
			get
			{
				if (CanAutoLoad("APPROJKEY")) 
				{
					LoadByKey();
				}
				return _planningConditionBaseData.APPROJKEY;
			}
			set
			{
				if (CanAutoLoad("APPROJKEY"))
				{
					LoadByKey();
				}
				bool notify = false;
				if (_planningConditionBaseData.APPROJKEY != value)
				{
					_planningConditionBaseData.SetDirty("APPROJKEY");
					notify = true;
				}
				// Set the value, being sure to set it to null if requested.
				if (Component.IsEmptyValue(value))
				{
					_planningConditionBaseData.SetNull("APPROJKEY");
					_planningConditionBaseData.APPROJKEY = NullDefault.IntDefault;
				}
				else
				{
					_planningConditionBaseData.SetNotNull("APPROJKEY");
					_planningConditionBaseData.APPROJKEY = value;
				}
				if (notify)
				{
					InternalOnPropertyChanged("APPROJKEY", _planningConditionBaseData.APPROJKEY);
				}
			}
		}

		/// <summary>
		/// Gets or sets the data value of the PROJAUTOSTATUSFRMKEY field.
		/// </summary>
		public virtual int ProjectAutoStatusFormula
		{
			get
			{
				if (CanAutoLoad("PROJAUTOSTATUSFRMKEY")) 
				{
					LoadByKey();
				}
				return _planningConditionBaseData.PROJAUTOSTATUSFRMKEY;
			}
			set
			{
				if (CanAutoLoad("PROJAUTOSTATUSFRMKEY"))
				{
					LoadByKey();
				}
				bool notify = false;
				if (_planningConditionBaseData.PROJAUTOSTATUSFRMKEY != value)
				{
					_planningConditionBaseData.SetDirty("PROJAUTOSTATUSFRMKEY");
					notify = true;
				}
				// Set the value, being sure to set it to null if requested.
				if (Component.IsEmptyValue(value))
				{
					_planningConditionBaseData.SetNull("PROJAUTOSTATUSFRMKEY");
					_planningConditionBaseData.PROJAUTOSTATUSFRMKEY = NullDefault.IntDefault;
				}
				else
				{
					_planningConditionBaseData.SetNotNull("PROJAUTOSTATUSFRMKEY");
					_planningConditionBaseData.PROJAUTOSTATUSFRMKEY = value;
				}
				if (notify)
				{
					InternalOnPropertyChanged("PROJAUTOSTATUSFRMKEY", _planningConditionBaseData.PROJAUTOSTATUSFRMKEY);
				}
			}
		}

		/// <summary>
		/// Gets or sets the data value of the APPLANSTATUSKEY field.
		/// </summary>
		public virtual int Status
		{
			get
			{
				if (CanAutoLoad("APPLANSTATUSKEY")) 
				{
					LoadByKey();
				}
				return _planningConditionBaseData.APPLANSTATUSKEY;
			}
			set
			{
				if (CanAutoLoad("APPLANSTATUSKEY"))
				{
					LoadByKey();
				}
				bool notify = false;
				if (_planningConditionBaseData.APPLANSTATUSKEY != value)
				{
					_planningConditionBaseData.SetDirty("APPLANSTATUSKEY");
					notify = true;
				}
				// Set the value, being sure to set it to null if requested.
				if (Component.IsEmptyValue(value))
				{
					_planningConditionBaseData.SetNull("APPLANSTATUSKEY");
					_planningConditionBaseData.APPLANSTATUSKEY = NullDefault.IntDefault;
				}
				else
				{
					_planningConditionBaseData.SetNotNull("APPLANSTATUSKEY");
					_planningConditionBaseData.APPLANSTATUSKEY = value;
				}
				if (notify)
				{
					InternalOnPropertyChanged("APPLANSTATUSKEY", _planningConditionBaseData.APPLANSTATUSKEY);
				}
			}
		}

		/// <summary>
		/// Gets the license required to access this component.
		/// </summary>
		public override string SystemLicense
		{
			get
			{
				return "CDR Project";
			}
		}

		/// <summary>
		/// Gets an <see cref="IComponentData"/> instance containing the cached component data.
		/// </summary>
		[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Private)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _planningConditionBaseData;
			}
		}

		/// <summary>
		/// Gets the value of the specified data field for this component.
		/// </summary>
		public override object GetDataValue(string name)
		{
			object retVal = null;
			switch (name.ToUpper())
			{
				case "APPLANSTATUSKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					retVal = _planningConditionBaseData.APPLANSTATUSKEY;
					break;
				case "APPROJKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					retVal = _planningConditionBaseData.APPROJKEY;
					break;
				case "APPROJPLCONDKEY":
					retVal = _planningConditionBaseData.APPROJPLCONDKEY;
					break;
				case "AUTOSTATUSFRMKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					retVal = _planningConditionBaseData.AUTOSTATUSFRMKEY;
					break;
				case "BLDGAUTOSTATUSFRMKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					retVal = _planningConditionBaseData.BLDGAUTOSTATUSFRMKEY;
					break;
				case "DEFFERREDMILESTONE":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					retVal = _planningConditionBaseData.DEFFERREDMILESTONE;
					break;
				case "DEPARTMENT":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					retVal = _planningConditionBaseData.DEPARTMENT;
					break;
				case "INHERITRULEKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					retVal = _planningConditionBaseData.INHERITRULEKEY;
					break;
				case "MILESTONERULE":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					retVal = _planningConditionBaseData.MILESTONERULE;
					break;
				case "PLANAUTOSTATUSFRMKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					retVal = _planningConditionBaseData.PLANAUTOSTATUSFRMKEY;
					break;
				case "PLCONDTYPE":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					retVal = _planningConditionBaseData.PLCONDTYPE;
					break;
				case "PROJAUTOSTATUSFRMKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					retVal = _planningConditionBaseData.PROJAUTOSTATUSFRMKEY;
					break;
				default:
					retVal = base.GetDataValue(name);
					break;
			}
			return retVal;
		}

		/// <summary>
		/// Returns the schema table for this object.
		/// </summary>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return PlanningConditionBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// Gets the schema table for this object. 
		/// </summary>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return PlanningConditionBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// Sets the data value of the specified data field for this component.
		/// </summary>
		public override Result SetDataValue(string name, object value)
		{
			Result retVal = new Result();
			switch (name.ToUpper())
			{
				case "APPLANSTATUSKEY":
					// Load the component if required
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.Int32)
					{
						if ((int)value != _planningConditionBaseData.APPLANSTATUSKEY)
						{
							
							_planningConditionBaseData.SetDirty("APPLANSTATUSKEY");
							_planningConditionBaseData.APPLANSTATUSKEY = (int)value;
							InternalOnPropertyChanged("APPLANSTATUSKEY", _planningConditionBaseData.APPLANSTATUSKEY);
						}
					}
					else
					{
						retVal = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new object[]{name, "System.Int32", Convert.ToString(value)}));
					}

					// Set the value, being sure to set it to null if requested.
					if (Component.IsEmptyValue(value))
					{
						_planningConditionBaseData.SetNull("APPLANSTATUSKEY");
					}
					else
					{
						_planningConditionBaseData.SetNotNull("APPLANSTATUSKEY");
					}
					break;

				case "APPROJKEY":
					// Load the component if required
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.Int32)
					{
						if ((int)value != _planningConditionBaseData.APPROJKEY)
						{
							
							_planningConditionBaseData.SetDirty("APPROJKEY");
							_planningConditionBaseData.APPROJKEY = (int)value;
							InternalOnPropertyChanged("APPROJKEY", _planningConditionBaseData.APPROJKEY);
						}
					}
					else
					{
						retVal = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new object[]{name, "System.Int32", Convert.ToString(value)}));
					}

					// Set the value, being sure to set it to null if requested.
					if (Component.IsEmptyValue(value))
					{
						_planningConditionBaseData.SetNull("APPROJKEY");
					}
					else
					{
						_planningConditionBaseData.SetNotNull("APPROJKEY");
					}
					break;

				case "APPROJPLCONDKEY":
					if (value is System.Int32)
					{
						if ((int)value != _planningConditionBaseData.APPROJPLCONDKEY)
						{
							
							_planningConditionBaseData.SetDirty("APPROJPLCONDKEY");
							// Invalid the object when key gets changed
							IsValid = false;
							IsLoaded = false;
							_planningConditionBaseData.APPROJPLCONDKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("APPROJPLCONDKEY", _planningConditionBaseData.APPROJPLCONDKEY);
						}
					}
					else
					{
						retVal = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new object[]{name, "System.Int32", Convert.ToString(value)}));
					}

					// Set the value, being sure to set it to null if requested.
					if (Component.IsEmptyValue(value))
					{
						_planningConditionBaseData.SetNull("APPROJPLCONDKEY");
					}
					else
					{
						_planningConditionBaseData.SetNotNull("APPROJPLCONDKEY");	
					}
					break;

				case "AUTOSTATUSFRMKEY":
					// Load the component if required
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.Int32)
					{
						if ((int)value != _planningConditionBaseData.AUTOSTATUSFRMKEY)
						{
							
							_planningConditionBaseData.SetDirty("AUTOSTATUSFRMKEY");
							_planningConditionBaseData.AUTOSTATUSFRMKEY = (int)value;
							InternalOnPropertyChanged("AUTOSTATUSFRMKEY", _planningConditionBaseData.AUTOSTATUSFRMKEY);
						}
					}
					else
					{
						retVal = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new object[]{name, "System.Int32", Convert.ToString(value)}));
					}

					// Set the value, being sure to set it to null if requested.
					if (Component.IsEmptyValue(value))
					{
						_planningConditionBaseData.SetNull("AUTOSTATUSFRMKEY");
					}
					else
					{
						_planningConditionBaseData.SetNotNull("AUTOSTATUSFRMKEY");
					}
					break;

				case "BLDGAUTOSTATUSFRMKEY":
					// Load the component if required
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.Int32)
					{
						if ((int)value != _planningConditionBaseData.BLDGAUTOSTATUSFRMKEY)
						{
							
							_planningConditionBaseData.SetDirty("BLDGAUTOSTATUSFRMKEY");
							_planningConditionBaseData.BLDGAUTOSTATUSFRMKEY = (int)value;
							InternalOnPropertyChanged("BLDGAUTOSTATUSFRMKEY", _planningConditionBaseData.BLDGAUTOSTATUSFRMKEY);
						}
					}
					else
					{
						retVal = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new object[]{name, "System.Int32", Convert.ToString(value)}));
					}

					// Set the value, being sure to set it to null if requested.
					if (Component.IsEmptyValue(value))
					{
						_planningConditionBaseData.SetNull("BLDGAUTOSTATUSFRMKEY");
					}
					else
					{
						_planningConditionBaseData.SetNotNull("BLDGAUTOSTATUSFRMKEY");
					}
					break;

				case "DEFFERREDMILESTONE":
					// Load the component if required
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.Int32)
					{
						if ((int)value != _planningConditionBaseData.DEFFERREDMILESTONE)
						{
							
							_planningConditionBaseData.SetDirty("DEFFERREDMILESTONE");
							_planningConditionBaseData.DEFFERREDMILESTONE = (int)value;
							InternalOnPropertyChanged("DEFFERREDMILESTONE", _planningConditionBaseData.DEFFERREDMILESTONE);
						}
					}
					else
					{
						retVal = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new object[]{name, "System.Int32", Convert.ToString(value)}));
					}

					// Set the value, being sure to set it to null if requested.
					if (Component.IsEmptyValue(value))
					{
						_planningConditionBaseData.SetNull("DEFFERREDMILESTONE");
					}
					else
					{
						_planningConditionBaseData.SetNotNull("DEFFERREDMILESTONE");
					}
					break;

				case "DEPARTMENT":
					// Load the component if required
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.String)
					{
						if ((string)value != _planningConditionBaseData.DEPARTMENT)
						{
							
							_planningConditionBaseData.SetDirty("DEPARTMENT");
							_planningConditionBaseData.DEPARTMENT = (string)value;
							InternalOnPropertyChanged("DEPARTMENT", _planningConditionBaseData.DEPARTMENT);
						}
					}
					else
					{
						retVal = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new object[]{name, "System.String", Convert.ToString(value)}));
					}

					// Set the value, being sure to set it to null if requested.
					if (Component.IsEmptyValue(value))
					{
						_planningConditionBaseData.SetNull("DEPARTMENT");
					}
					else
					{
						_planningConditionBaseData.SetNotNull("DEPARTMENT");
					}
					break;

				case "INHERITRULEKEY":
					// Load the component if required
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.Int32)
					{
						if ((int)value != _planningConditionBaseData.INHERITRULEKEY)
						{
							
							_planningConditionBaseData.SetDirty("INHERITRULEKEY");
							_planningConditionBaseData.INHERITRULEKEY = (int)value;
							InternalOnPropertyChanged("INHERITRULEKEY", _planningConditionBaseData.INHERITRULEKEY);
						}
					}
					else
					{
						retVal = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new object[]{name, "System.Int32", Convert.ToString(value)}));
					}

					// Set the value, being sure to set it to null if requested.
					if (Component.IsEmptyValue(value))
					{
						_planningConditionBaseData.SetNull("INHERITRULEKEY");
					}
					else
					{
						_planningConditionBaseData.SetNotNull("INHERITRULEKEY");
					}
					break;

				case "MILESTONERULE":
					// Load the component if required
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.Int32)
					{
						if ((int)value != _planningConditionBaseData.MILESTONERULE)
						{
							
							_planningConditionBaseData.SetDirty("MILESTONERULE");
							_planningConditionBaseData.MILESTONERULE = (int)value;
							InternalOnPropertyChanged("MILESTONERULE", _planningConditionBaseData.MILESTONERULE);
						}
					}
					else
					{
						retVal = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new object[]{name, "System.Int32", Convert.ToString(value)}));
					}

					// Set the value, being sure to set it to null if requested.
					if (Component.IsEmptyValue(value))
					{
						_planningConditionBaseData.SetNull("MILESTONERULE");
					}
					else
					{
						_planningConditionBaseData.SetNotNull("MILESTONERULE");
					}
					break;

				case "PLANAUTOSTATUSFRMKEY":
					// Load the component if required
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.Int32)
					{
						if ((int)value != _planningConditionBaseData.PLANAUTOSTATUSFRMKEY)
						{
							
							_planningConditionBaseData.SetDirty("PLANAUTOSTATUSFRMKEY");
							_planningConditionBaseData.PLANAUTOSTATUSFRMKEY = (int)value;
							InternalOnPropertyChanged("PLANAUTOSTATUSFRMKEY", _planningConditionBaseData.PLANAUTOSTATUSFRMKEY);
						}
					}
					else
					{
						retVal = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new object[]{name, "System.Int32", Convert.ToString(value)}));
					}

					// Set the value, being sure to set it to null if requested.
					if (Component.IsEmptyValue(value))
					{
						_planningConditionBaseData.SetNull("PLANAUTOSTATUSFRMKEY");
					}
					else
					{
						_planningConditionBaseData.SetNotNull("PLANAUTOSTATUSFRMKEY");
					}
					break;

				case "PLCONDTYPE":
					// Load the component if required
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.Int32)
					{
						if ((int)value != _planningConditionBaseData.PLCONDTYPE)
						{
							
							_planningConditionBaseData.SetDirty("PLCONDTYPE");
							_planningConditionBaseData.PLCONDTYPE = (int)value;
							InternalOnPropertyChanged("PLCONDTYPE", _planningConditionBaseData.PLCONDTYPE);
						}
					}
					else
					{
						retVal = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new object[]{name, "System.Int32", Convert.ToString(value)}));
					}

					// Set the value, being sure to set it to null if requested.
					if (Component.IsEmptyValue(value))
					{
						_planningConditionBaseData.SetNull("PLCONDTYPE");
					}
					else
					{
						_planningConditionBaseData.SetNotNull("PLCONDTYPE");
					}
					break;

				case "PROJAUTOSTATUSFRMKEY":
					// Load the component if required
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.Int32)
					{
						if ((int)value != _planningConditionBaseData.PROJAUTOSTATUSFRMKEY)
						{
							
							_planningConditionBaseData.SetDirty("PROJAUTOSTATUSFRMKEY");
							_planningConditionBaseData.PROJAUTOSTATUSFRMKEY = (int)value;
							InternalOnPropertyChanged("PROJAUTOSTATUSFRMKEY", _planningConditionBaseData.PROJAUTOSTATUSFRMKEY);
						}
					}
					else
					{
						retVal = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new object[]{name, "System.Int32", Convert.ToString(value)}));
					}

					// Set the value, being sure to set it to null if requested.
					if (Component.IsEmptyValue(value))
					{
						_planningConditionBaseData.SetNull("PROJAUTOSTATUSFRMKEY");
					}
					else
					{
						_planningConditionBaseData.SetNotNull("PROJAUTOSTATUSFRMKEY");
					}
					break;

				default:
					retVal = base.SetDataValue(name, value);
					break;
			}
			return retVal;
		}

		/// <summary>
		/// Sets the default values on the component.
		/// </summary>
		public override void SetDefaultValues()
		{
			_planningConditionBaseData.ADDBY = NullDefault.StringDefault;
			_planningConditionBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_planningConditionBaseData.APPLANSTATUSKEY = NullDefault.IntDefault;
			_planningConditionBaseData.APPROJKEY = NullDefault.IntDefault;
			_planningConditionBaseData.APPROJPLCONDKEY = NullDefault.IntDefault;
			_planningConditionBaseData.AUTOSTATUSFRMKEY = NullDefault.IntDefault;
			_planningConditionBaseData.BLDGAUTOSTATUSFRMKEY = NullDefault.IntDefault;
			_planningConditionBaseData.COMMENTS = NullDefault.StringDefault;
			_planningConditionBaseData.CONDTEXT = NullDefault.StringDefault;
			_planningConditionBaseData.CONDTEXTCHANGED = "N";
			_planningConditionBaseData.CONDTITLE = NullDefault.StringDefault;
			_planningConditionBaseData.CONDTYPE = 1;
			_planningConditionBaseData.DEFFERREDMILESTONE = NullDefault.IntDefault;
			_planningConditionBaseData.DEPARTMENT = NullDefault.StringDefault;
			_planningConditionBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_planningConditionBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_planningConditionBaseData.INHERITRULEKEY = NullDefault.IntDefault;
			_planningConditionBaseData.MILESTONEDATE = NullDefault.DateTimeDefault;
			_planningConditionBaseData.MILESTONERULE = NullDefault.IntDefault;
			_planningConditionBaseData.MODBY = NullDefault.StringDefault;
			_planningConditionBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_planningConditionBaseData.ORIGINAPKEY = NullDefault.IntDefault;
			_planningConditionBaseData.ORIGINCDRTYPE = 0;
			_planningConditionBaseData.PARENTAPKEY = NullDefault.IntDefault;
			_planningConditionBaseData.PARENTCDRTYPE = 0;
			_planningConditionBaseData.PLANAUTOSTATUSFRMKEY = NullDefault.IntDefault;
			_planningConditionBaseData.PLANCONDNO = NullDefault.IntDefault;
			_planningConditionBaseData.PLCONDTYPE = NullDefault.IntDefault;
			_planningConditionBaseData.PROJAUTOSTATUSFRMKEY = NullDefault.IntDefault;
			_planningConditionBaseData.STATUSBY = NullDefault.StringDefault;
			_planningConditionBaseData.STATUSDATE = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}
	}
}
#pragma warning restore 1591
