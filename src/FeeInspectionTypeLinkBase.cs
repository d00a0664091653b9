using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.CDR.Project {
    /// <summary>
    /// Welririx Project Fee Inspection Type Link Base Component. DB table name is PROJFEEINSPTYPELINK
    /// </summary>
    /// <remarks>Must not be instantiated directly, use FeeInspectionTypeLink instead.</remarks>
    [System.CodeDom.Compiler.GeneratedCode("Sample Vendor - Permit Suite Rev 8.4.0.0", "8.4.0.0")]
    public abstract class FeeInspectionTypeLinkBase : LinkComponent, IFeeInspectionTypeLinkBase {

	#region Private Fields

	/// <summary>
	/// Holds a reference to the underlying data store for the FeeInspectionTypeLinkBase
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("Sample Vendor - Permit Suite Rev 8.4.0.0", "8.4.0.0")]
	public class FeeInspectionTypeLinkBaseData : ComponentData<FeeInspectionTypeLinkBase.FeeInspectionTypeLinkBaseData> {
	    /// <summary>
	    /// Holds a reference to the ADDBY column value
	    /// </summary>
	    public string ADDBY;
	    /// <summary>
	    /// Holds a reference to the ADDDTTM column value
	    /// </summary>
	    public DateTime ADDDTTM;
	    /// <summary>
	    /// Holds a reference to the APPROJFEETYPEKEY column value
	    /// </summary>
	    public int APPROJFEETYPEKEY;
	    /// <summary>
	    /// Holds a reference to the APPROJINSPTYPEKEY column value
	    /// </summary>
	    public int APPROJINSPTYPEKEY;
	    /// <summary>
	    /// Holds a reference to the MODBY column value
	    /// </summary>
	    public string MODBY;
	    /// <summary>
	    /// Holds a reference to the MODDTTM column value
	    /// </summary>
	    public DateTime MODDTTM;

	    /// <summary>
	    /// Constructor for the FeeInspectionTypeLinkBaseData, which holds six columns
	    /// </summary>
	    public FeeInspectionTypeLinkBaseData() : base(6) {
	    }

	    /// <summary>
	    /// Gets the index of the named column
	    /// </summary>
	    /// <param name="name">The column name.</param>
	    /// <returns>Returns the column index, or -1 if the column is unknown.</returns>
	    public override int GetColumnIndex(string name) {
		int iIndex = -1;
		if (name != null) {
		    switch (name.ToUpper()) {
		    case "ADDBY":
			iIndex = 0;
			break;
		    case "ADDDTTM":
			iIndex = 1;
			break;
		    case "APPROJFEETYPEKEY":
			iIndex = 2;
			break;
		    case "APPROJINSPTYPEKEY":
			iIndex = 3;
			break;
		    case "MODBY":
			iIndex = 4;
			break;
		    case "MODDTTM":
			iIndex = 5;
			break;
		    }
		}
		return iIndex;
	    }

	    /// <summary>
	    /// Copies the column values from one data store to another
	    /// </summary>
	    /// <param name="from">The data store to copy from.</param>
	    /// <param name="to">The data store to copy to.</param>
	    protected override void Copy(FeeInspectionTypeLinkBase.FeeInspectionTypeLinkBaseData from, FeeInspectionTypeLinkBase.FeeInspectionTypeLinkBaseData to) {
		to.ADDBY = from.ADDBY;
		to.ADDDTTM = from.ADDDTTM;
		to.APPROJFEETYPEKEY = from.APPROJFEETYPEKEY;
		to.APPROJINSPTYPEKEY = from.APPROJINSPTYPEKEY;
		to.MODBY = from.MODBY;
		to.MODDTTM = from.MODDTTM;
	    }
	}

	/// <summary>
	/// Holds a reference to the data store for the FeeInspectionTypeLinkBase
	/// </summary>
	protected static SchemaTable m_SchemaTable;
	// used for synchronizing access to shared schema table during first instantiation

	/// <summary>
	/// Object used for synching the initialization of the shared schema table
	/// </summary>
	private static object m_SchemaTableSync = new object();
	/// <summary>
	/// Holds a reference to the FeeInspectionTypeLinkBase data store for this particular Component instance
	/// </summary>
	private FeeInspectionTypeLinkBaseData _feeInspectionTypeLinkBaseData = new FeeInspectionTypeLinkBaseData();
	
	#endregion

	#region Constructors

	/// <summary>
	/// Constructor for the FeeInspectionTypeLinkBase
	/// </summary>
	public FeeInspectionTypeLinkBase() : base () {

		m_sTableName = "PROJFEEINSPTYPELINK";

		KeyColumns.Add(new DBRef(m_sTableName, "APPROJFEETYPEKEY"));
		KeyColumns.Add(new DBRef(m_sTableName, "APPROJINSPTYPEKEY"));
		ParentLinkages.Add(new DBParentLinkage("APPROJFEETYPEKEY", "APPROJFEETYPEKEY", "PROJFEETYPE"));
		ParentLinkages.Add(new DBParentLinkage("APPROJINSPTYPEKEY", "APPROJINSPTYPEKEY", "PROJINSPTYPE"));

		// Establish any default values
		SetDefaultValues();
	}
	/// <summary>
	/// Maintains serialization and deserialization support for the FeeInspectionTypeLinkBase
	/// </summary>
	public FeeInspectionTypeLinkBase(SerializationInfo info, StreamingContext context) : base (info, context) {

		m_sTableName = "PROJFEEINSPTYPELINK";

		KeyColumns.Add(new DBRef(m_sTableName, "APPROJFEETYPEKEY"));
		KeyColumns.Add(new DBRef(m_sTableName, "APPROJINSPTYPEKEY"));
		ParentLinkages.Add(new DBParentLinkage("APPROJFEETYPEKEY", "APPROJFEETYPEKEY", "PROJFEETYPE"));
		ParentLinkages.Add(new DBParentLinkage("APPROJINSPTYPEKEY", "APPROJINSPTYPEKEY", "PROJINSPTYPE"));

		// Establish any default values
		SetDefaultValues();
	}
	#endregion

	#region Core Data Access

	/// <summary>
	/// Gets the underlying data for the Component As an interface. For internal use only!
	/// </summary>
	/// <returns>Returns the underlying data for the Component as an interface.</returns>
	[ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
	public override IComponentData UnderlyingDataStore {
		get {
			return _feeInspectionTypeLinkBaseData;
		}
	}

	#endregion



	/// <summary>
	/// Gets a reference to the FeeType in the parent Component
	/// </summary>
	/// <returns>Returns a reference to a FeeType (which is a reference to the Link Component)</returns>
	public virtual IFeeType FeeType {

		get  {

            Result oGetCResult = null;
            IComponent oTemp = null;

			if (_feeInspectionTypeLinkBaseData.APPROJFEETYPEKEY == NullDefault.IntDefault) {
				_feeInspectionTypeLinkBaseData.APPROJFEETYPEKEY = 1;
				_feeInspectionTypeLinkBaseData.SetNotNull("APPROJFEETYPEKEY");
			}

			oGetCResult = GetChild("Welririx.CDR.Project.FeeType", "FeeType", ref oTemp, true);
			//
			// Were we able to load the nullrec from the server?
			if (oGetCResult[0].Code == 30) {
				//
				// We couldn't get the required nullrec from the server,
				// so fake it locally until the server is available
				// (Note: the nullrec is static data, so it is okay to fake it)
				((IFeeTypeBase)oTemp).FeeTypeKey = _feeInspectionTypeLinkBaseData.APPROJFEETYPEKEY;
			} else if (oTemp != null) {
				//
				// set primary key properties based on what was loaded
				// so UI can see it
				_feeInspectionTypeLinkBaseData.APPROJFEETYPEKEY = ((IFeeTypeBase)oTemp).FeeTypeKey;
				InternalOnPropertyChanged("APPROJFEETYPEKEY", _feeInspectionTypeLinkBaseData.APPROJFEETYPEKEY);
			} 

			return (IFeeType)oTemp; 
		} 
		set { 
			bool bNotified = false;
			bool bChanged = false;

			if (((value == null && _feeInspectionTypeLinkBaseData.APPROJFEETYPEKEY != NullDefault.IntDefault) ||
				(value != null && _feeInspectionTypeLinkBaseData.APPROJFEETYPEKEY != ((IFeeTypeBase)value).FeeTypeKey))){

					bChanged = true;
					_feeInspectionTypeLinkBaseData.SetDirty("APPROJFEETYPEKEY");
					//
					// the primary key of this compoennt changed, so 
					// set IsValid = false and IsLoaded = false so 
					// that when the user explicitly performs an operation
					// on this Component, either a Load() or a Save(), we
					// know to reload the appropriate subcomponent, and to
					// (or to just reload the subcomponent's key lists
					// if it's a view or link subcomponent) 
					IsValid = false;
					IsLoaded = false;
					bNotified = true;
			}

			if (value == null || ((IFeeTypeBase)value).FeeTypeKey == 0) {
				RemoveChild("Welririx.CDR.Project.FeeType", "FeeType");
				_feeInspectionTypeLinkBaseData.APPROJFEETYPEKEY = 1;
			} else {
				SetChild("Welririx.CDR.Project.FeeType", "FeeType", (IComponent)value);
				_feeInspectionTypeLinkBaseData.APPROJFEETYPEKEY = ((IFeeTypeBase)value).FeeTypeKey;
			}
			_feeInspectionTypeLinkBaseData.SetNotNull("APPROJFEETYPEKEY");

			if (bNotified) {
				NotifyParent();
			}
			if (bChanged) {
				InternalOnPropertyChanged("APPROJFEETYPEKEY", _feeInspectionTypeLinkBaseData.APPROJFEETYPEKEY);
			}
		}
	}


	/// <summary>
	/// Gets a reference to the InspectionType in the parent Component
	/// </summary>
	/// <returns>Returns a reference to a InspectionType (which is a reference to the Link Component)</returns>
	public virtual IInspectionType InspectionType {

		get  {

            Result oGetCResult = null;
            IComponent oTemp = null;

			if (_feeInspectionTypeLinkBaseData.APPROJINSPTYPEKEY == NullDefault.IntDefault) {
				_feeInspectionTypeLinkBaseData.APPROJINSPTYPEKEY = 1;
				_feeInspectionTypeLinkBaseData.SetNotNull("APPROJINSPTYPEKEY");
			}

			oGetCResult = GetChild("Welririx.CDR.Project.InspectionType", "InspectionType", ref oTemp, true);
			//
			// Were we able to load the nullrec from the server?
			if (oGetCResult[0].Code == 30) {
				//
				// We couldn't get the required nullrec from the server,
				// so fake it locally until the server is available
				// (Note: the nullrec is static data, so it is okay to fake it)
				((IInspectionTypeBase)oTemp).InspectionTypeKey = _feeInspectionTypeLinkBaseData.APPROJINSPTYPEKEY;
			} else if (oTemp != null) {
				//
				// set primary key properties based on what was loaded
				// so UI can see it
				_feeInspectionTypeLinkBaseData.APPROJINSPTYPEKEY = ((IInspectionTypeBase)oTemp).InspectionTypeKey;
				InternalOnPropertyChanged("APPROJINSPTYPEKEY", _feeInspectionTypeLinkBaseData.APPROJINSPTYPEKEY);
			} 

			return (IInspectionType)oTemp; 
		} 
		set { 
			bool bNotified = false;
			bool bChanged = false;

			if (((value == null && _feeInspectionTypeLinkBaseData.APPROJINSPTYPEKEY != NullDefault.IntDefault) ||
				(value != null && _feeInspectionTypeLinkBaseData.APPROJINSPTYPEKEY != ((IInspectionTypeBase)value).InspectionTypeKey))){

					bChanged = true;
					_feeInspectionTypeLinkBaseData.SetDirty("APPROJINSPTYPEKEY");
					//
					// the primary key of this compoennt changed, so 
					// set IsValid = false and IsLoaded = false so 
					// that when the user explicitly performs an operation
					// on this Component, either a Load() or a Save(), we
					// know to reload the appropriate subcomponent, and to
					// (or to just reload the subcomponent's key lists
					// if it's a view or link subcomponent) 
					IsValid = false;
					IsLoaded = false;
					bNotified = true;
			}

			if (value == null || ((IInspectionTypeBase)value).InspectionTypeKey == 0) {
				RemoveChild("Welririx.CDR.Project.InspectionType", "InspectionType");
				_feeInspectionTypeLinkBaseData.APPROJINSPTYPEKEY = 1;
			} else {
				SetChild("Welririx.CDR.Project.InspectionType", "InspectionType", (IComponent)value);
				_feeInspectionTypeLinkBaseData.APPROJINSPTYPEKEY = ((IInspectionTypeBase)value).InspectionTypeKey;
			}
			_feeInspectionTypeLinkBaseData.SetNotNull("APPROJINSPTYPEKEY");

			if (bNotified) {
				NotifyParent();
			}
			if (bChanged) {
				InternalOnPropertyChanged("APPROJINSPTYPEKEY", _feeInspectionTypeLinkBaseData.APPROJINSPTYPEKEY);
			}
		}
	}



	/// <summary>
	/// Gets the underlying system id.  
	/// </summary>
	public override string SystemLicense {
		get  {
			return "CDR Project";
		}
	}

	/// <summary>
	/// Performs component validation checking - Ensures that all the primary key values are non null and that we have all required parent components
	/// </summary>
	/// <returns>Returns an instance of Result indicating failure if any are missing and success otherwise</returns>
	protected override Result CheckAllRequired() {

		Result oResult = Result.Success;
		Result oTempResult = Result.Success;
		
		oResult = base.CheckAllRequired();
		//
		// First do explicit (ui bound) Components
		//
		if (this.FeeType != null) {
			oTempResult = ((IComponent)this.FeeType).CheckRequiredIDs();
		}
		//
		// Then do implicit (framework) Components
		//
		if (((IComponent)this.FeeType).IsNullRec || IsNull("APPROJFEETYPEKEY") || !oTempResult.IsSuccess) {
			oResult = oResult.Add(oTempResult);
			oResult = oResult.Add(new Result(6737000, ResultSeverity.Critical, LoadLocalString("Component_ErrorRequired", new string[]{"FeeType", "FeeInspectionTypeLink"})));
		}

		//
		// First do explicit (ui bound) Components
		//
		if (this.InspectionType != null) {
			oTempResult = ((IComponent)this.InspectionType).CheckRequiredIDs();
		}
		//
		// Then do implicit (framework) Components
		//
		if (((IComponent)this.InspectionType).IsNullRec || IsNull("APPROJINSPTYPEKEY") || !oTempResult.IsSuccess) {
			oResult = oResult.Add(oTempResult);
			oResult = oResult.Add(new Result(6737002, ResultSeverity.Critical, LoadLocalString("Component_ErrorRequired", new string[]{"InspectionType", "FeeInspectionTypeLink"})));
		}

		return oResult;
	}

	/// <summary>
	/// Performs component lookup checking - Ensures that we have all valid parents
	/// </summary>
	/// <returns>Returns an instance of Result indicating failure if any lookup fails and success otherwise</returns>
	protected override Result CheckChildrenInDatabase() {

		Result oResult = Result.Success;
		Result oTempResult = Result.Success;

		oResult = base.CheckChildrenInDatabase();

		if (this.FeeType != null) {
			oTempResult = ((IComponent)this.FeeType).CheckInDatabase();
			if (oTempResult.IsSuccess) {
				if (IsDirty("APPROJFEETYPEKEY") && !((IComponent)this.FeeType).IsEffective && ((IReadOnlyComponent)this.FeeType).IsLoaded) {
//					Result - 2029:Not Effective:{0} is not effective.
					oResult = oResult.Add(new Result(2029, ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", new string[]{"FeeType"})));

				} else {
					//
					// Make this call IN ORDER to force
					// client code to have access to 
					// unvalidated via child by_value
					// methods
					//
					this.FeeType = this.FeeType;
				}
			} else {
				oResult = oResult.Add(new Result(6737001, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"FeeType"})));
				oResult = oResult.Add(oTempResult);
			}
		}

		if (this.InspectionType != null) {
			oTempResult = ((IComponent)this.InspectionType).CheckInDatabase();
			if (oTempResult.IsSuccess) {
				if (IsDirty("APPROJINSPTYPEKEY") && !((IComponent)this.InspectionType).IsEffective && ((IReadOnlyComponent)this.InspectionType).IsLoaded) {
//					Result - 2029:Not Effective:{0} is not effective.
					oResult = oResult.Add(new Result(2029, ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", new string[]{"InspectionType"})));

				} else {
					//
					// Make this call IN ORDER to force
					// client code to have access to 
					// unvalidated via child by_value
					// methods
					//
					this.InspectionType = this.InspectionType;
				}
			} else {
				oResult = oResult.Add(new Result(6737003, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"InspectionType"})));
				oResult = oResult.Add(oTempResult);
			}
		}
		return oResult;
	}

	/// <summary>
	/// Gets a field value from the FeeInspectionTypeLinkBase using the name and ordinal identification methods.
	/// </summary>
	/// <param name="name">The name of the stored procedure parameter name associated with the desired field value.</param>
		/// <returns>Returns the field value requested as an object.</returns>
	public override object GetDataValue(string name) {
		object oValue = null;
		switch (name.ToUpper()) {
		case "ADDBY":
			if (this.CanAutoLoad(name)) {
				LoadByKey();
			}
			oValue = this._feeInspectionTypeLinkBaseData.ADDBY;
			break;
		case "ADDDTTM":
			if (this.CanAutoLoad(name)) {
				LoadByKey();
			}
			oValue = this._feeInspectionTypeLinkBaseData.ADDDTTM;
			break;
		case "APPROJFEETYPEKEY":
			{
				oValue = _feeInspectionTypeLinkBaseData.APPROJFEETYPEKEY;
				break;
			}
		case "APPROJINSPTYPEKEY":
			{
				oValue = _feeInspectionTypeLinkBaseData.APPROJINSPTYPEKEY;
				break;
			}
		case "MODBY":
			if (this.CanAutoLoad(name)) {
				LoadByKey();
			}
			oValue = this._feeInspectionTypeLinkBaseData.MODBY;
			break;
		case "MODDTTM":
			if (this.CanAutoLoad(name)) {
				LoadByKey();
			}
			oValue = this._feeInspectionTypeLinkBaseData.MODDTTM;
			break;
		default:
			oValue = base.GetDataValue(name);
			break;
		}
		return oValue;
	}

	/// <summary>
	/// Populates the foreign key relationships supported by the FeeInspectionTypeLinkBase
	/// </summary>
	/// <param name="oFKRelationships">A RelationPool object to populate with the FeeInspectionTypeLinkBase foreign key relationships</param>
	/// <returns>Returns a Result object indicating the success or failure of the method call.</returns>
	public static Result GetFKRelationships(ref RelationPool oFKRelationships) {
		Result oResult = Result.Success;
		if (!oFKRelationships.ContainsKey("FK_PROJFEEINSPTYPELINK_FEETYPE1")) {
			CRelation oRelationship = new CRelation();
			oRelationship.Name = "FK_PROJFEEINSPTYPELINK_FEETYPE";
			oRelationship.FromProdFamAndTable = "CDR.Project.PROJFEEINSPTYPELINK";
			oRelationship.FromKey = "APPROJFEETYPEKEY";
			oRelationship.ToProdFamAndTable = "CDR.Project.PROJFEETYPE";
			oRelationship.ToKey = "APPROJFEETYPEKEY";
			oRelationship.CommonID = "InspectionTypes";
			oFKRelationships.Add("FK_PROJFEEINSPTYPELINK_FEETYPE1", oRelationship);
		}
		if (!oFKRelationships.ContainsKey("FK_PROJFEEINSPTYPELINK_INSTYPE1")) {
			CRelation oRelationship = new CRelation();
			oRelationship.Name = "FK_PROJFEEINSPTYPELINK_INSTYPE";
			oRelationship.FromProdFamAndTable = "CDR.Project.PROJFEEINSPTYPELINK";
			oRelationship.FromKey = "APPROJINSPTYPEKEY";
			oRelationship.ToProdFamAndTable = "CDR.Project.PROJINSPTYPE";
			oRelationship.ToKey = "APPROJINSPTYPEKEY";
			oRelationship.CommonID = "FeeTypes";
			oFKRelationships.Add("FK_PROJFEEINSPTYPELINK_INSTYPE1", oRelationship);
		}
		return oResult;
	}

	/// <summary>
	/// Populates a SchemaTable object with schema information about the FeeInspectionTypeLinkBase
	/// </summary>
	/// <param name="oTable">A SchemaTable to populate with schema information about the FeeInspectionTypeLinkBase</param>
	/// <returns>Returns a Result object indicating the success or failure of the method call.</returns>
	public static Result GetSchemaTable(out SchemaTable oTable) {
		Result oResult = Result.Success;
		if (m_SchemaTable == null) {
			lock (m_SchemaTableSync) {
				if (m_SchemaTable == null) {
					//
					// Build the table completely before publishing it
					// in the shared static variable.
					//
					oTable = new SchemaTable();
					SchemaColumn oColumn = null;
					oTable.Name = "PROJFEEINSPTYPELINK";
					oTable.Owner = "CDR_Project";
					oTable.CommonID = "FeeInspectionTypeLink";
					oTable.ProductFamily = "CDR.Project";
					oTable.HasNullRec = false;
					oTable.Moniker = "Welririx.CDR.Project.FeeInspectionTypeLink";
					oTable.TableType = TableType.Link;
					//Build the ADDBY column
					oColumn = new SchemaColumn();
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
		
					//Build the ADDDTTM column
					oColumn = new SchemaColumn();
					oColumn.Name = "ADDDTTM";
					oColumn.CommonID = "AddedDateTime";
					oColumn.DataType = "T";
					oColumn.ParentObject = oTable;
					oColumn.Length = 0;
					oColumn.UseSearchOrder = 0;
					oColumn.ShowSearchOrder = 0;
					oColumn.DefaultValue = "GETDATE()";
					oColumn.HasCheckConstraint = false;
					oTable.Columns.Add("ADDDTTM", oColumn);
		
					//Build the APPROJFEETYPEKEY column
					oColumn = new SchemaColumn();
					oColumn.Name = "APPROJFEETYPEKEY";
					oColumn.CommonID = "FeeType";
					oColumn.DataType = "I";
					oColumn.ParentObject = oTable;
					oColumn.Length = 0;
					oColumn.UseSearchOrder = 0;
					oColumn.ShowSearchOrder = 0;
					oColumn.DefaultValue = "";
					oColumn.HasCheckConstraint = false;
					oColumn.FKey = "CDR.Project.PROJFEETYPE";
					oColumn.FKeyAsCommonID = "CDR.Project.FeeType";
					oColumn.FKeyColName = "APPROJFEETYPEKEY";
					oColumn.Key = "PRIMARY";
					oTable.PrimaryKeyColl.Add("APPROJFEETYPEKEY");
					oTable.Columns.Add("APPROJFEETYPEKEY", oColumn);
		
					//Build the APPROJINSPTYPEKEY column
					oColumn = new SchemaColumn();
					oColumn.Name = "APPROJINSPTYPEKEY";
					oColumn.CommonID = "InspectionType";
					oColumn.DataType = "I";
					oColumn.ParentObject = oTable;
					oColumn.Length = 0;
					oColumn.UseSearchOrder = 0;
					oColumn.ShowSearchOrder = 0;
					oColumn.DefaultValue = "";
					oColumn.HasCheckConstraint = false;
					oColumn.FKey = "CDR.Project.PROJINSPTYPE";
					oColumn.FKeyAsCommonID = "CDR.Project.InspectionType";
					oColumn.FKeyColName = "APPROJINSPTYPEKEY";
					oColumn.Key = "PRIMARY";
					oTable.PrimaryKeyColl.Add("APPROJINSPTYPEKEY");
					oTable.Columns.Add("APPROJINSPTYPEKEY", oColumn);
		
					//Build the MODBY column
					oColumn = new SchemaColumn();
					oColumn.Name = "MODBY";
					oColumn.CommonID = "LastModifiedBy";
					oColumn.DataType = "V";
					oColumn.ParentObject = oTable;
					oColumn.Length = 30;
					oColumn.UseSearchOrder = 0;
					oColumn.ShowSearchOrder = 0;
					oColumn.DefaultValue = "";
					oColumn.HasCheckConstraint = false;
					oTable.Columns.Add("MODBY", oColumn);
		
					//Build the MODDTTM column
					oColumn = new SchemaColumn();
					oColumn.Name = "MODDTTM";
					oColumn.CommonID = "LastModifiedDateTime";
					oColumn.DataType = "T";
					oColumn.ParentObject = oTable;
					oColumn.Length = 0;
					oColumn.UseSearchOrder = 0;
					oColumn.ShowSearchOrder = 0;
					oColumn.DefaultValue = "";
					oColumn.HasCheckConstraint = false;
					oTable.Columns.Add("MODDTTM", oColumn);

					m_SchemaTable = oTable;
				}
			}
		}
		oTable = m_SchemaTable;
		return oResult;
	}

	/// <summary>
	/// Returns the name of the component instantiator for the class (if it exists) that has the provided FKey as its CommonID.
	/// </summary>
	/// <param name="sFKCommonID">The CommonID of the FKey that must be present in the class for the table to get its name from.</param>
	/// <returns>Returns the name of the table (if it exists) that has the provided FKey as its CommonID. If the FKey can not be found null is returned.</returns>
	public static string GetTableNameOfChildCollection(string sFKCommonID){
		return null;

	}

	/// <summary>
	/// Populates a SchemaTable object with schema information about the FeeInspectionTypeLink
	/// </summary>
	/// <param name="oTable">A SchemaTable to populate with schema information about the FeeInspectionTypeLink</param>
	/// <returns>Returns a Result object indicating the success or failure of the method call.</returns>
	protected override Result GetTheSchemaTable(out SchemaTable oTable) {
		Result oResult = Result.Success;

		oResult = GetSchemaTable(out oTable);
		if(oResult.IsSuccess){
			oResult = AppendParentClassColumnsToSchema(ref oTable); 
		}
		return oResult;
	}

	/// <summary>
	/// Sets a field value of the FeeInspectionTypeLinkBase to a value by using the name and ordinal identification methods.
	/// </summary>
	/// <param name="name">The name of the stored procedure parameter associated with the desired field value.</param>
	/// <param name="value">The value of the property to be set.</param>
	/// <returns>Returns a Result object indicating the success or failure of the method call.</returns>
	public override Result SetDataValue(string name, object value) {
		Result oResult = Result.Success;
		switch (name.ToUpper()) {
			case "ADDBY":
				if (this.CanAutoLoad(name)) {
					LoadByKey();
				}

				if (value is String) {
					if ((string)value != _feeInspectionTypeLinkBaseData.ADDBY) {
						_feeInspectionTypeLinkBaseData.SetDirty("ADDBY");
						_feeInspectionTypeLinkBaseData.ADDBY = (String)value;
						InternalOnPropertyChanged("ADDBY", _feeInspectionTypeLinkBaseData.ADDBY);
					}
					if (IsEmptyValue(value)) {
						_feeInspectionTypeLinkBaseData.SetNull("ADDBY");
					}  else {
						_feeInspectionTypeLinkBaseData.SetNotNull("ADDBY");
					}
#pragma warning disable 162
				}  else {
					oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
				}
#pragma warning restore 162
				break;
			case "ADDDTTM":
				if (this.CanAutoLoad(name)) {
					LoadByKey();
				}

				if (value is DateTime) {
					if ((DateTime)value != _feeInspectionTypeLinkBaseData.ADDDTTM) {
						_feeInspectionTypeLinkBaseData.SetDirty("ADDDTTM");
						_feeInspectionTypeLinkBaseData.ADDDTTM = (DateTime)value;
						InternalOnPropertyChanged("ADDDTTM", _feeInspectionTypeLinkBaseData.ADDDTTM);
					}
					if (IsEmptyValue(value)) {
						_feeInspectionTypeLinkBaseData.SetNull("ADDDTTM");
					}  else {
						_feeInspectionTypeLinkBaseData.SetNotNull("ADDDTTM");
					}
#pragma warning disable 162
				}  else {
					oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)}));
				}
