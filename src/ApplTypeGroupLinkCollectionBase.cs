using System;
using System.CodeDom.Compiler;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// The base class for ApplTypeGroupLinkCollection.
	/// </summary>
	[GeneratedCode("Component Generator Rev 8.4.0.0", "8.4.0.0")]
	public class ApplTypeGroupLinkCollectionBase : LinkComponentCollection, IApplTypeGroupLinkCollectionBase
	{
		#region Class Member Declarations
		ApplTypeGroupLinkBase.ApplTypeGroupLinkBaseData _applTypeGroupLinkBaseData = new ApplTypeGroupLinkBase.ApplTypeGroupLinkBaseData();
		#endregion

		#region Constructors
		public ApplTypeGroupLinkCollectionBase()
			: base()
		{
			// Set table name //
			m_sTableName = "PROJAPPLTYPEGRPLINK";
			// Add Key Columns //
			this.KeyColumns.Add( new DBRef( m_sTableName, "APPLTYPEKEY" ) );
			this.KeyColumns.Add( new DBRef( m_sTableName, "FILTERGRP" ) );
			// Add Foreign Keys //
			this.ParentLinkages.Add( new DBParentLinkage( "APPLTYPEKEY", "APPROJDEFNKEY", "PROJAPPLTYPE" ) );
			this.ParentLinkages.Add( new DBParentLinkage( "FILTERGRP", "PROJFILTERGRPKEY", "PROJFILTERGRP" ) );
			// The below must only contain non-ppropulated propert intrinsic types
			SetDefaultValues();
		}
		/// <exclude/>
		public ApplTypeGroupLinkCollectionBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
			// Set table name //
			m_sTableName = "PROJAPPLTYPEGRPLINK";
			// Add Key Columns //
			this.KeyColumns.Add( new DBRef( m_sTableName, "APPLTYPEKEY" ) );
			this.KeyColumns.Add( new DBRef( m_sTableName, "FILTERGRP" ) );
			// Add Foreign Keys //
			this.ParentLinkages.Add( new DBParentLinkage( "APPLTYPEKEY", "APPROJDEFNKEY", "PROJAPPLTYPE" ) );
			this.ParentLinkages.Add( new DBParentLinkage( "FILTERGRP", "PROJFILTERGRPKEY", "PROJFILTERGRP" ) );
			// The below must only contain non-ppropulated propert intrinsic types
			SetDefaultValues();
		}
		#endregion

		#region Properties
		/// <summary>
		/// Gets the moniker of the child component.
		/// </summary>
		/// <value>The moniker of the child component.</value>
		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.CDR.Project.ApplTypeGroupLink";
			}
		}
		#region Column Properties
		/// <summary>
		/// Get or Set the ApplicationType.
		/// </summary>
		/// <value>Value of the ApplicationType as an int.</value>
		public virtual int ApplicationType
		{
			get
			{
				return _applTypeGroupLinkBaseData.APPLTYPEKEY;
			}
			set
			{
				bool bNotifyParent = false;
				bool bNotifyPropertyChanged = false;
				if ( _applTypeGroupLinkBaseData.APPLTYPEKEY != value )
				{
					_applTypeGroupLinkBaseData.SetDirty( "APPLTYPEKEY" );
					bNotifyPropertyChanged = true;
					IsValid = false;
					IsLoaded = false;
					bNotifyParent = true;
				}
				if ( Component.IsEmptyValue( value ) )
				{
					_applTypeGroupLinkBaseData.SetNull( "APPLTYPEKEY" );
					_applTypeGroupLinkBaseData.APPLTYPEKEY = NullDefault.IntDefault;
				}
				else
				{
					_applTypeGroupLinkBaseData.SetNotNull( "APPLTYPEKEY" );
					_applTypeGroupLinkBaseData.APPLTYPEKEY = value;
				}
				if ( bNotifyParent == true )
				{
					NotifyParent();
				}
				if ( bNotifyPropertyChanged == true )
				{
					InternalOnPropertyChanged( "APPLTYPEKEY", _applTypeGroupLinkBaseData.APPLTYPEKEY );
				}
			}
		}

		/// <summary>
		/// Get or Set the FilterGroup.
		/// </summary>
		/// <value>Value of the FilterGroup as an int.</value>
		public virtual int FilterGroup
		{
			get
			{
				return _applTypeGroupLinkBaseData.FILTERGRP;
			}
			set
			{
				bool bNotifyParent = false;
				bool bNotifyPropertyChanged = false;
				if ( _applTypeGroupLinkBaseData.FILTERGRP != value )
				{
					_applTypeGroupLinkBaseData.SetDirty( "FILTERGRP" );
					bNotifyPropertyChanged = true;
					IsValid = false;
					IsLoaded = false;
					bNotifyParent = true;
				}
				if ( Component.IsEmptyValue( value ) )
				{
					_applTypeGroupLinkBaseData.SetNull( "FILTERGRP" );
					_applTypeGroupLinkBaseData.FILTERGRP = NullDefault.IntDefault;
				}
				else
				{
					_applTypeGroupLinkBaseData.SetNotNull( "FILTERGRP" );
					_applTypeGroupLinkBaseData.FILTERGRP = value;
				}
				if ( bNotifyParent == true )
				{
					NotifyParent();
				}
				if ( bNotifyPropertyChanged == true )
				{
					InternalOnPropertyChanged( "FILTERGRP", _applTypeGroupLinkBaseData.FILTERGRP );
				}
			}
		}
		#endregion
		#region Getter Properties
		/// <summary>
		/// Gets the System License
		/// </summary>
		/// <value>The name of the license.</value>
		public override string SystemLicense {
			get {
				return "CDR Project";
			}
		}
		/// <exclude/>
		/// <value>The underlying data bound object.</value>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Hidden_None)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _applTypeGroupLinkBaseData;
			}
		}
		#endregion
		#endregion

		#region Methods
		/// <exclude/>
		public override object GetDataValue(string name)
		{
			object oValue = null;
			switch (name.ToUpper())
			{
				case "APPLTYPEKEY":
					oValue = _applTypeGroupLinkBaseData.APPLTYPEKEY;
					break;
				case "FILTERGRP":
					oValue = _applTypeGroupLinkBaseData.FILTERGRP;
					break;
				default:
					oValue = base.GetDataValue(name);
					break;
			}
			return oValue; 
		}
		/// <summary>
		/// Gets the Schema Information for the component.
		/// </summary>
		/// <param name="oTable"></param>
		/// <returns>A result</returns>
		public static new Result GetSchemaTable(out SchemaTable oTable)
		{
			return ApplTypeGroupLinkBase.GetSchemaTable(out oTable);
		}
		/// <exclude/>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return GetSchemaTable(out oTable);
		}
		/// <exclude/>
		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;
			switch(name.ToUpper())
			{
				case "APPLTYPEKEY":
					if(value is int)
					{
						if((int)value != _applTypeGroupLinkBaseData.APPLTYPEKEY)
						{
							_applTypeGroupLinkBaseData.SetDirty( "APPLTYPEKEY" );
							IsValid = false;
							IsLoaded = false;
							_applTypeGroupLinkBaseData.APPLTYPEKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("APPLTYPEKEY", _applTypeGroupLinkBaseData.APPLTYPEKEY);
						}
						if ( IsEmptyValue( value ) )
						{
							_applTypeGroupLinkBaseData.SetNull( "APPLTYPEKEY" );
						}
						else
						{
							_applTypeGroupLinkBaseData.SetNotNull( "APPLTYPEKEY" );
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error,
							LoadLocalString("Component_ErrorInvalidValue", 
							name,
							"System.Int32",
							Convert.ToString(value)));
					}
					break;
				case "FILTERGRP":
					if(value is int)
					{
						if((int)value != _applTypeGroupLinkBaseData.FILTERGRP)
						{
							_applTypeGroupLinkBaseData.SetDirty( "FILTERGRP" );
							IsValid = false;
							IsLoaded = false;
							_applTypeGroupLinkBaseData.FILTERGRP = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("FILTERGRP", _applTypeGroupLinkBaseData.FILTERGRP);
						}
						if ( IsEmptyValue( value ) )
						{
							_applTypeGroupLinkBaseData.SetNull( "FILTERGRP" );
						}
						else
						{
							_applTypeGroupLinkBaseData.SetNotNull( "FILTERGRP" );
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error,
							LoadLocalString("Component_ErrorInvalidValue", 
							name,
							"System.Int32",
							Convert.ToString(value)));
					}
					break;
				default:
					result = base.SetDataValue (name, value);
					break;
			}
			return result;
		}
		/// <exclude/>
		public override void SetDefaultValues()
		{
			_applTypeGroupLinkBaseData.ADDBY = NullDefault.StringDefault;
			_applTypeGroupLinkBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_applTypeGroupLinkBaseData.APPLTYPEKEY = NullDefault.IntDefault;
			_applTypeGroupLinkBaseData.FILTERGRP = NullDefault.IntDefault;
			_applTypeGroupLinkBaseData.MODBY = NullDefault.StringDefault;
			_applTypeGroupLinkBaseData.MODDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}
		#endregion
	}
}
