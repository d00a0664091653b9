using System;
using System.CodeDom.Compiler;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Attributes;
using Welririx.Core.Data;


namespace Welririx.CDR.Project
{
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class ApplicantBase : Component, IApplicantBase
	{
		protected static SchemaTable m_SchemaTable;
		private ApplicantBase.ApplicantBaseData _applicantBaseData = new ApplicantBase.ApplicantBaseData();
		#region Construction and Finalization
		public ApplicantBase()
			: base()
		{
			m_sTableName = "PROJAPL";

			// If the key columns aren't defined in a subclass, then add the default key.
			KeyColumns.Add(new DBRef(m_sTableName, "APPROJAPLKEY"));

			// If other tables have a foreign keys back to this table and we want to be able to query
			// from the parent to this component then a parent linkage must be defined.
			ParentLinkages.Add(new DBParentLinkage("APPROJKEY", "APPROJKEY", "PROJAPPL"));

			// Classes that you want to default to default values should set that here. 
			SetDefaultValues();
		}

		public ApplicantBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
			m_sTableName = "PROJAPL";

			// If the key columns aren't defined in a subclass, then add the default key.
			KeyColumns.Add(new DBRef(m_sTableName, "APPROJAPLKEY"));

			// If other tables have a foreign keys back to this table and we want to be able to query
			// from the parent to this component then a parent linkage must be defined.
			ParentLinkages.Add(new DBParentLinkage("APPROJKEY", "APPROJKEY", "PROJAPPL"));

			// Classes that you want to default to default values should set that here. 
			SetDefaultValues();
		}
		#endregion
		#region Properties

		/// <summary>
		///		The unique serial internal identifier of the record.
		///	</summary>
		/// <value>
		/// The property is of the C# type <c>System.Int32</c>.
		/// The <see cref="IntDefault"/> value indicates that the property is empty or null.
		/// The database column is <c>APPROJAPLKEY</c> and is type <c>INTEGER(16,0)</c>.
		/// The database table is <c>CDR_PROJECT</c>.<c>PROJAPL</c>.
		/// 	</value>
		/// <valueRange>
		///		The property has a range limited by relationships on records in <c>ZEQ_PROJAPL</c>.<c>APPROJAPLKEY</c>.</valueRange>
		/// <relationship>
		/// The property identifies records in other tables.
		/// A <see href="../../../Data/CDR_PROJECT/zttableref136stable.htm">foreign key constraint</see> joins <c>PROJAPL</c> to <c>ZEQ_PROJAPL</c>.
		/// </relationship>
		/// <remarks>
		/// 	</remarks>
		public virtual int ApplicantKey
		{
			get
			{
				return _applicantBaseData.APPROJAPLKEY;
			}
			set
			{
				// Set the flag to determine whether or not a dirty event need be raised.
				bool bNotifyParent = false;
				bool bFireEvent = false;

				// Check to see if this property is a key field, and if so we would need to notify the parent.
				if (_applicantBaseData.APPROJAPLKEY != value)
				{
					_applicantBaseData.SetDirty("APPROJAPLKEY");
					// Raise the "dirty" event only if the new value is different from the old one
					bFireEvent = true;
					// Set the flag to determine whether or not a dirty event need be raised.
					IsValid = false;
					IsLoaded = false;
					bNotifyParent = true;
				}

				// If the new property value is a null, then set it as a null.
				if (Component.IsEmptyValue(value))
				{
					_applicantBaseData.SetNull("APPROJAPLKEY");
					// Set the property to the default value if we have just set it to Null.
					_applicantBaseData.APPROJAPLKEY = NullDefault.IntDefault;
				}
				else
				{
					_applicantBaseData.SetNotNull("APPROJAPLKEY");
					_applicantBaseData.APPROJAPLKEY = value;
				}

				// Notify our parent that it has changed.
				if (bNotifyParent)
				{
					NotifyParent();
				}

				// Raise the "Property Changed" event only if we set the new value
				if (bFireEvent)
				{
					InternalOnPropertyChanged("APPROJAPLKEY", _applicantBaseData.APPROJAPLKEY);
				}
			}
		}

		/// <summary>
		///		The type of applicant.
		///	</summary>
		/// <value>
		/// The property is of the C# type <c>ProjectApplicantType</c>.
		/// The <see cref="ProjectApplicantType.Undefined"/> value indicates that the property is empty or null.
		/// The database column is <c>APLTY</c> and is type <c>INTEGER(5,0)</c>.
		/// The database table is <c>CDR_PROJECT</c>.<c>PROJAPL</c>.
		/// 	</value>
		/// <valueRange>
		///		Legal values are:
		///		<list type="bullet">
		///			<item>
		///			<description><see cref="ProjectApplicantType.Contact"/> - Contact</description>
		///			</item>
		///			<item>
		///			<description><see cref="ProjectApplicantType.Applicant"/> - Applicant</description>
		///			</item>
		///			<item>
		///			<description><see cref="ProjectApplicantType.Owner"/> - Owner</description>
		///			</item>
		///		</list>
		///	</valueRange>
		/// <remarks>
		/// 	</remarks>
		public virtual ProjectApplicantType ApplicantType
		{
			get 
			{
				if (CanAutoLoad("APLTY")) { LoadByKey(); }
				return (ProjectApplicantType)_applicantBaseData.APLTY;
			}
			set 
			{
				// Set the flag to determine whether or not a dirty event need be raised.
				bool bFireEvent = false;
				if (CanAutoLoad("APLTY")) { LoadByKey(); }

				// Set the flag to determine whether or not a dirty event need be raised.
				if (_applicantBaseData.APLTY != (int)value)
				{
					_applicantBaseData.SetDirty("APLTY");
					// Raise the "dirty" event only if the new value is different from the old one
					bFireEvent = true;
				}

				// If the new property value is a null, then set it as a null.
				if (value == ProjectApplicantType.Undefined)
				{
					_applicantBaseData.SetNull("APLTY");
					// Set the property to the default value if we have just set it to Null.
					_applicantBaseData.APLTY = NullDefault.IntDefault;
				}
				else
				{
					_applicantBaseData.SetNotNull("APLTY");
					_applicantBaseData.APLTY = (int)value;
				}

				// Raise the "Property Changed" event only if we set the new value
				if (bFireEvent)
				{
					InternalOnPropertyChanged("APLTY", _applicantBaseData.APLTY);
				}
			}
		}

		/// <summary>
		///		The activity permit applicant capacity type for application contact's role in the application that applicant is associated to.
		///	</summary>
		/// <value>
		/// The property is of the C# type <c>IApplicantCapacityType</c>.
		/// A null reference (Nothing in Visual Basic) indicates that the property has no value.
		/// The database column is <c>CAPACITY</c> and is type <c>VARCHAR2(10)</c>.
		/// The database table is <c>CDR_PROJECT</c>.<c>PROJAPL</c>.
		/// 	</value>
		/// <valueRange>
		///		Allowable values are  limited to keys in the <see href="../../../Data/CDR_PROJECT/zttableref150stable.htm">PROJAPLCAPACITY</see> table.	</valueRange>
		/// <relationship>
		/// The property identifies records in other tables.
		/// 	
		/// A <see href="../../../Data/CDR_PROJECT/zttableref136stable.htm">foreign key constraint</see> joins <c>PROJAPL</c> to <c>PROJAPLCAPACITY</c> using the <c>CAPACITY</c> and <c>CODE</c> columns to identify the related record.
		///</relationship>
		/// <remarks>
		/// 	</remarks>
		public virtual IApplicantCapacityType Capacity 
		{
			get 
			{
				if (CanAutoLoad("CAPACITY")) { LoadByKey(); }
				Result results = null;
				IComponent val = null;
				// Reload the intrinsic value incase there was a null in the recordset.
				if (_applicantBaseData.CAPACITY == NullDefault.StringDefault)
				{
					_applicantBaseData.CAPACITY = " ";
					_applicantBaseData.SetNotNull("CAPACITY");
				}
				results = GetChild ( "Welririx.CDR.Project.ApplicantCapacityType" , "Capacity" , ref val , true );
				if (results[0].Code == 30L)
				{
					 ((IApplicantCapacityType)val).Code = _applicantBaseData.CAPACITY;
				}
				else
				{
					if (val != null)
					{
						// This lets us know when the child object exists, but our intrinsic
						// property doesn't reflect this.
						_applicantBaseData.CAPACITY =  ((IApplicantCapacityType)val).Code;
						// Raise the "Property Changed" event only if we set the new value
						InternalOnPropertyChanged("CAPACITY", _applicantBaseData.CAPACITY);
					}
				}
				return (IApplicantCapacityType)val; 
			}
			set 
			{
				if (CanAutoLoad("CAPACITY")) { LoadByKey(); }

				// Set the flag to determine whether or not a dirty event need be raised.
				bool bFireEvent = false;

				// Set the flag to determine whether or not a dirty event need be raised.
				if (  value == null && _applicantBaseData.CAPACITY != NullDefault.StringDefault 
				   || value != null && _applicantBaseData.CAPACITY !=  ((IComponentCode)value).Code)
				{
					_applicantBaseData.SetDirty("CAPACITY");
					// Raise the "dirty" event only if the new value is different from the old one
					bFireEvent = true;
				}

				if (value == null || ((IComponentCode)value).Code == "")
				{
					RemoveChild("Welririx.CDR.Project.ApplicantCapacityType", "Capacity");

					_applicantBaseData.CAPACITY = " ";
				}
				else
				{
					SetChild("Welririx.CDR.Project.ApplicantCapacityType", "Capacity", (IComponent)value);

					_applicantBaseData.CAPACITY =  ((IComponentCode)value).Code;
				}
				_applicantBaseData.SetNotNull("CAPACITY");

				// Raise the "Property Changed" event only if we set the new value
				if (bFireEvent)
				{
					InternalOnPropertyChanged("CAPACITY", _applicantBaseData.CAPACITY);
				}
			}
		}
	
