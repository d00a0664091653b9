using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using System;
using System.Runtime.Serialization;


namespace Welririx.CDR.Project
{
  /// <summary>
  /// Base business component for a problem recorded during a project review.
  /// It maps the PROJREVIEWPROB table.
  /// </summary>
  /// <CreatedBy> Template.cst 4.4.9.0</CreatedBy>
  [System.CodeDom.Compiler.GeneratedCode("Project Code Generator Rev 8.4.0.0", "8.4.0.0")]
  public abstract class ReviewProblemBase : Welririx.Core.Business.Component, IReviewProblemBase
  {
    /// <summary>
    /// Constructor, sets the Database Table and Database Keys
    /// </summary>
    public ReviewProblemBase()
      : base()
    {
      m_sTableName = "PROJREVIEWPROB";
      this.KeyColumns.Add(new DBRef(m_sTableName, "APPROJPROBKEY"));
      this.ParentLinkages.Add(new DBParentLinkage("APPROJREVIEWKEY", "APPROJREVIEWKEY", "PROJREVIEW"));
      this.SetDefaultValues();
    }

    /// <summary>
    /// Constructor to build component from deserialization
    /// </summary>
    /// <param name="info">The serialized data structure of the component</param>
    /// <param name="context">The source and destination of the component</param>
    public ReviewProblemBase(SerializationInfo info, StreamingContext context)
      : base(info, context)
    {
      m_sTableName = "PROJREVIEWPROB";
      this.KeyColumns.Add(new DBRef(m_sTableName, "APPROJPROBKEY"));
      this.ParentLinkages.Add(new DBParentLinkage("APPROJREVIEWKEY", "APPROJREVIEWKEY", "PROJREVIEW"));
      this.SetDefaultValues();
    }

    #region Properties

      
      
    /// <summary>
    /// In C#, the CodeViolation property gets or sets the PROBLEM column.
    /// <para>
    /// Null Value: If the CodeViolation property returns a null reference (Nothing in Visual Basic .NET, or nullptr in Visual C++ .NET), the EMPTY code is assumed.
    /// </para>
    /// </summary>
   public virtual ICodeViolation CodeViolation
   {
     get 
     {
        if (CanAutoLoad("PROBLEM"))
          LoadByKey();
        Result oResult = null;
        IComponent oComponent = null;

        if (m_ReviewProblemBaseData.PROBLEM == NullDefault.StringDefault)
        {
          m_ReviewProblemBaseData.PROBLEM = " ";
          m_ReviewProblemBaseData.SetNotNull("PROBLEM");
        }
        oResult = GetChild("Welririx.CDR.Project.CodeViolation", "CodeViolation", ref oComponent, true);
        if (oResult[0].Code == 30) // component not found
        {
          ((Welririx.Core.Business.IComponentCode)oComponent).Code = m_ReviewProblemBaseData.PROBLEM;
        }
        else if (oComponent != null)
        {
          m_ReviewProblemBaseData.PROBLEM = ((Welririx.Core.Business.IComponentCode)oComponent).Code;
          InternalOnPropertyChanged("PROBLEM", m_ReviewProblemBaseData.PROBLEM);
        }
        return (ICodeViolation)oComponent;
      }
      set
      {
        if (CanAutoLoad("PROBLEM"))
          LoadByKey();
        bool bNotify = false;
        if ((value == null && m_ReviewProblemBaseData.PROBLEM != NullDefault.StringDefault) || (value != null && m_ReviewProblemBaseData.PROBLEM != value.Code))
        {
          m_ReviewProblemBaseData.SetDirty("PROBLEM");
          bNotify = true;
        }
        if (value == null || value.Code == "")
        {
          RemoveChild("Welririx.CDR.Project.CodeViolation", "CodeViolation");
          m_ReviewProblemBaseData.PROBLEM = " ";
        }
        else
        {
          SetChild("Welririx.CDR.Project.CodeViolation", "CodeViolation", (Welririx.Core.Business.IComponent)value);
          m_ReviewProblemBaseData.PROBLEM = value.Code;
        }
        m_ReviewProblemBaseData.SetNotNull("PROBLEM");
        if (bNotify)
         InternalOnPropertyChanged("PROBLEM", m_ReviewProblemBaseData.PROBLEM);
      }
    }



      

    /// <summary>
    /// In C#, the Comments property gets or sets the COMMENTS column.
    /// </summary>
    public virtual String  Comments
    {
      get
      {
        if (CanAutoLoad("COMMENTS"))
          LoadByKey();
          return m_ReviewProblemBaseData.COMMENTS;
      }
      set
      {
        if (CanAutoLoad("COMMENTS"))
          LoadByKey();
        bool bNotify = false;
        if (m_ReviewProblemBaseData.COMMENTS != value )
        {
          m_ReviewProblemBaseData.SetDirty("COMMENTS");
          bNotify = true;
        }
        if (IsEmptyValue(value))
        {
          m_ReviewProblemBaseData.SetNull("COMMENTS");
          m_ReviewProblemBaseData.COMMENTS = NullDefault.StringDefault;
        }
        else
        {
          m_ReviewProblemBaseData.SetNotNull("COMMENTS");
          m_ReviewProblemBaseData.COMMENTS = value;
        }
        if (bNotify)
         InternalOnPropertyChanged("COMMENTS", m_ReviewProblemBaseData.COMMENTS);
      }
    }


      

    /// <summary>
    /// In C#, the RecordedBy property gets or sets the RECBY column.
    /// <para>
    /// Null Value: If the RecordedBy property returns a null reference (Nothing in Visual Basic .NET, or nullptr in Visual C++ .NET), the EMPTY code is assumed.
    /// </para>
    /// </summary>This represents the user that recorded the problem.
   public virtual Welririx.Resources.IEmployee  RecordedBy
   {
     get 
     {
        if (CanAutoLoad("RECBY"))
          LoadByKey();
        Result oResult = null;
        IComponent oComponent = null;

        if (m_ReviewProblemBaseData.RECBY == NullDefault.StringDefault)
        {
          m_ReviewProblemBaseData.RECBY = " ";
          m_ReviewProblemBaseData.SetNotNull("RECBY");
        }
        oResult = GetChild("Welririx.Resources.Employee", "RecordedBy", ref oComponent, true);
        if (oResult[0].Code == 30) // component not found
        {
          ((Welririx.Resources.IEmployeeBase)oComponent).EmployeeID = m_ReviewProblemBaseData.RECBY;
        }
        else if (oComponent != null)
        {
          m_ReviewProblemBaseData.RECBY = ((Welririx.Resources.IEmployeeBase)oComponent).EmployeeID;
          InternalOnPropertyChanged("RECBY", m_ReviewProblemBaseData.RECBY);
        }
        return (Welririx.Resources.IEmployee)oComponent;
      }
      set
      {
        if (CanAutoLoad("RECBY"))
          LoadByKey();
        bool bNotify = false;
        if ((value == null && m_ReviewProblemBaseData.RECBY != NullDefault.StringDefault) || (value != null && m_ReviewProblemBaseData.RECBY != value.EmployeeID))
        {
          m_ReviewProblemBaseData.SetDirty("RECBY");
          bNotify = true;
        }
        if (value == null || value.EmployeeID == "")
        {
          RemoveChild("Welririx.Resources.Employee", "RecordedBy");
          m_ReviewProblemBaseData.RECBY = " ";
        }
        else
        {
          SetChild("Welririx.Resources.Employee", "RecordedBy", (Welririx.Core.Business.IComponent)value);
          m_ReviewProblemBaseData.RECBY = value.EmployeeID;
        }
        m_ReviewProblemBaseData.SetNotNull("RECBY");
        if (bNotify)
         InternalOnPropertyChanged("RECBY", m_ReviewProblemBaseData.RECBY);
      }
    }






