using System;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using System.Runtime.Serialization;

namespace Welririx.CDR.Project
{
	/// <summary>Represents a Project service type.</summary>
	[System.CodeDom.Compiler.GeneratedCode("Example Solutions - Example Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class FilterGroupBase
		: Welririx.Core.Business.Component, IFilterGroupBase
	{
		/// <summary>The cached schema table.</summary>
		protected static SchemaTable m_SchemaTable;

		/// <summary>Main constructor.</summary>
		public FilterGroupBase()
			: base()
		{
			m_sTableName = "PROJFILTERGRP";
			this.KeyColumns.Add(new DBRef(m_sTableName, "PROJFILTERGRPKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "NAME"));
			
			SetDefaultValues();
		}

		/// <summary>Serialization constructor.</summary>
		/// <param name="info">Serialization info.</param>
		/// <param name="context">Serialization context.</param>
		public FilterGroupBase(SerializationInfo info, StreamingContext context)
		: base(info, context)
		{
			m_sTableName = "PROJFILTERGRP";
			this.KeyColumns.Add(new DBRef(m_sTableName, "PROJFILTERGRPKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "NAME"));
			
			SetDefaultValues();
		}

		// ===============================================
		// BEGIN: Code for Data Class
		// ===============================================
		private FilterGroupBaseData _filterGroupBaseData = new FilterGroupBaseData();

		/// <summary>Forward declaration for the underlying FilterGroup data.</summary>
		[System.CodeDom.Compiler.GeneratedCode("Example Solutions - Example Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class FilterGroupBaseData
			: ComponentData<FilterGroupBaseData>
		{
			/// <summary>Internal member referring to underlying ADDBY.</summary>
			public string ADDBY;
			/// <summary>Internal member referring to underlying ADDDTTM.</summary>
			public System.DateTime ADDDTTM;
			/// <summary>Internal member referring to underlying GRPTYPE.</summary>
			public int GRPTYPE;
			/// <summary>Internal member referring to underlying MODBY.</summary>
			public string MODBY;
			/// <summary>Internal member referring to underlying MODDTTM.</summary>
			public System.DateTime MODDTTM;
			/// <summary>Internal member referring to underlying NAME.</summary>
			public string NAME;
			/// <summary>Internal member referring to underlying PROJFILTERGRPKEY.</summary>
			public int PROJFILTERGRPKEY;
			/// <summary>Internal member referring to underlying SHOWALLCODE.</summary>
			public string SHOWALLCODE;

			/// <summary>Default constructor.</summary>
			public FilterGroupBaseData()
				: base(8)
			{}

			/// <summary>Gets the index of a column given its name.</summary>
			/// <param name="name">The column name.</param>
			/// <returns>The column index; returns -1 for unknown columns.</returns>
			public override int GetColumnIndex(string name)
			{
				int iRetVal = -1;
				switch (name.ToUpper())
				{
					case "ADDBY":
						iRetVal = 0;
						break;
					case "ADDDTTM":
						iRetVal = 1;
						break;
					case "GRPTYPE":
						iRetVal = 2;
						break;
					case "MODBY":
						iRetVal = 3;
						break;
					case "MODDTTM":
						iRetVal = 4;
						break;
					case "NAME":
						iRetVal = 5;
						break;
					case "PROJFILTERGRPKEY":
						iRetVal = 6;
						break;
					case "SHOWALLCODE":
						iRetVal = 7;
						break;
					default:
						break;
				}
				return iRetVal;
			}

			/// <summary>Copy.</summary>
			/// <param name="from">From.</param>
			/// <param name="to">To.</param>
			protected override void Copy(FilterGroupBaseData from, FilterGroupBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.GRPTYPE = from.GRPTYPE;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.NAME = from.NAME;
				to.PROJFILTERGRPKEY = from.PROJFILTERGRPKEY;
				to.SHOWALLCODE = from.SHOWALLCODE;
			}
		}
		/// <summary>
		/// Does a quick check that all database-required columns are set by the user.
		/// </summary>
		/// <returns>A collection of result status ids and their associated parameters.</returns>
		protected override Result CheckAllRequired()
		{
			//Initialize [community] return result to success.
			Result oResult = Result.Success;
			//Initialize [local] return result to success.
			Result oRetResult = Result.Success;
			//Check the base class.
			oResult = base.CheckAllRequired();
			
			//Only check if the primary key is null, when the component is invalid.
			if (this.IsNull("PROJFILTERGRPKEY") && this.ComponentStatus != ComponentProcessStatus.Invalid)
			oResult = oResult.Add(new Result((long)MessageId.Component_ErrorRequired, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new String[]{"FilterGroupKey", "FilterGroup"})));
			if (this.IsNull("NAME"))
				oResult = oResult.Add(new Result((long)MessageId.Component_ErrorRequired, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new String[]{"Name", "FilterGroup"})));
			return oResult;
		}
		
		/// <summary>
		/// Checks to see that the children classes have been saved at this points.
		/// </summary>
		/// <returns>A collection of result status ids and their associated parameters.</returns>
		protected override Result CheckChildrenInDatabase()
		{
			//Initialize [community] return result to success.
			Result oResult = Result.Success;
			//Initialize [local] return result to success.
			Result oRetResult = Result.Success;
			//Check the base class.
			oResult = base.CheckChildrenInDatabase();
			
			return oResult;
		}

		/// <summary>
		/// Get the data for a column within this component's database record.
		/// </summary>
		/// <param name="name">The name of the column; case insensitive.</param>
		/// <returns>The data for the column.</returns>
		public override object GetDataValue(string name)
		{
			object oRetval = null;
			switch(name.ToUpper())
			{
				case "ADDBY":
					if(this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					oRetval =  _filterGroupBaseData.ADDBY;
					break;
				case "ADDDTTM":
					if(this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					oRetval =  _filterGroupBaseData.ADDDTTM;
					break;
				case "GRPTYPE":
					if(this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					oRetval =  _filterGroupBaseData.GRPTYPE;
					break;
				case "MODBY":
					if(this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					oRetval =  _filterGroupBaseData.MODBY;
					break;
				case "MODDTTM":
					if(this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					oRetval =  _filterGroupBaseData.MODDTTM;
					break;
				case "NAME":
					if(this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					oRetval =  _filterGroupBaseData.NAME;
					break;
				case "PROJFILTERGRPKEY":
					oRetval =  _filterGroupBaseData.PROJFILTERGRPKEY;
					break;
				case "SHOWALLCODE":
					if(this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					oRetval =  _filterGroupBaseData.SHOWALLCODE;
					break;
				default:
					oRetval = base.GetDataValue(name);
					break;
			}
			return oRetval;
		}

		/// <summary>Use this shared method to get the list of relationships from the FilterGroup class to its parents.</summary>
		/// <param name="oFKRelationships">A relationship pool where the FK relationships available will be added.</param>
		/// <returns>A collection of result status ids and their associated parameters.</returns>
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result oResult = Result.Success;
			
			
			return oResult;
		}

		private static object m_SchemaTableSync = new object();

		/// <summary>Gets the schema table.</summary>
		/// <param name="oTable">The schema table.</param>
		/// <returns>A collection of result status ids and their associated parameters.</returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result oResult = Result.Success;
			if (null == m_SchemaTable)
			{
				lock(m_SchemaTableSync)
				{
					if (null == m_SchemaTable)
					{
						SchemaTable oSchemaTable = new SchemaTable();
						oSchemaTable.Name = "PROJFILTERGRP";
						oSchemaTable.Owner = "CDR_Project";
						oSchemaTable.CommonID = "FilterGroup";
						oSchemaTable.ProductFamily = "CDR.Project";
						oSchemaTable.HasNullRec = true;
						oSchemaTable.Moniker = "Welririx.CDR.Project.FilterGroup";
						oSchemaTable.TableType = TableType.LookupTable | TableType.ConfigLookupTable;
						
						// ADDBY
						SchemaColumn oColumnADDBY = new SchemaColumn();
						oColumnADDBY.Name = "ADDBY";
						oColumnADDBY.CommonID = "AddedBy";
						oColumnADDBY.DataType = "V";
						oColumnADDBY.ParentObject = oSchemaTable;
						oColumnADDBY.Length = 30;
						oColumnADDBY.UseSearchOrder = 0;
						oColumnADDBY.ShowSearchOrder = 0;
						oColumnADDBY.DefaultValue = "";
						oColumnADDBY.HasCheckConstraint = false;
						oSchemaTable.Columns.Add("ADDBY", oColumnADDBY);
			
						// ADDDTTM
						SchemaColumn oColumnADDDTTM = new SchemaColumn();
						oColumnADDDTTM.Name = "ADDDTTM";
						oColumnADDDTTM.CommonID = "AddedDateTime";
						oColumnADDDTTM.DataType = "T";
						oColumnADDDTTM.ParentObject = oSchemaTable;
						oColumnADDDTTM.Length = 0;
						oColumnADDDTTM.UseSearchOrder = 0;
						oColumnADDDTTM.ShowSearchOrder = 0;
						oColumnADDDTTM.DefaultValue = "GETDATE()";
						oColumnADDDTTM.HasCheckConstraint = false;
						oSchemaTable.Columns.Add("ADDDTTM", oColumnADDDTTM);
			
						// PROJFILTERGRPKEY
						SchemaColumn oColumnPROJFILTERGRPKEY = new SchemaColumn();
						oColumnPROJFILTERGRPKEY.Name = "PROJFILTERGRPKEY";
						oColumnPROJFILTERGRPKEY.CommonID = "FilterGroupKey";
						oColumnPROJFILTERGRPKEY.DataType = "I";
						oColumnPROJFILTERGRPKEY.ParentObject = oSchemaTable;
						oColumnPROJFILTERGRPKEY.Length = 0;
						oColumnPROJFILTERGRPKEY.UseSearchOrder = 0;
						oColumnPROJFILTERGRPKEY.ShowSearchOrder = 0;
						oColumnPROJFILTERGRPKEY.DefaultValue = "";
						oColumnPROJFILTERGRPKEY.HasCheckConstraint = false;
						oColumnPROJFILTERGRPKEY.Key = "PRIMARY";
						oColumnPROJFILTERGRPKEY.RefTable = "ZEQ_PROJFILTERGRP";
						oSchemaTable.PrimaryKeyColl.Add("PROJFILTERGRPKEY");
						oSchemaTable.Columns.Add("PROJFILTERGRPKEY", oColumnPROJFILTERGRPKEY);
						
			
						// GRPTYPE
						SchemaColumn oColumnGRPTYPE = new SchemaColumn();
						oColumnGRPTYPE.Name = "GRPTYPE";
						oColumnGRPTYPE.CommonID = "GroupType";
						oColumnGRPTYPE.DataType = "I";
						oColumnGRPTYPE.ParentObject = oSchemaTable;
						oColumnGRPTYPE.Length = 0;
						oColumnGRPTYPE.UseSearchOrder = 0;
						oColumnGRPTYPE.ShowSearchOrder = 0;
						oColumnGRPTYPE.DefaultValue = "0";
						oColumnGRPTYPE.HasCheckConstraint = true;
						oSchemaTable.Columns.Add("GRPTYPE", oColumnGRPTYPE);
			
						// MODBY
						SchemaColumn oColumnMODBY = new SchemaColumn();
						oColumnMODBY.Name = "MODBY";
						oColumnMODBY.CommonID = "LastModifiedBy";
						oColumnMODBY.DataType = "V";
						oColumnMODBY.ParentObject = oSchemaTable;
						oColumnMODBY.Length = 30;
						oColumnMODBY.UseSearchOrder = 0;
						oColumnMODBY.ShowSearchOrder = 0;
						oColumnMODBY.DefaultValue = "";
						oColumnMODBY.HasCheckConstraint = false;
						oSchemaTable.Columns.Add("MODBY", oColumnMODBY);
			
						// MODDTTM
						SchemaColumn oColumnMODDTTM = new SchemaColumn();
						oColumnMODDTTM.Name = "MODDTTM";
						oColumnMODDTTM.CommonID = "LastModifiedDateTime";
						oColumnMODDTTM.DataType = "T";
						oColumnMODDTTM.ParentObject = oSchemaTable;
						oColumnMODDTTM.Length = 0;
						oColumnMODDTTM.UseSearchOrder = 0;
						oColumnMODDTTM.ShowSearchOrder = 0;
						oColumnMODDTTM.DefaultValue = "";
						oColumnMODDTTM.HasCheckConstraint = false;
						oSchemaTable.Columns.Add("MODDTTM", oColumnMODDTTM);
			
						// NAME
						SchemaColumn oColumnNAME = new SchemaColumn();
						oColumnNAME.Name = "NAME";
						oColumnNAME.CommonID = "Name";
						oColumnNAME.DataType = "V";
						oColumnNAME.ParentObject = oSchemaTable;
						oColumnNAME.Length = 30;
						oColumnNAME.UseSearchOrder = 1;
						oColumnNAME.ShowSearchOrder = 1;
						oColumnNAME.DefaultValue = "";
						oColumnNAME.HasCheckConstraint = false;
						oColumnNAME.Key = "UNIQUE";
						oSchemaTable.UniqueConstraintColl.Add("Name");
						oSchemaTable.Columns.Add("NAME", oColumnNAME);
			
						// SHOWALLCODE
						SchemaColumn oColumnSHOWALLCODE = new SchemaColumn();
						oColumnSHOWALLCODE.Name = "SHOWALLCODE";
						oColumnSHOWALLCODE.CommonID = "ShowAllCode";
						oColumnSHOWALLCODE.DataType = "V";
						oColumnSHOWALLCODE.ParentObject = oSchemaTable;
						oColumnSHOWALLCODE.Length = 1;
						oColumnSHOWALLCODE.UseSearchOrder = 0;
						oColumnSHOWALLCODE.ShowSearchOrder = 0;
						oColumnSHOWALLCODE.DefaultValue = "";
						oColumnSHOWALLCODE.HasCheckConstraint = true;
						oSchemaTable.Columns.Add("SHOWALLCODE", oColumnSHOWALLCODE);
				
						m_SchemaTable = oSchemaTable;
					}
				}
			}
			oTable = m_SchemaTable;
			return oResult;
		}
		// ===============================================
		// END: Code for Data Class
		// ===============================================
		
		
		// ===============================================
		// BEGIN: Child Collections code
		// ===============================================
		/// <summary>Gets the table name of the child collection.</summary>
		/// <param name="sFKCommonID">The common identifier.</param>
		/// <returns>The table name of the child collection, or null when the identifier is unknown.</returns>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			switch (sFKCommonID)
			{
				case "ApplicationTypeLinks":
					return "CDR.Project.ApplTypeGroupLink";
				case "WorkOccRelationships":
					return "CDR.Project.ApplWorkGroupLink";
				case "ApplWorkRelationships":
					return "CDR.Project.ApplWorkGroupLink";
				case "InspectionResultLinks":
					return "CDR.Project.InspectionResultGroupLink";
				case "InspectionTypeLinks":
					return "CDR.Project.InspectionTypeGroupLink";
				case "OccupancyTypeLinks":
					return "CDR.Project.OccupancyTypeGroupLink";
				case "ReviewResultLinks":
					return "CDR.Project.ReviewResultGroupLink";
				case "ReviewTypeLinks":
					return "CDR.Project.ReviewTypeGroupLink";
				case "WorkTypeLinks":
					return "CDR.Project.WorkTypeGroupLink";
				default:
					return null;
			}
		}
		
		// ===============================================
		// END: Child Collections code
		// ===============================================
		
		/// <summary>Gets the schema table of this component, including the parent class columns.</summary>
		/// <param name="oTable">The schema table.</param>
		/// <returns>A collection of result status ids and their associated parameters.</returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result oResult = Result.Success;
			oTable = null;
			oResult = GetSchemaTable(out oTable);	
			if (oResult.IsSuccess) {
				oResult = AppendParentClassColumnsToSchema(ref oTable);
			}
			return oResult;
		}
	
		
		/// <summary>Sets the underlying data as defined by its name.</summary>
		/// <param name="name">The name of the data column being set.</param>
		/// <param name="value">The data value to set.</param>
		/// <returns>A collection of result status ids and their associated parameters.</returns>
		public override Result SetDataValue(string name, object value)
		{
			Result oRetResult = Result.Success;
			switch (name.ToUpper())
			{
			case "ADDBY":
			
				// This call will trigger a load from the database if applicable
				if (this.CanAutoLoad(name))
			{
				this.LoadByKey();
			}
			
			// CHECK IF THE VALUE IS CORRECT
			if (value is string)
			{
				if ((string)value != _filterGroupBaseData.ADDBY)
				{
					_filterGroupBaseData.SetDirty("ADDBY");
					_filterGroupBaseData.ADDBY = (string)value;
					this.InternalOnPropertyChanged("ADDBY", _filterGroupBaseData.ADDBY);
				}
				
				if (IsEmptyValue(value))
				{
					_filterGroupBaseData.SetNull("ADDBY");
					break;
				}
				
				_filterGroupBaseData.SetNotNull("ADDBY");
				break;
			}
			oRetResult = new Result((long)MessageId.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
			break;
				
			case "ADDDTTM":
			
				// This call will trigger a load from the database if applicable
				if (this.CanAutoLoad(name))
			{
				this.LoadByKey();
			}
			
			// CHECK IF THE VALUE IS CORRECT
			if (value is System.DateTime)
			{
				if ((System.DateTime)value != _filterGroupBaseData.ADDDTTM)
				{
					_filterGroupBaseData.SetDirty("ADDDTTM");
					_filterGroupBaseData.ADDDTTM = (System.DateTime)value;
					this.InternalOnPropertyChanged("ADDDTTM", _filterGroupBaseData.ADDDTTM);
				}
				
				if (IsEmptyValue(value))
				{
					_filterGroupBaseData.SetNull("ADDDTTM");
					break;
				}
				
				_filterGroupBaseData.SetNotNull("ADDDTTM");
				break;
			}
			oRetResult = new Result((long)MessageId.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)}));
			break;
				
			case "GRPTYPE":
			
				// This call will trigger a load from the database if applicable
				if (this.CanAutoLoad(name))
			{
				this.LoadByKey();
			}
			
			// CHECK IF THE VALUE IS CORRECT
			if (value is CDRFilterCodeGroupType)
			{
				base.SetProperty("GroupType", value);
				break;
			}
			
			// CHECK IF THE VALUE IS CORRECT
			if (value is int)
			{
				if ((int)value != _filterGroupBaseData.GRPTYPE)
				{
					_filterGroupBaseData.SetDirty("GRPTYPE");
					_filterGroupBaseData.GRPTYPE = (int)value;
					this.InternalOnPropertyChanged("GRPTYPE", _filterGroupBaseData.GRPTYPE);
				}
				
				if (IsEmptyValue(value))
				{
					_filterGroupBaseData.SetNull("GRPTYPE");
					break;
				}
				
				_filterGroupBaseData.SetNotNull("GRPTYPE");
				break;
			}
			oRetResult = new Result((long)MessageId.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
			break;
				
			case "MODBY":
			
				// This call will trigger a load from the database if applicable
				if (this.CanAutoLoad(name))
			{
				this.LoadByKey();
			}
			
			// CHECK IF THE VALUE IS CORRECT
			if (value is string)
			{
				if ((string)value != _filterGroupBaseData.MODBY)
				{
					_filterGroupBaseData.SetDirty("MODBY");
					_filterGroupBaseData.MODBY = (string)value;
					this.InternalOnPropertyChanged("MODBY", _filterGroupBaseData.MODBY);
				}
				
				if (IsEmptyValue(value))
				{
					_filterGroupBaseData.SetNull("MODBY");
					break;
				}
				
				_filterGroupBaseData.SetNotNull("MODBY");
				break;
			}
			oRetResult = new Result((long)MessageId.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
			break;
				
			case "MODDTTM":
			
				// This call will trigger a load from the database if applicable
				if (this.CanAutoLoad(name))
			{
				this.LoadByKey();
			}
			
			// CHECK IF THE VALUE IS CORRECT
			if (value is System.DateTime)
			{
				if ((System.DateTime)value != _filterGroupBaseData.MODDTTM)
				{
					_filterGroupBaseData.SetDirty("MODDTTM");
					_filterGroupBaseData.MODDTTM = (System.DateTime)value;
					this.InternalOnPropertyChanged("MODDTTM", _filterGroupBaseData.MODDTTM);
				}
				
				if (IsEmptyValue(value))
				{
					_filterGroupBaseData.SetNull("MODDTTM");
					break;
				}
				
				_filterGroupBaseData.SetNotNull("MODDTTM");
				break;
			}
			oRetResult = new Result((long)MessageId.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)}));
			break;
				
			case "NAME":
			
				// This call will trigger a load from the database if applicable
				if (this.CanAutoLoad(name))
			{
				this.LoadByKey();
			}
			
			// CHECK IF THE VALUE IS CORRECT
			if (value is string)
			{
				if ((string)value != _filterGroupBaseData.NAME)
				{
					_filterGroupBaseData.SetDirty("NAME");
					this.IsValid = false;
					_filterGroupBaseData.NAME = (string)value;
					this.InternalOnPropertyChanged("NAME", _filterGroupBaseData.NAME);
					if (IsEmptyValue(value))
					{
						SetDataValue("PROJFILTERGRPKEY", NullDefault.IntDefault);
					}
				}
				
				if (IsEmptyValue(value))
				{
					_filterGroupBaseData.SetNull("NAME");
					break;
				}
				
				_filterGroupBaseData.SetNotNull("NAME");
				break;
			}
			oRetResult = new Result((long)MessageId.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
			break;
				
			case "PROJFILTERGRPKEY":
			
			// CHECK IF THE VALUE IS CORRECT
			if (value is int)
			{
				if ((int)value != _filterGroupBaseData.PROJFILTERGRPKEY)
				{
					_filterGroupBaseData.SetDirty("PROJFILTERGRPKEY");
					this.IsValid = false;
					this.IsLoaded = false;
					_filterGroupBaseData.PROJFILTERGRPKEY = (int)value;
					this.NotifyParent();
					this.InternalOnPropertyChanged("PROJFILTERGRPKEY", _filterGroupBaseData.PROJFILTERGRPKEY);
				}
				
				if (IsEmptyValue(value))
				{
					_filterGroupBaseData.SetNull("PROJFILTERGRPKEY");
					break;
				}
				
				_filterGroupBaseData.SetNotNull("PROJFILTERGRPKEY");
				break;
			}
			oRetResult = new Result((long)MessageId.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
			break;
				
			case "SHOWALLCODE":
			
				// This call will trigger a load from the database if applicable
				if (this.CanAutoLoad(name))
			{
				this.LoadByKey();
			}
			
			// CHECK IF THE VALUE IS CORRECT
			if (value is string)
			{
				if ((string)value != _filterGroupBaseData.SHOWALLCODE)
				{
					_filterGroupBaseData.SetDirty("SHOWALLCODE");
					_filterGroupBaseData.SHOWALLCODE = (string)value;
					this.InternalOnPropertyChanged("SHOWALLCODE", _filterGroupBaseData.SHOWALLCODE);
				}
				
				if (IsEmptyValue(value))
				{
					_filterGroupBaseData.SetNull("SHOWALLCODE");
					break;
				}
				
				_filterGroupBaseData.SetNotNull("SHOWALLCODE");
				break;
			}
			oRetResult = new Result((long)MessageId.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
			break;
				
			default:
				oRetResult = base.SetDataValue(name, value);
				break;
			}
			return oRetResult;
		}
		/// <summary>Sets the default values for this component with data from an indicated database.</summary>
		public override void SetDefaultValues()
		{
			_filterGroupBaseData.ADDBY = NullDefault.StringDefault;
			_filterGroupBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_filterGroupBaseData.GRPTYPE = 0;
			_filterGroupBaseData.MODBY = NullDefault.StringDefault;
			_filterGroupBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_filterGroupBaseData.NAME = NullDefault.StringDefault;
			_filterGroupBaseData.PROJFILTERGRPKEY = NullDefault.IntDefault;
			_filterGroupBaseData.SHOWALLCODE = NullDefault.StringDefault;
			base.SetDefaultValues();
		}
		
		/// <summary>Gets the linked collection.</summary>
		/// <value>The linked collection.</value>
		public virtual IApplTypeGroupLinkCollection ApplicationTypeLinks
		{
			get
			{
				IComponent oRetCompl;
				Result oRetResult = base.GetChild("Welririx.CDR.Project.ApplTypeGroupLinkCollection", "ApplicationTypeLinks", out oRetCompl);
				if (oRetResult[0].Code == (long)MessageId.Component_InstanceCreated)
				{
					((IApplTypeGroupLinkCollectionBase)oRetCompl).FilterGroup = this._filterGroupBaseData.PROJFILTERGRPKEY;
				}
				return (IApplTypeGroupLinkCollection)oRetCompl;
			}
		}
		
		/// <summary>Gets the linked collection.</summary>
		/// <value>The linked collection.</value>
		public virtual IApplWorkGroupLinkCollection ApplWorkRelationships
		{
			get
			{
				IComponent oRetCompl;
				Result oRetResult = base.GetChild("Welririx.CDR.Project.ApplWorkGroupLinkCollection", "ApplWorkRelationships", out oRetCompl);
				if (oRetResult[0].Code == (long)MessageId.Component_InstanceCreated)
				{
					((IApplWorkGroupLinkCollectionBase)oRetCompl).WorkOccGroup = this._filterGroupBaseData.PROJFILTERGRPKEY;
				}
				return (IApplWorkGroupLinkCollection)oRetCompl;
			}
		}
		
		/// <summary>Gets or sets the identifier for this filter group.</summary>
		public virtual int FilterGroupKey
		{
			get{
				return _filterGroupBaseData.PROJFILTERGRPKEY;
			}
			set {
				bool shouldRaise_PROJFILTERGRPKEY = false;
				bool shouldRaiseParentNotifyPropertyChanged = false;
				if (_filterGroupBaseData.PROJFILTERGRPKEY != value)
				{
					_filterGroupBaseData.SetDirty("PROJFILTERGRPKEY");
					shouldRaiseParentNotifyPropertyChanged = true;
					this.IsValid = false;
					this.IsLoaded = false;
					shouldRaise_PROJFILTERGRPKEY = true;
				}
				
				if (IsEmptyValue(value))
				{
					_filterGroupBaseData.SetNull("PROJFILTERGRPKEY");
					_filterGroupBaseData.PROJFILTERGRPKEY = NullDefault.IntDefault;
				}
				else
				{
					_filterGroupBaseData.SetNotNull("PROJFILTERGRPKEY");
					_filterGroupBaseData.PROJFILTERGRPKEY = value;
				}
				
				if (shouldRaiseParentNotifyPropertyChanged)
				this.NotifyParent();
				if (shouldRaise_PROJFILTERGRPKEY)
				{
					this.InternalOnPropertyChanged("PROJFILTERGRPKEY", _filterGroupBaseData.PROJFILTERGRPKEY);
				}
			}
		}
		
		/// <summary>Gets or sets the GroupType for this filter code group.</summary>
		public virtual CDRFilterCodeGroupType GroupType
		{
			get{
				if (this.CanAutoLoad("GRPTYPE"))
				{
					this.LoadByKey();
				}
				return (CDRFilterCodeGroupType)_filterGroupBaseData.GRPTYPE;
			}
			
			set {
				bool shouldRaise_GRPTYPE = false;
				if (this.CanAutoLoad("GRPTYPE"))
				{
					this.LoadByKey();
				}
				
				if (_filterGroupBaseData.GRPTYPE != (int)value)
				{
					_filterGroupBaseData.SetDirty("GRPTYPE");
					shouldRaise_GRPTYPE = true;
				}
				
				if (value == CDRFilterCodeGroupType.Undefined)
				{
					_filterGroupBaseData.SetNull("GRPTYPE");
					_filterGroupBaseData.GRPTYPE = NullDefault.IntDefault;
				}
				else
				{
					_filterGroupBaseData.SetNotNull("GRPTYPE");
					_filterGroupBaseData.GRPTYPE = (int)value;
				}
				if (shouldRaise_GRPTYPE)
				{
					this.InternalOnPropertyChanged("GRPTYPE", _filterGroupBaseData.GRPTYPE);
				}
			}
		}
		
		/// <summary>Gets the linked collection.</summary>
		/// <value>The linked collection.</value>
		public virtual IInspectionResultGroupLinkCollection InspectionResultLinks
		{
			get
			{
				IComponent oRetCompl;
				Result oRetResult = base.GetChild("Welririx.CDR.Project.InspectionResultGroupLinkCollection", "InspectionResultLinks", out oRetCompl);
				if (oRetResult[0].Code == (long)MessageId.Component_InstanceCreated)
				{
					((IInspectionResultGroupLinkCollectionBase)oRetCompl).FilterGroup = this._filterGroupBaseData.PROJFILTERGRPKEY;
				}
				return (IInspectionResultGroupLinkCollection)oRetCompl;
			}
		}
		
		/// <summary>Gets the linked collection.</summary>
		/// <value>The linked collection.</value>
		public virtual IInspectionTypeGroupLinkCollection InspectionTypeLinks
		{
			get
			{
				IComponent oRetCompl;
				Result oRetResult = base.GetChild("Welririx.CDR.Project.InspectionTypeGroupLinkCollection", "InspectionTypeLinks", out oRetCompl);
				if (oRetResult[0].Code == (long)MessageId.Component_InstanceCreated)
				{
					((IInspectionTypeGroupLinkCollectionBase)oRetCompl).FilterGroup = this._filterGroupBaseData.PROJFILTERGRPKEY;
				}
				return (IInspectionTypeGroupLinkCollection)oRetCompl;
			}
		}
		
		/// <summary>Gets or sets the name of this filter group.</summary>
		public virtual System.String Name
		{
			get{
				if (this.CanAutoLoad("NAME"))
				{
					this.LoadByKey();
				}
				return _filterGroupBaseData.NAME;
			}
			
			set {
				if (this.CanAutoLoad("NAME"))
				{
					this.LoadByKey();
				}
				
				bool shouldRaise_NAME = false;
				if (_filterGroupBaseData.NAME != value)
				{
					_filterGroupBaseData.SetDirty("NAME");
					shouldRaise_NAME = true;
					this.IsValid = false;
					if (IsEmptyValue(value))
					{
						this.FilterGroupKey = NullDefault.IntDefault;
					}
				}
				
				if (IsEmptyValue(value))
				{
					_filterGroupBaseData.SetNull("NAME");
					_filterGroupBaseData.NAME = NullDefault.StringDefault;
				}
				else
				{
					_filterGroupBaseData.SetNotNull("NAME");
					_filterGroupBaseData.NAME = value;
				}
				
				if (shouldRaise_NAME)
				{
					this.InternalOnPropertyChanged("NAME", _filterGroupBaseData.NAME);
				}
			}
		}
		
		/// <summary>Gets the linked collection.</summary>
		/// <value>The linked collection.</value>
		public virtual IOccupancyTypeGroupLinkCollection OccupancyTypeLinks
		{
			get
			{
				IComponent oRetCompl;
				Result oRetResult = base.GetChild("Welririx.CDR.Project.OccupancyTypeGroupLinkCollection", "OccupancyTypeLinks", out oRetCompl);
				if (oRetResult[0].Code == (long)MessageId.Component_InstanceCreated)
				{
					((IOccupancyTypeGroupLinkCollectionBase)oRetCompl).FilterGroup = this._filterGroupBaseData.PROJFILTERGRPKEY;
				}
				return (IOccupancyTypeGroupLinkCollection)oRetCompl;
			}
		}
		
		/// <summary>Gets the linked collection.</summary>
		/// <value>The linked collection.</value>
		public virtual IReviewResultGroupLinkCollection ReviewResultLinks
		{
			get
			{
				IComponent oRetCompl;
				Result oRetResult = base.GetChild("Welririx.CDR.Project.ReviewResultGroupLinkCollection", "ReviewResultLinks", out oRetCompl);
				if (oRetResult[0].Code == (long)MessageId.Component_InstanceCreated)
				{
					((IReviewResultGroupLinkCollectionBase)oRetCompl).FilterGroup = this._filterGroupBaseData.PROJFILTERGRPKEY;
				}
				return (IReviewResultGroupLinkCollection)oRetCompl;
			}
		}
		
		/// <summary>Gets the linked collection.</summary>
		/// <value>The linked collection.</value>
		public virtual IReviewTypeGroupLinkCollection ReviewTypeLinks
		{
			get
			{
				IComponent oRetCompl;
				Result oRetResult = base.GetChild("Welririx.CDR.Project.ReviewTypeGroupLinkCollection", "ReviewTypeLinks", out oRetCompl);
				if (oRetResult[0].Code == (long)MessageId.Component_InstanceCreated)
				{
					((IReviewTypeGroupLinkCollectionBase)oRetCompl).FilterGroup = this._filterGroupBaseData.PROJFILTERGRPKEY;
				}
				return (IReviewTypeGroupLinkCollection)oRetCompl;
			}
		}
		
		/// <summary>Gets the show all flag on patterns code.</summary>
		public virtual System.Boolean ShowAllCode
		{
			get{
				if (this.CanAutoLoad("SHOWALLCODE"))
				{
					this.LoadByKey();
				}
				return (System.Boolean)(_filterGroupBaseData.SHOWALLCODE == "Y");
			}
			set {
				if (this.CanAutoLoad("SHOWALLCODE"))
				{
					this.LoadByKey();
				}
				
				bool shouldRaise_SHOWALLCODE = false;
				if (_filterGroupBaseData.SHOWALLCODE != (value ? "Y" : "N"))
				{
					_filterGroupBaseData.SetDirty("SHOWALLCODE");
					shouldRaise_SHOWALLCODE = true;
				}
				
				if (IsEmptyValue(value))
				{
					_filterGroupBaseData.SetNull("SHOWALLCODE");
					_filterGroupBaseData.SHOWALLCODE = "N";
				}
				else
				{
					_filterGroupBaseData.SetNotNull("SHOWALLCODE");
					_filterGroupBaseData.SHOWALLCODE = (value ? "Y" : "N");
				}
				if (shouldRaise_SHOWALLCODE)
				{
					this.InternalOnPropertyChanged("SHOWALLCODE", _filterGroupBaseData.SHOWALLCODE);
				}
			}
		}
		
		/// <summary>Gets the linked collection.</summary>
		/// <value>The linked collection.</value>
		public virtual IApplWorkGroupLinkCollection WorkOccRelationships
		{
			get
			{
				IComponent oRetCompl;
				Result oRetResult = base.GetChild("Welririx.CDR.Project.ApplWorkGroupLinkCollection", "WorkOccRelationships", out oRetCompl);
				if (oRetResult[0].Code == (long)MessageId.Component_InstanceCreated)
				{
					((IApplWorkGroupLinkCollectionBase)oRetCompl).ApplWorkGroup = this._filterGroupBaseData.PROJFILTERGRPKEY;
				}
				return (IApplWorkGroupLinkCollection)oRetCompl;
			}
		}
		
		/// <summary>Gets the linked collection.</summary>
		/// <value>The linked collection.</value>
		public virtual IWorkTypeGroupLinkCollection WorkTypeLinks
		{
			get
			{
				IComponent oRetCompl;
				Result oRetResult = base.GetChild("Welririx.CDR.Project.WorkTypeGroupLinkCollection", "WorkTypeLinks", out oRetCompl);
				if (oRetResult[0].Code == (long)MessageId.Component_InstanceCreated)
				{
					((IWorkTypeGroupLinkCollectionBase)oRetCompl).FilterGroup = this._filterGroupBaseData.PROJFILTERGRPKEY;
				}
				return (IWorkTypeGroupLinkCollection)oRetCompl;
			}
		}
		/// <summary>Returns the underlying data store.</summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _filterGroupBaseData;
			}
		}
		/// <summary>System license for this service.</summary>
		public override string SystemLicense
		{
			get {
				return "CDR Project";
			}
		}

	}
}
