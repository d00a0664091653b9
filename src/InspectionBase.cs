namespace Welririx.CDR.Project
{
	using System;

	using Welririx.Core;
	using Welririx.Core.Attributes;
	using Welririx.Core.Business;
	using Welririx.Core.Data;
	using Welririx.Resources;
	using System.Runtime.Serialization;
	/// <summary>
	/// This class represents the properties and methods of a Inspection.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("Example Code Builder Rev 8.4.0.0", "8.4.0.0")]
	public abstract class InspectionBase : Component, IInspectionBase, INonValidateComponent
	{
		protected static SchemaTable m_SchemaTable;

		private InspectionBaseData _inspectionBaseData = new InspectionBaseData();

		#region Constructors and Destructors

		/// <summary>
		/// Constructor for InspectionBase
		/// </summary>
		public InspectionBase()
		{
			m_sTableName = "PROJINSP";
			// Define the keys
			this.KeyColumns.Add(new DBRef("PROJINSP", "APPROJINSPKEY"));
			// Define the foreign keys
			this.ParentLinkages.Add(new DBParentLinkage("APPROJKEY", "APPROJKEY", "PROJAPPL"));
			SetDefaultValues();
		}

		/// <summary>
		/// Constructor for serialization
		/// </summary>
		public InspectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "PROJINSP";
			// Define the keys
			this.KeyColumns.Add(new DBRef("PROJINSP", "APPROJINSPKEY"));
			// Define the foreign keys
			this.ParentLinkages.Add(new DBParentLinkage("APPROJKEY", "APPROJKEY", "PROJAPPL"));

			SetDefaultValues();
		}

		#endregion


		#region Properties

		/// <summary>
		/// 
		/// </summary>
		/// <property name="ActivatedBy">
		/// <label>Activated By</label>
		/// <type>Welririx.Resources.IEmployee</type>
		/// <indicators>P,Fk</indicators>
		/// <commonid>ActivatedBy</commonid>
		/// </property>
		public virtual Welririx.Resources.IEmployee ActivatedBy 
		{
			get
			{
				
				// If the value property needs to be loaded from the DB, then do it first
				if (CanAutoLoad("ACTVDBY"))
				{
					LoadByKey();
				}
				
				Result result = null;
                Welririx.Core.Business.IComponent oChild = null;

				// If it's DBNull value, don't retrieve child
				if (_inspectionBaseData.ACTVDBY == NullDefault.StringDefault)
				{
					_inspectionBaseData.ACTVDBY = " ";
					_inspectionBaseData.SetNotNull("ACTVDBY");
				}

				//call get child with the foreign key specified on the child side
				//and retrieve it.
				result = GetChild(
                    "Welririx.Resources.Employee",
					"ActivatedBy",
					ref oChild, true
					);

				//if the child returned, do not relate it with the current object
				//because this is a foreign relationship.
				if(result[0].Code == 30)
				{
					((IEmployee)oChild).EmployeeID = (String) _inspectionBaseData.ACTVDBY;
				}
				else if(oChild != null)
				{
					//make sure the child's value is set in the foreign key field.
					_inspectionBaseData.ACTVDBY = ((IEmployee)oChild).EmployeeID;
					InternalOnPropertyChanged("ACTVDBY", _inspectionBaseData.ACTVDBY);
				}

				return (IEmployee)oChild;
			}
			set
			{
				
				// If the value property needs to be loaded from the DB, then do it first
				if (CanAutoLoad("ACTVDBY"))
				{
					LoadByKey();
				}
				
				bool bEvent = false;
				
				// Check if the value being set is different to the existing value	
				if ((value == null && _inspectionBaseData.ACTVDBY != NullDefault.StringDefault) ||
					(value != null && _inspectionBaseData.ACTVDBY != ((IEmployeeBase)value).EmployeeID) )
				{
					_inspectionBaseData.SetDirty("ACTVDBY");
					bEvent = true;
				}

				//Setup the private storage field with the new value
				//  Set the child object into the rec layer.
				if (value == null || ((IEmployeeBase)value).EmployeeID == "")
				{
					RemoveChild("Welririx.Resources.Employee", "ActivatedBy");
					_inspectionBaseData.ACTVDBY = " ";
				}
				else
				{
					SetChild("Welririx.Resources.Employee", "ActivatedBy", value);
					_inspectionBaseData.ACTVDBY = ((IEmployeeBase)value).EmployeeID;
				}
				
				// Specify that the field is not null
				_inspectionBaseData.SetNotNull("ACTVDBY");
				
				// Fire the event if the value for this object has changed.
				if (bEvent)
				{
					InternalOnPropertyChanged("ACTVDBY", _inspectionBaseData.ACTVDBY);
				}
			}

		}		


		/// <summary>
		/// 
		/// </summary>
		/// <property name="ActivatedDateTime">
		/// <label>Activated Date Time</label>
		/// <type>System.DateTime</type>
		/// <indicators>P,C,U,A</indicators>
		/// <commonid>ActivatedDateTime</commonid>
		/// </property>
		public virtual System.DateTime ActivatedDateTime 
		{
			get
			{
				
				// If the value property needs to be loaded from the DB, then do it first
				if (CanAutoLoad("ACTVDDTTM"))
				{
					LoadByKey();
				}
				
				return _inspectionBaseData.ACTVDDTTM;
			}
			set
			{
				
				// If the value property needs to be loaded from the DB, then do it first
				if (CanAutoLoad("ACTVDDTTM"))
				{
					LoadByKey();
				}
				
				bool bEvent = false;
				
				// Check if the value being set is different to the existing value	
				if (_inspectionBaseData.ACTVDDTTM != value)
				{
					_inspectionBaseData.SetDirty("ACTVDDTTM");
					bEvent = true;
				}

				//Setup the private storage field with the new value
				if(IsEmptyValue(value))
				{
					_inspectionBaseData.SetNull("ACTVDDTTM");
					_inspectionBaseData.ACTVDDTTM = NullDefault.DateTimeDefault;
				}
				else
				{
					_inspectionBaseData.SetNotNull("ACTVDDTTM");
					_inspectionBaseData.ACTVDDTTM = value;
				}
				
				// Fire the event if the value for this object has changed.
				if (bEvent)
				{
					InternalOnPropertyChanged("ACTVDDTTM", _inspectionBaseData.ACTVDDTTM);
				}
			}
		}		


		/// <summary>
		/// 
		/// </summary>
		/// <property name="AssignedTo">
		/// <label>Assigned To</label>
		/// <type>Welririx.Resources.IEmployee</type>
		/// <indicators>P,Fk</indicators>
		/// <commonid>AssignedTo</commonid>
		/// </property>
		public virtual Welririx.Resources.IEmployee AssignedTo 
		{
			get
			{
				
				// If the value property needs to be loaded from the DB, then do it first
				if (CanAutoLoad("ASSIGNTO"))
				{
					LoadByKey();
				}
				
				Result result = null;
                Welririx.Core.Business.IComponent oChild = null;

				// If it's DBNull value, don't retrieve child
				if (_inspectionBaseData.ASSIGNTO == NullDefault.StringDefault)
				{
					_inspectionBaseData.ASSIGNTO = " ";
					_inspectionBaseData.SetNotNull("ASSIGNTO");
				}

				//call get child with the foreign key specified on the child side
				//and retrieve it.
				result = GetChild(
                    "Welririx.Resources.Employee",
					"AssignedTo",
					ref oChild, true
					);

				//if the child returned, do not relate it with the current object
				//because this is a foreign relationship.
				if(result[0].Code == 30)
				{
					((IEmployee)oChild).EmployeeID = (String) _inspectionBaseData.ASSIGNTO;
				}
				else if(oChild != null)
				{
					//make sure the child's value is set in the foreign key field.
					_inspectionBaseData.ASSIGNTO = ((IEmployee)oChild).EmployeeID;
					InternalOnPropertyChanged("ASSIGNTO", _inspectionBaseData.ASSIGNTO);
				}

				return (IEmployee)oChild;
			}
			set
			{
				
				// If the value property needs to be loaded from the DB, then do it first
				if (CanAutoLoad("ASSIGNTO"))
				{
					LoadByKey();
				}
				
				bool bEvent = false;
				
				// Check if the value being set is different to the existing value	
				if ((value == null && _inspectionBaseData.ASSIGNTO != NullDefault.StringDefault) ||
					(value != null && _inspectionBaseData.ASSIGNTO != ((IEmployeeBase)value).EmployeeID) )
				{
					_inspectionBaseData.SetDirty("ASSIGNTO");
					bEvent = true;
				}

				//Setup the private storage field with the new value
				//  Set the child object into the rec layer.
				if (value == null || ((IEmployeeBase)value).EmployeeID == "")
				{
					RemoveChild("Welririx.Resources.Employee", "AssignedTo");
					_inspectionBaseData.ASSIGNTO = " ";
				}
				else
				{
					SetChild("Welririx.Resources.Employee", "AssignedTo", value);
					_inspectionBaseData.ASSIGNTO = ((IEmployeeBase)value).EmployeeID;
				}
				
				// Specify that the field is not null
				_inspectionBaseData.SetNotNull("ASSIGNTO");
				
				// Fire the event if the value for this object has changed.
				if (bEvent)
				{
					InternalOnPropertyChanged("ASSIGNTO", _inspectionBaseData.ASSIGNTO);
				}
			}

		}		


		/// <summary>
		/// 
		/// </summary>
		/// <property name="CallDateTime">
		/// <label>Call Date Time</label>
		/// <type>System.DateTime</type>
		/// <indicators>P,C,U,A</indicators>
		/// <commonid>CallDateTime</commonid>
		/// </property>
		public virtual System.DateTime CallDateTime 
		{
			get
			{
				
				// If the value property needs to be loaded from the DB, then do it first
				if (CanAutoLoad("CALLDTTM"))
				{
					LoadByKey();
				}
				
				return _inspectionBaseData.CALLDTTM;
			}
			set
			{
				
				// If the value property needs to be loaded from the DB, then do it first
				if (CanAutoLoad("CALLDTTM"))
				{
					LoadByKey();
				}
				
				bool bEvent = false;
				
				// Check if the value being set is different to the existing value	
				if (_inspectionBaseData.CALLDTTM != value)
				{
					_inspectionBaseData.SetDirty("CALLDTTM");
					bEvent = true;
				}

				//Setup the private storage field with the new value
				if(IsEmptyValue(value))
				{
					_inspectionBaseData.SetNull("CALLDTTM");
					_inspectionBaseData.CALLDTTM = NullDefault.DateTimeDefault;
				}
				else
				{
					_inspectionBaseData.SetNotNull("CALLDTTM");
					_inspectionBaseData.CALLDTTM = value;
				}
				
				// Fire the event if the value for this object has changed.
				if (bEvent)
				{
					InternalOnPropertyChanged("CALLDTTM", _inspectionBaseData.CALLDTTM);
				}
			}
		}		


		/// <summary>
		/// 
		/// </summary>
		/// <property name="Comments">
		/// <label>Comments</label>
		/// <type>System.String</type>
		/// <indicators>P,C,U,A</indicators>
		/// <commonid>Comments</commonid>
		/// </property>
		public virtual System.String Comments 
		{
			get
			{
				
				// If the value property needs to be loaded from the DB, then do it first
				if (CanAutoLoad("COMMENTS"))
				{
					LoadByKey();
				}
				
				return _inspectionBaseData.COMMENTS;
			}
			set
			{
				
				// If the value property needs to be loaded from the DB, then do it first
				if (CanAutoLoad("COMMENTS"))
				{
					LoadByKey();
				}
				
				bool bEvent = false;
				
				// Check if the value being set is different to the existing value	
				if (_inspectionBaseData.COMMENTS != value)
				{
					_inspectionBaseData.SetDirty("COMMENTS");
					bEvent = true;
				}

				//Setup the private storage field with the new value
				if(IsEmptyValue(value))
				{
					_inspectionBaseData.SetNull("COMMENTS");
					_inspectionBaseData.COMMENTS = NullDefault.StringDefault;
				}
				else
				{
					_inspectionBaseData.SetNotNull("COMMENTS");
					_inspectionBaseData.COMMENTS = value;
				}
				
				// Fire the event if the value for this object has changed.
				if (bEvent)
				{
					InternalOnPropertyChanged("COMMENTS", _inspectionBaseData.COMMENTS);
				}
			}
		}		


		/// <summary>
		/// 
		/// </summary>
		/// <property name="CompletedDateTime">
		/// <label>Completed Date Time</label>
		/// <type>System.DateTime</type>
		/// <indicators>P,C,U,A</indicators>
		/// <commonid>CompletedDateTime</commonid>
		/// </property>
		public virtual System.DateTime CompletedDateTime 
		{
			get
			{
				
				// If the value property needs to be loaded from the DB, then do it first
				if (CanAutoLoad("COMPDTTM"))
				{
					LoadByKey();
				}
				
				return _inspectionBaseData.COMPDTTM;
			}
			set
			{
				
				// If the value property needs to be loaded from the DB, then do it first
				if (CanAutoLoad("COMPDTTM"))
				{
					LoadByKey();
				}
				
				bool bEvent = false;
				
				// Check if the value being set is different to the existing value	
				if (_inspectionBaseData.COMPDTTM != value)
				{
					_inspectionBaseData.SetDirty("COMPDTTM");
					bEvent = true;
				}

				//Setup the private storage field with the new value
				if(IsEmptyValue(value))
				{
					_inspectionBaseData.SetNull("COMPDTTM");
					_inspectionBaseData.COMPDTTM = NullDefault.DateTimeDefault;
				}
				else
				{
					_inspectionBaseData.SetNotNull("COMPDTTM");
					_inspectionBaseData.COMPDTTM = value;
				}
				
				// Fire the event if the value for this object has changed.
				if (bEvent)
				{
					InternalOnPropertyChanged("COMPDTTM", _inspectionBaseData.COMPDTTM);
				}
			}
		}		


		/// <summary>
		/// 
		/// </summary>
		/// <property name="InspectedBy">
		/// <label>Inspected By</label>
		/// <type>Welririx.Resources.IEmployee</type>
		/// <indicators>P,Fk</indicators>
		/// <commonid>InspectedBy</commonid>
		/// </property>
		public virtual Welririx.Resources.IEmployee InspectedBy 
		{
			get
			{
				
				// If the value property needs to be loaded from the DB, then do it first
				if (CanAutoLoad("INSPBY"))
				{
					LoadByKey();
				}
				
				Result result = null;
                Welririx.Core.Business.IComponent oChild = null;

				// If it's DBNull value, don't retrieve child
				if (_inspectionBaseData.INSPBY == NullDefault.StringDefault)
				{
					_inspectionBaseData.INSPBY = " ";
					_inspectionBaseData.SetNotNull("INSPBY");
				}

				//call get child with the foreign key specified on the child side
				//and retrieve it.
				result = GetChild(
                    "Welririx.Resources.Employee",
					"InspectedBy",
					ref oChild, true
					);

				//if the child returned, do not relate it with the current object
				//because this is a foreign relationship.
				if(result[0].Code == 30)
				{
					((IEmployee)oChild).EmployeeID = (String) _inspectionBaseData.INSPBY;
				}
				else if(oChild != null)
				{
					//make sure the child's value is set in the foreign key field.
					_inspectionBaseData.INSPBY = ((IEmployee)oChild).EmployeeID;
					InternalOnPropertyChanged("INSPBY", _inspectionBaseData.INSPBY);
				}

				return (IEmployee)oChild;
			}
			set
			{
				
				// If the value property needs to be loaded from the DB, then do it first
				if (CanAutoLoad("INSPBY"))
				{
					LoadByKey();
				}
				
				bool bEvent = false;
				
				// Check if the value being set is different to the existing value	
				if ((value == null && _inspectionBaseData.INSPBY != NullDefault.StringDefault) ||
					(value != null && _inspectionBaseData.INSPBY != ((IEmployeeBase)value).EmployeeID) )
				{
					_inspectionBaseData.SetDirty("INSPBY");
					bEvent = true;
				}

				//Setup the private storage field with the new value
				//  Set the child object into the rec layer.
				if (value == null || ((IEmployeeBase)value).EmployeeID == "")
				{
					RemoveChild("Welririx.Resources.Employee", "InspectedBy");
					_inspectionBaseData.INSPBY = " ";
				}
				else
				{
					SetChild("Welririx.Resources.Employee", "InspectedBy", value);
					_inspectionBaseData.INSPBY = ((IEmployeeBase)value).EmployeeID;
				}
				
				// Specify that the field is not null
				_inspectionBaseData.SetNotNull("INSPBY");
				
				// Fire the event if the value for this object has changed.
				if (bEvent)
				{
					InternalOnPropertyChanged("INSPBY", _inspectionBaseData.INSPBY);
				}
			}

		}		


		/// <summary>
		/// 
		/// </summary>
		/// <property name="InspectionAttachments">
		/// <label>Attachments</label>
		/// <type>IInspectionAttachmentCollection</type>
		/// <indicators>P,FCol</indicators>
		/// <commonid>InspectionAttachments</commonid>
		/// </property>
		public virtual IInspectionAttachmentCollection InspectionAttachments 
		{
			get
			{
				
				Welririx.Core.Business.IComponent oChild = null;
				Result oResult = GetChild(
                    "Welririx.CDR.Project.InspectionAttachmentCollection",
					"InspectionAttachments",
					out oChild
					);
				if(oResult[0].Code == 30)
				{
					((IInspectionAttachmentCollection)oChild).Inspection = _inspectionBaseData.APPROJINSPKEY;
				}
				return (IInspectionAttachmentCollection)oChild;
			}
		}


		/// <summary>
		/// 
		/// </summary>
		/// <property name="InspectionCodeViolations">
		/// <label>Code Violations</label>
		/// <type>IInspectionCodeViolationCollection</type>
		/// <indicators>P,FCol</indicators>
		/// <commonid>InspectionCodeViolations</commonid>
		/// </property>
		public virtual IInspectionCodeViolationCollection InspectionCodeViolations 
		{
			get
			{
				
				Welririx.Core.Business.IComponent oChild = null;
				Result oResult = GetChild(
                    "Welririx.CDR.Project.InspectionCodeViolationCollection",
					"InspectionCodeViolations",
					out oChild
					);
				if(oResult[0].Code == 30)
				{
					((IInspectionCodeViolationCollection)oChild).Inspection = _inspectionBaseData.APPROJINSPKEY;
				}
				return (IInspectionCodeViolationCollection)oChild;
			}
		}


		/// <summary>
		/// 
		/// </summary>
		/// <property name="InspectionDetails">
		/// <label>Details</label>
		/// <type>IInspectionDetailCollection</type>
		/// <indicators>P,FCol</indicators>
		/// <commonid>InspectionDetails</commonid>
		/// </property>
		public virtual IInspectionDetailCollection InspectionDetails 
		{
			get
			{
				
				Welririx.Core.Business.IComponent oChild = null;
				Result oResult = GetChild(
                    "Welririx.CDR.Project.InspectionDetailCollection",
					"InspectionDetails",
					out oChild
					);
				if(oResult[0].Code == 30)
				{
					((IInspectionDetailCollection)oChild).Inspection = _inspectionBaseData.APPROJINSPKEY;
				}
				return (IInspectionDetailCollection)oChild;
			}
		}


		/// <summary>
		/// 
		/// </summary>
		/// <property name="InspectionHours">
		/// <label>Inspection Hours</label>
		/// <type>System.Double</type>
		/// <indicators>P,C,U,A</indicators>
		/// <commonid>InspectionHours</commonid>
		/// </property>
		public virtual System.Double InspectionHours 
		{
			get
			{
				
				// If the value property needs to be loaded from the DB, then do it first
				if (CanAutoLoad("INSPHOURS"))
				{
					LoadByKey();
				}
				
				return _inspectionBaseData.INSPHOURS;
			}
			set
			{
				
				// If the value property needs to be loaded from the DB, then do it first
				if (CanAutoLoad("INSPHOURS"))
				{
					LoadByKey();
				}
				
				bool bEvent = false;
				
				// Check if the value being set is different to the existing value	
				if (_inspectionBaseData.INSPHOURS != value)
				{
					_inspectionBaseData.SetDirty("INSPHOURS");
					bEvent = true;
				}

				//Setup the private storage field with the new value
				if(IsEmptyValue(value))
				{
					_inspectionBaseData.SetNull("INSPHOURS");
					_inspectionBaseData.INSPHOURS = NullDefault.DoubleDefault;
				}
				else
				{
					_inspectionBaseData.SetNotNull("INSPHOURS");
					_inspectionBaseData.INSPHOURS = value;
				}
				
				// Fire the event if the value for this object has changed.
				if (bEvent)
				{
					InternalOnPropertyChanged("INSPHOURS", _inspectionBaseData.INSPHOURS);
				}
			}
		}		


		/// <summary>
		/// 
		/// </summary>
		/// <property name="InspectionKey">
		/// <label>Inspection Key</label>
		/// <type>System.Int32</type>
		/// <indicators>P,C,U,A</indicators>
		/// <commonid>InspectionKey</commonid>
		/// </property>
		public virtual System.Int32 InspectionKey 
		{
			get
			{
				
				return _inspectionBaseData.APPROJINSPKEY;
			}
			set
			{
				bool bParentEvent = false;
				bool bLocalEvent = false;

				// Check if the value being set is different to the existing value	
				if (_inspectionBaseData.APPROJINSPKEY != value)
				{
					_inspectionBaseData.SetDirty("APPROJINSPKEY");
					bLocalEvent = true;

					IsValid = false;
					IsLoaded = false;
					bParentEvent = true;
				}

				//Setup the private storage field with the new value
				if(IsEmptyValue(value))
				{
					_inspectionBaseData.SetNull("APPROJINSPKEY");
					_inspectionBaseData.APPROJINSPKEY = NullDefault.IntDefault;
				}
				else
				{
					_inspectionBaseData.SetNotNull("APPROJINSPKEY");
					_inspectionBaseData.APPROJINSPKEY = value;
				}
				
				//Specify that this object's properties have changed
				if (bParentEvent)
				{
					NotifyParent();
				}
			
				// Fire the event if the value for this object has changed.
				if (bLocalEvent)
				{
					InternalOnPropertyChanged("APPROJINSPKEY", _inspectionBaseData.APPROJINSPKEY);
				}
			}

		}		


		/// <summary>
		/// 
		/// </summary>
		/// <property name="InspectionResult">
		/// <label>Inspection Result</label>
		/// <type>IInspectionResult</type>
		/// <indicators>Rd,P,Fk</indicators>
		/// <commonid>InspectionResult</commonid>
		/// </property>
		public virtual IInspectionResult InspectionResult 
		{
			get
			{
				
				// If the value property needs to be loaded from the DB, then do it first
				if (CanAutoLoad("RESULT"))
				{
					LoadByKey();
				}
				
				Result result = null;
                Welririx.Core.Business.IComponent oChild = null;

				// If it's DBNull value, don't retrieve child
				if (_inspectionBaseData.RESULT == NullDefault.StringDefault)
				{
					_inspectionBaseData.RESULT = " ";
					_inspectionBaseData.SetNotNull("RESULT");
				}

				//call get child with the foreign key specified on the child side
				//and retrieve it.
				result = GetChild(
                    "Welririx.CDR.Project.InspectionResult",
					"InspectionResult",
					ref oChild, true
					);

				//if the child returned, do not relate it with the current object
				//because this is a foreign relationship.
				if(result[0].Code == 30)
				{
					((IInspectionResult)oChild).Code = (String) _inspectionBaseData.RESULT;
				}
				else if(oChild != null)
				{
					//make sure the child's value is set in the foreign key field.
					_inspectionBaseData.RESULT = ((IInspectionResult)oChild).Code;
					InternalOnPropertyChanged("RESULT", _inspectionBaseData.RESULT);
				}

				return (IInspectionResult)oChild;
			}
			set
			{
				
				// If the value property needs to be loaded from the DB, then do it first
				if (CanAutoLoad("RESULT"))
				{
					LoadByKey();
				}
				
				bool bEvent = false;
				
				// Check if the value being set is different to the existing value	
				if ((value == null && _inspectionBaseData.RESULT != NullDefault.StringDefault) ||
					(value != null && _inspectionBaseData.RESULT != ((IInspectionResultBase)value).Code) )
				{
					_inspectionBaseData.SetDirty("RESULT");
					bEvent = true;
				}

				//Setup the private storage field with the new value
				//  Set the child object into the rec layer.
				if (value == null || ((IInspectionResultBase)value).Code == "")
				{
					RemoveChild("Welririx.CDR.Project.InspectionResult", "InspectionResult");
					_inspectionBaseData.RESULT = " ";
				}
				else
				{
					SetChild("Welririx.CDR.Project.InspectionResult", "InspectionResult", value);
					_inspectionBaseData.RESULT = ((IInspectionResultBase)value).Code;
				}
				
				// Specify that the field is not null
				_inspectionBaseData.SetNotNull("RESULT");
				
				// Fire the event if the value for this object has changed.
				if (bEvent)
				{
					InternalOnPropertyChanged("RESULT", _inspectionBaseData.RESULT);
				}
			}

		}		


		/// <summary>
		/// 
		/// </summary>
		/// <property name="InspectionStatus">
		/// <label>Inspection Status</label>
		/// <type>StatusType</type>
		/// <indicators>Rd,P,U,A</indicators>
		/// <commonid>InspectionStatus</commonid>
		/// </property>
		public virtual StatusType InspectionStatus 
		{
			get
			{
				
				// If the value property needs to be loaded from the DB, then do it first
				if (CanAutoLoad("STAT"))
				{
					LoadByKey();
				}
				
				return (StatusType)_inspectionBaseData.STAT;
			}
			set
			{
				bool bEvent = false;

				// If the value property needs to be loaded from the DB, then do it first
				if (CanAutoLoad("STAT"))
				{
					LoadByKey();
				}
				
				// Check if the value being set is different to the existing value	
				if (_inspectionBaseData.STAT != (short)value)
				{
					_inspectionBaseData.SetDirty("STAT");
					bEvent = true;
				}

				//Setup the private storage field with the new value
				if(value == StatusType.NullEquivalent)
				{
					_inspectionBaseData.SetNull("STAT");
					_inspectionBaseData.STAT = NullDefault.ShortDefault;
				}
				else
				{
					_inspectionBaseData.SetNotNull("STAT");
					_inspectionBaseData.STAT = (short)value;
				}
				
				// Fire the event if the value for this object has changed.
				if (bEvent)
				{
					InternalOnPropertyChanged("STAT", _inspectionBaseData.STAT);
				}
			}
		}		


		/// <summary>
		/// 
		/// </summary>
		/// <property name="InspectionType">
		/// <label>Inspection Type</label>
		/// <type>IInspectionType</type>
		/// <indicators>Rd,P,Fk</indicators>
		/// <commonid>InspectionType</commonid>
		/// </property>
		public virtual IInspectionType InspectionType 
		{
			get
			{
				
				// If the value property needs to be loaded from the DB, then do it first
				if (CanAutoLoad("APPROJINSPTYPEKEY"))
				{
					LoadByKey();
				}
				
				Result result = null;
                Welririx.Core.Business.IComponent oChild = null;

				// If it's DBNull value, don't retrieve child
				if (_inspectionBaseData.APPROJINSPTYPEKEY == NullDefault.IntDefault)
				{
					_inspectionBaseData.APPROJINSPTYPEKEY = 1;
					_inspectionBaseData.SetNotNull("APPROJINSPTYPEKEY");
				}

				//call get child with the foreign key specified on the child side
				//and retrieve it.
				result = GetChild(
                    "Welririx.CDR.Project.InspectionType",
					"InspectionType",
					ref oChild, true
					);

				//if the child returned, do not relate it with the current object
				//because this is a foreign relationship.
				if(result[0].Code == 30)
				{
					((IInspectionType)oChild).InspectionTypeKey = (int) _inspectionBaseData.APPROJINSPTYPEKEY;
				}
				else if(oChild != null)
				{
					//make sure the child's value is set in the foreign key field.
					_inspectionBaseData.APPROJINSPTYPEKEY = ((IInspectionType)oChild).InspectionTypeKey;
					InternalOnPropertyChanged("APPROJINSPTYPEKEY", _inspectionBaseData.APPROJINSPTYPEKEY);
				}

				return (IInspectionType)oChild;
			}
			set
			{
				
				// If the value property needs to be loaded from the DB, then do it first
				if (CanAutoLoad("APPROJINSPTYPEKEY"))
				{
					LoadByKey();
				}
				
				bool bEvent = false;
				
				// Check if the value being set is different to the existing value	
				if ((value == null && _inspectionBaseData.APPROJINSPTYPEKEY != NullDefault.IntDefault) ||
					(value != null && _inspectionBaseData.APPROJINSPTYPEKEY != ((IInspectionTypeBase)value).InspectionTypeKey) )
				{
					_inspectionBaseData.SetDirty("APPROJINSPTYPEKEY");
					bEvent = true;
				}

				//Setup the private storage field with the new value
				//  Set the child object into the rec layer.
				if (value == null || ((IInspectionTypeBase)value).InspectionTypeKey == 0)
				{
					RemoveChild("Welririx.CDR.Project.InspectionType", "InspectionType");
					_inspectionBaseData.APPROJINSPTYPEKEY = 1;
				}
				else
				{
					SetChild("Welririx.CDR.Project.InspectionType", "InspectionType", value);
					_inspectionBaseData.APPROJINSPTYPEKEY = ((IInspectionTypeBase)value).InspectionTypeKey;
				}
				
				// Specify that the field is not null
				_inspectionBaseData.SetNotNull("APPROJINSPTYPEKEY");
				
				// Fire the event if the value for this object has changed.
				if (bEvent)
				{
					InternalOnPropertyChanged("APPROJINSPTYPEKEY", _inspectionBaseData.APPROJINSPTYPEKEY);
				}
			}

		}		


		/// <summary>
		/// 
		/// </summary>
		/// <property name="InspectionTypeNumber">
		/// <label>Inspection Type Number</label>
		/// <type>System.Int16</type>
		/// <indicators>P,C,U,A</indicators>
		/// <commonid>InspectionTypeNumber</commonid>
		/// </property>
		public virtual System.Int16 InspectionTypeNumber 
		{
			get
			{
				
				// If the value property needs to be loaded from the DB, then do it first
				if (CanAutoLoad("TYPENO"))
				{
					LoadByKey();
				}
				
				return _inspectionBaseData.TYPENO;
			}
			set
			{
				
				// If the value property needs to be loaded from the DB, then do it first
				if (CanAutoLoad("TYPENO"))
				{
					LoadByKey();
				}
				
				bool bEvent = false;
				
				// Check if the value being set is different to the existing value	
				if (_inspectionBaseData.TYPENO != value)
				{
					_inspectionBaseData.SetDirty("TYPENO");
					bEvent = true;
				}

				//Setup the private storage field with the new value
				if(IsEmptyValue(value))
				{
					_inspectionBaseData.SetNull("TYPENO");
					_inspectionBaseData.TYPENO = NullDefault.ShortDefault;
				}
				else
				{
					_inspectionBaseData.SetNotNull("TYPENO");
					_inspectionBaseData.TYPENO = value;
				}
				
				// Fire the event if the value for this object has changed.
				if (bEvent)
				{
					InternalOnPropertyChanged("TYPENO", _inspectionBaseData.TYPENO);
				}
			}
		}		


		/// <summary>
		/// 
		/// </summary>
		/// <property name="IsActivated">
		/// <label>Activated</label>
		/// <type>System.Boolean</type>
		/// <indicators>P,C,U,A</indicators>
		/// <commonid>IsActivated</commonid>
		/// </property>
		public virtual System.Boolean IsActivated 
		{
			get
			{
				
				// If the value property needs to be loaded from the DB, then do it first
				if (CanAutoLoad("ACTVD"))
				{
					LoadByKey();
				}
				
				return _inspectionBaseData.ACTVD == "Y" ? true : false;
			}
			set
			{
				
				// If the value property needs to be loaded from the DB, then do it first
				if (CanAutoLoad("ACTVD"))
				{
					LoadByKey();
				}
				
				bool bEvent = false;
				
				// Check if the value being set is different to the existing value	
				if (_inspectionBaseData.ACTVD != (value == true ? "Y":"N"))
				{
					_inspectionBaseData.SetDirty("ACTVD");
					bEvent = true;
				}

				//Setup the private storage field with the new value
				if(IsEmptyValue(value))
				{
					_inspectionBaseData.SetNull("ACTVD");
					_inspectionBaseData.ACTVD = "N";
				}
				else
				{
					_inspectionBaseData.SetNotNull("ACTVD");
					_inspectionBaseData.ACTVD = value == true ? "Y":"N" ;
				}
				
				// Fire the event if the value for this object has changed.
				if (bEvent)
				{
					InternalOnPropertyChanged("ACTVD", _inspectionBaseData.ACTVD);
				}
			}
		}		


		/// <summary>
		/// 
		/// </summary>
		/// <property name="IsAssigned">
		/// <label>Assigned</label>
		/// <type>System.Boolean</type>
		/// <indicators>P,C,U,A</indicators>
		/// <commonid>IsAssigned</commonid>
		/// </property>
		public virtual System.Boolean IsAssigned 
		{
			get
			{
				
				// If the value property needs to be loaded from the DB, then do it first
				if (CanAutoLoad("ASSIGNED"))
				{
					LoadByKey();
				}
				
				return _inspectionBaseData.ASSIGNED == "Y" ? true : false;
			}
			set
			{
				
				// If the value property needs to be loaded from the DB, then do it first
				if (CanAutoLoad("ASSIGNED"))
				{
					LoadByKey();
				}
				
				bool bEvent = false;
				
				// Check if the value being set is different to the existing value	
				if (_inspectionBaseData.ASSIGNED != (value == true ? "Y":"N"))
				{
					_inspectionBaseData.SetDirty("ASSIGNED");
					bEvent = true;
				}

				//Setup the private storage field with the new value
				if(IsEmptyValue(value))
				{
					_inspectionBaseData.SetNull("ASSIGNED");
					_inspectionBaseData.ASSIGNED = "N";
				}
				else
				{
					_inspectionBaseData.SetNotNull("ASSIGNED");
					_inspectionBaseData.ASSIGNED = value == true ? "Y":"N" ;
				}
				
				// Fire the event if the value for this object has changed.
				if (bEvent)
				{
					InternalOnPropertyChanged("ASSIGNED", _inspectionBaseData.ASSIGNED);
				}
			}
		}		


		/// <summary>
		/// 
		/// </summary>
		/// <property name="IsComputerGenerated">
		/// <label>Is Computer Generated</label>
		/// <type>System.Boolean</type>
		/// <indicators>Rd,P,C,U,A</indicators>
		/// <commonid>IsComputerGenerated</commonid>
		/// </property>
		public virtual System.Boolean IsComputerGenerated 
		{
			get
			{
				
				// If the value property needs to be loaded from the DB, then do it first
				if (CanAutoLoad("CMPTRGEN"))
				{
					LoadByKey();
				}
				
				return _inspectionBaseData.CMPTRGEN == "Y" ? true : false;
			}
			set
			{
				
				// If the value property needs to be loaded from the DB, then do it first
				if (CanAutoLoad("CMPTRGEN"))
				{
					LoadByKey();
				}
				
				bool bEvent = false;
				
				// Check if the value being set is different to the existing value	
				if (_inspectionBaseData.CMPTRGEN != (value == true ? "Y":"N"))
				{
					_inspectionBaseData.SetDirty("CMPTRGEN");
					bEvent = true;
				}

				//Setup the private storage field with the new value
				if(IsEmptyValue(value))
				{
					_inspectionBaseData.SetNull("CMPTRGEN");
					_inspectionBaseData.CMPTRGEN = "N";
				}
				else
				{
					_inspectionBaseData.SetNotNull("CMPTRGEN");
					_inspectionBaseData.CMPTRGEN = value == true ? "Y":"N" ;
				}
				
				// Fire the event if the value for this object has changed.
				if (bEvent)
				{
					InternalOnPropertyChanged("CMPTRGEN", _inspectionBaseData.CMPTRGEN);
				}
			}
		}		


		/// <summary>
		/// 
		/// </summary>
		/// <property name="IsGeneratedBasedOnResult">
		/// <label>Generated Based On Result</label>
		/// <type>System.Boolean</type>
		/// <indicators>P,C,U,A</indicators>
		/// <commonid>IsGeneratedBasedOnResult</commonid>
		/// </property>
		public virtual System.Boolean IsGeneratedBasedOnResult 
		{
			get
			{
				
				// If the value property needs to be loaded from the DB, then do it first
				if (CanAutoLoad("INSPGEN"))
				{
					LoadByKey();
				}
				
				return _inspectionBaseData.INSPGEN == "Y" ? true : false;
			}
			set
			{
				
				// If the value property needs to be loaded from the DB, then do it first
				if (CanAutoLoad("INSPGEN"))
				{
					LoadByKey();
				}
				
				bool bEvent = false;
				
				// Check if the value being set is different to the existing value	
				if (_inspectionBaseData.INSPGEN != (value == true ? "Y":"N"))
				{
					_inspectionBaseData.SetDirty("INSPGEN");
					bEvent = true;
				}

				//Setup the private storage field with the new value
				if(IsEmptyValue(value))
				{
					_inspectionBaseData.SetNull("INSPGEN");
					_inspectionBaseData.INSPGEN = "N";
				}
				else
				{
					_inspectionBaseData.SetNotNull("INSPGEN");
					_inspectionBaseData.INSPGEN = value == true ? "Y":"N" ;
				}
				
				// Fire the event if the value for this object has changed.
				if (bEvent)
				{
					InternalOnPropertyChanged("INSPGEN", _inspectionBaseData.INSPGEN);
				}
			}
		}		


		/// <summary>
		/// 
		/// </summary>
		/// <property name="IsPartial">
		/// <label>Partial</label>
		/// <type>System.Boolean</type>
		/// <indicators>P,C,U,A</indicators>
		/// <commonid>IsPartial</commonid>
		/// </property>
		public virtual System.Boolean IsPartial 
		{
			get
			{
				
				// If the value property needs to be loaded from the DB, then do it first
				if (CanAutoLoad("ISPARTIAL"))
				{
					LoadByKey();
				}
				
				return _inspectionBaseData.ISPARTIAL == "Y" ? true : false;
			}
			set
			{
				
				// If the value property needs to be loaded from the DB, then do it first
				if (CanAutoLoad("ISPARTIAL"))
				{
					LoadByKey();
				}
				
				bool bEvent = false;
				
				// Check if the value being set is different to the existing value	
				if (_inspectionBaseData.ISPARTIAL != (value == true ? "Y":"N"))
				{
					_inspectionBaseData.SetDirty("ISPARTIAL");
					bEvent = true;
				}

				//Setup the private storage field with the new value
				if(IsEmptyValue(value))
				{
					_inspectionBaseData.SetNull("ISPARTIAL");
					_inspectionBaseData.ISPARTIAL = "N";
				}
				else
				{
					_inspectionBaseData.SetNotNull("ISPARTIAL");
					_inspectionBaseData.ISPARTIAL = value == true ? "Y":"N" ;
				}
				
				// Fire the event if the value for this object has changed.
				if (bEvent)
				{
					InternalOnPropertyChanged("ISPARTIAL", _inspectionBaseData.ISPARTIAL);
				}
			}
		}		


		/// <summary>
		/// 
		/// </summary>
		/// <property name="IsRelevantInspection">
		/// <label>Is Relevant Inspection ?</label>
		/// <type>System.Boolean</type>
		/// <indicators>P,C,U,A</indicators>
		/// <commonid>IsRelevantInspection</commonid>
		/// </property>
		public virtual System.Boolean IsRelevantInspection 
		{
			get
			{
				
				// If the value property needs to be loaded from the DB, then do it first
				if (CanAutoLoad("RELEVANTINSP"))
				{
					LoadByKey();
				}
				
				return _inspectionBaseData.RELEVANTINSP == "Y" ? true : false;
			}
			set
			{
				
				// If the value property needs to be loaded from the DB, then do it first
				if (CanAutoLoad("RELEVANTINSP"))
				{
					LoadByKey();
				}
				
				bool bEvent = false;
				
				// Check if the value being set is different to the existing value	
				if (_inspectionBaseData.RELEVANTINSP != (value == true ? "Y":"N"))
				{
					_inspectionBaseData.SetDirty("RELEVANTINSP");
					bEvent = true;
				}

				//Setup the private storage field with the new value
				if(IsEmptyValue(value))
				{
					_inspectionBaseData.SetNull("RELEVANTINSP");
					_inspectionBaseData.RELEVANTINSP = "N";
				}
				else
				{
					_inspectionBaseData.SetNotNull("RELEVANTINSP");
					_inspectionBaseData.RELEVANTINSP = value == true ? "Y":"N" ;
				}
				
				// Fire the event if the value for this object has changed.
				if (bEvent)
				{
					InternalOnPropertyChanged("RELEVANTINSP", _inspectionBaseData.RELEVANTINSP);
				}
			}
		}		


		/// <summary>
		/// 
		/// </summary>
		/// <property name="IsScheduled">
		/// <label>Scheduled</label>
		/// <type>System.Boolean</type>
		/// <indicators>P,C,U,A</indicators>
		/// <commonid>IsScheduled</commonid>
		/// </property>
		public virtual System.Boolean IsScheduled 
		{
			get
			{
				
				// If the value property needs to be loaded from the DB, then do it first
				if (CanAutoLoad("SCHED"))
				{
					LoadByKey();
				}
				
				return _inspectionBaseData.SCHED == "Y" ? true : false;
			}
			set
			{
				
				// If the value property needs to be loaded from the DB, then do it first
				if (CanAutoLoad("SCHED"))
				{
					LoadByKey();
				}
				
				bool bEvent = false;
				
				// Check if the value being set is different to the existing value	
				if (_inspectionBaseData.SCHED != (value == true ? "Y":"N"))
				{
					_inspectionBaseData.SetDirty("SCHED");
					bEvent = true;
				}

				//Setup the private storage field with the new value
				if(IsEmptyValue(value))
				{
					_inspectionBaseData.SetNull("SCHED");
					_inspectionBaseData.SCHED = "N";
				}
				else
				{
					_inspectionBaseData.SetNotNull("SCHED");
					_inspectionBaseData.SCHED = value == true ? "Y":"N" ;
				}
				
				// Fire the event if the value for this object has changed.
				if (bEvent)
				{
					InternalOnPropertyChanged("SCHED", _inspectionBaseData.SCHED);
				}
			}
		}		


		/// <summary>
		/// 
		/// </summary>
		/// <property name="Location">
		/// <label>Location</label>
		/// <type>System.String</type>
		/// <indicators>P,C,U,A</indicators>
		/// <commonid>Location</commonid>
		/// </property>
		public virtual System.String Location 
		{
			get
			{
				
				// If the value property needs to be loaded from the DB, then do it first
				if (CanAutoLoad("LOC"))
				{
					LoadByKey();
				}
				
				return _inspectionBaseData.LOC;
			}
			set
			{
				
				// If the value property needs to be loaded from the DB, then do it first
				if (CanAutoLoad("LOC"))
				{
					LoadByKey();
				}
				
				bool bEvent = false;
				
				// Check if the value being set is different to the existing value	
				if (_inspectionBaseData.LOC != value)
				{
					_inspectionBaseData.SetDirty("LOC");
					bEvent = true;
				}

				//Setup the private storage field with the new value
				if(IsEmptyValue(value))
				{
					_inspectionBaseData.SetNull("LOC");
					_inspectionBaseData.LOC = NullDefault.StringDefault;
				}
				else
				{
					_inspectionBaseData.SetNotNull("LOC");
					_inspectionBaseData.LOC = value;
				}
				
				// Fire the event if the value for this object has changed.
				if (bEvent)
				{
					InternalOnPropertyChanged("LOC", _inspectionBaseData.LOC);
				}
			}
		}		


		/// <summary>
		/// 
		/// </summary>
		/// <property name="Log">
		/// <label>Log</label>
		/// <type>ILogCollection</type>
		/// <indicators>P,FCol</indicators>
		/// <commonid>Log</commonid>
		/// </property>
		public virtual ILogCollection Log 
		{
			get
			{
				
				Welririx.Core.Business.IComponent oChild = null;
				Result oResult = GetChild(
                    "Welririx.CDR.Project.LogCollection",
					"Log",
					out oChild
					);
				if(oResult[0].Code == 30)
				{
					((ILogCollection)oChild).Inspection = _inspectionBaseData.APPROJINSPKEY;
				}
				return (ILogCollection)oChild;
			}
		}


		/// <summary>
		/// 
		/// </summary>
		/// <property name="OdometerStart">
		/// <label>Odometer Start</label>
		/// <type>System.Int32</type>
		/// <indicators>P,C,U,A</indicators>
		/// <commonid>OdometerStart</commonid>
		/// </property>
		public virtual System.Int32 OdometerStart 
		{
			get
			{
				
				// If the value property needs to be loaded from the DB, then do it first
				if (CanAutoLoad("ODOMSTART"))
				{
					LoadByKey();
				}
				
				return _inspectionBaseData.ODOMSTART;
			}
			set
			{
				
				// If the value property needs to be loaded from the DB, then do it first
				if (CanAutoLoad("ODOMSTART"))
				{
					LoadByKey();
				}
				
				bool bEvent = false;
				
				// Check if the value being set is different to the existing value	
				if (_inspectionBaseData.ODOMSTART != value)
				{
					_inspectionBaseData.SetDirty("ODOMSTART");
					bEvent = true;
				}

				//Setup the private storage field with the new value
				if(IsEmptyValue(value))
				{
					_inspectionBaseData.SetNull("ODOMSTART");
					_inspectionBaseData.ODOMSTART = NullDefault.IntDefault;
				}
				else
				{
					_inspectionBaseData.SetNotNull("ODOMSTART");
					_inspectionBaseData.ODOMSTART = value;
				}
				
				// Fire the event if the value for this object has changed.
				if (bEvent)
				{
					InternalOnPropertyChanged("ODOMSTART", _inspectionBaseData.ODOMSTART);
				}
			}
		}		


		/// <summary>
		/// 
		/// </summary>
		/// <property name="OdometerStop">
		/// <label>Odometer Stop</label>
		/// <type>System.Int32</type>
		/// <indicators>P,C,U,A</indicators>
		/// <commonid>OdometerStop</commonid>
		/// </property>
		public virtual System.Int32 OdometerStop 
		{
			get
			{
				
				// If the value property needs to be loaded from the DB, then do it first
				if (CanAutoLoad("ODOMSTOP"))
				{
					LoadByKey();
				}
				
				return _inspectionBaseData.ODOMSTOP;
			}
			set
			{
				
				// If the value property needs to be loaded from the DB, then do it first
				if (CanAutoLoad("ODOMSTOP"))
				{
					LoadByKey();
				}
				
				bool bEvent = false;
				
				// Check if the value being set is different to the existing value	
				if (_inspectionBaseData.ODOMSTOP != value)
				{
					_inspectionBaseData.SetDirty("ODOMSTOP");
					bEvent = true;
				}

				//Setup the private storage field with the new value
				if(IsEmptyValue(value))
				{
					_inspectionBaseData.SetNull("ODOMSTOP");
					_inspectionBaseData.ODOMSTOP = NullDefault.IntDefault;
				}
				else
				{
					_inspectionBaseData.SetNotNull("ODOMSTOP");
					_inspectionBaseData.ODOMSTOP = value;
				}
				
				// Fire the event if the value for this object has changed.
				if (bEvent)
				{
					InternalOnPropertyChanged("ODOMSTOP", _inspectionBaseData.ODOMSTOP);
				}
			}
		}		


		/// <summary>
		/// 
		/// </summary>
		/// <property name="ProjectApplication">
		/// <label>Project Application</label>
		/// <type>IProjectApplication</type>
		/// <indicators>Rd,P,Fk</indicators>
		/// <commonid>ProjectApplication</commonid>
		/// </property>
		public virtual IProjectApplication ProjectApplication 
		{
			get
			{
				
				// If the value property needs to be loaded from the DB, then do it first
				if (CanAutoLoad("APPROJKEY"))
				{
					LoadByKey();
				}
				
				Result result = null;
                Welririx.Core.Business.IComponent oChild = null;

				// If it's DBNull value, don't retrieve child
				if (_inspectionBaseData.APPROJKEY == NullDefault.IntDefault)
				{
					_inspectionBaseData.APPROJKEY = 1;
					_inspectionBaseData.SetNotNull("APPROJKEY");
				}

				//call get child with the foreign key specified on the child side
				//and retrieve it.
				result = GetChild(
                    "Welririx.CDR.Project.ProjectApplication",
					"ProjectApplication",
					ref oChild, true
					);

				//if the child returned, do not relate it with the current object
				//because this is a foreign relationship.
				if(result[0].Code == 30)
				{
					((IProjectApplication)oChild).ProjectApplicationKey = (int) _inspectionBaseData.APPROJKEY;
				}
				else if(oChild != null)
				{
					//make sure the child's value is set in the foreign key field.
					_inspectionBaseData.APPROJKEY = ((IProjectApplication)oChild).ProjectApplicationKey;
					InternalOnPropertyChanged("APPROJKEY", _inspectionBaseData.APPROJKEY);
				}

				return (IProjectApplication)oChild;
			}
			set
			{
				
				// If the value property needs to be loaded from the DB, then do it first
				if (CanAutoLoad("APPROJKEY"))
				{
					LoadByKey();
				}
				
				bool bEvent = false;
				
				// Check if the value being set is different to the existing value	
				if ((value == null && _inspectionBaseData.APPROJKEY != NullDefault.IntDefault) ||
					(value != null && _inspectionBaseData.APPROJKEY != ((IProjectApplicationBase)value).ProjectApplicationKey) )
				{
					_inspectionBaseData.SetDirty("APPROJKEY");
					bEvent = true;
				}

				//Setup the private storage field with the new value
				//  Set the child object into the rec layer.
				if (value == null || ((IProjectApplicationBase)value).ProjectApplicationKey == 0)
				{
					RemoveChild("Welririx.CDR.Project.ProjectApplication", "ProjectApplication");
					_inspectionBaseData.APPROJKEY = 1;
				}
				else
				{
					SetChild("Welririx.CDR.Project.ProjectApplication", "ProjectApplication", value);
					_inspectionBaseData.APPROJKEY = ((IProjectApplicationBase)value).ProjectApplicationKey;
				}
				
				// Specify that the field is not null
				_inspectionBaseData.SetNotNull("APPROJKEY");
				
				// Fire the event if the value for this object has changed.
				if (bEvent)
				{
					InternalOnPropertyChanged("APPROJKEY", _inspectionBaseData.APPROJKEY);
				}
			}

		}		


		/// <summary>
		/// 
		/// </summary>
		/// <property name="ResultBy">
		/// <label>Waived By</label>
		/// <type>Welririx.Resources.IEmployee</type>
		/// <indicators>P,Fk</indicators>
		/// <commonid>ResultBy</commonid>
		/// </property>
		public virtual Welririx.Resources.IEmployee ResultBy 
		{
			get
			{
				
				// If the value property needs to be loaded from the DB, then do it first
				if (CanAutoLoad("RESULTBY"))
				{
					LoadByKey();
				}
				
				Result result = null;
                Welririx.Core.Business.IComponent oChild = null;

				// If it's DBNull value, don't retrieve child
				if (_inspectionBaseData.RESULTBY == NullDefault.StringDefault)
				{
					_inspectionBaseData.RESULTBY = " ";
					_inspectionBaseData.SetNotNull("RESULTBY");
				}

				//call get child with the foreign key specified on the child side
				//and retrieve it.
				result = GetChild(
                    "Welririx.Resources.Employee",
					"ResultBy",
					ref oChild, true
					);

				//if the child returned, do not relate it with the current object
				//because this is a foreign relationship.
				if(result[0].Code == 30)
				{
					((IEmployee)oChild).EmployeeID = (String) _inspectionBaseData.RESULTBY;
				}
				else if(oChild != null)
				{
					//make sure the child's value is set in the foreign key field.
					_inspectionBaseData.RESULTBY = ((IEmployee)oChild).EmployeeID;
					InternalOnPropertyChanged("RESULTBY", _inspectionBaseData.RESULTBY);
				}

				return (IEmployee)oChild;
			}
			set
			{
				
				// If the value property needs to be loaded from the DB, then do it first
				if (CanAutoLoad("RESULTBY"))
				{
					LoadByKey();
				}
				
				bool bEvent = false;
				
				// Check if the value being set is different to the existing value	
				if ((value == null && _inspectionBaseData.RESULTBY != NullDefault.StringDefault) ||
					(value != null && _inspectionBaseData.RESULTBY != ((IEmployeeBase)value).EmployeeID) )
				{
					_inspectionBaseData.SetDirty("RESULTBY");
					bEvent = true;
				}

				//Setup the private storage field with the new value
				//  Set the child object into the rec layer.
				if (value == null || ((IEmployeeBase)value).EmployeeID == "")
				{
					RemoveChild("Welririx.Resources.Employee", "ResultBy");
					_inspectionBaseData.RESULTBY = " ";
				}
				else
				{
					SetChild("Welririx.Resources.Employee", "ResultBy", value);
					_inspectionBaseData.RESULTBY = ((IEmployeeBase)value).EmployeeID;
				}
				
				// Specify that the field is not null
				_inspectionBaseData.SetNotNull("RESULTBY");
				
				// Fire the event if the value for this object has changed.
				if (bEvent)
				{
					InternalOnPropertyChanged("RESULTBY", _inspectionBaseData.RESULTBY);
				}
			}

		}		


		/// <summary>
		/// 
		/// </summary>
		/// <property name="ResultDateTime">
		/// <label>Waived DateTime</label>
		/// <type>System.DateTime</type>
		/// <indicators>P,C,U,A</indicators>
		/// <commonid>ResultDateTime</commonid>
		/// </property>
		public virtual System.DateTime ResultDateTime 
		{
			get
			{
				
				// If the value property needs to be loaded from the DB, then do it first
				if (CanAutoLoad("RESULTDTTM"))
				{
					LoadByKey();
				}
				
				return _inspectionBaseData.RESULTDTTM;
			}
			set
			{
				
				// If the value property needs to be loaded from the DB, then do it first
				if (CanAutoLoad("RESULTDTTM"))
				{
					LoadByKey();
				}
				
				bool bEvent = false;
				
				// Check if the value being set is different to the existing value	
				if (_inspectionBaseData.RESULTDTTM != value)
				{
					_inspectionBaseData.SetDirty("RESULTDTTM");
					bEvent = true;
				}

				//Setup the private storage field with the new value
				if(IsEmptyValue(value))
				{
					_inspectionBaseData.SetNull("RESULTDTTM");
					_inspectionBaseData.RESULTDTTM = NullDefault.DateTimeDefault;
				}
				else
				{
					_inspectionBaseData.SetNotNull("RESULTDTTM");
					_inspectionBaseData.RESULTDTTM = value;
				}
				
				// Fire the event if the value for this object has changed.
				if (bEvent)
				{
					InternalOnPropertyChanged("RESULTDTTM", _inspectionBaseData.RESULTDTTM);
				}
			}
		}		


		/// <summary>
		/// 
		/// </summary>
		/// <property name="SameTripInspection">
		/// <label>Same Trip For</label>
		/// <type>IInspection</type>
		/// <indicators>P,Fk</indicators>
		/// <commonid>SameTripInspection</commonid>
		/// </property>
		public virtual IInspection SameTripInspection 
		{
			get
			{
				
				// If the value property needs to be loaded from the DB, then do it first
				if (CanAutoLoad("INSTRIPKEY"))
				{
					LoadByKey();
				}
				
				Result result = null;
                Welririx.Core.Business.IComponent oChild = null;

				// If it's DBNull value, don't retrieve child
				if (_inspectionBaseData.INSTRIPKEY == NullDefault.IntDefault)
				{
					_inspectionBaseData.INSTRIPKEY = 1;
					_inspectionBaseData.SetNotNull("INSTRIPKEY");
				}

				//call get child with the foreign key specified on the child side
				//and retrieve it.
				result = GetChild(
                    "Welririx.CDR.Project.Inspection",
					"SameTripInspection",
					ref oChild, true
					);

				//if the child returned, do not relate it with the current object
				//because this is a foreign relationship.
				if(result[0].Code == 30)
				{
					((IInspection)oChild).InspectionKey = (int) _inspectionBaseData.INSTRIPKEY;
				}
				else if(oChild != null)
				{
					//make sure the child's value is set in the foreign key field.
					_inspectionBaseData.INSTRIPKEY = ((IInspection)oChild).InspectionKey;
					InternalOnPropertyChanged("INSTRIPKEY", _inspectionBaseData.INSTRIPKEY);
				}

				return (IInspection)oChild;
			}
			set
			{
				
				// If the value property needs to be loaded from the DB, then do it first
				if (CanAutoLoad("INSTRIPKEY"))
				{
					LoadByKey();
				}
				
				bool bEvent = false;
				
				// Check if the value being set is different to the existing value	
				if ((value == null && _inspectionBaseData.INSTRIPKEY != NullDefault.IntDefault) ||
					(value != null && _inspectionBaseData.INSTRIPKEY != ((IInspectionBase)value).InspectionKey) )
				{
					_inspectionBaseData.SetDirty("INSTRIPKEY");
					bEvent = true;
				}

				//Setup the private storage field with the new value
				//  Set the child object into the rec layer.
				if (value == null || ((IInspectionBase)value).InspectionKey == 0)
				{
					RemoveChild("Welririx.CDR.Project.Inspection", "SameTripInspection");
					_inspectionBaseData.INSTRIPKEY = 1;
				}
				else
				{
					SetChild("Welririx.CDR.Project.Inspection", "SameTripInspection", value);
					_inspectionBaseData.INSTRIPKEY = ((IInspectionBase)value).InspectionKey;
				}
				
				// Specify that the field is not null
				_inspectionBaseData.SetNotNull("INSTRIPKEY");
				
				// Fire the event if the value for this object has changed.
				if (bEvent)
				{
					InternalOnPropertyChanged("INSTRIPKEY", _inspectionBaseData.INSTRIPKEY);
				}
			}

		}		


		/// <summary>
		/// 
		/// </summary>
		/// <property name="ScheduledBy">
		/// <label>Scheduled By</label>
		/// <type>Welririx.Resources.IEmployee</type>
		/// <indicators>P,Fk</indicators>
		/// <commonid>ScheduledBy</commonid>
		/// </property>
		public virtual Welririx.Resources.IEmployee ScheduledBy 
		{
			get
			{
				
				// If the value property needs to be loaded from the DB, then do it first
				if (CanAutoLoad("SCHEDBY"))
				{
					LoadByKey();
				}
				
				Result result = null;
                Welririx.Core.Business.IComponent oChild = null;

				// If it's DBNull value, don't retrieve child
				if (_inspectionBaseData.SCHEDBY == NullDefault.StringDefault)
				{
					_inspectionBaseData.SCHEDBY = " ";
					_inspectionBaseData.SetNotNull("SCHEDBY");
				}

				//call get child with the foreign key specified on the child side
				//and retrieve it.
				result = GetChild(
                    "Welririx.Resources.Employee",
					"ScheduledBy",
					ref oChild, true
					);

				//if the child returned, do not relate it with the current object
				//because this is a foreign relationship.
				if(result[0].Code == 30)
				{
					((IEmployee)oChild).EmployeeID = (String) _inspectionBaseData.SCHEDBY;
				}
				else if(oChild != null)
				{
					//make sure the child's value is set in the foreign key field.
					_inspectionBaseData.SCHEDBY = ((IEmployee)oChild).EmployeeID;
					InternalOnPropertyChanged("SCHEDBY", _inspectionBaseData.SCHEDBY);
				}

				return (IEmployee)oChild;
			}
			set
			{
				
				// If the value property needs to be loaded from the DB, then do it first
				if (CanAutoLoad("SCHEDBY"))
				{
					LoadByKey();
				}
				
				bool bEvent = false;
				
				// Check if the value being set is different to the existing value	
				if ((value == null && _inspectionBaseData.SCHEDBY != NullDefault.StringDefault) ||
					(value != null && _inspectionBaseData.SCHEDBY != ((IEmployeeBase)value).EmployeeID) )
				{
					_inspectionBaseData.SetDirty("SCHEDBY");
					bEvent = true;
				}

				//Setup the private storage field with the new value
				//  Set the child object into the rec layer.
				if (value == null || ((IEmployeeBase)value).EmployeeID == "")
				{
					RemoveChild("Welririx.Resources.Employee", "ScheduledBy");
					_inspectionBaseData.SCHEDBY = " ";
				}
				else
				{
					SetChild("Welririx.Resources.Employee", "ScheduledBy", value);
					_inspectionBaseData.SCHEDBY = ((IEmployeeBase)value).EmployeeID;
				}
				
				// Specify that the field is not null
				_inspectionBaseData.SetNotNull("SCHEDBY");
				
				// Fire the event if the value for this object has changed.
				if (bEvent)
				{
					InternalOnPropertyChanged("SCHEDBY", _inspectionBaseData.SCHEDBY);
				}
			}

		}		


		/// <summary>
		/// 
		/// </summary>
		/// <property name="ScheduledDateTime">
		/// <label>Scheduled Date Time</label>
		/// <type>System.DateTime</type>
		/// <indicators>P,C,U,A</indicators>
		/// <commonid>ScheduledDateTime</commonid>
		/// </property>
		public virtual System.DateTime ScheduledDateTime 
		{
			get
			{
				
				// If the value property needs to be loaded from the DB, then do it first
				if (CanAutoLoad("SCHEDDTTM"))
				{
					LoadByKey();
				}
				
				return _inspectionBaseData.SCHEDDTTM;
			}
			set
			{
				
				// If the value property needs to be loaded from the DB, then do it first
				if (CanAutoLoad("SCHEDDTTM"))
				{
					LoadByKey();
				}
				
				bool bEvent = false;
				
				// Check if the value being set is different to the existing value	
				if (_inspectionBaseData.SCHEDDTTM != value)
				{
					_inspectionBaseData.SetDirty("SCHEDDTTM");
					bEvent = true;
				}

				//Setup the private storage field with the new value
				if(IsEmptyValue(value))
				{
					_inspectionBaseData.SetNull("SCHEDDTTM");
					_inspectionBaseData.SCHEDDTTM = NullDefault.DateTimeDefault;
				}
				else
				{
					_inspectionBaseData.SetNotNull("SCHEDDTTM");
					_inspectionBaseData.SCHEDDTTM = value;
				}
				
				// Fire the event if the value for this object has changed.
				if (bEvent)
				{
					InternalOnPropertyChanged("SCHEDDTTM", _inspectionBaseData.SCHEDDTTM);
				}
			}
		}		


		/// <summary>
		/// 
		/// </summary>
		/// <property name="SchedulingOrder">
		/// <label>Scheduling Order</label>
		/// <type>System.Int16</type>
		/// <indicators>P,C,U,A</indicators>
		/// <commonid>SchedulingOrder</commonid>
		/// </property>
		public virtual System.Int16 SchedulingOrder 
		{
			get
			{
				
				// If the value property needs to be loaded from the DB, then do it first
				if (CanAutoLoad("ORD"))
				{
					LoadByKey();
				}
				
				return _inspectionBaseData.ORD;
			}
			set
			{
				
				// If the value property needs to be loaded from the DB, then do it first
				if (CanAutoLoad("ORD"))
				{
					LoadByKey();
				}
				
				bool bEvent = false;
				
				// Check if the value being set is different to the existing value	
				if (_inspectionBaseData.ORD != value)
				{
					_inspectionBaseData.SetDirty("ORD");
					bEvent = true;
				}

				//Setup the private storage field with the new value
				if(IsEmptyValue(value))
				{
					_inspectionBaseData.SetNull("ORD");
					_inspectionBaseData.ORD = NullDefault.ShortDefault;
				}
				else
				{
					_inspectionBaseData.SetNotNull("ORD");
					_inspectionBaseData.ORD = value;
				}
				
				// Fire the event if the value for this object has changed.
				if (bEvent)
				{
					InternalOnPropertyChanged("ORD", _inspectionBaseData.ORD);
				}
			}
		}		


		/// <summary>
		/// 
		/// </summary>
		/// <property name="StartDateTime">
		/// <label>Start Date Time</label>
		/// <type>System.DateTime</type>
		/// <indicators>P,C,U,A</indicators>
		/// <commonid>StartDateTime</commonid>
		/// </property>
		public virtual System.DateTime StartDateTime 
		{
			get
			{
				
				// If the value property needs to be loaded from the DB, then do it first
				if (CanAutoLoad("STARTDTTM"))
				{
					LoadByKey();
				}
				
				return _inspectionBaseData.STARTDTTM;
			}
			set
			{
				
				// If the value property needs to be loaded from the DB, then do it first
				if (CanAutoLoad("STARTDTTM"))
				{
					LoadByKey();
				}
				
				bool bEvent = false;
				
				// Check if the value being set is different to the existing value	
				if (_inspectionBaseData.STARTDTTM != value)
				{
					_inspectionBaseData.SetDirty("STARTDTTM");
					bEvent = true;
				}

				//Setup the private storage field with the new value
				if(IsEmptyValue(value))
				{
					_inspectionBaseData.SetNull("STARTDTTM");
					_inspectionBaseData.STARTDTTM = NullDefault.DateTimeDefault;
				}
				else
				{
					_inspectionBaseData.SetNotNull("STARTDTTM");
					_inspectionBaseData.STARTDTTM = value;
				}
				
				// Fire the event if the value for this object has changed.
				if (bEvent)
				{
					InternalOnPropertyChanged("STARTDTTM", _inspectionBaseData.STARTDTTM);
				}
			}
		}		


		/// <summary>
		/// 
		/// </summary>
		/// <property name="TakenBy">
		/// <label>Taken By</label>
		/// <type>Welririx.Resources.IEmployee</type>
		/// <indicators>P,Fk</indicators>
		/// <commonid>TakenBy</commonid>
		/// </property>
		public virtual Welririx.Resources.IEmployee TakenBy 
		{
			get
			{
				
				// If the value property needs to be loaded from the DB, then do it first
				if (CanAutoLoad("CALLBY"))
				{
					LoadByKey();
				}
				
				Result result = null;
                Welririx.Core.Business.IComponent oChild = null;

				// If it's DBNull value, don't retrieve child
				if (_inspectionBaseData.CALLBY == NullDefault.StringDefault)
				{
					_inspectionBaseData.CALLBY = " ";
					_inspectionBaseData.SetNotNull("CALLBY");
				}

				//call get child with the foreign key specified on the child side
				//and retrieve it.
				result = GetChild(
                    "Welririx.Resources.Employee",
					"TakenBy",
					ref oChild, true
					);

				//if the child returned, do not relate it with the current object
				//because this is a foreign relationship.
				if(result[0].Code == 30)
				{
					((IEmployee)oChild).EmployeeID = (String) _inspectionBaseData.CALLBY;
				}
				else if(oChild != null)
				{
					//make sure the child's value is set in the foreign key field.
					_inspectionBaseData.CALLBY = ((IEmployee)oChild).EmployeeID;
					InternalOnPropertyChanged("CALLBY", _inspectionBaseData.CALLBY);
				}

				return (IEmployee)oChild;
			}
			set
			{
				
				// If the value property needs to be loaded from the DB, then do it first
				if (CanAutoLoad("CALLBY"))
				{
					LoadByKey();
				}
				
				bool bEvent = false;
				
				// Check if the value being set is different to the existing value	
				if ((value == null && _inspectionBaseData.CALLBY != NullDefault.StringDefault) ||
					(value != null && _inspectionBaseData.CALLBY != ((IEmployeeBase)value).EmployeeID) )
				{
					_inspectionBaseData.SetDirty("CALLBY");
					bEvent = true;
				}

				//Setup the private storage field with the new value
				//  Set the child object into the rec layer.
				if (value == null || ((IEmployeeBase)value).EmployeeID == "")
				{
					RemoveChild("Welririx.Resources.Employee", "TakenBy");
					_inspectionBaseData.CALLBY = " ";
				}
				else
				{
					SetChild("Welririx.Resources.Employee", "TakenBy", value);
					_inspectionBaseData.CALLBY = ((IEmployeeBase)value).EmployeeID;
				}
				
				// Specify that the field is not null
				_inspectionBaseData.SetNotNull("CALLBY");
				
				// Fire the event if the value for this object has changed.
				if (bEvent)
				{
					InternalOnPropertyChanged("CALLBY", _inspectionBaseData.CALLBY);
				}
			}

		}		


		/// <summary>
		/// 
		/// </summary>
		/// <property name="TimePreference">
		/// <label>Preference</label>
		/// <type>ITimePreference</type>
		/// <indicators>P,Fk</indicators>
		/// <commonid>TimePreference</commonid>
		/// </property>
		public virtual ITimePreference TimePreference 
		{
			get
			{
				
				// If the value property needs to be loaded from the DB, then do it first
				if (CanAutoLoad("PREFERENCE"))
				{
					LoadByKey();
				}
				
				Result result = null;
                Welririx.Core.Business.IComponent oChild = null;

				// If it's DBNull value, don't retrieve child
				if (_inspectionBaseData.PREFERENCE == NullDefault.StringDefault)
				{
					_inspectionBaseData.PREFERENCE = " ";
					_inspectionBaseData.SetNotNull("PREFERENCE");
				}

				//call get child with the foreign key specified on the child side
				//and retrieve it.
				result = GetChild(
                    "Welririx.CDR.Project.TimePreference",
					"TimePreference",
					ref oChild, true
					);

				//if the child returned, do not relate it with the current object
				//because this is a foreign relationship.
				if(result[0].Code == 30)
				{
					((ITimePreference)oChild).Code = (String) _inspectionBaseData.PREFERENCE;
				}
				else if(oChild != null)
				{
					//make sure the child's value is set in the foreign key field.
					_inspectionBaseData.PREFERENCE = ((ITimePreference)oChild).Code;
					InternalOnPropertyChanged("PREFERENCE", _inspectionBaseData.PREFERENCE);
				}

				return (ITimePreference)oChild;
			}
			set
			{
				
				// If the value property needs to be loaded from the DB, then do it first
				if (CanAutoLoad("PREFERENCE"))
				{
					LoadByKey();
				}
				
				bool bEvent = false;
				
				// Check if the value being set is different to the existing value	
				if ((value == null && _inspectionBaseData.PREFERENCE != NullDefault.StringDefault) ||
					(value != null && _inspectionBaseData.PREFERENCE != ((ITimePreferenceBase)value).Code) )
				{
					_inspectionBaseData.SetDirty("PREFERENCE");
					bEvent = true;
				}

				//Setup the private storage field with the new value
				//  Set the child object into the rec layer.
				if (value == null || ((ITimePreferenceBase)value).Code == "")
				{
					RemoveChild("Welririx.CDR.Project.TimePreference", "TimePreference");
					_inspectionBaseData.PREFERENCE = " ";
				}
				else
				{
					SetChild("Welririx.CDR.Project.TimePreference", "TimePreference", value);
					_inspectionBaseData.PREFERENCE = ((ITimePreferenceBase)value).Code;
				}
				
				// Specify that the field is not null
				_inspectionBaseData.SetNotNull("PREFERENCE");
				
				// Fire the event if the value for this object has changed.
				if (bEvent)
				{
					InternalOnPropertyChanged("PREFERENCE", _inspectionBaseData.PREFERENCE);
				}
			}

		}		





		/// <summary>
		/// Gets the license associated with this component.
		/// </summary>
		public override string SystemLicense 
		{
			get
			{
				return "CDR Project";
			}
		}



		#endregion




		/// <summary>
		/// Get the data of this Business Component
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Private)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _inspectionBaseData;
			}
		}

		#region Component logic

		protected override Result CheckAllRequired()
		{
			Result result = Result.Success;
			Result rChildResult = Result.Success;
			
			result = base.CheckAllRequired();

			if( IsNull("APPROJINSPKEY") && ComponentStatus != ComponentProcessStatus.IsNew)
			{
				result = result.Add(new Result(3607001, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "InspectionKey", "Inspection")));
			}
			
			if(this.InspectionType != null)
			{
				rChildResult = ((IComponent)this.InspectionType).CheckRequiredIDs();
			}
			if(((IComponent)this.InspectionType).IsNullRec || IsNull("APPROJINSPTYPEKEY") || ! rChildResult.IsSuccess )
			{
				result = result.Add(rChildResult);
				result = result.Add(new Result(3607002, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "InspectionType", "Inspection")));
			}
			
			if(this.ProjectApplication != null)
			{
				rChildResult = ((IComponent)this.ProjectApplication).CheckRequiredIDs();
			}
			if(((IComponent)this.ProjectApplication).IsNullRec || IsNull("APPROJKEY") || ! rChildResult.IsSuccess )
			{
				result = result.Add(rChildResult);
				result = result.Add(new Result(3607004, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "ProjectApplication", "Inspection")));
			}

			return result;
		}

		protected override Result CheckChildrenInDatabase()
		{
			Result result = Result.Success;
			Result rChildResult = Result.Success;

			result = base.CheckChildrenInDatabase();

			if (ActivatedBy != null)
			{
				rChildResult = ((IComponent)ActivatedBy).CheckInDatabase();
				if(rChildResult.IsSuccess == false)
				{
					result = result.Add(new Result(3607000, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "ActivatedBy")));
					result = result.Add(rChildResult);
				}
				else if (IsDirty("ACTVDBY") && !((IComponent)ActivatedBy).IsEffective && ((IReadOnlyComponent)ActivatedBy).IsLoaded)
				{
					result = result.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "ActivatedBy")));
				}
				else
				{
					ActivatedBy = ActivatedBy;
				}
			}
			if (AssignedTo != null)
			{
				rChildResult = ((IComponent)AssignedTo).CheckInDatabase();
				if(rChildResult.IsSuccess == false)
				{
					result = result.Add(new Result(3607006, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "AssignedTo")));
					result = result.Add(rChildResult);
				}
				else if (IsDirty("ASSIGNTO") && !((IComponent)AssignedTo).IsEffective && ((IReadOnlyComponent)AssignedTo).IsLoaded)
				{
					result = result.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "AssignedTo")));
				}
				else
				{
					AssignedTo = AssignedTo;
				}
			}
			if (InspectedBy != null)
			{
				rChildResult = ((IComponent)InspectedBy).CheckInDatabase();
				if(rChildResult.IsSuccess == false)
				{
					result = result.Add(new Result(3607008, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "InspectedBy")));
					result = result.Add(rChildResult);
				}
				else if (IsDirty("INSPBY") && !((IComponent)InspectedBy).IsEffective && ((IReadOnlyComponent)InspectedBy).IsLoaded)
				{
					result = result.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "InspectedBy")));
				}
				else
				{
					InspectedBy = InspectedBy;
				}
			}
			if (this.InspectionResult != null)
			{
				rChildResult = ((IComponent)this.InspectionResult).CheckInDatabase();
				if(rChildResult.IsSuccess == false)
				{
					result = result.Add(new Result(3607011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "InspectionResult")));
					result = result.Add(rChildResult);
				}
				else if (IsDirty("RESULT") && !((IComponent)this.InspectionResult).IsEffective && ((IReadOnlyComponent)this.InspectionResult).IsLoaded)
				{
					result = result.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "InspectionResult")));
				}
				else
				{
					this.InspectionResult = this.InspectionResult;
				}
			}
			if (this.InspectionType != null)
			{
				rChildResult = ((IComponent)this.InspectionType).CheckInDatabase();
				if(rChildResult.IsSuccess == false)
				{
					result = result.Add(new Result(3607003, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "InspectionType")));
					result = result.Add(rChildResult);
				}
				else if (IsDirty("APPROJINSPTYPEKEY") && !((IComponent)this.InspectionType).IsEffective && ((IReadOnlyComponent)this.InspectionType).IsLoaded)
				{
					result = result.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "InspectionType")));
				}
				else
				{
					this.InspectionType = this.InspectionType;
				}
			}
			if (this.ProjectApplication != null)
			{
				rChildResult = ((IComponent)this.ProjectApplication).CheckInDatabase();
				if(rChildResult.IsSuccess == false)
				{
					result = result.Add(new Result(3607005, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "ProjectApplication")));
					result = result.Add(rChildResult);
				}
				else if (IsDirty("APPROJKEY") && !((IComponent)this.ProjectApplication).IsEffective && ((IReadOnlyComponent)this.ProjectApplication).IsLoaded)
				{
					result = result.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "ProjectApplication")));
				}
				else
				{
					this.ProjectApplication = this.ProjectApplication;
				}
			}
			if (ResultBy != null)
			{
				rChildResult = ((IComponent)ResultBy).CheckInDatabase();
				if(rChildResult.IsSuccess == false)
				{
					result = result.Add(new Result(3607012, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "ResultBy")));
					result = result.Add(rChildResult);
				}
				else if (IsDirty("RESULTBY") && !((IComponent)ResultBy).IsEffective && ((IReadOnlyComponent)ResultBy).IsLoaded)
				{
					result = result.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "ResultBy")));
				}
				else
				{
					ResultBy = ResultBy;
				}
			}
			if (SameTripInspection != null)
			{
				rChildResult = ((IComponent)SameTripInspection).CheckInDatabase();
				if(rChildResult.IsSuccess == false)
				{
					result = result.Add(new Result(3607009, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "SameTripInspection")));
					result = result.Add(rChildResult);
				}
				else if (IsDirty("INSTRIPKEY") && !((IComponent)SameTripInspection).IsEffective && ((IReadOnlyComponent)SameTripInspection).IsLoaded)
				{
					result = result.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "SameTripInspection")));
				}
				else
				{
					SameTripInspection = SameTripInspection;
				}
			}
			if (ScheduledBy != null)
			{
				rChildResult = ((IComponent)ScheduledBy).CheckInDatabase();
				if(rChildResult.IsSuccess == false)
				{
					result = result.Add(new Result(3607013, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "ScheduledBy")));
					result = result.Add(rChildResult);
				}
				else if (IsDirty("SCHEDBY") && !((IComponent)ScheduledBy).IsEffective && ((IReadOnlyComponent)ScheduledBy).IsLoaded)
				{
					result = result.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "ScheduledBy")));
				}
				else
				{
					ScheduledBy = ScheduledBy;
				}
			}
			if (TakenBy != null)
			{
				rChildResult = ((IComponent)TakenBy).CheckInDatabase();
				if(rChildResult.IsSuccess == false)
				{
					result = result.Add(new Result(3607007, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "TakenBy")));
					result = result.Add(rChildResult);
				}
				else if (IsDirty("CALLBY") && !((IComponent)TakenBy).IsEffective && ((IReadOnlyComponent)TakenBy).IsLoaded)
				{
					result = result.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "TakenBy")));
				}
				else
				{
					TakenBy = TakenBy;
				}
			}
			if (this.TimePreference != null)
			{
				rChildResult = ((IComponent)this.TimePreference).CheckInDatabase();
				if(rChildResult.IsSuccess == false)
				{
					result = result.Add(new Result(3607010, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "TimePreference")));
					result = result.Add(rChildResult);
				}
				else if (IsDirty("PREFERENCE") && !((IComponent)this.TimePreference).IsEffective && ((IReadOnlyComponent)this.TimePreference).IsLoaded)
				{
					result = result.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "TimePreference")));
				}
				else
				{
					this.TimePreference = this.TimePreference;
				}
			}			

			return result;
		}
		#endregion
		#region Data access logic
		public override object GetDataValue(string name)
		{
            object value = null;

			// Convert to uppercase so that the name is case insensitive
			switch (name.ToUpper())
			{
				case "ACTVD": 
				{
                    // If the instance needs to load data, then do it first.
                    if (CanAutoLoad(name)) LoadByKey();
					value = _inspectionBaseData.ACTVD; // IsActivated
					break;
				}
				case "ACTVDBY": 
				{
                    // If the instance needs to load data, then do it first.
                    if (CanAutoLoad(name)) LoadByKey();
					value = _inspectionBaseData.ACTVDBY; // ActivatedBy
					break;
				}
				case "ACTVDDTTM": 
				{
                    // If the instance needs to load data, then do it first.
                    if (CanAutoLoad(name)) LoadByKey();
					value = _inspectionBaseData.ACTVDDTTM; // ActivatedDateTime
					break;
				}
				case "ADDBY": 
				{
                    // If the instance needs to load data, then do it first.
                    if (CanAutoLoad(name)) LoadByKey();
					value = _inspectionBaseData.ADDBY;
					break;
				}
				case "ADDDTTM": 
				{
                    // If the instance needs to load data, then do it first.
                    if (CanAutoLoad(name)) LoadByKey();
					value = _inspectionBaseData.ADDDTTM;
					break;
				}
				case "APPROJINSPKEY": 
				{
                    value = _inspectionBaseData.APPROJINSPKEY; // InspectionKey
					break;
				}
				case "APPROJINSPTYPEKEY": 
				{
                    // If the instance needs to load data, then do it first.
                    if (CanAutoLoad(name)) LoadByKey();
					value = _inspectionBaseData.APPROJINSPTYPEKEY; // InspectionType
					break;
				}
				case "APPROJKEY": 
				{
                    // If the instance needs to load data, then do it first.
                    if (CanAutoLoad(name)) LoadByKey();
					value = _inspectionBaseData.APPROJKEY; // ProjectApplication
					break;
				}
				case "ASSIGNED": 
				{
                    // If the instance needs to load data, then do it first.
                    if (CanAutoLoad(name)) LoadByKey();
					value = _inspectionBaseData.ASSIGNED; // IsAssigned
					break;
				}
				case "ASSIGNTO": 
				{
                    // If the instance needs to load data, then do it first.
                    if (CanAutoLoad(name)) LoadByKey();
					value = _inspectionBaseData.ASSIGNTO; // AssignedTo
					break;
				}
				case "CALLBY": 
				{
                    // If the instance needs to load data, then do it first.
                    if (CanAutoLoad(name)) LoadByKey();
					value = _inspectionBaseData.CALLBY; // TakenBy
					break;
				}
				case "CALLDTTM": 
				{
                    // If the instance needs to load data, then do it first.
                    if (CanAutoLoad(name)) LoadByKey();
					value = _inspectionBaseData.CALLDTTM; // CallDateTime
					break;
				}
				case "CMPTRGEN": 
				{
                    // If the instance needs to load data, then do it first.
                    if (CanAutoLoad(name)) LoadByKey();
					value = _inspectionBaseData.CMPTRGEN; // IsComputerGenerated
					break;
				}
				case "COMMENTS": 
				{
                    // If the instance needs to load data, then do it first.
                    if (CanAutoLoad(name)) LoadByKey();
					value = _inspectionBaseData.COMMENTS; // Comments
					break;
				}
				case "COMMENTS_SEARCH": 
				{
                    value = _inspectionBaseData.COMMENTS_SEARCH; // COMMENTS
					break;
				}
				case "COMPDTTM": 
				{
                    // If the instance needs to load data, then do it first.
                    if (CanAutoLoad(name)) LoadByKey();
					value = _inspectionBaseData.COMPDTTM; // CompletedDateTime
					break;
				}
				case "INSPBY": 
				{
                    // If the instance needs to load data, then do it first.
                    if (CanAutoLoad(name)) LoadByKey();
					value = _inspectionBaseData.INSPBY; // InspectedBy
					break;
				}
				case "INSPGEN": 
				{
                    // If the instance needs to load data, then do it first.
                    if (CanAutoLoad(name)) LoadByKey();
					value = _inspectionBaseData.INSPGEN; // IsGeneratedBasedOnResult
					break;
				}
				case "INSPHOURS": 
				{
                    // If the instance needs to load data, then do it first.
                    if (CanAutoLoad(name)) LoadByKey();
					value = _inspectionBaseData.INSPHOURS; // InspectionHours
					break;
				}
				case "INSTRIPKEY": 
				{
                    // If the instance needs to load data, then do it first.
                    if (CanAutoLoad(name)) LoadByKey();
					value = _inspectionBaseData.INSTRIPKEY; // SameTripInspection
					break;
				}
				case "ISPARTIAL": 
				{
                    // If the instance needs to load data, then do it first.
                    if (CanAutoLoad(name)) LoadByKey();
					value = _inspectionBaseData.ISPARTIAL; // IsPartial
					break;
				}
				case "LOC": 
				{
                    // If the instance needs to load data, then do it first.
                    if (CanAutoLoad(name)) LoadByKey();
					value = _inspectionBaseData.LOC; // Location
					break;
				}
				case "MODBY": 
				{
                    // If the instance needs to load data, then do it first.
                    if (CanAutoLoad(name)) LoadByKey();
					value = _inspectionBaseData.MODBY;
					break;
				}
				case "MODDTTM": 
				{
                    // If the instance needs to load data, then do it first.
                    if (CanAutoLoad(name)) LoadByKey();
					value = _inspectionBaseData.MODDTTM;
					break;
				}
				case "ODOMSTART": 
				{
                    // If the instance needs to load data, then do it first.
                    if (CanAutoLoad(name)) LoadByKey();
					value = _inspectionBaseData.ODOMSTART; // OdometerStart
					break;
				}
				case "ODOMSTOP": 
				{
                    // If the instance needs to load data, then do it first.
                    if (CanAutoLoad(name)) LoadByKey();
					value = _inspectionBaseData.ODOMSTOP; // OdometerStop
					break;
				}
				case "ORD": 
				{
                    // If the instance needs to load data, then do it first.
                    if (CanAutoLoad(name)) LoadByKey();
					value = _inspectionBaseData.ORD; // SchedulingOrder
					break;
				}
				case "PREFERENCE": 
				{
                    // If the instance needs to load data, then do it first.
                    if (CanAutoLoad(name)) LoadByKey();
					value = _inspectionBaseData.PREFERENCE; // TimePreference
					break;
				}
				case "RELEVANTINSP": 
				{
                    // If the instance needs to load data, then do it first.
                    if (CanAutoLoad(name)) LoadByKey();
					value = _inspectionBaseData.RELEVANTINSP; // IsRelevantInspection
					break;
				}
				case "RESULT": 
				{
                    // If the instance needs to load data, then do it first.
                    if (CanAutoLoad(name)) LoadByKey();
					value = _inspectionBaseData.RESULT; // InspectionResult
					break;
				}
				case "RESULTBY": 
				{
                    // If the instance needs to load data, then do it first.
                    if (CanAutoLoad(name)) LoadByKey();
					value = _inspectionBaseData.RESULTBY; // ResultBy
					break;
				}
				case "RESULTDTTM": 
				{
                    // If the instance needs to load data, then do it first.
                    if (CanAutoLoad(name)) LoadByKey();
					value = _inspectionBaseData.RESULTDTTM; // ResultDateTime
					break;
				}
				case "SCHED": 
				{
                    // If the instance needs to load data, then do it first.
                    if (CanAutoLoad(name)) LoadByKey();
					value = _inspectionBaseData.SCHED; // IsScheduled
					break;
				}
				case "SCHEDBY": 
				{
                    // If the instance needs to load data, then do it first.
                    if (CanAutoLoad(name)) LoadByKey();
					value = _inspectionBaseData.SCHEDBY; // ScheduledBy
					break;
				}
				case "SCHEDDTTM": 
				{
                    // If the instance needs to load data, then do it first.
                    if (CanAutoLoad(name)) LoadByKey();
					value = _inspectionBaseData.SCHEDDTTM; // ScheduledDateTime
					break;
				}
				case "STARTDTTM": 
				{
                    // If the instance needs to load data, then do it first.
                    if (CanAutoLoad(name)) LoadByKey();
					value = _inspectionBaseData.STARTDTTM; // StartDateTime
					break;
				}
				case "STAT": 
				{
                    // If the instance needs to load data, then do it first.
                    if (CanAutoLoad(name)) LoadByKey();
					value = _inspectionBaseData.STAT; // InspectionStatus
					break;
				}
				case "TYPENO": 
				{
                    // If the instance needs to load data, then do it first.
                    if (CanAutoLoad(name)) LoadByKey();
					value = _inspectionBaseData.TYPENO; // InspectionTypeNumber
					break;
				}

				default: 
				{
					value = base.GetDataValue(name);
					break;
				}
			}

			return value;
		}


		///<summary>
		///GetFKRelationships returns various info about the relationship with a table's FK relationship.
		///</summary>
		///<param name="oFKRelationships">The relationship pool of foreign keys</param>
		///<returns>Standard Result object</returns>
		public static  Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result result = Result.Success;
			

			if (! oFKRelationships.ContainsKey("FK_PROJINSP_ACTVDBY1"))
			{
				CRelation oRel = new CRelation();
				oRel.Name = "FK_PROJINSP_ACTVDBY";
				oRel.FromProdFamAndTable = "CDR.Project.PROJINSP";
				oRel.FromKey = "ACTVDBY";
				oRel.ToProdFamAndTable = "Resources.EMPLOYEE";
				oRel.ToKey = "EMPID";
				oRel.CommonID = "Inspections";
				oFKRelationships.Add("FK_PROJINSP_ACTVDBY1", oRel);
			}
			if (! oFKRelationships.ContainsKey("FK_PROJINSP_ASSIGNTO1"))
			{
				CRelation oRel = new CRelation();
				oRel.Name = "FK_PROJINSP_ASSIGNTO";
				oRel.FromProdFamAndTable = "CDR.Project.PROJINSP";
				oRel.FromKey = "ASSIGNTO";
				oRel.ToProdFamAndTable = "Resources.EMPLOYEE";
				oRel.ToKey = "EMPID";
				oRel.CommonID = "Inspections";
				oFKRelationships.Add("FK_PROJINSP_ASSIGNTO1", oRel);
			}
			if (! oFKRelationships.ContainsKey("FK_PROJINSP_INSPBY1"))
			{
				CRelation oRel = new CRelation();
				oRel.Name = "FK_PROJINSP_INSPBY";
				oRel.FromProdFamAndTable = "CDR.Project.PROJINSP";
				oRel.FromKey = "INSPBY";
				oRel.ToProdFamAndTable = "Resources.EMPLOYEE";
				oRel.ToKey = "EMPID";
				oRel.CommonID = "Inspections";
				oFKRelationships.Add("FK_PROJINSP_INSPBY1", oRel);
			}
			if (! oFKRelationships.ContainsKey("FK_PROJINSP_RESULT1"))
			{
				CRelation oRel = new CRelation();
				oRel.Name = "FK_PROJINSP_RESULT";
				oRel.FromProdFamAndTable = "CDR.Project.PROJINSP";
				oRel.FromKey = "RESULT";
				oRel.ToProdFamAndTable = "CDR.Project.PROJINSPRESULT";
				oRel.ToKey = "CODE";
				oRel.CommonID = "Inspections";
				oFKRelationships.Add("FK_PROJINSP_RESULT1", oRel);
			}
			if (! oFKRelationships.ContainsKey("FK_PROJINSP_INSPTYPEKEY1"))
			{
				CRelation oRel = new CRelation();
				oRel.Name = "FK_PROJINSP_INSPTYPEKEY";
				oRel.FromProdFamAndTable = "CDR.Project.PROJINSP";
				oRel.FromKey = "APPROJINSPTYPEKEY";
				oRel.ToProdFamAndTable = "CDR.Project.PROJINSPTYPE";
				oRel.ToKey = "APPROJINSPTYPEKEY";
				oRel.CommonID = "Inspections";
				oFKRelationships.Add("FK_PROJINSP_INSPTYPEKEY1", oRel);
			}
			if (! oFKRelationships.ContainsKey("FK_PROJINSP_APPROJKEY1"))
			{
				CRelation oRel = new CRelation();
				oRel.Name = "FK_PROJINSP_APPROJKEY";
				oRel.FromProdFamAndTable = "CDR.Project.PROJINSP";
				oRel.FromKey = "APPROJKEY";
				oRel.ToProdFamAndTable = "CDR.Project.PROJAPPL";
				oRel.ToKey = "APPROJKEY";
				oRel.CommonID = "Inspections";
				oFKRelationships.Add("FK_PROJINSP_APPROJKEY1", oRel);
			}
			if (! oFKRelationships.ContainsKey("FK_PROJINSP_WAIVEDBY1"))
			{
				CRelation oRel = new CRelation();
				oRel.Name = "FK_PROJINSP_WAIVEDBY";
				oRel.FromProdFamAndTable = "CDR.Project.PROJINSP";
				oRel.FromKey = "RESULTBY";
				oRel.ToProdFamAndTable = "Resources.EMPLOYEE";
				oRel.ToKey = "EMPID";
				oRel.CommonID = "Inspections";
				oFKRelationships.Add("FK_PROJINSP_WAIVEDBY1", oRel);
			}
			if (! oFKRelationships.ContainsKey("FK_PROJINSP_INSTRIPKEY1"))
			{
				CRelation oRel = new CRelation();
				oRel.Name = "FK_PROJINSP_INSTRIPKEY";
				oRel.FromProdFamAndTable = "CDR.Project.PROJINSP";
				oRel.FromKey = "INSTRIPKEY";
				oRel.ToProdFamAndTable = "CDR.Project.PROJINSP";
				oRel.ToKey = "APPROJINSPKEY";
				oRel.CommonID = "Inspections";
				oFKRelationships.Add("FK_PROJINSP_INSTRIPKEY1", oRel);
			}
			if (! oFKRelationships.ContainsKey("FK_PROJINSP_SCHEDBY1"))
			{
				CRelation oRel = new CRelation();
				oRel.Name = "FK_PROJINSP_SCHEDBY";
				oRel.FromProdFamAndTable = "CDR.Project.PROJINSP";
				oRel.FromKey = "SCHEDBY";
				oRel.ToProdFamAndTable = "Resources.EMPLOYEE";
				oRel.ToKey = "EMPID";
				oRel.CommonID = "Inspections";
				oFKRelationships.Add("FK_PROJINSP_SCHEDBY1", oRel);
			}
			if (! oFKRelationships.ContainsKey("FK_PROJINSP_CALLBY1"))
			{
				CRelation oRel = new CRelation();
				oRel.Name = "FK_PROJINSP_CALLBY";
				oRel.FromProdFamAndTable = "CDR.Project.PROJINSP";
				oRel.FromKey = "CALLBY";
				oRel.ToProdFamAndTable = "Resources.EMPLOYEE";
				oRel.ToKey = "EMPID";
				oRel.CommonID = "Inspections";
				oFKRelationships.Add("FK_PROJINSP_CALLBY1", oRel);
			}
			if (! oFKRelationships.ContainsKey("FK_PROJINSP_PREFERENCE1"))
			{
				CRelation oRel = new CRelation();
				oRel.Name = "FK_PROJINSP_PREFERENCE";
				oRel.FromProdFamAndTable = "CDR.Project.PROJINSP";
				oRel.FromKey = "PREFERENCE";
				oRel.ToProdFamAndTable = "CDR.Project.PROJTIMEPREF";
				oRel.ToKey = "CODE";
				oRel.CommonID = "Inspections";
				oFKRelationships.Add("FK_PROJINSP_PREFERENCE1", oRel);
			}
			return result;
		}

		private static object m_SchemaTableSync = new object();

		/// <summary>
		///GetSchemaTable returns reflection type data about the resource PROJINSP.
		///</summary>
		///<param name="oTable">The SchemaTable to be returned</param>
		///<returns>Standard Result object</returns>
		public static new Result GetSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;

			// If schema table is not is memory, then we must define the schema for this table
			if (m_SchemaTable == null)
			{
				lock(m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						SchemaTable sTable = new SchemaTable();
						// Configure table/view properties
						sTable.Name = "PROJINSP";
						sTable.Owner = "CDR_Project";
						sTable.CommonID = "Inspection";
						sTable.ProductFamily = "CDR.Project";
						sTable.HasNullRec = true;
						sTable.Moniker = "Welririx.CDR.Project.Inspection";
						sTable.TableType = TableType.Table;
						// Add the columns
						SchemaColumn oColumn;
						oColumn = new SchemaColumn();
						oColumn.Name = "ACTVDBY";
						oColumn.CommonID = "ActivatedBy";
						oColumn.DataType = "V";
						oColumn.ParentObject = sTable;
						oColumn.Length = 12;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = " ";
						oColumn.HasCheckConstraint = false;
						oColumn.FKey = "Resources.EMPLOYEE";
						oColumn.FKeyAsCommonID = "Resources.Employee";
						oColumn.FKeyColName = "EMPID";
						sTable.Columns.Add("ACTVDBY", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "ACTVDDTTM";
						oColumn.CommonID = "ActivatedDateTime";
						oColumn.DataType = "T";
						oColumn.ParentObject = sTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						sTable.Columns.Add("ACTVDDTTM", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "ADDBY";
						oColumn.CommonID = "AddedBy";
						oColumn.DataType = "V";
						oColumn.ParentObject = sTable;
						oColumn.Length = 30;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						sTable.Columns.Add("ADDBY", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "ADDDTTM";
						oColumn.CommonID = "AddedDateTime";
						oColumn.DataType = "T";
						oColumn.ParentObject = sTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "GETDATE()";
						oColumn.HasCheckConstraint = false;
						sTable.Columns.Add("ADDDTTM", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "ASSIGNTO";
						oColumn.CommonID = "AssignedTo";
						oColumn.DataType = "V";
						oColumn.ParentObject = sTable;
						oColumn.Length = 12;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = " ";
						oColumn.HasCheckConstraint = false;
						oColumn.FKey = "Resources.EMPLOYEE";
						oColumn.FKeyAsCommonID = "Resources.Employee";
						oColumn.FKeyColName = "EMPID";
						sTable.Columns.Add("ASSIGNTO", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "CALLDTTM";
						oColumn.CommonID = "CallDateTime";
						oColumn.DataType = "T";
						oColumn.ParentObject = sTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						sTable.Columns.Add("CALLDTTM", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "COMMENTS";
						oColumn.CommonID = "Comments";
						oColumn.DataType = "L";
						oColumn.ParentObject = sTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						sTable.Columns.Add("COMMENTS", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "COMMENTS_SEARCH";
						oColumn.CommonID = "";
						oColumn.DataType = "V";
						oColumn.ParentObject = sTable;
						oColumn.Length = 2000;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						sTable.Columns.Add("COMMENTS_SEARCH", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "COMPDTTM";
						oColumn.CommonID = "CompletedDateTime";
						oColumn.DataType = "T";
						oColumn.ParentObject = sTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						sTable.Columns.Add("COMPDTTM", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "INSPBY";
						oColumn.CommonID = "InspectedBy";
						oColumn.DataType = "V";
						oColumn.ParentObject = sTable;
						oColumn.Length = 12;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = " ";
						oColumn.HasCheckConstraint = false;
						oColumn.FKey = "Resources.EMPLOYEE";
						oColumn.FKeyAsCommonID = "Resources.Employee";
						oColumn.FKeyColName = "EMPID";
						sTable.Columns.Add("INSPBY", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "INSPHOURS";
						oColumn.CommonID = "InspectionHours";
						oColumn.DataType = "F";
						oColumn.ParentObject = sTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						sTable.Columns.Add("INSPHOURS", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "APPROJINSPKEY";
						oColumn.CommonID = "InspectionKey";
						oColumn.DataType = "I";
						oColumn.ParentObject = sTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oColumn.Key = "PRIMARY";
						oColumn.RefTable = "ZEQ_PROJINSP";
						sTable.PrimaryKeyColl.Add("APPROJINSPKEY");
						sTable.Columns.Add("APPROJINSPKEY", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "RESULT";
						oColumn.CommonID = "InspectionResult";
						oColumn.DataType = "V";
						oColumn.ParentObject = sTable;
						oColumn.Length = 10;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = " ";
						oColumn.HasCheckConstraint = false;
						oColumn.FKey = "CDR.Project.PROJINSPRESULT";
						oColumn.FKeyAsCommonID = "CDR.Project.InspectionResult";
						oColumn.FKeyColName = "CODE";
						sTable.Columns.Add("RESULT", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "STAT";
						oColumn.CommonID = "InspectionStatus";
						oColumn.DataType = "S";
						oColumn.ParentObject = sTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = true;
						sTable.Columns.Add("STAT", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "APPROJINSPTYPEKEY";
						oColumn.CommonID = "InspectionType";
						oColumn.DataType = "I";
						oColumn.ParentObject = sTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "1";
						oColumn.HasCheckConstraint = false;
						oColumn.FKey = "CDR.Project.PROJINSPTYPE";
						oColumn.FKeyAsCommonID = "CDR.Project.InspectionType";
						oColumn.FKeyColName = "APPROJINSPTYPEKEY";
						sTable.Columns.Add("APPROJINSPTYPEKEY", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "TYPENO";
						oColumn.CommonID = "InspectionTypeNumber";
						oColumn.DataType = "S";
						oColumn.ParentObject = sTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						sTable.Columns.Add("TYPENO", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "ACTVD";
						oColumn.CommonID = "IsActivated";
						oColumn.DataType = "V";
						oColumn.ParentObject = sTable;
						oColumn.Length = 1;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = true;
						sTable.Columns.Add("ACTVD", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "ASSIGNED";
						oColumn.CommonID = "IsAssigned";
						oColumn.DataType = "V";
						oColumn.ParentObject = sTable;
						oColumn.Length = 1;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = true;
						sTable.Columns.Add("ASSIGNED", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "CMPTRGEN";
						oColumn.CommonID = "IsComputerGenerated";
						oColumn.DataType = "V";
						oColumn.ParentObject = sTable;
						oColumn.Length = 1;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = true;
						sTable.Columns.Add("CMPTRGEN", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "INSPGEN";
						oColumn.CommonID = "IsGeneratedBasedOnResult";
						oColumn.DataType = "V";
						oColumn.ParentObject = sTable;
						oColumn.Length = 1;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = true;
						sTable.Columns.Add("INSPGEN", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "ISPARTIAL";
						oColumn.CommonID = "IsPartial";
						oColumn.DataType = "V";
						oColumn.ParentObject = sTable;
						oColumn.Length = 1;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = true;
						sTable.Columns.Add("ISPARTIAL", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "RELEVANTINSP";
						oColumn.CommonID = "IsRelevantInspection";
						oColumn.DataType = "V";
						oColumn.ParentObject = sTable;
						oColumn.Length = 1;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = true;
						sTable.Columns.Add("RELEVANTINSP", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "SCHED";
						oColumn.CommonID = "IsScheduled";
						oColumn.DataType = "V";
						oColumn.ParentObject = sTable;
						oColumn.Length = 1;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = true;
						sTable.Columns.Add("SCHED", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "MODBY";
						oColumn.CommonID = "LastModifiedBy";
						oColumn.DataType = "V";
						oColumn.ParentObject = sTable;
						oColumn.Length = 30;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						sTable.Columns.Add("MODBY", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "MODDTTM";
						oColumn.CommonID = "LastModifiedDateTime";
						oColumn.DataType = "T";
						oColumn.ParentObject = sTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						sTable.Columns.Add("MODDTTM", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "LOC";
						oColumn.CommonID = "Location";
						oColumn.DataType = "V";
						oColumn.ParentObject = sTable;
						oColumn.Length = 300;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						sTable.Columns.Add("LOC", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "ODOMSTART";
						oColumn.CommonID = "OdometerStart";
						oColumn.DataType = "I";
						oColumn.ParentObject = sTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						sTable.Columns.Add("ODOMSTART", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "ODOMSTOP";
						oColumn.CommonID = "OdometerStop";
						oColumn.DataType = "I";
						oColumn.ParentObject = sTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						sTable.Columns.Add("ODOMSTOP", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "APPROJKEY";
						oColumn.CommonID = "ProjectApplication";
						oColumn.DataType = "I";
						oColumn.ParentObject = sTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "1";
						oColumn.HasCheckConstraint = false;
						oColumn.FKey = "CDR.Project.PROJAPPL";
						oColumn.FKeyAsCommonID = "CDR.Project.ProjectApplication";
						oColumn.FKeyColName = "APPROJKEY";
						sTable.Columns.Add("APPROJKEY", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "RESULTBY";
						oColumn.CommonID = "ResultBy";
						oColumn.DataType = "V";
						oColumn.ParentObject = sTable;
						oColumn.Length = 12;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = " ";
						oColumn.HasCheckConstraint = false;
						oColumn.FKey = "Resources.EMPLOYEE";
						oColumn.FKeyAsCommonID = "Resources.Employee";
						oColumn.FKeyColName = "EMPID";
						sTable.Columns.Add("RESULTBY", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "RESULTDTTM";
						oColumn.CommonID = "ResultDateTime";
						oColumn.DataType = "T";
						oColumn.ParentObject = sTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						sTable.Columns.Add("RESULTDTTM", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "INSTRIPKEY";
						oColumn.CommonID = "SameTripInspection";
						oColumn.DataType = "I";
						oColumn.ParentObject = sTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "1";
						oColumn.HasCheckConstraint = false;
						oColumn.FKey = "CDR.Project.PROJINSP";
						oColumn.FKeyAsCommonID = "CDR.Project.Inspection";
						oColumn.FKeyColName = "APPROJINSPKEY";
						sTable.Columns.Add("INSTRIPKEY", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "SCHEDBY";
						oColumn.CommonID = "ScheduledBy";
						oColumn.DataType = "V";
						oColumn.ParentObject = sTable;
						oColumn.Length = 12;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = " ";
						oColumn.HasCheckConstraint = false;
						oColumn.FKey = "Resources.EMPLOYEE";
						oColumn.FKeyAsCommonID = "Resources.Employee";
						oColumn.FKeyColName = "EMPID";
						sTable.Columns.Add("SCHEDBY", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "SCHEDDTTM";
						oColumn.CommonID = "ScheduledDateTime";
						oColumn.DataType = "T";
						oColumn.ParentObject = sTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						sTable.Columns.Add("SCHEDDTTM", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "ORD";
						oColumn.CommonID = "SchedulingOrder";
						oColumn.DataType = "S";
						oColumn.ParentObject = sTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						sTable.Columns.Add("ORD", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "STARTDTTM";
						oColumn.CommonID = "StartDateTime";
						oColumn.DataType = "T";
						oColumn.ParentObject = sTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						sTable.Columns.Add("STARTDTTM", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "CALLBY";
						oColumn.CommonID = "TakenBy";
						oColumn.DataType = "V";
						oColumn.ParentObject = sTable;
						oColumn.Length = 12;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = " ";
						oColumn.HasCheckConstraint = false;
						oColumn.FKey = "Resources.EMPLOYEE";
						oColumn.FKeyAsCommonID = "Resources.Employee";
						oColumn.FKeyColName = "EMPID";
						sTable.Columns.Add("CALLBY", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "PREFERENCE";
						oColumn.CommonID = "TimePreference";
						oColumn.DataType = "V";
						oColumn.ParentObject = sTable;
						oColumn.Length = 10;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = " ";
						oColumn.HasCheckConstraint = false;
						oColumn.FKey = "CDR.Project.PROJTIMEPREF";
						oColumn.FKeyAsCommonID = "CDR.Project.TimePreference";
						oColumn.FKeyColName = "CODE";
						sTable.Columns.Add("PREFERENCE", oColumn);
						// Cache the schema table in memory for future use
						m_SchemaTable = sTable;
					}
				}
			}

			//Send back the schema for the main table
			oTable = m_SchemaTable;

			return result;
		}

		/// <summary>
		/// ge the name of the table corresponding to this component's collection FK
		/// </summary>
		/// <param name="sFKCommonID">collection fk common ID</param>
		/// <returns>null if collection name invalid, otherwise table name</returns>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			if (sFKCommonID.CompareTo("InspectionAttachments") == 0)
				return "CDR.Project.InspectionAttachment";
			if (sFKCommonID.CompareTo("InspectionCodeViolations") == 0)
				return "CDR.Project.InspectionCodeViolation";
			if (sFKCommonID.CompareTo("InspectionDetails") == 0)
				return "CDR.Project.InspectionDetail";
			if (sFKCommonID.CompareTo("Log") == 0)
				return "CDR.Project.Log";
			return null; // collection common id not recognized
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;

			oTable = null;

			result = GetSchemaTable(out oTable);
			if (result.IsSuccess)
			{
				result = AppendParentClassColumnsToSchema(ref oTable);
			}

			return result;
		}

		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;

			// Convert to uppercase so that the name is case insensitive
			switch (name.ToUpper())
			{
				case "ACTVD":
				
					// Force evaluation of the related component (if it hasn't been done so already)
                    if (CanAutoLoad(name)) LoadByKey();

					if (value is System.String)
					{
						if ((String)value != _inspectionBaseData.ACTVD)
						{
							_inspectionBaseData.SetDirty("ACTVD");
							_inspectionBaseData.ACTVD = (System.String)value;
							InternalOnPropertyChanged("ACTVD", (object) _inspectionBaseData.ACTVD);	
						}

						//Setup the private storage field with the new value
						if(IsEmptyValue(value))
						{
							_inspectionBaseData.SetNull("ACTVD");
						}
						else
						{
							_inspectionBaseData.SetNotNull("ACTVD");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				
				case "ACTVDBY":
					// Force evaluation of the related component (if it hasn't been done so already)
                    if (CanAutoLoad(name)) LoadByKey();

					if (value is System.String)
					{
						if ((String)value != _inspectionBaseData.ACTVDBY)
						{
							_inspectionBaseData.SetDirty("ACTVDBY");
							_inspectionBaseData.ACTVDBY = (System.String)value;
							InternalOnPropertyChanged("ACTVDBY", (object) _inspectionBaseData.ACTVDBY);	
						}

						//Setup the private storage field with the new value
						if(IsEmptyValue(value))
						{
							_inspectionBaseData.SetNull("ACTVDBY");
						}
						else
						{
							_inspectionBaseData.SetNotNull("ACTVDBY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				
				case "ACTVDDTTM":
					// Force evaluation of the related component (if it hasn't been done so already)
                    if (CanAutoLoad(name)) LoadByKey();

					if (value is System.DateTime)
					{
						if (((DateTime)value) !=_inspectionBaseData.ACTVDDTTM)
						{
							_inspectionBaseData.SetDirty("ACTVDDTTM");
							_inspectionBaseData.ACTVDDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("ACTVDDTTM", (object) _inspectionBaseData.ACTVDDTTM);	
						}

						//Setup the private storage field with the new value
						if(IsEmptyValue(value))
						{
							_inspectionBaseData.SetNull("ACTVDDTTM");
						}
						else
						{
							_inspectionBaseData.SetNotNull("ACTVDDTTM");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				
				case "ADDBY":
					// Force evaluation of the related component (if it hasn't been done so already)
                    if (CanAutoLoad(name)) LoadByKey();

					if (value is System.String)
					{
						if ((String)value != _inspectionBaseData.ADDBY)
						{
							_inspectionBaseData.SetDirty("ADDBY");
							_inspectionBaseData.ADDBY = (System.String)value;
							InternalOnPropertyChanged("ADDBY", (object) _inspectionBaseData.ADDBY);	
						}

						//Setup the private storage field with the new value
						if(IsEmptyValue(value))
						{
							_inspectionBaseData.SetNull("ADDBY");
						}
						else
						{
							_inspectionBaseData.SetNotNull("ADDBY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				
				case "ADDDTTM":
					// Force evaluation of the related component (if it hasn't been done so already)
                    if (CanAutoLoad(name)) LoadByKey();

					if (value is System.DateTime)
					{
						if (((DateTime)value) !=_inspectionBaseData.ADDDTTM)
						{
							_inspectionBaseData.SetDirty("ADDDTTM");
							_inspectionBaseData.ADDDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", (object) _inspectionBaseData.ADDDTTM);	
						}

						//Setup the private storage field with the new value
						if(IsEmptyValue(value))
						{
							_inspectionBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_inspectionBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				
				case "APPROJINSPKEY":

					if (value is System.Int32)
					{
						if (((int)value) !=_inspectionBaseData.APPROJINSPKEY)
						{
							_inspectionBaseData.SetDirty("APPROJINSPKEY");
							IsValid = false;
							IsLoaded = false;
							_inspectionBaseData.APPROJINSPKEY = (System.Int32)value;
							//Specify that this object's properties have changed
							NotifyParent();
							InternalOnPropertyChanged("APPROJINSPKEY", (object) _inspectionBaseData.APPROJINSPKEY);	
						}

						//Setup the private storage field with the new value
						if(IsEmptyValue(value))
						{
							_inspectionBaseData.SetNull("APPROJINSPKEY");
						}
						else
						{
							_inspectionBaseData.SetNotNull("APPROJINSPKEY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				
				case "APPROJINSPTYPEKEY":
					// Force evaluation of the related component (if it hasn't been done so already)
                    if (CanAutoLoad(name)) LoadByKey();

					if (value is System.Int32)
					{
						if (((int)value) !=_inspectionBaseData.APPROJINSPTYPEKEY)
						{
							_inspectionBaseData.SetDirty("APPROJINSPTYPEKEY");
							_inspectionBaseData.APPROJINSPTYPEKEY = (System.Int32)value;
							InternalOnPropertyChanged("APPROJINSPTYPEKEY", (object) _inspectionBaseData.APPROJINSPTYPEKEY);	
						}

						//Setup the private storage field with the new value
						if(IsEmptyValue(value))
						{
							_inspectionBaseData.SetNull("APPROJINSPTYPEKEY");
						}
						else
						{
							_inspectionBaseData.SetNotNull("APPROJINSPTYPEKEY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				
				case "APPROJKEY":
					// Force evaluation of the related component (if it hasn't been done so already)
                    if (CanAutoLoad(name)) LoadByKey();

					if (value is System.Int32)
					{
						if (((int)value) !=_inspectionBaseData.APPROJKEY)
						{
							_inspectionBaseData.SetDirty("APPROJKEY");
							_inspectionBaseData.APPROJKEY = (System.Int32)value;
							InternalOnPropertyChanged("APPROJKEY", (object) _inspectionBaseData.APPROJKEY);	
						}

						//Setup the private storage field with the new value
						if(IsEmptyValue(value))
						{
							_inspectionBaseData.SetNull("APPROJKEY");
						}
						else
						{
							_inspectionBaseData.SetNotNull("APPROJKEY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				
				case "ASSIGNED":
					// Force evaluation of the related component (if it hasn't been done so already)
                    if (CanAutoLoad(name)) LoadByKey();

					if (value is System.String)
					{
						if ((String)value != _inspectionBaseData.ASSIGNED)
						{
							_inspectionBaseData.SetDirty("ASSIGNED");
							_inspectionBaseData.ASSIGNED = (System.String)value;
							InternalOnPropertyChanged("ASSIGNED", (object) _inspectionBaseData.ASSIGNED);	
						}

						//Setup the private storage field with the new value
						if(IsEmptyValue(value))
						{
							_inspectionBaseData.SetNull("ASSIGNED");
						}
						else
						{
							_inspectionBaseData.SetNotNull("ASSIGNED");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				
				case "ASSIGNTO":
					// Force evaluation of the related component (if it hasn't been done so already)
                    if (CanAutoLoad(name)) LoadByKey();

					if (value is System.String)
					{
						if ((String)value != _inspectionBaseData.ASSIGNTO)
						{
							_inspectionBaseData.SetDirty("ASSIGNTO");
							_inspectionBaseData.ASSIGNTO = (System.String)value;
							InternalOnPropertyChanged("ASSIGNTO", (object) _inspectionBaseData.ASSIGNTO);	
						}

						//Setup the private storage field with the new value
						if(IsEmptyValue(value))
						{
							_inspectionBaseData.SetNull("ASSIGNTO");
						}
						else
						{
							_inspectionBaseData.SetNotNull("ASSIGNTO");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				
				case "CALLBY":
					// Force evaluation of the related component (if it hasn't been done so already)
                    if (CanAutoLoad(name)) LoadByKey();

					if (value is System.String)
					{
						if ((String)value != _inspectionBaseData.CALLBY)
						{
							_inspectionBaseData.SetDirty("CALLBY");
							_inspectionBaseData.CALLBY = (System.String)value;
							InternalOnPropertyChanged("CALLBY", (object) _inspectionBaseData.CALLBY);	
						}

						//Setup the private storage field with the new value
						if(IsEmptyValue(value))
						{
							_inspectionBaseData.SetNull("CALLBY");
						}
						else
						{
							_inspectionBaseData.SetNotNull("CALLBY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				
				case "CALLDTTM":
					// Force evaluation of the related component (if it hasn't been done so already)
                    if (CanAutoLoad(name)) LoadByKey();

					if (value is System.DateTime)
					{
						if (((DateTime)value) !=_inspectionBaseData.CALLDTTM)
						{
							_inspectionBaseData.SetDirty("CALLDTTM");
							_inspectionBaseData.CALLDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("CALLDTTM", (object) _inspectionBaseData.CALLDTTM);	
						}

						//Setup the private storage field with the new value
						if(IsEmptyValue(value))
						{
							_inspectionBaseData.SetNull("CALLDTTM");
						}
						else
						{
							_inspectionBaseData.SetNotNull("CALLDTTM");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				
				case "CMPTRGEN":
					// Force evaluation of the related component (if it hasn't been done so already)
                    if (CanAutoLoad(name)) LoadByKey();

					if (value is System.String)
					{
						if ((String)value != _inspectionBaseData.CMPTRGEN)
						{
							_inspectionBaseData.SetDirty("CMPTRGEN");
							_inspectionBaseData.CMPTRGEN = (System.String)value;
							InternalOnPropertyChanged("CMPTRGEN", (object) _inspectionBaseData.CMPTRGEN);	
						}

						//Setup the private storage field with the new value
						if(IsEmptyValue(value))
						{
							_inspectionBaseData.SetNull("CMPTRGEN");
						}
						else
						{
							_inspectionBaseData.SetNotNull("CMPTRGEN");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				
				case "COMMENTS":
					// Force evaluation of the related component (if it hasn't been done so already)
                    if (CanAutoLoad(name)) LoadByKey();

					if (value is System.String)
					{
						if ((String)value != _inspectionBaseData.COMMENTS)
						{
							_inspectionBaseData.SetDirty("COMMENTS");
							_inspectionBaseData.COMMENTS = (System.String)value;
							InternalOnPropertyChanged("COMMENTS", (object) _inspectionBaseData.COMMENTS);	
						}

						//Setup the private storage field with the new value
						if(IsEmptyValue(value))
						{
							_inspectionBaseData.SetNull("COMMENTS");
						}
						else
						{
							_inspectionBaseData.SetNotNull("COMMENTS");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				
				case "COMMENTS_SEARCH":
					if (value is System.String)
					{
						if ((String)value != _inspectionBaseData.COMMENTS_SEARCH)
						{
							_inspectionBaseData.SetDirty("COMMENTS_SEARCH");
							_inspectionBaseData.COMMENTS_SEARCH = (System.String)value;
							InternalOnPropertyChanged("COMMENTS", (object) _inspectionBaseData.COMMENTS);	
						}

						//Setup the private storage field with the new value
						if(IsEmptyValue(value))
						{
							_inspectionBaseData.SetNull("COMMENTS_SEARCH");
						}
						else
						{
							_inspectionBaseData.SetNotNull("COMMENTS_SEARCH");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				
				case "COMPDTTM":
					// Force evaluation of the related component (if it hasn't been done so already)
                    if (CanAutoLoad(name)) LoadByKey();

					if (value is System.DateTime)
					{
						if (((DateTime)value) !=_inspectionBaseData.COMPDTTM)
						{
							_inspectionBaseData.SetDirty("COMPDTTM");
							_inspectionBaseData.COMPDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("COMPDTTM", (object) _inspectionBaseData.COMPDTTM);	
						}

						//Setup the private storage field with the new value
						if(IsEmptyValue(value))
						{
							_inspectionBaseData.SetNull("COMPDTTM");
						}
						else
						{
							_inspectionBaseData.SetNotNull("COMPDTTM");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				
				case "INSPBY":
					// Force evaluation of the related component (if it hasn't been done so already)
                    if (CanAutoLoad(name)) LoadByKey();

					if (value is System.String)
					{
						if ((String)value != _inspectionBaseData.INSPBY)
						{
							_inspectionBaseData.SetDirty("INSPBY");
							_inspectionBaseData.INSPBY = (System.String)value;
							InternalOnPropertyChanged("INSPBY", (object) _inspectionBaseData.INSPBY);	
						}

						//Setup the private storage field with the new value
						if(IsEmptyValue(value))
						{
							_inspectionBaseData.SetNull("INSPBY");
						}
						else
						{
							_inspectionBaseData.SetNotNull("INSPBY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				
				case "INSPGEN":
					// Force evaluation of the related component (if it hasn't been done so already)
                    if (CanAutoLoad(name)) LoadByKey();

					if (value is System.String)
					{
						if ((String)value != _inspectionBaseData.INSPGEN)
						{
							_inspectionBaseData.SetDirty("INSPGEN");
							_inspectionBaseData.INSPGEN = (System.String)value;
							InternalOnPropertyChanged("INSPGEN", (object) _inspectionBaseData.INSPGEN);	
						}

						//Setup the private storage field with the new value
						if(IsEmptyValue(value))
						{
							_inspectionBaseData.SetNull("INSPGEN");
						}
						else
						{
							_inspectionBaseData.SetNotNull("INSPGEN");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				
				case "INSPHOURS":
					// Force evaluation of the related component (if it hasn't been done so already)
                    if (CanAutoLoad(name)) LoadByKey();

					if (value is System.Double)
					{
						if (((Double)value) !=_inspectionBaseData.INSPHOURS)
						{
							_inspectionBaseData.SetDirty("INSPHOURS");
							_inspectionBaseData.INSPHOURS = (System.Double)value;
							InternalOnPropertyChanged("INSPHOURS", (object) _inspectionBaseData.INSPHOURS);	
						}

						//Setup the private storage field with the new value
						if(IsEmptyValue(value))
						{
							_inspectionBaseData.SetNull("INSPHOURS");
						}
						else
						{
							_inspectionBaseData.SetNotNull("INSPHOURS");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.Double", Convert.ToString(value)));
					}
					break;
				
				case "INSTRIPKEY":
					// Force evaluation of the related component (if it hasn't been done so already)
                    if (CanAutoLoad(name)) LoadByKey();

					if (value is System.Int32)
					{
						if (((int)value) !=_inspectionBaseData.INSTRIPKEY)
						{
							_inspectionBaseData.SetDirty("INSTRIPKEY");
							_inspectionBaseData.INSTRIPKEY = (System.Int32)value;
							InternalOnPropertyChanged("INSTRIPKEY", (object) _inspectionBaseData.INSTRIPKEY);	
						}

						//Setup the private storage field with the new value
						if(IsEmptyValue(value))
						{
							_inspectionBaseData.SetNull("INSTRIPKEY");
						}
						else
						{
							_inspectionBaseData.SetNotNull("INSTRIPKEY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				
				case "ISPARTIAL":
					// Force evaluation of the related component (if it hasn't been done so already)
                    if (CanAutoLoad(name)) LoadByKey();

					if (value is System.String)
					{
						if ((String)value != _inspectionBaseData.ISPARTIAL)
						{
							_inspectionBaseData.SetDirty("ISPARTIAL");
							_inspectionBaseData.ISPARTIAL = (System.String)value;
							InternalOnPropertyChanged("ISPARTIAL", (object) _inspectionBaseData.ISPARTIAL);	
						}

						//Setup the private storage field with the new value
						if(IsEmptyValue(value))
						{
							_inspectionBaseData.SetNull("ISPARTIAL");
						}
						else
						{
							_inspectionBaseData.SetNotNull("ISPARTIAL");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				
				case "LOC":
					// Force evaluation of the related component (if it hasn't been done so already)
                    if (CanAutoLoad(name)) LoadByKey();

					if (value is System.String)
					{
						if ((String)value != _inspectionBaseData.LOC)
						{
							_inspectionBaseData.SetDirty("LOC");
							_inspectionBaseData.LOC = (System.String)value;
							InternalOnPropertyChanged("LOC", (object) _inspectionBaseData.LOC);	
						}

						//Setup the private storage field with the new value
						if(IsEmptyValue(value))
						{
							_inspectionBaseData.SetNull("LOC");
						}
						else
						{
							_inspectionBaseData.SetNotNull("LOC");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				
				case "MODBY":
					// Force evaluation of the related component (if it hasn't been done so already)
                    if (CanAutoLoad(name)) LoadByKey();

					if (value is System.String)
					{
						if ((String)value != _inspectionBaseData.MODBY)
						{
							_inspectionBaseData.SetDirty("MODBY");
							_inspectionBaseData.MODBY = (System.String)value;
							InternalOnPropertyChanged("MODBY", (object) _inspectionBaseData.MODBY);	
						}

						//Setup the private storage field with the new value
						if(IsEmptyValue(value))
						{
							_inspectionBaseData.SetNull("MODBY");
						}
						else
						{
							_inspectionBaseData.SetNotNull("MODBY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				
				case "MODDTTM":
					// Force evaluation of the related component (if it hasn't been done so already)
                    if (CanAutoLoad(name)) LoadByKey();

					if (value is System.DateTime)
					{
						if (((DateTime)value) !=_inspectionBaseData.MODDTTM)
						{
							_inspectionBaseData.SetDirty("MODDTTM");
							_inspectionBaseData.MODDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("MODDTTM", (object) _inspectionBaseData.MODDTTM);	
						}

						//Setup the private storage field with the new value
						if(IsEmptyValue(value))
						{
							_inspectionBaseData.SetNull("MODDTTM");
						}
						else
						{
							_inspectionBaseData.SetNotNull("MODDTTM");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				
				case "ODOMSTART":
					// Force evaluation of the related component (if it hasn't been done so already)
                    if (CanAutoLoad(name)) LoadByKey();

					if (value is System.Int32)
					{
						if (((int)value) !=_inspectionBaseData.ODOMSTART)
						{
							_inspectionBaseData.SetDirty("ODOMSTART");
							_inspectionBaseData.ODOMSTART = (System.Int32)value;
							InternalOnPropertyChanged("ODOMSTART", (object) _inspectionBaseData.ODOMSTART);	
						}

						//Setup the private storage field with the new value
						if(IsEmptyValue(value))
						{
							_inspectionBaseData.SetNull("ODOMSTART");
						}
						else
						{
							_inspectionBaseData.SetNotNull("ODOMSTART");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				
				case "ODOMSTOP":
					// Force evaluation of the related component (if it hasn't been done so already)
                    if (CanAutoLoad(name)) LoadByKey();

					if (value is System.Int32)
					{
						if (((int)value) !=_inspectionBaseData.ODOMSTOP)
						{
							_inspectionBaseData.SetDirty("ODOMSTOP");
							_inspectionBaseData.ODOMSTOP = (System.Int32)value;
							InternalOnPropertyChanged("ODOMSTOP", (object) _inspectionBaseData.ODOMSTOP);	
						}

						//Setup the private storage field with the new value
						if(IsEmptyValue(value))
						{
							_inspectionBaseData.SetNull("ODOMSTOP");
						}
						else
						{
							_inspectionBaseData.SetNotNull("ODOMSTOP");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				
				case "ORD":
					// Force evaluation of the related component (if it hasn't been done so already)
                    if (CanAutoLoad(name)) LoadByKey();

					if (value is System.Int16)
					{
						if (((Int16)value) !=_inspectionBaseData.ORD)
						{
							_inspectionBaseData.SetDirty("ORD");
							_inspectionBaseData.ORD = (System.Int16)value;
							InternalOnPropertyChanged("ORD", (object) _inspectionBaseData.ORD);	
						}

						//Setup the private storage field with the new value
						if(IsEmptyValue(value))
						{
							_inspectionBaseData.SetNull("ORD");
						}
						else
						{
							_inspectionBaseData.SetNotNull("ORD");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int16", Convert.ToString(value)));
					}
					break;
				
				case "PREFERENCE":
					// Force evaluation of the related component (if it hasn't been done so already)
                    if (CanAutoLoad(name)) LoadByKey();

					if (value is System.String)
					{
						if ((String)value != _inspectionBaseData.PREFERENCE)
						{
							_inspectionBaseData.SetDirty("PREFERENCE");
							_inspectionBaseData.PREFERENCE = (System.String)value;
							InternalOnPropertyChanged("PREFERENCE", (object) _inspectionBaseData.PREFERENCE);	
						}

						//Setup the private storage field with the new value
						if(IsEmptyValue(value))
						{
							_inspectionBaseData.SetNull("PREFERENCE");
						}
						else
						{
							_inspectionBaseData.SetNotNull("PREFERENCE");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				
				case "RELEVANTINSP":
					// Force evaluation of the related component (if it hasn't been done so already)
                    if (CanAutoLoad(name)) LoadByKey();

					if (value is System.String)
					{
						if ((String)value != _inspectionBaseData.RELEVANTINSP)
						{
							_inspectionBaseData.SetDirty("RELEVANTINSP");
							_inspectionBaseData.RELEVANTINSP = (System.String)value;
							InternalOnPropertyChanged("RELEVANTINSP", (object) _inspectionBaseData.RELEVANTINSP);	
						}

						//Setup the private storage field with the new value
						if(IsEmptyValue(value))
						{
							_inspectionBaseData.SetNull("RELEVANTINSP");
						}
						else
						{
							_inspectionBaseData.SetNotNull("RELEVANTINSP");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				
				case "RESULT":
					// Force evaluation of the related component (if it hasn't been done so already)
                    if (CanAutoLoad(name)) LoadByKey();

					if (value is System.String)
					{
						if ((String)value != _inspectionBaseData.RESULT)
						{
							_inspectionBaseData.SetDirty("RESULT");
							_inspectionBaseData.RESULT = (System.String)value;
							InternalOnPropertyChanged("RESULT", (object) _inspectionBaseData.RESULT);	
						}

						//Setup the private storage field with the new value
						if(IsEmptyValue(value))
						{
							_inspectionBaseData.SetNull("RESULT");
						}
						else
						{
							_inspectionBaseData.SetNotNull("RESULT");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				
				case "RESULTBY":
					// Force evaluation of the related component (if it hasn't been done so already)
                    if (CanAutoLoad(name)) LoadByKey();

					if (value is System.String)
					{
						if ((String)value != _inspectionBaseData.RESULTBY)
						{
							_inspectionBaseData.SetDirty("RESULTBY");
							_inspectionBaseData.RESULTBY = (System.String)value;
							InternalOnPropertyChanged("RESULTBY", (object) _inspectionBaseData.RESULTBY);	
						}

						//Setup the private storage field with the new value
						if(IsEmptyValue(value))
						{
							_inspectionBaseData.SetNull("RESULTBY");
						}
						else
						{
							_inspectionBaseData.SetNotNull("RESULTBY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				
				case "RESULTDTTM":
					// Force evaluation of the related component (if it hasn't been done so already)
                    if (CanAutoLoad(name)) LoadByKey();

					if (value is System.DateTime)
					{
						if (((DateTime)value) !=_inspectionBaseData.RESULTDTTM)
						{
							_inspectionBaseData.SetDirty("RESULTDTTM");
							_inspectionBaseData.RESULTDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("RESULTDTTM", (object) _inspectionBaseData.RESULTDTTM);	
						}

						//Setup the private storage field with the new value
						if(IsEmptyValue(value))
						{
							_inspectionBaseData.SetNull("RESULTDTTM");
						}
						else
						{
							_inspectionBaseData.SetNotNull("RESULTDTTM");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				
				case "SCHED":
					// Force evaluation of the related component (if it hasn't been done so already)
                    if (CanAutoLoad(name)) LoadByKey();

					if (value is System.String)
					{
						if ((String)value != _inspectionBaseData.SCHED)
						{
							_inspectionBaseData.SetDirty("SCHED");
							_inspectionBaseData.SCHED = (System.String)value;
							InternalOnPropertyChanged("SCHED", (object) _inspectionBaseData.SCHED);	
						}

						//Setup the private storage field with the new value
						if(IsEmptyValue(value))
						{
							_inspectionBaseData.SetNull("SCHED");
						}
						else
						{
							_inspectionBaseData.SetNotNull("SCHED");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				
				case "SCHEDBY":
					// Force evaluation of the related component (if it hasn't been done so already)
                    if (CanAutoLoad(name)) LoadByKey();

					if (value is System.String)
					{
						if ((String)value != _inspectionBaseData.SCHEDBY)
						{
							_inspectionBaseData.SetDirty("SCHEDBY");
							_inspectionBaseData.SCHEDBY = (System.String)value;
							InternalOnPropertyChanged("SCHEDBY", (object) _inspectionBaseData.SCHEDBY);	
						}

						//Setup the private storage field with the new value
						if(IsEmptyValue(value))
						{
							_inspectionBaseData.SetNull("SCHEDBY");
						}
						else
						{
							_inspectionBaseData.SetNotNull("SCHEDBY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				
				case "SCHEDDTTM":
					// Force evaluation of the related component (if it hasn't been done so already)
                    if (CanAutoLoad(name)) LoadByKey();

					if (value is System.DateTime)
					{
						if (((DateTime)value) !=_inspectionBaseData.SCHEDDTTM)
						{
							_inspectionBaseData.SetDirty("SCHEDDTTM");
							_inspectionBaseData.SCHEDDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("SCHEDDTTM", (object) _inspectionBaseData.SCHEDDTTM);	
						}

						//Setup the private storage field with the new value
						if(IsEmptyValue(value))
						{
							_inspectionBaseData.SetNull("SCHEDDTTM");
						}
						else
						{
							_inspectionBaseData.SetNotNull("SCHEDDTTM");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				
				case "STARTDTTM":
					// Force evaluation of the related component (if it hasn't been done so already)
                    if (CanAutoLoad(name)) LoadByKey();

					if (value is System.DateTime)
					{
						if (((DateTime)value) !=_inspectionBaseData.STARTDTTM)
						{
							_inspectionBaseData.SetDirty("STARTDTTM");
							_inspectionBaseData.STARTDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("STARTDTTM", (object) _inspectionBaseData.STARTDTTM);	
						}

						//Setup the private storage field with the new value
						if(IsEmptyValue(value))
						{
							_inspectionBaseData.SetNull("STARTDTTM");
						}
						else
						{
							_inspectionBaseData.SetNotNull("STARTDTTM");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				
				case "STAT":
					// Force evaluation of the related component (if it hasn't been done so already)
                    if (CanAutoLoad(name)) LoadByKey();

					if (value is Welririx.CDR.Project.StatusType)
					{
						SetProperty("InspectionStatus", value);
					}
					else if (value is System.Int16)
					{
						if (((Int16)value) !=_inspectionBaseData.STAT)
						{
							_inspectionBaseData.SetDirty("STAT");
							_inspectionBaseData.STAT = (System.Int16)value;
							InternalOnPropertyChanged("STAT", (object) _inspectionBaseData.STAT);	
						}

						//Setup the private storage field with the new value
						if(IsEmptyValue(value))
						{
							_inspectionBaseData.SetNull("STAT");
						}
						else
						{
							_inspectionBaseData.SetNotNull("STAT");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int16", Convert.ToString(value)));
					}
					break;
				
				case "TYPENO":
					// Force evaluation of the related component (if it hasn't been done so already)
                    if (CanAutoLoad(name)) LoadByKey();

					if (value is System.Int16)
					{
						if (((Int16)value) !=_inspectionBaseData.TYPENO)
						{
							_inspectionBaseData.SetDirty("TYPENO");
							_inspectionBaseData.TYPENO = (System.Int16)value;
							InternalOnPropertyChanged("TYPENO", (object) _inspectionBaseData.TYPENO);	
						}

						//Setup the private storage field with the new value
						if(IsEmptyValue(value))
						{
							_inspectionBaseData.SetNull("TYPENO");
						}
						else
						{
							_inspectionBaseData.SetNotNull("TYPENO");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int16", Convert.ToString(value)));
					}
					break;
				
				default:
					result = base.SetDataValue(name, value);
					break;
			}
			return result;
		}


		public override void SetDefaultValues()
		{
			_inspectionBaseData.ACTVD = NullDefault.StringDefault;
			_inspectionBaseData.ACTVDBY = NullDefault.StringDefault;
			_inspectionBaseData.ACTVDDTTM = NullDefault.DateTimeDefault;
			_inspectionBaseData.ADDBY = NullDefault.StringDefault;
			_inspectionBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_inspectionBaseData.APPROJINSPKEY = NullDefault.IntDefault;
			_inspectionBaseData.APPROJINSPTYPEKEY = NullDefault.IntDefault;
			_inspectionBaseData.APPROJKEY = NullDefault.IntDefault;
			_inspectionBaseData.ASSIGNED = NullDefault.StringDefault;
			_inspectionBaseData.ASSIGNTO = NullDefault.StringDefault;
			_inspectionBaseData.CALLBY = NullDefault.StringDefault;
			_inspectionBaseData.CALLDTTM = NullDefault.DateTimeDefault;
			_inspectionBaseData.CMPTRGEN = NullDefault.StringDefault;
			_inspectionBaseData.COMMENTS = NullDefault.StringDefault;
			_inspectionBaseData.COMPDTTM = NullDefault.DateTimeDefault;
			_inspectionBaseData.INSPBY = NullDefault.StringDefault;
			_inspectionBaseData.INSPGEN = NullDefault.StringDefault;
			_inspectionBaseData.INSPHOURS = NullDefault.DoubleDefault;
			_inspectionBaseData.INSTRIPKEY = NullDefault.IntDefault;
			_inspectionBaseData.ISPARTIAL = NullDefault.StringDefault;
			_inspectionBaseData.LOC = NullDefault.StringDefault;
			_inspectionBaseData.MODBY = NullDefault.StringDefault;
			_inspectionBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_inspectionBaseData.ODOMSTART = NullDefault.IntDefault;
			_inspectionBaseData.ODOMSTOP = NullDefault.IntDefault;
			_inspectionBaseData.ORD = NullDefault.ShortDefault;
			_inspectionBaseData.PREFERENCE = NullDefault.StringDefault;
			_inspectionBaseData.RELEVANTINSP = NullDefault.StringDefault;
			_inspectionBaseData.RESULT = NullDefault.StringDefault;
			_inspectionBaseData.RESULTBY = NullDefault.StringDefault;
			_inspectionBaseData.RESULTDTTM = NullDefault.DateTimeDefault;
			_inspectionBaseData.SCHED = NullDefault.StringDefault;
			_inspectionBaseData.SCHEDBY = NullDefault.StringDefault;
			_inspectionBaseData.SCHEDDTTM = NullDefault.DateTimeDefault;
			_inspectionBaseData.STARTDTTM = NullDefault.DateTimeDefault;
			_inspectionBaseData.STAT = NullDefault.ShortDefault;
			_inspectionBaseData.TYPENO = NullDefault.ShortDefault;
			base.SetDefaultValues();
		}

		/// <summary>
		/// Holds current copy of data for this object
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("Example Code Builder Rev 8.4.0.0", "8.4.0.0")]
		public class InspectionBaseData : ComponentData<InspectionBaseData>
		{
			public System.String ACTVD;
			public System.String ACTVDBY;
			public System.DateTime ACTVDDTTM;
			public System.String ADDBY;
			public System.DateTime ADDDTTM;
			public System.Int32 APPROJINSPKEY;
			public System.Int32 APPROJINSPTYPEKEY;
			public System.Int32 APPROJKEY;
			public System.String ASSIGNED;
			public System.String ASSIGNTO;
			public System.String CALLBY;
			public System.DateTime CALLDTTM;
			public System.String CMPTRGEN;
			public System.String COMMENTS;
			public System.String COMMENTS_SEARCH;
			public System.DateTime COMPDTTM;
			public System.String INSPBY;
			public System.String INSPGEN;
			public System.Double INSPHOURS;
			public System.Int32 INSTRIPKEY;
			public System.String ISPARTIAL;
			public System.String LOC;
			public System.String MODBY;
			public System.DateTime MODDTTM;
			public System.Int32 ODOMSTART;
			public System.Int32 ODOMSTOP;
			public System.Int16 ORD;
			public System.String PREFERENCE;
			public System.String RELEVANTINSP;
			public System.String RESULT;
			public System.String RESULTBY;
			public System.DateTime RESULTDTTM;
			public System.String SCHED;
			public System.String SCHEDBY;
			public System.DateTime SCHEDDTTM;
			public System.DateTime STARTDTTM;
			public System.Int16 STAT;
			public System.Int16 TYPENO;

			public InspectionBaseData() : base(38)
			{
			}

			public override int GetColumnIndex(string name) 
			{ 
				int Index = -1; 
				switch (name.ToUpper())
				{
					case "ACTVD":
						Index = 0;
						break;
					case "ACTVDBY":
						Index = 1;
						break;
					case "ACTVDDTTM":
						Index = 2;
						break;
					case "ADDBY":
						Index = 3;
						break;
					case "ADDDTTM":
						Index = 4;
						break;
					case "APPROJINSPKEY":
						Index = 5;
						break;
					case "APPROJINSPTYPEKEY":
						Index = 6;
						break;
					case "APPROJKEY":
						Index = 7;
						break;
					case "ASSIGNED":
						Index = 8;
						break;
					case "ASSIGNTO":
						Index = 9;
						break;
					case "CALLBY":
						Index = 10;
						break;
					case "CALLDTTM":
						Index = 11;
						break;
					case "CMPTRGEN":
						Index = 12;
						break;
					case "COMMENTS":
						Index = 13;
						break;
					case "COMMENTS_SEARCH":
						Index = 14;
						break;
					case "COMPDTTM":
						Index = 15;
						break;
					case "INSPBY":
						Index = 16;
						break;
					case "INSPGEN":
						Index = 17;
						break;
					case "INSPHOURS":
						Index = 18;
						break;
					case "INSTRIPKEY":
						Index = 19;
						break;
					case "ISPARTIAL":
						Index = 20;
						break;
					case "LOC":
						Index = 21;
						break;
					case "MODBY":
						Index = 22;
						break;
					case "MODDTTM":
						Index = 23;
						break;
					case "ODOMSTART":
						Index = 24;
						break;
					case "ODOMSTOP":
						Index = 25;
						break;
					case "ORD":
						Index = 26;
						break;
					case "PREFERENCE":
						Index = 27;
						break;
					case "RELEVANTINSP":
						Index = 28;
						break;
					case "RESULT":
						Index = 29;
						break;
					case "RESULTBY":
						Index = 30;
						break;
					case "RESULTDTTM":
						Index = 31;
						break;
					case "SCHED":
						Index = 32;
						break;
					case "SCHEDBY":
						Index = 33;
						break;
					case "SCHEDDTTM":
						Index = 34;
						break;
					case "STARTDTTM":
						Index = 35;
						break;
					case "STAT":
						Index = 36;
						break;
					case "TYPENO":
						Index = 37;
						break;
				}
				return Index;
			}

			protected override void Copy(InspectionBaseData from, InspectionBaseData to)
			{
				to.ACTVD = from.ACTVD;
				to.ACTVDBY = from.ACTVDBY;
				to.ACTVDDTTM = from.ACTVDDTTM;
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.APPROJINSPKEY = from.APPROJINSPKEY;
				to.APPROJINSPTYPEKEY = from.APPROJINSPTYPEKEY;
				to.APPROJKEY = from.APPROJKEY;
				to.ASSIGNED = from.ASSIGNED;
				to.ASSIGNTO = from.ASSIGNTO;
				to.CALLBY = from.CALLBY;
				to.CALLDTTM = from.CALLDTTM;
				to.CMPTRGEN = from.CMPTRGEN;
				to.COMMENTS = from.COMMENTS;
				to.COMMENTS_SEARCH = from.COMMENTS_SEARCH;
				to.COMPDTTM = from.COMPDTTM;
				to.INSPBY = from.INSPBY;
				to.INSPGEN = from.INSPGEN;
				to.INSPHOURS = from.INSPHOURS;
				to.INSTRIPKEY = from.INSTRIPKEY;
				to.ISPARTIAL = from.ISPARTIAL;
				to.LOC = from.LOC;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.ODOMSTART = from.ODOMSTART;
				to.ODOMSTOP = from.ODOMSTOP;
				to.ORD = from.ORD;
				to.PREFERENCE = from.PREFERENCE;
				to.RELEVANTINSP = from.RELEVANTINSP;
				to.RESULT = from.RESULT;
				to.RESULTBY = from.RESULTBY;
				to.RESULTDTTM = from.RESULTDTTM;
				to.SCHED = from.SCHED;
				to.SCHEDBY = from.SCHEDBY;
				to.SCHEDDTTM = from.SCHEDDTTM;
				to.STARTDTTM = from.STARTDTTM;
				to.STAT = from.STAT;
				to.TYPENO = from.TYPENO;
			}
		}
		#endregion
	}

}