    /// <summary>
    /// In C#, the RecordedDate property gets or sets the RECDT column.<para>
    /// This represents the date/time that the problem was recorded.</para>
    /// </summary>
    public virtual DateTime RecordedDate
    {
      get
      {
        if (CanAutoLoad("RECDT"))
          LoadByKey();
          return m_ReviewProblemBaseData.RECDT;
      }
      set
      {
        if (CanAutoLoad("RECDT"))
          LoadByKey();
        bool bNotify = false;
        if (m_ReviewProblemBaseData.RECDT != value )
        {
          m_ReviewProblemBaseData.SetDirty("RECDT");
          bNotify = true;
        }
        if (IsEmptyValue(value))
        {
          m_ReviewProblemBaseData.SetNull("RECDT");
          m_ReviewProblemBaseData.RECDT = NullDefault.DateTimeDefault;
        }
        else
        {
          m_ReviewProblemBaseData.SetNotNull("RECDT");
          m_ReviewProblemBaseData.RECDT = value;
        }
        if (bNotify)
         InternalOnPropertyChanged("RECDT", m_ReviewProblemBaseData.RECDT);
      }
    }




      

    /// <summary>
    /// In C#, the RecordedVersion property gets or sets the RECVER column.<para>

    /// This represents the version of the RecordedBy employee.</para>
    /// </summary>
    public virtual String  RecordedVersion
    {
      get
      {
        if (CanAutoLoad("RECVER"))
          LoadByKey();
          return m_ReviewProblemBaseData.RECVER;
      }
      set
      {
        if (CanAutoLoad("RECVER"))
          LoadByKey();
        bool bNotify = false;
        if (m_ReviewProblemBaseData.RECVER != value )
        {
          m_ReviewProblemBaseData.SetDirty("RECVER");
          bNotify = true;
        }
        if (IsEmptyValue(value))
        {
          m_ReviewProblemBaseData.SetNull("RECVER");
          m_ReviewProblemBaseData.RECVER = NullDefault.StringDefault;
        }
        else
        {
          m_ReviewProblemBaseData.SetNotNull("RECVER");
          m_ReviewProblemBaseData.RECVER = value;
        }
        if (bNotify)
         InternalOnPropertyChanged("RECVER", m_ReviewProblemBaseData.RECVER);
      }
    }
 
      

    /// <summary>
    /// In C#, the Resolution property gets or sets the RESOLVECODE column.
    /// <para>
    /// Null Value: If the Resolution property returns a null reference (Nothing in Visual Basic .NET, or nullptr in Visual C++ .NET), the EMPTY code is assumed.
    /// </para>
    /// </summary>This encodes how the problem was resolved.
   public virtual IProblemResolution  Resolution
   {
     get 
     {
        if (CanAutoLoad("RESOLVECODE"))
          LoadByKey();
        Result oResult = null;
        IComponent oComponent = null;

        if (m_ReviewProblemBaseData.RESOLVECODE == NullDefault.StringDefault)
        {
          m_ReviewProblemBaseData.RESOLVECODE = " ";
          m_ReviewProblemBaseData.SetNotNull("RESOLVECODE");
        }
        oResult = GetChild("Welririx.CDR.Project.ProblemResolution", "Resolution", ref oComponent, true);
        if (oResult[0].Code == 30) // component not found
        {
          ((Welririx.Core.Business.IComponentCode)oComponent).Code = m_ReviewProblemBaseData.RESOLVECODE;
        }
        else if (oComponent != null)
        {
          m_ReviewProblemBaseData.RESOLVECODE = ((Welririx.Core.Business.IComponentCode)oComponent).Code;
          InternalOnPropertyChanged("RESOLVECODE", m_ReviewProblemBaseData.RESOLVECODE);
        }
        return (IProblemResolution)oComponent;
      }
      set
      {
        if (CanAutoLoad("RESOLVECODE"))
          LoadByKey();
        bool bNotify = false;
        if ((value == null && m_ReviewProblemBaseData.RESOLVECODE != NullDefault.StringDefault) || (value != null && m_ReviewProblemBaseData.RESOLVECODE != value.Code))
        {
          m_ReviewProblemBaseData.SetDirty("RESOLVECODE");
          bNotify = true;
        }
        if (value == null || value.Code == "")
        {
          RemoveChild("Welririx.CDR.Project.ProblemResolution", "Resolution");
          m_ReviewProblemBaseData.RESOLVECODE = " ";
        }
        else
        {
          SetChild("Welririx.CDR.Project.ProblemResolution", "Resolution", (Welririx.Core.Business.IComponent)value);
          m_ReviewProblemBaseData.RESOLVECODE = value.Code;
        }
        m_ReviewProblemBaseData.SetNotNull("RESOLVECODE");
        if (bNotify)
         InternalOnPropertyChanged("RESOLVECODE", m_ReviewProblemBaseData.RESOLVECODE);
      }
    }






    /// <summary>
    /// In C#, the ResolutionDate property gets or sets the RESDT column.<para>
    /// This represents the date/time that the records was resolved.</para>
    /// </summary>
    public virtual DateTime ResolutionDate
    {
      get
      {
        if (CanAutoLoad("RESDT"))
          LoadByKey();
          return m_ReviewProblemBaseData.RESDT;
      }
      set
      {
        if (CanAutoLoad("RESDT"))
          LoadByKey();
        bool bNotify = false;
        if (m_ReviewProblemBaseData.RESDT != value )
        {
          m_ReviewProblemBaseData.SetDirty("RESDT");
          bNotify = true;
        }
        if (IsEmptyValue(value))
        {
          m_ReviewProblemBaseData.SetNull("RESDT");
          m_ReviewProblemBaseData.RESDT = NullDefault.DateTimeDefault;
        }
        else
        {
          m_ReviewProblemBaseData.SetNotNull("RESDT");
          m_ReviewProblemBaseData.RESDT = value;
        }
        if (bNotify)
         InternalOnPropertyChanged("RESDT", m_ReviewProblemBaseData.RESDT);
      }
    }




      

    /// <summary>
    /// In C#, the ResolutionVersion property gets or sets the RESVER column.<para>

    /// This represents the Resolution Employee version.</para>
    /// </summary>
    public virtual String  ResolutionVersion
    {
      get
      {
        if (CanAutoLoad("RESVER"))
          LoadByKey();
          return m_ReviewProblemBaseData.RESVER;
      }
      set
      {
        if (CanAutoLoad("RESVER"))
          LoadByKey();
        bool bNotify = false;
        if (m_ReviewProblemBaseData.RESVER != value )
        {
          m_ReviewProblemBaseData.SetDirty("RESVER");
          bNotify = true;
        }
        if (IsEmptyValue(value))
        {
          m_ReviewProblemBaseData.SetNull("RESVER");
          m_ReviewProblemBaseData.RESVER = NullDefault.StringDefault;
        }
        else
        {
          m_ReviewProblemBaseData.SetNotNull("RESVER");
          m_ReviewProblemBaseData.RESVER = value;
        }
        if (bNotify)
         InternalOnPropertyChanged("RESVER", m_ReviewProblemBaseData.RESVER);
      }
    }
 
      

    /// <summary>
    /// In C#, the ResolvedBy property gets or sets the RESBY column.
    /// <para>
    /// Null Value: If the ResolvedBy property returns a null reference (Nothing in Visual Basic .NET, or nullptr in Visual C++ .NET), the EMPTY code is assumed.
    /// </para>
    /// </summary>This represents the name of the user that resolved the problem.
   public virtual Welririx.Resources.IEmployee  ResolvedBy
   {
     get 
     {
        if (CanAutoLoad("RESBY"))
          LoadByKey();
        Result oResult = null;
        IComponent oComponent = null;

        if (m_ReviewProblemBaseData.RESBY == NullDefault.StringDefault)
        {
          m_ReviewProblemBaseData.RESBY = " ";
          m_ReviewProblemBaseData.SetNotNull("RESBY");
        }
        oResult = GetChild("Welririx.Resources.Employee", "ResolvedBy", ref oComponent, true);
        if (oResult[0].Code == 30) // component not found
        {
          ((Welririx.Resources.IEmployeeBase)oComponent).EmployeeID = m_ReviewProblemBaseData.RESBY;
        }
        else if (oComponent != null)
        {
          m_ReviewProblemBaseData.RESBY = ((Welririx.Resources.IEmployeeBase)oComponent).EmployeeID;
          InternalOnPropertyChanged("RESBY", m_ReviewProblemBaseData.RESBY);
        }
        return (Welririx.Resources.IEmployee)oComponent;
      }
      set
      {
        if (CanAutoLoad("RESBY"))
          LoadByKey();
        bool bNotify = false;
        if ((value == null && m_ReviewProblemBaseData.RESBY != NullDefault.StringDefault) || (value != null && m_ReviewProblemBaseData.RESBY != value.EmployeeID))
        {
          m_ReviewProblemBaseData.SetDirty("RESBY");
          bNotify = true;
        }
        if (value == null || value.EmployeeID == "")
        {
          RemoveChild("Welririx.Resources.Employee", "ResolvedBy");
          m_ReviewProblemBaseData.RESBY = " ";
        }
        else
        {
          SetChild("Welririx.Resources.Employee", "ResolvedBy", (Welririx.Core.Business.IComponent)value);
          m_ReviewProblemBaseData.RESBY = value.EmployeeID;
        }
        m_ReviewProblemBaseData.SetNotNull("RESBY");
        if (bNotify)
         InternalOnPropertyChanged("RESBY", m_ReviewProblemBaseData.RESBY);
      }
    }




      