#pragma warning restore 162
				break;
			case "APPROJFEETYPEKEY":
				if (value is int) {
					if ((int)value != _feeInspectionTypeLinkBaseData.APPROJFEETYPEKEY) {
						_feeInspectionTypeLinkBaseData.SetDirty("APPROJFEETYPEKEY");
						//
						// the primary key of this component changed, so 
						// set IsValid = false and IsLoaded = false so that
						// when the user explicitly performs an operation 
						// on this component, either a Load() or a Save(),
						// we know to reload the appropriate component(s))
						IsValid = false;
						IsLoaded = false;
						_feeInspectionTypeLinkBaseData.APPROJFEETYPEKEY = (int)value;
						NotifyParent();
						InternalOnPropertyChanged("APPROJFEETYPEKEY", _feeInspectionTypeLinkBaseData.APPROJFEETYPEKEY);
					}
					if (IsEmptyValue(value)) {
						_feeInspectionTypeLinkBaseData.SetNull("APPROJFEETYPEKEY");
					}  else {
						_feeInspectionTypeLinkBaseData.SetNotNull("APPROJFEETYPEKEY");
					}
#pragma warning disable 162
				}  else {
					oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
				}
#pragma warning restore 162
				break;
			case "APPROJINSPTYPEKEY":
				if (value is int) {
					if ((int)value != _feeInspectionTypeLinkBaseData.APPROJINSPTYPEKEY) {
						_feeInspectionTypeLinkBaseData.SetDirty("APPROJINSPTYPEKEY");
						//
						// the primary key of this component changed, so 
						// set IsValid = false and IsLoaded = false so that
						// when the user explicitly performs an operation 
						// on this component, either a Load() or a Save(),
						// we know to reload the appropriate component(s))
						IsValid = false;
						IsLoaded = false;
						_feeInspectionTypeLinkBaseData.APPROJINSPTYPEKEY = (int)value;
						NotifyParent();
						InternalOnPropertyChanged("APPROJINSPTYPEKEY", _feeInspectionTypeLinkBaseData.APPROJINSPTYPEKEY);
					}
					if (IsEmptyValue(value)) {
						_feeInspectionTypeLinkBaseData.SetNull("APPROJINSPTYPEKEY");
					}  else {
						_feeInspectionTypeLinkBaseData.SetNotNull("APPROJINSPTYPEKEY");
					}
#pragma warning disable 162
				}  else {
					oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
				}
