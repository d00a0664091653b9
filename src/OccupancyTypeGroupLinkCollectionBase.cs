namespace Welririx.CDR.Project
{
    using Welririx.Core;
    using Welririx.Core.Attributes;
    using Welririx.Core.Business;
    using Welririx.Core.Data;
    using System;
    using System.CodeDom.Compiler;

    /// <summary>
    /// Business class OccupancyTypeGroupLinkCollectionBase that deals with the PROJOCCTYPEGRPLINK database table.
    /// </summary>
    [GeneratedCode("Business Component Generator Rev 8.4.0.0", "8.4.0.0")]
    public class OccupancyTypeGroupLinkCollectionBase : LinkComponentCollection, IOccupancyTypeGroupLinkCollectionBase
    {
      #region Class Data Members

        /// <summary>
        /// All properties are stored in the _OccupancyTypeGroupLinkBaseData so that it is so much easier to reset.
        /// </summary>
        private OccupancyTypeGroupLinkBase.OccupancyTypeGroupLinkBaseData _occupancyTypeGroupLinkBaseData = new OccupancyTypeGroupLinkBase.OccupancyTypeGroupLinkBaseData();

      #endregion Class Data Members

      #region Constructors and Finalisers

        /// <summary>
        /// Initializes a new instance of the OccupancyTypeGroupLinkCollectionBase class.
        /// </summary>
        public OccupancyTypeGroupLinkCollectionBase()
            : base()
        {
            this.m_sTableName = "PROJOCCTYPEGRPLINK";
            this.KeyColumns.Add(new DBRef(this.m_sTableName, "FILTERGRP"));
            this.KeyColumns.Add(new DBRef(this.m_sTableName, "OCCTYPE"));
            this.ParentLinkages.Add(new DBParentLinkage("FILTERGRP", "PROJFILTERGRPKEY", "PROJFILTERGRP"));
            this.ParentLinkages.Add(new DBParentLinkage("OCCTYPE", "CODE", "PROJOCCUPANCYTYPE"));

            this.SetDefaultValues();
        }

        /// <summary>
        /// Initializes a new instance of the OccupancyTypeGroupLinkCollectionBase class.
        /// </summary>
        /// <param name="info">Serialization Information.</param>
        /// <param name="context">Streaming Context.</param>
        public OccupancyTypeGroupLinkCollectionBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
            this.m_sTableName = "PROJOCCTYPEGRPLINK";
            this.KeyColumns.Add(new DBRef(this.m_sTableName, "FILTERGRP"));
            this.KeyColumns.Add(new DBRef(this.m_sTableName, "OCCTYPE"));
            this.ParentLinkages.Add(new DBParentLinkage("FILTERGRP", "PROJFILTERGRPKEY", "PROJFILTERGRP"));
            this.ParentLinkages.Add(new DBParentLinkage("OCCTYPE", "CODE", "PROJOCCUPANCYTYPE"));

            this.SetDefaultValues();
        }

      #endregion Constructors and Finalisers

      #region Object Factory

        /// <summary>
        /// Gets the full name of the child class that must be created when filling the collection.
        /// </summary>
        protected override string ChildMoniker
        {
            get
            {
                return "Welririx.CDR.Project.OccupancyTypeGroupLink";
            }
        }
      
      #endregion Object Factory
      
      #region Properties

        /// <summary>
        /// Gets or sets the Filter Group.
        /// </summary>
        public virtual int FilterGroup
        {
            get
            {
                return this._occupancyTypeGroupLinkBaseData.FILTERGRP;
            }

            set
            {
                bool needsParentNotification = false;
                bool needsPropertyChange = false;

                if (this._occupancyTypeGroupLinkBaseData.FILTERGRP != value)
                {
                    this._occupancyTypeGroupLinkBaseData.SetDirty("FILTERGRP");
                    needsPropertyChange = true;
                    base.IsValid = false;
                    base.IsLoaded = false;
                    needsParentNotification = true;
                }

                if (Component.IsEmptyValue(value))
                {
                    this._occupancyTypeGroupLinkBaseData.SetNull("FILTERGRP");
                    this._occupancyTypeGroupLinkBaseData.FILTERGRP = NullDefault.IntDefault;
                }
                else
                {
                    this._occupancyTypeGroupLinkBaseData.SetNotNull("FILTERGRP");
                    this._occupancyTypeGroupLinkBaseData.FILTERGRP = value;
                }

                // Notify the parent collection of property change
                if (needsParentNotification)
                {
                    base.NotifyParent();
                }

                // Only send the property change event if it has changed
                if (needsPropertyChange)
                {
                    base.InternalOnPropertyChanged("FILTERGRP", this._occupancyTypeGroupLinkBaseData.FILTERGRP);
                }
            }
        }

      
        /// <summary>
        /// Gets or sets the Code.
        /// </summary>
        public virtual string OccupancyType
        {
            get
            {
                return this._occupancyTypeGroupLinkBaseData.OCCTYPE;
            }

            set
            {
                bool needsParentNotification = false;
                bool needsPropertyChange = false;

                if (this._occupancyTypeGroupLinkBaseData.OCCTYPE != value)
                {
                    this._occupancyTypeGroupLinkBaseData.SetDirty("OCCTYPE");
                    needsPropertyChange = true;
                    base.IsValid = false;
                    base.IsLoaded = false;
                    needsParentNotification = true;
                }

                if (Component.IsEmptyValue(value))
                {
                    this._occupancyTypeGroupLinkBaseData.SetNull("OCCTYPE");
                    this._occupancyTypeGroupLinkBaseData.OCCTYPE = NullDefault.StringDefault;
                }
                else
                {
                    this._occupancyTypeGroupLinkBaseData.SetNotNull("OCCTYPE");
                    this._occupancyTypeGroupLinkBaseData.OCCTYPE = value;
                }

                // Notify the parent collection of property change
                if (needsParentNotification)
                {
                    base.NotifyParent();
                }

                // Only send the property change event if it has changed
                if (needsPropertyChange)
                {
                    base.InternalOnPropertyChanged("OCCTYPE", this._occupancyTypeGroupLinkBaseData.OCCTYPE);
                }
            }
        }

        /// <summary>
        /// Gets the system (Application) license string.
        /// </summary>
        public override string SystemLicense
        {
             get
             {
                return "CDR Project";
            }
        }

        /// <summary>
        /// Gets component Underlying Data Store.
        /// </summary>
        [ClientVisibility(ClientVisibility.VisibilityLevel.ReadOnly)] 
        public override IComponentData UnderlyingDataStore
        {
            get
            {
                return this._occupancyTypeGroupLinkBaseData;
            }
        }
      
      #endregion Properties

      #region Data access methods

        /// <summary>
        /// Gets the data.
        /// </summary>
        /// <param name="name">Name of datastore.</param>
        /// <returns>The data</returns>
        public override object GetDataValue(string name)
        {
            object retVal = null;
            switch (name.ToUpper())
            {
                case "FILTERGRP":
                    retVal = this._occupancyTypeGroupLinkBaseData.FILTERGRP;
                    break;

                case "OCCTYPE":
                    retVal = this._occupancyTypeGroupLinkBaseData.OCCTYPE;
                    break;

                default:
                    retVal = base.GetDataValue(name);
                    break;
            }

            return retVal;
        }

        /// <summary>
        /// Gets the schema table.
        /// </summary>
        /// <returns>The table schema.</returns>
        public new static Result GetSchemaTable(out SchemaTable oTable)
        {
            return (OccupancyTypeGroupLinkBase.GetSchemaTable(out oTable));
        }

        /// <summary>
        /// Gets the schema table.
        /// </summary>
        /// <param name="oTable">Instance of the schema table to get.</param>
        /// <returns>Instance of the table.</returns>
        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            oTable = null;
            return OccupancyTypeGroupLinkBase.GetSchemaTable(out oTable);
        }

        /// <summary>
        /// Sets the data. For Internal DAF use only!
        /// </summary>
        /// <param name="name">Name of datastore attribute.</param>
        /// <param name="value">Value to set to.</param>
        /// <returns>Result success.</returns>
        public override Result SetDataValue(string name, object value)
        {
            Result result = Result.Success;
            switch (name.ToUpper())
            {
                case "FILTERGRP":
                    if (value is Int32)
                    {
                        if ((int) value != this._occupancyTypeGroupLinkBaseData.FILTERGRP)
                        {
                            this._occupancyTypeGroupLinkBaseData.SetDirty("FILTERGRP");
                            base.IsValid = false;
                            base.IsLoaded = false;
                            this._occupancyTypeGroupLinkBaseData.FILTERGRP = (int)value;
                            base.NotifyParent();
                            base.InternalOnPropertyChanged("FILTERGRP", this._occupancyTypeGroupLinkBaseData.FILTERGRP);
                        }

                        if (Component.IsEmptyValue(value))
                        {
                            this._occupancyTypeGroupLinkBaseData.SetNull("FILTERGRP");
                        }
                        else
                        {
                            this._occupancyTypeGroupLinkBaseData.SetNotNull("FILTERGRP");
                        }
                    }
                    else
                    {
                        result = new Result((long)PQMessages.HANDLE_GENERIC_IO_ERROR, 
                            ResultSeverity.Error, 
                            LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }

                    break;

                case "OCCTYPE":
                    if (value is string)
                    {
                        if ((string)value != this._occupancyTypeGroupLinkBaseData.OCCTYPE)
                        {
                            this._occupancyTypeGroupLinkBaseData.SetDirty("OCCTYPE");
                            base.IsValid = false;
                            base.IsLoaded = false;
                            this._occupancyTypeGroupLinkBaseData.OCCTYPE = (string)value;
                            base.NotifyParent();
                            base.InternalOnPropertyChanged("OCCTYPE", this._occupancyTypeGroupLinkBaseData.OCCTYPE);
                        }

                        if (Component.IsEmptyValue(value))
                        {
                            this._occupancyTypeGroupLinkBaseData.SetNull("OCCTYPE");
                        }
                        else
                        {
                            this._occupancyTypeGroupLinkBaseData.SetNotNull("OCCTYPE");
                        }
                    }
                    else
                    {
                        result = new Result((long)PQMessages.HANDLE_GENERIC_IO_ERROR,
                            ResultSeverity.Error,
                            LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }

                    break;

                default:
                    result = base.SetDataValue(name, value);
                    break;
            }

            return result;
        }

        /// <summary>
        /// Resets all the properties to default values
        /// </summary>
        public override void SetDefaultValues()
        {
            this._occupancyTypeGroupLinkBaseData.ADDBY = NullDefault.StringDefault;
            this._occupancyTypeGroupLinkBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            this._occupancyTypeGroupLinkBaseData.FILTERGRP = NullDefault.IntDefault;
            this._occupancyTypeGroupLinkBaseData.MODBY = NullDefault.StringDefault;
            this._occupancyTypeGroupLinkBaseData.MODDTTM = NullDefault.DateTimeDefault;
            this._occupancyTypeGroupLinkBaseData.OCCTYPE = NullDefault.StringDefault;
           
            // Now Call the base class
            base.SetDefaultValues();
        }
      #endregion Data access methods
    }
}
