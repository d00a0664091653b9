using System;
using System.Runtime.Serialization;
using System.CodeDom.Compiler;

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Attributes;





namespace Welririx.CDR.Project
{
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract partial class ValuationBase :
					Welririx.Core.Business.Component, 
					Welririx.CDR.Project.IValuationBase
				{

		protected static SchemaTable m_SchemaTable;

       ValuationBaseData _valuationBaseData = new ValuationBaseData();

		#region Constructors

		public ValuationBase() : base()
		{
			 m_sTableName = "PROJVLTN";
			KeyColumns.Add(new DBRef("PROJVLTN", "PROJVLTNKEY"));
			ParentLinkages.Add(
				new DBParentLinkage("APPROJKEY","APPROJKEY","PROJAPPL"));
			SetDefaultValues();


		}

		public ValuationBase(
				SerializationInfo info, 
				StreamingContext context
			) : base(info, context)
		{
			 m_sTableName = "PROJVLTN";
			KeyColumns.Add(new DBRef("PROJVLTN", "PROJVLTNKEY"));
			ParentLinkages.Add(
				new DBParentLinkage("APPROJKEY","APPROJKEY","PROJAPPL"));
			SetDefaultValues();

		}

		#endregion

		#region public members


        /// <summary>
		/// Building Area: 
		///  
		/// </summary>
		public virtual System.Double BuildingArea
		{
			get
			{
				if(CanAutoLoad("BLDGAREA")) LoadByKey();
				return _valuationBaseData.BLDGAREA;
			}

			set
			{
				if(CanAutoLoad("BLDGAREA")) LoadByKey();
				bool bDataChanged = false;
				if (_valuationBaseData.BLDGAREA != value) 
				{
					_valuationBaseData.SetDirty("BLDGAREA");
					bDataChanged = true;
				}

				if (IsEmptyValue(value))
				{
				  _valuationBaseData.SetNull("BLDGAREA");
				  _valuationBaseData.BLDGAREA = NullDefault.DoubleDefault;

				}
				else
				{
				  _valuationBaseData.SetNotNull("BLDGAREA");
				  _valuationBaseData.BLDGAREA = value;

				}

				if (bDataChanged)
				{
					InternalOnPropertyChanged("BLDGAREA", _valuationBaseData.BLDGAREA);
			    }
				
			} 
		} 



        /// <summary>
		/// Calculated Value: 
		///  
		/// </summary>
		public virtual System.Decimal CalculatedValuation
		{
			get
			{
				if(CanAutoLoad("CALCVLTN")) LoadByKey();
				return _valuationBaseData.CALCVLTN;
			}

			set
			{
				if(CanAutoLoad("CALCVLTN")) LoadByKey();
				bool bDataChanged = false;
				if (_valuationBaseData.CALCVLTN != value) 
				{
					_valuationBaseData.SetDirty("CALCVLTN");
					bDataChanged = true;
				}

				if (IsEmptyValue(value))
				{
				  _valuationBaseData.SetNull("CALCVLTN");
				  _valuationBaseData.CALCVLTN = NullDefault.DecimalDefault;

				}
				else
				{
				  _valuationBaseData.SetNotNull("CALCVLTN");
   				  _valuationBaseData.CALCVLTN = Math.Round(value,4);

				}

				if (bDataChanged)
				{
					InternalOnPropertyChanged("CALCVLTN", _valuationBaseData.CALCVLTN);
			    }
				
			} 
		} 



        /// <summary>
		/// Comments: 
		///  
		/// </summary>
		public virtual System.String Comments
		{
			get
			{
				if(CanAutoLoad("COMMENTS")) LoadByKey();
				return _valuationBaseData.COMMENTS;
			}

			set
			{
				if(CanAutoLoad("COMMENTS")) LoadByKey();
				bool bDataChanged = false;
				if (_valuationBaseData.COMMENTS != value) 
				{
					_valuationBaseData.SetDirty("COMMENTS");
					bDataChanged = true;
				}

				if (IsEmptyValue(value))
				{
				  _valuationBaseData.SetNull("COMMENTS");
				  _valuationBaseData.COMMENTS = NullDefault.StringDefault;

				}
				else
				{
				  _valuationBaseData.SetNotNull("COMMENTS");
				  _valuationBaseData.COMMENTS = value;

				}

				if (bDataChanged)
				{
					InternalOnPropertyChanged("COMMENTS", _valuationBaseData.COMMENTS);
			    }
				
			} 
		} 



        /// <summary>
		/// Description: 
		///  
		/// </summary>
		public virtual System.String Description
		{
			get
			{
				if(CanAutoLoad("DESCRIPT")) LoadByKey();
				return _valuationBaseData.DESCRIPT;
			}

			set
			{
				if(CanAutoLoad("DESCRIPT")) LoadByKey();
				bool bDataChanged = false;
				if (_valuationBaseData.DESCRIPT != value) 
				{
					_valuationBaseData.SetDirty("DESCRIPT");
					bDataChanged = true;
				}

				if (IsEmptyValue(value))
				{
				  _valuationBaseData.SetNull("DESCRIPT");
				  _valuationBaseData.DESCRIPT = NullDefault.StringDefault;

				}
				else
				{
				  _valuationBaseData.SetNotNull("DESCRIPT");
				  _valuationBaseData.DESCRIPT = value;

				}

				if (bDataChanged)
				{
					InternalOnPropertyChanged("DESCRIPT", _valuationBaseData.DESCRIPT);
			    }
				
			} 
		} 



        /// <summary>
		/// Multiplier: 
		///  
		/// </summary>
		public virtual System.Double Multiplier
		{
			get
			{
				if(CanAutoLoad("MULT")) LoadByKey();
				return _valuationBaseData.MULT;
			}

			set
			{
				if(CanAutoLoad("MULT")) LoadByKey();
				bool bDataChanged = false;
				if (_valuationBaseData.MULT != value) 
				{
					_valuationBaseData.SetDirty("MULT");
					bDataChanged = true;
				}

				if (IsEmptyValue(value))
				{
				  _valuationBaseData.SetNull("MULT");
				  _valuationBaseData.MULT = NullDefault.DoubleDefault;

				}
				else
				{
				  _valuationBaseData.SetNotNull("MULT");
				  _valuationBaseData.MULT = value;

				}

				if (bDataChanged)
				{
					InternalOnPropertyChanged("MULT", _valuationBaseData.MULT);
			    }
				
			} 
		} 



        /// <summary>
		/// Project Application
		/// Project application key.
		/// </summary>
		public virtual IProjectApplication ProjectApplication
		{
			get
			{
				if(CanAutoLoad("APPROJKEY")) LoadByKey();
				Result r = null;
				IComponent c = null;
				if (_valuationBaseData.APPROJKEY == NullDefault.IntDefault) 
				{
					_valuationBaseData.APPROJKEY = (int)1;
					_valuationBaseData.SetNotNull("APPROJKEY");
				}
				r = GetChild("Welririx.CDR.Project.ProjectApplication", "ProjectApplication", ref c, true);
				if (r[0].Code == 30)
				{
                    ((IProjectApplicationBase)(IProjectApplication)c).ProjectApplicationKey = _valuationBaseData.APPROJKEY;
				}
				else if (c != null) 
				{
                    _valuationBaseData.APPROJKEY = ((IProjectApplicationBase)(IProjectApplication)c).ProjectApplicationKey; 
					InternalOnPropertyChanged("APPROJKEY", _valuationBaseData.APPROJKEY);
				}

				return (IProjectApplication) c;

			}

			set
			{
				if(CanAutoLoad("APPROJKEY")) LoadByKey();
				bool bDataChanged = false;
				if (value == null && _valuationBaseData.APPROJKEY != NullDefault.IntDefault || value != null && _valuationBaseData.APPROJKEY != value.ProjectApplicationKey)
				{
					_valuationBaseData.SetDirty("APPROJKEY");
					bDataChanged = true;
				}
				if (value == null || value.ProjectApplicationKey == 0)
				{
					RemoveChild("Welririx.CDR.Project.ProjectApplication", "ProjectApplication");
					_valuationBaseData.APPROJKEY = (int)1; 
				}
				else
				{
                    SetChild("Welririx.CDR.Project.ProjectApplication", "ProjectApplication", value); 
                    _valuationBaseData.APPROJKEY = value.ProjectApplicationKey; 
				}
				_valuationBaseData.SetNotNull("APPROJKEY");

				if (bDataChanged)
				{
					InternalOnPropertyChanged("APPROJKEY", _valuationBaseData.APPROJKEY);
			    }
				
			} 
		} 


        /// <summary>
		/// Primary Key: 
		///  
		/// </summary>
		public virtual System.Int32 ValuationKey
		{
			get
			{
				return _valuationBaseData.PROJVLTNKEY;
			}

			set
			{
				bool bParentNotify = false;
				bool bDataChanged = false;
				if (_valuationBaseData.PROJVLTNKEY != value) 
				{
					_valuationBaseData.SetDirty("PROJVLTNKEY");
					bDataChanged = true;
					IsValid = false;
					IsLoaded = false;
					bParentNotify = true;
				}

				if (IsEmptyValue(value))
				{
				  _valuationBaseData.SetNull("PROJVLTNKEY");
				  _valuationBaseData.PROJVLTNKEY = NullDefault.IntDefault;

				}
				else
				{
				  _valuationBaseData.SetNotNull("PROJVLTNKEY");
				  _valuationBaseData.PROJVLTNKEY = value;

				}

				if (bParentNotify)
				{
					NotifyParent();
				}

				if (bDataChanged)
				{
					InternalOnPropertyChanged("PROJVLTNKEY", _valuationBaseData.PROJVLTNKEY);
			    }
				
			} 
		}

        /// <summary>
		/// Valuation Setup
		/// Unique key for valuation.
		/// </summary>
		public virtual Welririx.CDR.IValuationSetup ValuationSetup
		{
			get
			{
				if(CanAutoLoad("SUVLTNKEY")) LoadByKey();
				Result r = null;
				IComponent c = null;
				if (_valuationBaseData.SUVLTNKEY == NullDefault.IntDefault) 
				{
					_valuationBaseData.SUVLTNKEY = (int)1;
					_valuationBaseData.SetNotNull("SUVLTNKEY");
				}
				r = GetChild("Welririx.CDR.ValuationSetup", "ValuationSetup", ref c, true);
				if (r[0].Code == 30)
				{
                    ((Welririx.CDR.IValuationSetupBase)(Welririx.CDR.IValuationSetup)c).ValuationSetupKey = _valuationBaseData.SUVLTNKEY;
				}
				else if (c != null) 
				{
                    _valuationBaseData.SUVLTNKEY = ((Welririx.CDR.IValuationSetupBase)(Welririx.CDR.IValuationSetup)c).ValuationSetupKey; 
					InternalOnPropertyChanged("SUVLTNKEY", _valuationBaseData.SUVLTNKEY);
				}

				return (Welririx.CDR.IValuationSetup) c;

			}

			set
			{
				if(CanAutoLoad("SUVLTNKEY")) LoadByKey();
				bool bDataChanged = false;
				if (value == null && _valuationBaseData.SUVLTNKEY != NullDefault.IntDefault || value != null && _valuationBaseData.SUVLTNKEY != value.ValuationSetupKey)
				{
					_valuationBaseData.SetDirty("SUVLTNKEY");
					bDataChanged = true;
				}
				if (value == null || value.ValuationSetupKey == 0)
				{
					RemoveChild("Welririx.CDR.ValuationSetup", "ValuationSetup");
					_valuationBaseData.SUVLTNKEY = (int)1; 
				}
				else
				{
                    SetChild("Welririx.CDR.ValuationSetup", "ValuationSetup", value); 
                    _valuationBaseData.SUVLTNKEY = value.ValuationSetupKey; 
				}
				_valuationBaseData.SetNotNull("SUVLTNKEY");

				if (bDataChanged)
				{
					InternalOnPropertyChanged("SUVLTNKEY", _valuationBaseData.SUVLTNKEY);
			    }
				
			} 
		} 

		#endregion

		#region public overrides

		public override string SystemLicense { get { return "CDR Project"; } }

		/// <summary>
		/// Data Storage
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Developer)]
		 public override IComponentData UnderlyingDataStore{get {return _valuationBaseData;}}
		#endregion

		#region protected overrides


		protected override Welririx.Core.Result CheckAllRequired()
		{
			Welririx.Core.Result oResult = Welririx.Core.Result.Success;
			Welririx.Core.Result requiredIDResult = Welririx.Core.Result.Success;

			oResult = this.CheckRequiredDataValues();

			if (ProjectApplication != null) 
			{ 
				requiredIDResult = ProjectApplication.CheckRequiredIDs(); 
			}
			if (ProjectApplication.IsNullRec || IsNull("APPROJKEY") || requiredIDResult.IsSuccess == false)
			{
				oResult = oResult.Add(requiredIDResult);
                             				oResult = oResult.Add(new Result(3860000, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired",new string[] {"ProjectApplication", "Valuation"})));
			}

			if (ValuationSetup != null) 
			{ 
				requiredIDResult = ValuationSetup.CheckRequiredIDs(); 
			}
			if (ValuationSetup.IsNullRec || IsNull("SUVLTNKEY") || requiredIDResult.IsSuccess == false)
			{
				oResult = oResult.Add(requiredIDResult);
                             				oResult = oResult.Add(new Result(3860002, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired",new string[] {"ValuationSetup", "Valuation"})));
			}

			return oResult;
        }

		protected override Result CheckChildrenInDatabase()
		{
			Result overallResult = Result.Success;
			Result result = Result.Success;

			overallResult = base.CheckChildrenInDatabase();

			if ( ProjectApplication != null ) 
			{
				result = ProjectApplication.CheckInDatabase();
				if (!result.IsSuccess)
				{                          
                    overallResult = overallResult.Add(new Result(3860001, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord",new string[] {"ProjectApplication"})));
                    overallResult = overallResult.Add(result);
            
				}
				else if ( IsDirty("APPROJKEY") && !ProjectApplication.IsEffective && ProjectApplication.IsLoaded ) 
				{ 
					// component has been revalidated and is not effective
                     					overallResult = overallResult.Add(new Result(2029,ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] {"ProjectApplication"}) ));
				}
				// reset the parent have to do this to refresh the parent effective date
				else
				{
					ProjectApplication = ProjectApplication;
				}
                            }

			if ( ValuationSetup != null ) 
			{
				result = ValuationSetup.CheckInDatabase();
				if (!result.IsSuccess)
				{                          
                    overallResult = overallResult.Add(new Result(3860003, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord",new string[] {"ValuationSetup"})));
                    overallResult = overallResult.Add(result);
            
				}
				else if ( IsDirty("SUVLTNKEY") && !ValuationSetup.IsEffective && ValuationSetup.IsLoaded ) 
				{ 
					// component has been revalidated and is not effective
                     					overallResult = overallResult.Add(new Result(2029,ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] {"ValuationSetup"}) ));
				}
				// reset the parent have to do this to refresh the parent effective date
				else
				{
					ValuationSetup = ValuationSetup;
				}
                            }


			return overallResult;
		}

		public override object GetDataValue(string name)
		{
			object oReturnValue;
			switch(name.ToUpper())
			{
				 
					case "ADDBY": 
					 
						if(CanAutoLoad(name)) LoadByKey();
						oReturnValue = _valuationBaseData.ADDBY;
						break;

					case "ADDDTTM": 
					 
						if(CanAutoLoad(name)) LoadByKey();
						oReturnValue = _valuationBaseData.ADDDTTM;
						break;

					case "APPROJKEY": 
					 
						if(CanAutoLoad(name)) LoadByKey();
						oReturnValue = _valuationBaseData.APPROJKEY;
						break;

					case "BLDGAREA": 
					 
						if(CanAutoLoad(name)) LoadByKey();
						oReturnValue = _valuationBaseData.BLDGAREA;
						break;

					case "CALCVLTN": 
					 
						if(CanAutoLoad(name)) LoadByKey();
						oReturnValue = _valuationBaseData.CALCVLTN;
						break;

					case "COMMENTS": 
					 
						if(CanAutoLoad(name)) LoadByKey();
						oReturnValue = _valuationBaseData.COMMENTS;
						break;

					case "COMMENTS_SEARCH": 
					 
						oReturnValue = _valuationBaseData.COMMENTS_SEARCH;
						break;

					case "DESCRIPT": 
					 
						if(CanAutoLoad(name)) LoadByKey();
						oReturnValue = _valuationBaseData.DESCRIPT;
						break;

					case "MODBY": 
					 
						if(CanAutoLoad(name)) LoadByKey();
						oReturnValue = _valuationBaseData.MODBY;
						break;

					case "MODDTTM": 
					 
						if(CanAutoLoad(name)) LoadByKey();
						oReturnValue = _valuationBaseData.MODDTTM;
						break;

					case "MULT": 
					 
						if(CanAutoLoad(name)) LoadByKey();
						oReturnValue = _valuationBaseData.MULT;
						break;

					case "PROJVLTNKEY": 
					 
						oReturnValue = _valuationBaseData.PROJVLTNKEY;
						break;

					case "SUVLTNKEY": 
					 
						if(CanAutoLoad(name)) LoadByKey();
						oReturnValue = _valuationBaseData.SUVLTNKEY;
						break;

	 
				default:                    
					oReturnValue = base.GetDataValue(name);
					break;
			}		
			return oReturnValue;
		}

		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Welririx.Core.Result oResult = Welririx.Core.Result.Success;


           

			if (!oFKRelationships.ContainsKey("FK_PROJVLTN_APPROJKEY1"))
			{
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_PROJVLTN_APPROJKEY";
				oRelation.FromProdFamAndTable = "CDR.Project.PROJVLTN";
				oRelation.FromKey = "APPROJKEY";
				oRelation.ToProdFamAndTable = "CDR.Project.PROJAPPL";
				oRelation.ToKey = "APPROJKEY";
				oRelation.CommonID = "Valuations";
				oFKRelationships.Add("FK_PROJVLTN_APPROJKEY1", oRelation);
			}

			if (!oFKRelationships.ContainsKey("FK_PROJVLTN_SUVLTNKEY1"))
			{
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_PROJVLTN_SUVLTNKEY";
				oRelation.FromProdFamAndTable = "CDR.Project.PROJVLTN";
				oRelation.FromKey = "SUVLTNKEY";
				oRelation.ToProdFamAndTable = "CDR.APSUVLTN";
				oRelation.ToKey = "SUVLTNKEY";
				oRelation.CommonID = "ValuationValuationSetup";
				oFKRelationships.Add("FK_PROJVLTN_SUVLTNKEY1", oRelation);
			}

				return oResult;
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Welririx.Core.Result oResult = Welririx.Core.Result.Success;

			if (m_SchemaTable == null)
				// having a second if statement ensures that the class is thread-safe.
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						// table properties
						oTable = new SchemaTable();
						oTable.Name    = "PROJVLTN";
						oTable.Owner   = "CDR_Project";
						oTable.CommonID    = "Valuation";
						oTable.ProductFamily    = "CDR.Project";
						oTable.HasNullRec    = false;
						oTable.Moniker    = "Welririx.CDR.Project.Valuation";
						oTable.TableType    = TableType.User;
						// schema columns


						SchemaColumn oCol;


                           
			
						oCol = new SchemaColumn();
						oCol.Name = "ADDBY";
						oCol.CommonID = "AddedBy";
						oCol.DataType = "V";
						oCol.ParentObject      = oTable;
						oCol.Length = (Int16)30;
						oCol.UseSearchOrder = (short)0;
						oCol.ShowSearchOrder = (short)0;
						oCol.DefaultValue = "";
						oCol.HasCheckConstraint     = false;
						oTable.Columns.Add("ADDBY", oCol);
						oCol = new SchemaColumn();
						oCol.Name = "ADDDTTM";
						oCol.CommonID = "AddedDateTime";
						oCol.DataType = "T";
						oCol.ParentObject      = oTable;
						oCol.Length = (Int16)0;
						oCol.UseSearchOrder = (short)0;
						oCol.ShowSearchOrder = (short)0;
						oCol.DefaultValue = @"GETDATE()";
						oCol.HasCheckConstraint     = false;
						oTable.Columns.Add("ADDDTTM", oCol);


					
			
						oCol = new SchemaColumn();
						oCol.Name = "BLDGAREA";
						oCol.CommonID = "BuildingArea";
						oCol.DataType = "F";
						oCol.ParentObject      = oTable;
						oCol.Length = (Int16)0;
						oCol.UseSearchOrder = (short)0;
						oCol.ShowSearchOrder = (short)0;
						oCol.DefaultValue = "";
						oCol.HasCheckConstraint     = false;
						oTable.Columns.Add("BLDGAREA", oCol);

						oCol = new SchemaColumn();
						oCol.Name = "CALCVLTN";
						oCol.CommonID = "CalculatedValuation";
						oCol.DataType = "C";
						oCol.ParentObject      = oTable;
						oCol.Length = (Int16)0;
						oCol.UseSearchOrder = (short)0;
						oCol.ShowSearchOrder = (short)0;
						oCol.DefaultValue = "";
						oCol.HasCheckConstraint     = false;
						oTable.Columns.Add("CALCVLTN", oCol);
						oCol = new SchemaColumn();
						oCol.Name = "COMMENTS";
						oCol.CommonID = "Comments";
						oCol.DataType = "L";
						oCol.ParentObject      = oTable;
						oCol.Length = (Int16)0;
						oCol.UseSearchOrder = (short)0;
						oCol.ShowSearchOrder = (short)0;
						oCol.DefaultValue = "";
						oCol.HasCheckConstraint     = false;
						oTable.Columns.Add("COMMENTS", oCol);
						oCol = new SchemaColumn();
						oCol.Name = "COMMENTS_SEARCH";
						oCol.CommonID = "";
						oCol.DataType = "V";
						oCol.ParentObject      = oTable;
						oCol.Length = (Int16)2000;
						oCol.UseSearchOrder = (short)0;
						oCol.ShowSearchOrder = (short)0;
						oCol.DefaultValue = "";
						oCol.HasCheckConstraint     = false;
						oTable.Columns.Add("COMMENTS_SEARCH", oCol);

						oCol = new SchemaColumn();
						oCol.Name = "DESCRIPT";
						oCol.CommonID = "Description";
						oCol.DataType = "V";
						oCol.ParentObject      = oTable;
						oCol.Length = (Int16)300;
						oCol.UseSearchOrder = (short)0;
						oCol.ShowSearchOrder = (short)0;
						oCol.DefaultValue = "";
						oCol.HasCheckConstraint     = false;
						oTable.Columns.Add("DESCRIPT", oCol);
						oCol = new SchemaColumn();
						oCol.Name = "MODBY";
						oCol.CommonID = "LastModifiedBy";
						oCol.DataType = "V";
						oCol.ParentObject      = oTable;
						oCol.Length = (Int16)30;
						oCol.UseSearchOrder = (short)0;
						oCol.ShowSearchOrder = (short)0;
						oCol.DefaultValue = "";
						oCol.HasCheckConstraint     = false;
						oTable.Columns.Add("MODBY", oCol);
						oCol = new SchemaColumn();
						oCol.Name = "MODDTTM";
						oCol.CommonID = "LastModifiedDateTime";
						oCol.DataType = "T";
						oCol.ParentObject      = oTable;
						oCol.Length = (Int16)0;
						oCol.UseSearchOrder = (short)0;
						oCol.ShowSearchOrder = (short)0;
						oCol.DefaultValue = "";
						oCol.HasCheckConstraint     = false;
						oTable.Columns.Add("MODDTTM", oCol);

						oCol = new SchemaColumn();
						oCol.Name = "MULT";
						oCol.CommonID = "Multiplier";
						oCol.DataType = "F";
						oCol.ParentObject      = oTable;
						oCol.Length = (Int16)0;
						oCol.UseSearchOrder = (short)0;
						oCol.ShowSearchOrder = (short)0;
						oCol.DefaultValue = "";
						oCol.HasCheckConstraint     = false;
						oTable.Columns.Add("MULT", oCol);

						oCol = new SchemaColumn();
						oCol.Name = "APPROJKEY";
						oCol.CommonID = "ProjectApplication";
						oCol.DataType = "I";
						oCol.ParentObject      = oTable;
						oCol.Length = (Int16)0;
						oCol.UseSearchOrder = (short)0;
						oCol.ShowSearchOrder = (short)0;
						oCol.DefaultValue = "1";
						oCol.HasCheckConstraint     = false;
						oCol.FKey = "CDR.Project.PROJAPPL";
						oCol.FKeyAsCommonID = "CDR.Project.ProjectApplication";
						oCol.FKeyColName = "APPROJKEY";
						oTable.Columns.Add("APPROJKEY", oCol);
						 
						oCol = new SchemaColumn();
						oCol.Name = "PROJVLTNKEY";
						oCol.CommonID = "ValuationKey";
						oCol.DataType = "I";       
						oCol.ParentObject      = oTable;
						oCol.Length = (Int16)0;
						oCol.UseSearchOrder = (short)0;
						oCol.ShowSearchOrder = (short)0;
						oCol.DefaultValue = "";
						oCol.HasCheckConstraint     = false;
						oCol.Key = "PRIMARY";     
						oCol.RefTable = @"ZEQ_PROJVLTN";   
						oTable.PrimaryKeyColl.Add("PROJVLTNKEY");
						oTable.Columns.Add("PROJVLTNKEY", oCol);
						oCol = new SchemaColumn();
						oCol.Name = "SUVLTNKEY";
						oCol.CommonID = "ValuationSetup";
						oCol.DataType = "I";
						oCol.ParentObject      = oTable;
						oCol.Length = (Int16)0;
						oCol.UseSearchOrder = (short)0;
						oCol.ShowSearchOrder = (short)0;
						oCol.DefaultValue = "1";
						oCol.HasCheckConstraint     = false;
						oCol.FKey = "CDR.APSUVLTN";
						oCol.FKeyAsCommonID = "CDR.ValuationSetup";
						oCol.FKeyColName = "SUVLTNKEY";
						oTable.Columns.Add("SUVLTNKEY", oCol);
						m_SchemaTable = oTable;
					}
				}
			oTable = m_SchemaTable;
			return oResult;
		}

		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			switch( sFKCommonID)
		    {
            default: break;

		    }
           return null;
        }

		protected override Welririx.Core.Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			Welririx.Core.Result oResult = Welririx.Core.Result.Success;

			oTable = null;

			oResult = GetSchemaTable(out oTable);
			if (oResult.IsSuccess)
			{
				oResult = AppendParentClassColumnsToSchema(ref oTable);
			}
			return oResult;
		}

		public override Result SetDataValue(string name, object value)
		{
			Welririx.Core.Result oResult = Welririx.Core.Result.Success;
			switch(name.ToUpper())
			{
				 
					case "ADDBY": 
					 
						if(CanAutoLoad(name)) LoadByKey();
						if (value is String) 
						{
							if ((string)value != _valuationBaseData.ADDBY)
							{
								_valuationBaseData.SetDirty("ADDBY");
								_valuationBaseData.ADDBY = (string)value; 
								InternalOnPropertyChanged("ADDBY", _valuationBaseData.ADDBY);
							}
							if (IsEmptyValue(value))
							{
								 _valuationBaseData.SetNull("ADDBY");
							}
							else
							{
								_valuationBaseData.SetNotNull("ADDBY");
							}
						}
						else
						{
							oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, typeof(String).ToString(), Convert.ToString(value)}));
						}
						break;

					case "ADDDTTM": 
					 
						if(CanAutoLoad(name)) LoadByKey();
						if (value is DateTime) 
						{
							if ((System.DateTime)value != _valuationBaseData.ADDDTTM)
							{
								_valuationBaseData.SetDirty("ADDDTTM");
								_valuationBaseData.ADDDTTM = (System.DateTime)value; 
								InternalOnPropertyChanged("ADDDTTM", _valuationBaseData.ADDDTTM);
							}
							if (IsEmptyValue(value))
							{
								 _valuationBaseData.SetNull("ADDDTTM");
							}
							else
							{
								_valuationBaseData.SetNotNull("ADDDTTM");
							}
						}
						else
						{
							oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, typeof(DateTime).ToString(), Convert.ToString(value)}));
						}
						break;

					case "APPROJKEY": 
					 
						if(CanAutoLoad(name)) LoadByKey();
						if (value is Int32) 
						{
							if ((System.Int32)value != _valuationBaseData.APPROJKEY)
							{
								_valuationBaseData.SetDirty("APPROJKEY");
								_valuationBaseData.APPROJKEY = (System.Int32)value; 
								InternalOnPropertyChanged("APPROJKEY", _valuationBaseData.APPROJKEY);
							}
							if (IsEmptyValue(value))
							{
								 _valuationBaseData.SetNull("APPROJKEY");
							}
							else
							{
								_valuationBaseData.SetNotNull("APPROJKEY");
							}
						}
						else
						{
							oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, typeof(System.Int32).ToString(), Convert.ToString(value)}));
						}
						break;

					case "BLDGAREA": 
					 
						if(CanAutoLoad(name)) LoadByKey();
						if (value is Double) 
						{
							if ((double)value != _valuationBaseData.BLDGAREA)
							{
								_valuationBaseData.SetDirty("BLDGAREA");
								_valuationBaseData.BLDGAREA = (double)value; 
								InternalOnPropertyChanged("BLDGAREA", _valuationBaseData.BLDGAREA);
							}
							if (IsEmptyValue(value))
							{
								 _valuationBaseData.SetNull("BLDGAREA");
							}
							else
							{
								_valuationBaseData.SetNotNull("BLDGAREA");
							}
						}
						else
						{
							oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, typeof(Double).ToString(), Convert.ToString(value)}));
						}
						break;

					case "CALCVLTN": 
					 
						if(CanAutoLoad(name)) LoadByKey();
						if (value is decimal) 
						{
							if ((decimal)value != _valuationBaseData.CALCVLTN)
							{
								_valuationBaseData.SetDirty("CALCVLTN");
    								_valuationBaseData.CALCVLTN = (decimal)Math.Round((decimal)value, 4);
								InternalOnPropertyChanged("CALCVLTN", _valuationBaseData.CALCVLTN);
							}
							if (IsEmptyValue(value))
							{
								 _valuationBaseData.SetNull("CALCVLTN");
							}
							else
							{
								_valuationBaseData.SetNotNull("CALCVLTN");
							}
						}
						else
						{
							oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, typeof(Decimal).ToString(), Convert.ToString(value)}));
						}
						break;

					case "COMMENTS": 
					 
						if(CanAutoLoad(name)) LoadByKey();
						if (value is String) 
						{
							if ((string)value != _valuationBaseData.COMMENTS)
							{
								_valuationBaseData.SetDirty("COMMENTS");
								_valuationBaseData.COMMENTS = (string)value; 
								InternalOnPropertyChanged("COMMENTS", _valuationBaseData.COMMENTS);
							}
							if (IsEmptyValue(value))
							{
								 _valuationBaseData.SetNull("COMMENTS");
							}
							else
							{
								_valuationBaseData.SetNotNull("COMMENTS");
							}
						}
						else
						{
							oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, typeof(String).ToString(), Convert.ToString(value)}));
						}
						break;

					case "COMMENTS_SEARCH": 
					 
						if (value is String) 
						{
							if ((string)value != _valuationBaseData.COMMENTS_SEARCH)
							{
								_valuationBaseData.SetDirty("COMMENTS_SEARCH");
								_valuationBaseData.COMMENTS_SEARCH = (string)value; 
								InternalOnPropertyChanged("COMMENTS", _valuationBaseData.COMMENTS);
							}
							if (IsEmptyValue(value))
							{
								 _valuationBaseData.SetNull("COMMENTS_SEARCH");
							}
							else
							{
								_valuationBaseData.SetNotNull("COMMENTS_SEARCH");
							}
						}
						else
						{
							oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, typeof(String).ToString(), Convert.ToString(value)}));
						}
						break;

					case "DESCRIPT": 
					 
						if(CanAutoLoad(name)) LoadByKey();
						if (value is String) 
						{
							if ((string)value != _valuationBaseData.DESCRIPT)
							{
								_valuationBaseData.SetDirty("DESCRIPT");
								_valuationBaseData.DESCRIPT = (string)value; 
								InternalOnPropertyChanged("DESCRIPT", _valuationBaseData.DESCRIPT);
							}
							if (IsEmptyValue(value))
							{
								 _valuationBaseData.SetNull("DESCRIPT");
							}
							else
							{
								_valuationBaseData.SetNotNull("DESCRIPT");
							}
						}
						else
						{
							oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, typeof(String).ToString(), Convert.ToString(value)}));
						}
						break;

					case "MODBY": 
					 
						if(CanAutoLoad(name)) LoadByKey();
						if (value is String) 
						{
							if ((string)value != _valuationBaseData.MODBY)
							{
								_valuationBaseData.SetDirty("MODBY");
								_valuationBaseData.MODBY = (string)value; 
								InternalOnPropertyChanged("MODBY", _valuationBaseData.MODBY);
							}
							if (IsEmptyValue(value))
							{
								 _valuationBaseData.SetNull("MODBY");
							}
							else
							{
								_valuationBaseData.SetNotNull("MODBY");
							}
						}
						else
						{
							oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, typeof(String).ToString(), Convert.ToString(value)}));
						}
						break;

					case "MODDTTM": 
					 
						if(CanAutoLoad(name)) LoadByKey();
						if (value is DateTime) 
						{
							if ((System.DateTime)value != _valuationBaseData.MODDTTM)
							{
								_valuationBaseData.SetDirty("MODDTTM");
								_valuationBaseData.MODDTTM = (System.DateTime)value; 
								InternalOnPropertyChanged("MODDTTM", _valuationBaseData.MODDTTM);
							}
							if (IsEmptyValue(value))
							{
								 _valuationBaseData.SetNull("MODDTTM");
							}
							else
							{
								_valuationBaseData.SetNotNull("MODDTTM");
							}
						}
						else
						{
							oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, typeof(DateTime).ToString(), Convert.ToString(value)}));
						}
						break;

					case "MULT": 
					 
						if(CanAutoLoad(name)) LoadByKey();
						if (value is Double) 
						{
							if ((double)value != _valuationBaseData.MULT)
							{
								_valuationBaseData.SetDirty("MULT");
								_valuationBaseData.MULT = (double)value; 
								InternalOnPropertyChanged("MULT", _valuationBaseData.MULT);
							}
							if (IsEmptyValue(value))
							{
								 _valuationBaseData.SetNull("MULT");
							}
							else
							{
								_valuationBaseData.SetNotNull("MULT");
							}
						}
						else
						{
							oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, typeof(Double).ToString(), Convert.ToString(value)}));
						}
						break;

					case "PROJVLTNKEY": 
					 
						if (value is Int32) 
						{
							if ((int)value != _valuationBaseData.PROJVLTNKEY)
							{
								_valuationBaseData.SetDirty("PROJVLTNKEY");
								IsValid = false;
								IsLoaded = false;
								_valuationBaseData.PROJVLTNKEY = (int)value; 
								NotifyParent();
								InternalOnPropertyChanged("PROJVLTNKEY", _valuationBaseData.PROJVLTNKEY);
							}
							if (IsEmptyValue(value))
							{
								 _valuationBaseData.SetNull("PROJVLTNKEY");
							}
							else
							{
								_valuationBaseData.SetNotNull("PROJVLTNKEY");
							}
						}
						else
						{
							oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, typeof(Int32).ToString(), Convert.ToString(value)}));
						}
						break;

					case "SUVLTNKEY": 
					 
						if(CanAutoLoad(name)) LoadByKey();
						if (value is Int32) 
						{
							if ((int)value != _valuationBaseData.SUVLTNKEY)
							{
								_valuationBaseData.SetDirty("SUVLTNKEY");
								_valuationBaseData.SUVLTNKEY = (int)value; 
								InternalOnPropertyChanged("SUVLTNKEY", _valuationBaseData.SUVLTNKEY);
							}
							if (IsEmptyValue(value))
							{
								 _valuationBaseData.SetNull("SUVLTNKEY");
							}
							else
							{
								_valuationBaseData.SetNotNull("SUVLTNKEY");
							}
						}
						else
						{
							oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, typeof(Int32).ToString(), Convert.ToString(value)}));
						}
						break;

				default:                    
	 				oResult = base.SetDataValue(name, value);
					break;
			}
			return oResult;
		}

		public override void SetDefaultValues()
		{
			_valuationBaseData.ADDBY = NullDefault.StringDefault;
			_valuationBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_valuationBaseData.APPROJKEY = NullDefault.IntDefault;
			_valuationBaseData.BLDGAREA = NullDefault.DoubleDefault;
			_valuationBaseData.CALCVLTN = NullDefault.DecimalDefault;
			_valuationBaseData.COMMENTS = NullDefault.StringDefault;
			_valuationBaseData.DESCRIPT = NullDefault.StringDefault;
			_valuationBaseData.MODBY = NullDefault.StringDefault;
			_valuationBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_valuationBaseData.MULT = NullDefault.DoubleDefault;
			_valuationBaseData.PROJVLTNKEY = NullDefault.IntDefault;
			_valuationBaseData.SUVLTNKEY = NullDefault.IntDefault;
			base.SetDefaultValues();
		}

	 
		#endregion

		#region private variables

		static object m_SchemaTableSync = new object();

		#endregion
	}
}