    /// <summary>
    /// In C#, the Review property gets or sets the APPROJREVIEWKEY column.
    /// <para>
    /// Null Value: If the Review property returns a null reference (Nothing in Visual Basic .NET, or nullptr in Visual C++ .NET), the NullRec record is assumed.
    /// </para>
    /// </summary>This provides a unique key to identify the review where this problem as recorded.
   public virtual IReview  Review
   {
     get 
     {
        if (CanAutoLoad("APPROJREVIEWKEY"))
          LoadByKey();
        Result oResult = null;
        IComponent oComponent = null;

        if (m_ReviewProblemBaseData.APPROJREVIEWKEY == NullDefault.IntDefault)
        {
          m_ReviewProblemBaseData.APPROJREVIEWKEY = 1;
          m_ReviewProblemBaseData.SetNotNull("APPROJREVIEWKEY");
        }
        oResult = GetChild("Welririx.CDR.Project.Review", "Review", ref oComponent, true);
        if (oResult[0].Code == 30) // component not found
        {
          ((IReviewBase)oComponent).ReviewKey = m_ReviewProblemBaseData.APPROJREVIEWKEY;
        }
        else if (oComponent != null)
        {
          m_ReviewProblemBaseData.APPROJREVIEWKEY = ((IReviewBase)oComponent).ReviewKey;
          InternalOnPropertyChanged("APPROJREVIEWKEY", m_ReviewProblemBaseData.APPROJREVIEWKEY);
        }
        return (IReview)oComponent;
      }
      set
      {
        if (CanAutoLoad("APPROJREVIEWKEY"))
          LoadByKey();
        bool bNotify = false;
        if ((value == null && m_ReviewProblemBaseData.APPROJREVIEWKEY != NullDefault.IntDefault) || (value != null && m_ReviewProblemBaseData.APPROJREVIEWKEY != value.ReviewKey))
        {
          m_ReviewProblemBaseData.SetDirty("APPROJREVIEWKEY");
          bNotify = true;
        }
        if (value == null || value.ReviewKey == 0)
        {
          RemoveChild("Welririx.CDR.Project.Review", "Review");
          m_ReviewProblemBaseData.APPROJREVIEWKEY = 1;
        }
        else
        {
          SetChild("Welririx.CDR.Project.Review", "Review", (Welririx.Core.Business.IComponent)value);
          m_ReviewProblemBaseData.APPROJREVIEWKEY = value.ReviewKey;
        }
        m_ReviewProblemBaseData.SetNotNull("APPROJREVIEWKEY");
        if (bNotify)
         InternalOnPropertyChanged("APPROJREVIEWKEY", m_ReviewProblemBaseData.APPROJREVIEWKEY);
      }
    }




    public virtual int ReviewProblemKey
    {
      get
      {
        return m_ReviewProblemBaseData.APPROJPROBKEY;
      }
      set
      {
        bool bNotify = false;
        bool bPropertyChanged = false;
        if (m_ReviewProblemBaseData.APPROJPROBKEY != value )
        {
          m_ReviewProblemBaseData.SetDirty("APPROJPROBKEY");
          bPropertyChanged = true;
          IsValid = false;
          IsLoaded = false;
          bNotify = true;
        }
        if (IsEmptyValue(value))
        {
          m_ReviewProblemBaseData.SetNull("APPROJPROBKEY");
          m_ReviewProblemBaseData.APPROJPROBKEY = NullDefault.IntDefault;
        }
        else
        {
          m_ReviewProblemBaseData.SetNotNull("APPROJPROBKEY");
          m_ReviewProblemBaseData.APPROJPROBKEY = value;
        }
        if (bNotify)
          NotifyParent();
        if (bPropertyChanged)
          InternalOnPropertyChanged("APPROJPROBKEY", m_ReviewProblemBaseData.APPROJPROBKEY);
      }
    }
    /// <summary>
    /// The SystemLicense function returns the name of the system this component belongs to
    /// </summary>
    public override string SystemLicense
    {
      get
      {
        return "CDR Project";
      }
    }



    #endregion

    #region Structures


    /// <summary>
    /// The ReviewProblemBaseData class is used to provide a mechanism for
    /// quickly copying and reseting data in the business object.
    /// </summary>
  [System.CodeDom.Compiler.GeneratedCode("Project Code Generator Rev 8.4.0.0", "8.4.0.0")]
    public class ReviewProblemBaseData : Welririx.Core.Business.ComponentData<ReviewProblemBase.ReviewProblemBaseData>
    {
      public String  ADDBY;
      public DateTime ADDDTTM;
      public int APPROJPROBKEY;
      public int APPROJREVIEWKEY;
      public String  COMMENTS;
      public String  COMMENTS_SEARCH;
      public String  MODBY;
      public DateTime MODDTTM;
      public String  PROBLEM;
      public String  RECBY;
      public DateTime RECDT;
      public String  RECVER;
      public String  RESBY;
      public DateTime RESDT;
      public String  RESOLVECODE;
      public String  RESVER;
      #region Constructors
      
      
      public ReviewProblemBaseData() : base(16)
      {
      }
      #endregion
      
      
      #region Members      
      
      
      
      
      public override int GetColumnIndex(string name)
      {
      int index = -1;
      switch(name.ToUpper())
      {
        case "ADDBY":
        {
          index = 0;
          break;
        }  
        case "ADDDTTM":
        {
          index = 1;
          break;
        }  
        case "APPROJPROBKEY":
        {
          index = 2;
          break;
        }  
        case "APPROJREVIEWKEY":
        {
          index = 3;
          break;
        }  
        case "COMMENTS":
        {
          index = 4;
          break;
        }  
        case "COMMENTS_SEARCH":
        {
          index = 5;
          break;
        }  
        case "MODBY":
        {
          index = 6;
          break;
        }  
        case "MODDTTM":
        {
          index = 7;
          break;
        }  
        case "PROBLEM":
        {
          index = 8;
          break;
        }  
        case "RECBY":
        {
          index = 9;
          break;
        }  
        case "RECDT":
        {
          index = 10;
          break;
        }  
        case "RECVER":
        {
          index = 11;
          break;
        }  
        case "RESBY":
        {
          index = 12;
          break;
        }  
        case "RESDT":
        {
          index = 13;
          break;
        }  
        case "RESOLVECODE":
        {
          index = 14;
          break;
        }  
        case "RESVER":
        {
          index = 15;
          break;
        }  
      }
      return index;
      }
      protected override void Copy(ReviewProblemBase.ReviewProblemBaseData from, ReviewProblemBase.ReviewProblemBaseData to)
      {
        to.ADDBY = from.ADDBY;
        to.ADDDTTM = from.ADDDTTM;
        to.APPROJPROBKEY = from.APPROJPROBKEY;
        to.APPROJREVIEWKEY = from.APPROJREVIEWKEY;
        to.COMMENTS = from.COMMENTS;
        to.COMMENTS_SEARCH = from.COMMENTS_SEARCH;
        to.MODBY = from.MODBY;
        to.MODDTTM = from.MODDTTM;
        to.PROBLEM = from.PROBLEM;
        to.RECBY = from.RECBY;
        to.RECDT = from.RECDT;
        to.RECVER = from.RECVER;
        to.RESBY = from.RESBY;
        to.RESDT = from.RESDT;
        to.RESOLVECODE = from.RESOLVECODE;
        to.RESVER = from.RESVER;
      }
      #endregion
    }
    #endregion


    #region Data


    /// <summary>
    /// This is the underlying data store of the class. All properties of the
    /// class access these values.
    /// </summary>
    private ReviewProblemBaseData m_ReviewProblemBaseData = new ReviewProblemBaseData();

