using System;
using System.CodeDom.Compiler;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;


// Assembly Name: ProjectApplication
// Namespace: Welririx.CDR.Project
// Generator Version: 8.4.0.0

namespace Welririx.CDR.Project 
{
	///<summary>
	///Generated Base class  <code language="c#">ApplicantCollectionBase</code>.
	///</summary> 	


	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class ApplicantCollectionBase : Welririx.Core.Business.ComponentCollection, IApplicantCollectionBase
	{
		private ApplicantBase.ApplicantBaseData _applicantBaseData = new ApplicantBase.ApplicantBaseData();

		/// <summary>
		/// Initializes a new instance of the ApplicantCollectionBase class.
		/// </summary>		
		public ApplicantCollectionBase()
		{
			m_sTableName = "PROJAPL";
			
			this.KeyColumns.Add(new DBRef(m_sTableName, "APPROJAPLKEY"));
			
			this.ParentLinkages.Add(new DBParentLinkage("APPROJKEY", "APPROJKEY", "PROJAPPL"));
			
			SetDefaultValues();
		}
		
		/// <summary>
		/// Initializes a new instance of the ApplicantCollectionBase class.
		/// </summary>
		/// <param name="info">A serialization information object used to initialize the object from its serialized state</param>
		/// <param name="context">A serialization context object used to initialize the object from its serialized state</param>		
		public ApplicantCollectionBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			m_sTableName = "PROJAPL";
			
			this.KeyColumns.Add(new DBRef(m_sTableName, "APPROJAPLKEY"));
			
			this.ParentLinkages.Add(new DBParentLinkage("APPROJKEY", "APPROJKEY", "PROJAPPL"));
			
			SetDefaultValues();
		}

