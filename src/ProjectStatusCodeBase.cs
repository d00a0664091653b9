namespace Welririx.CDR.Project
{
   using System;
   using Welririx.Core;

    /// <include file="XMLdocumentation.xml" path="//Class[@name='ProjectStatusCodeBase']/ClassSummary/*"/> 
    [System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public abstract class ProjectStatusCodeBase : Welririx.Core.Business.ComponentCode, IProjectStatusCodeBase
    {
      // Only unvisible straight table column data members will be declared here
      [Serializable]
      [System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
      public class ProjectStatusCodeBaseData : Welririx.Core.Business.ComponentCodeData<ProjectStatusCodeBase.ProjectStatusCodeBaseData>, Welririx.Core.Business.IComponentCodeData 
      {
         /// <include file="XMLdocumentation.xml" path="//Class[@name='ProjectStatusCode']/DataMember[@name='ACCESSID']/SummaryText/*"/> 
         public int ACCESSID;
         /// <include file="XMLdocumentation.xml" path="//Class[@name='ProjectStatusCode']/DataMember[@name='SYSTEMLICENSE']/SummaryText/*"/> 
         public string SYSTEMLICENSE;
         /// <summary>
         /// Constructor
         /// </summary>
         public ProjectStatusCodeBaseData()
            : base(10)
         {
         }

         /// <summary>
         /// Returns column index for a named value.  This method is to improve performance
         /// </summary>
         /// <param name="name">Named value of the column</param>
         /// <returns>column index</returns>
         public override int GetColumnIndex(string name)
         {
            int  result = -1;
            switch (name.ToUpper())
            {
               case "ACCESSID":
                  result = 0;
                  break;
               case "ADDBY":
                  result = 1;
                  break;
               case "ADDDTTM":
                  result = 2;
                  break;
               case "CODE":
                  result = 3;
                  break;
               case "DESCRIPT":
                  result = 4;
                  break;
               case "EFFDATE":
                  result = 5;
                  break;
               case "EXPDATE":
                  result = 6;
                  break;
               case "MODBY":
                  result = 7;
                  break;
               case "MODDTTM":
                  result = 8;
                  break;
               case "SYSTEMLICENSE":
                  result = 9;
                  break;
               default:
                  break;
            }
            return result;
         }

         protected override void Copy(ProjectStatusCodeBaseData from, ProjectStatusCodeBaseData to)
         {
            to.ACCESSID = from.ACCESSID;
            to.ADDBY = from.ADDBY;
            to.ADDDTTM = from.ADDDTTM;
            to.CODE = from.CODE;
            to.DESCRIPT = from.DESCRIPT;
            to.EFFDATE = from.EFFDATE;
            to.EXPDATE = from.EXPDATE;
            to.MODBY = from.MODBY;
            to.MODDTTM = from.MODDTTM;
            to.SYSTEMLICENSE = from.SYSTEMLICENSE;
         }
 
         #region IComponentCodeData Members

         DateTime Welririx.Core.Business.IComponentCodeData.ADDDTTM 
         {
            get { return this.ADDDTTM; }
            set { this.ADDDTTM = value; }
         }

         string Welririx.Core.Business.IComponentCodeData.ADDBY 
         {
            get { return this.ADDBY; }
            set { this.ADDBY = value; }
         }

         string Welririx.Core.Business.IComponentCodeData.MODBY 
         {
            get { return this.MODBY; }
            set { this.MODBY = value; }
         }

         DateTime Welririx.Core.Business.IComponentCodeData.MODDTTM 
         {
            get { return this.MODDTTM; }
            set { this.MODDTTM = value; }
         }

         DateTime Welririx.Core.Business.IComponentCodeData.EFFDATE 
         {
            get { return this.EFFDATE; }
            set { this.EFFDATE = value; }
         }

         DateTime Welririx.Core.Business.IComponentCodeData.EXPDATE 
         {
            get { return this.EXPDATE; }
            set { this.EXPDATE = value; }
         }

         string Welririx.Core.Business.IComponentCodeData.CODE 
         {
            get { return this.CODE; }
            set { this.CODE = value; }
         }

         string Welririx.Core.Business.IComponentCodeData.DESCRIPT 
         {
            get { return this.DESCRIPT; }
            set { this.DESCRIPT = value; }
         }
 
         #endregion
      }

      // MONIKER: Welririx.CDR.Project.ProjectStatusCode

      protected static Welririx.Core.Data.SchemaTable m_SchemaTable;

      private   ProjectStatusCodeBase.ProjectStatusCodeBaseData _projectStatusCodeBaseData  = new ProjectStatusCodeBaseData();
      /// <include file="XMLdocumentation.xml" path="//Class[@name='ProjectStatusCode']/ClassSummary/*"/> 
      public ProjectStatusCodeBase()
         : base()
      {
         this.Init("PROJSTATUSCODE", "ProjectStatusCode", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
         this._componentCodeData = this._projectStatusCodeBaseData;
         SetDefaultValues();
      }

        /// <summary>
        /// Initializes a new instance of the ProjectStatusCodeBase class.
        /// </summary>
      public ProjectStatusCodeBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) 
         : base(info, context)
      {
         this.Init("PROJSTATUSCODE", "ProjectStatusCode", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
         this._componentCodeData = this._projectStatusCodeBaseData;
         SetDefaultValues();
      }

      #region Properties
      /// <include file="XMLdocumentation.xml" path="//Class[@name='ProjectStatusCode']/DataMember[@name='ACCESSID']/PropertySummary/*"/>
      public virtual Welririx.Core.AccessControl.IAccessItem AccessItem 
      {
         get 
         {
            if (CanAutoLoad("ACCESSID"))
               LoadByKey();
            Result aResult = null;
            Welririx.Core.Business.IComponent aRef = null;
            if (this._projectStatusCodeBaseData.ACCESSID == Welririx.Core.Business.NullDefault.IntDefault)
            {
               this._projectStatusCodeBaseData.ACCESSID = 1;
               _componentCodeData.SetNotNull("ACCESSID"); // this method marks a field not null and cares about setting the respective column properties of the underlying data object as well.
            }
            aResult = GetChild("Welririx.Core.AccessControl.AccessItem", "AccessItem", ref aRef, true);
            if (aResult[0].Code ==  Welririx.Core.SystemMessages.INSTANCE_NONE)
            {
               ((Welririx.Core.AccessControl.IAccessItemBase)(Welririx.Core.AccessControl.IAccessItem)aRef).AccessId = this._projectStatusCodeBaseData.ACCESSID;
            }
            else
            {
               if (aRef != null)
               {
                  this._projectStatusCodeBaseData.ACCESSID = ((Welririx.Core.AccessControl.IAccessItemBase)(Welririx.Core.AccessControl.IAccessItem)aRef).AccessId;
                  this.InternalOnPropertyChanged("ACCESSID", this._projectStatusCodeBaseData.ACCESSID);
               }
            }
            return (Welririx.Core.AccessControl.IAccessItem)aRef;
         }
         set
         {
            if (CanAutoLoad("ACCESSID"))
               LoadByKey();
            bool notify = false;
            if ((value == null && this._projectStatusCodeBaseData.ACCESSID != Welririx.Core.Business.NullDefault.IntDefault) || (value != null && this._projectStatusCodeBaseData.ACCESSID != ((Welririx.Core.AccessControl.IAccessItemBase)value).AccessId))
            {
               _componentCodeData.SetDirty("ACCESSID");
               notify = true;
            }
            if (value == null || ((Welririx.Core.AccessControl.IAccessItemBase)value).AccessId == 0)
            {
               RemoveChild("Welririx.Core.AccessControl.AccessItem", "AccessItem");
               this._projectStatusCodeBaseData.ACCESSID = 1;
            }
            else
            {
               SetChild("Welririx.Core.AccessControl.AccessItem", "AccessItem", value);
               this._projectStatusCodeBaseData.ACCESSID = ((Welririx.Core.AccessControl.IAccessItemBase)value).AccessId;
            }
            _componentCodeData.SetNotNull("ACCESSID"); // this method marks a field not null and cares about setting the respective column properties of the underlying data object as well.
            if (notify)
               this.InternalOnPropertyChanged("ACCESSID", this._projectStatusCodeBaseData.ACCESSID);
         }
      }

      /// <include file="XMLdocumentation.xml" path="//Class[@name='ProjectStatusCode']/DataMember[@name='SYSTEMLICENSE']/PropertySummary/*"/>
      public virtual string SystemLicenseValue 
      {
         get 
         {
            if (CanAutoLoad("SYSTEMLICENSE"))
               LoadByKey();
            return this._projectStatusCodeBaseData.SYSTEMLICENSE;
         }
         set
         {
            if (CanAutoLoad("SYSTEMLICENSE"))
               LoadByKey();
            bool notify = false;
            if (this._projectStatusCodeBaseData.SYSTEMLICENSE != value)
            {
               this._projectStatusCodeBaseData.SetDirty("SYSTEMLICENSE");
               notify = true;
            }
            if (Welririx.Core.Business.Component.IsEmptyValue(value) != false)
            {
               this._projectStatusCodeBaseData.SetNull("SYSTEMLICENSE");
               this._projectStatusCodeBaseData.SYSTEMLICENSE = Welririx.Core.Business.NullDefault.StringDefault;
            }
            else
            {
               this._projectStatusCodeBaseData.SetNotNull("SYSTEMLICENSE");
               this._projectStatusCodeBaseData.SYSTEMLICENSE = value;
            }
            if (notify)
               this.InternalOnPropertyChanged("SYSTEMLICENSE", this._projectStatusCodeBaseData.SYSTEMLICENSE);
         }
      } // value property

      /// <summary>
      /// Informs whether or not the component is effective. The component is effective if the dates are not set OR if ... the
      /// current date is between the effective and expire dates (each of which needs to be set) ...
      /// </summary>
      public override bool IsEffective
      {
         get
         { 
            if ((this.ExpireDate == Welririx.Core.Business.NullDefault.DateTimeDefault || this.ExpireDate.Date >= System.DateTime.Now.Date) &&
                (this.EffectiveDate == Welririx.Core.Business.NullDefault.DateTimeDefault || this.EffectiveDate.Date <= System.DateTime.Now.Date))
               return true;
            return false;
         }
      }

      /// <summary>
      /// The system license of the component.
      /// </summary>
      /// <value>The system name of the product that owns the table, i.e. 'Welririx.AccountReceivable'.</value>
      public override string SystemLicense 
      {
         get 
         {
            return "CDR Project";
         }
      }


      /// <summary>
      /// Accessor to the underlying data store component object.
      /// </summary>
      [Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.AssemblyVisible)]
      public override Welririx.Core.Business.IComponentData UnderlyingDataStore 
      {
         get 
         {
            return this._projectStatusCodeBaseData;
         }
      }

      #endregion

      #region Overrides

      /// <include file="XMLdocumentation.xml" path="//Class[@name='ProjectStatusCode']/ClassMethod[@name='CheckAllRequired']/MethodOverview/*"/>
      protected override Welririx.Core.Result CheckAllRequired()
      {
         Welririx.Core.Result aResult = Welririx.Core.Result.Success;
         aResult = base.CheckAllRequired ();
         return aResult;
      }

      /// <include file="XMLdocumentation.xml" path="//Class[@name='ProjectStatusCode']/ClassMethod[@name='CheckChildrenInDatabase']/MethodOverview/*"/>
      protected override Welririx.Core.Result CheckChildrenInDatabase()
      {
         Welririx.Core.Result aResult = Welririx.Core.Result.Success;
         Welririx.Core.Result chkResult = Welririx.Core.Result.Success;
         aResult = base.CheckChildrenInDatabase ();
         if (this.AccessItem != null)
         {
            chkResult = ((Welririx.Core.Business.IComponent)this.AccessItem).CheckInDatabase();
            if(chkResult.IsSuccess == false)
            {
               aResult = aResult.Add(new Welririx.Core.Result(SystemMessages.COMP_CHILD_INVALIDRECORD, Welririx.Core.ResultSeverity.FAILURE, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"AccessItem"})));
               aResult = aResult.Add(chkResult);
            }
            else if (this.IsDirty("ACCESSID") 
               && ! ((Welririx.Core.Business.IComponent)this.AccessItem).IsEffective 
               && ((Welririx.Core.Business.IReadOnlyComponent)this.AccessItem).IsLoaded)
            {
               aResult = aResult.Add(new Welririx.Core.Result(SystemMessages.COMP_NOTEFFECTIVE, Welririx.Core.ResultSeverity.FAILURE, LoadLocalString("Component_ErrorNotEffective", new string[]{"AccessItem"})));
            }
            else
            {
               this.AccessItem = this.AccessItem;    // Hook-up foreign key values regardless of possible effective date mismatch between this object and the related component
            }
         }
         return aResult;
      }

      /// <include file="XMLdocumentation.xml" path="//Class[@name='ProjectStatusCode']/ClassMethod[@name='GetDataValue']/MethodOverview/*"/>
      public override object GetDataValue(string name)
      {
         object rValue = null;

         switch (name.ToUpper())
         {
            case "ACCESSID":
               if (CanAutoLoad(name))
                  LoadByKey();
               rValue = this._projectStatusCodeBaseData.ACCESSID;
               break;
            case "ADDBY":
               if (CanAutoLoad(name))
                  LoadByKey();
               rValue = this._projectStatusCodeBaseData.ADDBY;
               break;
            case "ADDDTTM":
               if (CanAutoLoad(name))
                  LoadByKey();
               rValue = this._projectStatusCodeBaseData.ADDDTTM;
               break;
            case "CODE":
               rValue = this._projectStatusCodeBaseData.CODE;
               break;
            case "DESCRIPT":
               if (CanAutoLoad(name))
                  LoadByKey();
               rValue = this._projectStatusCodeBaseData.DESCRIPT;
               break;
            case "EFFDATE":
               if (CanAutoLoad(name))
                  LoadByKey();
               rValue = this._projectStatusCodeBaseData.EFFDATE;
               break;
            case "EXPDATE":
               if (CanAutoLoad(name))
                  LoadByKey();
               rValue = this._projectStatusCodeBaseData.EXPDATE;
               break;
            case "MODBY":
               if (CanAutoLoad(name))
                  LoadByKey();
               rValue = this._projectStatusCodeBaseData.MODBY;
               break;
            case "MODDTTM":
               if (CanAutoLoad(name))
                  LoadByKey();
               rValue = this._projectStatusCodeBaseData.MODDTTM;
               break;
            case "SYSTEMLICENSE":
               if (CanAutoLoad(name))
                  LoadByKey();
               rValue = this._projectStatusCodeBaseData.SYSTEMLICENSE;
               break;
            default:
               rValue = base.GetDataValue(name);
               break;
         }
         return rValue;
      }

      /// <include file="XMLdocumentation.xml" path="//Class[@name='ProjectStatusCode']/ClassMethod[@name='GetFKRelationships']/MethodOverview/*"/>
      public static Result GetFKRelationships(ref Welririx.Core.Data.RelationPool oFKRelationships)
      {
         Result aResult = Result.Success;
         if(! oFKRelationships.ContainsKey("FK_PROJSTATUSCODE_ACCESS1"))
         {
            Welririx.Core.Data.CRelation rel = new Welririx.Core.Data.CRelation();
            rel.Name = "FK_PROJSTATUSCODE_ACCESS";
            rel.FromProdFamAndTable = "CDR.Project.PROJSTATUSCODE";
            rel.FromKey = "ACCESSID";
            rel.ToProdFamAndTable = "Core.AccessControl.ACCESSITEMS";
            rel.ToKey = "ACCESSID";
            rel.CommonID = "ProjectStatusCodeAccess";
            oFKRelationships.Add("FK_PROJSTATUSCODE_ACCESS1", rel);
         }
         return aResult;
      }

      private static object m_SchemaTableSync = new object();
      /// <include file="XMLdocumentation.xml" path="//Class[@name='ProjectStatusCode']/ClassMethod[@name='GetSchemaTable']/MethodOverview/*"/>
      public static Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
      {
         Result aResult = Result.Success;
         if (m_SchemaTable == null)
         {
            lock(m_SchemaTableSync)
            {
               if (m_SchemaTable == null)
               {
                  oTable = new Welririx.Core.Data.SchemaTable();
                  oTable.Name = "PROJSTATUSCODE";
                  oTable.Owner = "CDR_Project";
                  oTable.CommonID = "ProjectStatusCode";
                  oTable.ProductFamily = "CDR.Project";
                  oTable.HasNullRec = true;
                  oTable.Moniker = "Welririx.CDR.Project.ProjectStatusCode";
                  oTable.TableType = Welririx.Core.Data.TableType.CODE;

             #region Schema def of PROJSTATUSCODE table
            Welririx.Core.Data.SchemaColumn col0=new Welririx.Core.Data.SchemaColumn();          col0.Name = "ACCESSID";
            col0.CommonID = "AccessItem";
            col0.DataType = "I";
            col0.ParentObject = oTable;
            col0.Length = 0;
            col0.UseSearchOrder =0;
            col0.ShowSearchOrder =0;
            col0.DefaultValue = "1";
            col0.HasCheckConstraint = false;
            col0.FKey =  "Core.AccessControl.ACCESSITEMS";
            col0.FKeyAsCommonID =  "Core.AccessControl.AccessItem";
            col0.FKeyColName =  "ACCESSID";
            oTable.Columns.Add("ACCESSID",col0);
            Welririx.Core.Data.SchemaColumn col1=new Welririx.Core.Data.SchemaColumn();          col1.Name = "ADDBY";
            col1.CommonID = "AddedBy";
            col1.DataType = "V";
            col1.ParentObject = oTable;
            col1.Length = 30;
            col1.UseSearchOrder =0;
            col1.ShowSearchOrder =0;
            col1.DefaultValue = "";
            col1.HasCheckConstraint = false;
            oTable.Columns.Add("ADDBY",col1);
            Welririx.Core.Data.SchemaColumn col2=new Welririx.Core.Data.SchemaColumn();          col2.Name = "ADDDTTM";
            col2.CommonID = "AddedDateTime";
            col2.DataType = "T";
            col2.ParentObject = oTable;
            col2.Length = 0;
            col2.UseSearchOrder =0;
            col2.ShowSearchOrder =0;
            col2.DefaultValue = "GETDATE()";
            col2.HasCheckConstraint = false;
            oTable.Columns.Add("ADDDTTM",col2);
            Welririx.Core.Data.SchemaColumn col3=new Welririx.Core.Data.SchemaColumn();          col3.Name = "CODE";
            col3.CommonID = "Code";
            col3.DataType = "V";
            col3.ParentObject = oTable;
            col3.Length = 10;
            col3.UseSearchOrder =1;
            col3.ShowSearchOrder =1;
            col3.DefaultValue = "";
            col3.HasCheckConstraint = false;
            col3.Key = "PRIMARY";
            oTable.PrimaryKeyColl.Add("CODE");
            oTable.Columns.Add("CODE",col3);
            Welririx.Core.Data.SchemaColumn col4=new Welririx.Core.Data.SchemaColumn();          col4.Name = "DESCRIPT";
            col4.CommonID = "Description";
            col4.DataType = "V";
            col4.ParentObject = oTable;
            col4.Length = 300;
            col4.UseSearchOrder =2;
            col4.ShowSearchOrder =2;
            col4.DefaultValue = "";
            col4.HasCheckConstraint = false;
            oTable.Columns.Add("DESCRIPT",col4);
            Welririx.Core.Data.SchemaColumn col5=new Welririx.Core.Data.SchemaColumn();          col5.Name = "EFFDATE";
            col5.CommonID = "EffectiveDate";
            col5.DataType = "T";
            col5.ParentObject = oTable;
            col5.Length = 0;
            col5.UseSearchOrder =0;
            col5.ShowSearchOrder =3;
            col5.DefaultValue = "";
            col5.HasCheckConstraint = false;
            oTable.Columns.Add("EFFDATE",col5);
            Welririx.Core.Data.SchemaColumn col6=new Welririx.Core.Data.SchemaColumn();          col6.Name = "EXPDATE";
            col6.CommonID = "ExpireDate";
            col6.DataType = "T";
            col6.ParentObject = oTable;
            col6.Length = 0;
            col6.UseSearchOrder =0;
            col6.ShowSearchOrder =4;
            col6.DefaultValue = "";
            col6.HasCheckConstraint = false;
            oTable.Columns.Add("EXPDATE",col6);
            Welririx.Core.Data.SchemaColumn col7=new Welririx.Core.Data.SchemaColumn();          col7.Name = "MODBY";
            col7.CommonID = "LastModifiedBy";
            col7.DataType = "V";
            col7.ParentObject = oTable;
            col7.Length = 30;
            col7.UseSearchOrder =0;
            col7.ShowSearchOrder =0;
            col7.DefaultValue = "";
            col7.HasCheckConstraint = false;
            oTable.Columns.Add("MODBY",col7);
            Welririx.Core.Data.SchemaColumn col8=new Welririx.Core.Data.SchemaColumn();          col8.Name = "MODDTTM";
            col8.CommonID = "LastModifiedDateTime";
            col8.DataType = "T";
            col8.ParentObject = oTable;
            col8.Length = 0;
            col8.UseSearchOrder =0;
            col8.ShowSearchOrder =0;
            col8.DefaultValue = "";
            col8.HasCheckConstraint = false;
            oTable.Columns.Add("MODDTTM",col8);
            Welririx.Core.Data.SchemaColumn col9=new Welririx.Core.Data.SchemaColumn();          col9.Name = "SYSTEMLICENSE";
            col9.CommonID = "SystemLicenseValue";
            col9.DataType = "V";
            col9.ParentObject = oTable;
            col9.Length = 500;
            col9.UseSearchOrder =0;
            col9.ShowSearchOrder =0;
            col9.DefaultValue = "";
            col9.HasCheckConstraint = false;
            oTable.Columns.Add("SYSTEMLICENSE",col9);
             #endregion
                  m_SchemaTable = oTable;
               }
            }
         }
         oTable = m_SchemaTable;
         return aResult;
      }

      /// <include file="XMLdocumentation.xml" path="//Class[@name='ProjectStatusCode']/ClassMethod[@name='GetTableNameOfChildCollection']/MethodOverview/*"/>
      public static string GetTableNameOfChildCollection(string sFKCommonID)
      {
         return null;
      }

      /// <include file="XMLdocumentation.xml" path="//Class[@name='ProjectStatusCode']/ClassMethod[@name='GetTheSchemaTable']/MethodOverview/*"/>
      protected override Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
      {
         Result aResult = Result.Success;
         oTable = null;
         aResult = ProjectStatusCodeBase.GetSchemaTable(out oTable);
         if (aResult.IsSuccess)
         {
            aResult = this.AppendParentClassColumnsToSchema(ref oTable);
         }
         return aResult;
      }

      /// <include file="XMLdocumentation.xml" path="//Class[@name='ProjectStatusCode']/ClassMethod[@name='SetDataValue']/MethodOverview/*"/>
      public override Result SetDataValue(string name, object value)
      {
         Welririx.Core.Result aResult = Welririx.Core.Result.Success;
         switch (name.ToUpper())
         {
            case "ACCESSID":
               if (CanAutoLoad(name))
                  LoadByKey();
               if (value is int)
               {
                  if ((int)value != this._projectStatusCodeBaseData.ACCESSID)
                  {
                     _componentCodeData.SetDirty("ACCESSID");
                     this._projectStatusCodeBaseData.ACCESSID = ((int)value);
                     this.InternalOnPropertyChanged("ACCESSID", this._projectStatusCodeBaseData.ACCESSID);
                  }
                  if (Welririx.Core.Business.Component.IsEmptyValue(value))
                     _componentCodeData.SetNull("ACCESSID");
                  else
                     _componentCodeData.SetNotNull("ACCESSID");
               }
               else
               {
                  aResult = new Result((int)Welririx.Core.SystemMessages.COMP_INVALIDVALUE, Welririx.Core.ResultSeverity.ERROR, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
               }
               break;
            case "ADDBY":
               if (CanAutoLoad(name))
                  LoadByKey();
               if (value is string)
               {
                  if ((string)value != this._projectStatusCodeBaseData.ADDBY)
                  {
                     _componentCodeData.SetDirty("ADDBY");
                     this._projectStatusCodeBaseData.ADDBY = ((string)value);
                     this.InternalOnPropertyChanged("ADDBY", this._projectStatusCodeBaseData.ADDBY);
                  }
                  if (Welririx.Core.Business.Component.IsEmptyValue(value))
                     _componentCodeData.SetNull("ADDBY");
                  else
                     _componentCodeData.SetNotNull("ADDBY");
               }
               else
               {
                  aResult = new Result((int)Welririx.Core.SystemMessages.COMP_INVALIDVALUE, Welririx.Core.ResultSeverity.ERROR, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
               }
               break;
            case "ADDDTTM":
               if (CanAutoLoad(name))
                  LoadByKey();
               if (value is System.DateTime)
               {
                  if ((System.DateTime)value != this._projectStatusCodeBaseData.ADDDTTM)
                  {
                     _componentCodeData.SetDirty("ADDDTTM");
                     this._projectStatusCodeBaseData.ADDDTTM = ((System.DateTime)value);
                     this.InternalOnPropertyChanged("ADDDTTM", this._projectStatusCodeBaseData.ADDDTTM);
                  }
                  if (Welririx.Core.Business.Component.IsEmptyValue(value))
                     _componentCodeData.SetNull("ADDDTTM");
                  else
                     _componentCodeData.SetNotNull("ADDDTTM");
               }
               else
               {
                  aResult = new Result((int)Welririx.Core.SystemMessages.COMP_INVALIDVALUE, Welririx.Core.ResultSeverity.ERROR, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)}));
               }
               break;
            case "CODE":
               if (value is string)
               {
                  if ((string)value != this._projectStatusCodeBaseData.CODE)
                  {
                     _componentCodeData.SetDirty("CODE");
                     this.IsValid = false;
                     this.IsLoaded = false;
                     this._projectStatusCodeBaseData.CODE = ((string)value);
                     this.NotifyParent();
                     this.InternalOnPropertyChanged("CODE", this._projectStatusCodeBaseData.CODE);
                  }
                  if (Welririx.Core.Business.Component.IsEmptyValue(value))
                     _componentCodeData.SetNull("CODE");
                  else
                     _componentCodeData.SetNotNull("CODE");
               }
               else
               {
                  aResult = new Result((int)Welririx.Core.SystemMessages.COMP_INVALIDVALUE, Welririx.Core.ResultSeverity.ERROR, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
               }
               break;
            case "DESCRIPT":
               if (CanAutoLoad(name))
                  LoadByKey();
               if (value is string)
               {
                  if ((string)value != this._projectStatusCodeBaseData.DESCRIPT)
                  {
                     _componentCodeData.SetDirty("DESCRIPT");
                     this._projectStatusCodeBaseData.DESCRIPT = ((string)value);
                     this.InternalOnPropertyChanged("DESCRIPT", this._projectStatusCodeBaseData.DESCRIPT);
                  }
                  if (Welririx.Core.Business.Component.IsEmptyValue(value))
                     _componentCodeData.SetNull("DESCRIPT");
                  else
                     _componentCodeData.SetNotNull("DESCRIPT");
               }
               else
               {
                  aResult = new Result((int)Welririx.Core.SystemMessages.COMP_INVALIDVALUE, Welririx.Core.ResultSeverity.ERROR, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
               }
               break;
            case "EFFDATE":
               if (CanAutoLoad(name))
                  LoadByKey();
               if (value is System.DateTime)
               {
                  if ((System.DateTime)value != this._projectStatusCodeBaseData.EFFDATE)
                  {
                     _componentCodeData.SetDirty("EFFDATE");
                     this._projectStatusCodeBaseData.EFFDATE = ((System.DateTime)value);
                     this.InternalOnPropertyChanged("EFFDATE", this._projectStatusCodeBaseData.EFFDATE);
                  }
                  if (Welririx.Core.Business.Component.IsEmptyValue(value))
                     _componentCodeData.SetNull("EFFDATE");
                  else
                     _componentCodeData.SetNotNull("EFFDATE");
               }
               else
               {
                  aResult = new Result((int)Welririx.Core.SystemMessages.COMP_INVALIDVALUE, Welririx.Core.ResultSeverity.ERROR, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)}));
               }
               break;
            case "EXPDATE":
               if (CanAutoLoad(name))
                  LoadByKey();
               if (value is System.DateTime)
               {
                  if ((System.DateTime)value != this._projectStatusCodeBaseData.EXPDATE)
                  {
                     _componentCodeData.SetDirty("EXPDATE");
                     this._projectStatusCodeBaseData.EXPDATE = ((System.DateTime)value);
                     this.InternalOnPropertyChanged("EXPDATE", this._projectStatusCodeBaseData.EXPDATE);
                  }
                  if (Welririx.Core.Business.Component.IsEmptyValue(value))
                     _componentCodeData.SetNull("EXPDATE");
                  else
                     _componentCodeData.SetNotNull("EXPDATE");
               }
               else
               {
                  aResult = new Result((int)Welririx.Core.SystemMessages.COMP_INVALIDVALUE, Welririx.Core.ResultSeverity.ERROR, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)}));
               }
               break;
            case "MODBY":
               if (CanAutoLoad(name))
                  LoadByKey();
               if (value is string)
               {
                  if ((string)value != this._projectStatusCodeBaseData.MODBY)
                  {
                     _componentCodeData.SetDirty("MODBY");
                     this._projectStatusCodeBaseData.MODBY = ((string)value);
                     this.InternalOnPropertyChanged("MODBY", this._projectStatusCodeBaseData.MODBY);
                  }
                  if (Welririx.Core.Business.Component.IsEmptyValue(value))
                     _componentCodeData.SetNull("MODBY");
                  else
                     _componentCodeData.SetNotNull("MODBY");
               }
               else
               {
                  aResult = new Result((int)Welririx.Core.SystemMessages.COMP_INVALIDVALUE, Welririx.Core.ResultSeverity.ERROR, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
               }
               break;
            case "MODDTTM":
               if (CanAutoLoad(name))
                  LoadByKey();
               if (value is System.DateTime)
               {
                  if ((System.DateTime)value != this._projectStatusCodeBaseData.MODDTTM)
                  {
                     _componentCodeData.SetDirty("MODDTTM");
                     this._projectStatusCodeBaseData.MODDTTM = ((System.DateTime)value);
                     this.InternalOnPropertyChanged("MODDTTM", this._projectStatusCodeBaseData.MODDTTM);
                  }
                  if (Welririx.Core.Business.Component.IsEmptyValue(value))
                     _componentCodeData.SetNull("MODDTTM");
                  else
                     _componentCodeData.SetNotNull("MODDTTM");
               }
               else
               {
                  aResult = new Result((int)Welririx.Core.SystemMessages.COMP_INVALIDVALUE, Welririx.Core.ResultSeverity.ERROR, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)}));
               }
               break;
            case "SYSTEMLICENSE":
               if (CanAutoLoad(name))
                  LoadByKey();
               if (value is string)
               {
                  if ((string)value != this._projectStatusCodeBaseData.SYSTEMLICENSE)
                  {
                     _componentCodeData.SetDirty("SYSTEMLICENSE");
                     this._projectStatusCodeBaseData.SYSTEMLICENSE = ((string)value);
                     this.InternalOnPropertyChanged("SYSTEMLICENSE", this._projectStatusCodeBaseData.SYSTEMLICENSE);
                  }
                  if (Welririx.Core.Business.Component.IsEmptyValue(value))
                     _componentCodeData.SetNull("SYSTEMLICENSE");
                  else
                     _componentCodeData.SetNotNull("SYSTEMLICENSE");
               }
               else
               {
                  aResult = new Result((int)Welririx.Core.SystemMessages.COMP_INVALIDVALUE, Welririx.Core.ResultSeverity.ERROR, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
               }
               break;
            default:
               aResult = base.SetDataValue(name, value);
               break;
         }
         return aResult;
      }

      /// <include file="XMLdocumentation.xml" path="//Class[@name='ProjectStatusCode']/ClassMethod[@name='SetDefaultValues']/MethodOverview/*"/>
      public override void SetDefaultValues()
      {
         this._projectStatusCodeBaseData.ACCESSID = Welririx.Core.Business.NullDefault.IntDefault;
         this._projectStatusCodeBaseData.ADDBY = Welririx.Core.Business.NullDefault.StringDefault;
         this._projectStatusCodeBaseData.ADDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
         this._projectStatusCodeBaseData.CODE = Welririx.Core.Business.NullDefault.StringDefault;
         this._projectStatusCodeBaseData.DESCRIPT = Welririx.Core.Business.NullDefault.StringDefault;
         this._projectStatusCodeBaseData.EFFDATE = Welririx.Core.Business.NullDefault.DateTimeDefault;
         this._projectStatusCodeBaseData.EXPDATE = Welririx.Core.Business.NullDefault.DateTimeDefault;
         this._projectStatusCodeBaseData.MODBY = Welririx.Core.Business.NullDefault.StringDefault;
         this._projectStatusCodeBaseData.MODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
         this._projectStatusCodeBaseData.SYSTEMLICENSE = Welririx.Core.Business.NullDefault.StringDefault;
         base.SetDefaultValues();
      }

      #endregion Overrides

   } // ProjectStatusCodeBase class definition
} // Welririx.CDR.Project