		/// <summary>
		///		Extra applicant comments.
		///	</summary>
		/// <value>
		/// The property is of the C# type <c>string</c>.
		/// The <see cref="Empty"/> value indicates that the property is empty or null.
		/// The database column is <c>COMMENTS</c> and is type <c>LONG</c>.
		/// The database table is <c>CDR_PROJECT</c>.<c>PROJAPL</c>.
		/// 	</value>
		/// <valueRange>
		///		None  has been specified.
		///	</valueRange>
		/// <remarks>
		/// 	</remarks>
		public virtual string Comments 
		{
			get 
			{
				if (CanAutoLoad("COMMENTS")) { LoadByKey(); }
				return _applicantBaseData.COMMENTS;
			}
			set 
			{
				if (CanAutoLoad("COMMENTS")) { LoadByKey(); }
				// Set the flag to determine whether or not a dirty event need be raised.
				bool bFireEvent = false;

				// Set the flag to determine whether or not a dirty event need be raised.
				if (_applicantBaseData.COMMENTS != value)
				{
					_applicantBaseData.SetDirty("COMMENTS");
					// Raise the "dirty" event only if the new value is different from the old one
					bFireEvent = true;
				}

				// If the new property value is a null, then set it as a null.
				if (Component.IsEmptyValue(value))
				{
					_applicantBaseData.SetNull("COMMENTS");
					// Set the property to the default value if we have just set it to Null.
					_applicantBaseData.COMMENTS = NullDefault.StringDefault;
				}
				else
				{
					_applicantBaseData.SetNotNull("COMMENTS");
					_applicantBaseData.COMMENTS = value;
				}

				// Raise the "Property Changed" event only if we set the new value
				if (bFireEvent)
				{
					InternalOnPropertyChanged("COMMENTS", _applicantBaseData.COMMENTS);
				}
			}
		}

		/// <summary>
		///		The unique serial internal identifier.
		///	</summary>
		/// <value>
		/// The property is of the C# type <c>Welririx.Resources.IContact</c>.
		/// A null reference (Nothing in Visual Basic) indicates that the property has no value.
		/// The database column is <c>CNTCTKEY</c> and is type <c>INTEGER(9,0)</c>.
		/// The database table is <c>CDR_PROJECT</c>.<c>PROJAPL</c>.
		/// 	</value>
		/// <valueRange>
		///		The property has a range limited by relationships on records in <c>RESOURCES</c>.<c>CONTACT</c>.<c>CNTCTKEY</c>.</valueRange>
		/// <relationship>
		/// The property identifies records in other tables.
		/// 	
		/// A <see href="../../../Data/CDR_PROJECT/zttableref136stable.htm">foreign key constraint</see> joins <c>PROJAPL</c> to <c>CONTACT</c> using the <c>CNTCTKEY</c> and <c>CNTCTKEY</c> columns to identify the related record.
		///</relationship>
		/// <remarks>
		/// 	</remarks>
		public virtual Welririx.Resources.IContact Contact 
		{
			get 
			{
				if (CanAutoLoad("CNTCTKEY")) { LoadByKey(); }
				Result results = null;
				IComponent val = null;
				// Reload the intrinsic value incase there was a null in the recordset.
				if (_applicantBaseData.CNTCTKEY == NullDefault.IntDefault)
				{
					_applicantBaseData.CNTCTKEY = 1;
					_applicantBaseData.SetNotNull("CNTCTKEY");
				}
				results = GetChild ( "Welririx.Resources.Contact" , "Contact" , ref val , true );
				if (results[0].Code == 30L)
				{
					 ((Welririx.Resources.IContactBase)val).ContactKey = _applicantBaseData.CNTCTKEY;
				}
				else
				{
					if (val != null)
					{
						// This lets us know when the child object exists, but our intrinsic
						// property doesn't reflect this.
						_applicantBaseData.CNTCTKEY =  ((Welririx.Resources.IContactBase)val).ContactKey;
						// Raise the "Property Changed" event only if we set the new value
						InternalOnPropertyChanged("CNTCTKEY", _applicantBaseData.CNTCTKEY);
					}
				}
				return (Welririx.Resources.IContact)val; 
			}
			set 
			{
				if (CanAutoLoad("CNTCTKEY")) { LoadByKey(); }

				// Set the flag to determine whether or not a dirty event need be raised.
				bool bFireEvent = false;

				// Set the flag to determine whether or not a dirty event need be raised.
				if (  value == null && _applicantBaseData.CNTCTKEY != NullDefault.IntDefault 
				   || value != null && _applicantBaseData.CNTCTKEY !=  ((Welririx.Resources.IContactBase)value).ContactKey)
				{
					_applicantBaseData.SetDirty("CNTCTKEY");
					// Raise the "dirty" event only if the new value is different from the old one
					bFireEvent = true;
				}

				if (value == null || ((Welririx.Resources.IContactBase)value).ContactKey == 0)
				{
					RemoveChild("Welririx.Resources.Contact", "Contact");

					_applicantBaseData.CNTCTKEY = 1;
				}
				else
				{
					SetChild("Welririx.Resources.Contact", "Contact", (IComponent)value);

					_applicantBaseData.CNTCTKEY =  ((Welririx.Resources.IContactBase)value).ContactKey;
				}
				_applicantBaseData.SetNotNull("CNTCTKEY");

				// Raise the "Property Changed" event only if we set the new value
				if (bFireEvent)
				{
					InternalOnPropertyChanged("CNTCTKEY", _applicantBaseData.CNTCTKEY);
				}
			}
		}

		/// <summary>
		///		Date the record effect was established.
		///	</summary>
		/// <value>
		/// The property is of the C# type <c>DateTime</c>.
		/// The <see cref="DateTimeDefault"/> value indicates that the property is empty or null.
		/// The database column is <c>EFFDATE</c> and is type <c>DATE(5)</c>.
		/// The database table is <c>CDR_PROJECT</c>.<c>PROJAPL</c>.
		/// 	</value>
		/// <valueRange>
		///		The property has a range limited by business rules in <see href="../domainAdmin/eBPM_Properties.htm#application_properties">Welririx Properties</see> and by relationships on records in other columns.	</valueRange>
		/// <remarks>
		/// 	</remarks>
		public virtual System.DateTime EffectiveDate 
		{
			get 
			{
				if (CanAutoLoad("EFFDATE")) { LoadByKey(); }
				return _applicantBaseData.EFFDATE;
			}
			set 
			{
				if (CanAutoLoad("EFFDATE")) { LoadByKey(); }
				// Set the flag to determine whether or not a dirty event need be raised.
				bool bFireEvent = false;

				// Set the flag to determine whether or not a dirty event need be raised.
				if (_applicantBaseData.EFFDATE != value)
				{
					_applicantBaseData.SetDirty("EFFDATE");
					// Raise the "dirty" event only if the new value is different from the old one
					bFireEvent = true;
				}

				// If the new property value is a null, then set it as a null.
				if (Component.IsEmptyValue(value))
				{
					_applicantBaseData.SetNull("EFFDATE");
					// Set the property to the default value if we have just set it to Null.
					_applicantBaseData.EFFDATE = NullDefault.DateTimeDefault;
				}
				else
				{
					_applicantBaseData.SetNotNull("EFFDATE");
					_applicantBaseData.EFFDATE = value;
				}

				// Raise the "Property Changed" event only if we set the new value
				if (bFireEvent)
				{
					InternalOnPropertyChanged("EFFDATE", _applicantBaseData.EFFDATE);
				}
			}
		}

