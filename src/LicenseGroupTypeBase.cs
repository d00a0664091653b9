#pragma warning disable 1591
using System;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Attributes;
using Welririx.Core.Business;

#pragma warning restore 1591

namespace Welririx.CDR.Project
{
  //Inherit from the correct project base LicenseGroupType class
  //to ensure your code is protected from code regen
	/// <summary>
	/// Strongly typed component base implementation for the LicenseGroupType class.
	/// </summary>
	/// <remarks>
	/// This class is intended to be used as a base class for the LicenseGroupType class.
	/// The LicenseGroupType class will contain all the properties and methods of this class as well
	/// as any methods that you add to implement specific business logic.
	/// This separation allows you to make local additions to the LicenseGroupType class without them
	/// being overwritten by the CDR code generation.
	/// </remarks>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class LicenseGroupTypeBase : Component, ILicenseGroupTypeBase
	{
    #region constructors

		/// <summary>
		/// Default constructor.
		/// </summary>
		public LicenseGroupTypeBase() : base() 
		{   
			// Both constructors register the same table, key column and parent linkage, and both
			// end in SetDefaultValues, so every data field starts at its NullDefault marker
			// whether the object is new or deserialized. Change one constructor and the other must
			// match.
			m_sTableName = "PROJLICGRPTYPES";
			KeyColumns.Add(new DBRef(m_sTableName, "APPROJLICGRPTYPEKEY"));

			// The parent linkage ties this row's APPROJLICGRPKEY to the same column of PROJLICGRP.
			// It must use the column that LicenseGroup and the FK_PROJLICGRPTYPES_LICGRPKEY
			// relation use.
			ParentLinkages.Add(new DBParentLinkage("APPROJLICGRPKEY", "APPROJLICGRPKEY",@"PROJLICGRP"));
 
			SetDefaultValues();
		}		

		/// <summary>
		/// Deserialization constructor.
		/// </summary>
		/// <param name="info">The <see cref="SerializationInfo"/> that holds the serialized object data.</param>
		/// <param name="context">The <see cref="StreamingContext"/> that contains contextual information about the source or destination.</param>
		public LicenseGroupTypeBase(SerializationInfo info, StreamingContext context) : base(info, context) 
		{   
			m_sTableName = "PROJLICGRPTYPES";
			KeyColumns.Add(new DBRef(m_sTableName, "APPROJLICGRPTYPEKEY"));

			ParentLinkages.Add(new DBParentLinkage("APPROJLICGRPKEY", "APPROJLICGRPKEY",@"PROJLICGRP"));
 
			SetDefaultValues();
		}		
		#endregion constructors

		#region private members

		/// <summary>
		/// The cached schema table of this component.
		/// </summary>
		protected static SchemaTable m_SchemaTable;

		/// <summary>
		/// Lock object guarding the creation of the schema table.
		/// </summary>
		private static object m_SchemaTableSync = new object();

		/// <summary>
		/// The <see cref="ComponentData" /> based object containing the information in this component.
		/// </summary>
		private LicenseGroupTypeBaseData _licenseGroupTypeBaseData = new LicenseGroupTypeBaseData();
		#endregion private members

	  #region implementation of ILicenseGroupTypeBase

		/// <summary>
		/// Declared reference to the ContractorLicenseType class.
		/// </summary>
		public virtual Welririx.Resources.IContractorLicenseType ContractorLicenseType
		{
			get
			{
				if (CanAutoLoad(@"LICTYPE"))
				{
					LoadByKey();
				}

				Result oResult = null;
				IComponent oComp = null;
	
				// A LICTYPE still at its unset marker is replaced with a single space and marked
				// not null before the child lookup. The child is then always resolved against a
				// concrete code, the same space the schema gives as the column default.
				if (_licenseGroupTypeBaseData.LICTYPE == NullDefault.StringDefault)
				{
					_licenseGroupTypeBaseData.LICTYPE = " ";
					_licenseGroupTypeBaseData.SetNotNull(@"LICTYPE");
				}
				oResult = GetChild("Welririx.Resources.ContractorLicenseType", @"ContractorLicenseType", ref oComp, true);
				// Result code 30 from GetChild means the child was created rather than found. The
				// new child takes its code from this row; otherwise this row takes the code from
				// the child found, and a change notification is raised even if the value is
				// unchanged.
				if (oResult[0].Code == 30)
				{
					((IComponentCode)oComp).Code  = _licenseGroupTypeBaseData.LICTYPE;
				}
				else
				{            
					if (oComp != null)
					{
						_licenseGroupTypeBaseData.LICTYPE = ((IComponentCode)oComp).Code;
						InternalOnPropertyChanged("LICTYPE", _licenseGroupTypeBaseData.LICTYPE);
					}
				}
				return (Welririx.Resources.IContractorLicenseType)oComp;
			}
			set
			{
				if (CanAutoLoad(@"LICTYPE"))
				{
					LoadByKey();
				}

				bool bSetPropertyChanged = false;
				// Dirty tracking compares the incoming code before the field is overwritten.
				// Moving these steps below the assignment would make every change look like no
				// change.
				if ((value == null && _licenseGroupTypeBaseData.LICTYPE != NullDefault.StringDefault)
					|| (value != null && _licenseGroupTypeBaseData.LICTYPE !=((IComponentCode)value).Code))
				{
					_licenseGroupTypeBaseData.SetDirty(@"LICTYPE");
					bSetPropertyChanged = true;
				}
    
				// A null reference or one with an empty code detaches the child and stores a
				// single space instead of null. The column therefore always holds a value, and the
				// NullDefault check in the getter does not fire again.
				if (value == null || ((IComponentCode)value).Code == "")
				{
					RemoveChild("Welririx.Resources.ContractorLicenseType", @"ContractorLicenseType");
					_licenseGroupTypeBaseData.LICTYPE = " ";
				}
				else
				{
					SetChild("Welririx.Resources.ContractorLicenseType", @"ContractorLicenseType", (IComponent) value);
					_licenseGroupTypeBaseData.LICTYPE = ((IComponentCode)value).Code;
				}
				_licenseGroupTypeBaseData.SetNotNull(@"LICTYPE");

				if (bSetPropertyChanged)
				{
					InternalOnPropertyChanged("LICTYPE", _licenseGroupTypeBaseData.LICTYPE);
				}
			}
		}

		/// <summary>
		///	The primitive property containing the GroupNumber.
		/// </summary>
		public virtual System.Int16 GroupNumber
		{
			get
			{
				if (CanAutoLoad(@"GROUPNO"))
				{
					LoadByKey();
				}

				return _licenseGroupTypeBaseData.GROUPNO;
			}
			set
			{	
				if (CanAutoLoad(@"GROUPNO"))
				{
					LoadByKey();
				}

				bool bSetPropertyChanged = false;

				// The dirty check runs before the empty test. An empty value still marks the
				// column dirty when it differs from the stored value, and is then stored as the
				// short null marker with the column flagged null.
				if (_licenseGroupTypeBaseData.GROUPNO != value)
				{
					_licenseGroupTypeBaseData.SetDirty(@"GROUPNO");
					bSetPropertyChanged = true;
				}
				if (IsEmptyValue(value))
				{
					_licenseGroupTypeBaseData.SetNull(@"GROUPNO");
					_licenseGroupTypeBaseData.GROUPNO = NullDefault.ShortDefault;
				}
				else
				{
					_licenseGroupTypeBaseData.SetNotNull(@"GROUPNO");
					_licenseGroupTypeBaseData.GROUPNO = value;
				}
				if (bSetPropertyChanged)
				{
					InternalOnPropertyChanged("GROUPNO", _licenseGroupTypeBaseData.GROUPNO);
				}
			}
		}
		/// <summary>
		/// Declared reference to the LicenseGroup class.
		/// </summary>
		public virtual Welririx.CDR.Project.ILicenseGroup LicenseGroup
		{
			get
			{
				if (CanAutoLoad(@"APPROJLICGRPKEY"))
				{
					LoadByKey();
				}

				Result oResult = null;
				IComponent oComp = null;
	
				// An unset group key is replaced with 1 and marked not null before the lookup,
				// matching the schema default of "1" for APPROJLICGRPKEY. The lookup then never
				// runs against the int null marker.
				if (_licenseGroupTypeBaseData.APPROJLICGRPKEY == NullDefault.IntDefault)
				{
					_licenseGroupTypeBaseData.APPROJLICGRPKEY = 1;
					_licenseGroupTypeBaseData.SetNotNull(@"APPROJLICGRPKEY");
				}
				oResult = GetChild("Welririx.CDR.Project.LicenseGroup", @"LicenseGroup", ref oComp, true);
				if (oResult[0].Code == 30)
				{
					((ILicenseGroupBase)oComp).LicenseGroupKey  = _licenseGroupTypeBaseData.APPROJLICGRPKEY;
				}
				else
				{            
					if (oComp != null)
					{
						_licenseGroupTypeBaseData.APPROJLICGRPKEY = ((ILicenseGroupBase)oComp).LicenseGroupKey;
						InternalOnPropertyChanged("APPROJLICGRPKEY", _licenseGroupTypeBaseData.APPROJLICGRPKEY);
					}
				}
				return (Welririx.CDR.Project.ILicenseGroup)oComp;
			}
			set
			{
				if (CanAutoLoad(@"APPROJLICGRPKEY"))
				{
					LoadByKey();
				}

				bool bSetPropertyChanged = false;
				if ((value == null && _licenseGroupTypeBaseData.APPROJLICGRPKEY != NullDefault.IntDefault)
					|| (value != null && _licenseGroupTypeBaseData.APPROJLICGRPKEY !=((ILicenseGroupBase)value).LicenseGroupKey))
				{
					_licenseGroupTypeBaseData.SetDirty(@"APPROJLICGRPKEY");
					bSetPropertyChanged = true;
				}
    
				// A null group, or one whose key is 0, detaches the child and resets the key to 1
				// rather than to the null marker. Setting LicenseGroup to null therefore leaves
				// APPROJLICGRPKEY at 1 and flagged not null.
				if (value == null || ((ILicenseGroupBase)value).LicenseGroupKey == 0)
				{
					RemoveChild("Welririx.CDR.Project.LicenseGroup", @"LicenseGroup");
					_licenseGroupTypeBaseData.APPROJLICGRPKEY = 1;
				}
				else
				{
					SetChild("Welririx.CDR.Project.LicenseGroup", @"LicenseGroup", (IComponent) value);
					_licenseGroupTypeBaseData.APPROJLICGRPKEY = ((ILicenseGroupBase)value).LicenseGroupKey;
				}
				_licenseGroupTypeBaseData.SetNotNull(@"APPROJLICGRPKEY");

				if (bSetPropertyChanged)
				{
					InternalOnPropertyChanged("APPROJLICGRPKEY", _licenseGroupTypeBaseData.APPROJLICGRPKEY);
				}
			}
		}

		/// <summary>
		///	The primitive property containing the LicenseGroupTypeKey.
		/// </summary>
		public virtual System.Int32 LicenseGroupTypeKey
		{
			// Reading the key never auto-loads, since the key is what LoadByKey uses; the other
			// properties load first.
			get
			{
				return _licenseGroupTypeBaseData.APPROJLICGRPTYPEKEY;
			}
			set
			{	
				bool bSetPropertyChanged = false;
				bool bForceNotifyParent = false;

				// Changing the primary key invalidates the loaded state. IsValid and IsLoaded are
				// cleared so the next auto-load reads the row for the new key, not the old data.
				if (_licenseGroupTypeBaseData.APPROJLICGRPTYPEKEY != value)
				{
					_licenseGroupTypeBaseData.SetDirty(@"APPROJLICGRPTYPEKEY");
					bForceNotifyParent = true;
					IsValid = false;
					IsLoaded = false;
					bSetPropertyChanged = true;
				}
				// Unlike the reference setters, an empty key is stored as the int null marker and
				// flagged null. CheckAllRequired reports that as an error unless the component is
				// being created.
				if (IsEmptyValue(value))
				{
					_licenseGroupTypeBaseData.SetNull(@"APPROJLICGRPTYPEKEY");
					_licenseGroupTypeBaseData.APPROJLICGRPTYPEKEY = NullDefault.IntDefault;
				}
				else
				{
					_licenseGroupTypeBaseData.SetNotNull(@"APPROJLICGRPTYPEKEY");
					_licenseGroupTypeBaseData.APPROJLICGRPTYPEKEY = value;
				}
				// Both flags are set only together, when the key actually changed. The parent is
				// notified before the property-changed event, so a listener sees a parent that
				// already knows the new key.
				if (bSetPropertyChanged)
				{
					NotifyParent();
				}
				if (bForceNotifyParent)
				{
					InternalOnPropertyChanged("APPROJLICGRPTYPEKEY", _licenseGroupTypeBaseData.APPROJLICGRPTYPEKEY);
				}
			}
		}
		#endregion implementation of ILicenseGroupTypeBase

		#region overrides

		/// <summary>
		/// The system license this component belongs to.
		/// </summary>
		public override string SystemLicense 
		{ 
			get { return @"CDR Project"; }
		}
		/// <summary>
		/// Returns a reference to the property containing the IComponentData object for this component.
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Standard)]
		public override IComponentData UnderlyingDataStore
		{
			get { return _licenseGroupTypeBaseData; }
		}

		/// <summary>
		/// determine if all the required values are present, reimplement if necessary
		/// </summary>
		/// <returns> a result with success if all the required values are present </returns>
		protected override Result CheckAllRequired() 
		{
			// Each related record is checked in turn, and its own CheckRequiredIDs result is
			// merged in only when the reference fails. A success result alone is never added.
			Result oRetVal = Result.Success;
			Result oRes = Result.Success;
			oRetVal = base.CheckAllRequired();

			if (ContractorLicenseType != null) 
			{
				oRes = ContractorLicenseType.CheckRequiredIDs();
			}
			// When ContractorLicenseType is null this dereference throws, although the branch
			// above guards for null. The getter normally creates or finds a child, so it is
			// expected to return one here.
			if( (ContractorLicenseType).IsNullRec || IsNull("LICTYPE") || !oRes.IsSuccess)
			{
				oRetVal = oRetVal.Add(oRes);
				oRetVal = oRetVal.Add(new Result(3770003, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[] { "ContractorLicenseType", "LicenseGroupType" })));
			}
			if (LicenseGroup != null) 
			{
				oRes = LicenseGroup.CheckRequiredIDs();
			}
			// oRes may still hold the ContractorLicenseType result when LicenseGroup is null. That
			// earlier result can then decide this branch.
			if( (LicenseGroup).IsNullRec || IsNull("APPROJLICGRPKEY") || !oRes.IsSuccess)
			{
				oRetVal = oRetVal.Add(oRes);
				oRetVal = oRetVal.Add(new Result(3770000, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[] { "LicenseGroup", "LicenseGroupType" })));
			}
			// A missing key is tolerated only while the component status is Create; any other
			// status requires the primary key.
			if (IsNull("APPROJLICGRPTYPEKEY") && ComponentStatus != ComponentProcessStatus.Create)
			{
				oRetVal = oRetVal.Add(new Result(3770002, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[] { "LicenseGroupTypeKey", "LicenseGroupType" })));
			}
			return oRetVal;	
		}

		/// <summary>
		/// checks child collections to determine if exist in the database
		/// </summary>
		/// <returns> a result with success if all the data is found </returns>
		protected override Result CheckChildrenInDatabase()
		{
			Result oResult = Result.Success;
			Result oRes = Result.Success;
			oResult = base.CheckChildrenInDatabase();
			// Each reference must exist in the database. If it was changed in this edit (dirty)
			// and is loaded, it must also be effective; a reference that was not changed is not
			// checked for effectiveness.
			if (ContractorLicenseType != null)
			{
				oRes = ((IComponent)ContractorLicenseType).CheckInDatabase();
				if (!oRes.IsSuccess)
				{
					oResult = oResult.Add(new Result(3770004, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] { "ContractorLicenseType" })));
					oResult = oResult.Add(oRes);
				}
				else if (IsDirty("LICTYPE") && !((IComponent) ContractorLicenseType).IsEffective && ((IReadOnlyComponent) ContractorLicenseType).IsLoaded)
				{
					oResult = oResult.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] { "ContractorLicenseType"})));
				}
				else
				{
					// Verify the relationship
					ContractorLicenseType = ContractorLicenseType;
				}
			}
			// The same order applies as for ContractorLicenseType: existence first, then
			// effectiveness on a dirty, loaded reference, then reassignment through the setter.
			if (LicenseGroup != null)
			{
				oRes = ((IComponent)LicenseGroup).CheckInDatabase();
				if (!oRes.IsSuccess)
				{
					oResult = oResult.Add(new Result(3770001, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] { "LicenseGroup" })));
					oResult = oResult.Add(oRes);
				}
				else if (IsDirty("APPROJLICGRPKEY") && !((IComponent) LicenseGroup).IsEffective && ((IReadOnlyComponent) LicenseGroup).IsLoaded)
				{
					oResult = oResult.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] { "LicenseGroup"})));
				}
				else
				{
					// Verify the relationship
					LicenseGroup = LicenseGroup;
				}
			}
			return oResult;
		}

		/// <summary>
		/// gets the data from the LicenseGroupTypeBaseData implementation of ComponentData
		/// </summary>
		/// <param name="name"> the column name to retrieve data for</param>
		/// <returns> the value of the column </returns>
		public override object GetDataValue(string name)
		{
			object objReturn = null;
			// Column names match without regard to case. Every column except the primary key
			// auto-loads before returning, and unknown names go to the base class.
			switch (name.ToUpper())
			{
				case "ADDBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
                  objReturn = _licenseGroupTypeBaseData.ADDBY;
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
                  objReturn = _licenseGroupTypeBaseData.ADDDTTM;
					break;
				case "APPROJLICGRPKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
                  objReturn = _licenseGroupTypeBaseData.APPROJLICGRPKEY;
					break;
				// The primary key is returned without auto-loading, the same as the
				// LicenseGroupTypeKey getter.
				case "APPROJLICGRPTYPEKEY":
                  objReturn = _licenseGroupTypeBaseData.APPROJLICGRPTYPEKEY;
					break;
				case "GROUPNO":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
                  objReturn = _licenseGroupTypeBaseData.GROUPNO;
					break;
				case "LICTYPE":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
                  objReturn = _licenseGroupTypeBaseData.LICTYPE;
					break;
				case "MODBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
                  objReturn = _licenseGroupTypeBaseData.MODBY;
					break;
				case "MODDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
                  objReturn = _licenseGroupTypeBaseData.MODDTTM;
					break;
				default:
					objReturn = base.GetDataValue(name);
					break;
			}
			return objReturn;
		}

		/// <summary>
		/// Returns the relationships
		/// </summary>	
		/// <param name="oFKRelationships">An initialized pool of database relationships</param> 
		/// <returns>a result of success or failure</returns>
		public static Result GetFKRelationships(ref RelationPool oFKRelationships) 
		{
			Result result = Result.Success;

			#region FK_PROJLICGRPTYPES_LICTYPE

			// Check to see if this relationship already exists as written in a parent that has been merged.
			// If so, we don't want to override it.
			if (!oFKRelationships.ContainsKey("FK_PROJLICGRPTYPES_LICTYPE1"))
			{
				CRelation rel = new CRelation();
				rel.Name = "FK_PROJLICGRPTYPES_LICTYPE";
				rel.FromProdFamAndTable = "CDR.Project.PROJLICGRPTYPES";
				rel.FromKey = "LICTYPE";
				rel.ToProdFamAndTable = "Resources.LICENSETYPE";
				rel.ToKey = "CODE";
				rel.CommonID = "LicenseGroupTypes";
				oFKRelationships.Add("FK_PROJLICGRPTYPES_LICTYPE1", rel);
			}
			#endregion 

			#region FK_PROJLICGRPTYPES_LICGRPKEY

			// Check to see if this relationship already exists as written in a parent that has been merged.
			// If so, we don't want to override it.
			if (!oFKRelationships.ContainsKey("FK_PROJLICGRPTYPES_LICGRPKEY1"))
			{
				CRelation rel = new CRelation();
				rel.Name = "FK_PROJLICGRPTYPES_LICGRPKEY";
				rel.FromProdFamAndTable = "CDR.Project.PROJLICGRPTYPES";
				rel.FromKey = "APPROJLICGRPKEY";
				rel.ToProdFamAndTable = "CDR.Project.PROJLICGRP";
				rel.ToKey = "APPROJLICGRPKEY";
				rel.CommonID = "LicenseGroupTypes";
				oFKRelationships.Add("FK_PROJLICGRPTYPES_LICGRPKEY1", rel);
			}
			#endregion 

			return result;
		}

		/// <summary>
		/// To pass back the schema table,
		/// </summary>
		/// <param name="oTable">Output table</param>
		/// <returns>Result</returns>
		public static Result GetSchemaTable( out SchemaTable oTable )
		{
			Result result = Result.Success;
			// Double-checked locking builds the shared schema once per type. The second null test
			// inside the lock stops two threads that both saw null from each building and
			// publishing a table.
			if (m_SchemaTable == null)
			{
				object oLockObject = m_SchemaTableSync;
				lock(oLockObject)
				{
					if (m_SchemaTable == null)
					{
						oTable = new SchemaTable();
	
						// always define the table.
						oTable.Name = "PROJLICGRPTYPES";
						oTable.Owner = "CDR_Project";
						oTable.CommonID = "LicenseGroupType";
						oTable.ProductFamily = "CDR.Project";
						// HasNullRec matches the IsNullRec checks CheckAllRequired runs on the
						// related records.
						oTable.HasNullRec = true; 
						oTable.Moniker = "Welririx.CDR.Project.LicenseGroupType";
						oTable.TableType = TableType.CDR;
	
						// always define all the columns, even if they don't present here, in the start page.
						SchemaColumn col = new SchemaColumn();
						col.Name = "ADDBY";
						col.CommonID = "AddedBy";
						col.DataType = "V";
						col.ParentObject = oTable;
						col.Length = 30;
						col.UseSearchOrder = 0; 
						col.ShowSearchOrder = 0; 
						col.DefaultValue = "";
						col.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", col);					
						col = new SchemaColumn();
						col.Name = "ADDDTTM";
						col.CommonID = "AddedDateTime";
						col.DataType = "T";
						col.ParentObject = oTable;
						col.Length = 0;
						col.UseSearchOrder = 0; 
						col.ShowSearchOrder = 0; 
						col.DefaultValue = "GETDATE()";
						col.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", col);					
						col = new SchemaColumn();
						col.Name = "LICTYPE";
						col.CommonID = "ContractorLicenseType";
						col.DataType = "V";
						col.ParentObject = oTable;
						col.Length = 10;
						col.UseSearchOrder = 0; 
						col.ShowSearchOrder = 0; 
						// The default of a single space matches what the ContractorLicenseType
						// accessors write when no license type is set.
						col.DefaultValue = " ";
						col.HasCheckConstraint = false;
						col.FKey = "Resources.LICENSETYPE";
						col.FKeyAsCommonID = "Resources.ContractorLicenseType";
						col.FKeyColName = "CODE";
						oTable.Columns.Add("LICTYPE", col);					
						col = new SchemaColumn();
						col.Name = "GROUPNO";
						col.CommonID = "GroupNumber";
						col.DataType = "S";
						col.ParentObject = oTable;
						col.Length = 0;
						col.UseSearchOrder = 0; 
						col.ShowSearchOrder = 0; 
						col.DefaultValue = "";
						col.HasCheckConstraint = false;
						oTable.Columns.Add("GROUPNO", col);					
						col = new SchemaColumn();
						col.Name = "MODBY";
						col.CommonID = "LastModifiedBy";
						col.DataType = "V";
						col.ParentObject = oTable;
						col.Length = 30;
						col.UseSearchOrder = 0; 
						col.ShowSearchOrder = 0; 
						col.DefaultValue = "";
						col.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", col);					
						col = new SchemaColumn();
						col.Name = "MODDTTM";
						col.CommonID = "LastModifiedDateTime";
						col.DataType = "T";
						col.ParentObject = oTable;
						col.Length = 0;
						col.UseSearchOrder = 0; 
						col.ShowSearchOrder = 0; 
						col.DefaultValue = "";
						col.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", col);					
						col = new SchemaColumn();
						col.Name = "APPROJLICGRPKEY";
						col.CommonID = "LicenseGroup";
						col.DataType = "I";
						col.ParentObject = oTable;
						col.Length = 0;
						col.UseSearchOrder = 0; 
						col.ShowSearchOrder = 0; 
						// The default "1" matches the key the LicenseGroup accessors store when no
						// group is attached.
						col.DefaultValue = "1";
						col.HasCheckConstraint = false;
						col.FKey = "CDR.Project.PROJLICGRP";
						col.FKeyAsCommonID = "CDR.Project.LicenseGroup";
						col.FKeyColName = "APPROJLICGRPKEY";
						oTable.Columns.Add("APPROJLICGRPKEY", col);					
						col = new SchemaColumn();
						col.Name = "APPROJLICGRPTYPEKEY";
						col.CommonID = "LicenseGroupTypeKey";
						col.DataType = "I";
						col.ParentObject = oTable;
						col.Length = 0;
						col.UseSearchOrder = 0; 
						col.ShowSearchOrder = 0; 
						col.DefaultValue = "";
						col.HasCheckConstraint = false;
						// APPROJLICGRPTYPEKEY is the sole primary key. It must match the
						// KeyColumns entry added in the constructors.
						col.Key = "PRIMARY";
						col.RefTable = "ZEQ_PROJLICGRPTYPES";
						oTable.PrimaryKeyColl.Add("APPROJLICGRPTYPEKEY");
						oTable.Columns.Add("APPROJLICGRPTYPEKEY", col);					
						m_SchemaTable = oTable;
					}
				}
			}
			// Every caller gets the same cached SchemaTable instance. Changes made to it through
			// oTable are seen by all later callers.
			oTable = m_SchemaTable;
			return result;
		}

		/// <summary>
		/// Determines the composite or many-to-many or child collection associated with this FK (this component is the parent)
		/// </summary>
		/// <param name="sFKCommonID">Common ID of the child</param>
		/// <returns>Table Name of child</returns>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			// This component is never the parent of a child collection, so every common ID gets
			// null.
			string oReturn = null;

			return oReturn;
		}

		/// <summary>
		/// This base method returns the schema table.
		/// </summary>
		protected override Welririx.Core.Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			// Prepare the output variable
			oTable = null;
 
			// Get the schema table of the current class.
			Result result = GetSchemaTable(out oTable);
			// Parent class columns are appended only after this class's own schema was obtained
			// successfully. On failure the result is returned with oTable possibly null.
			if (result.IsSuccess)
			{
				// Call the inherited method to add the columns from this class's parents.
				result = AppendParentClassColumnsToSchema(ref oTable);
			}
			return result;
		}

		/// <summary>
		/// pass the specified value to the specified member of the LicenseGroupTypeBaseData implementation of ComponentData
		/// </summary>
		/// <param name="name"> the name of the column to set the value of </param>
		/// <param name="value"> the value to set the column to </param>
		/// <returns> a result with success if the name is a valid column name and the value is a valid type for that column </returns>
		public override Result SetDataValue(string name, object value)
		{
			Result oResult = Result.Success;
			// A value of the wrong runtime type leaves the field unchanged and returns error
			// 28011. No conversion is tried, so an int passed for GROUPNO is rejected because it
			// is not a short.
			switch (name.ToUpper())
			{
				case "ADDBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
						if ((string)value != _licenseGroupTypeBaseData.ADDBY)
						{
							_licenseGroupTypeBaseData.SetDirty(@"ADDBY");
							_licenseGroupTypeBaseData.ADDBY = (string)value;
							InternalOnPropertyChanged("ADDBY", _licenseGroupTypeBaseData.ADDBY);
						}
						// The null flag is set after the change check, so a value equal to the
						// stored one still updates its null state. Unlike GroupNumber, an empty
						// value is stored as given, not replaced with a null marker.
						if (IsEmptyValue(value))
						{
							_licenseGroupTypeBaseData.SetNull(@"ADDBY");
						}
						else
						{
							_licenseGroupTypeBaseData.SetNotNull(@"ADDBY");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name,@"System.String",Convert.ToString(value)}));
					}
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.DateTime)
					{
						if ((System.DateTime)value != _licenseGroupTypeBaseData.ADDDTTM)
						{
							_licenseGroupTypeBaseData.SetDirty(@"ADDDTTM");
							_licenseGroupTypeBaseData.ADDDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", _licenseGroupTypeBaseData.ADDDTTM);
						}
						if (IsEmptyValue(value))
						{
							_licenseGroupTypeBaseData.SetNull(@"ADDDTTM");
						}
						else
						{
							_licenseGroupTypeBaseData.SetNotNull(@"ADDDTTM");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name,@"System.DateTime",Convert.ToString(value)}));
					}
					break;
				case "APPROJLICGRPKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is int)
					{
						if ((int)value != _licenseGroupTypeBaseData.APPROJLICGRPKEY)
						{
							_licenseGroupTypeBaseData.SetDirty(@"APPROJLICGRPKEY");
							_licenseGroupTypeBaseData.APPROJLICGRPKEY = (int)value;
							InternalOnPropertyChanged("APPROJLICGRPKEY", _licenseGroupTypeBaseData.APPROJLICGRPKEY);
						}
						if (IsEmptyValue(value))
						{
							_licenseGroupTypeBaseData.SetNull(@"APPROJLICGRPKEY");
						}
						else
						{
							_licenseGroupTypeBaseData.SetNotNull(@"APPROJLICGRPKEY");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name,@"System.Int32",Convert.ToString(value)}));
					}
					break;
				case "APPROJLICGRPTYPEKEY":
					// Like the LicenseGroupTypeKey setter, this clears IsValid and IsLoaded and
					// notifies the parent, but here the parent is notified before the
					// property-changed event within the same change branch.
					if (value is int)
					{
						if ((int)value != _licenseGroupTypeBaseData.APPROJLICGRPTYPEKEY)
						{
							_licenseGroupTypeBaseData.SetDirty(@"APPROJLICGRPTYPEKEY");
							IsValid = false;
							IsLoaded = false;
							_licenseGroupTypeBaseData.APPROJLICGRPTYPEKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("APPROJLICGRPTYPEKEY", _licenseGroupTypeBaseData.APPROJLICGRPTYPEKEY);
						}
						if (IsEmptyValue(value))
						{
							_licenseGroupTypeBaseData.SetNull(@"APPROJLICGRPTYPEKEY");
						}
						else
						{
							_licenseGroupTypeBaseData.SetNotNull(@"APPROJLICGRPTYPEKEY");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name,@"System.Int32",Convert.ToString(value)}));
					}
					break;
				case "GROUPNO":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is short)
					{
						if ((short)value != _licenseGroupTypeBaseData.GROUPNO)
						{
							_licenseGroupTypeBaseData.SetDirty(@"GROUPNO");
							_licenseGroupTypeBaseData.GROUPNO = (short)value;
							InternalOnPropertyChanged("GROUPNO", _licenseGroupTypeBaseData.GROUPNO);
						}
						if (IsEmptyValue(value))
						{
							_licenseGroupTypeBaseData.SetNull(@"GROUPNO");
						}
						else
						{
							_licenseGroupTypeBaseData.SetNotNull(@"GROUPNO");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name,@"System.Int16",Convert.ToString(value)}));
					}
					break;
				case "LICTYPE":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
						if ((string)value != _licenseGroupTypeBaseData.LICTYPE)
						{
							_licenseGroupTypeBaseData.SetDirty(@"LICTYPE");
							_licenseGroupTypeBaseData.LICTYPE = (string)value;
							InternalOnPropertyChanged("LICTYPE", _licenseGroupTypeBaseData.LICTYPE);
						}
						if (IsEmptyValue(value))
						{
							_licenseGroupTypeBaseData.SetNull(@"LICTYPE");
						}
						else
						{
							_licenseGroupTypeBaseData.SetNotNull(@"LICTYPE");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name,@"System.String",Convert.ToString(value)}));
					}
					break;
				case "MODBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
						if ((string)value != _licenseGroupTypeBaseData.MODBY)
						{
							_licenseGroupTypeBaseData.SetDirty(@"MODBY");
							_licenseGroupTypeBaseData.MODBY = (string)value;
							InternalOnPropertyChanged("MODBY", _licenseGroupTypeBaseData.MODBY);
						}
						if (IsEmptyValue(value))
						{
							_licenseGroupTypeBaseData.SetNull(@"MODBY");
						}
						else
						{
							_licenseGroupTypeBaseData.SetNotNull(@"MODBY");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name,@"System.String",Convert.ToString(value)}));
					}
					break;
				case "MODDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.DateTime)
					{
						if ((System.DateTime)value != _licenseGroupTypeBaseData.MODDTTM)
						{
							_licenseGroupTypeBaseData.SetDirty(@"MODDTTM");
							_licenseGroupTypeBaseData.MODDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("MODDTTM", _licenseGroupTypeBaseData.MODDTTM);
						}
						if (IsEmptyValue(value))
						{
							_licenseGroupTypeBaseData.SetNull(@"MODDTTM");
						}
						else
						{
							_licenseGroupTypeBaseData.SetNotNull(@"MODDTTM");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name,@"System.DateTime",Convert.ToString(value)}));
					}
					break;
				default:
					oResult = base.SetDataValue(name, value);
					break;
			}
			return oResult;
		}

		/// <summary>
		/// Overrides the default and allows common default values to be set from inherited implementations that don't have explicit values in the database.
		/// </summary>
		public override void SetDefaultValues()
		{
			// Every field starts at its NullDefault marker. The reference getters treat the string
			// and int markers as unset and replace them with a space and 1.
			_licenseGroupTypeBaseData.ADDBY = NullDefault.StringDefault;
			_licenseGroupTypeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_licenseGroupTypeBaseData.APPROJLICGRPKEY = NullDefault.IntDefault;
			_licenseGroupTypeBaseData.APPROJLICGRPTYPEKEY = NullDefault.IntDefault;
			_licenseGroupTypeBaseData.GROUPNO = NullDefault.ShortDefault;
			_licenseGroupTypeBaseData.LICTYPE = NullDefault.StringDefault;
			_licenseGroupTypeBaseData.MODBY = NullDefault.StringDefault;
			_licenseGroupTypeBaseData.MODDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}
		#endregion overrides
	  #region nested class LicenseGroupTypeBaseData

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class LicenseGroupTypeBaseData : ComponentData<LicenseGroupTypeBaseData>
		{
			public string ADDBY;
			public DateTime ADDDTTM;
			public int APPROJLICGRPKEY;
			public int APPROJLICGRPTYPEKEY;
			public short GROUPNO;
			public string LICTYPE;
			public string MODBY;
			public DateTime MODDTTM;

			/// <summary>
			/// The 8 passed to the base must equal the number of data fields and the highest index
			/// from GetColumnIndex plus one.
			/// </summary>
			public LicenseGroupTypeBaseData() : base(8)
			{
			}
			/// <param name="name"> name of the column to find the index for </param>
			/// <returns> the index of the specified column or -1 if not found</returns>
			public override int GetColumnIndex(string name)
			{
				// Indexes 0 to 7 follow alphabetical column order. They must stay consistent with
				// the count passed to the base constructor; -1 means an unknown column.
				int nReturnValue = -1;
				switch (name.ToUpper())
				{
					case "ADDBY":
					{
						nReturnValue = 0;
						break;
					}
					case "ADDDTTM":
					{
						nReturnValue = 1;
						break;
					}
					case "APPROJLICGRPKEY":
					{
						nReturnValue = 2;
						break;
					}
					case "APPROJLICGRPTYPEKEY":
					{
						nReturnValue = 3;
						break;
					}
					case "GROUPNO":
					{
						nReturnValue = 4;
						break;
					}
					case "LICTYPE":
					{
						nReturnValue = 5;
						break;
					}
					case "MODBY":
					{
						nReturnValue = 6;
						break;
					}
					case "MODDTTM":
					{
						nReturnValue = 7;
						break;
					}
					default :
					{
						break;
					}
				}
				return nReturnValue;			
			}
			/// <param name="from"> object to copy values from </param>
			/// <param name="to"> object to copy values to </param>
			protected override void Copy(LicenseGroupTypeBaseData from, LicenseGroupTypeBaseData to)
			{
					// Every data field must be copied here. A field added to this class but not
					// copied would be lost whenever the data is copied.
					to.ADDBY = from.ADDBY;
					to.ADDDTTM = from.ADDDTTM;
					to.APPROJLICGRPKEY = from.APPROJLICGRPKEY;
					to.APPROJLICGRPTYPEKEY = from.APPROJLICGRPTYPEKEY;
					to.GROUPNO = from.GROUPNO;
					to.LICTYPE = from.LICTYPE;
					to.MODBY = from.MODBY;
					to.MODDTTM = from.MODDTTM;
			}
		}
		#endregion class LicenseGroupTypeBaseData
	}
}
#pragma warning restore 1591