#pragma warning restore 162
				break;
			case "MODBY":
				if (this.CanAutoLoad(name)) {
					LoadByKey();
				}

				if (value is String) {
					if ((string)value != _feeInspectionTypeLinkBaseData.MODBY) {
						_feeInspectionTypeLinkBaseData.SetDirty("MODBY");
						_feeInspectionTypeLinkBaseData.MODBY = (String)value;
						InternalOnPropertyChanged("MODBY", _feeInspectionTypeLinkBaseData.MODBY);
					}
					if (IsEmptyValue(value)) {
						_feeInspectionTypeLinkBaseData.SetNull("MODBY");
					}  else {
						_feeInspectionTypeLinkBaseData.SetNotNull("MODBY");
					}
#pragma warning disable 162
				}  else {
					oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
				}
#pragma warning restore 162
				break;
			case "MODDTTM":
				if (this.CanAutoLoad(name)) {
					LoadByKey();
				}

				if (value is DateTime) {
					if ((DateTime)value != _feeInspectionTypeLinkBaseData.MODDTTM) {
						_feeInspectionTypeLinkBaseData.SetDirty("MODDTTM");
						_feeInspectionTypeLinkBaseData.MODDTTM = (DateTime)value;
						InternalOnPropertyChanged("MODDTTM", _feeInspectionTypeLinkBaseData.MODDTTM);
					}
					if (IsEmptyValue(value)) {
						_feeInspectionTypeLinkBaseData.SetNull("MODDTTM");
					}  else {
						_feeInspectionTypeLinkBaseData.SetNotNull("MODDTTM");
					}
#pragma warning disable 162
				}  else {
					oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)}));
				}
#pragma warning restore 162
				break;
			default:
				oResult = base.SetDataValue(name, value);
				break;
		}
		return oResult;
	}

	#region Default values
	/// <summary>
	/// Sets the default values for the FeeInspectionTypeLinkBase
	/// </summary>
	public override void SetDefaultValues() {

		_feeInspectionTypeLinkBaseData.ADDBY = NullDefault.StringDefault;
		_feeInspectionTypeLinkBaseData.ADDDTTM = NullDefault.DateTimeDefault;
		_feeInspectionTypeLinkBaseData.APPROJFEETYPEKEY = NullDefault.IntDefault;
		_feeInspectionTypeLinkBaseData.APPROJINSPTYPEKEY = NullDefault.IntDefault;
		_feeInspectionTypeLinkBaseData.MODBY = NullDefault.StringDefault;
		_feeInspectionTypeLinkBaseData.MODDTTM = NullDefault.DateTimeDefault;
		//
		// Call the base class so it can set any defaults
		// for it's member variables
		//
		base.SetDefaultValues();
	}
	#endregion

	}
}