		/// <summary>
		///		The date the record no longer applies.
		///	</summary>
		/// <value>
		/// The property is of the C# type <c>DateTime</c>.
		/// The <see cref="DateTimeDefault"/> value indicates that the property is empty or null.
		/// The database column is <c>EXPDATE</c> and is type <c>DATE(5)</c>.
		/// The database table is <c>CDR_PROJECT</c>.<c>PROJAPL</c>.
		/// 	</value>
		/// <valueRange>
		///		The property has a range limited by business rules in <see href="../domainAdmin/eBPM_Properties.htm#application_properties">Welririx Properties</see> and by relationships on records in other columns.	</valueRange>
		/// <remarks>
		/// 	</remarks>
		public virtual System.DateTime ExpireDate 
		{
			get 
			{
				if (CanAutoLoad("EXPDATE")) { LoadByKey(); }
				return _applicantBaseData.EXPDATE;
			}
			set 
			{
				if (CanAutoLoad("EXPDATE")) { LoadByKey(); }
				// Set the flag to determine whether or not a dirty event need be raised.
				bool bFireEvent = false;

				// Set the flag to determine whether or not a dirty event need be raised.
				if (_applicantBaseData.EXPDATE != value)
				{
					_applicantBaseData.SetDirty("EXPDATE");
					// Raise the "dirty" event only if the new value is different from the old one
					bFireEvent = true;
				}

				// If the new property value is a null, then set it as a null.
				if (Component.IsEmptyValue(value))
				{
					_applicantBaseData.SetNull("EXPDATE");
					// Set the property to the default value if we have just set it to Null.
					_applicantBaseData.EXPDATE = NullDefault.DateTimeDefault;
				}
				else
				{
					_applicantBaseData.SetNotNull("EXPDATE");
					_applicantBaseData.EXPDATE = value;
				}

				// Raise the "Property Changed" event only if we set the new value
				if (bFireEvent)
				{
					InternalOnPropertyChanged("EXPDATE", _applicantBaseData.EXPDATE);
				}
			}
		}

		/// <summary>
		///		Indicates whether or not the record is a primary applicant.
		///	</summary>
		/// <value>
		/// The property is of the C# type <c>bool</c>.
		/// The database column is <c>PRIM</c> and is type <c>VARCHAR2(1)</c>.
		/// The database table is <c>CDR_PROJECT</c>.<c>PROJAPL</c>.
		/// 	</value>
		/// <valueRange>
		///		Below is a list of allowable values:
		/// 	
		/// <table cellspacing="1" cellpadding="3" width="100%" class="SPTableTextFormat">
		/// <tr class="SPTableTextFormat"><th>XML Exchange</th><th>Visible Text</th><th>Description</th></tr>
		/// <tr class="SPTableTextFormat">
		/// <td align="left" valign="top">
		/// N
		/// </td>
		/// <td align="left" valign="top">
		/// False
		/// </td>
		/// <td align="left" valign="top">
		/// 	
		/// </td>
		/// </tr>
		/// <tr class="SPTableTextFormat">
		/// <td align="left" valign="top">
		/// Y
		/// </td>
		/// <td align="left" valign="top">
		/// True
		/// </td>
		/// <td align="left" valign="top">
		/// 	
		/// </td>
		/// </tr>
		/// </table>
		/// 	
		/// The default value of this property is <b>N</b>.	</valueRange>
		/// <remarks>
		/// 	</remarks>
		public virtual bool IsPrimaryApplicant 
		{
			get 
			{
				if (CanAutoLoad("PRIM")) { LoadByKey(); }
				return _applicantBaseData.PRIM == "Y";
			}
			set 
			{
				if (CanAutoLoad("PRIM")) { LoadByKey(); }
				// Set the flag to determine whether or not a dirty event need be raised.
				bool bFireEvent = false;

				// Set the flag to determine whether or not a dirty event need be raised.
				if (_applicantBaseData.PRIM != (value?"Y":"N"))
				{
					_applicantBaseData.SetDirty("PRIM");
					// Raise the "dirty" event only if the new value is different from the old one
					bFireEvent = true;
				}

				// If the new property value is a null, then set it as a null.
				if (Component.IsEmptyValue(value))
				{
					_applicantBaseData.SetNull("PRIM");
					// Set the property to the default value if we have just set it to Null.
					_applicantBaseData.PRIM = "N";
				}
				else
				{
					_applicantBaseData.SetNotNull("PRIM");
					_applicantBaseData.PRIM = value?"Y":"N";
				}

				// Raise the "Property Changed" event only if we set the new value
				if (bFireEvent)
				{
					InternalOnPropertyChanged("PRIM", _applicantBaseData.PRIM);
				}
			}
		}

		/// <summary>
		///		Indicates whether or not the record is a responsible or account holder.
		///	</summary>
		/// <value>
		/// The property is of the C# type <c>bool</c>.
		/// The database column is <c>RESPACCOUNTHOLDERFLAG</c> and is type <c>VARCHAR2(1)</c>.
		/// The database table is <c>CDR_PROJECT</c>.<c>PROJAPL</c>.
		/// 	</value>
		/// <valueRange>
		///		Below is a list of allowable values:
		/// 	
		/// <table cellspacing="1" cellpadding="3" width="100%" class="SPTableTextFormat">
		/// <tr class="SPTableTextFormat"><th>XML Exchange</th><th>Visible Text</th><th>Description</th></tr>
		/// <tr class="SPTableTextFormat">
		/// <td align="left" valign="top">
		/// N
		/// </td>
		/// <td align="left" valign="top">
		/// False
		/// </td>
		/// <td align="left" valign="top">
		/// 	
		/// </td>
		/// </tr>
		/// <tr class="SPTableTextFormat">
		/// <td align="left" valign="top">
		/// Y
		/// </td>
		/// <td align="left" valign="top">
		/// True
		/// </td>
		/// <td align="left" valign="top">
		/// 	
		/// </td>
		/// </tr>
		/// </table>
		/// 	
		/// The default value of this property is <b>N</b>.	</valueRange>
		/// <remarks>
		/// The default value for this column may be overridden using the system settings below, where <i>WelririxApplication</i> is the WelririxApplication object and a
		/// value of True sets the default value to <b>Y</b> and a value of False sets the default value to <b>N</b>:
		/// 
		/// <code>
		/// <i>WelririxApplication</i>.Settings.RecordSet.set_Value("PROJ_REFRESH_RESPONSIBLE", Convert.ToString(true));
		/// </code>
		/// </remarks>
		public virtual bool IsRespAccountHolder 
		{
			get 
			{
				if (CanAutoLoad("RESPACCOUNTHOLDERFLAG")) { LoadByKey(); }
				return _applicantBaseData.RESPACCOUNTHOLDERFLAG == "Y";
			}
			set 
			{
				if (CanAutoLoad("RESPACCOUNTHOLDERFLAG")) { LoadByKey(); }
				// Set the flag to determine whether or not a dirty event need be raised.
				bool bFireEvent = false;

				// Set the flag to determine whether or not a dirty event need be raised.
				if (_applicantBaseData.RESPACCOUNTHOLDERFLAG != (value?"Y":"N"))
				{
					_applicantBaseData.SetDirty("RESPACCOUNTHOLDERFLAG");
					// Raise the "dirty" event only if the new value is different from the old one
					bFireEvent = true;
				}

				// If the new property value is a null, then set it as a null.
				if (Component.IsEmptyValue(value))
				{
					_applicantBaseData.SetNull("RESPACCOUNTHOLDERFLAG");
					// Set the property to the default value if we have just set it to Null.
					_applicantBaseData.RESPACCOUNTHOLDERFLAG = "N";
				}
				else
				{
					_applicantBaseData.SetNotNull("RESPACCOUNTHOLDERFLAG");
					_applicantBaseData.RESPACCOUNTHOLDERFLAG = value?"Y":"N";
				}

				// Raise the "Property Changed" event only if we set the new value
				if (bFireEvent)
				{
					InternalOnPropertyChanged("RESPACCOUNTHOLDERFLAG", _applicantBaseData.RESPACCOUNTHOLDERFLAG);
				}
			}
		}