    /// <summary>
    /// The cached schema definition of the table.
    /// </summary>
    protected static SchemaTable m_SchemaTable;

    private static object m_SchemaTableSync = new object();
    #endregion



    #region Collections
    #endregion


    #region Get / Insert / Update / Delete Methods

    /// <summary>
    /// GetSchemaTable return the DataTable with table and column information
    /// </summary>
    public static Result GetSchemaTable(out SchemaTable oTable)
    {
      Result oResult = Result.Success;
      if (m_SchemaTable == null)
      {
       lock (m_SchemaTableSync) 
       {
        if (m_SchemaTable == null)
        {
          oTable = new SchemaTable();
          oTable.Name = @"PROJREVIEWPROB";
          oTable.Owner = @"CDR_Project";
          oTable.CommonID = @"ReviewProblem";
          oTable.ProductFamily = @"CDR.Project";
          oTable.HasNullRec = true;
          oTable.Moniker = @"Welririx.CDR.Project.ReviewProblem";
          oTable.TableType = TableType.Table;


          SchemaColumn oADDBY = new SchemaColumn();
          oADDBY.Name = @"ADDBY";
          oADDBY.CommonID = @"AddedBy";
          oADDBY.DataType = @"V";
          oADDBY.ParentObject = oTable;
          oADDBY.Length = 30;
          oADDBY.UseSearchOrder = 0;
          oADDBY.ShowSearchOrder = 0;
          oADDBY.DefaultValue = @"";
          oADDBY.HasCheckConstraint = false;
          oTable.Columns.Add(@"ADDBY", oADDBY);
          SchemaColumn oADDDTTM = new SchemaColumn();
          oADDDTTM.Name = @"ADDDTTM";
          oADDDTTM.CommonID = @"AddedDateTime";
          oADDDTTM.DataType = @"T";
          oADDDTTM.ParentObject = oTable;
          oADDDTTM.Length = 0;
          oADDDTTM.UseSearchOrder = 0;
          oADDDTTM.ShowSearchOrder = 0;
          oADDDTTM.DefaultValue = @"GETDATE()";
          oADDDTTM.HasCheckConstraint = false;
          oTable.Columns.Add(@"ADDDTTM", oADDDTTM);
          SchemaColumn oPROBLEM = new SchemaColumn();
          oPROBLEM.Name = @"PROBLEM";
          oPROBLEM.CommonID = @"CodeViolation";
          oPROBLEM.DataType = @"V";
          oPROBLEM.ParentObject = oTable;
          oPROBLEM.Length = 30;
          oPROBLEM.UseSearchOrder = 0;
          oPROBLEM.ShowSearchOrder = 0;
          oPROBLEM.DefaultValue = @" ";
          oPROBLEM.HasCheckConstraint = false;
          oPROBLEM.FKey = @"CDR.Project.PROJCODEVIOL";
          oPROBLEM.FKeyAsCommonID = @"CDR.Project.CodeViolation";
          oPROBLEM.FKeyColName= @"CODE";
          oTable.Columns.Add(@"PROBLEM", oPROBLEM);
          SchemaColumn oCOMMENTS = new SchemaColumn();
          oCOMMENTS.Name = @"COMMENTS";
          oCOMMENTS.CommonID = @"Comments";
          oCOMMENTS.DataType = @"L";
          oCOMMENTS.ParentObject = oTable;
          oCOMMENTS.Length = 0;
          oCOMMENTS.UseSearchOrder = 0;
          oCOMMENTS.ShowSearchOrder = 0;
          oCOMMENTS.DefaultValue = @"";
          oCOMMENTS.HasCheckConstraint = false;
          oTable.Columns.Add(@"COMMENTS", oCOMMENTS);
          SchemaColumn oCOMMENTS_SEARCH = new SchemaColumn();
          oCOMMENTS_SEARCH.Name = @"COMMENTS_SEARCH";
          oCOMMENTS_SEARCH.CommonID = @"";
          oCOMMENTS_SEARCH.DataType = @"V";
          oCOMMENTS_SEARCH.ParentObject = oTable;
          oCOMMENTS_SEARCH.Length = 2000;
          oCOMMENTS_SEARCH.UseSearchOrder = 0;
          oCOMMENTS_SEARCH.ShowSearchOrder = 0;
          oCOMMENTS_SEARCH.DefaultValue = @"";
          oCOMMENTS_SEARCH.HasCheckConstraint = false;
          oTable.Columns.Add(@"COMMENTS_SEARCH", oCOMMENTS_SEARCH);
          SchemaColumn oMODBY = new SchemaColumn();
          oMODBY.Name = @"MODBY";
          oMODBY.CommonID = @"LastModifiedBy";
          oMODBY.DataType = @"V";
          oMODBY.ParentObject = oTable;
          oMODBY.Length = 30;
          oMODBY.UseSearchOrder = 0;
          oMODBY.ShowSearchOrder = 0;
          oMODBY.DefaultValue = @"";
          oMODBY.HasCheckConstraint = false;
          oTable.Columns.Add(@"MODBY", oMODBY);
          SchemaColumn oMODDTTM = new SchemaColumn();
          oMODDTTM.Name = @"MODDTTM";
          oMODDTTM.CommonID = @"LastModifiedDateTime";
          oMODDTTM.DataType = @"T";
          oMODDTTM.ParentObject = oTable;
          oMODDTTM.Length = 0;
          oMODDTTM.UseSearchOrder = 0;
          oMODDTTM.ShowSearchOrder = 0;
          oMODDTTM.DefaultValue = @"";
          oMODDTTM.HasCheckConstraint = false;
          oTable.Columns.Add(@"MODDTTM", oMODDTTM);
          SchemaColumn oRECBY = new SchemaColumn();
          oRECBY.Name = @"RECBY";
          oRECBY.CommonID = @"RecordedBy";
          oRECBY.DataType = @"V";
          oRECBY.ParentObject = oTable;
          oRECBY.Length = 12;
          oRECBY.UseSearchOrder = 0;
          oRECBY.ShowSearchOrder = 0;
          oRECBY.DefaultValue = @" ";
          oRECBY.HasCheckConstraint = false;
          oRECBY.FKey = @"Resources.EMPLOYEE";
          oRECBY.FKeyAsCommonID = @"Resources.Employee";
          oRECBY.FKeyColName= @"EMPID";
          oTable.Columns.Add(@"RECBY", oRECBY);
          SchemaColumn oRECDT = new SchemaColumn();
          oRECDT.Name = @"RECDT";
          oRECDT.CommonID = @"RecordedDate";
          oRECDT.DataType = @"T";
          oRECDT.ParentObject = oTable;
          oRECDT.Length = 0;
          oRECDT.UseSearchOrder = 0;
          oRECDT.ShowSearchOrder = 0;
          oRECDT.DefaultValue = @"";
          oRECDT.HasCheckConstraint = false;
          oTable.Columns.Add(@"RECDT", oRECDT);
          SchemaColumn oRECVER = new SchemaColumn();
          oRECVER.Name = @"RECVER";
          oRECVER.CommonID = @"RecordedVersion";
          oRECVER.DataType = @"V";
          oRECVER.ParentObject = oTable;
          oRECVER.Length = 6;
          oRECVER.UseSearchOrder = 0;
          oRECVER.ShowSearchOrder = 0;
          oRECVER.DefaultValue = @"";
          oRECVER.HasCheckConstraint = false;
          oTable.Columns.Add(@"RECVER", oRECVER);
          SchemaColumn oRESOLVECODE = new SchemaColumn();
          oRESOLVECODE.Name = @"RESOLVECODE";
          oRESOLVECODE.CommonID = @"Resolution";
          oRESOLVECODE.DataType = @"V";
          oRESOLVECODE.ParentObject = oTable;
          oRESOLVECODE.Length = 10;
          oRESOLVECODE.UseSearchOrder = 0;
          oRESOLVECODE.ShowSearchOrder = 0;
          oRESOLVECODE.DefaultValue = @" ";
          oRESOLVECODE.HasCheckConstraint = false;
          oRESOLVECODE.FKey = @"CDR.Project.PROJPROBRES";
          oRESOLVECODE.FKeyAsCommonID = @"CDR.Project.ProblemResolution";
          oRESOLVECODE.FKeyColName= @"CODE";
          oTable.Columns.Add(@"RESOLVECODE", oRESOLVECODE);
          SchemaColumn oRESDT = new SchemaColumn();
          oRESDT.Name = @"RESDT";
          oRESDT.CommonID = @"ResolutionDate";
          oRESDT.DataType = @"T";
          oRESDT.ParentObject = oTable;
          oRESDT.Length = 0;
          oRESDT.UseSearchOrder = 0;
          oRESDT.ShowSearchOrder = 0;
          oRESDT.DefaultValue = @"";
          oRESDT.HasCheckConstraint = false;
          oTable.Columns.Add(@"RESDT", oRESDT);
          SchemaColumn oRESVER = new SchemaColumn();
          oRESVER.Name = @"RESVER";
          oRESVER.CommonID = @"ResolutionVersion";
          oRESVER.DataType = @"V";
          oRESVER.ParentObject = oTable;
          oRESVER.Length = 6;
          oRESVER.UseSearchOrder = 0;
          oRESVER.ShowSearchOrder = 0;
          oRESVER.DefaultValue = @"";
          oRESVER.HasCheckConstraint = false;
          oTable.Columns.Add(@"RESVER", oRESVER);
          SchemaColumn oRESBY = new SchemaColumn();
          oRESBY.Name = @"RESBY";
          oRESBY.CommonID = @"ResolvedBy";
          oRESBY.DataType = @"V";
          oRESBY.ParentObject = oTable;
          oRESBY.Length = 12;
          oRESBY.UseSearchOrder = 0;
          oRESBY.ShowSearchOrder = 0;
          oRESBY.DefaultValue = @" ";
          oRESBY.HasCheckConstraint = false;
          oRESBY.FKey = @"Resources.EMPLOYEE";
          oRESBY.FKeyAsCommonID = @"Resources.Employee";
          oRESBY.FKeyColName= @"EMPID";
          oTable.Columns.Add(@"RESBY", oRESBY);
          SchemaColumn oAPPROJREVIEWKEY = new SchemaColumn();
          oAPPROJREVIEWKEY.Name = @"APPROJREVIEWKEY";
          oAPPROJREVIEWKEY.CommonID = @"Review";
          oAPPROJREVIEWKEY.DataType = @"I";
          oAPPROJREVIEWKEY.ParentObject = oTable;
          oAPPROJREVIEWKEY.Length = 0;
          oAPPROJREVIEWKEY.UseSearchOrder = 0;
          oAPPROJREVIEWKEY.ShowSearchOrder = 0;
          oAPPROJREVIEWKEY.DefaultValue = @"1";
          oAPPROJREVIEWKEY.HasCheckConstraint = false;
          oAPPROJREVIEWKEY.FKey = @"CDR.Project.PROJREVIEW";
          oAPPROJREVIEWKEY.FKeyAsCommonID = @"CDR.Project.Review";
          oAPPROJREVIEWKEY.FKeyColName= @"APPROJREVIEWKEY";
          oTable.Columns.Add(@"APPROJREVIEWKEY", oAPPROJREVIEWKEY);
          SchemaColumn oAPPROJPROBKEY = new SchemaColumn();
          oAPPROJPROBKEY.Name = @"APPROJPROBKEY";
          oAPPROJPROBKEY.CommonID = @"ReviewProblemKey";
          oAPPROJPROBKEY.DataType = @"I";
          oAPPROJPROBKEY.ParentObject = oTable;
          oAPPROJPROBKEY.Length = 0;
          oAPPROJPROBKEY.UseSearchOrder = 0;
          oAPPROJPROBKEY.ShowSearchOrder = 0;
          oAPPROJPROBKEY.DefaultValue = @"";
          oAPPROJPROBKEY.HasCheckConstraint = false;
          oAPPROJPROBKEY.Key = @"PRIMARY";
          oAPPROJPROBKEY.RefTable = @"ZEQ_PROJREVIEWPROB";
          oTable.PrimaryKeyColl.Add(@"APPROJPROBKEY");
          oTable.Columns.Add(@"APPROJPROBKEY", oAPPROJPROBKEY);

          m_SchemaTable = oTable;
        }        }      }      
      oTable = m_SchemaTable;
      return oResult;
    }
    
    
    #endregion

