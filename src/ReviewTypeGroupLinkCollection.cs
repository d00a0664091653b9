using System;
using System.Runtime.Serialization;
using System.CodeDom.Compiler; 
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// Default concrete level object representing the <see cref="Welririx.CDR.Project.ReviewTypeGroupLink" /> class and it's related data. To create an instance, use the <see cref="Welririx.Core.Factories.ComponentFactory" /> class.
	/// </summary>
	[ GeneratedCode ( "Sample Tools - Sample Generator Rev 8.4.0.0" , "8.4.0.0" ) ] 
	public class ReviewTypeGroupLinkCollectionBase : LinkComponentCollection , IReviewTypeGroupLinkCollectionBase
	{
		/// <summary>
		/// This data store holds the fields of this component; every property reads and writes
		/// through it, and UnderlyingDataStore returns it.
		/// </summary>
		private ReviewTypeGroupLinkBase.ReviewTypeGroupLinkBaseData _reviewTypeGroupLinkBaseData = new ReviewTypeGroupLinkBase.ReviewTypeGroupLinkBaseData();
			
		/// <summary>
		/// Instantiates a new instance of the ReviewTypeGroupLinkCollectionBase class
		/// </summary>
		public ReviewTypeGroupLinkCollectionBase() : base()
		{
			/// this constructor is used to create a new ReviewTypeGroupLinkCollection object in memory.
			m_sTableName = "PROJREVTYPEGRPLINK";
			// The link is keyed by the pair of filter group and review type, so each pair can
			// appear only once; both key columns must be set before the link is saved.
			KeyColumns.Add(new DBRef(m_sTableName, "FILTERGRP"));
			KeyColumns.Add(new DBRef(m_sTableName, "REVTYPE"));

			// Each key column is tied to a parent table, so FILTERGRP points at PROJFILTERGRP and
			// REVTYPE points at PROJREVIEWTYPE.
			ParentLinkages.Add(new DBParentLinkage("FILTERGRP", "PROJFILTERGRPKEY", "PROJFILTERGRP")); 
			ParentLinkages.Add(new DBParentLinkage("REVTYPE", "APPROJREVIEWTYPEKEY", "PROJREVIEWTYPE")); 
	
			SetDefaultValues();
		}
	
		/// <summary>
		/// Constructor for serialization.
		/// </summary>
		/// <param name="info">the serialization information.</param>
		/// <param name="context">the streaming context.</param>
		public ReviewTypeGroupLinkCollectionBase(SerializationInfo info, StreamingContext context) :	base(info, context)
		{
			// The table name, keys and parent links are set up again after deserialization, so a
			// deserialized object has the same setup as one built in memory.
			m_sTableName = "PROJREVTYPEGRPLINK";
			KeyColumns.Add(new DBRef(m_sTableName, "FILTERGRP"));
			KeyColumns.Add(new DBRef(m_sTableName, "REVTYPE"));

			ParentLinkages.Add(new DBParentLinkage("FILTERGRP", "PROJFILTERGRPKEY", "PROJFILTERGRP")); 
			ParentLinkages.Add(new DBParentLinkage("REVTYPE", "APPROJREVIEWTYPEKEY", "PROJREVIEWTYPE")); 
	
			// Defaults are applied after setup, so on a deserialized object any field values held
			// in this data store are reset to their defaults.
			SetDefaultValues();
		}

		/// <summary>
		/// Used to get a reference to the child component.
		/// </summary>
		protected override string ChildMoniker
		{
			get
			{
				// This name is used to look up the component type of each item in the collection.
				return "Welririx.CDR.Project.ReviewTypeGroupLink";
			}
		}

		/// <summary>
		/// Gets or sets the ReviewTypeGroupLink.FilterGroup field.	
		/// </summary>
		public virtual int FilterGroup
		{
			get { return _reviewTypeGroupLinkBaseData.FILTERGRP; }
			set
			{
				bool isNotified = false, isPropertyChanged = false;
				if (_reviewTypeGroupLinkBaseData.FILTERGRP != value)
				{
					_reviewTypeGroupLinkBaseData.SetDirty("FILTERGRP");
					isPropertyChanged = true;
					// Any change clears IsValid and IsLoaded, so the record has to be checked
					// again before it is treated as valid or as matching what was loaded.
					IsValid = IsLoaded = false; isNotified = true;
				}
				// Checking for empty after the change test means an empty value is always stored
				// as NullDefault.IntDefault and flagged null, even when the field already held it,
				// so the null flag cannot fall out of step with the stored value.
				if (IsEmptyValue(value)){_reviewTypeGroupLinkBaseData.SetNull("FILTERGRP"); _reviewTypeGroupLinkBaseData.FILTERGRP = NullDefault.IntDefault;}
				else {_reviewTypeGroupLinkBaseData.SetNotNull("FILTERGRP");_reviewTypeGroupLinkBaseData.FILTERGRP = value;}
				// The parent is told only after the new value is stored, so a parent that reads
				// this field sees the new value and not the old one.
				if (isNotified) NotifyParent();
				if (isPropertyChanged) InternalOnPropertyChanged("FILTERGRP", _reviewTypeGroupLinkBaseData.FILTERGRP);
			}
		}
		/// <summary>
		/// Gets or sets the ReviewTypeGroupLink.ReviewType field.	
		/// </summary>
		public virtual int ReviewType
		{
			get { return _reviewTypeGroupLinkBaseData.REVTYPE; }
			set
			{
				bool isNotified = false, isPropertyChanged = false;
				if (_reviewTypeGroupLinkBaseData.REVTYPE != value)
				{
					_reviewTypeGroupLinkBaseData.SetDirty("REVTYPE");
					isPropertyChanged = true;
					IsValid = IsLoaded = false; isNotified = true;
				}
				if (IsEmptyValue(value)){_reviewTypeGroupLinkBaseData.SetNull("REVTYPE"); _reviewTypeGroupLinkBaseData.REVTYPE = NullDefault.IntDefault;}
				else {_reviewTypeGroupLinkBaseData.SetNotNull("REVTYPE");_reviewTypeGroupLinkBaseData.REVTYPE = value;}
				if (isNotified) NotifyParent();
				if (isPropertyChanged) InternalOnPropertyChanged("REVTYPE", _reviewTypeGroupLinkBaseData.REVTYPE);
			}
		}
		/// <summary>
		///  Gets a name that indicates the system or module to which entity belongs.
		/// </summary>
		public override string SystemLicense
		{
			get { return "CDR Project"; }
		}

		/// <summary>
		/// Gets the in memory data store for this component.
		/// </summary>
		/// <value>The underlying data store.</value>
		[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.AnonymousVisible)]
		public override IComponentData UnderlyingDataStore
		{
			get { return _reviewTypeGroupLinkBaseData; }
		}

		/// <summary>
		/// Returns the value of the specified data value.
		/// </summary>
		public override object GetDataValue(string name)
		{
			object value = null;
			// Names are upper-cased before matching, so "filtergrp" and "FILTERGRP" read the same
			// field; any other name goes to the base class.
			switch(name.ToUpper())
			{
				case "FILTERGRP":
					value = _reviewTypeGroupLinkBaseData.FILTERGRP;
					break;
				case "REVTYPE":
					value = _reviewTypeGroupLinkBaseData.REVTYPE;
					break;
				default:
					value = base.GetDataValue(name);
					break;
			}
		 		
			return value;
		}

		/// <summary>
		/// Provides details of the schema for this component.
		/// </summary>
		public new static Result GetSchemaTable(out SchemaTable oTable)
		{
			return ReviewTypeGroupLinkBase.GetSchemaTable(out oTable);
		}


		/// <summary>
		/// Used to get the schema table.
		/// </summary>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;

			// Both schema methods return the ReviewTypeGroupLinkBase schema, so the collection and
			// the single link describe the same columns.
			return ReviewTypeGroupLinkBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// Sets the value of the specified data value.
		/// </summary>
		public override Result SetDataValue(string name, object value)
		{
			Result result = Welririx.Core.Result.Success;

			switch(name.ToUpper())
			{
				case "FILTERGRP":
					// Only a boxed Int32 is accepted; a long, short or numeric string gives result
					// 28011 and the field is left unchanged.
					if (value is Int32)
					{
						if ((int) value != _reviewTypeGroupLinkBaseData.FILTERGRP)
						{
							_reviewTypeGroupLinkBaseData.SetDirty("FILTERGRP");
							IsValid = IsLoaded = false;
							_reviewTypeGroupLinkBaseData.FILTERGRP = (int) value;
							NotifyParent();
							InternalOnPropertyChanged("FILTERGRP", _reviewTypeGroupLinkBaseData.FILTERGRP);
						}
						// Unlike the FilterGroup setter, this path stores the raw value and does
						// not replace an empty value with NullDefault.IntDefault; it only sets the
						// null flag.
						if (IsEmptyValue(value)){_reviewTypeGroupLinkBaseData.SetNull("FILTERGRP");}
						else{_reviewTypeGroupLinkBaseData.SetNotNull("FILTERGRP");}
					}
					else
					{
						// The message gets the field name, the expected type and the rejected
						// value, so it can report what was passed in.
						result = new Result(28011, ResultSeverity.Error, LoadLocalString(
							"Component_ErrorInvalidValue", name, typeof(System.Int32).ToString(), Convert.ToString(value)));
					}
					break;
				case "REVTYPE":
					if (value is Int32)
					{
						if ((int) value != _reviewTypeGroupLinkBaseData.REVTYPE)
						{
							_reviewTypeGroupLinkBaseData.SetDirty("REVTYPE");
							IsValid = IsLoaded = false;
							_reviewTypeGroupLinkBaseData.REVTYPE = (int) value;
							NotifyParent();
							InternalOnPropertyChanged("REVTYPE", _reviewTypeGroupLinkBaseData.REVTYPE);
						}
						if (IsEmptyValue(value)){_reviewTypeGroupLinkBaseData.SetNull("REVTYPE");}
						else{_reviewTypeGroupLinkBaseData.SetNotNull("REVTYPE");}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString(
							"Component_ErrorInvalidValue", name, typeof(System.Int32).ToString(), Convert.ToString(value)));
					}
					break;
				default:
					result = base.SetDataValue(name, value);
					break;
			}
		 		
			return result;
		}

		/// <summary>
		/// Sets the default value for each field.
		/// </summary>
		public override void SetDefaultValues()
		{
			_reviewTypeGroupLinkBaseData.ADDBY = NullDefault.StringDefault;
			_reviewTypeGroupLinkBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_reviewTypeGroupLinkBaseData.FILTERGRP = NullDefault.IntDefault;
			_reviewTypeGroupLinkBaseData.MODBY = NullDefault.StringDefault;
			_reviewTypeGroupLinkBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_reviewTypeGroupLinkBaseData.REVTYPE = NullDefault.IntDefault;
			// The base defaults are set last, after the fields of this class.
			base.SetDefaultValues();			
		}
	}   
	
	/// <summary>
	/// Represents a collection of ReviewTypeGroupLink objects.<br />
	/// To create a ReviewTypeGroupLinkCollection use the <see cref="Welririx.Core.Factories.ComponentFactory" />.
	/// ReviewTypeGroupLink Collection level components also represent repeatable data, they also contain methods that allow for data access through new DataView, and SqlBusinessProcess.GetByXxx invocations.
	/// </summary>
	[ Serializable() ]
	public class ReviewTypeGroupLinkCollection : ReviewTypeGroupLinkCollectionBase, IReviewTypeGroupLinkCollection
	{
		/// <summary>
		/// Instantiates a new instance of the ReviewTypeGroupLinkCollection class
		/// </summary>
		public ReviewTypeGroupLinkCollection() : base()
		{
			/// this constructor is used to create a new ReviewTypeGroupLinkCollection object in memory.
		}

		/// <summary>
		/// Constructor for serialization.
		/// </summary>
		/// <param name="info">the serialization information.</param>
		/// <param name="context">the streaming context.</param>
		public ReviewTypeGroupLinkCollection(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}
	}
}