		/// <summary>
		///		The project application associated with the application.
		///	</summary>
		/// <value>
		/// The property is of the C# type <c>IProjectApplication</c>.
		/// A null reference (Nothing in Visual Basic) indicates that the property has no value.
		/// The database column is <c>APPROJKEY</c> and is type <c>INTEGER(16,0)</c>.
		/// The database table is <c>CDR_PROJECT</c>.<c>PROJAPL</c>.
		/// 	</value>
		/// <valueRange>
		///		The property has a range limited by relationships on records in <c>PROJAPPL</c>.<c>APPROJKEY</c>.	</valueRange>
		/// <relationship>
		/// The property identifies records in other tables.
		/// 	
		/// A <see href="../../../Data/CDR_PROJECT/zttableref136stable.htm">foreign key constraint</see> joins <c>PROJAPL</c> to <c>PROJAPPL</c> using the <c>APPROJKEY</c> and <c>APPROJKEY</c> columns to identify the related record.
		///</relationship>
		/// <remarks>
		/// 	</remarks>
		public virtual IProjectApplication ProjectApplication 
		{
			get 
			{
				if (CanAutoLoad("APPROJKEY")) { LoadByKey(); }
				Result results = null;
				IComponent val = null;
				// Reload the intrinsic value incase there was a null in the recordset.
				if (_applicantBaseData.APPROJKEY == NullDefault.IntDefault)
				{
					_applicantBaseData.APPROJKEY = 1;
					_applicantBaseData.SetNotNull("APPROJKEY");
				}
				results = GetChild ( "Welririx.CDR.Project.ProjectApplication" , "ProjectApplication" , ref val , true );
				if (results[0].Code == 30L)
				{
					 ((IProjectApplicationBase)val).ProjectApplicationKey = _applicantBaseData.APPROJKEY;
				}
				else
				{
					if (val != null)
					{
						// This lets us know when the child object exists, but our intrinsic
						// property doesn't reflect this.
						_applicantBaseData.APPROJKEY =  ((IProjectApplicationBase)val).ProjectApplicationKey;
						// Raise the "Property Changed" event only if we set the new value
						InternalOnPropertyChanged("APPROJKEY", _applicantBaseData.APPROJKEY);
					}
				}
				return (IProjectApplication)val; 
			}
			set 
			{
				if (CanAutoLoad("APPROJKEY")) { LoadByKey(); }

				// Set the flag to determine whether or not a dirty event need be raised.
				bool bFireEvent = false;

				// Set the flag to determine whether or not a dirty event need be raised.
				if (  value == null && _applicantBaseData.APPROJKEY != NullDefault.IntDefault 
				   || value != null && _applicantBaseData.APPROJKEY !=  ((IProjectApplicationBase)value).ProjectApplicationKey)
				{
					_applicantBaseData.SetDirty("APPROJKEY");
					// Raise the "dirty" event only if the new value is different from the old one
					bFireEvent = true;
				}

				if (value == null || ((IProjectApplicationBase)value).ProjectApplicationKey == 0)
				{
					RemoveChild("Welririx.CDR.Project.ProjectApplication", "ProjectApplication");

					_applicantBaseData.APPROJKEY = 1;
				}
				else
				{
					SetChild("Welririx.CDR.Project.ProjectApplication", "ProjectApplication", (IComponent)value);

					_applicantBaseData.APPROJKEY =  ((IProjectApplicationBase)value).ProjectApplicationKey;
				}
				_applicantBaseData.SetNotNull("APPROJKEY");

				// Raise the "Property Changed" event only if we set the new value
				if (bFireEvent)
				{
					InternalOnPropertyChanged("APPROJKEY", _applicantBaseData.APPROJKEY);
				}
			}
		}

		/// <summary>
		///		Returns true if the record is effective, false otherwise.
		///	</summary>
		/// <value>
		/// The property is of the C# type <c>bool</c>.
		/// 	</value>
		/// <remarks>
		/// 	</remarks>
		public override bool IsEffective
		{
			get 
			{
				if (ExpireDate != Welririx.Core.Business.NullDefault.DateTimeDefault && ExpireDate.Date < DateTime.Now.Date) 
				{
					return false;
				}
				if (EffectiveDate != Welririx.Core.Business.NullDefault.DateTimeDefault) 
				{
					return EffectiveDate.Date <= DateTime.Now.Date;
				}
				return true;
			}
		}

		/// <summary>
		///		The license this component requires. Empty string if no license required.
		///	</summary>
		/// <value>
		/// The property is of the C# type <c>string</c>.
		/// 	</value>
		/// <remarks>
		/// 	</remarks>
		public override string SystemLicense 
		{
			get
			{ return "CDR Project"; }
		}