    #region Static Methods
    
    
    /// <summary>
    /// Returns all of the relationships between tables, given a directory 
    /// of all tables.
    /// The key is the unique ID of the relationship itself.
    /// For example: CDR.Project.PROJCD10REV.FK_PROJCD10REV_APPLICATION = (CRelation)
    /// </summary>
    /// <param name="oFKRelationships">An out parameter which contains
    /// the list of foreign relations that exists on current table with
    /// relation to other tables</param>
    public static Result GetFKRelationships(ref RelationPool oFKRelationships)
    {
      Result oResult = Result.Success;
      if (oFKRelationships.ContainsKey("FK_PROJREVIEWPROB_PROBLEM1") == false)
      {
        Welririx.Core.Data.CRelation oFKRelationshipPROJREVIEWPROB = new Welririx.Core.Data.CRelation();
        oFKRelationshipPROJREVIEWPROB.Name = "FK_PROJREVIEWPROB_PROBLEM";
        oFKRelationshipPROJREVIEWPROB.FromProdFamAndTable = "CDR.Project.PROJREVIEWPROB";
        oFKRelationshipPROJREVIEWPROB.FromKey = "PROBLEM";
        oFKRelationshipPROJREVIEWPROB.ToProdFamAndTable = "CDR.Project.PROJCODEVIOL";
        oFKRelationshipPROJREVIEWPROB.ToKey = "CODE";
        oFKRelationshipPROJREVIEWPROB.CommonID = "ReviewProblems";
        oFKRelationships.Add("FK_PROJREVIEWPROB_PROBLEM1", oFKRelationshipPROJREVIEWPROB);
      }
      if (oFKRelationships.ContainsKey("FK_PROJREVIEWPROB_RECBY1") == false)
      {
        Welririx.Core.Data.CRelation oFKRelationshipPROJREVIEWPROB = new Welririx.Core.Data.CRelation();
        oFKRelationshipPROJREVIEWPROB.Name = "FK_PROJREVIEWPROB_RECBY";
        oFKRelationshipPROJREVIEWPROB.FromProdFamAndTable = "CDR.Project.PROJREVIEWPROB";
        oFKRelationshipPROJREVIEWPROB.FromKey = "RECBY";
        oFKRelationshipPROJREVIEWPROB.ToProdFamAndTable = "Resources.EMPLOYEE";
        oFKRelationshipPROJREVIEWPROB.ToKey = "EMPID";
        oFKRelationshipPROJREVIEWPROB.CommonID = "ReviewProblems";
        oFKRelationships.Add("FK_PROJREVIEWPROB_RECBY1", oFKRelationshipPROJREVIEWPROB);
      }
      if (oFKRelationships.ContainsKey("FK_PROJREVIEWPROB_RESOLVCODE1") == false)
      {
        Welririx.Core.Data.CRelation oFKRelationshipPROJREVIEWPROB = new Welririx.Core.Data.CRelation();
        oFKRelationshipPROJREVIEWPROB.Name = "FK_PROJREVIEWPROB_RESOLVCODE";
        oFKRelationshipPROJREVIEWPROB.FromProdFamAndTable = "CDR.Project.PROJREVIEWPROB";
        oFKRelationshipPROJREVIEWPROB.FromKey = "RESOLVECODE";
        oFKRelationshipPROJREVIEWPROB.ToProdFamAndTable = "CDR.Project.PROJPROBRES";
        oFKRelationshipPROJREVIEWPROB.ToKey = "CODE";
        oFKRelationshipPROJREVIEWPROB.CommonID = "ReviewProblems";
        oFKRelationships.Add("FK_PROJREVIEWPROB_RESOLVCODE1", oFKRelationshipPROJREVIEWPROB);
      }
      if (oFKRelationships.ContainsKey("FK_PROJREVIEWPROB_RESBY1") == false)
      {
        Welririx.Core.Data.CRelation oFKRelationshipPROJREVIEWPROB = new Welririx.Core.Data.CRelation();
        oFKRelationshipPROJREVIEWPROB.Name = "FK_PROJREVIEWPROB_RESBY";
        oFKRelationshipPROJREVIEWPROB.FromProdFamAndTable = "CDR.Project.PROJREVIEWPROB";
        oFKRelationshipPROJREVIEWPROB.FromKey = "RESBY";
        oFKRelationshipPROJREVIEWPROB.ToProdFamAndTable = "Resources.EMPLOYEE";
        oFKRelationshipPROJREVIEWPROB.ToKey = "EMPID";
        oFKRelationshipPROJREVIEWPROB.CommonID = "ReviewProblems";
        oFKRelationships.Add("FK_PROJREVIEWPROB_RESBY1", oFKRelationshipPROJREVIEWPROB);
      }
      if (oFKRelationships.ContainsKey("FK_PROJREVIEWPROB_APPROJREVKEY1") == false)
      {
        Welririx.Core.Data.CRelation oFKRelationshipPROJREVIEWPROB = new Welririx.Core.Data.CRelation();
        oFKRelationshipPROJREVIEWPROB.Name = "FK_PROJREVIEWPROB_APPROJREVKEY";
        oFKRelationshipPROJREVIEWPROB.FromProdFamAndTable = "CDR.Project.PROJREVIEWPROB";
        oFKRelationshipPROJREVIEWPROB.FromKey = "APPROJREVIEWKEY";
        oFKRelationshipPROJREVIEWPROB.ToProdFamAndTable = "CDR.Project.PROJREVIEW";
        oFKRelationshipPROJREVIEWPROB.ToKey = "APPROJREVIEWKEY";
        oFKRelationshipPROJREVIEWPROB.CommonID = "ReviewProblems";
        oFKRelationships.Add("FK_PROJREVIEWPROB_APPROJREVKEY1", oFKRelationshipPROJREVIEWPROB);
      }
      return oResult;
    }
    /// <summary>
    /// Returns the name of the table of the collection type specified by
    /// the foreign key common ID.  For example:
    /// 
    /// GetTableNameOfCollection("AddressesOfStreet")
    /// 
    /// returns "ADDRESS"
    /// </summary>

