using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.CDR.Project
{
   [System.CodeDom.Compiler.GeneratedCodeAttribute("Business Object Generator Rev 8.4.0.0", "8.4.0.0")]
   public abstract class ProcessStateReviewStatusCheckBase : Welririx.Core.Business.Component, IProcessStateReviewStatusCheckBase
   {
      protected static SchemaTable m_SchemaTable;
      private static object m_SchemaTableSync = new object();
      
      /// <summary>
      /// Gets or sets the ProcessStateReviewStatusCheckKey value in <see cref="ProcessStateReviewStatusCheckBase.ProcessStateReviewStatusCheckBaseData.APPROJPROCSTATECHKREVKEY" />
      /// </summary>
      /// <value> <see cref="System.Int32"/> that represents a ProcessStateReviewStatusCheckKey.</value>
      public virtual int ProcessStateReviewStatusCheckKey
      {
         get
         {
            return _processStateReviewStatusCheckBaseData.APPROJPROCSTATECHKREVKEY;
         }
         set
         {
            bool isDirty = false;
            bool dataChanged =  _processStateReviewStatusCheckBaseData.APPROJPROCSTATECHKREVKEY != value;
            
            if( dataChanged )
            {
               _processStateReviewStatusCheckBaseData.SetDirty ( "APPROJPROCSTATECHKREVKEY" );
               IsValid = false; // this is required to force revalidation of the object after key field change
               IsLoaded = false; // this is required to force reload of object in next request to fields that are dependent at the time of key changed.
			   
               //a primary key change will always cause a notify parent
               isDirty = true; 
            }
            
            if ( IsEmptyValue( value ) )
            {
               _processStateReviewStatusCheckBaseData.SetNull( "APPROJPROCSTATECHKREVKEY" );            
               _processStateReviewStatusCheckBaseData.APPROJPROCSTATECHKREVKEY = NullDefault.IntDefault;
            }
            else
            {
               _processStateReviewStatusCheckBaseData.SetNotNull( "APPROJPROCSTATECHKREVKEY" );            
               _processStateReviewStatusCheckBaseData.APPROJPROCSTATECHKREVKEY = value;
            }
			
            if ( isDirty ) NotifyParent();
            
            if ( dataChanged ) InternalOnPropertyChanged ( "APPROJPROCSTATECHKREVKEY", _processStateReviewStatusCheckBaseData.APPROJPROCSTATECHKREVKEY );
         }
      }      
      /// <summary>
      /// Gets or sets the ProcessStateStatusCheck (a. k. a. ProcessStateStatusCheck parent object) x-common in the column <see cref="ProcessStateReviewStatusCheckBase.ProcessStateReviewStatusCheckBaseData.APPROJPROCSTATECHKKEY" />.
      /// </summary>
      /// <value> <see cref="IProcessStateStatusCheck"/> that represents a  ProcessStateStatusCheck.</value>
      public virtual IProcessStateStatusCheck ProcessStateStatusCheck
      {
         get
         {
            if ( CanAutoLoad("APPROJPROCSTATECHKKEY") ) LoadByKey();
            Result result = null;
            IComponent oChild = null;
            if ( _processStateReviewStatusCheckBaseData.APPROJPROCSTATECHKKEY == NullDefault.IntDefault ) // check for null bootstrap default
            {
                _processStateReviewStatusCheckBaseData.APPROJPROCSTATECHKKEY = 1;                        
                _processStateReviewStatusCheckBaseData.SetNotNull( "APPROJPROCSTATECHKKEY" );
            }

            result = GetChild( "Welririx.CDR.Project.ProcessStateStatusCheck", "ProcessStateStatusCheck", ref oChild, true );

            if ( result[0].Code == 30 )
            {
               ((IProcessStateStatusCheckBase)(IProcessStateStatusCheck)oChild).ProcessStateStatusCheckKey = _processStateReviewStatusCheckBaseData.APPROJPROCSTATECHKKEY;
            }
            else if ( oChild != null )
            {
               _processStateReviewStatusCheckBaseData.APPROJPROCSTATECHKKEY = ((IProcessStateStatusCheckBase)(IProcessStateStatusCheck)oChild).ProcessStateStatusCheckKey;
               InternalOnPropertyChanged ( "APPROJPROCSTATECHKKEY", _processStateReviewStatusCheckBaseData.APPROJPROCSTATECHKKEY );
            }
            return (IProcessStateStatusCheck)oChild;
         }
         set
         {
            if ( CanAutoLoad("APPROJPROCSTATECHKKEY") ) LoadByKey();
            bool dataChanged = false;
            if ( (value == null && _processStateReviewStatusCheckBaseData.APPROJPROCSTATECHKKEY != NullDefault.IntDefault ) ||
                 (value != null && _processStateReviewStatusCheckBaseData.APPROJPROCSTATECHKKEY != ((IProcessStateStatusCheckBase)value).ProcessStateStatusCheckKey ) )
            {
               _processStateReviewStatusCheckBaseData.SetDirty("APPROJPROCSTATECHKKEY");
               dataChanged = true;
            }
            if ( value == null || ((IProcessStateStatusCheckBase)value).ProcessStateStatusCheckKey ==0 )
            {
               RemoveChild( "Welririx.CDR.Project.ProcessStateStatusCheck", "ProcessStateStatusCheck" );
               _processStateReviewStatusCheckBaseData.APPROJPROCSTATECHKKEY = 1;
            }
            else
            {
               SetChild( "Welririx.CDR.Project.ProcessStateStatusCheck", "ProcessStateStatusCheck", (IComponent)value );
               _processStateReviewStatusCheckBaseData.APPROJPROCSTATECHKKEY = ((IProcessStateStatusCheckBase)value).ProcessStateStatusCheckKey;
            }

            _processStateReviewStatusCheckBaseData.SetNotNull( "APPROJPROCSTATECHKKEY" );
            if ( dataChanged ) InternalOnPropertyChanged ( "APPROJPROCSTATECHKKEY", _processStateReviewStatusCheckBaseData.APPROJPROCSTATECHKKEY );

         }
      }
      
      /// <summary>
      /// Gets or sets the ReviewResult (a. k. a. ReviewResult parent object) in the column <see cref="ProcessStateReviewStatusCheckBase.ProcessStateReviewStatusCheckBaseData.RESULT" />.
      /// </summary>
      /// <value> <see cref="IReviewResult"/> that represents a  ReviewResult.</value>
      public virtual IReviewResult ReviewResult
      {
         get
         {
            if ( CanAutoLoad("RESULT") ) LoadByKey();
            Result result = null;
            IComponent oChild = null;
            if ( _processStateReviewStatusCheckBaseData.RESULT == NullDefault.StringDefault ) // check for null bootstrap default
            {
                _processStateReviewStatusCheckBaseData.RESULT = " ";  
                _processStateReviewStatusCheckBaseData.SetNotNull( "RESULT" );
            }

            result = GetChild( "Welririx.CDR.Project.ReviewResult", "ReviewResult", ref oChild, true );

            if ( result[0].Code == 30 )
            {
               ((IComponentCode)(IReviewResult)oChild).Code = _processStateReviewStatusCheckBaseData.RESULT;
            }
            else if ( oChild != null )
            {
               _processStateReviewStatusCheckBaseData.RESULT = ((IComponentCode)(IReviewResult)oChild).Code;
               InternalOnPropertyChanged ( "RESULT", _processStateReviewStatusCheckBaseData.RESULT );
            }
            return (IReviewResult)oChild;
         }
         set
         {
            if ( CanAutoLoad("RESULT") ) LoadByKey();
            bool dataChanged = false;
            if ( (value == null && _processStateReviewStatusCheckBaseData.RESULT != NullDefault.StringDefault ) ||
                 (value != null && _processStateReviewStatusCheckBaseData.RESULT != ((IComponentCode)value).Code ) )
            {
               _processStateReviewStatusCheckBaseData.SetDirty("RESULT");
               dataChanged = true;
            }
            if ( value == null || ((IComponentCode)value).Code == "" )
            {
               RemoveChild( "Welririx.CDR.Project.ReviewResult", "ReviewResult" );
               _processStateReviewStatusCheckBaseData.RESULT = " ";
            }
            else
            {
               SetChild( "Welririx.CDR.Project.ReviewResult", "ReviewResult", (IComponent)value );
               _processStateReviewStatusCheckBaseData.RESULT = ((IComponentCode)value).Code;
            }

            _processStateReviewStatusCheckBaseData.SetNotNull( "RESULT" );
            if ( dataChanged ) InternalOnPropertyChanged ( "RESULT", _processStateReviewStatusCheckBaseData.RESULT );

         }
      }
      
      /// <summary>
      /// Gets or sets the ReviewType (a. k. a. ReviewType parent object) x-common in the column <see cref="ProcessStateReviewStatusCheckBase.ProcessStateReviewStatusCheckBaseData.APPROJREVIEWTYPEKEY" />.
      /// </summary>
      /// <value> <see cref="IReviewType"/> that represents a  ReviewType.</value>
      public virtual IReviewType ReviewType
      {
         get
         {
            if ( CanAutoLoad("APPROJREVIEWTYPEKEY") ) LoadByKey();
            Result result = null;
            IComponent oChild = null;
            if ( _processStateReviewStatusCheckBaseData.APPROJREVIEWTYPEKEY == NullDefault.IntDefault ) // check for null bootstrap default
            {
                _processStateReviewStatusCheckBaseData.APPROJREVIEWTYPEKEY = 1;                        
                _processStateReviewStatusCheckBaseData.SetNotNull( "APPROJREVIEWTYPEKEY" );
            }

            result = GetChild( "Welririx.CDR.Project.ReviewType", "ReviewType", ref oChild, true );

            if ( result[0].Code == 30 )
            {
               ((IReviewTypeBase)(IReviewType)oChild).ReviewTypeKey = _processStateReviewStatusCheckBaseData.APPROJREVIEWTYPEKEY;
            }
            else if ( oChild != null )
            {
               _processStateReviewStatusCheckBaseData.APPROJREVIEWTYPEKEY = ((IReviewTypeBase)(IReviewType)oChild).ReviewTypeKey;
               InternalOnPropertyChanged ( "APPROJREVIEWTYPEKEY", _processStateReviewStatusCheckBaseData.APPROJREVIEWTYPEKEY );
            }
            return (IReviewType)oChild;
         }
         set
         {
            if ( CanAutoLoad("APPROJREVIEWTYPEKEY") ) LoadByKey();
            bool dataChanged = false;
            if ( (value == null && _processStateReviewStatusCheckBaseData.APPROJREVIEWTYPEKEY != NullDefault.IntDefault ) ||
                 (value != null && _processStateReviewStatusCheckBaseData.APPROJREVIEWTYPEKEY != ((IReviewTypeBase)value).ReviewTypeKey ) )
            {
               _processStateReviewStatusCheckBaseData.SetDirty("APPROJREVIEWTYPEKEY");
               dataChanged = true;
            }
            if ( value == null || ((IReviewTypeBase)value).ReviewTypeKey ==0 )
            {
               RemoveChild( "Welririx.CDR.Project.ReviewType", "ReviewType" );
               _processStateReviewStatusCheckBaseData.APPROJREVIEWTYPEKEY = 1;
            }
            else
            {
               SetChild( "Welririx.CDR.Project.ReviewType", "ReviewType", (IComponent)value );
               _processStateReviewStatusCheckBaseData.APPROJREVIEWTYPEKEY = ((IReviewTypeBase)value).ReviewTypeKey;
            }

            _processStateReviewStatusCheckBaseData.SetNotNull( "APPROJREVIEWTYPEKEY" );
            if ( dataChanged ) InternalOnPropertyChanged ( "APPROJREVIEWTYPEKEY", _processStateReviewStatusCheckBaseData.APPROJREVIEWTYPEKEY );

         }
      }      
      public override string SystemLicense
      {
         get 
         {
            return "CDR Project";
         }
      }
      
      [Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Family)]
      public override IComponentData UnderlyingDataStore 
      {
         get 
         { 
            return _processStateReviewStatusCheckBaseData;
         }
      }
      
      #region Constructor(s)
      /// <summary>
      /// Public constructors with no arguments to allow new instances of the class to be successfully created through .NET reflection.
      /// </summary>
      /// <remarks>
      /// We set the TableName and the common access path (key) followed by calling 
      /// SetDefaultValues to ensure each field has its default value.
      /// </remarks>
      public ProcessStateReviewStatusCheckBase() : base()
      {
         m_sTableName = "PROJPROCSTATECHKREVIEW";
         
         KeyColumns.Add(new DBRef(m_sTableName, "APPROJPROCSTATECHKREVKEY"));
         ParentLinkages.Add( new DBParentLinkage("APPROJPROCSTATECHKKEY", "APPROJPROCSTATECHKKEY", "PROJPROCSTATECHECK"));
         SetDefaultValues();
      }
      
      /// <summary>
      ///  Serialization constructor
      /// </summary>
      /// <param name="info">A <see cref="System.Runtime.Serialization.SerializationInfo" /> object used for serialization.</param>
      /// <param name="context">A <see cref="System.Runtime.Serialization.StreamingContext" /> object used for serialization.</param>
      public ProcessStateReviewStatusCheckBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base( info, context )
      {  
         m_sTableName = "PROJPROCSTATECHKREVIEW";
         
         KeyColumns.Add(new DBRef(m_sTableName, "APPROJPROCSTATECHKREVKEY"));
         ParentLinkages.Add( new DBParentLinkage("APPROJPROCSTATECHKKEY", "APPROJPROCSTATECHKKEY", "PROJPROCSTATECHECK"));
         SetDefaultValues();
      }
      #endregion
      
      #region Non-Public/Non-common members (required as a part of BO structure
      [System.CodeDom.Compiler.GeneratedCodeAttribute("Business Object Generator Rev 8.4.0.0", "8.4.0.0")]
      public class ProcessStateReviewStatusCheckBaseData : ComponentData<ProcessStateReviewStatusCheckBase.ProcessStateReviewStatusCheckBaseData>
      {
         public string ADDBY;
         public System.DateTime ADDDTTM;
         public int APPROJPROCSTATECHKKEY;
         public int APPROJPROCSTATECHKREVKEY;
         public int APPROJREVIEWTYPEKEY;
         public string MODBY;
         public System.DateTime MODDTTM;
         public string RESULT;
         
         public ProcessStateReviewStatusCheckBaseData() : base(8) {}
         
         public override int GetColumnIndex( string name )
         {
            int i = -1;
            switch ( name.ToUpper() )
            {
               case "ADDBY":
                  i = 0;
                  break;
               case "ADDDTTM":
                  i = 1;
                  break;
               case "APPROJPROCSTATECHKKEY":
                  i = 2;
                  break;
               case "APPROJPROCSTATECHKREVKEY":
                  i = 3;
                  break;
               case "APPROJREVIEWTYPEKEY":
                  i = 4;
                  break;
               case "MODBY":
                  i = 5;
                  break;
               case "MODDTTM":
                  i = 6;
                  break;
               case "RESULT":
                  i = 7;
                  break;
            }
            return i;
         }
         protected override void Copy( ProcessStateReviewStatusCheckBase.ProcessStateReviewStatusCheckBaseData from, ProcessStateReviewStatusCheckBase.ProcessStateReviewStatusCheckBaseData to )
         {
            to.ADDBY = from.ADDBY;
            to.ADDDTTM = from.ADDDTTM;
            to.APPROJPROCSTATECHKKEY = from.APPROJPROCSTATECHKKEY;
            to.APPROJPROCSTATECHKREVKEY = from.APPROJPROCSTATECHKREVKEY;
            to.APPROJREVIEWTYPEKEY = from.APPROJREVIEWTYPEKEY;
            to.MODBY = from.MODBY;
            to.MODDTTM = from.MODDTTM;
            to.RESULT = from.RESULT;
         }
      }
      #endregion      

      #region Data Member(s)
      private ProcessStateReviewStatusCheckBaseData _processStateReviewStatusCheckBaseData = new ProcessStateReviewStatusCheckBaseData();
      #endregion
      
      #region Public Function(s)
      /// <summary>
      /// Gets the value stored in the underlying <see cref="Welririx.Core.Data.IComponentData" /> (effectively a database connection) column based
      /// on the column name.
      /// </summary>
      /// <param name="name">Name of the column e.g. PARENTAGENCYID.</param>
      /// <returns> Value obtained from the underlying database record. Returns null for Nullable columns if underlying value 
      /// is DBNull.</returns>
      public override object GetDataValue( string name )
      {               
         object oValue = null;
         switch ( name.ToUpper() )
         {
            case "ADDBY":
               if ( CanAutoLoad(name) ) LoadByKey();
               oValue = _processStateReviewStatusCheckBaseData.ADDBY;
               break;
            case "ADDDTTM":
               if ( CanAutoLoad(name) ) LoadByKey();
               oValue = _processStateReviewStatusCheckBaseData.ADDDTTM;
               break;
            case "APPROJPROCSTATECHKKEY":
               if ( CanAutoLoad(name) ) LoadByKey();
               oValue = _processStateReviewStatusCheckBaseData.APPROJPROCSTATECHKKEY;
               break;
            case "APPROJPROCSTATECHKREVKEY":
               oValue = _processStateReviewStatusCheckBaseData.APPROJPROCSTATECHKREVKEY;
               break;
            case "APPROJREVIEWTYPEKEY":
               if ( CanAutoLoad(name) ) LoadByKey();
               oValue = _processStateReviewStatusCheckBaseData.APPROJREVIEWTYPEKEY;
               break;
            case "MODBY":
               if ( CanAutoLoad(name) ) LoadByKey();
               oValue = _processStateReviewStatusCheckBaseData.MODBY;
               break;
            case "MODDTTM":
               if ( CanAutoLoad(name) ) LoadByKey();
               oValue = _processStateReviewStatusCheckBaseData.MODDTTM;
               break;
            case "RESULT":
               if ( CanAutoLoad(name) ) LoadByKey();
               oValue = _processStateReviewStatusCheckBaseData.RESULT;
               break;
            default:
               oValue = base.GetDataValue(name);
               break;
         }
         return oValue;
      }

      /// <summary>
      /// Obtains foreign key relationships from the reference database schema for this business object instance 
      /// as an extension of the parent relationship pool.
      /// </summary>
      /// <param name="oFKRelationships">the reference database relationships copied from the schema to work from.</param>
      /// <returns>Result indicating success.</returns>
      public static Result GetFKRelationships( ref RelationPool oFKRelationships )
      {
         Result status = Result.Success;
        
         if ( !oFKRelationships.ContainsKey("FK_JPROCSTATECHKREVIEW_31667_11") )
         {
            CRelation oRelation = new CRelation();
            oRelation.Name = "FK_JPROCSTATECHKREVIEW_31667_1";
            oRelation.FromProdFamAndTable = "CDR.Project.PROJPROCSTATECHKREVIEW";
            oRelation.FromKey = "APPROJPROCSTATECHKKEY";
            oRelation.ToProdFamAndTable = "CDR.Project.PROJPROCSTATECHECK";
            oRelation.ToKey = "APPROJPROCSTATECHKKEY";
            oRelation.CommonID = "ProcessStateReviewStatusChecks";
            oFKRelationships.Add( "FK_JPROCSTATECHKREVIEW_31667_11", oRelation );
         }
         if ( !oFKRelationships.ContainsKey("FK_JPROCSTATECHKREVIEW_31668_11") )
         {
            CRelation oRelation1 = new CRelation();
            oRelation1.Name = "FK_JPROCSTATECHKREVIEW_31668_1";
            oRelation1.FromProdFamAndTable = "CDR.Project.PROJPROCSTATECHKREVIEW";
            oRelation1.FromKey = "RESULT";
            oRelation1.ToProdFamAndTable = "CDR.Project.PROJREVIEWRESULT";
            oRelation1.ToKey = "CODE";
            oRelation1.CommonID = "ProcessStateReviewStatusChecks";
            oFKRelationships.Add( "FK_JPROCSTATECHKREVIEW_31668_11", oRelation1 );
         }
         if ( !oFKRelationships.ContainsKey("FK_PROJPROCSTATECHKREV_RVTYKY1") )
         {
            CRelation oRelation2 = new CRelation();
            oRelation2.Name = "FK_PROJPROCSTATECHKREV_RVTYKY";
            oRelation2.FromProdFamAndTable = "CDR.Project.PROJPROCSTATECHKREVIEW";
            oRelation2.FromKey = "APPROJREVIEWTYPEKEY";
            oRelation2.ToProdFamAndTable = "CDR.Project.PROJREVIEWTYPE";
            oRelation2.ToKey = "APPROJREVIEWTYPEKEY";
            oRelation2.CommonID = "ProcessStateReviewStatusChecks";
            oFKRelationships.Add( "FK_PROJPROCSTATECHKREV_RVTYKY1", oRelation2 );
         }
         
         return status;
      }

      /// <summary>
      /// Gets the Schema Information associated with this business object.
      /// </summary>
      /// <param name="oTable"> <see cref="SchemaTable"/> that represents the database schema information for this 
      /// business object.</param>
      /// <returns> <see cref="Result"/> indicating success.</returns>
      public static Result GetSchemaTable( out SchemaTable oTable )
      {
         Result status = Result.Success;
      
         // check to see if this object's Schema Information exists in the cache          
         if ( m_SchemaTable == null )
         {
            lock( m_SchemaTableSync)
            {
               // Check again in case cached while waiting for lock
               if ( m_SchemaTable == null ) 
               {
                  // the object's Schema Information does not currently exist in the cache, Create and add it to the cache.
                  oTable = new SchemaTable();
                  
                  oTable.Name = "PROJPROCSTATECHKREVIEW";
                  oTable.Owner = "CDR_Project";
                  oTable.CommonID = "ProcessStateReviewStatusCheck";
                  oTable.ProductFamily = "CDR.Project" ;
                  oTable.HasNullRec = false;
                  oTable.Moniker = "Welririx.CDR.Project.ProcessStateReviewStatusCheck";
                  oTable.TableType = TableType.Subordinate;

	               SchemaColumn oAddKeyCol = new SchemaColumn();
                  oAddKeyCol.Name = "ADDBY";
                  oAddKeyCol.CommonID = "AddedBy";
                  oAddKeyCol.DataType = "V";
                  oAddKeyCol.ParentObject = oTable;
                  oAddKeyCol.Length = 30;
                  oAddKeyCol.UseSearchOrder = 0;
                  oAddKeyCol.ShowSearchOrder = 0;
                  oAddKeyCol.DefaultValue = "";
                  oAddKeyCol.HasCheckConstraint = false;
                  oTable.Columns.Add( "ADDBY", oAddKeyCol );

	               SchemaColumn oAddKeyCol1 = new SchemaColumn();
                  oAddKeyCol1.Name = "ADDDTTM";
                  oAddKeyCol1.CommonID = "AddedDateTime";
                  oAddKeyCol1.DataType = "T";
                  oAddKeyCol1.ParentObject = oTable;
                  oAddKeyCol1.Length = 0;
                  oAddKeyCol1.UseSearchOrder = 0;
                  oAddKeyCol1.ShowSearchOrder = 0;
                  oAddKeyCol1.DefaultValue = "GETDATE()";
                  oAddKeyCol1.HasCheckConstraint = false;
                  oTable.Columns.Add( "ADDDTTM", oAddKeyCol1 );

	               SchemaColumn oAddKeyCol2 = new SchemaColumn();
                  oAddKeyCol2.Name = "MODBY";
                  oAddKeyCol2.CommonID = "LastModifiedBy";
                  oAddKeyCol2.DataType = "V";
                  oAddKeyCol2.ParentObject = oTable;
                  oAddKeyCol2.Length = 30;
                  oAddKeyCol2.UseSearchOrder = 0;
                  oAddKeyCol2.ShowSearchOrder = 0;
                  oAddKeyCol2.DefaultValue = "";
                  oAddKeyCol2.HasCheckConstraint = false;
                  oTable.Columns.Add( "MODBY", oAddKeyCol2 );

	               SchemaColumn oAddKeyCol3 = new SchemaColumn();
                  oAddKeyCol3.Name = "MODDTTM";
                  oAddKeyCol3.CommonID = "LastModifiedDateTime";
                  oAddKeyCol3.DataType = "T";
                  oAddKeyCol3.ParentObject = oTable;
                  oAddKeyCol3.Length = 0;
                  oAddKeyCol3.UseSearchOrder = 0;
                  oAddKeyCol3.ShowSearchOrder = 0;
                  oAddKeyCol3.DefaultValue = "";
                  oAddKeyCol3.HasCheckConstraint = false;
                  oTable.Columns.Add( "MODDTTM", oAddKeyCol3 );

	               SchemaColumn oAddKeyCol4 = new SchemaColumn();
                  oAddKeyCol4.Name = "APPROJPROCSTATECHKREVKEY";
                  oAddKeyCol4.CommonID = "ProcessStateReviewStatusCheckKey";
                  oAddKeyCol4.DataType = "I";
                  oAddKeyCol4.ParentObject = oTable;
                  oAddKeyCol4.Length = 0;
                  oAddKeyCol4.UseSearchOrder = 0;
                  oAddKeyCol4.ShowSearchOrder = 0;
                  oAddKeyCol4.DefaultValue = "";
                  oAddKeyCol4.HasCheckConstraint = false;
                  oAddKeyCol4.Key = "PRIMARY";
                  oAddKeyCol4.RefTable = "ZEQ_PROJPROCSTATECHKREVIEW";
                  oTable.PrimaryKeyColl.Add("APPROJPROCSTATECHKREVKEY");
                  oTable.Columns.Add( "APPROJPROCSTATECHKREVKEY", oAddKeyCol4 );

	               SchemaColumn oAddKeyCol5 = new SchemaColumn();
                  oAddKeyCol5.Name = "APPROJPROCSTATECHKKEY";
                  oAddKeyCol5.CommonID = "ProcessStateStatusCheck";
                  oAddKeyCol5.DataType = "I";
                  oAddKeyCol5.ParentObject = oTable;
                  oAddKeyCol5.Length = 0;
                  oAddKeyCol5.UseSearchOrder = 0;
                  oAddKeyCol5.ShowSearchOrder = 0;
                  oAddKeyCol5.DefaultValue = "1";
                  oAddKeyCol5.HasCheckConstraint = false;
                  oAddKeyCol5.FKey = "CDR.Project.PROJPROCSTATECHECK";
                  oAddKeyCol5.FKeyAsCommonID = "CDR.Project.ProcessStateStatusCheck";
                  oAddKeyCol5.FKeyColName = "APPROJPROCSTATECHKKEY";
                  oTable.Columns.Add( "APPROJPROCSTATECHKKEY", oAddKeyCol5 );

	               SchemaColumn oAddKeyCol6 = new SchemaColumn();
                  oAddKeyCol6.Name = "RESULT";
                  oAddKeyCol6.CommonID = "ReviewResult";
                  oAddKeyCol6.DataType = "V";
                  oAddKeyCol6.ParentObject = oTable;
                  oAddKeyCol6.Length = 10;
                  oAddKeyCol6.UseSearchOrder = 0;
                  oAddKeyCol6.ShowSearchOrder = 0;
                  oAddKeyCol6.DefaultValue = " ";
                  oAddKeyCol6.HasCheckConstraint = false;
                  oAddKeyCol6.FKey = "CDR.Project.PROJREVIEWRESULT";
                  oAddKeyCol6.FKeyAsCommonID = "CDR.Project.ReviewResult";
                  oAddKeyCol6.FKeyColName = "CODE";
                  oTable.Columns.Add( "RESULT", oAddKeyCol6 );

	               SchemaColumn oAddKeyCol7 = new SchemaColumn();
                  oAddKeyCol7.Name = "APPROJREVIEWTYPEKEY";
                  oAddKeyCol7.CommonID = "ReviewType";
                  oAddKeyCol7.DataType = "I";
                  oAddKeyCol7.ParentObject = oTable;
                  oAddKeyCol7.Length = 0;
                  oAddKeyCol7.UseSearchOrder = 0;
                  oAddKeyCol7.ShowSearchOrder = 0;
                  oAddKeyCol7.DefaultValue = "1";
                  oAddKeyCol7.HasCheckConstraint = false;
                  oAddKeyCol7.FKey = "CDR.Project.PROJREVIEWTYPE";
                  oAddKeyCol7.FKeyAsCommonID = "CDR.Project.ReviewType";
                  oAddKeyCol7.FKeyColName = "APPROJREVIEWTYPEKEY";
                  oTable.Columns.Add( "APPROJREVIEWTYPEKEY", oAddKeyCol7 );

                  m_SchemaTable = oTable;
               }
            }
         }
         oTable = m_SchemaTable;
         return status;
      }
      /// <summary>
      /// Get the name of Table for given child collection
      /// </summary>
      /// <param name="sFKCommonID">common id of FK</param>
      /// <returns>table name</returns>
      public static string GetTableNameOfChildCollection(string sFKCommonID)  
      {
         return null;
      }
      /// <summary>
      /// Gets the Schema Information associated with this business object instance.
      /// </summary>
      /// <param name="oTable">instance <see cref="SchemaTable"/>that represents the database 
      /// schema information for this business object.</param>
      /// <returns>instance <see cref="Result"/> indicating success.</returns>
      protected override Result GetTheSchemaTable(out SchemaTable oTable )
      {
         Result status = Result.Success;
         oTable = null;
         status = GetSchemaTable( out oTable );
         if (status.IsSuccess)
         {
            status = AppendParentClassColumnsToSchema(ref oTable);
         }
         return status;
      }
      
      /// <summary>
      /// Sets the data value of a column in the underlying <see cref="Welririx.Core.Data.IComponentData" /> (effectively a database connection) 
      /// based on the provided column name. On setting the value, the new value is verified. 
      /// If the newly provided value is valid, the value is loaded into the property, otherwise an invalid result is returned.
      /// </summary>
      /// <param name="name">Name of the column e.g. PARENTAGENCYID.</param>
      /// <param name="value">Value to be <see cref="Welririx.Core.Result" /> set in the underlying database record. 
      /// NULL values are permitted for Nullable columns.</param>
      /// <returns>Instance of <see cref="Welririx.Core.Result" /> reporting success, warning or error information.</returns>
      public override Result SetDataValue( string name, object value )
      {               
         Result status = Result.Success;
         switch ( name.ToUpper() )
         {
            case "ADDBY":
               {
                  if ( CanAutoLoad(name) ) LoadByKey();
                  if ( value is System.String )
                  {
                     if ( (string)value != _processStateReviewStatusCheckBaseData.ADDBY)
                     {
                        _processStateReviewStatusCheckBaseData.SetDirty("ADDBY");
                        _processStateReviewStatusCheckBaseData.ADDBY = (string)value;
                        InternalOnPropertyChanged ( "ADDBY", _processStateReviewStatusCheckBaseData.ADDBY );
                     }
                     if ( IsEmptyValue( value ) )
                        _processStateReviewStatusCheckBaseData.SetNull( "ADDBY" );
                     else
                        _processStateReviewStatusCheckBaseData.SetNotNull( "ADDBY" );
                  }
                  else
                     status = new Result( 28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[]{name,"System.String",Convert.ToString(value)}) );
               }
               break;
            case "ADDDTTM":
               {
                  if ( CanAutoLoad(name) ) LoadByKey();
                  if ( value is System.DateTime )
                  {
                     if ( (DateTime)value != _processStateReviewStatusCheckBaseData.ADDDTTM)
                     {
                        _processStateReviewStatusCheckBaseData.SetDirty("ADDDTTM");
                        _processStateReviewStatusCheckBaseData.ADDDTTM = (DateTime)value;
                        InternalOnPropertyChanged ( "ADDDTTM", _processStateReviewStatusCheckBaseData.ADDDTTM );
                     }
                     if ( IsEmptyValue( value ) )
                        _processStateReviewStatusCheckBaseData.SetNull( "ADDDTTM" );
                     else
                        _processStateReviewStatusCheckBaseData.SetNotNull( "ADDDTTM" );
                  }
                  else
                     status = new Result( 28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[]{name,"System.DateTime",Convert.ToString(value)}) );
               }
               break;
            case "APPROJPROCSTATECHKKEY":
               {
                  if ( CanAutoLoad(name) ) LoadByKey();
                  if ( value is System.Int32 )
                  {
                     if ( (int)value != _processStateReviewStatusCheckBaseData.APPROJPROCSTATECHKKEY)
                     {
                        _processStateReviewStatusCheckBaseData.SetDirty("APPROJPROCSTATECHKKEY");
                        _processStateReviewStatusCheckBaseData.APPROJPROCSTATECHKKEY = (int)value;
                        InternalOnPropertyChanged ( "APPROJPROCSTATECHKKEY", _processStateReviewStatusCheckBaseData.APPROJPROCSTATECHKKEY );
                     }
                     if ( IsEmptyValue( value ) )
                        _processStateReviewStatusCheckBaseData.SetNull( "APPROJPROCSTATECHKKEY" );
                     else
                        _processStateReviewStatusCheckBaseData.SetNotNull( "APPROJPROCSTATECHKKEY" );
                  }
                  else
                     status = new Result( 28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[]{name,"System.Int32",Convert.ToString(value)}) );
               }
               break;
            case "APPROJPROCSTATECHKREVKEY":
               {
                  if ( value is System.Int32 )
                  {
                     if ( (int)value != _processStateReviewStatusCheckBaseData.APPROJPROCSTATECHKREVKEY)
                     {
                        _processStateReviewStatusCheckBaseData.SetDirty("APPROJPROCSTATECHKREVKEY");
                        IsValid = false; // this is to force revalidation
                        IsLoaded = false; // this is to force reload of object on next request to fields dependant on key fields
                        
                        _processStateReviewStatusCheckBaseData.APPROJPROCSTATECHKREVKEY = (int)value;
                        NotifyParent ();
                        InternalOnPropertyChanged ( "APPROJPROCSTATECHKREVKEY", _processStateReviewStatusCheckBaseData.APPROJPROCSTATECHKREVKEY );
                     }
                     if ( IsEmptyValue( value ) )
                        _processStateReviewStatusCheckBaseData.SetNull( "APPROJPROCSTATECHKREVKEY" );
                     else
                        _processStateReviewStatusCheckBaseData.SetNotNull( "APPROJPROCSTATECHKREVKEY" );
                  }
                  else
                     status = new Result( 28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[]{name,"System.Int32",Convert.ToString(value)}) );
               }
               break;
            case "APPROJREVIEWTYPEKEY":
               {
                  if ( CanAutoLoad(name) ) LoadByKey();
                  if ( value is System.Int32 )
                  {
                     if ( (int)value != _processStateReviewStatusCheckBaseData.APPROJREVIEWTYPEKEY)
                     {
                        _processStateReviewStatusCheckBaseData.SetDirty("APPROJREVIEWTYPEKEY");
                        _processStateReviewStatusCheckBaseData.APPROJREVIEWTYPEKEY = (int)value;
                        InternalOnPropertyChanged ( "APPROJREVIEWTYPEKEY", _processStateReviewStatusCheckBaseData.APPROJREVIEWTYPEKEY );
                     }
                     if ( IsEmptyValue( value ) )
                        _processStateReviewStatusCheckBaseData.SetNull( "APPROJREVIEWTYPEKEY" );
                     else
                        _processStateReviewStatusCheckBaseData.SetNotNull( "APPROJREVIEWTYPEKEY" );
                  }
                  else
                     status = new Result( 28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[]{name,"System.Int32",Convert.ToString(value)}) );
               }
               break;
            case "MODBY":
               {
                  if ( CanAutoLoad(name) ) LoadByKey();
                  if ( value is System.String )
                  {
                     if ( (string)value != _processStateReviewStatusCheckBaseData.MODBY)
                     {
                        _processStateReviewStatusCheckBaseData.SetDirty("MODBY");
                        _processStateReviewStatusCheckBaseData.MODBY = (string)value;
                        InternalOnPropertyChanged ( "MODBY", _processStateReviewStatusCheckBaseData.MODBY );
                     }
                     if ( IsEmptyValue( value ) )
                        _processStateReviewStatusCheckBaseData.SetNull( "MODBY" );
                     else
                        _processStateReviewStatusCheckBaseData.SetNotNull( "MODBY" );
                  }
                  else
                     status = new Result( 28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[]{name,"System.String",Convert.ToString(value)}) );
               }
               break;
            case "MODDTTM":
               {
                  if ( CanAutoLoad(name) ) LoadByKey();
                  if ( value is System.DateTime )
                  {
                     if ( (DateTime)value != _processStateReviewStatusCheckBaseData.MODDTTM)
                     {
                        _processStateReviewStatusCheckBaseData.SetDirty("MODDTTM");
                        _processStateReviewStatusCheckBaseData.MODDTTM = (DateTime)value;
                        InternalOnPropertyChanged ( "MODDTTM", _processStateReviewStatusCheckBaseData.MODDTTM );
                     }
                     if ( IsEmptyValue( value ) )
                        _processStateReviewStatusCheckBaseData.SetNull( "MODDTTM" );
                     else
                        _processStateReviewStatusCheckBaseData.SetNotNull( "MODDTTM" );
                  }
                  else
                     status = new Result( 28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[]{name,"System.DateTime",Convert.ToString(value)}) );
               }
               break;
            case "RESULT":
               {
                  if ( CanAutoLoad(name) ) LoadByKey();
                  if ( value is System.String )
                  {
                     if ( (string)value != _processStateReviewStatusCheckBaseData.RESULT)
                     {
                        _processStateReviewStatusCheckBaseData.SetDirty("RESULT");
                        _processStateReviewStatusCheckBaseData.RESULT = (string)value;
                        InternalOnPropertyChanged ( "RESULT", _processStateReviewStatusCheckBaseData.RESULT );
                     }
                     if ( IsEmptyValue( value ) )
                        _processStateReviewStatusCheckBaseData.SetNull( "RESULT" );
                     else
                        _processStateReviewStatusCheckBaseData.SetNotNull( "RESULT" );
                  }
                  else
                     status = new Result( 28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[]{name,"System.String",Convert.ToString(value)}) );
               }
               break;
            default:
               status = base.SetDataValue(name, value);
               break;
         }
         return status;
      }
      /// <summary>
      /// Sets default values for columns in the underlying database that are mandatory.
      /// </summary>
      public override void SetDefaultValues()
      {
         _processStateReviewStatusCheckBaseData.ADDBY = NullDefault.StringDefault;
         _processStateReviewStatusCheckBaseData.ADDDTTM = NullDefault.DateTimeDefault;
         _processStateReviewStatusCheckBaseData.APPROJPROCSTATECHKKEY = NullDefault.IntDefault;
         _processStateReviewStatusCheckBaseData.APPROJPROCSTATECHKREVKEY = NullDefault.IntDefault;
         _processStateReviewStatusCheckBaseData.APPROJREVIEWTYPEKEY = NullDefault.IntDefault;
         _processStateReviewStatusCheckBaseData.MODBY = NullDefault.StringDefault;
         _processStateReviewStatusCheckBaseData.MODDTTM = NullDefault.DateTimeDefault;
         _processStateReviewStatusCheckBaseData.RESULT = NullDefault.StringDefault;
         base.SetDefaultValues();
      }
      #endregion
      
      #region Overridden Functions

      protected override Result CheckAllRequired()
      {
         Result oStatus = Result.Success;
         Result oIDStatus = Result.Success;
         oStatus = base.CheckAllRequired();
         if ( (IsNull("APPROJPROCSTATECHKREVKEY"))
               && ComponentStatus != ComponentProcessStatus.Delete )
         {
            oStatus = oStatus.Add(new Result( 3621002, Core.ResultSeverity.Error , LoadLocalString("Component_ErrorRequired", new String[] { "ProcessStateReviewStatusCheckKey" ,"ProcessStateReviewStatusCheck"})));
         }
                     
                     if ( ProcessStateStatusCheck != null )
                     {
                       oIDStatus = ((Component)ProcessStateStatusCheck).CheckRequiredIDs();
                     }
                     
                     if (  ((Welririx.Core.Business.Component)ProcessStateStatusCheck).IsNullRec
               || IsNull("APPROJPROCSTATECHKKEY")
                  || !oIDStatus.IsSuccess )
         {
            oStatus = oStatus.Add(oIDStatus);
            oStatus = oStatus.Add(new Result( 3621000, Core.ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new String[] { "ProcessStateStatusCheck" ,"ProcessStateReviewStatusCheck"})));
         }
                  
         return oStatus;
      }
      
      protected override Result CheckChildrenInDatabase()
      {
         Result oStatus = Result.Success;
         Result oSubStatus = Result.Success;
         oStatus = base.CheckChildrenInDatabase();
                     if ( ProcessStateStatusCheck != null )
                     {
                        oSubStatus = ((Component)ProcessStateStatusCheck).CheckInDatabase();
                        if ( ! oSubStatus.IsSuccess )
                        {
                           oStatus = oStatus.Add(new Result( 3621001, Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new String[] { "ProcessStateStatusCheck" })));
                           oStatus = oStatus.Add(oSubStatus);
                        }
                        else if ( IsDirty("APPROJPROCSTATECHKKEY") && ! ((Component)ProcessStateStatusCheck).IsEffective && ((IReadOnlyComponent)ProcessStateStatusCheck).IsLoaded )
                        {
                           oStatus = oStatus.Add(new Result( 2029, Core.ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new String[] { "ProcessStateStatusCheck" })));
                        }
                        else
                        {
                           this.ProcessStateStatusCheck = ProcessStateStatusCheck;
                        }
                     }
                     if ( ReviewResult != null )
                     {
                        oSubStatus = ((Component)ReviewResult).CheckInDatabase();
                        if ( ! oSubStatus.IsSuccess )
                        {
                           oStatus = oStatus.Add(new Result( 3621004, Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new String[] { "ReviewResult" })));
                           oStatus = oStatus.Add(oSubStatus);
                        }
                        else if ( IsDirty("RESULT") && ! ((Component)ReviewResult).IsEffective && ((IReadOnlyComponent)ReviewResult).IsLoaded )
                        {
                           oStatus = oStatus.Add(new Result( 2029, Core.ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new String[] { "ReviewResult" })));
                        }
                        else
                        {
                           this.ReviewResult = ReviewResult;
                        }
                     }
                     if ( ReviewType != null )
                     {
                        oSubStatus = ((Component)ReviewType).CheckInDatabase();
                        if ( ! oSubStatus.IsSuccess )
                        {
                           oStatus = oStatus.Add(new Result( 3621003, Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new String[] { "ReviewType" })));
                           oStatus = oStatus.Add(oSubStatus);
                        }
                        else if ( IsDirty("APPROJREVIEWTYPEKEY") && ! ((Component)ReviewType).IsEffective && ((IReadOnlyComponent)ReviewType).IsLoaded )
                        {
                           oStatus = oStatus.Add(new Result( 2029, Core.ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new String[] { "ReviewType" })));
                        }
                        else
                        {
                           this.ReviewType = ReviewType;
                        }
                     }
                              
         return oStatus;
      }
      #endregion
   }
}