		/// <summary>
		///		A standard .NET data object to which a component is backed to.
		///	</summary>
		/// <remarks>
		/// 	</remarks>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{ return _applicantBaseData;}
		}
		#endregion
		#region Methods
		/// <summary>
		///		A method called from Component.Check() and Component.CheckAll().  Checks the current component's
		///     intrinsic properties for ones required to be set.  Override this function to check on instrinic properties
		///     of inherited classes.  This method applies to required as defined in IntelliSense, not DB Designer.
		/// <seealso cref="INonValidateComponent.Check"/>
		/// <seealso cref="INonValidateComponent.CheckAll"/>
		///	</summary>
		/// <returns>
		///		A CResult containing the results of Row level checks.  Success if no problems occurred.
		///	</returns>
		/// <remarks>
		/// Derived components can add additional checks by overriding this method.
		/// 	</remarks>
		protected override Result CheckAllRequired()
		{
			Result oReturn = Result.Success;
			Result innerResult = Result.Success;

			oReturn = base.CheckAllRequired();

			if (IsNull("APPROJAPLKEY") && ComponentStatus != Welririx.Core.Data.ComponentProcessStatus.Insert)
			{
				oReturn = oReturn.Add(
					 new Result 
					(3590000, ResultSeverity.Severe, 
					  LoadLocalString("Component_ErrorRequired", new string[]{ "ApplicantKey", "Applicant" })));
			}
			if (ProjectApplication != null) 
			{
				innerResult = ProjectApplication.CheckRequiredIDs();
			}

			if (ProjectApplication.IsNullRec || IsNull("APPROJKEY") || !innerResult.IsSuccess)
			{
				oReturn = oReturn.Add(innerResult);
				oReturn = oReturn.Add(
					 new Result 
					(3590001, ResultSeverity.Severe, 
					  LoadLocalString("Component_ErrorRequired", new string[]{ "ProjectApplication", "Applicant" })));
			}
			return oReturn;
		}

		/// <summary>
		///		Checks to see whether any child objects are modified in the current one, and if so, whether they are in the database.
		///	</summary>
		/// <returns>
		///		Result code indicating information regarding the process.
		///	</returns>
		protected override Result CheckChildrenInDatabase()
		{
			Result oReturn = Result.Success;
			Result innerResult = Result.Success;
			oReturn = base.CheckChildrenInDatabase();
			if (Capacity != null) 
			{
				innerResult = Capacity.CheckInDatabase();
				if (!innerResult.IsSuccess)
				{
					oReturn = oReturn.Add(
						 new Result 
						(3590003, ResultSeverity.Severe, 
						  LoadLocalString("Component_ErrorInvalidRecord", new string[]{ "Capacity" } )));
					oReturn = oReturn.Add(innerResult);
				}
				else if (IsDirty("CAPACITY") && !Capacity.IsEffective && Capacity.IsLoaded)
				{
					oReturn = oReturn.Add(
						 new Result 
						(2029, ResultSeverity.Severe, 
						  LoadLocalString("Component_ErrorNotEffective", new string[]{ "Capacity" } )));
				}
				else
				{
					// hook up events after getting the object, and update values needing to be updated
					Capacity = Capacity;
				}
			}
			if (Contact != null) 
			{
				innerResult = Contact.CheckInDatabase();
				if (!innerResult.IsSuccess)
				{
					oReturn = oReturn.Add(
						 new Result 
						(3590004, ResultSeverity.Severe, 
						  LoadLocalString("Component_ErrorInvalidRecord", new string[]{ "Contact" } )));
					oReturn = oReturn.Add(innerResult);
				}
				else if (IsDirty("CNTCTKEY") && !Contact.IsEffective && Contact.IsLoaded)
				{
					oReturn = oReturn.Add(
						 new Result 
						(2029, ResultSeverity.Severe, 
						  LoadLocalString("Component_ErrorNotEffective", new string[]{ "Contact" } )));
				}
				else
				{
					// hook up events after getting the object, and update values needing to be updated
					Contact = Contact;
				}
			}
			if (ProjectApplication != null) 
			{
				innerResult = ProjectApplication.CheckInDatabase();
				if (!innerResult.IsSuccess)
				{
					oReturn = oReturn.Add(
						 new Result 
						(3590002, ResultSeverity.Severe, 
						  LoadLocalString("Component_ErrorInvalidRecord", new string[]{ "ProjectApplication" } )));
					oReturn = oReturn.Add(innerResult);
				}
				else if (IsDirty("APPROJKEY") && !ProjectApplication.IsEffective && ProjectApplication.IsLoaded)
				{
					oReturn = oReturn.Add(
						 new Result 
						(2029, ResultSeverity.Severe, 
						  LoadLocalString("Component_ErrorNotEffective", new string[]{ "ProjectApplication" } )));
				}
				else
				{
					// hook up events after getting the object, and update values needing to be updated
					ProjectApplication = ProjectApplication;
				}
			}
			return oReturn;
		}

		/// <summary>
		///		Retrieves the value of the specified column (property) of the component.
		///	</summary>
		/// <param name="name">The column name of the field.</param>
		/// <returns>
		///		The data associated with the name.
		///	</returns>
		public override object GetDataValue(string name)
		{
			object oReturn = null;

			switch (name.ToUpper())
			{
				case "ADDBY" :
					if (CanAutoLoad(name)) { LoadByKey(); }
					oReturn = _applicantBaseData.ADDBY;
					break;
				case "ADDDTTM" :
					if (CanAutoLoad(name)) { LoadByKey(); }
					oReturn = _applicantBaseData.ADDDTTM;
					break;
				case "APLTY" :
					if (CanAutoLoad(name)) { LoadByKey(); }
					oReturn = _applicantBaseData.APLTY;
					break;
				case "APPROJAPLKEY" :
					oReturn = _applicantBaseData.APPROJAPLKEY;
					break;
				case "APPROJKEY" :
					if (CanAutoLoad(name)) { LoadByKey(); }
					oReturn = _applicantBaseData.APPROJKEY;
					break;
				case "CAPACITY" :
					if (CanAutoLoad(name)) { LoadByKey(); }
					oReturn = _applicantBaseData.CAPACITY;
					break;
				case "CNTCTKEY" :
					if (CanAutoLoad(name)) { LoadByKey(); }
					oReturn = _applicantBaseData.CNTCTKEY;
					break;
				case "COMMENTS" :
					if (CanAutoLoad(name)) { LoadByKey(); }
					oReturn = _applicantBaseData.COMMENTS;
					break;
				case   "COMMENTS_SEARCH" :
					oReturn = _applicantBaseData.COMMENTS_SEARCH;
					break;
				case "EFFDATE" :
					if (CanAutoLoad(name)) { LoadByKey(); }
					oReturn = _applicantBaseData.EFFDATE;
					break;
				case "EXPDATE" :
					if (CanAutoLoad(name)) { LoadByKey(); }
					oReturn = _applicantBaseData.EXPDATE;
					break;
				case "MODBY" :
					if (CanAutoLoad(name)) { LoadByKey(); }
					oReturn = _applicantBaseData.MODBY;
					break;
				case "MODDTTM" :
					if (CanAutoLoad(name)) { LoadByKey(); }
					oReturn = _applicantBaseData.MODDTTM;
					break;
				case "PRIM" :
					if (CanAutoLoad(name)) { LoadByKey(); }
					oReturn = _applicantBaseData.PRIM;
					break;
				case "RESPACCOUNTHOLDERFLAG" :
					if (CanAutoLoad(name)) { LoadByKey(); }
					oReturn = _applicantBaseData.RESPACCOUNTHOLDERFLAG;
					break;
				default:
					oReturn = base.GetDataValue(name);
					break;
			}
			return oReturn;
		}

		/// <summary>
		/// Gets the Foreign keys that would be available through this table
		/// </summary>
		/// <param name="oFKRelationships">Returns a collection of fk relationships.</param>
		/// <returns>A success or failure object based on the operation.</returns>
		public new static Result GetFKRelationships(ref RelationPool oFKRelationships) 
		{
			Result oReturn = Result.Success;

			if (!oFKRelationships.ContainsKey("FK_PROJAPL_CAPACITY1"))
			{
			CRelation oRelation = new CRelation();
			oRelation.Name = "FK_PROJAPL_CAPACITY";
			oRelation.FromProdFamAndTable = "CDR.Project.PROJAPL";
			oRelation.FromKey = "CAPACITY";
			oRelation.ToProdFamAndTable = "CDR.Project.PROJAPLCAPACITY";
			oRelation.ToKey = "CODE";
				oRelation.CommonID = "Applicants";
				oFKRelationships.Add("FK_PROJAPL_CAPACITY1", oRelation);
			}
			if (!oFKRelationships.ContainsKey("FK_PROJAPL_CNTCTKEY1"))
			{
			CRelation oRelation = new CRelation();
			oRelation.Name = "FK_PROJAPL_CNTCTKEY";
			oRelation.FromProdFamAndTable = "CDR.Project.PROJAPL";
			oRelation.FromKey = "CNTCTKEY";
			oRelation.ToProdFamAndTable = "Resources.CONTACT";
			oRelation.ToKey = "CNTCTKEY";
				oRelation.CommonID = "Applicants";
				oFKRelationships.Add("FK_PROJAPL_CNTCTKEY1", oRelation);
			}
			if (!oFKRelationships.ContainsKey("FK_PROJAPL_APPROJKEY1"))
			{
			CRelation oRelation = new CRelation();
			oRelation.Name = "FK_PROJAPL_APPROJKEY";
			oRelation.FromProdFamAndTable = "CDR.Project.PROJAPL";
			oRelation.FromKey = "APPROJKEY";
			oRelation.ToProdFamAndTable = "CDR.Project.PROJAPPL";
			oRelation.ToKey = "APPROJKEY";
				oRelation.CommonID = "Applicants";
				oFKRelationships.Add("FK_PROJAPL_APPROJKEY1", oRelation);
			}
			return oReturn;
		}

		/// <summary>
		/// Get the schema.
		/// </summary>
		/// <param name="oTable">The structure of the table.</param>
		/// <returns>Result object with operation details.</returns>
		public new static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result oReturn = Result.Success;
			if (m_SchemaTable==null)
			{
				lock(m_SchemaTableSync)
				{
					if (m_SchemaTable==null)
					{
						oTable = new SchemaTable();
							oTable.Name = "PROJAPL";
							oTable.Owner = "CDR_Project";
							oTable.CommonID = "Applicant";
							oTable.ProductFamily = "CDR.Project";
							oTable.HasNullRec = true;
							oTable.Moniker = "Welririx.CDR.Project.Applicant";
							oTable.TableType = TableType.ReferenceTable;

				SchemaColumn oColumn = new SchemaColumn();
						oColumn.Name = "ADDBY";
						oColumn.CommonID = "AddedBy";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 30;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
							oTable.Columns.Add("ADDBY", oColumn);
				SchemaColumn oColumn1 = new SchemaColumn();
						oColumn1.Name = "ADDDTTM";
						oColumn1.CommonID = "AddedDateTime";
						oColumn1.DataType = "T";
						oColumn1.ParentObject = oTable;
						oColumn1.Length = 0;
						oColumn1.UseSearchOrder = 0;
						oColumn1.ShowSearchOrder = 0;
						oColumn1.DefaultValue = "GETDATE()";
						oColumn1.HasCheckConstraint = false;
							oTable.Columns.Add("ADDDTTM", oColumn1);
				SchemaColumn oColumn2 = new SchemaColumn();
						oColumn2.Name = "APPROJAPLKEY";
						oColumn2.CommonID = "ApplicantKey";
						oColumn2.DataType = "I";
						oColumn2.ParentObject = oTable;
						oColumn2.Length = 0;
						oColumn2.UseSearchOrder = 0;
						oColumn2.ShowSearchOrder = 0;
						oColumn2.DefaultValue = "";
						oColumn2.HasCheckConstraint = false;
						oColumn2.Key = "PRIMARY";
						oColumn2.RefTable = "ZEQ_PROJAPL";
							oTable.PrimaryKeyColl.Add("APPROJAPLKEY");
							oTable.Columns.Add("APPROJAPLKEY", oColumn2);
				SchemaColumn oColumn3 = new SchemaColumn();
						oColumn3.Name = "APLTY";
						oColumn3.CommonID = "ApplicantType";
						oColumn3.DataType = "I";
						oColumn3.ParentObject = oTable;
						oColumn3.Length = 0;
						oColumn3.UseSearchOrder = 0;
						oColumn3.ShowSearchOrder = 0;
						oColumn3.DefaultValue = "";
						oColumn3.HasCheckConstraint = true;
							oTable.Columns.Add("APLTY", oColumn3);
				SchemaColumn oColumn4 = new SchemaColumn();
						oColumn4.Name = "CAPACITY";
						oColumn4.CommonID = "Capacity";
						oColumn4.DataType = "V";
						oColumn4.ParentObject = oTable;
						oColumn4.Length = 10;
						oColumn4.UseSearchOrder = 0;
						oColumn4.ShowSearchOrder = 0;
						oColumn4.DefaultValue = " ";
						oColumn4.HasCheckConstraint = false;
						oColumn4.FKey = "CDR.Project.PROJAPLCAPACITY";
						oColumn4.FKeyAsCommonID = "CDR.Project.ApplicantCapacityType";
						oColumn4.FKeyColName = "CODE";
							oTable.Columns.Add("CAPACITY", oColumn4);
				SchemaColumn oColumn5 = new SchemaColumn();
						oColumn5.Name = "COMMENTS";
						oColumn5.CommonID = "Comments";
						oColumn5.DataType = "L";
						oColumn5.ParentObject = oTable;
						oColumn5.Length = 0;
						oColumn5.UseSearchOrder = 0;
						oColumn5.ShowSearchOrder = 0;
						oColumn5.DefaultValue = "";
						oColumn5.HasCheckConstraint = false;
							oTable.Columns.Add("COMMENTS", oColumn5);
				SchemaColumn oColumn6 = new SchemaColumn();
						oColumn6.Name = "COMMENTS_SEARCH";
						oColumn6.CommonID = "";
						oColumn6.DataType = "V";
						oColumn6.ParentObject = oTable;
						oColumn6.Length = 2000;
						oColumn6.UseSearchOrder = 0;
						oColumn6.ShowSearchOrder = 0;
						oColumn6.DefaultValue = "";
						oColumn6.HasCheckConstraint = false;
							oTable.Columns.Add("COMMENTS_SEARCH", oColumn6);
				SchemaColumn oColumn7 = new SchemaColumn();
						oColumn7.Name = "CNTCTKEY";
						oColumn7.CommonID = "Contact";
						oColumn7.DataType = "I";
						oColumn7.ParentObject = oTable;
						oColumn7.Length = 0;
						oColumn7.UseSearchOrder = 0;
						oColumn7.ShowSearchOrder = 0;
						oColumn7.DefaultValue = "1";
						oColumn7.HasCheckConstraint = false;
						oColumn7.FKey = "Resources.CONTACT";
						oColumn7.FKeyAsCommonID = "Resources.Contact";
						oColumn7.FKeyColName = "CNTCTKEY";
							oTable.Columns.Add("CNTCTKEY", oColumn7);
				SchemaColumn oColumn8 = new SchemaColumn();
						oColumn8.Name = "EFFDATE";
						oColumn8.CommonID = "EffectiveDate";
						oColumn8.DataType = "T";
						oColumn8.ParentObject = oTable;
						oColumn8.Length = 0;
						oColumn8.UseSearchOrder = 0;
						oColumn8.ShowSearchOrder = 0;
						oColumn8.DefaultValue = "";
						oColumn8.HasCheckConstraint = false;
							oTable.Columns.Add("EFFDATE", oColumn8);
				SchemaColumn oColumn9 = new SchemaColumn();
						oColumn9.Name = "EXPDATE";
						oColumn9.CommonID = "ExpireDate";
						oColumn9.DataType = "T";
						oColumn9.ParentObject = oTable;
						oColumn9.Length = 0;
						oColumn9.UseSearchOrder = 0;
						oColumn9.ShowSearchOrder = 0;
						oColumn9.DefaultValue = "";
						oColumn9.HasCheckConstraint = false;
							oTable.Columns.Add("EXPDATE", oColumn9);
				SchemaColumn oColumn10 = new SchemaColumn();
						oColumn10.Name = "PRIM";
						oColumn10.CommonID = "IsPrimaryApplicant";
						oColumn10.DataType = "V";
						oColumn10.ParentObject = oTable;
						oColumn10.Length = 1;
						oColumn10.UseSearchOrder = 0;
						oColumn10.ShowSearchOrder = 0;
						oColumn10.DefaultValue = "";
						oColumn10.HasCheckConstraint = true;
							oTable.Columns.Add("PRIM", oColumn10);
				SchemaColumn oColumn11 = new SchemaColumn();
						oColumn11.Name = "RESPACCOUNTHOLDERFLAG";
						oColumn11.CommonID = "IsRespAccountHolder";
						oColumn11.DataType = "V";
						oColumn11.ParentObject = oTable;
						oColumn11.Length = 1;
						oColumn11.UseSearchOrder = 0;
						oColumn11.ShowSearchOrder = 0;
						oColumn11.DefaultValue = "N";
						oColumn11.HasCheckConstraint = true;
							oTable.Columns.Add("RESPACCOUNTHOLDERFLAG", oColumn11);
				SchemaColumn oColumn12 = new SchemaColumn();
						oColumn12.Name = "MODBY";
						oColumn12.CommonID = "LastModifiedBy";
						oColumn12.DataType = "V";
						oColumn12.ParentObject = oTable;
						oColumn12.Length = 30;
						oColumn12.UseSearchOrder = 0;
						oColumn12.ShowSearchOrder = 0;
						oColumn12.DefaultValue = "";
						oColumn12.HasCheckConstraint = false;
							oTable.Columns.Add("MODBY", oColumn12);
				SchemaColumn oColumn13 = new SchemaColumn();
						oColumn13.Name = "MODDTTM";
						oColumn13.CommonID = "LastModifiedDateTime";
						oColumn13.DataType = "T";
						oColumn13.ParentObject = oTable;
						oColumn13.Length = 0;
						oColumn13.UseSearchOrder = 0;
						oColumn13.ShowSearchOrder = 0;
						oColumn13.DefaultValue = "";
						oColumn13.HasCheckConstraint = false;
							oTable.Columns.Add("MODDTTM", oColumn13);
				SchemaColumn oColumn14 = new SchemaColumn();
						oColumn14.Name = "APPROJKEY";
						oColumn14.CommonID = "ProjectApplication";
						oColumn14.DataType = "I";
						oColumn14.ParentObject = oTable;
						oColumn14.Length = 0;
						oColumn14.UseSearchOrder = 0;
						oColumn14.ShowSearchOrder = 0;
						oColumn14.DefaultValue = "1";
						oColumn14.HasCheckConstraint = false;
						oColumn14.FKey = "CDR.Project.PROJAPPL";
						oColumn14.FKeyAsCommonID = "CDR.Project.ProjectApplication";
						oColumn14.FKeyColName = "APPROJKEY";
							oTable.Columns.Add("APPROJKEY", oColumn14);
							m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;
			return oReturn;
		}

		public new static string GetTableNameOfChildCollection(string sFKCommonID) 
		{
			switch(sFKCommonID)
			{
				default:
					return null;
			}
		}

		/// <summary>
		///		Gets the component's schema table.
		///	</summary>
		/// <param name="oTable">The out table parameter.</param>
		/// <returns>
		///		A Result object with details regarding the Update process.
		///	</returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result oReturn = Result.Success;
			oTable = null;
			oReturn = GetSchemaTable(out oTable);
			if (oReturn.IsSuccess)
			{
				oReturn = AppendParentClassColumnsToSchema(ref oTable);
			}
			return oReturn;
		}

		/// <summary>
		/// Set the value of a property.
		/// </summary>
		/// <param name="name">The name of the property.</param>
		/// <param name="value">The value of the property</param>
		/// <returns></returns>
		public override Result SetDataValue(string name, object value)
		{
			Result oReturn = Result.Success;

			string sName = name.ToUpper();
			switch(sName)
			{
				case "ADDBY" :
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is string)
					{
						if ((string)value != _applicantBaseData.ADDBY)
						{
							_applicantBaseData.SetDirty("ADDBY");
							_applicantBaseData.ADDBY = (string)value;
							InternalOnPropertyChanged("ADDBY", _applicantBaseData.ADDBY);
						}
						if (Component.IsEmptyValue(value))
						{
							_applicantBaseData.SetNull("ADDBY");
						}
						else
						{
							_applicantBaseData.SetNotNull("ADDBY");
						}
					}
					else
					{
						oReturn = new Result(28011, ResultSeverity.Error, 
									LoadLocalString("Component_ErrorInvalidValue", 
									new string[]{name,"System.String",Convert.ToString(value)}));
					}
					break;
				case "ADDDTTM" :
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is System.DateTime)
					{
						if ((System.DateTime)value != _applicantBaseData.ADDDTTM)
						{
							_applicantBaseData.SetDirty("ADDDTTM");
							_applicantBaseData.ADDDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", _applicantBaseData.ADDDTTM);
						}
						if (Component.IsEmptyValue(value))
						{
							_applicantBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_applicantBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
					{
						oReturn = new Result(28011, ResultSeverity.Error, 
									LoadLocalString("Component_ErrorInvalidValue", 
									new string[]{name,"System.DateTime",Convert.ToString(value)}));
					}
					break;
				case "APLTY" :
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is ProjectApplicantType)
					{
						this.SetProperty("ApplicantType",value);
					}
					else if (value is int)
					{
						if ((int)value != _applicantBaseData.APLTY)
						{
							_applicantBaseData.SetDirty("APLTY");
							_applicantBaseData.APLTY = (int)value;
							InternalOnPropertyChanged("APLTY", _applicantBaseData.APLTY);
						}
						if (Component.IsEmptyValue(value))
						{
							_applicantBaseData.SetNull("APLTY");
						}
						else
						{
							_applicantBaseData.SetNotNull("APLTY");
						}
					}
					else
					{
						oReturn = new Result(28011, ResultSeverity.Error, 
									LoadLocalString("Component_ErrorInvalidValue", 
									new string[]{name,"System.Int32",Convert.ToString(value)}));
					}
					break;
				case "APPROJAPLKEY" :
					if (value is System.Int32)
					{
						if ((System.Int32)value != _applicantBaseData.APPROJAPLKEY)
						{
							_applicantBaseData.SetDirty("APPROJAPLKEY");
							// Check to see if this property is a key field, and if so we would need to notify the parent.
							IsValid = false;
							IsLoaded = false;
							_applicantBaseData.APPROJAPLKEY = (System.Int32)value;
							NotifyParent();

							InternalOnPropertyChanged("APPROJAPLKEY", _applicantBaseData.APPROJAPLKEY);
						}
						if (Component.IsEmptyValue(value))
						{
							_applicantBaseData.SetNull("APPROJAPLKEY");
						}
						else
						{
							_applicantBaseData.SetNotNull("APPROJAPLKEY");
						}
					}
					else
					{
						oReturn = new Result(28011, ResultSeverity.Error, 
									LoadLocalString("Component_ErrorInvalidValue", 
									new string[]{name,"System.Int32",Convert.ToString(value)}));
					}
					break;
				case "APPROJKEY" :
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is int)
					{
						if ((int)value != _applicantBaseData.APPROJKEY)
						{
							_applicantBaseData.SetDirty("APPROJKEY");
							_applicantBaseData.APPROJKEY = (int)value;
							InternalOnPropertyChanged("APPROJKEY", _applicantBaseData.APPROJKEY);
						}
						if (Component.IsEmptyValue(value))
						{
							_applicantBaseData.SetNull("APPROJKEY");
						}
						else
						{
							_applicantBaseData.SetNotNull("APPROJKEY");
						}
					}
					else
					{
						oReturn = new Result(28011, ResultSeverity.Error, 
									LoadLocalString("Component_ErrorInvalidValue", 
									new string[]{name,"System.Int32",Convert.ToString(value)}));
					}
					break;
				case "CAPACITY" :
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is string)
					{
						if ((string)value != _applicantBaseData.CAPACITY)
						{
							_applicantBaseData.SetDirty("CAPACITY");
							_applicantBaseData.CAPACITY = (string)value;
							InternalOnPropertyChanged("CAPACITY", _applicantBaseData.CAPACITY);
						}
						if (Component.IsEmptyValue(value))
						{
							_applicantBaseData.SetNull("CAPACITY");
						}
						else
						{
							_applicantBaseData.SetNotNull("CAPACITY");
						}
					}
					else
					{
						oReturn = new Result(28011, ResultSeverity.Error, 
									LoadLocalString("Component_ErrorInvalidValue", 
									new string[]{name,"System.String",Convert.ToString(value)}));
					}
					break;
				case "CNTCTKEY" :
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is int)
					{
						if ((int)value != _applicantBaseData.CNTCTKEY)
						{
							_applicantBaseData.SetDirty("CNTCTKEY");
							_applicantBaseData.CNTCTKEY = (int)value;
							InternalOnPropertyChanged("CNTCTKEY", _applicantBaseData.CNTCTKEY);
						}
						if (Component.IsEmptyValue(value))
						{
							_applicantBaseData.SetNull("CNTCTKEY");
						}
						else
						{
							_applicantBaseData.SetNotNull("CNTCTKEY");
						}
					}
					else
					{
						oReturn = new Result(28011, ResultSeverity.Error, 
									LoadLocalString("Component_ErrorInvalidValue", 
									new string[]{name,"System.Int32",Convert.ToString(value)}));
					}
					break;
				case "COMMENTS" :
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is string)
					{
						if ((string)value != _applicantBaseData.COMMENTS)
						{
							_applicantBaseData.SetDirty("COMMENTS");
							_applicantBaseData.COMMENTS = (string)value;
							InternalOnPropertyChanged("COMMENTS", _applicantBaseData.COMMENTS);
						}
						if (Component.IsEmptyValue(value))
						{
							_applicantBaseData.SetNull("COMMENTS");
						}
						else
						{
							_applicantBaseData.SetNotNull("COMMENTS");
						}
					}
					else
					{
						oReturn = new Result(28011, ResultSeverity.Error, 
									LoadLocalString("Component_ErrorInvalidValue", 
									new string[]{name,"System.String",Convert.ToString(value)}));
					}
					break;
				case   "COMMENTS_SEARCH" :
					if (value is string)
					{

						if ((string)value != _applicantBaseData.COMMENTS_SEARCH)
						{
							_applicantBaseData.SetDirty("COMMENTS_SEARCH");
							_applicantBaseData.COMMENTS_SEARCH = (string)value;
							InternalOnPropertyChanged("COMMENTS", _applicantBaseData.COMMENTS);
						}
						if (Component.IsEmptyValue(value))
						{
							_applicantBaseData.SetNull("COMMENTS_SEARCH");
						}
						else
						{
							_applicantBaseData.SetNotNull("COMMENTS_SEARCH");
						}
					}
					else
					{
						oReturn = new Result(28011, ResultSeverity.Error, 
									LoadLocalString("Component_ErrorInvalidValue", 
									new string[]{name,"System.String",Convert.ToString(value)}));
					}
					break;
				case "EFFDATE" :
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is DateTime)
					{
						if ((System.DateTime)value != _applicantBaseData.EFFDATE)
						{
							_applicantBaseData.SetDirty("EFFDATE");
							_applicantBaseData.EFFDATE = (System.DateTime)value;
							InternalOnPropertyChanged("EFFDATE", _applicantBaseData.EFFDATE);
						}
						if (Component.IsEmptyValue(value))
						{
							_applicantBaseData.SetNull("EFFDATE");
						}
						else
						{
							_applicantBaseData.SetNotNull("EFFDATE");
						}
					}
					else
					{
						oReturn = new Result(28011, ResultSeverity.Error, 
									LoadLocalString("Component_ErrorInvalidValue", 
									new string[]{name,"System.DateTime",Convert.ToString(value)}));
					}
					break;
				case "EXPDATE" :
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is DateTime)
					{
						if ((System.DateTime)value != _applicantBaseData.EXPDATE)
						{
							_applicantBaseData.SetDirty("EXPDATE");
							_applicantBaseData.EXPDATE = (System.DateTime)value;
							InternalOnPropertyChanged("EXPDATE", _applicantBaseData.EXPDATE);
						}
						if (Component.IsEmptyValue(value))
						{
							_applicantBaseData.SetNull("EXPDATE");
						}
						else
						{
							_applicantBaseData.SetNotNull("EXPDATE");
						}
					}
					else
					{
						oReturn = new Result(28011, ResultSeverity.Error, 
									LoadLocalString("Component_ErrorInvalidValue", 
									new string[]{name,"System.DateTime",Convert.ToString(value)}));
					}
					break;
				case "MODBY" :
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is string)
					{
						if ((string)value != _applicantBaseData.MODBY)
						{
							_applicantBaseData.SetDirty("MODBY");
							_applicantBaseData.MODBY = (string)value;
							InternalOnPropertyChanged("MODBY", _applicantBaseData.MODBY);
						}
						if (Component.IsEmptyValue(value))
						{
							_applicantBaseData.SetNull("MODBY");
						}
						else
						{
							_applicantBaseData.SetNotNull("MODBY");
						}
					}
					else
					{
						oReturn = new Result(28011, ResultSeverity.Error, 
									LoadLocalString("Component_ErrorInvalidValue", 
									new string[]{name,"System.String",Convert.ToString(value)}));
					}
					break;
				case "MODDTTM" :
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is System.DateTime)
					{
						if ((System.DateTime)value != _applicantBaseData.MODDTTM)
						{
							_applicantBaseData.SetDirty("MODDTTM");
							_applicantBaseData.MODDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("MODDTTM", _applicantBaseData.MODDTTM);
						}
						if (Component.IsEmptyValue(value))
						{
							_applicantBaseData.SetNull("MODDTTM");
						}
						else
						{
							_applicantBaseData.SetNotNull("MODDTTM");
						}
					}
					else
					{
						oReturn = new Result(28011, ResultSeverity.Error, 
									LoadLocalString("Component_ErrorInvalidValue", 
									new string[]{name,"System.DateTime",Convert.ToString(value)}));
					}
					break;
				case "PRIM" :
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is string)
					{
						if ((string)value != _applicantBaseData.PRIM)
						{
							_applicantBaseData.SetDirty("PRIM");
							_applicantBaseData.PRIM = (string)value;
							InternalOnPropertyChanged("PRIM", _applicantBaseData.PRIM);
						}
						if (Component.IsEmptyValue(value))
						{
							_applicantBaseData.SetNull("PRIM");
						}
						else
						{
							_applicantBaseData.SetNotNull("PRIM");
						}
					}
					else
					{
						oReturn = new Result(28011, ResultSeverity.Error, 
									LoadLocalString("Component_ErrorInvalidValue", 
									new string[]{name,"System.String",Convert.ToString(value)}));
					}
					break;
				case "RESPACCOUNTHOLDERFLAG" :
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is string)
					{
						if ((string)value != _applicantBaseData.RESPACCOUNTHOLDERFLAG)
						{
							_applicantBaseData.SetDirty("RESPACCOUNTHOLDERFLAG");
							_applicantBaseData.RESPACCOUNTHOLDERFLAG = (string)value;
							InternalOnPropertyChanged("RESPACCOUNTHOLDERFLAG", _applicantBaseData.RESPACCOUNTHOLDERFLAG);
						}
						if (Component.IsEmptyValue(value))
						{
							_applicantBaseData.SetNull("RESPACCOUNTHOLDERFLAG");
						}
						else
						{
							_applicantBaseData.SetNotNull("RESPACCOUNTHOLDERFLAG");
						}
					}
					else
					{
						oReturn = new Result(28011, ResultSeverity.Error, 
									LoadLocalString("Component_ErrorInvalidValue", 
									new string[]{name,"System.String",Convert.ToString(value)}));
					}
					break;
				default:
					oReturn = base.SetDataValue(name, value);
					break;
			}
			return oReturn;
		}

		/// <summary>
		///		Prepare the default values.
		///	</summary>
		public override void SetDefaultValues()
		{
			_applicantBaseData.ADDBY = NullDefault.StringDefault;
			_applicantBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_applicantBaseData.APLTY = NullDefault.IntDefault;
			_applicantBaseData.APPROJAPLKEY = NullDefault.IntDefault;
			_applicantBaseData.APPROJKEY = NullDefault.IntDefault;
			_applicantBaseData.CAPACITY = NullDefault.StringDefault;
			_applicantBaseData.CNTCTKEY = NullDefault.IntDefault;
			_applicantBaseData.COMMENTS = NullDefault.StringDefault;
			_applicantBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_applicantBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_applicantBaseData.MODBY = NullDefault.StringDefault;
			_applicantBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_applicantBaseData.PRIM = NullDefault.StringDefault;
			_applicantBaseData.RESPACCOUNTHOLDERFLAG = "N";
			base.SetDefaultValues();
		}

		#endregion
		#region Private Members

		// <summary>
		// Synchronization object for preserving thread safety of SchemaTable on this type
		// </summary>
		private static object m_SchemaTableSync = new object();

		
		#endregion
		#region Data Access

		/// <summary>
		///		Underlying physical storage for this class. 
		///	</summary>
		/// <remarks>
		///		<para>
		///		Holds the actual data for the component. Used internally by the component.
		///		</para>
		///		<para>All of the data access is handled through the GetValue/SetValue/LoadFromRow methods.</para>
		///		<para></para>
		///		<para>This data can be used for manual serialization of component data and used for things like progressive subclassing in a bottom up approach.</para>
		///	</remarks>
		[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class ApplicantBaseData : ComponentData<ApplicantBaseData>
		{
			/// <summary>
			/// Maps the property name to the order of the columns loaded in the component.
			/// </summary>
			/// <param name="name">The name of the property.</param>
			/// <returns>A number indicating this components data's column name order.</returns>
			/// <remarks>
			/// This is almost exactly the same as GetOrdinal except it raises an exception rather than
			/// return -1 if the column is not defined.  Performance is also optimized for numeric lookups
			/// of the column order.
			/// </remarks>
			public override int GetColumnIndex(string name)
			{
				int iReturn = -1;
				switch (name.ToUpper())
				{
					case "ADDBY":
						iReturn = 0;
						break;
					case "ADDDTTM":
						iReturn = 1;
						break;
					case "APLTY":
						iReturn = 2;
						break;
					case "APPROJAPLKEY":
						iReturn = 3;
						break;
					case "APPROJKEY":
						iReturn = 4;
						break;
					case "CAPACITY":
						iReturn = 5;
						break;
					case "CNTCTKEY":
						iReturn = 6;
						break;
					case "COMMENTS":
						iReturn = 7;
						break;
					case "COMMENTS_SEARCH":
						iReturn = 8;
						break;
					case "EFFDATE":
						iReturn = 9;
						break;
					case "EXPDATE":
						iReturn = 10;
						break;
					case "MODBY":
						iReturn = 11;
						break;
					case "MODDTTM":
						iReturn = 12;
						break;
					case "PRIM":
						iReturn = 13;
						break;
					case "RESPACCOUNTHOLDERFLAG":
						iReturn = 14;
						break;
				}
				return iReturn;
			}
			#region Members
			/// <summary>
			///		Underlying storage for the intrinsic <see cref="ApplicantBase.ApplicantBaseData.ADDBY"/> property.
			/// </summary>
			public string ADDBY;

			/// <summary>
			///		Underlying storage for the catalogue <see cref="ApplicantBase.ApplicantBaseData.ADDDTTM"/> property.
			/// </summary>
			public System.DateTime ADDDTTM;

			/// <summary>
			///		Underlying storage for the catalogue <see cref="ApplicantBase.ApplicantBaseData.APLTY"/> property.
			/// </summary>
			public int APLTY;

			/// <summary>
			///		Underlying storage for the intrinsic <see cref="ApplicantBase.ApplicantBaseData.APPROJAPLKEY"/> property.
			/// </summary>
			public int APPROJAPLKEY;

			/// <summary>
			///		Underlying storage for the catalogue <see cref="ApplicantBase.ApplicantBaseData.APPROJKEY"/> property.
			/// </summary>
			public int APPROJKEY;

			/// <summary>
			///		Underlying storage for the catalogue <see cref="ApplicantBase.ApplicantBaseData.CAPACITY"/> property.
			/// </summary>
			public string CAPACITY;

			/// <summary>
			///		Underlying storage for the catalogue <see cref="ApplicantBase.ApplicantBaseData.CNTCTKEY"/> property.
			/// </summary>
			public int CNTCTKEY;

			/// <summary>
			///		Underlying storage for the catalogue <see cref="ApplicantBase.ApplicantBaseData.COMMENTS"/> property.
			/// </summary>
			public string COMMENTS;

			/// <summary>
			///		Underlying storage for the catalogue <see cref="ApplicantBase.ApplicantBaseData.COMMENTS_SEARCH"/> property.
			/// </summary>
			public string COMMENTS_SEARCH;

			/// <summary>
			///		Underlying storage for the catalogue <see cref="ApplicantBase.ApplicantBaseData.EFFDATE"/> property.
			/// </summary>
			public System.DateTime EFFDATE;

			/// <summary>
			///		Underlying storage for the catalogue <see cref="ApplicantBase.ApplicantBaseData.EXPDATE"/> property.
			/// </summary>
			public System.DateTime EXPDATE;

			/// <summary>
			///		Underlying storage for the catalogue <see cref="ApplicantBase.ApplicantBaseData.MODBY"/> property.
			/// </summary>
			public string MODBY;

			/// <summary>
			///		Underlying storage for the catalogue <see cref="ApplicantBase.ApplicantBaseData.MODDTTM"/> property.
			/// </summary>
			public System.DateTime MODDTTM;

			/// <summary>
			///		Underlying storage for the catalogue <see cref="ApplicantBase.ApplicantBaseData.PRIM"/> property.
			/// </summary>
			public string PRIM;

			/// <summary>
			///		Underlying storage for the catalogue <see cref="ApplicantBase.ApplicantBaseData.RESPACCOUNTHOLDERFLAG"/> property.
			/// </summary>
			public string RESPACCOUNTHOLDERFLAG;
			#endregion
			#region Construction and Finalization
			/// <summary>
			///		Initializes a new instance of the <see cref="ApplicantBase.ApplicantBaseData"/> class.
			/// </summary>
			/// <remarks>
			/// 	</remarks>
			public ApplicantBaseData() : base(15)
			{
			}
			#endregion
			#region Members

			/// <summary>
			///		Copy the data to a new set.
			/// </summary>
			/// <param name="from">The data to be copied.</param>
			/// <param name="to">The destination for the copy.</param>
			protected override void Copy(ApplicantBase.ApplicantBaseData from, ApplicantBase.ApplicantBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.APLTY = from.APLTY;
				to.APPROJAPLKEY = from.APPROJAPLKEY;
				to.APPROJKEY = from.APPROJKEY;
				to.CAPACITY = from.CAPACITY;
				to.CNTCTKEY = from.CNTCTKEY;
				to.COMMENTS = from.COMMENTS;
				to.COMMENTS_SEARCH = from.COMMENTS_SEARCH;
				to.EFFDATE = from.EFFDATE;
				to.EXPDATE = from.EXPDATE;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.PRIM = from.PRIM;
				to.RESPACCOUNTHOLDERFLAG = from.RESPACCOUNTHOLDERFLAG;
			}
			#endregion
		}
		#endregion
	}
}
