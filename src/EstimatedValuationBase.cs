namespace Welririx.CDR.Project
{
	using System;
	using System.Runtime.Serialization;
	
	using Welririx.Core;
	using Welririx.Core.Attributes;
	using Welririx.Core.Business;
	using Welririx.Core.Data;
	
	/// <summary>
	/// <p>Entity Base class for a Estimated Valuation (EstimatedValuation) component.</p>
	/// </summary>
	/// <remarks>
	/// This file is machine generated for platform kernel and product usage.
	/// </remarks>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Fabrikam Code Builder Rev 8.4.0.0", "8.4.0.0")]
	public abstract class EstimatedValuationBase : Component, IEstimatedValuationBase
	{
		protected static SchemaTable m_SchemaTable;
		
		private static object m_SchemaTableSync = new object();
		
		private EstimatedValuationBaseData _estimatedValuationBaseData = new EstimatedValuationBaseData();
		
		public EstimatedValuationBase()
		{
			this.m_sTableName = "PROJESTVLTN";
			this.KeyColumns.Add(new DBRef(this.m_sTableName, "PROJESTVLTNKEY"));
			this.SetDefaultValues();
		}
		
		public EstimatedValuationBase(SerializationInfo info, StreamingContext context) : 
				base(info, context)
		{
			this.m_sTableName = "PROJESTVLTN";
			this.KeyColumns.Add(new DBRef(this.m_sTableName, "PROJESTVLTNKEY"));
			this.SetDefaultValues();
		}
		
		/// <summary>
		/// This property returns the name of the System License.
		/// </summary>
		/// <returns>the System License name</returns>
		public override string SystemLicense
		{
			get
			{
				return "CDR Project";
			}
		}
		
		public virtual IApplicationType ApplicationType
		{
			get
			{
				if (this.CanAutoLoad("APPROJDEFNKEY"))
				{
					this.LoadByKey();
				}
				Result oResult = null;
				IComponent oComponent = null;
				// check to see if the FKey is null, if so then we return the default.
				if ((this._estimatedValuationBaseData.APPROJDEFNKEY == NullDefault.IntDefault))
				{
					this._estimatedValuationBaseData.APPROJDEFNKEY = 1;
					this._estimatedValuationBaseData.SetNotNull("APPROJDEFNKEY");
				}
				oResult = this.GetChild("Welririx.CDR.Project.ApplicationType", "ApplicationType", ref oComponent, true);
				if (oResult[0].Code == 30)
				{
					((IApplicationTypeBase)((IApplicationType)(oComponent))).ApplicationTypeKey = this._estimatedValuationBaseData.APPROJDEFNKEY;
				}
				else if ((oComponent != null))
				{
					this._estimatedValuationBaseData.APPROJDEFNKEY = ((IApplicationTypeBase)((IApplicationType)(oComponent))).ApplicationTypeKey;
					this.InternalOnPropertyChanged("APPROJDEFNKEY", this._estimatedValuationBaseData.APPROJDEFNKEY);
				}
				return ((IApplicationType)(oComponent));
			}
			set
			{
				if (this.CanAutoLoad("APPROJDEFNKEY"))
				{
					this.LoadByKey();
				}
				bool bDisparate = false;
				if ((((value == null) 
							&& (this._estimatedValuationBaseData.APPROJDEFNKEY != NullDefault.IntDefault)) 
							|| ((value != null) 
							&& (this._estimatedValuationBaseData.APPROJDEFNKEY != ((IApplicationTypeBase)(value)).ApplicationTypeKey))))
				{
					this._estimatedValuationBaseData.SetDirty("APPROJDEFNKEY");
					bDisparate = true;
				}
				if (((value == null) 
							|| (((IApplicationTypeBase)(value)).ApplicationTypeKey == 0)))
				{
					// remove the child component
					this.RemoveChild("Welririx.CDR.Project.ApplicationType", "ApplicationType");
					//... and set the DataStore field to the Default value also
					this._estimatedValuationBaseData.APPROJDEFNKEY = 1;
				}
				else
				{
					// set the child component
					this.SetChild("Welririx.CDR.Project.ApplicationType", "ApplicationType", value);
					//... and set the DataStore field to the ApplicationTypeKey of the ApplicationType component
					this._estimatedValuationBaseData.APPROJDEFNKEY = ((IApplicationTypeBase)(value)).ApplicationTypeKey;
				}
				this._estimatedValuationBaseData.SetNotNull("APPROJDEFNKEY");
				if (bDisparate)
				{
					this.InternalOnPropertyChanged("APPROJDEFNKEY", this._estimatedValuationBaseData.APPROJDEFNKEY);
				}
			}
		}
		
		/// <summary>
		/// <p>Gets and sets the "BuildingArea" Attribute value in the underlying component 
		/// database. MaxLength of data allowed is infinite , IsNullable is True , IsKey is 
		/// False , IsForeignKey is False , UpperCaseOnly is False , IsRequired is False , 
		/// IsEffectiveDate is False , IsEffectiveCol is False , UseSearchOrder is 0. Set the 
		/// AutoLoad property to True to automatically call the Load method when 
		/// attempting to read data from an unloaded Component. Gets the "BuildingArea" 
		/// Attribute label in the user's preferred language.</p>
		/// </summary>
		public virtual double BuildingArea
		{
			get
			{
				if (this.CanAutoLoad("BLDGAREA"))
				{
					this.LoadByKey();
				}
				return this._estimatedValuationBaseData.BLDGAREA;
			}
			set
			{
				if (this.CanAutoLoad("BLDGAREA"))
				{
					this.LoadByKey();
				}
				bool bDisparate = false;
				if ((this._estimatedValuationBaseData.BLDGAREA != value))
				{
					this._estimatedValuationBaseData.SetDirty("BLDGAREA");
					bDisparate = true;
				}
				if (Component.IsEmptyValue(value))
				{
					this._estimatedValuationBaseData.SetNull("BLDGAREA");
					this._estimatedValuationBaseData.BLDGAREA = NullDefault.DoubleDefault;
				}
				else
				{
					this._estimatedValuationBaseData.SetNotNull("BLDGAREA");
					this._estimatedValuationBaseData.BLDGAREA = value;
				}
				if (bDisparate)
				{
					this.InternalOnPropertyChanged("BLDGAREA", this._estimatedValuationBaseData.BLDGAREA);
				}
			}
		}
		
		/// <summary>
		/// <p>Gets and sets the "CalculatedValuation" Attribute value in the underlying 
		/// component database. MaxLength of data allowed is infinite , IsNullable is True 
		/// , IsKey is False , IsForeignKey is False , UpperCaseOnly is False , 
		/// IsRequired is False , IsEffectiveDate is False , IsEffectiveCol is False , 
		/// UseSearchOrder is 0. Set the AutoLoad property to True to automatically call 
		/// the Load method when attempting to read data from an unloaded Component. 
		/// Gets the "CalculatedValuation" Attribute label in the user's preferred 
		/// language.</p>
		/// </summary>
		public virtual decimal CalculatedValuation
		{
			get
			{
				if (this.CanAutoLoad("CALCVLTN"))
				{
					this.LoadByKey();
				}
				return this._estimatedValuationBaseData.CALCVLTN;
			}
			set
			{
				if (this.CanAutoLoad("CALCVLTN"))
				{
					this.LoadByKey();
				}
				bool bDisparate = false;
				if ((this._estimatedValuationBaseData.CALCVLTN != value))
				{
					this._estimatedValuationBaseData.SetDirty("CALCVLTN");
					bDisparate = true;
				}
				if (Component.IsEmptyValue(value))
				{
					this._estimatedValuationBaseData.SetNull("CALCVLTN");
					this._estimatedValuationBaseData.CALCVLTN = NullDefault.DecimalDefault;
				}
				else
				{
					this._estimatedValuationBaseData.SetNotNull("CALCVLTN");
					this._estimatedValuationBaseData.CALCVLTN = Math.Round(value, 4);
				}
				if (bDisparate)
				{
					this.InternalOnPropertyChanged("CALCVLTN", this._estimatedValuationBaseData.CALCVLTN);
				}
			}
		}
		
		/// <summary>
		/// <p>Gets and sets the "Comments" Attribute value in the underlying component 
		/// database. MaxLength of data allowed is infinite , IsNullable is True , IsKey is 
		/// False , IsForeignKey is False , UpperCaseOnly is False , IsRequired is False , 
		/// IsEffectiveDate is False , IsEffectiveCol is False , UseSearchOrder is 0. Set the 
		/// AutoLoad property to True to automatically call the Load method when 
		/// attempting to read data from an unloaded Component. Gets the "Comments" 
		/// Attribute label in the user's preferred language.</p>
		/// </summary>
		public virtual string Comments
		{
			get
			{
				if (this.CanAutoLoad("COMMENTS"))
				{
					this.LoadByKey();
				}
				return this._estimatedValuationBaseData.COMMENTS;
			}
			set
			{
				if (this.CanAutoLoad("COMMENTS"))
				{
					this.LoadByKey();
				}
				bool bDisparate = false;
				if ((this._estimatedValuationBaseData.COMMENTS != value))
				{
					this._estimatedValuationBaseData.SetDirty("COMMENTS");
					bDisparate = true;
				}
				if (Component.IsEmptyValue(value))
				{
					this._estimatedValuationBaseData.SetNull("COMMENTS");
					this._estimatedValuationBaseData.COMMENTS = NullDefault.StringDefault;
				}
				else
				{
					this._estimatedValuationBaseData.SetNotNull("COMMENTS");
					this._estimatedValuationBaseData.COMMENTS = value;
				}
				if (bDisparate)
				{
					this.InternalOnPropertyChanged("COMMENTS", this._estimatedValuationBaseData.COMMENTS);
				}
			}
		}
		
		/// <summary>
		/// <p>Gets and sets the "DeclaredValuation" Attribute value in the underlying 
		/// component database. MaxLength of data allowed is infinite , IsNullable is True 
		/// , IsKey is False , IsForeignKey is False , UpperCaseOnly is False , 
		/// IsRequired is False , IsEffectiveDate is False , IsEffectiveCol is False , 
		/// UseSearchOrder is 0. Set the AutoLoad property to True to automatically call 
		/// the Load method when attempting to read data from an unloaded Component. 
		/// Gets the "DeclaredValuation" Attribute label in the user's preferred 
		/// language.</p>
		/// </summary>
		public virtual decimal DeclaredValuation
		{
			get
			{
				if (this.CanAutoLoad("DECLAREDVLTN"))
				{
					this.LoadByKey();
				}
				return this._estimatedValuationBaseData.DECLAREDVLTN;
			}
			set
			{
				if (this.CanAutoLoad("DECLAREDVLTN"))
				{
					this.LoadByKey();
				}
				bool bDisparate = false;
				if ((this._estimatedValuationBaseData.DECLAREDVLTN != value))
				{
					this._estimatedValuationBaseData.SetDirty("DECLAREDVLTN");
					bDisparate = true;
				}
				if (Component.IsEmptyValue(value))
				{
					this._estimatedValuationBaseData.SetNull("DECLAREDVLTN");
					this._estimatedValuationBaseData.DECLAREDVLTN = NullDefault.DecimalDefault;
				}
				else
				{
					this._estimatedValuationBaseData.SetNotNull("DECLAREDVLTN");
					this._estimatedValuationBaseData.DECLAREDVLTN = Math.Round(value, 4);
				}
				if (bDisparate)
				{
					this.InternalOnPropertyChanged("DECLAREDVLTN", this._estimatedValuationBaseData.DECLAREDVLTN);
				}
			}
		}
		
		public virtual IEstimatedValuationDetailCollection EstimatedValuationDetails
		{
			get
			{
				IComponent oComponent;
				Result oResult = this.GetChild("Welririx.CDR.Project.EstimatedValuationDetailCollection", "EstimatedValuationDetails", out oComponent);
				if (oResult[0].Code == 30)
				{
					((IEstimatedValuationDetailCollectionBase)(oComponent)).EstimatedValuation = this._estimatedValuationBaseData.PROJESTVLTNKEY;
				}
				return ((IEstimatedValuationDetailCollection)(oComponent));
			}
		}
		
		/// <summary>
		/// <p>Gets and sets the "EstimatedValuationKey" Attribute value in the underlying 
		/// component database. The primary key for the EstimatedValuation component.
		///  Foreign keys 
		/// created which reference ZEQ_PROJESTVLTN.. MaxLength of data 
		/// allowed is 4 , IsNullable is True , IsKey is True , IsForeignKey is True , 
		/// UpperCaseOnly is False , IsRequired is False , IsEffectiveDate is False , 
		/// IsEffectiveCol is False , UseSearchOrder is 0. Set the AutoLoad property to 
		/// True to automatically call the Load method when attempting to read data 
		/// from an unloaded Component. Gets the "EstimatedValuationKey" Attribute label 
		/// in the user's preferred language.</p>
		/// </summary>
		public virtual int EstimatedValuationKey
		{
			get
			{
				return this._estimatedValuationBaseData.PROJESTVLTNKEY;
			}
			set
			{
				bool bNotifyParent = false;
				bool bDisparate = false;
				if ((this._estimatedValuationBaseData.PROJESTVLTNKEY != value))
				{
					this._estimatedValuationBaseData.SetDirty("PROJESTVLTNKEY");
					bDisparate = true;
					this.IsValid = false;
					this.IsLoaded = false;
					bNotifyParent = true;
				}
				if (Component.IsEmptyValue(value))
				{
					this._estimatedValuationBaseData.SetNull("PROJESTVLTNKEY");
					this._estimatedValuationBaseData.PROJESTVLTNKEY = NullDefault.IntDefault;
				}
				else
				{
					this._estimatedValuationBaseData.SetNotNull("PROJESTVLTNKEY");
					this._estimatedValuationBaseData.PROJESTVLTNKEY = value;
				}
				if (bNotifyParent)
				{
					this.NotifyParent();
				}
				if (bDisparate)
				{
					this.InternalOnPropertyChanged("PROJESTVLTNKEY", this._estimatedValuationBaseData.PROJESTVLTNKEY);
				}
			}
		}
		
		/// <summary>
		/// <p>Gets and sets the "Name" Attribute value in the underlying component 
		/// database. MaxLength of data allowed is 50 , IsNullable is True , IsKey is 
		/// False , IsForeignKey is False , UpperCaseOnly is False , IsRequired is False 
		/// , IsEffectiveDate is False , IsEffectiveCol is False , UseSearchOrder is 0. Set the 
		/// AutoLoad property to True to automatically call the Load method when 
		/// attempting to read data from an unloaded Component. Gets the "Name" 
		/// Attribute label in the user's preferred language.</p>
		/// </summary>
		public virtual string Name
		{
			get
			{
				if (this.CanAutoLoad("NAME"))
				{
					this.LoadByKey();
				}
				return this._estimatedValuationBaseData.NAME;
			}
			set
			{
				if (this.CanAutoLoad("NAME"))
				{
					this.LoadByKey();
				}
				bool bDisparate = false;
				if ((this._estimatedValuationBaseData.NAME != value))
				{
					this._estimatedValuationBaseData.SetDirty("NAME");
					bDisparate = true;
				}
				if (Component.IsEmptyValue(value))
				{
					this._estimatedValuationBaseData.SetNull("NAME");
					this._estimatedValuationBaseData.NAME = NullDefault.StringDefault;
				}
				else
				{
					this._estimatedValuationBaseData.SetNotNull("NAME");
					this._estimatedValuationBaseData.NAME = value;
				}
				if (bDisparate)
				{
					this.InternalOnPropertyChanged("NAME", this._estimatedValuationBaseData.NAME);
				}
			}
		}
		
		/// <summary>
		/// This method checks all required Attributes are set.
		/// </summary>
		/// <returns>failure Result if check fails</returns>
		protected override Result CheckAllRequired()
		{
			Result result = Result.Success;
			Result requiredResult = Result.Success;
			result = base.CheckAllRequired();
			if ((null != this.ApplicationType))
			{
				requiredResult = this.ApplicationType.CheckRequiredIDs();
			}
			if ((this.ApplicationType.IsNullRec || (this.IsNull("APPROJDEFNKEY") || !requiredResult.IsSuccess)))
			{
				result = result.Add(requiredResult);
				result = result.Add(new Result(3861000, ResultSeverity.Error, base.LoadLocalString("Component_ErrorRequired", new string[] {
									"ApplicationType",
									"EstimatedValuation"})));
			}
			if (this.IsNull("NAME"))
			{
				result = result.Add(new Result(3861002, ResultSeverity.Error, base.LoadLocalString("Component_ErrorRequired", new string[] {
									"Name",
									"EstimatedValuation"})));
			}
			return result;
		}
		
		/// <summary>
		/// This method checks that all pointed to Components actually exist in database.
		/// </summary>
		/// <returns>failure Result if check fails</returns>
		protected override Result CheckChildrenInDatabase()
		{
			Result result = Result.Success;
			Result pointedResult = Result.Success;
			result = base.CheckChildrenInDatabase();
			if ((null != this.ApplicationType))
			{
				pointedResult = this.ApplicationType.CheckInDatabase();
				if (!pointedResult.IsSuccess)
				{
					result = result.Add(new Result(3861001, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidRecord", new string[] {
										"ApplicationType"})));
					result = result.Add(pointedResult);
				}
				else if ((this.IsDirty("APPROJDEFNKEY") && (!this.ApplicationType.IsEffective && this.ApplicationType.IsLoaded)))
				{
					result = result.Add(new Result(2029, ResultSeverity.Error, base.LoadLocalString("Component_ErrorNotEffective", new string[] {
										"ApplicationType"})));
				}
				else
				{
					this.ApplicationType = this.ApplicationType;
				}
			}
			return result;
		}
		
		/// <summary>
		/// This property is used internally to retrieve the implementation of IComponentData in the Component. Other technologies (in particular LME) 
		/// use this interface and will fail when a particular product does not provide it.
		/// </summary>
		/// <value>IComponentData instance if this Component supports it, if not Null is returned.</value>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Unsupported)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return this._estimatedValuationBaseData;
			}
		}
		
		/// <summary>
		/// <p> Function to return the underlying data value of an attribute of the 
		/// Component. Names not handled here are passed on to the base Component. 
		/// Attribute names are not case sensitive. </p>
		/// </summary>
		/// <param name="name">possible attribute name to retrieve the value for
		/// </param>
		/// <returns>depending on attribute name you could get Null, various integer or 
		/// decimal values, a string or object.</returns>
		public override object GetDataValue(string name)
		{
			object value = null;
			switch (name.ToUpper())
			{
				case "ADDBY":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					value = this._estimatedValuationBaseData.ADDBY;
					break;
				case "ADDDTTM":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					value = this._estimatedValuationBaseData.ADDDTTM;
					break;
				case "APPROJDEFNKEY":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					value = this._estimatedValuationBaseData.APPROJDEFNKEY;
					break;
				case "BLDGAREA":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					value = this._estimatedValuationBaseData.BLDGAREA;
					break;
				case "CALCVLTN":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					value = this._estimatedValuationBaseData.CALCVLTN;
					break;
				case "COMMENTS":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					value = this._estimatedValuationBaseData.COMMENTS;
					break;
				case "COMMENTS_SEARCH":
					value = this._estimatedValuationBaseData.COMMENTS_SEARCH;
					break;
				case "DECLAREDVLTN":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					value = this._estimatedValuationBaseData.DECLAREDVLTN;
					break;
				case "MODBY":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					value = this._estimatedValuationBaseData.MODBY;
					break;
				case "MODDTTM":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					value = this._estimatedValuationBaseData.MODDTTM;
					break;
				case "NAME":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					value = this._estimatedValuationBaseData.NAME;
					break;
				case "PROJESTVLTNKEY":
					value = this._estimatedValuationBaseData.PROJESTVLTNKEY;
					break;
				default:
					value = base.GetDataValue(name);
					break;
			}
			return value;
		}
		
		/// <summary>
		/// This method gets a collection of relationships to parent tables.
		/// </summary>
		/// <param name="oFKRelationships">collection of CRelation objects that will be populated 
		/// by this method.</param>
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result oResult = Result.Success;
			if (!oFKRelationships.ContainsKey("FK_PROJESTVLTN_APPROJDEFNKEY1"))
			{
				CRelation oRel = new CRelation();
				oRel.Name = "FK_PROJESTVLTN_APPROJDEFNKEY";
				oRel.FromProdFamAndTable = "CDR.Project.PROJESTVLTN";
				oRel.FromKey = "APPROJDEFNKEY";
				oRel.ToProdFamAndTable = "CDR.Project.PROJAPPLTYPE";
				oRel.ToKey = "APPROJDEFNKEY";
				oRel.CommonID = "EstimatedValuationApplicationType";
				oFKRelationships.Add("FK_PROJESTVLTN_APPROJDEFNKEY1", oRel);
			}
			return oResult;
		}
		
		/// <summary>
		/// This method populates the static SchemaTable object with the schema definition of this component. This method is 
		/// generally very technical and will never be required to be called in an application. It is available though should it be required.
		/// </summary>
		/// <param name="oTable">out parameter which returns the SchemaTable in case is it retrieved/created here.</param>
		/// <returns>Result containing status of success or failure and appropriate messages.</returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;
			if ((null == m_SchemaTable))
			{
				lock(m_SchemaTableSync)
				{
					if ((null == m_SchemaTable))
					{
						oTable = new SchemaTable();
						oTable.Name = "PROJESTVLTN";
						oTable.Owner = "CDR_Project";
						oTable.CommonID = "EstimatedValuation";
						oTable.ProductFamily = "CDR.Project";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.CDR.Project.EstimatedValuation";
						oTable.TableType = TableType.UserTable;
						SchemaColumn oColumn = new SchemaColumn();
						oColumn.Name = "ADDBY";
						oColumn.CommonID = "AddedBy";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = ((short)(30));
						oColumn.UseSearchOrder = ((short)(0));
						oColumn.ShowSearchOrder = ((short)(0));
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "ADDDTTM";
						oColumn.CommonID = "AddedDateTime";
						oColumn.DataType = "T";
						oColumn.ParentObject = oTable;
						oColumn.Length = ((short)(0));
						oColumn.UseSearchOrder = ((short)(0));
						oColumn.ShowSearchOrder = ((short)(0));
						oColumn.DefaultValue = "GETDATE()";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "APPROJDEFNKEY";
						oColumn.CommonID = "ApplicationType";
						oColumn.DataType = "I";
						oColumn.ParentObject = oTable;
						oColumn.Length = ((short)(0));
						oColumn.UseSearchOrder = ((short)(0));
						oColumn.ShowSearchOrder = ((short)(0));
						oColumn.DefaultValue = "1";
						oColumn.HasCheckConstraint = false;
						oColumn.FKey = "CDR.Project.PROJAPPLTYPE";
						oColumn.FKeyAsCommonID = "CDR.Project.ApplicationType";
						oColumn.FKeyColName = "APPROJDEFNKEY";
						oTable.Columns.Add("APPROJDEFNKEY", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "BLDGAREA";
						oColumn.CommonID = "BuildingArea";
						oColumn.DataType = "F";
						oColumn.ParentObject = oTable;
						oColumn.Length = ((short)(0));
						oColumn.UseSearchOrder = ((short)(0));
						oColumn.ShowSearchOrder = ((short)(0));
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("BLDGAREA", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "CALCVLTN";
						oColumn.CommonID = "CalculatedValuation";
						oColumn.DataType = "C";
						oColumn.ParentObject = oTable;
						oColumn.Length = ((short)(0));
						oColumn.UseSearchOrder = ((short)(0));
						oColumn.ShowSearchOrder = ((short)(0));
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("CALCVLTN", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "COMMENTS";
						oColumn.CommonID = "Comments";
						oColumn.DataType = "L";
						oColumn.ParentObject = oTable;
						oColumn.Length = ((short)(0));
						oColumn.UseSearchOrder = ((short)(0));
						oColumn.ShowSearchOrder = ((short)(0));
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("COMMENTS", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "COMMENTS_SEARCH";
						oColumn.CommonID = "";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = ((short)(2000));
						oColumn.UseSearchOrder = ((short)(0));
						oColumn.ShowSearchOrder = ((short)(0));
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("COMMENTS_SEARCH", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "DECLAREDVLTN";
						oColumn.CommonID = "DeclaredValuation";
						oColumn.DataType = "C";
						oColumn.ParentObject = oTable;
						oColumn.Length = ((short)(0));
						oColumn.UseSearchOrder = ((short)(0));
						oColumn.ShowSearchOrder = ((short)(0));
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("DECLAREDVLTN", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "PROJESTVLTNKEY";
						oColumn.CommonID = "EstimatedValuationKey";
						oColumn.DataType = "I";
						oColumn.ParentObject = oTable;
						oColumn.Length = ((short)(0));
						oColumn.UseSearchOrder = ((short)(0));
						oColumn.ShowSearchOrder = ((short)(0));
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oColumn.Key = "PRIMARY";
						oColumn.RefTable = "ZEQ_PROJESTVLTN";
						oTable.PrimaryKeyColl.Add("PROJESTVLTNKEY");
						oTable.Columns.Add("PROJESTVLTNKEY", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "MODBY";
						oColumn.CommonID = "LastModifiedBy";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = ((short)(30));
						oColumn.UseSearchOrder = ((short)(0));
						oColumn.ShowSearchOrder = ((short)(0));
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "MODDTTM";
						oColumn.CommonID = "LastModifiedDateTime";
						oColumn.DataType = "T";
						oColumn.ParentObject = oTable;
						oColumn.Length = ((short)(0));
						oColumn.UseSearchOrder = ((short)(0));
						oColumn.ShowSearchOrder = ((short)(0));
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "NAME";
						oColumn.CommonID = "Name";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = ((short)(50));
						oColumn.UseSearchOrder = ((short)(0));
						oColumn.ShowSearchOrder = ((short)(0));
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("NAME", oColumn);
						m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;
			return result;
		}
		
		/// <summary>
		/// Utility method defined on EstimatedValuation Component exclusively. Calling this 
		/// method on generic IComponents is not supported and should be assumed to 
		/// cause a error condition.
		/// </summary>
		/// <param name="sFKCommonID">EstimatedValuation kernel specific identifier value</param>
		/// <returns>String Moniker</returns>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			if ((sFKCommonID.CompareTo("EstimatedValuationDetails") == 0))
			{
				return "CDR.Project.EstimatedValuationDetail";
			}
			return null;
		}
		
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;
			oTable = null;
			result = EstimatedValuationBase.GetSchemaTable(out oTable);
			if (result.IsSuccess)
			{
				result = this.AppendParentClassColumnsToSchema(ref oTable);
			}
			return result;
		}
		
		/// <summary>
		/// <p>Function to set the underlying data value of an attribute of the Component. 
		/// Names not handled here are passed on to the base Component. Attribute names 
		/// are not case sensitive. </p>
		/// </summary>
		/// <param name="name">the attribute name to set the value for
		/// </param>
		/// <param name="value">an Object containing the value to set the attribute to, this 
		/// value must be of the correct type as required by the attribute or you 
		/// will get an error.</param>
		public override Result SetDataValue(string name, object value)
		{
			Result oResult = Result.Success;
			switch (name.ToUpper())
			{
				case "ADDBY":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					if ((value is string))
					{
						if (((string)value) != this._estimatedValuationBaseData.ADDBY)
						{
							this._estimatedValuationBaseData.SetDirty("ADDBY");
							this._estimatedValuationBaseData.ADDBY = ((string)(value));
							this.InternalOnPropertyChanged("ADDBY", this._estimatedValuationBaseData.ADDBY);
						}
						if (Component.IsEmptyValue(value))
						{
							this._estimatedValuationBaseData.SetNull("ADDBY");
						}
						else
						{
							this._estimatedValuationBaseData.SetNotNull("ADDBY");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.FatalError, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {
										name,
										"System.String",
										Convert.ToString(value)}));
					}
					break;
				case "ADDDTTM":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					if ((value is DateTime))
					{
						if (((DateTime)value) != this._estimatedValuationBaseData.ADDDTTM)
						{
							this._estimatedValuationBaseData.SetDirty("ADDDTTM");
							this._estimatedValuationBaseData.ADDDTTM = ((DateTime)(value));
							this.InternalOnPropertyChanged("ADDDTTM", this._estimatedValuationBaseData.ADDDTTM);
						}
						if (Component.IsEmptyValue(value))
						{
							this._estimatedValuationBaseData.SetNull("ADDDTTM");
						}
						else
						{
							this._estimatedValuationBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.FatalError, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {
										name,
										"System.DateTime",
										Convert.ToString(value)}));
					}
					break;
				case "APPROJDEFNKEY":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					if ((value is int))
					{
						if (((int)value) != this._estimatedValuationBaseData.APPROJDEFNKEY)
						{
							this._estimatedValuationBaseData.SetDirty("APPROJDEFNKEY");
							this._estimatedValuationBaseData.APPROJDEFNKEY = ((int)(value));
							this.InternalOnPropertyChanged("APPROJDEFNKEY", this._estimatedValuationBaseData.APPROJDEFNKEY);
						}
						if (Component.IsEmptyValue(value))
						{
							this._estimatedValuationBaseData.SetNull("APPROJDEFNKEY");
						}
						else
						{
							this._estimatedValuationBaseData.SetNotNull("APPROJDEFNKEY");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.FatalError, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {
										name,
										"System.Int32",
										Convert.ToString(value)}));
					}
					break;
				case "BLDGAREA":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					if ((value is double))
					{
						if (((double)value) != this._estimatedValuationBaseData.BLDGAREA)
						{
							this._estimatedValuationBaseData.SetDirty("BLDGAREA");
							this._estimatedValuationBaseData.BLDGAREA = ((double)(value));
							this.InternalOnPropertyChanged("BLDGAREA", this._estimatedValuationBaseData.BLDGAREA);
						}
						if (Component.IsEmptyValue(value))
						{
							this._estimatedValuationBaseData.SetNull("BLDGAREA");
						}
						else
						{
							this._estimatedValuationBaseData.SetNotNull("BLDGAREA");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.FatalError, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {
										name,
										"System.Double",
										Convert.ToString(value)}));
					}
					break;
				case "CALCVLTN":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					if ((value is decimal))
					{
						if (((decimal)value) != this._estimatedValuationBaseData.CALCVLTN)
						{
							this._estimatedValuationBaseData.SetDirty("CALCVLTN");
							this._estimatedValuationBaseData.CALCVLTN = Math.Round(((decimal)(value)), 4);
							this.InternalOnPropertyChanged("CALCVLTN", this._estimatedValuationBaseData.CALCVLTN);
						}
						if (Component.IsEmptyValue(value))
						{
							this._estimatedValuationBaseData.SetNull("CALCVLTN");
						}
						else
						{
							this._estimatedValuationBaseData.SetNotNull("CALCVLTN");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.FatalError, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {
										name,
										"System.Decimal",
										Convert.ToString(value)}));
					}
					break;
				case "COMMENTS":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					if ((value is string))
					{
						if (((string)value) != this._estimatedValuationBaseData.COMMENTS)
						{
							this._estimatedValuationBaseData.SetDirty("COMMENTS");
							this._estimatedValuationBaseData.COMMENTS = ((string)(value));
							this.InternalOnPropertyChanged("COMMENTS", this._estimatedValuationBaseData.COMMENTS);
						}
						if (Component.IsEmptyValue(value))
						{
							this._estimatedValuationBaseData.SetNull("COMMENTS");
						}
						else
						{
							this._estimatedValuationBaseData.SetNotNull("COMMENTS");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.FatalError, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {
										name,
										"System.String",
										Convert.ToString(value)}));
					}
					break;
				case "COMMENTS_SEARCH":
					if ((value is string))
					{
						if (((string)value) != this._estimatedValuationBaseData.COMMENTS_SEARCH)
						{
							this._estimatedValuationBaseData.SetDirty("COMMENTS_SEARCH");
							this._estimatedValuationBaseData.COMMENTS_SEARCH = ((string)(value));
							this.InternalOnPropertyChanged("COMMENTS", this._estimatedValuationBaseData.COMMENTS);
						}
						if (Component.IsEmptyValue(value))
						{
							this._estimatedValuationBaseData.SetNull("COMMENTS_SEARCH");
						}
						else
						{
							this._estimatedValuationBaseData.SetNotNull("COMMENTS_SEARCH");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.FatalError, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {
										name,
										"System.String",
										Convert.ToString(value)}));
					}
					break;
				case "DECLAREDVLTN":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					if ((value is decimal))
					{
						if (((decimal)value) != this._estimatedValuationBaseData.DECLAREDVLTN)
						{
							this._estimatedValuationBaseData.SetDirty("DECLAREDVLTN");
							this._estimatedValuationBaseData.DECLAREDVLTN = Math.Round(((decimal)(value)), 4);
							this.InternalOnPropertyChanged("DECLAREDVLTN", this._estimatedValuationBaseData.DECLAREDVLTN);
						}
						if (Component.IsEmptyValue(value))
						{
							this._estimatedValuationBaseData.SetNull("DECLAREDVLTN");
						}
						else
						{
							this._estimatedValuationBaseData.SetNotNull("DECLAREDVLTN");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.FatalError, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {
										name,
										"System.Decimal",
										Convert.ToString(value)}));
					}
					break;
				case "MODBY":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					if ((value is string))
					{
						if (((string)value) != this._estimatedValuationBaseData.MODBY)
						{
							this._estimatedValuationBaseData.SetDirty("MODBY");
							this._estimatedValuationBaseData.MODBY = ((string)(value));
							this.InternalOnPropertyChanged("MODBY", this._estimatedValuationBaseData.MODBY);
						}
						if (Component.IsEmptyValue(value))
						{
							this._estimatedValuationBaseData.SetNull("MODBY");
						}
						else
						{
							this._estimatedValuationBaseData.SetNotNull("MODBY");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.FatalError, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {
										name,
										"System.String",
										Convert.ToString(value)}));
					}
					break;
				case "MODDTTM":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					if ((value is DateTime))
					{
						if (((DateTime)value) != this._estimatedValuationBaseData.MODDTTM)
						{
							this._estimatedValuationBaseData.SetDirty("MODDTTM");
							this._estimatedValuationBaseData.MODDTTM = ((DateTime)(value));
							this.InternalOnPropertyChanged("MODDTTM", this._estimatedValuationBaseData.MODDTTM);
						}
						if (Component.IsEmptyValue(value))
						{
							this._estimatedValuationBaseData.SetNull("MODDTTM");
						}
						else
						{
							this._estimatedValuationBaseData.SetNotNull("MODDTTM");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.FatalError, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {
										name,
										"System.DateTime",
										Convert.ToString(value)}));
					}
					break;
				case "NAME":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					if ((value is string))
					{
						if (((string)value) != this._estimatedValuationBaseData.NAME)
						{
							this._estimatedValuationBaseData.SetDirty("NAME");
							this._estimatedValuationBaseData.NAME = ((string)(value));
							this.InternalOnPropertyChanged("NAME", this._estimatedValuationBaseData.NAME);
						}
						if (Component.IsEmptyValue(value))
						{
							this._estimatedValuationBaseData.SetNull("NAME");
						}
						else
						{
							this._estimatedValuationBaseData.SetNotNull("NAME");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.FatalError, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {
										name,
										"System.String",
										Convert.ToString(value)}));
					}
					break;
				case "PROJESTVLTNKEY":
					if ((value is int))
					{
						if (((int)value) != this._estimatedValuationBaseData.PROJESTVLTNKEY)
						{
							this._estimatedValuationBaseData.SetDirty("PROJESTVLTNKEY");
							this.IsValid = false;
							this.IsLoaded = false;
							this._estimatedValuationBaseData.PROJESTVLTNKEY = ((int)(value));
							this.NotifyParent();
							this.InternalOnPropertyChanged("PROJESTVLTNKEY", this._estimatedValuationBaseData.PROJESTVLTNKEY);
						}
						if (Component.IsEmptyValue(value))
						{
							this._estimatedValuationBaseData.SetNull("PROJESTVLTNKEY");
						}
						else
						{
							this._estimatedValuationBaseData.SetNotNull("PROJESTVLTNKEY");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.FatalError, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {
										name,
										"System.Int32",
										Convert.ToString(value)}));
					}
					break;
				default:
					oResult = base.SetDataValue(name, value);
					break;
			}
			return oResult;
		}
		
		/// <summary>
		/// <p> Function to set a defaultable set of Attribute values in this Component to 
		/// their database defaults if required. No parameters are required and this 
		/// method is automatically called in the constructor. </p>
		/// </summary>
		public override void SetDefaultValues()
		{
			this._estimatedValuationBaseData.ADDBY = NullDefault.StringDefault;
			this._estimatedValuationBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			this._estimatedValuationBaseData.APPROJDEFNKEY = NullDefault.IntDefault;
			this._estimatedValuationBaseData.BLDGAREA = NullDefault.DoubleDefault;
			this._estimatedValuationBaseData.CALCVLTN = NullDefault.DecimalDefault;
			this._estimatedValuationBaseData.COMMENTS = NullDefault.StringDefault;
			this._estimatedValuationBaseData.DECLAREDVLTN = NullDefault.DecimalDefault;
			this._estimatedValuationBaseData.MODBY = NullDefault.StringDefault;
			this._estimatedValuationBaseData.MODDTTM = NullDefault.DateTimeDefault;
			this._estimatedValuationBaseData.NAME = NullDefault.StringDefault;
			this._estimatedValuationBaseData.PROJESTVLTNKEY = NullDefault.IntDefault;
			base.SetDefaultValues();
		}
		
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Fabrikam Code Builder Rev 8.4.0.0", "8.4.0.0")]
		public class EstimatedValuationBaseData : ComponentData<EstimatedValuationBaseData>
		{
			public string ADDBY;
			public DateTime ADDDTTM;
			public int APPROJDEFNKEY;
			public double BLDGAREA;
			public decimal CALCVLTN;
			public string COMMENTS;
			public string COMMENTS_SEARCH;
			public decimal DECLAREDVLTN;
			public string MODBY;
			public DateTime MODDTTM;
			public string NAME;
			public int PROJESTVLTNKEY;
			
			public EstimatedValuationBaseData() : 
					base(12)
			{
			}
			
			public override int GetColumnIndex(string name)
			{
				int iColumnIndex = -1;
				switch (name.ToUpper())
				{
					case "ADDBY":
						iColumnIndex = 0;
						break;
					case "ADDDTTM":
						iColumnIndex = 1;
						break;
					case "APPROJDEFNKEY":
						iColumnIndex = 2;
						break;
					case "BLDGAREA":
						iColumnIndex = 3;
						break;
					case "CALCVLTN":
						iColumnIndex = 4;
						break;
					case "COMMENTS":
						iColumnIndex = 5;
						break;
					case "COMMENTS_SEARCH":
						iColumnIndex = 6;
						break;
					case "DECLAREDVLTN":
						iColumnIndex = 7;
						break;
					case "MODBY":
						iColumnIndex = 8;
						break;
					case "MODDTTM":
						iColumnIndex = 9;
						break;
					case "NAME":
						iColumnIndex = 10;
						break;
					case "PROJESTVLTNKEY":
						iColumnIndex = 11;
						break;
				}
				return iColumnIndex;
			}
			
			protected override void Copy(EstimatedValuationBaseData from, EstimatedValuationBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.APPROJDEFNKEY = from.APPROJDEFNKEY;
				to.BLDGAREA = from.BLDGAREA;
				to.CALCVLTN = from.CALCVLTN;
				to.COMMENTS = from.COMMENTS;
				to.COMMENTS_SEARCH = from.COMMENTS_SEARCH;
				to.DECLAREDVLTN = from.DECLAREDVLTN;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.NAME = from.NAME;
				to.PROJESTVLTNKEY = from.PROJESTVLTNKEY;
			}
		}
	}
}