    public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			return null;
		}
		#endregion
    protected override Result GetTheSchemaTable(out SchemaTable oTable)
    {
      Result oResult = Result.Success;
      oTable = null;

      oResult = GetSchemaTable(out oTable);
      if (oResult.IsSuccess)
      {
        oResult = AppendParentClassColumnsToSchema(ref oTable);
      }

      return oResult;
    }
    #region ComponentData Interface
    
	    /// <summary>
		/// In C#, the UnderlyingDataStore property gets the data store for the component. 
		/// This should not be used unless you no what you are doing. It was make available
		/// to class designers to get speedy access to the data store.
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.NeverClientVisible)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return m_ReviewProblemBaseData;
			}
		}
    
    /// <summary>
    /// GetDataValue(String) gets column values without typecasting. It may take longer than to access 
    /// values of the properties of a component. It is suitable for accessing colums without
    /// knowing the strong type of the property at design time. 
    /// Dynamically bound components can only be accessed using this method.
    /// </summary>
    public override object GetDataValue(string name)
    {
      object o = null;
      switch (name.ToUpper())
      {
        case "ADDBY":
        {
          if (CanAutoLoad(name))
            LoadByKey();
          o = m_ReviewProblemBaseData.ADDBY;
          break;
        }  
        case "ADDDTTM":
        {
          if (CanAutoLoad(name))
            LoadByKey();
          o = m_ReviewProblemBaseData.ADDDTTM;
          break;
        }  
        case "APPROJPROBKEY":
        {
          o = m_ReviewProblemBaseData.APPROJPROBKEY;
          break;
        }  
        case "APPROJREVIEWKEY":
        {
          if (CanAutoLoad(name))
            LoadByKey();
          o = m_ReviewProblemBaseData.APPROJREVIEWKEY;
          break;
        }  
        case "COMMENTS":
        {
          if (CanAutoLoad(name))
            LoadByKey();
          o = m_ReviewProblemBaseData.COMMENTS;
          break;
        }  
        case "COMMENTS_SEARCH":
        {
          o = m_ReviewProblemBaseData.COMMENTS_SEARCH;
          break;
        }  
        case "MODBY":
        {
          if (CanAutoLoad(name))
            LoadByKey();
          o = m_ReviewProblemBaseData.MODBY;
          break;
        }  
        case "MODDTTM":
        {
          if (CanAutoLoad(name))
            LoadByKey();
          o = m_ReviewProblemBaseData.MODDTTM;
          break;
        }  
        case "PROBLEM":
        {
          if (CanAutoLoad(name))
            LoadByKey();
          o = m_ReviewProblemBaseData.PROBLEM;
          break;
        }  
        case "RECBY":
        {
          if (CanAutoLoad(name))
            LoadByKey();
          o = m_ReviewProblemBaseData.RECBY;
          break;
        }  
        case "RECDT":
        {
          if (CanAutoLoad(name))
            LoadByKey();
          o = m_ReviewProblemBaseData.RECDT;
          break;
        }  
        case "RECVER":
        {
          if (CanAutoLoad(name))
            LoadByKey();
          o = m_ReviewProblemBaseData.RECVER;
          break;
        }  
        case "RESBY":
        {
          if (CanAutoLoad(name))
            LoadByKey();
          o = m_ReviewProblemBaseData.RESBY;
          break;
        }  
        case "RESDT":
        {
          if (CanAutoLoad(name))
            LoadByKey();
          o = m_ReviewProblemBaseData.RESDT;
          break;
        }  
        case "RESOLVECODE":
        {
          if (CanAutoLoad(name))
            LoadByKey();
          o = m_ReviewProblemBaseData.RESOLVECODE;
          break;
        }  
        case "RESVER":
        {
          if (CanAutoLoad(name))
            LoadByKey();
          o = m_ReviewProblemBaseData.RESVER;
          break;
        }  
        default:
        {
          o = base.GetDataValue(name);
          break;
        }
      }
      return o;
    }
    /// <summary>
    /// SetDataValue(String,Object) sets column values without typecasting. It may take longer than to access values in the
    /// properties of a component. It is suitable for accessing colums without
    /// knowing the strong type of the property at design time.
    /// Dynamically bound components can access to access all columns, including relationship columns.
    /// </summary>
    public override Result SetDataValue(string name, object value)
    {
      Result oResult = Result.Success;
      switch (name.ToUpper())
      {
        case "ADDBY":
        {
          if (CanAutoLoad(name))
            LoadByKey();
          if (value is System.String)
          {
            if ((string)value != m_ReviewProblemBaseData.ADDBY)
            {
              m_ReviewProblemBaseData.SetDirty("ADDBY");
              m_ReviewProblemBaseData.ADDBY = (System.String)value;
              InternalOnPropertyChanged("ADDBY", m_ReviewProblemBaseData.ADDBY);
            }
            if (IsEmptyValue(value))
              m_ReviewProblemBaseData.SetNull("ADDBY");
            else
              m_ReviewProblemBaseData.SetNotNull("ADDBY");
          }
          else
          {
            oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
          }
          break;
        }  
        case "ADDDTTM":
        {
          if (CanAutoLoad(name))
            LoadByKey();
          if (value is System.DateTime)
          {
            if ((DateTime)value != m_ReviewProblemBaseData.ADDDTTM)
            {
              m_ReviewProblemBaseData.SetDirty("ADDDTTM");
              m_ReviewProblemBaseData.ADDDTTM = (System.DateTime)value;
              InternalOnPropertyChanged("ADDDTTM", m_ReviewProblemBaseData.ADDDTTM);
            }
            if (IsEmptyValue(value))
              m_ReviewProblemBaseData.SetNull("ADDDTTM");
            else
              m_ReviewProblemBaseData.SetNotNull("ADDDTTM");
          }
          else
          {
            oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", System.Convert.ToString(value)));
          }
          break;
        }  
        case "APPROJPROBKEY":
        {
          if (value is System.Int32)
          {
            if ((int)value != m_ReviewProblemBaseData.APPROJPROBKEY)
            {
              m_ReviewProblemBaseData.SetDirty("APPROJPROBKEY");
              IsValid = false;
              IsLoaded = false;
              m_ReviewProblemBaseData.APPROJPROBKEY = (System.Int32)value;
              NotifyParent();
              InternalOnPropertyChanged("APPROJPROBKEY", m_ReviewProblemBaseData.APPROJPROBKEY);
            }
            if (IsEmptyValue(value))
              m_ReviewProblemBaseData.SetNull("APPROJPROBKEY");
            else
              m_ReviewProblemBaseData.SetNotNull("APPROJPROBKEY");
          }
          else
          {
            oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
          }
          break;
        }  
        case "APPROJREVIEWKEY":
        {
          if (CanAutoLoad(name))
            LoadByKey();
          if (value is System.Int32)
          {
            if ((int)value != m_ReviewProblemBaseData.APPROJREVIEWKEY)
            {
              m_ReviewProblemBaseData.SetDirty("APPROJREVIEWKEY");
              m_ReviewProblemBaseData.APPROJREVIEWKEY = (System.Int32)value;
              InternalOnPropertyChanged("APPROJREVIEWKEY", m_ReviewProblemBaseData.APPROJREVIEWKEY);
            }
            if (IsEmptyValue(value))
              m_ReviewProblemBaseData.SetNull("APPROJREVIEWKEY");
            else
              m_ReviewProblemBaseData.SetNotNull("APPROJREVIEWKEY");
          }
          else
          {
            oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
          }
          break;
        }  
        case "COMMENTS":
        {
          if (CanAutoLoad(name))
            LoadByKey();
          if (value is System.String)
          {
            if ((string)value != m_ReviewProblemBaseData.COMMENTS)
            {
              m_ReviewProblemBaseData.SetDirty("COMMENTS");
              m_ReviewProblemBaseData.COMMENTS = (System.String)value;
              InternalOnPropertyChanged("COMMENTS", m_ReviewProblemBaseData.COMMENTS);
            }
            if (IsEmptyValue(value))
              m_ReviewProblemBaseData.SetNull("COMMENTS");
            else
              m_ReviewProblemBaseData.SetNotNull("COMMENTS");
          }
          else
          {
            oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
          }
          break;
        }  
        case "COMMENTS_SEARCH":
        {
          if (value is System.String)
          {
            if ((string)value != m_ReviewProblemBaseData.COMMENTS_SEARCH)
            {
              m_ReviewProblemBaseData.SetDirty("COMMENTS_SEARCH");
              m_ReviewProblemBaseData.COMMENTS_SEARCH = (System.String)value;
              InternalOnPropertyChanged("COMMENTS", m_ReviewProblemBaseData.COMMENTS);
            }
            if (IsEmptyValue(value))
              m_ReviewProblemBaseData.SetNull("COMMENTS_SEARCH");
            else
              m_ReviewProblemBaseData.SetNotNull("COMMENTS_SEARCH");
          }
          else
          {
            oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
          }
          break;
        }  
        case "MODBY":
        {
          if (CanAutoLoad(name))
            LoadByKey();
          if (value is System.String)
          {
            if ((string)value != m_ReviewProblemBaseData.MODBY)
            {
              m_ReviewProblemBaseData.SetDirty("MODBY");
              m_ReviewProblemBaseData.MODBY = (System.String)value;
              InternalOnPropertyChanged("MODBY", m_ReviewProblemBaseData.MODBY);
            }
            if (IsEmptyValue(value))
              m_ReviewProblemBaseData.SetNull("MODBY");
            else
              m_ReviewProblemBaseData.SetNotNull("MODBY");
          }
          else
          {
            oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
          }
          break;
        }  
        case "MODDTTM":
        {
          if (CanAutoLoad(name))
            LoadByKey();
          if (value is System.DateTime)
          {
            if ((DateTime)value != m_ReviewProblemBaseData.MODDTTM)
            {
              m_ReviewProblemBaseData.SetDirty("MODDTTM");
              m_ReviewProblemBaseData.MODDTTM = (System.DateTime)value;
              InternalOnPropertyChanged("MODDTTM", m_ReviewProblemBaseData.MODDTTM);
            }
            if (IsEmptyValue(value))
              m_ReviewProblemBaseData.SetNull("MODDTTM");
            else
              m_ReviewProblemBaseData.SetNotNull("MODDTTM");
          }
          else
          {
            oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", System.Convert.ToString(value)));
          }
          break;
        }  
        case "PROBLEM":
        {
          if (CanAutoLoad(name))
            LoadByKey();
          if (value is System.String)
          {
            if ((string)value != m_ReviewProblemBaseData.PROBLEM)
            {
              m_ReviewProblemBaseData.SetDirty("PROBLEM");
              m_ReviewProblemBaseData.PROBLEM = (System.String)value;
              InternalOnPropertyChanged("PROBLEM", m_ReviewProblemBaseData.PROBLEM);
            }
            if (IsEmptyValue(value))
              m_ReviewProblemBaseData.SetNull("PROBLEM");
            else
              m_ReviewProblemBaseData.SetNotNull("PROBLEM");
          }
          else
          {
            oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
          }
          break;
        }  
        case "RECBY":
        {
          if (CanAutoLoad(name))
            LoadByKey();
          if (value is System.String)
          {
            if ((string)value != m_ReviewProblemBaseData.RECBY)
            {
              m_ReviewProblemBaseData.SetDirty("RECBY");
              m_ReviewProblemBaseData.RECBY = (System.String)value;
              InternalOnPropertyChanged("RECBY", m_ReviewProblemBaseData.RECBY);
            }
            if (IsEmptyValue(value))
              m_ReviewProblemBaseData.SetNull("RECBY");
            else
              m_ReviewProblemBaseData.SetNotNull("RECBY");
          }
          else
          {
            oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
          }
          break;
        }  
        case "RECDT":
        {
          if (CanAutoLoad(name))
            LoadByKey();
          if (value is System.DateTime)
          {
            if ((DateTime)value != m_ReviewProblemBaseData.RECDT)
            {
              m_ReviewProblemBaseData.SetDirty("RECDT");
              m_ReviewProblemBaseData.RECDT = (System.DateTime)value;
              InternalOnPropertyChanged("RECDT", m_ReviewProblemBaseData.RECDT);
            }
            if (IsEmptyValue(value))
              m_ReviewProblemBaseData.SetNull("RECDT");
            else
              m_ReviewProblemBaseData.SetNotNull("RECDT");
          }
          else
          {
            oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", System.Convert.ToString(value)));
          }
          break;
        }  
        case "RECVER":
        {
          if (CanAutoLoad(name))
            LoadByKey();
          if (value is System.String)
          {
            if ((string)value != m_ReviewProblemBaseData.RECVER)
            {
              m_ReviewProblemBaseData.SetDirty("RECVER");
              m_ReviewProblemBaseData.RECVER = (System.String)value;
              InternalOnPropertyChanged("RECVER", m_ReviewProblemBaseData.RECVER);
            }
            if (IsEmptyValue(value))
              m_ReviewProblemBaseData.SetNull("RECVER");
            else
              m_ReviewProblemBaseData.SetNotNull("RECVER");
          }
          else
          {
            oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
          }
          break;
        }  
        case "RESBY":
        {
          if (CanAutoLoad(name))
            LoadByKey();
          if (value is System.String)
          {
            if ((string)value != m_ReviewProblemBaseData.RESBY)
            {
              m_ReviewProblemBaseData.SetDirty("RESBY");
              m_ReviewProblemBaseData.RESBY = (System.String)value;
              InternalOnPropertyChanged("RESBY", m_ReviewProblemBaseData.RESBY);
            }
            if (IsEmptyValue(value))
              m_ReviewProblemBaseData.SetNull("RESBY");
            else
              m_ReviewProblemBaseData.SetNotNull("RESBY");
          }
          else
          {
            oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
          }
          break;
        }  
        case "RESDT":
        {
          if (CanAutoLoad(name))
            LoadByKey();
          if (value is System.DateTime)
          {
            if ((DateTime)value != m_ReviewProblemBaseData.RESDT)
            {
              m_ReviewProblemBaseData.SetDirty("RESDT");
              m_ReviewProblemBaseData.RESDT = (System.DateTime)value;
              InternalOnPropertyChanged("RESDT", m_ReviewProblemBaseData.RESDT);
            }
            if (IsEmptyValue(value))
              m_ReviewProblemBaseData.SetNull("RESDT");
            else
              m_ReviewProblemBaseData.SetNotNull("RESDT");
          }
          else
          {
            oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", System.Convert.ToString(value)));
          }
          break;
        }  
        case "RESOLVECODE":
        {
          if (CanAutoLoad(name))
            LoadByKey();
          if (value is System.String)
          {
            if ((string)value != m_ReviewProblemBaseData.RESOLVECODE)
            {
              m_ReviewProblemBaseData.SetDirty("RESOLVECODE");
              m_ReviewProblemBaseData.RESOLVECODE = (System.String)value;
              InternalOnPropertyChanged("RESOLVECODE", m_ReviewProblemBaseData.RESOLVECODE);
            }
            if (IsEmptyValue(value))
              m_ReviewProblemBaseData.SetNull("RESOLVECODE");
            else
              m_ReviewProblemBaseData.SetNotNull("RESOLVECODE");
          }
          else
          {
            oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
          }
          break;
        }  
        case "RESVER":
        {
          if (CanAutoLoad(name))
            LoadByKey();
          if (value is System.String)
          {
            if ((string)value != m_ReviewProblemBaseData.RESVER)
            {
              m_ReviewProblemBaseData.SetDirty("RESVER");
              m_ReviewProblemBaseData.RESVER = (System.String)value;
              InternalOnPropertyChanged("RESVER", m_ReviewProblemBaseData.RESVER);
            }
            if (IsEmptyValue(value))
              m_ReviewProblemBaseData.SetNull("RESVER");
            else
              m_ReviewProblemBaseData.SetNotNull("RESVER");
          }
          else
          {
            oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
          }
          break;
        }  
        default:
        {
          oResult = base.SetDataValue(name, value);
          break;
        }
      }
      return oResult;
    }
    /// <summary>
    /// Sets the component to the default values. This is based on the DefaultValue
    /// property of the column definitions.
    /// </summary>
    public override void SetDefaultValues()
    {
      m_ReviewProblemBaseData.ADDBY = NullDefault.StringDefault;
      m_ReviewProblemBaseData.ADDDTTM = NullDefault.DateTimeDefault;
      m_ReviewProblemBaseData.APPROJPROBKEY = NullDefault.IntDefault;
      m_ReviewProblemBaseData.APPROJREVIEWKEY = NullDefault.IntDefault;
      m_ReviewProblemBaseData.COMMENTS = NullDefault.StringDefault;
      m_ReviewProblemBaseData.MODBY = NullDefault.StringDefault;
      m_ReviewProblemBaseData.MODDTTM = NullDefault.DateTimeDefault;
      m_ReviewProblemBaseData.PROBLEM = NullDefault.StringDefault;
      m_ReviewProblemBaseData.RECBY = NullDefault.StringDefault;
      m_ReviewProblemBaseData.RECDT = NullDefault.DateTimeDefault;
      m_ReviewProblemBaseData.RECVER = NullDefault.StringDefault;
      m_ReviewProblemBaseData.RESBY = NullDefault.StringDefault;
      m_ReviewProblemBaseData.RESDT = NullDefault.DateTimeDefault;
      m_ReviewProblemBaseData.RESOLVECODE = NullDefault.StringDefault;
      m_ReviewProblemBaseData.RESVER = NullDefault.StringDefault;

      base.SetDefaultValues();
    }
    #endregion


    #region Parent Class Linkages
    #endregion
    #region Check Methods
    
   
    /// <summary>
    /// Custom rules for checking to see if all required fields have contents.
    /// </summary>
    protected override Result CheckAllRequired()
    {
      Result oResult = Result.Success;
      Result oComponentResult = Result.Success;
      oResult = base.CheckAllRequired();

      if (this.Review != null) oComponentResult = this.Review.CheckRequiredIDs();
      if ((this.Review!= null && this.Review.IsNullRec) || this.IsNull("APPROJREVIEWKEY") || !oComponentResult.IsSuccess)
      {
        oResult = oResult.Add(oComponentResult);
        oResult = oResult.Add(new Result(3623001, ResultSeverity.CriticalError, 
          LoadLocalString("Component_ErrorRequired", "Review", "ReviewProblem")));
      }
      
      
      if (this.IsNull("APPROJPROBKEY") && ComponentStatus != Welririx.Core.Data.ComponentProcessStatus.ConcurrencyFailed)
      {
        oResult = oResult.Add(new Result(3623000, ResultSeverity.CriticalError, LoadLocalString("Component_ErrorRequired", "ReviewProblemKey", "ReviewProblem")));
      }

      return oResult;
    }
    
    
    protected override Result CheckChildrenInDatabase()
    {
      Result oResult = Result.Success;
      Result oComponentResult = Result.Success;

      oResult = base.CheckChildrenInDatabase();
      
      
      if (this.CodeViolation != null)
      {
        oComponentResult = this.CodeViolation.CheckInDatabase();
        if (!oComponentResult.IsSuccess)
        {
          oResult = oResult.Add(new Result(3623003, ResultSeverity.CriticalError, LoadLocalString("Component_ErrorInvalidRecord", "CodeViolation")));
          oResult = oResult.Add(oComponentResult);
        }
        else if (IsDirty("PROBLEM") && !this.CodeViolation.IsEffective && this.CodeViolation.IsLoaded)
        {
          oResult = oResult.Add(new Result(2029, ResultSeverity.CriticalError, LoadLocalString("Component_ErrorNotEffective", "CodeViolation")));
        }
        else     this.CodeViolation = this.CodeViolation; // reset value to keep Primary Key up to date
      }
      if (this.RecordedBy != null)
      {
        oComponentResult = this.RecordedBy.CheckInDatabase();
        if (!oComponentResult.IsSuccess)
        {
          oResult = oResult.Add(new Result(3623004, ResultSeverity.CriticalError, LoadLocalString("Component_ErrorInvalidRecord", "RecordedBy")));
          oResult = oResult.Add(oComponentResult);
        }
        else if (IsDirty("RECBY") && !this.RecordedBy.IsEffective && this.RecordedBy.IsLoaded)
        {
          oResult = oResult.Add(new Result(2029, ResultSeverity.CriticalError, LoadLocalString("Component_ErrorNotEffective", "RecordedBy")));
        }
        else     this.RecordedBy = this.RecordedBy; // reset value to keep Primary Key up to date
      }
      if (this.Resolution != null)
      {
        oComponentResult = this.Resolution.CheckInDatabase();
        if (!oComponentResult.IsSuccess)
        {
          oResult = oResult.Add(new Result(3623006, ResultSeverity.CriticalError, LoadLocalString("Component_ErrorInvalidRecord", "Resolution")));
          oResult = oResult.Add(oComponentResult);
        }
        else if (IsDirty("RESOLVECODE") && !this.Resolution.IsEffective && this.Resolution.IsLoaded)
        {
          oResult = oResult.Add(new Result(2029, ResultSeverity.CriticalError, LoadLocalString("Component_ErrorNotEffective", "Resolution")));
        }
        else     this.Resolution = this.Resolution; // reset value to keep Primary Key up to date
      }
      if (this.ResolvedBy != null)
      {
        oComponentResult = this.ResolvedBy.CheckInDatabase();
        if (!oComponentResult.IsSuccess)
        {
          oResult = oResult.Add(new Result(3623005, ResultSeverity.CriticalError, LoadLocalString("Component_ErrorInvalidRecord", "ResolvedBy")));
          oResult = oResult.Add(oComponentResult);
        }
        else if (IsDirty("RESBY") && !this.ResolvedBy.IsEffective && this.ResolvedBy.IsLoaded)
        {
          oResult = oResult.Add(new Result(2029, ResultSeverity.CriticalError, LoadLocalString("Component_ErrorNotEffective", "ResolvedBy")));
        }
        else     this.ResolvedBy = this.ResolvedBy; // reset value to keep Primary Key up to date
      }
      if (this.Review != null)
      {
        oComponentResult = this.Review.CheckInDatabase();
        if (!oComponentResult.IsSuccess)
        {
          oResult = oResult.Add(new Result(3623002, ResultSeverity.CriticalError, LoadLocalString("Component_ErrorInvalidRecord", "Review")));
          oResult = oResult.Add(oComponentResult);
        }
        else if (IsDirty("APPROJREVIEWKEY") && !this.Review.IsEffective && this.Review.IsLoaded)
        {
          oResult = oResult.Add(new Result(2029, ResultSeverity.CriticalError, LoadLocalString("Component_ErrorNotEffective", "Review")));
        }
        else     this.Review = this.Review; // reset value to keep Primary Key up to date
      }
      return oResult;
    }
    
    

    #endregion
  }
}
