using System;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// This is the definition for the abstract base component ApplTypeGroupLinkBase.
	/// </summary>
	#region Code Generation Info
	[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0","8.4.0.0")]
	#endregion
	public abstract class ApplTypeGroupLinkBase : Welririx.Core.Business.LinkComponent, IApplTypeGroupLinkBase
	{

		public ApplTypeGroupLinkBase()
		{
			//
			// Setup the table that this component is based on.
			//
			m_sTableName = "PROJAPPLTYPEGRPLINK";

			//
			// Setup primary and foreign keys.
			//
			this.KeyColumns.Add( new DBRef( m_sTableName, "APPLTYPEKEY" ) );
			this.KeyColumns.Add( new DBRef( m_sTableName, "FILTERGRP" ) );

			this.ParentLinkages.Add(new DBParentLinkage("APPLTYPEKEY", "APPROJDEFNKEY", "PROJAPPLTYPE"));
			this.ParentLinkages.Add(new DBParentLinkage("FILTERGRP", "PROJFILTERGRPKEY", "PROJFILTERGRP"));
			SetDefaultValues();
		}

		public ApplTypeGroupLinkBase(SerializationInfo info, StreamingContext context)
			: base (info, context)
		{
			//
			// Setup the table that this component is based on.
			//
			m_sTableName = "PROJAPPLTYPEGRPLINK";

			//
			// Setup primary and foreign keys.
			//
			this.KeyColumns.Add( new DBRef( m_sTableName, "APPLTYPEKEY" ) );
			this.KeyColumns.Add( new DBRef( m_sTableName, "FILTERGRP" ) );

			this.ParentLinkages.Add(new DBParentLinkage("APPLTYPEKEY", "APPROJDEFNKEY", "PROJAPPLTYPE"));
			this.ParentLinkages.Add(new DBParentLinkage("FILTERGRP", "PROJFILTERGRPKEY", "PROJFILTERGRP"));
			SetDefaultValues();
		}

		#region Base Data
		/// <summary>
		/// This class is the underlying data store that holds all values for this component.
		/// </summary>
		#region Code Generation Info
		[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0","8.4.0.0")]
		#endregion
		public class ApplTypeGroupLinkBaseData : ComponentData<ApplTypeGroupLinkBase.ApplTypeGroupLinkBaseData>
		{
			#region Construction
			public ApplTypeGroupLinkBaseData() : base(6) {}
			#endregion

			#region ComponentData overrides
			public override int  GetColumnIndex(string name)
			{
				int iIndex = -1;

				switch(name.ToUpper())
				{
					
						case "ADDBY":
							iIndex = 0;
							break;

						case "ADDDTTM":
							iIndex = 1;
							break;

						case "APPLTYPEKEY":
							iIndex = 2;
							break;

						case "FILTERGRP":
							iIndex = 3;
							break;

						case "MODBY":
							iIndex = 4;
							break;

						case "MODDTTM":
							iIndex = 5;
							break;

				}
				return iIndex;
			}

			protected override void Copy(ApplTypeGroupLinkBase.ApplTypeGroupLinkBaseData from, ApplTypeGroupLinkBase.ApplTypeGroupLinkBaseData to)
			{
				#region AutoGen CodeGeneration [DataMembers]
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.APPLTYPEKEY = from.APPLTYPEKEY;
				to.FILTERGRP = from.FILTERGRP;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				#endregion
			}
			#endregion

			#region AutoGen CodeGeneration [DataMemberDeclaration]
			public String ADDBY;

			public DateTime ADDDTTM;

			public Int32 APPLTYPEKEY;

			public Int32 FILTERGRP;

			public String MODBY;

			public DateTime MODDTTM;
			#endregion
		}
		#endregion

		#region AutoGen CodeGeneration [DataMemberInitialization] [DataMemberDefaultValues]
		public override void SetDefaultValues()
		{
			_applTypeGroupLinkBaseData.ADDBY = Welririx.Core.Business.NullDefault.StringDefault;
			_applTypeGroupLinkBaseData.ADDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_applTypeGroupLinkBaseData.APPLTYPEKEY = Welririx.Core.Business.NullDefault.IntDefault;
			_applTypeGroupLinkBaseData.FILTERGRP = Welririx.Core.Business.NullDefault.IntDefault;
			_applTypeGroupLinkBaseData.MODBY = Welririx.Core.Business.NullDefault.StringDefault;
			_applTypeGroupLinkBaseData.MODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
		
			base.SetDefaultValues( );
		
		} // SetDefaultValues( )
		#endregion

		private ApplTypeGroupLinkBase.ApplTypeGroupLinkBaseData _applTypeGroupLinkBaseData = new ApplTypeGroupLinkBase.ApplTypeGroupLinkBaseData();
		[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Advanced)]
		public override Welririx.Core.Business.IComponentData UnderlyingDataStore
		{
			get
			{
				return _applTypeGroupLinkBaseData;
			}
		}

		public virtual IApplicationType ApplicationType
		{
			get
			{
				Result oResult = null;
				IComponent oComp = null;

				//Business Rule for EMPTY_NULL_MEANS_NULL_REC
				if ( _applTypeGroupLinkBaseData.APPLTYPEKEY == NullDefault.IntDefault )
				{
					_applTypeGroupLinkBaseData.APPLTYPEKEY = 1 ;
					_applTypeGroupLinkBaseData.SetNotNull("APPLTYPEKEY");
				}

				//Get or Create
				oResult = GetChild( "Welririx.CDR.Project.ApplicationType", "ApplicationType", ref oComp, true );

				
				if(oResult[0].Code == (Int32)ResultCode.CORE_CHILD_CREATED_MATCHVALUE_08031)
				{
					//If the new component was created to match the KEY, set the KEY value because
					//the new componet may have a different key ( e.g: default value set to component )
					((IApplicationTypeBase)oComp).ApplicationTypeKey = _applTypeGroupLinkBaseData.APPLTYPEKEY;
				}
				else if (oComp != null)
				{
					//don't set the dirty flag directly because we are getting the value
					//Update the value of the underlying data variable
					_applTypeGroupLinkBaseData.APPLTYPEKEY = ((IApplicationTypeBase)oComp).ApplicationTypeKey;
					InternalOnPropertyChanged("APPLTYPEKEY", _applTypeGroupLinkBaseData.APPLTYPEKEY);
				}
				
				return (IApplicationType)oComp;
			}
			set
			{
				//don't set the dirty flag directly because we are setting the value
				//rather, set the value of the underlying data variable and set the dirty flag.
				Boolean notifyParent = false;
				Boolean fireEvent = false;
				
				if ((value == null && _applTypeGroupLinkBaseData.APPLTYPEKEY != NullDefault.IntDefault) 
					|| (value != null && _applTypeGroupLinkBaseData.APPLTYPEKEY != ((IApplicationTypeBase)value).ApplicationTypeKey))
				{
					_applTypeGroupLinkBaseData.SetDirty("APPLTYPEKEY");
					fireEvent = true;
					
					IsValid = false; //Key changed flag as invalid-> Recheck required
					IsLoaded = false; //Key changed flag as if it was not loaded.
			
					notifyParent = true;
				}
				
				// Set the child.  If no value is input, we need to revert the underlying value back to its default.
				if (value == null || ((IApplicationTypeBase)value).ApplicationTypeKey == 0)
				{
					RemoveChild( "Welririx.CDR.Project.ApplicationType", "ApplicationType" );
				
					// Revert underlying value back to the default since we can't set child
					_applTypeGroupLinkBaseData.APPLTYPEKEY = (1 );
				}
				else
				{
					SetChild( "Welririx.CDR.Project.ApplicationType", "ApplicationType" , (IComponent)value );

					//Update Underlying Data Store because we aren't calling UpdateUnderlyingData()
					_applTypeGroupLinkBaseData.APPLTYPEKEY = ((IApplicationTypeBase)value).ApplicationTypeKey;
				}
				_applTypeGroupLinkBaseData.SetNotNull("APPLTYPEKEY");
				
				if (notifyParent)
					NotifyParent();
					
				if (fireEvent)
				{
					InternalOnPropertyChanged("APPLTYPEKEY",  _applTypeGroupLinkBaseData.APPLTYPEKEY);
				}
			}
		}

		public virtual IFilterGroup FilterGroup
		{
			get
			{
				Result oResult = null;
				IComponent oComp = null;

				//Business Rule for EMPTY_NULL_MEANS_NULL_REC
				if ( _applTypeGroupLinkBaseData.FILTERGRP == NullDefault.IntDefault )
				{
					_applTypeGroupLinkBaseData.FILTERGRP = 1 ;
					_applTypeGroupLinkBaseData.SetNotNull("FILTERGRP");
				}

				//Get or Create
				oResult = GetChild( "Welririx.CDR.Project.FilterGroup", "FilterGroup", ref oComp, true );

				
				if(oResult[0].Code == (Int32)ResultCode.CORE_CHILD_CREATED_MATCHVALUE_08031)
				{
					//If the new component was created to match the KEY, set the KEY value because
					//the new componet may have a different key ( e.g: default value set to component )
					((IFilterGroupBase)oComp).FilterGroupKey = _applTypeGroupLinkBaseData.FILTERGRP;
				}
				else if (oComp != null)
				{
					//don't set the dirty flag directly because we are getting the value
					//Update the value of the underlying data variable
					_applTypeGroupLinkBaseData.FILTERGRP = ((IFilterGroupBase)oComp).FilterGroupKey;
					InternalOnPropertyChanged("FILTERGRP", _applTypeGroupLinkBaseData.FILTERGRP);
				}
				
				return (IFilterGroup)oComp;
			}
			set
			{
				//don't set the dirty flag directly because we are setting the value
				//rather, set the value of the underlying data variable and set the dirty flag.
				Boolean notifyParent = false;
				Boolean fireEvent = false;
				
				if ((value == null && _applTypeGroupLinkBaseData.FILTERGRP != NullDefault.IntDefault) 
					|| (value != null && _applTypeGroupLinkBaseData.FILTERGRP != ((IFilterGroupBase)value).FilterGroupKey))
				{
					_applTypeGroupLinkBaseData.SetDirty("FILTERGRP");
					fireEvent = true;
					
					IsValid = false; //Key changed flag as invalid-> Recheck required
					IsLoaded = false; //Key changed flag as if it was not loaded.
			
					notifyParent = true;
				}
				
				// Set the child.  If no value is input, we need to revert the underlying value back to its default.
				if (value == null || ((IFilterGroupBase)value).FilterGroupKey == 0)
				{
					RemoveChild( "Welririx.CDR.Project.FilterGroup", "FilterGroup" );
				
					// Revert underlying value back to the default since we can't set child
					_applTypeGroupLinkBaseData.FILTERGRP = (1 );
				}
				else
				{
					SetChild( "Welririx.CDR.Project.FilterGroup", "FilterGroup" , (IComponent)value );

					//Update Underlying Data Store because we aren't calling UpdateUnderlyingData()
					_applTypeGroupLinkBaseData.FILTERGRP = ((IFilterGroupBase)value).FilterGroupKey;
				}
				_applTypeGroupLinkBaseData.SetNotNull("FILTERGRP");
				
				if (notifyParent)
					NotifyParent();
					
				if (fireEvent)
				{
					InternalOnPropertyChanged("FILTERGRP",  _applTypeGroupLinkBaseData.FILTERGRP);
				}
			}
		}

		public override String SystemLicense
		{
			#region AutoGen CodeGeneration [DomainMonikerSystemLicense] []
			get
			{
				//contains the licenses associated with this component.
				return "CDR Project"  ;
			}
			#endregion
		}
		protected override Result CheckAllRequired()
		{
			Result oCheckAllRequiredResult = Result.Success;	// local result var to keep track of result items
			Result oCheckRequiredIDsResult = Result.Success;	// local result var for collecting the child's CheckRequiredIDs call sub-result

			oCheckAllRequiredResult = base.CheckAllRequired();

			//check for valid ChildComponents using CheckRequiredIDs methods
			if (this.ApplicationType != null)
			{
				oCheckRequiredIDsResult = ((IComponent)this.ApplicationType).CheckRequiredIDs();
			}
			if (((IComponent)this.ApplicationType).IsNullRec || this.IsNull("APPLTYPEKEY") || !oCheckRequiredIDsResult.IsSuccess)							
			{
				oCheckAllRequiredResult = oCheckAllRequiredResult.Add(oCheckRequiredIDsResult);
				oCheckAllRequiredResult = oCheckAllRequiredResult.Add(new Result(
					(Int64)ResultCode.CORE_CHECK_REQUIRED_08000,
					ResultSeverity.Error,
					LoadLocalString("Component_ErrorRequired", new String[]{"ApplicationType", "ApplTypeGroupLink"}) )); // Required for check
			}
			//check for valid ChildComponents using CheckRequiredIDs methods
			if (this.FilterGroup != null)
			{
				oCheckRequiredIDsResult = ((IComponent)this.FilterGroup).CheckRequiredIDs();
			}
			if (((IComponent)this.FilterGroup).IsNullRec || this.IsNull("FILTERGRP") || !oCheckRequiredIDsResult.IsSuccess)							
			{
				oCheckAllRequiredResult = oCheckAllRequiredResult.Add(oCheckRequiredIDsResult);
				oCheckAllRequiredResult = oCheckAllRequiredResult.Add(new Result(
					(Int64)ResultCode.CORE_CHECK_REQUIRED_08000,
					ResultSeverity.Error,
					LoadLocalString("Component_ErrorRequired", new String[]{"FilterGroup", "ApplTypeGroupLink"}) )); // Required for check
			}
			return oCheckAllRequiredResult;
		}

		protected override Result CheckChildrenInDatabase()
		{
			Result oCheckChildrenInDatabaseResult = Result.Success;	// local result var to keep track of result items
			Result oCheckInDatabaseResult = Result.Success;	// local result var for collecting the child's CheckInDatabase call sub-result



			oCheckChildrenInDatabaseResult = base.CheckChildrenInDatabase();

			//check EACH childcomponent for CheckInDatabase status
			if (this.ApplicationType != null)
			{
				oCheckInDatabaseResult = ((IComponent)this.ApplicationType).CheckInDatabase();
				if (!oCheckInDatabaseResult.IsSuccess)
				{
					oCheckChildrenInDatabaseResult = oCheckChildrenInDatabaseResult.Add(new Result(
					(Int64)ResultCode.CORE_CHECKINDATABASE_ERROR_08001,
					ResultSeverity.Error,
					LoadLocalString("Component_ErrorInvalidRecord", new String [] {"ApplicationType"} ) ));
					oCheckChildrenInDatabaseResult = oCheckChildrenInDatabaseResult.Add(oCheckInDatabaseResult);
				}
				// check if the child is effective if the key has been set.
				else if (IsDirty("APPLTYPEKEY") && !((IComponent)this.ApplicationType).IsEffective && ((IReadOnlyComponent)this.ApplicationType).IsLoaded)
				{	
					oCheckChildrenInDatabaseResult = oCheckChildrenInDatabaseResult.Add(new Result(
						(Int64)ResultCode.CORE_NOT_EFFECTIVE_INTRODATES_08009,
						ResultSeverity.Error,
						LoadLocalString("Component_ErrorNotEffective", new String[]{"ApplicationType"} ) )); // ApplicationType not effective.
				}
				else
				{

					// Apply property setter to make sure that this child component is valid as part of our request.
					this.ApplicationType = this.ApplicationType;

				}
			}
			//check EACH childcomponent for CheckInDatabase status
			if (this.FilterGroup != null)
			{
				oCheckInDatabaseResult = ((IComponent)this.FilterGroup).CheckInDatabase();
				if (!oCheckInDatabaseResult.IsSuccess)
				{
					oCheckChildrenInDatabaseResult = oCheckChildrenInDatabaseResult.Add(new Result(
					(Int64)ResultCode.CORE_CHECKINDATABASE_ERROR_08001,
					ResultSeverity.Error,
					LoadLocalString("Component_ErrorInvalidRecord", new String [] {"FilterGroup"} ) ));
					oCheckChildrenInDatabaseResult = oCheckChildrenInDatabaseResult.Add(oCheckInDatabaseResult);
				}
				// check if the child is effective if the key has been set.
				else if (IsDirty("FILTERGRP") && !((IComponent)this.FilterGroup).IsEffective && ((IReadOnlyComponent)this.FilterGroup).IsLoaded)
				{	
					oCheckChildrenInDatabaseResult = oCheckChildrenInDatabaseResult.Add(new Result(
						(Int64)ResultCode.CORE_NOT_EFFECTIVE_INTRODATES_08009,
						ResultSeverity.Error,
						LoadLocalString("Component_ErrorNotEffective", new String[]{"FilterGroup"} ) )); // FilterGroup not effective.
				}
				else
				{

					// Apply property setter to make sure that this child component is valid as part of our request.
					this.FilterGroup = this.FilterGroup;

				}
			}
			return oCheckChildrenInDatabaseResult;
		}
		public override Object GetDataValue(String name)
		{
		 	Object returnVal = null;

			#region AutoGen CodeGeneration [CaseDataMembers]
			switch (name.ToUpper())
			{
				case "ADDBY":
				if (CanAutoLoad(name)) {  LoadByKey();  }
					returnVal = _applTypeGroupLinkBaseData.ADDBY;
				break;

				case "ADDDTTM":
				if (CanAutoLoad(name)) {  LoadByKey();  }
					returnVal = _applTypeGroupLinkBaseData.ADDDTTM;
				break;

				case "APPLTYPEKEY":
					returnVal = _applTypeGroupLinkBaseData.APPLTYPEKEY;
				break;

				case "FILTERGRP":
					returnVal = _applTypeGroupLinkBaseData.FILTERGRP;
				break;

				case "MODBY":
				if (CanAutoLoad(name)) {  LoadByKey();  }
					returnVal = _applTypeGroupLinkBaseData.MODBY;
				break;

				case "MODDTTM":
				if (CanAutoLoad(name)) {  LoadByKey();  }
					returnVal = _applTypeGroupLinkBaseData.MODDTTM;
				break;

				default:
					returnVal = base.GetDataValue(name);	// This assumes the caller checks the return value for NULL to determine invalid name
				break;
			}
			#endregion

			return returnVal;
		}

		public static Result GetFKRelationships (ref RelationPool oFKRelationships)
		{
			Result oResult = Result.Success;

			if (!oFKRelationships.ContainsKey("FK_APPLTYPEGRP_APPLTYPE1"))
			{
				CRelation oRelAPPLTYPEGRP_APPLTYPE = new CRelation();
				oRelAPPLTYPEGRP_APPLTYPE.Name = "FK_APPLTYPEGRP_APPLTYPE";
				oRelAPPLTYPEGRP_APPLTYPE.FromProdFamAndTable = "CDR.Project.PROJAPPLTYPEGRPLINK";
				oRelAPPLTYPEGRP_APPLTYPE.FromKey = "APPLTYPEKEY";
				oRelAPPLTYPEGRP_APPLTYPE.ToProdFamAndTable = "CDR.Project.PROJAPPLTYPE";
				oRelAPPLTYPEGRP_APPLTYPE.ToKey = "APPROJDEFNKEY";
				oRelAPPLTYPEGRP_APPLTYPE.CommonID = "FilterGroupLinks";
				
				oFKRelationships.Add("FK_APPLTYPEGRP_APPLTYPE1", oRelAPPLTYPEGRP_APPLTYPE);
			}
			
			if (!oFKRelationships.ContainsKey("FK_APPLTYPEGRP_FILTERGRP1"))
			{
				CRelation oRelAPPLTYPEGRP_FILTERGRP = new CRelation();
				oRelAPPLTYPEGRP_FILTERGRP.Name = "FK_APPLTYPEGRP_FILTERGRP";
				oRelAPPLTYPEGRP_FILTERGRP.FromProdFamAndTable = "CDR.Project.PROJAPPLTYPEGRPLINK";
				oRelAPPLTYPEGRP_FILTERGRP.FromKey = "FILTERGRP";
				oRelAPPLTYPEGRP_FILTERGRP.ToProdFamAndTable = "CDR.Project.PROJFILTERGRP";
				oRelAPPLTYPEGRP_FILTERGRP.ToKey = "PROJFILTERGRPKEY";
				oRelAPPLTYPEGRP_FILTERGRP.CommonID = "ApplicationTypeLinks";
				
				oFKRelationships.Add("FK_APPLTYPEGRP_FILTERGRP1", oRelAPPLTYPEGRP_FILTERGRP);
			}
			
			return oResult;
		}
		private static object m_SchemaTableSync = new object();
		protected static SchemaTable m_SchemaTable;
		/// <summary>
		/// <para>
		///	This method returns the Schema Table as it exists in the
		///	database.
		///	</para>
		/// </summary>
		/// <returns>Result</returns>
		/// <remarks>
		/// <para>Called by the data component</para>
		/// </remarks>
		public static Result GetSchemaTable (out SchemaTable oTable)
		{
			Result oResult = Result.Success;
		

			if ( m_SchemaTable == null )
			{
				//ensure that only one thread is initializing SchemaTable
				lock (m_SchemaTableSync) //prevent multiple instantiation
				{
					//check if initialized again for good measure
					if ( m_SchemaTable == null )
					{
						oTable = new SchemaTable();
						oTable.Name = "PROJAPPLTYPEGRPLINK";
						oTable.Owner = "CDR_Project";
						oTable.CommonID = "ApplTypeGroupLink";
						oTable.ProductFamily =  "CDR.Project";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.CDR.Project.ApplTypeGroupLink";
						oTable.TableType = TableType.LINK;


						#region *** ADDBY ***
						SchemaColumn oColumn1 = new SchemaColumn();
						oColumn1.Name = "ADDBY";
						oColumn1.CommonID = "AddedBy";
						oColumn1.DataType = "V";
						oColumn1.ParentObject = oTable;
						oColumn1.Length = 30;
						oColumn1.UseSearchOrder = 0;
						oColumn1.ShowSearchOrder = 0;
						oColumn1.DefaultValue = "";
						oColumn1.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", oColumn1);
						#endregion

						#region *** ADDDTTM ***
						SchemaColumn oColumn2 = new SchemaColumn();
						oColumn2.Name = "ADDDTTM";
						oColumn2.CommonID = "AddedDateTime";
						oColumn2.DataType = "T";
						oColumn2.ParentObject = oTable;
						oColumn2.Length = 0;
						oColumn2.UseSearchOrder = 0;
						oColumn2.ShowSearchOrder = 0;
						oColumn2.DefaultValue = "GETDATE()";
						oColumn2.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", oColumn2);
						#endregion

						#region *** APPLTYPEKEY ***
						SchemaColumn oColumn3 = new SchemaColumn();
						oColumn3.Name = "APPLTYPEKEY";
						oColumn3.CommonID = "ApplicationType";
						oColumn3.DataType = "I";
						oColumn3.ParentObject = oTable;
						oColumn3.Length = 0;
						oColumn3.UseSearchOrder = 0;
						oColumn3.ShowSearchOrder = 0;
						oColumn3.DefaultValue = "1";
						oColumn3.HasCheckConstraint = false;
						oColumn3.FKey = "CDR.Project.PROJAPPLTYPE";
						oColumn3.FKeyAsCommonID = "CDR.Project.ApplicationType";
						oColumn3.FKeyColName = "APPROJDEFNKEY";
						oColumn3.Key = "PRIMARY";
						oTable.PrimaryKeyColl.Add("APPLTYPEKEY");
						oTable.Columns.Add("APPLTYPEKEY", oColumn3);
						#endregion

						#region *** FILTERGRP ***
						SchemaColumn oColumn4 = new SchemaColumn();
						oColumn4.Name = "FILTERGRP";
						oColumn4.CommonID = "FilterGroup";
						oColumn4.DataType = "I";
						oColumn4.ParentObject = oTable;
						oColumn4.Length = 0;
						oColumn4.UseSearchOrder = 0;
						oColumn4.ShowSearchOrder = 0;
						oColumn4.DefaultValue = "1";
						oColumn4.HasCheckConstraint = false;
						oColumn4.FKey = "CDR.Project.PROJFILTERGRP";
						oColumn4.FKeyAsCommonID = "CDR.Project.FilterGroup";
						oColumn4.FKeyColName = "PROJFILTERGRPKEY";
						oColumn4.Key = "PRIMARY";
						oTable.PrimaryKeyColl.Add("FILTERGRP");
						oTable.Columns.Add("FILTERGRP", oColumn4);
						#endregion

						#region *** MODBY ***
						SchemaColumn oColumn5 = new SchemaColumn();
						oColumn5.Name = "MODBY";
						oColumn5.CommonID = "LastModifiedBy";
						oColumn5.DataType = "V";
						oColumn5.ParentObject = oTable;
						oColumn5.Length = 30;
						oColumn5.UseSearchOrder = 0;
						oColumn5.ShowSearchOrder = 0;
						oColumn5.DefaultValue = "";
						oColumn5.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", oColumn5);
						#endregion

						#region *** MODDTTM ***
						SchemaColumn oColumn6 = new SchemaColumn();
						oColumn6.Name = "MODDTTM";
						oColumn6.CommonID = "LastModifiedDateTime";
						oColumn6.DataType = "T";
						oColumn6.ParentObject = oTable;
						oColumn6.Length = 0;
						oColumn6.UseSearchOrder = 0;
						oColumn6.ShowSearchOrder = 0;
						oColumn6.DefaultValue = "";
						oColumn6.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", oColumn6);
						#endregion

						m_SchemaTable = oTable;
					} // if ( m_SchemaTable == null )
				} // lock

			} // if ( SchemaTable == null ) 

			oTable = m_SchemaTable;

			return oResult;

		} // GetSchemaTable
		public static String GetTableNameOfChildCollection(String sFKCommonID)
		{
			String sReturnString = null;
			return sReturnString;
		}

		protected override Result GetTheSchemaTable(out SchemaTable	oTable)
		{
			Result oResult = Result.Success;
			oTable = null;

			oResult = GetSchemaTable(out oTable);
			if (oResult.IsSuccess)
				oResult = AppendParentClassColumnsToSchema(ref oTable);
		
			return oResult;
		}
		public override Result SetDataValue(String name, Object value)
		{
			Result returnVal = Result.Success;
			switch (name.ToUpper())
			{
				#region AutoGen CodeGeneration [Dates]
				case "ADDBY":
				if (CanAutoLoad(name)) {  LoadByKey();  }
					if (value is String)
					{
						if ((String)value != _applTypeGroupLinkBaseData.ADDBY)
						{
						_applTypeGroupLinkBaseData.SetDirty("ADDBY");
						_applTypeGroupLinkBaseData.ADDBY = (String)value;
						InternalOnPropertyChanged("ADDBY", _applTypeGroupLinkBaseData.ADDBY);
						}
						if (Component.IsEmptyValue(value))
						{
							_applTypeGroupLinkBaseData.SetNull("ADDBY");
						}
						else 
						{
							_applTypeGroupLinkBaseData.SetNotNull("ADDBY");
						}
					}
				    else
				    {
						returnVal = new Result((int)ResultCode.CORE_SETDATA_COLCONVERT_08011, ResultSeverity.Error,
								LoadLocalString("Component_ErrorInvalidValue", new String[] {name, typeof(String).FullName, Convert.ToString(value)}));
				    }

				break;
				case "ADDDTTM":
				if (CanAutoLoad(name)) {  LoadByKey();  }
					if (value is DateTime)
					{
						if ((DateTime)value != _applTypeGroupLinkBaseData.ADDDTTM)
						{
						_applTypeGroupLinkBaseData.SetDirty("ADDDTTM");
						_applTypeGroupLinkBaseData.ADDDTTM = (DateTime)value;
						InternalOnPropertyChanged("ADDDTTM", _applTypeGroupLinkBaseData.ADDDTTM);
						}
						if (Component.IsEmptyValue(value))
						{
							_applTypeGroupLinkBaseData.SetNull("ADDDTTM");
						}
						else 
						{
							_applTypeGroupLinkBaseData.SetNotNull("ADDDTTM");
						}
					}
				    else
				    {
						returnVal = new Result((int)ResultCode.CORE_SETDATA_COLCONVERT_08011, ResultSeverity.Error,
								LoadLocalString("Component_ErrorInvalidValue", new String[] {name, typeof(DateTime).FullName, Convert.ToString(value)}));
				    }

				break;
				#endregion
				#region AutoGen CodeGeneration [Ints]
				case "APPLTYPEKEY":
					if (value is Int32)
					{
						if ((Int32)value != _applTypeGroupLinkBaseData.APPLTYPEKEY)
						{
						_applTypeGroupLinkBaseData.SetDirty("APPLTYPEKEY");
							base.SetChildIDField( "APPLTYPEKEY", value );
								IsValid = false;
								IsLoaded = false;
						_applTypeGroupLinkBaseData.APPLTYPEKEY = (Int32)value;
							NotifyParent();
						InternalOnPropertyChanged("APPLTYPEKEY", _applTypeGroupLinkBaseData.APPLTYPEKEY);
						}
						if (Component.IsEmptyValue(value))
						{
							_applTypeGroupLinkBaseData.SetNull("APPLTYPEKEY");
						}
						else 
						{
							_applTypeGroupLinkBaseData.SetNotNull("APPLTYPEKEY");
						}
					}
				    else
				    {
						returnVal = new Result((int)ResultCode.CORE_SETDATA_COLCONVERT_08011, ResultSeverity.Error,
								LoadLocalString("Component_ErrorInvalidValue", new String[] {name, typeof(Int32).FullName, Convert.ToString(value)}));
				    }
				break;
				case "FILTERGRP":
					if (value is Int32)
					{
						if ((Int32)value != _applTypeGroupLinkBaseData.FILTERGRP)
						{
						_applTypeGroupLinkBaseData.SetDirty("FILTERGRP");
							base.SetChildIDField( "FILTERGRP", value );
								IsValid = false;
								IsLoaded = false;
						_applTypeGroupLinkBaseData.FILTERGRP = (Int32)value;
							NotifyParent();
						InternalOnPropertyChanged("FILTERGRP", _applTypeGroupLinkBaseData.FILTERGRP);
						}
						if (Component.IsEmptyValue(value))
						{
							_applTypeGroupLinkBaseData.SetNull("FILTERGRP");
						}
						else 
						{
							_applTypeGroupLinkBaseData.SetNotNull("FILTERGRP");
						}
					}
				    else
				    {
						returnVal = new Result((int)ResultCode.CORE_SETDATA_COLCONVERT_08011, ResultSeverity.Error,
								LoadLocalString("Component_ErrorInvalidValue", new String[] {name, typeof(Int32).FullName, Convert.ToString(value)}));
				    }
				break;
				#endregion
				#region AutoGen CodeGeneration [Strings]
				case "MODBY":
				if (CanAutoLoad(name)) {  LoadByKey();  }
					if (value is String)
					{
						if ((String)value != _applTypeGroupLinkBaseData.MODBY)
						{
						_applTypeGroupLinkBaseData.SetDirty("MODBY");
						_applTypeGroupLinkBaseData.MODBY = (String)value;
						InternalOnPropertyChanged("MODBY", _applTypeGroupLinkBaseData.MODBY);
						}
						if (Component.IsEmptyValue(value))
						{
							_applTypeGroupLinkBaseData.SetNull("MODBY");
						}
						else 
						{
							_applTypeGroupLinkBaseData.SetNotNull("MODBY");
						}
					}
				    else
				    {
						returnVal = new Result((int)ResultCode.CORE_SETDATA_COLCONVERT_08011, ResultSeverity.Error,
								LoadLocalString("Component_ErrorInvalidValue", new String[] {name, typeof(String).FullName, Convert.ToString(value)}));
				    }

				break;
				#endregion
				#region AutoGen CodeGeneration [Dates]
				case "MODDTTM":
				if (CanAutoLoad(name)) {  LoadByKey();  }
					if (value is DateTime)
					{
						if ((DateTime)value != _applTypeGroupLinkBaseData.MODDTTM)
						{
						_applTypeGroupLinkBaseData.SetDirty("MODDTTM");
						_applTypeGroupLinkBaseData.MODDTTM = (DateTime)value;
						InternalOnPropertyChanged("MODDTTM", _applTypeGroupLinkBaseData.MODDTTM);
						}
						if (Component.IsEmptyValue(value))
						{
							_applTypeGroupLinkBaseData.SetNull("MODDTTM");
						}
						else 
						{
							_applTypeGroupLinkBaseData.SetNotNull("MODDTTM");
						}
					}
				    else
				    {
						returnVal = new Result((int)ResultCode.CORE_SETDATA_COLCONVERT_08011, ResultSeverity.Error,
								LoadLocalString("Component_ErrorInvalidValue", new String[] {name, typeof(DateTime).FullName, Convert.ToString(value)}));
				    }

				break;
				#endregion
				default:
					returnVal = base.SetDataValue(name, value);
				break;
			}
			return returnVal;
		}

	}
}