		/// <summary>
		/// Gets the moniker string used to create objects that this collection contains.
		/// However there is a concept of an application provider in which the moniker is supplied by values
		/// in a config file. If the object you wish to create is supplied by an application provider use
		/// Welririx.Core.ServerApplication.GetServerApplication().CreateObject with the Moniker.
		/// 
		/// The object this collection creates is: 
		///     <code>Welririx.CDR.Project.Applicant</code>
		/// </summary>
		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.CDR.Project.Applicant";
			}
		}

		/// <summary>
		/// The applicant key (APPROJAPLKEY).
		/// </summary>
		public virtual int ApplicantKey
		{
			set
			{
				bool bIsChanged = false;
				bool bFireChanged = false;

				if (this._applicantBaseData.APPROJAPLKEY != value)
				{
					this._applicantBaseData.SetDirty("APPROJAPLKEY");

					// KeyColumns will cause a load
					bFireChanged = true;
					this.IsValid = false;
					this.IsLoaded = false;

					bIsChanged = true;
				}
			
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					this._applicantBaseData.SetNull("APPROJAPLKEY");
					this._applicantBaseData.APPROJAPLKEY = Welririx.Core.Business.NullDefault.IntDefault;
				}
				else
				{ 
 					this._applicantBaseData.SetNotNull("APPROJAPLKEY");
					this._applicantBaseData.APPROJAPLKEY = value;
				}

				if (bIsChanged)
				{
					this.NotifyParent();
				}
				if(bFireChanged)
				{
					this.InternalOnPropertyChanged("APPROJAPLKEY", this._applicantBaseData.APPROJAPLKEY);
				}
			}
			get
			{
				return this._applicantBaseData.APPROJAPLKEY;
			}														
		}

		/// <summary>
		/// The applicant capacity (CAPACITY).
		/// </summary>
		public virtual string Capacity
		{
			set
			{
				if (this.CanAutoLoad("CAPACITY"))
				{
					this.LoadByKey();
				}

				bool bIsChanged = false;

				if (this._applicantBaseData.CAPACITY != value)
				{
					this._applicantBaseData.SetDirty("CAPACITY");

					bIsChanged = true;
				}
			
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					this._applicantBaseData.SetNull("CAPACITY");
					this._applicantBaseData.CAPACITY = Welririx.Core.Business.NullDefault.StringDefault;
				}
				else
				{ 
 					this._applicantBaseData.SetNotNull("CAPACITY");
					this._applicantBaseData.CAPACITY = value;
				}

				if (bIsChanged)
				{
					this.InternalOnPropertyChanged("CAPACITY", this._applicantBaseData.CAPACITY);
				}
			}
			get
			{
				if (this.CanAutoLoad("CAPACITY"))
				{
					this.LoadByKey();
				}

				return this._applicantBaseData.CAPACITY;														
			}
		}

		/// <summary>
		/// The contact key (CNTCTKEY).
		/// </summary>
		public virtual int Contact
		{
			set
			{
				if (this.CanAutoLoad("CNTCTKEY"))
				{
					this.LoadByKey();
				}

				bool bIsChanged = false;

				if (this._applicantBaseData.CNTCTKEY != value)
				{
					this._applicantBaseData.SetDirty("CNTCTKEY");

					bIsChanged = true;
				}
			
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					this._applicantBaseData.SetNull("CNTCTKEY");
					this._applicantBaseData.CNTCTKEY = Welririx.Core.Business.NullDefault.IntDefault;
				}
				else
				{ 
 					this._applicantBaseData.SetNotNull("CNTCTKEY");
					this._applicantBaseData.CNTCTKEY = value;
				}

				if (bIsChanged)
				{
					this.InternalOnPropertyChanged("CNTCTKEY", this._applicantBaseData.CNTCTKEY);
				}
			}
			get
			{
				if (this.CanAutoLoad("CNTCTKEY"))
				{
					this.LoadByKey();
				}

				return this._applicantBaseData.CNTCTKEY;														
			}
		}

		/// <summary>
		/// The project application key (APPROJKEY).
		/// </summary>
		public virtual int ProjectApplication
		{
			set
			{
				if (this.CanAutoLoad("APPROJKEY"))
				{
					this.LoadByKey();
				}

				bool bIsChanged = false;

				if (this._applicantBaseData.APPROJKEY != value)
				{
					this._applicantBaseData.SetDirty("APPROJKEY");

					bIsChanged = true;
				}
			
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					this._applicantBaseData.SetNull("APPROJKEY");
					this._applicantBaseData.APPROJKEY = Welririx.Core.Business.NullDefault.IntDefault;
				}
				else
				{ 
 					this._applicantBaseData.SetNotNull("APPROJKEY");
					this._applicantBaseData.APPROJKEY = value;
				}

				if (bIsChanged)
				{
					this.InternalOnPropertyChanged("APPROJKEY", this._applicantBaseData.APPROJKEY);
				}
			}
			get
			{
				if (this.CanAutoLoad("APPROJKEY"))
				{
					this.LoadByKey();
				}

				return this._applicantBaseData.APPROJKEY;														
			}
		}

		/// <summary>
		/// Overloaded. The License name exposed by this component.
		/// </summary>
		public override string SystemLicense
		{ 
			get 
			{
				return "CDR Project"; 
			}
		}

		/// <summary>
		/// The underlying data storage object for this component.
		/// </summary>
		[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.PreventClientVisibility)]
		public override Welririx.Core.Business.IComponentData UnderlyingDataStore
		{
			get 
			{
				return _applicantBaseData;
			}
		}
		
		#region public methods

		/// <summary>
		/// Looks up the value of a property, Name, on this component.
		/// </summary>
		/// <remarks>This overrides the base version.</remarks>
		/// <param name="name">The property's name</param>
		public override object GetDataValue(string name)
		{
			object val = null;
			switch (name.ToUpper())
			{
			case "APPROJAPLKEY":
				val = this._applicantBaseData.APPROJAPLKEY;
				break;
			case "APPROJKEY":
				if (this.CanAutoLoad(name))
				{
					this.LoadByKey();
				}

				val = this._applicantBaseData.APPROJKEY;
				break;
			case "CAPACITY":
				if (this.CanAutoLoad(name))
				{
					this.LoadByKey();
				}

				val = this._applicantBaseData.CAPACITY;
				break;
			case "CNTCTKEY":
				if (this.CanAutoLoad(name))
				{
					this.LoadByKey();
				}

				val = this._applicantBaseData.CNTCTKEY;
				break;
			default:
				val = base.GetDataValue(name);
				break;
			}
			return val;
		}

		/// <summary>
		/// Static method that gets just the ComponentSchema for this class.
		/// </summary>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return ApplicantBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// Gets the schemaTable (essentially an empty table) for this component.  Useful for form generation or
		/// setting up databinding.
		/// </summary>
		/// <param name="oTable">The retuned SchemaTable for this class.  If a failure is returned this value
		/// will be null.</param>
		/// <returns>A result indicating success or failure.</returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return ApplicantBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// Sets the value for a property.
		/// </summary>
		/// <param name="name">The property that should be set.</param>
		/// <param name="value">The value to set.</param>
		/// <returns>The Result of the operation.</returns>
		/// <remarks>Use this method with caution.  You normally want to access the properties on a concrete object type
		/// where you know the property name at coding time, IntelliSense, etc. and where there is a defined type.
		/// The most common uses of this method are server side scripting. 
		/// <p>It is legal to set the value to null or an empty string "".  These are interpreted as null.</p></remarks>
		public override Result SetDataValue(string name, object value)
		{
			Result res = Result.Success;
			switch (name.ToUpper())
			{
			case "APPROJAPLKEY":
				if (value is System.Int32)
				{
					if ((int)value != this._applicantBaseData.APPROJAPLKEY)
					{
						this._applicantBaseData.SetDirty("APPROJAPLKEY");
						this.IsValid = false; // flag as not valid
						this.IsLoaded = false; // leave primary key just in case.

						this._applicantBaseData.APPROJAPLKEY = (int)value;
						this.NotifyParent();
						this.InternalOnPropertyChanged("APPROJAPLKEY", this._applicantBaseData.APPROJAPLKEY);
					}

					if (Component.IsEmptyValue(value))
					{
						this._applicantBaseData.SetNull("APPROJAPLKEY");
					}
					else
					{
						this._applicantBaseData.SetNotNull("APPROJAPLKEY");
					}
				} 
				else
				{
					res = new Result(28011L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
				}

				break;
			case "APPROJKEY":
				if (this.CanAutoLoad(name))
				{
					this.LoadByKey();
				}

				if (value is System.Int32)
				{
					if ((int)value != this._applicantBaseData.APPROJKEY)
					{
						this._applicantBaseData.SetDirty("APPROJKEY");

						this._applicantBaseData.APPROJKEY = (int)value;
						this.InternalOnPropertyChanged("APPROJKEY", this._applicantBaseData.APPROJKEY);
					}

					if (Component.IsEmptyValue(value))
					{
						this._applicantBaseData.SetNull("APPROJKEY");
					}
					else
					{
						this._applicantBaseData.SetNotNull("APPROJKEY");
					}
				} 
				else
				{
					res = new Result(28011L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
				}

				break;
			case "CAPACITY":
				if (this.CanAutoLoad(name))
				{
					this.LoadByKey();
				}

				if (value is System.String)
				{
					if ((string)value != this._applicantBaseData.CAPACITY)
					{
						this._applicantBaseData.SetDirty("CAPACITY");

						this._applicantBaseData.CAPACITY = (string)value;
						this.InternalOnPropertyChanged("CAPACITY", this._applicantBaseData.CAPACITY);
					}

					if (Component.IsEmptyValue(value))
					{
						this._applicantBaseData.SetNull("CAPACITY");
					}
					else
					{
						this._applicantBaseData.SetNotNull("CAPACITY");
					}
				} 
				else
				{
					res = new Result(28011L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
				}

				break;
			case "CNTCTKEY":
				if (this.CanAutoLoad(name))
				{
					this.LoadByKey();
				}

				if (value is System.Int32)
				{
					if ((int)value != this._applicantBaseData.CNTCTKEY)
					{
						this._applicantBaseData.SetDirty("CNTCTKEY");

						this._applicantBaseData.CNTCTKEY = (int)value;
						this.InternalOnPropertyChanged("CNTCTKEY", this._applicantBaseData.CNTCTKEY);
					}

					if (Component.IsEmptyValue(value))
					{
						this._applicantBaseData.SetNull("CNTCTKEY");
					}
					else
					{
						this._applicantBaseData.SetNotNull("CNTCTKEY");
					}
				} 
				else
				{
					res = new Result(28011L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
				}

				break;
			default:
				res = base.SetDataValue(name, value);
				break;
			}
			return res;
		}


		/// <summary>
		/// Sets each property back to its default value
		/// </summary>
		public override void SetDefaultValues()
		{
			this._applicantBaseData.ADDBY = Welririx.Core.Business.NullDefault.StringDefault;
			this._applicantBaseData.ADDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			this._applicantBaseData.APLTY = Welririx.Core.Business.NullDefault.IntDefault;
			this._applicantBaseData.APPROJAPLKEY = Welririx.Core.Business.NullDefault.IntDefault;
			this._applicantBaseData.APPROJKEY = Welririx.Core.Business.NullDefault.IntDefault;
			this._applicantBaseData.CAPACITY = Welririx.Core.Business.NullDefault.StringDefault;
			this._applicantBaseData.CNTCTKEY = Welririx.Core.Business.NullDefault.IntDefault;
			this._applicantBaseData.COMMENTS = Welririx.Core.Business.NullDefault.StringDefault;
			this._applicantBaseData.EFFDATE = Welririx.Core.Business.NullDefault.DateTimeDefault;
			this._applicantBaseData.EXPDATE = Welririx.Core.Business.NullDefault.DateTimeDefault;
			this._applicantBaseData.MODBY = Welririx.Core.Business.NullDefault.StringDefault;
			this._applicantBaseData.MODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			this._applicantBaseData.PRIM = Welririx.Core.Business.NullDefault.StringDefault;
			this._applicantBaseData.RESPACCOUNTHOLDERFLAG = "N";
			base.SetDefaultValues();
		}

		#endregion
	}
}
