using System;
using System.CodeDom.Compiler;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using System.Runtime.Serialization;

namespace Welririx.CDR.Project
{

    /// <summary>
    /// ReviewTypeGroupLinkBase provides common functionality for all
    /// ReviewTypeGroupLink objects.
    /// </summary>
    /// <remarks><para>DO NOT make changes to this class.  This file is generated
    /// by component Builder any any changes will be lost.  Any additional
    /// functionality or changes required should be made in the corresponding
    /// ReviewTypeGroupLink class
    /// </para>
    /// </remarks>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public abstract class ReviewTypeGroupLinkBase : LinkComponent, IReviewTypeGroupLinkBase
    {
    #region Private Data
		[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class ReviewTypeGroupLinkBaseData : ComponentData<ReviewTypeGroupLinkBase.ReviewTypeGroupLinkBaseData>
		{
			public string ADDBY;
			public System.DateTime ADDDTTM;
			public int FILTERGRP;
			public string MODBY;
			public System.DateTime MODDTTM;
			public int REVTYPE;

			public ReviewTypeGroupLinkBaseData():base(6)
			{}

			protected override void Copy(ReviewTypeGroupLinkBase.ReviewTypeGroupLinkBaseData from, ReviewTypeGroupLinkBase.ReviewTypeGroupLinkBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.FILTERGRP = from.FILTERGRP;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.REVTYPE = from.REVTYPE;
			}

			public override int GetColumnIndex(string name)
			{
				int iIndex = -1;

				switch (name.ToUpper())
				{
					case "ADDBY": // IADDBY
						iIndex = (int)ReviewTypeGroupLinkColumn.IADDBY; // 0
						break;

					case "ADDDTTM": // IADDDTTM
						iIndex = (int)ReviewTypeGroupLinkColumn.IADDDTTM; // 1
						break;

					case "FILTERGRP": // IFILTERGRP
						iIndex = (int)ReviewTypeGroupLinkColumn.IFILTERGRP; // 2
						break;

					case "MODBY": // IMODBY
						iIndex = (int)ReviewTypeGroupLinkColumn.IMODBY; // 3
						break;

					case "MODDTTM": // IMODDTTM
						iIndex = (int)ReviewTypeGroupLinkColumn.IMODDTTM; // 4
						break;

					case "REVTYPE": // IREVTYPE
						iIndex = (int)ReviewTypeGroupLinkColumn.IREVTYPE; // 5
						break;
				}
				return iIndex;
			}
		}

		private ReviewTypeGroupLinkBaseData _reviewTypeGroupLinkBaseData = new ReviewTypeGroupLinkBaseData();
    #endregion

    #region Constructors
		public ReviewTypeGroupLinkBase() 
		{
			m_sTableName = "PROJREVTYPEGRPLINK";

			KeyColumns.Add(new DBRef(m_sTableName, "FILTERGRP"));
			KeyColumns.Add(new DBRef(m_sTableName, "REVTYPE"));

			ParentLinkages.Add(new DBParentLinkage("FILTERGRP", "PROJFILTERGRPKEY", "PROJFILTERGRP"));
			ParentLinkages.Add(new DBParentLinkage("REVTYPE", "APPROJREVIEWTYPEKEY", "PROJREVIEWTYPE"));

			SetDefaultValues();
		}

		public ReviewTypeGroupLinkBase( SerializationInfo info, StreamingContext context ) : base( info, context )
		{
			m_sTableName = "PROJREVTYPEGRPLINK";

			KeyColumns.Add(new DBRef(m_sTableName, "FILTERGRP"));
			KeyColumns.Add(new DBRef(m_sTableName, "REVTYPE"));

			ParentLinkages.Add(new DBParentLinkage("FILTERGRP", "PROJFILTERGRPKEY", "PROJFILTERGRP"));
			ParentLinkages.Add(new DBParentLinkage("REVTYPE", "APPROJREVIEWTYPEKEY", "PROJREVIEWTYPE"));

			SetDefaultValues();
		}
    #endregion

    #region GetSchemaTable()
		protected static SchemaTable m_SchemaTable;
		private static object  m_SchemaTableSync = new object();
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;

			if (m_SchemaTable == null)
			{
				lock(m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						oTable = new SchemaTable();

						#region Common Properties
						oTable.Name = "PROJREVTYPEGRPLINK";
						oTable.Owner = "CDR_Project";
						oTable.CommonID = "ReviewTypeGroupLink";
						oTable.ProductFamily = "CDR.Project";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.CDR.Project.ReviewTypeGroupLink";
						oTable.TableType = TableType.ComponentTable;
						#endregion

						#region ADDBY Column
						SchemaColumn ADDBY = new SchemaColumn();
						ADDBY.Name = "ADDBY";
						ADDBY.CommonID = "AddedBy";
						ADDBY.DataType = "V";
						ADDBY.ParentObject = oTable;
						ADDBY.Length = 30;
						ADDBY.UseSearchOrder = 0;
						ADDBY.ShowSearchOrder = 0;
						ADDBY.DefaultValue = "";
						ADDBY.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", ADDBY);
						#endregion

						#region ADDDTTM Column
						SchemaColumn ADDDTTM = new SchemaColumn();
						ADDDTTM.Name = "ADDDTTM";
						ADDDTTM.CommonID = "AddedDateTime";
						ADDDTTM.DataType = "T";
						ADDDTTM.ParentObject = oTable;
						ADDDTTM.Length = 0;
						ADDDTTM.UseSearchOrder = 0;
						ADDDTTM.ShowSearchOrder = 0;
						ADDDTTM.DefaultValue = "GETDATE()";
						ADDDTTM.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", ADDDTTM);
						#endregion

						#region FILTERGRP Column
						SchemaColumn FILTERGRP = new SchemaColumn();
						FILTERGRP.Name = "FILTERGRP";
						FILTERGRP.CommonID = "FilterGroup";
						FILTERGRP.DataType = "I";
						FILTERGRP.ParentObject = oTable;
						FILTERGRP.Length = 0;
						FILTERGRP.UseSearchOrder = 0;
						FILTERGRP.ShowSearchOrder = 0;
						FILTERGRP.DefaultValue = "1";
						FILTERGRP.HasCheckConstraint = false;
						FILTERGRP.FKey = "CDR.Project.PROJFILTERGRP";
						FILTERGRP.FKeyAsCommonID = "CDR.Project.FilterGroup";
						FILTERGRP.FKeyColName = "PROJFILTERGRPKEY";
						FILTERGRP.Key = "PRIMARY";
						oTable.PrimaryKeyColl.Add("FILTERGRP");
						oTable.Columns.Add("FILTERGRP", FILTERGRP);
						#endregion

						#region MODBY Column
						SchemaColumn MODBY = new SchemaColumn();
						MODBY.Name = "MODBY";
						MODBY.CommonID = "LastModifiedBy";
						MODBY.DataType = "V";
						MODBY.ParentObject = oTable;
						MODBY.Length = 30;
						MODBY.UseSearchOrder = 0;
						MODBY.ShowSearchOrder = 0;
						MODBY.DefaultValue = "";
						MODBY.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", MODBY);
						#endregion

						#region MODDTTM Column
						SchemaColumn MODDTTM = new SchemaColumn();
						MODDTTM.Name = "MODDTTM";
						MODDTTM.CommonID = "LastModifiedDateTime";
						MODDTTM.DataType = "T";
						MODDTTM.ParentObject = oTable;
						MODDTTM.Length = 0;
						MODDTTM.UseSearchOrder = 0;
						MODDTTM.ShowSearchOrder = 0;
						MODDTTM.DefaultValue = "";
						MODDTTM.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", MODDTTM);
						#endregion

						#region REVTYPE Column
						SchemaColumn REVTYPE = new SchemaColumn();
						REVTYPE.Name = "REVTYPE";
						REVTYPE.CommonID = "ReviewType";
						REVTYPE.DataType = "I";
						REVTYPE.ParentObject = oTable;
						REVTYPE.Length = 0;
						REVTYPE.UseSearchOrder = 0;
						REVTYPE.ShowSearchOrder = 0;
						REVTYPE.DefaultValue = "1";
						REVTYPE.HasCheckConstraint = false;
						REVTYPE.FKey = "CDR.Project.PROJREVIEWTYPE";
						REVTYPE.FKeyAsCommonID = "CDR.Project.ReviewType";
						REVTYPE.FKeyColName = "APPROJREVIEWTYPEKEY";
						REVTYPE.Key = "PRIMARY";
						oTable.PrimaryKeyColl.Add("REVTYPE");
						oTable.Columns.Add("REVTYPE", REVTYPE);
						#endregion

						m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;

			return result;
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
    #endregion

    #region GetFKRelationships()
        public static Result GetFKRelationships(ref RelationPool oFKRelationships)
        {
            Result result = Result.Success;

            if (!oFKRelationships.ContainsKey("FK_REVTYPEGRP_FILTERGRP1"))
            {
                CRelation FK_REVTYPEGRP_FILTERGRP = new CRelation();
                FK_REVTYPEGRP_FILTERGRP.Name = "FK_REVTYPEGRP_FILTERGRP";
                FK_REVTYPEGRP_FILTERGRP.FromProdFamAndTable = "CDR.Project.PROJREVTYPEGRPLINK";
                FK_REVTYPEGRP_FILTERGRP.FromKey = "FILTERGRP";
                FK_REVTYPEGRP_FILTERGRP.ToProdFamAndTable = "CDR.Project.PROJFILTERGRP";
                FK_REVTYPEGRP_FILTERGRP.ToKey = "PROJFILTERGRPKEY";
                FK_REVTYPEGRP_FILTERGRP.CommonID = "ReviewTypeLinks";
                oFKRelationships.Add("FK_REVTYPEGRP_FILTERGRP1", FK_REVTYPEGRP_FILTERGRP);
            }

            if (!oFKRelationships.ContainsKey("FK_REVTYPEGRP_REVTYPE1"))
            {
                CRelation FK_REVTYPEGRP_REVTYPE = new CRelation();
                FK_REVTYPEGRP_REVTYPE.Name = "FK_REVTYPEGRP_REVTYPE";
                FK_REVTYPEGRP_REVTYPE.FromProdFamAndTable = "CDR.Project.PROJREVTYPEGRPLINK";
                FK_REVTYPEGRP_REVTYPE.FromKey = "REVTYPE";
                FK_REVTYPEGRP_REVTYPE.ToProdFamAndTable = "CDR.Project.PROJREVIEWTYPE";
                FK_REVTYPEGRP_REVTYPE.ToKey = "APPROJREVIEWTYPEKEY";
                FK_REVTYPEGRP_REVTYPE.CommonID = "FilterGroupLinks";
                oFKRelationships.Add("FK_REVTYPEGRP_REVTYPE1", FK_REVTYPEGRP_REVTYPE);
            }

            return result;
        }
    #endregion

    #region FilterGroup_Property

        public virtual IFilterGroup FilterGroup
        {
            get
            {
                Result result = null;
				IComponent component = null;	

				if (_reviewTypeGroupLinkBaseData.FILTERGRP == NullDefault.IntDefault)
				{
					_reviewTypeGroupLinkBaseData.FILTERGRP = 1; // Default Value
					_reviewTypeGroupLinkBaseData.SetNotNull("FILTERGRP");
				}

				result = GetChild("Welririx.CDR.Project.FilterGroup", "FilterGroup", ref component, true);

				if (result[0].Code == 30)
				{
					((IFilterGroupBase)component).FilterGroupKey = _reviewTypeGroupLinkBaseData.FILTERGRP;
				}
				else if (null != component)
				{
					_reviewTypeGroupLinkBaseData.FILTERGRP = ((IFilterGroupBase)component).FilterGroupKey;
					InternalOnPropertyChanged("FILTERGRP", _reviewTypeGroupLinkBaseData.FILTERGRP);
				}

				return (IFilterGroup)component;
            }
            set
            {
				bool notify = false;
        
				bool fireEvent = false;

				if ((value == null && _reviewTypeGroupLinkBaseData.FILTERGRP != NullDefault.IntDefault) ||
					(value != null && _reviewTypeGroupLinkBaseData.FILTERGRP != ((IFilterGroupBase)value).FilterGroupKey))
				{
					_reviewTypeGroupLinkBaseData.SetDirty("FILTERGRP");
					fireEvent = true; 

					IsValid = false;

					IsLoaded = false;

					notify = true;
				}
        
				if (value == null || ((IFilterGroupBase)value).FilterGroupKey == 0)
				{
					RemoveChild("Welririx.CDR.Project.FilterGroup", "FilterGroup");

					_reviewTypeGroupLinkBaseData.FILTERGRP = 1; // Default Value
				}
				else
				{
					SetChild("Welririx.CDR.Project.FilterGroup", "FilterGroup", (IComponent)value);

					_reviewTypeGroupLinkBaseData.FILTERGRP = ((IFilterGroupBase)value).FilterGroupKey;
				}

				_reviewTypeGroupLinkBaseData.SetNotNull("FILTERGRP");

				if (notify)
				{
					NotifyParent();
				}

				if (fireEvent)
				{
					InternalOnPropertyChanged("FILTERGRP", _reviewTypeGroupLinkBaseData.FILTERGRP);
				}
            }
        }

    #endregion
    #region ReviewType_Property

        public virtual IReviewType ReviewType
        {
            get
            {
                Result result = null;
				IComponent component = null;	

				if (_reviewTypeGroupLinkBaseData.REVTYPE == NullDefault.IntDefault)
				{
					_reviewTypeGroupLinkBaseData.REVTYPE = 1; // Default Value
					_reviewTypeGroupLinkBaseData.SetNotNull("REVTYPE");
				}

				result = GetChild("Welririx.CDR.Project.ReviewType", "ReviewType", ref component, true);

				if (result[0].Code == 30)
				{
					((IReviewTypeBase)component).ReviewTypeKey = _reviewTypeGroupLinkBaseData.REVTYPE;
				}
				else if (null != component)
				{
					_reviewTypeGroupLinkBaseData.REVTYPE = ((IReviewTypeBase)component).ReviewTypeKey;
					InternalOnPropertyChanged("REVTYPE", _reviewTypeGroupLinkBaseData.REVTYPE);
				}

				return (IReviewType)component;
            }
            set
            {
				bool notify = false;
        
				bool fireEvent = false;

				if ((value == null && _reviewTypeGroupLinkBaseData.REVTYPE != NullDefault.IntDefault) ||
					(value != null && _reviewTypeGroupLinkBaseData.REVTYPE != ((IReviewTypeBase)value).ReviewTypeKey))
				{
					_reviewTypeGroupLinkBaseData.SetDirty("REVTYPE");
					fireEvent = true; 

					IsValid = false;

					IsLoaded = false;

					notify = true;
				}
        
				if (value == null || ((IReviewTypeBase)value).ReviewTypeKey == 0)
				{
					RemoveChild("Welririx.CDR.Project.ReviewType", "ReviewType");

					_reviewTypeGroupLinkBaseData.REVTYPE = 1; // Default Value
				}
				else
				{
					SetChild("Welririx.CDR.Project.ReviewType", "ReviewType", (IComponent)value);

					_reviewTypeGroupLinkBaseData.REVTYPE = ((IReviewTypeBase)value).ReviewTypeKey;
				}

				_reviewTypeGroupLinkBaseData.SetNotNull("REVTYPE");

				if (notify)
				{
					NotifyParent();
				}

				if (fireEvent)
				{
					InternalOnPropertyChanged("REVTYPE", _reviewTypeGroupLinkBaseData.REVTYPE);
				}
            }
        }

    #endregion

    #region CheckRequired, CheckChildren, And SetDefaultValues

        protected override Result CheckAllRequired()
        {
            Result checkResult = Result.Success;
            Result childResult = Result.Success;


            // CheckAllRequired on the base (LinkComponent)
            checkResult = base.CheckAllRequired();

			// Get result from CheckRequiredIDs on any single Parent Component
			if (FilterGroup != null)
			{
				childResult = FilterGroup.CheckRequiredIDs();
			}

			if (((IComponent)FilterGroup).IsNullRec || IsNull("FILTERGRP") || (!childResult.IsSuccess))
			{ 
				checkResult = checkResult.Add(childResult); 
				checkResult = checkResult.Add(new Result((int)(ProjectMessages.ReviewTypeGroupLink_FilterGroupRequired), ResultSeverity.Fatal, LoadLocalString("Component_ErrorRequired", "FilterGroup", "ReviewTypeGroupLink")));
			}

			// Get result from CheckRequiredIDs on any single Parent Component
			if (ReviewType != null)
			{
				childResult = ReviewType.CheckRequiredIDs();
			}

			if (((IComponent)ReviewType).IsNullRec || IsNull("REVTYPE") || (!childResult.IsSuccess))
			{ 
				checkResult = checkResult.Add(childResult); 
				checkResult = checkResult.Add(new Result((int)(ProjectMessages.ReviewTypeGroupLink_ReviewTypeRequired), ResultSeverity.Fatal, LoadLocalString("Component_ErrorRequired", "ReviewType", "ReviewTypeGroupLink")));
			}

            return checkResult;
        }

        protected override Result CheckChildrenInDatabase()
        {
            Result checkResult = Result.Success;
            Result childResult = Result.Success;


            // CheckChildrenInDatabase on the base (LinkComponent)
            checkResult = base.CheckChildrenInDatabase();



			// Run CheckInDatabase on any existing parents if key has been set and then recheck effectivity
			if (FilterGroup != null)
			{
				childResult = FilterGroup.CheckInDatabase();

				if (!childResult.IsSuccess)
				{
					checkResult = checkResult.Add(new Result((int)ProjectMessages.ReviewTypeGroupLink_FilterGroupInvalid, ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidRecord", "FilterGroup")));
					checkResult = checkResult.Add(childResult);
				}
				// If not effective and FilterGroupKey loaded from database
				else if (IsDirty("FILTERGRP") && !FilterGroup.IsEffective && ((IReadOnlyComponent)FilterGroup).IsLoaded)
				{
					checkResult = checkResult.Add(new Result((int)ComponentMessages.Component_ErrorNotEffective, ResultSeverity.Fatal, LoadLocalString("Component_ErrorNotEffective", "FilterGroup")));
				}
				else
				{
					FilterGroup = FilterGroup;
				}
			}

			// Run CheckInDatabase on any existing parents if key has been set and then recheck effectivity
			if (ReviewType != null)
			{
				childResult = ReviewType.CheckInDatabase();

				if (!childResult.IsSuccess)
				{
					checkResult = checkResult.Add(new Result((int)ProjectMessages.ReviewTypeGroupLink_ReviewTypeInvalid, ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidRecord", "ReviewType")));
					checkResult = checkResult.Add(childResult);
				}
				// If not effective and ReviewTypeKey loaded from database
				else if (IsDirty("REVTYPE") && !ReviewType.IsEffective && ((IReadOnlyComponent)ReviewType).IsLoaded)
				{
					checkResult = checkResult.Add(new Result((int)ComponentMessages.Component_ErrorNotEffective, ResultSeverity.Fatal, LoadLocalString("Component_ErrorNotEffective", "ReviewType")));
				}
				else
				{
					ReviewType = ReviewType;
				}
			}

            return checkResult;
        }


        public override void SetDefaultValues()
        {
			_reviewTypeGroupLinkBaseData.ADDBY = NullDefault.StringDefault;
			_reviewTypeGroupLinkBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_reviewTypeGroupLinkBaseData.FILTERGRP = NullDefault.IntDefault;
			_reviewTypeGroupLinkBaseData.MODBY = NullDefault.StringDefault;
			_reviewTypeGroupLinkBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_reviewTypeGroupLinkBaseData.REVTYPE = NullDefault.IntDefault;


            base.SetDefaultValues();

        }

    #endregion
		#region GetTableNameOfChildCollection
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			switch(sFKCommonID)
			{
				default:
					return null;
			}
		}

		

		#endregion

		#region Overrides
        /// <summary>
        /// This property must be overriden to return the name of the product to
        /// which this component belongs.  The name is usualy based on the product
        /// family and the product module.  e.g. ASM.licensename
        /// </summary>
        public override string SystemLicense
        {
            get
            {
                return "CDR Project";
            }
        }


        /// <summary>
        /// UnderlyingDataStore provides access to the the component's data
        /// storage vehicle.  This member is used by the core to access the
        /// data, but not normally usefult to component users.
        /// </summary>
        [ClientVisibility(ClientVisibility.VisibilityLevel.SamePackage)]
        public override IComponentData UnderlyingDataStore
        {
            get { return _reviewTypeGroupLinkBaseData; }
        }



	    public override object GetDataValue(string name)
	    {
		    object oValue = null;
		    switch (name.ToUpper())
		    {
			    case "ADDBY": // IADDBY
				    if (CanAutoLoad(name)) { LoadByKey(); }
				    oValue = _reviewTypeGroupLinkBaseData.ADDBY;
				    break;

			    case "ADDDTTM": // IADDDTTM
				    if (CanAutoLoad(name)) { LoadByKey(); }
				    oValue = _reviewTypeGroupLinkBaseData.ADDDTTM;
				    break;

			    case "FILTERGRP": // IFILTERGRP
				    oValue = _reviewTypeGroupLinkBaseData.FILTERGRP;
				    break;

			    case "MODBY": // IMODBY
				    if (CanAutoLoad(name)) { LoadByKey(); }
				    oValue = _reviewTypeGroupLinkBaseData.MODBY;
				    break;

			    case "MODDTTM": // IMODDTTM
				    if (CanAutoLoad(name)) { LoadByKey(); }
				    oValue = _reviewTypeGroupLinkBaseData.MODDTTM;
				    break;

			    case "REVTYPE": // IREVTYPE
				    oValue = _reviewTypeGroupLinkBaseData.REVTYPE;
				    break;

			    default:
				    oValue = base.GetDataValue(name);
				    break;
		    }

		    return oValue;
	    }

	    public override Result SetDataValue(string name, object value)
	    {
		    Result result = Result.Success;

		    switch (name.ToUpper())
		    {
			    case "ADDBY": // IADDBY
				    if (CanAutoLoad(name)) { LoadByKey(); }
				    if (value is string)
				    {
					    if ((string)value != _reviewTypeGroupLinkBaseData.ADDBY)
					    {
						    _reviewTypeGroupLinkBaseData.SetDirty("ADDBY");
						    _reviewTypeGroupLinkBaseData.ADDBY = (string)value;
						    InternalOnPropertyChanged("ADDBY", _reviewTypeGroupLinkBaseData.ADDBY);
					    }

					    if (Component.IsEmptyValue(value))
					    {
						    _reviewTypeGroupLinkBaseData.SetNull("ADDBY");
					    }
					    else
					    {
						    _reviewTypeGroupLinkBaseData.SetNotNull("ADDBY");
					    }
				    }
				    else
				    {
					    result = new Result((int)ComponentMessages.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
				    }

				    break;

			    case "ADDDTTM": // IADDDTTM
				    if (CanAutoLoad(name)) { LoadByKey(); }
				    if (value is DateTime)
				    {
					    if ((DateTime)value != _reviewTypeGroupLinkBaseData.ADDDTTM)
					    {
						    _reviewTypeGroupLinkBaseData.SetDirty("ADDDTTM");
						    _reviewTypeGroupLinkBaseData.ADDDTTM = (DateTime)value;
						    InternalOnPropertyChanged("ADDDTTM", _reviewTypeGroupLinkBaseData.ADDDTTM);
					    }

					    if (Component.IsEmptyValue(value))
					    {
						    _reviewTypeGroupLinkBaseData.SetNull("ADDDTTM");
					    }
					    else
					    {
						    _reviewTypeGroupLinkBaseData.SetNotNull("ADDDTTM");
					    }
				    }
				    else
				    {
					    result = new Result((int)ComponentMessages.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
				    }

				    break;

			    case "FILTERGRP": // IFILTERGRP
				    if (value is int)
				    {
					    if ((int)value != _reviewTypeGroupLinkBaseData.FILTERGRP)
					    {
						    _reviewTypeGroupLinkBaseData.SetDirty("FILTERGRP");
						    IsValid = false;
						    IsLoaded = false;
						    _reviewTypeGroupLinkBaseData.FILTERGRP = (int)value;
						    NotifyParent();
						    InternalOnPropertyChanged("FILTERGRP", _reviewTypeGroupLinkBaseData.FILTERGRP);
					    }

					    if (Component.IsEmptyValue(value))
					    {
						    _reviewTypeGroupLinkBaseData.SetNull("FILTERGRP");
					    }
					    else
					    {
						    _reviewTypeGroupLinkBaseData.SetNotNull("FILTERGRP");
					    }
				    }
				    else
				    {
					    result = new Result((int)ComponentMessages.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
				    }

				    break;

			    case "MODBY": // IMODBY
				    if (CanAutoLoad(name)) { LoadByKey(); }
				    if (value is string)
				    {
					    if ((string)value != _reviewTypeGroupLinkBaseData.MODBY)
					    {
						    _reviewTypeGroupLinkBaseData.SetDirty("MODBY");
						    _reviewTypeGroupLinkBaseData.MODBY = (string)value;
						    InternalOnPropertyChanged("MODBY", _reviewTypeGroupLinkBaseData.MODBY);
					    }

					    if (Component.IsEmptyValue(value))
					    {
						    _reviewTypeGroupLinkBaseData.SetNull("MODBY");
					    }
					    else
					    {
						    _reviewTypeGroupLinkBaseData.SetNotNull("MODBY");
					    }
				    }
				    else
				    {
					    result = new Result((int)ComponentMessages.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
				    }

				    break;

			    case "MODDTTM": // IMODDTTM
				    if (CanAutoLoad(name)) { LoadByKey(); }
				    if (value is DateTime)
				    {
					    if ((DateTime)value != _reviewTypeGroupLinkBaseData.MODDTTM)
					    {
						    _reviewTypeGroupLinkBaseData.SetDirty("MODDTTM");
						    _reviewTypeGroupLinkBaseData.MODDTTM = (DateTime)value;
						    InternalOnPropertyChanged("MODDTTM", _reviewTypeGroupLinkBaseData.MODDTTM);
					    }

					    if (Component.IsEmptyValue(value))
					    {
						    _reviewTypeGroupLinkBaseData.SetNull("MODDTTM");
					    }
					    else
					    {
						    _reviewTypeGroupLinkBaseData.SetNotNull("MODDTTM");
					    }
				    }
				    else
				    {
					    result = new Result((int)ComponentMessages.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
				    }

				    break;

			    case "REVTYPE": // IREVTYPE
				    if (value is int)
				    {
					    if ((int)value != _reviewTypeGroupLinkBaseData.REVTYPE)
					    {
						    _reviewTypeGroupLinkBaseData.SetDirty("REVTYPE");
						    IsValid = false;
						    IsLoaded = false;
						    _reviewTypeGroupLinkBaseData.REVTYPE = (int)value;
						    NotifyParent();
						    InternalOnPropertyChanged("REVTYPE", _reviewTypeGroupLinkBaseData.REVTYPE);
					    }

					    if (Component.IsEmptyValue(value))
					    {
						    _reviewTypeGroupLinkBaseData.SetNull("REVTYPE");
					    }
					    else
					    {
						    _reviewTypeGroupLinkBaseData.SetNotNull("REVTYPE");
					    }
				    }
				    else
				    {
					    result = new Result((int)ComponentMessages.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
				    }

				    break;

			    default:
				    result = base.SetDataValue(name, value);
				    break;
		    }

		    return result;
	    }
    #endregion
    }
}
