using System;
using System.CodeDom.Compiler;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;

//namespace
namespace Welririx.CDR.Project
{
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class ParentChildRelationshipCollectionBase : LinkComponentCollection, IParentChildRelationshipCollectionBase
	{
		private ParentChildRelationshipBase.ParentChildRelationshipBaseData _parentChildRelationshipBaseData = new ParentChildRelationshipBase.ParentChildRelationshipBaseData();

		public ParentChildRelationshipCollectionBase() : base()
		{
			m_sTableName = "PROJPARENTCHILD";

			// Add the key column
			this.KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "APPROJPARENTCHILDKEY"));

			// Add the ID columns
			this.IDColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "CHILDKEY"));
			this.IDColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "PARENTKEY"));

			// Setup relationship for ParentChildRelationship.Capacity to Code
			this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("CAPACITY", "CODE", "RelationCapacity"));
			// Setup relationship for ParentChildRelationship.ChildApplication to ApplicationBase.ApplicationKey
			this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("CHILDKEY", "APPROJKEY", "PROJAPPL"));

			// Setup relationship for ParentChildRelationship.ParentApplication to ApplicationBase.ApplicationKey
			this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("PARENTKEY", "APPROJKEY", "PROJAPPL"));

			SetDefaultValues();
		}

		public ParentChildRelationshipCollectionBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			m_sTableName = "PROJPARENTCHILD";

			// Add the key column
			this.KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "APPROJPARENTCHILDKEY"));

			// Add the ID columns
			this.IDColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "CHILDKEY"));
			this.IDColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "PARENTKEY"));

			// Setup relationship for ParentChildRelationship.Capacity to Code
			this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("CAPACITY", "CODE", "RelationCapacity"));
			// Setup relationship for ParentChildRelationship.ChildApplication to ApplicationBase.ApplicationKey
			this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("CHILDKEY", "APPROJKEY", "PROJAPPL"));

			// Setup relationship for ParentChildRelationship.ParentApplication to ApplicationBase.ApplicationKey
			this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("PARENTKEY", "APPROJKEY", "PROJAPPL"));

			SetDefaultValues();
		}

		#region "Public Methods and Properties"
		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.CDR.Project.ParentChildRelationship";
			}
		}
		
		public virtual string Capacity
		{
			get
			{
				//force load when needed
				if (CanAutoLoad("CAPACITY"))
				{
					LoadByKey();
				}
				return _parentChildRelationshipBaseData.CAPACITY;
			}
			set
			{
				//force load when needed
				if (CanAutoLoad("CAPACITY"))
				{
					LoadByKey();
				}
				bool changed = false;

				if (_parentChildRelationshipBaseData.CAPACITY != value)
				{
					_parentChildRelationshipBaseData.SetDirty("CAPACITY");
					changed = true;
					
				}

				if (Component.IsEmptyValue(value))
				{
					_parentChildRelationshipBaseData.SetNull("CAPACITY");
					_parentChildRelationshipBaseData.CAPACITY = NullDefault.StringDefault;
				}
				else
				{
					_parentChildRelationshipBaseData.SetNotNull("CAPACITY");
					_parentChildRelationshipBaseData.CAPACITY = value;
				}

				if (changed)
					InternalOnPropertyChanged("CAPACITY", _parentChildRelationshipBaseData.CAPACITY);
			}
		}

		public virtual int ChildApplication
		{
			get
			{
				//force load when needed
				if (CanAutoLoad("CHILDKEY"))
				{
					LoadByKey();
				}
				return _parentChildRelationshipBaseData.CHILDKEY;
			}
			set
			{
				//force load when needed
				if (CanAutoLoad("CHILDKEY"))
				{
					LoadByKey();
				}
				bool changed = false;

				if (_parentChildRelationshipBaseData.CHILDKEY != value)
				{
					_parentChildRelationshipBaseData.SetDirty("CHILDKEY");
					changed = true;
					// reset the model collection's valid flag
					this.IsValid = false;
					
					if (Component.IsEmptyValue(value))
					{
						this.ParentChildRelationshipKey = NullDefault.IntDefault;
					}
				}

				if (Component.IsEmptyValue(value))
				{
					_parentChildRelationshipBaseData.SetNull("CHILDKEY");
					_parentChildRelationshipBaseData.CHILDKEY = NullDefault.IntDefault;
				}
				else
				{
					_parentChildRelationshipBaseData.SetNotNull("CHILDKEY");
					_parentChildRelationshipBaseData.CHILDKEY = value;
				}

				if (changed)
					InternalOnPropertyChanged("CHILDKEY", _parentChildRelationshipBaseData.CHILDKEY);
			}
		}

		public virtual int ParentApplication
		{
			get
			{
				//force load when needed
				if (CanAutoLoad("PARENTKEY"))
				{
					LoadByKey();
				}
				return _parentChildRelationshipBaseData.PARENTKEY;
			}
			set
			{
				//force load when needed
				if (CanAutoLoad("PARENTKEY"))
				{
					LoadByKey();
				}
				bool changed = false;

				if (_parentChildRelationshipBaseData.PARENTKEY != value)
				{
					_parentChildRelationshipBaseData.SetDirty("PARENTKEY");
					changed = true;
					// reset the model collection's valid flag
					this.IsValid = false;
					
					if (Component.IsEmptyValue(value))
					{
						this.ParentChildRelationshipKey = NullDefault.IntDefault;
					}
				}

				if (Component.IsEmptyValue(value))
				{
					_parentChildRelationshipBaseData.SetNull("PARENTKEY");
					_parentChildRelationshipBaseData.PARENTKEY = NullDefault.IntDefault;
				}
				else
				{
					_parentChildRelationshipBaseData.SetNotNull("PARENTKEY");
					_parentChildRelationshipBaseData.PARENTKEY = value;
				}

				if (changed)
					InternalOnPropertyChanged("PARENTKEY", _parentChildRelationshipBaseData.PARENTKEY);
			}
		}

		public virtual int ParentChildRelationshipKey
		{
			get
			{
				return _parentChildRelationshipBaseData.APPROJPARENTCHILDKEY;
			}
			set
			{
				bool notifyParent = false;
				bool changed = false;

				if (_parentChildRelationshipBaseData.APPROJPARENTCHILDKEY != value)
				{
					_parentChildRelationshipBaseData.SetDirty("APPROJPARENTCHILDKEY");
					changed = true;
					
					// reset the model collection's valid flag.
					this.IsValid = false;
					this.IsLoaded = false;
					
					// parent components of this collection need to reload the view data
					notifyParent = true;
				}

				if (Component.IsEmptyValue(value))
				{
					_parentChildRelationshipBaseData.SetNull("APPROJPARENTCHILDKEY");
					_parentChildRelationshipBaseData.APPROJPARENTCHILDKEY = NullDefault.IntDefault;
				}
				else
				{
					_parentChildRelationshipBaseData.SetNotNull("APPROJPARENTCHILDKEY");
					_parentChildRelationshipBaseData.APPROJPARENTCHILDKEY = value;
				}
				
				if (notifyParent)
					this.NotifyParent();

				if (changed)
					InternalOnPropertyChanged("APPROJPARENTCHILDKEY", _parentChildRelationshipBaseData.APPROJPARENTCHILDKEY);
			}
		}
		#endregion

		#region "Override Methods and Properties"
		public override string SystemLicense
		{
			get
			{
				return "CDR Project";
			}
		}

		[ClientVisibility(ClientVisibility.VisibilityLevel.Unrestricted)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _parentChildRelationshipBaseData;
			}
		}
		
		public override object GetDataValue(string name)
		{
			object objDataValue = null;

			switch(name.ToUpper())
			{
				//force load when needed
				
				case "APPROJPARENTCHILDKEY":
					objDataValue = _parentChildRelationshipBaseData.APPROJPARENTCHILDKEY;
					break;
				case "CAPACITY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					objDataValue = _parentChildRelationshipBaseData.CAPACITY;
					break;
				case "CHILDKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					objDataValue = _parentChildRelationshipBaseData.CHILDKEY;
					break;
				case "PARENTKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					objDataValue = _parentChildRelationshipBaseData.PARENTKEY;
					break;
                                                             
				default:
					objDataValue = base.GetDataValue(name);
					break;
			}

			return objDataValue;
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{            
		    return ParentChildRelationshipBase.GetSchemaTable(out oTable);
		}
		
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
            oTable = null;
            return ParentChildRelationshipBase.GetSchemaTable(out oTable);
		}


		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;

			switch (name.ToUpper())
			{
				case "APPROJPARENTCHILDKEY":
					//if there is a way to verify the value being passed in 
					//try, value as int	
					if(value is int)
					{
						if ((int)value != _parentChildRelationshipBaseData.APPROJPARENTCHILDKEY)
						{
							_parentChildRelationshipBaseData.SetDirty("APPROJPARENTCHILDKEY");
							this.IsValid = false;
							this.IsLoaded = false;
			
							_parentChildRelationshipBaseData.APPROJPARENTCHILDKEY = (int)value;

							this.NotifyParent();
							InternalOnPropertyChanged("APPROJPARENTCHILDKEY", _parentChildRelationshipBaseData.APPROJPARENTCHILDKEY);
						}

                        if (IsEmptyValue(value))
                        {
                            _parentChildRelationshipBaseData.SetNull("APPROJPARENTCHILDKEY");
                        }
                        else
                        {
                            _parentChildRelationshipBaseData.SetNotNull("APPROJPARENTCHILDKEY");
					    }
                    }
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name,"System.Int32",Convert.ToString(value)));
					}
					break;

				//force load when needed
				
				case "CAPACITY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
				
					//if there is a way to verify the value being passed in 
					//try, value as string	
					if(value is string)
					{
						if ((string)value != _parentChildRelationshipBaseData.CAPACITY)
						{
							_parentChildRelationshipBaseData.SetDirty("CAPACITY");
			
							_parentChildRelationshipBaseData.CAPACITY = (string)value;

							InternalOnPropertyChanged("CAPACITY", _parentChildRelationshipBaseData.CAPACITY);
						}

                        if (IsEmptyValue(value))
                        {
                            _parentChildRelationshipBaseData.SetNull("CAPACITY");
                        }
                        else
                        {
                            _parentChildRelationshipBaseData.SetNotNull("CAPACITY");
					    }
                    }
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name,"System.String",Convert.ToString(value)));
					}
					break;

				
				//force load when needed
				
				case "CHILDKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
				
					//if there is a way to verify the value being passed in 
					//try, value as int	
					if(value is int)
					{
						if ((int)value != _parentChildRelationshipBaseData.CHILDKEY)
						{
							_parentChildRelationshipBaseData.SetDirty("CHILDKEY");
							this.IsValid = false;
							
							_parentChildRelationshipBaseData.CHILDKEY = (int)value;

							InternalOnPropertyChanged("CHILDKEY", _parentChildRelationshipBaseData.CHILDKEY);
							
							if (IsEmptyValue(value))
							{
								this.SetDataValue("APPROJPARENTCHILDKEY", NullDefault.IntDefault);
							}
						}

                        if (IsEmptyValue(value))
                        {
                            _parentChildRelationshipBaseData.SetNull("CHILDKEY");
                        }
                        else
                        {
                            _parentChildRelationshipBaseData.SetNotNull("CHILDKEY");
					    }
                    }
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name,"System.Int32",Convert.ToString(value)));
					}
					break;

				//force load when needed
				
				case "PARENTKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
				
					//if there is a way to verify the value being passed in 
					//try, value as int	
					if(value is int)
					{
						if ((int)value != _parentChildRelationshipBaseData.PARENTKEY)
						{
							_parentChildRelationshipBaseData.SetDirty("PARENTKEY");
							this.IsValid = false;
							
							_parentChildRelationshipBaseData.PARENTKEY = (int)value;

							InternalOnPropertyChanged("PARENTKEY", _parentChildRelationshipBaseData.PARENTKEY);
							
							if (IsEmptyValue(value))
							{
								this.SetDataValue("APPROJPARENTCHILDKEY", NullDefault.IntDefault);
							}
						}

                        if (IsEmptyValue(value))
                        {
                            _parentChildRelationshipBaseData.SetNull("PARENTKEY");
                        }
                        else
                        {
                            _parentChildRelationshipBaseData.SetNotNull("PARENTKEY");
					    }
                    }
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name,"System.Int32",Convert.ToString(value)));
					}
					break;
                                     
				default:
					result = base.SetDataValue(name, value);
					break;
			}

			return result;

		}

		public override void SetDefaultValues()
		{
			_parentChildRelationshipBaseData.ADDBY = NullDefault.StringDefault;
			_parentChildRelationshipBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_parentChildRelationshipBaseData.APPROJPARENTCHILDKEY = NullDefault.IntDefault;
			_parentChildRelationshipBaseData.CAPACITY = NullDefault.StringDefault;
			_parentChildRelationshipBaseData.CHILDKEY = NullDefault.IntDefault;
			_parentChildRelationshipBaseData.COMMENTS = NullDefault.StringDefault;
			_parentChildRelationshipBaseData.MODBY = NullDefault.StringDefault;
			_parentChildRelationshipBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_parentChildRelationshipBaseData.PARENTKEY = NullDefault.IntDefault;

			base.SetDefaultValues();
		}

		#endregion

	}
}
