using System.CodeDom.Compiler;

using Welririx.Core.Attributes;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core;


namespace Welririx.CDR.Project
{
  /// <summary>
  /// Business logic for AssociatedProperty Component.
  /// </summary>
  [GeneratedCode("Component Generator Rev 8.4.0.0", "8.4.0.0")]
  public abstract partial class AssociatedPropertyBase : Component, IAssociatedPropertyBase
  {

    #region Constructors

    public AssociatedPropertyBase()
    {
      m_sTableName = "PROJASSOCPROP";
      this.KeyColumns.Add(new DBRef(this.m_sTableName, "PROJASSOCPROPKEY"));
      this.ParentLinkages.Add( new DBParentLinkage("APPROJKEY", "APPROJKEY", "PROJAPPL"));


      this.SetDefaultValues();

    }

    public AssociatedPropertyBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
    {
      m_sTableName = "PROJASSOCPROP";
      this.KeyColumns.Add(new DBRef(this.m_sTableName, "PROJASSOCPROPKEY"));
      this.ParentLinkages.Add( new DBParentLinkage("APPROJKEY", "APPROJKEY", "PROJAPPL"));


      this.SetDefaultValues();
    }

    #endregion // End of Constructors
  
    #region Protected and Private members

    private AssociatedPropertyBaseData _associatedPropertyBaseData = new AssociatedPropertyBaseData();




    private static object m_SchemaTableSync = new object();
    protected static Welririx.Core.Data.SchemaTable m_SchemaTable;

    #endregion // End of Protected and Private members.

    #region Collection Accessors - one for each type of Collection


    #endregion  // End of Collection Accessors    
    
    #region Public Properties
    public virtual Welririx.Property.IAddress Address
    {
      get
      {
        if (base.CanAutoLoad("ADDRKEY"))
        {
          this.LoadByKey();
        }
        
        Welririx.Core.Result oResult = null;
        Welririx.Core.Business.IComponent oChildComponent = null;
        
        if (_associatedPropertyBaseData.ADDRKEY == Welririx.Core.Business.NullDefault.IntDefault)
        {
          _associatedPropertyBaseData.ADDRKEY = 1;
          _associatedPropertyBaseData.SetNotNull("ADDRKEY");
        }  
        oResult = base.GetChild("Welririx.Property.Address", "Address", ref oChildComponent, true);
        
        if (oResult[0].Code == 30)
        {
          ((Welririx.Property.IAddress)oChildComponent).AddressKey = this._associatedPropertyBaseData.ADDRKEY;
        }
        else if (oChildComponent != null)
        {
          _associatedPropertyBaseData.ADDRKEY = ((Welririx.Property.IAddress)oChildComponent).AddressKey;
          this.InternalOnPropertyChanged("ADDRKEY", this._associatedPropertyBaseData.ADDRKEY);
        }
        return (Welririx.Property.IAddress)oChildComponent;
      }
      set
      {
        if (base.CanAutoLoad("ADDRKEY"))
        {
          this.LoadByKey();
        }
        
        bool bPropertyChanged = false;

        if (value == null)
        {
          if (_associatedPropertyBaseData.ADDRKEY != Welririx.Core.Business.NullDefault.IntDefault)
          {
            _associatedPropertyBaseData.SetDirty("ADDRKEY");
            bPropertyChanged = true;
          }
        }
        else if (_associatedPropertyBaseData.ADDRKEY != value.AddressKey)
        {
          _associatedPropertyBaseData.SetDirty("ADDRKEY");
          bPropertyChanged = true;
        }
        if ((value == null) || (value.AddressKey == 0))
        {
          base.RemoveChild("Welririx.Property.Address", "Address");
          this._associatedPropertyBaseData.ADDRKEY = 1;
        }
        else
        {
          base.SetChild("Welririx.Property.Address", "Address", value);
          _associatedPropertyBaseData.ADDRKEY = value.AddressKey;
        }
        _associatedPropertyBaseData.SetNotNull("ADDRKEY");
        if (bPropertyChanged)
        {
          this.InternalOnPropertyChanged("ADDRKEY", this._associatedPropertyBaseData.ADDRKEY);
        }
      }
    }
    public virtual Welririx.AssetManagement.IAsset Asset
    {
      get
      {
        if (base.CanAutoLoad("COMPKEY"))
        {
          this.LoadByKey();
        }
        
        Welririx.Core.Result oResult = null;
        Welririx.Core.Business.IComponent oChildComponent = null;
        
        if (_associatedPropertyBaseData.COMPKEY == Welririx.Core.Business.NullDefault.IntDefault)
        {
          _associatedPropertyBaseData.COMPKEY = 1;
          _associatedPropertyBaseData.SetNotNull("COMPKEY");
        }  
        oResult = base.GetChild("Welririx.AssetManagement.Asset", "Asset", ref oChildComponent, true);
        
        if (oResult[0].Code == 30)
        {
          ((Welririx.AssetManagement.IAsset)oChildComponent).AssetKey = this._associatedPropertyBaseData.COMPKEY;
        }
        else if (oChildComponent != null)
        {
          _associatedPropertyBaseData.COMPKEY = ((Welririx.AssetManagement.IAsset)oChildComponent).AssetKey;
          this.InternalOnPropertyChanged("COMPKEY", this._associatedPropertyBaseData.COMPKEY);
        }
        return (Welririx.AssetManagement.IAsset)oChildComponent;
      }
      set
      {
        if (base.CanAutoLoad("COMPKEY"))
        {
          this.LoadByKey();
        }
        
        bool bPropertyChanged = false;

        if (value == null)
        {
          if (_associatedPropertyBaseData.COMPKEY != Welririx.Core.Business.NullDefault.IntDefault)
          {
            _associatedPropertyBaseData.SetDirty("COMPKEY");
            bPropertyChanged = true;
          }
        }
        else if (_associatedPropertyBaseData.COMPKEY != value.AssetKey)
        {
          _associatedPropertyBaseData.SetDirty("COMPKEY");
          bPropertyChanged = true;
        }
        if ((value == null) || (value.AssetKey == 0))
        {
          base.RemoveChild("Welririx.AssetManagement.Asset", "Asset");
          this._associatedPropertyBaseData.COMPKEY = 1;
        }
        else
        {
          base.SetChild("Welririx.AssetManagement.Asset", "Asset", value);
          _associatedPropertyBaseData.COMPKEY = value.AssetKey;
        }
        _associatedPropertyBaseData.SetNotNull("COMPKEY");
        if (bPropertyChanged)
        {
          this.InternalOnPropertyChanged("COMPKEY", this._associatedPropertyBaseData.COMPKEY);
        }
      }
    }
    public virtual int AssociatedPropertyKey
    {
      get
      {
        return _associatedPropertyBaseData.PROJASSOCPROPKEY;
      }
      set
      {
        bool propertyChanged = false;
        bool bNotify = false;

        if (_associatedPropertyBaseData.PROJASSOCPROPKEY != value)
        {
          _associatedPropertyBaseData.SetDirty("PROJASSOCPROPKEY");
          bNotify = true;
          IsValid = false;
          IsLoaded = false;
          propertyChanged = true;
        }
        if (Component.IsEmptyValue(value))
        {
          _associatedPropertyBaseData.SetNull("PROJASSOCPROPKEY");
          _associatedPropertyBaseData.PROJASSOCPROPKEY = NullDefault.IntDefault;
        }
        else
        {
          _associatedPropertyBaseData.SetNotNull("PROJASSOCPROPKEY");
          _associatedPropertyBaseData.PROJASSOCPROPKEY = value;
        }
        if(bNotify) {
          this.NotifyParent();
        }
        if (propertyChanged)
        {
          this.InternalOnPropertyChanged("PROJASSOCPROPKEY", this._associatedPropertyBaseData.PROJASSOCPROPKEY);
        }
      }
    }
    public virtual Welririx.AssetManagement.Building.IBuildingFloor BuildingFloor
    {
      get
      {
        if (base.CanAutoLoad("BLDGFLOOR"))
        {
          this.LoadByKey();
        }
        
        Welririx.Core.Result oResult = null;
        Welririx.Core.Business.IComponent oChildComponent = null;
        
        if (_associatedPropertyBaseData.BLDGFLOOR == Welririx.Core.Business.NullDefault.IntDefault)
        {
          _associatedPropertyBaseData.BLDGFLOOR = 1;
          _associatedPropertyBaseData.SetNotNull("BLDGFLOOR");
        }  
        oResult = base.GetChild("Welririx.AssetManagement.Building.BuildingFloor", "BuildingFloor", ref oChildComponent, true);
        
        if (oResult[0].Code == 30)
        {
          ((Welririx.AssetManagement.Building.IBuildingFloor)oChildComponent).FloorDetailKey = this._associatedPropertyBaseData.BLDGFLOOR;
        }
        else if (oChildComponent != null)
        {
          _associatedPropertyBaseData.BLDGFLOOR = ((Welririx.AssetManagement.Building.IBuildingFloor)oChildComponent).FloorDetailKey;
          this.InternalOnPropertyChanged("BLDGFLOOR", this._associatedPropertyBaseData.BLDGFLOOR);
        }
        return (Welririx.AssetManagement.Building.IBuildingFloor)oChildComponent;
      }
      set
      {
        if (base.CanAutoLoad("BLDGFLOOR"))
        {
          this.LoadByKey();
        }
        
        bool bPropertyChanged = false;

        if (value == null)
        {
          if (_associatedPropertyBaseData.BLDGFLOOR != Welririx.Core.Business.NullDefault.IntDefault)
          {
            _associatedPropertyBaseData.SetDirty("BLDGFLOOR");
            bPropertyChanged = true;
          }
        }
        else if (_associatedPropertyBaseData.BLDGFLOOR != value.FloorDetailKey)
        {
          _associatedPropertyBaseData.SetDirty("BLDGFLOOR");
          bPropertyChanged = true;
        }
        if ((value == null) || (value.FloorDetailKey == 0))
        {
          base.RemoveChild("Welririx.AssetManagement.Building.BuildingFloor", "BuildingFloor");
          this._associatedPropertyBaseData.BLDGFLOOR = 1;
        }
        else
        {
          base.SetChild("Welririx.AssetManagement.Building.BuildingFloor", "BuildingFloor", value);
          _associatedPropertyBaseData.BLDGFLOOR = value.FloorDetailKey;
        }
        _associatedPropertyBaseData.SetNotNull("BLDGFLOOR");
        if (bPropertyChanged)
        {
          this.InternalOnPropertyChanged("BLDGFLOOR", this._associatedPropertyBaseData.BLDGFLOOR);
        }
      }
    }
    public virtual Welririx.AssetManagement.Building.IBuildingRoom BuildingRoom
    {
      get
      {
        if (base.CanAutoLoad("BLDGROOM"))
        {
          this.LoadByKey();
        }
        
        Welririx.Core.Result oResult = null;
        Welririx.Core.Business.IComponent oChildComponent = null;
        
        if (_associatedPropertyBaseData.BLDGROOM == Welririx.Core.Business.NullDefault.IntDefault)
        {
          _associatedPropertyBaseData.BLDGROOM = 1;
          _associatedPropertyBaseData.SetNotNull("BLDGROOM");
        }  
        oResult = base.GetChild("Welririx.AssetManagement.Building.BuildingRoom", "BuildingRoom", ref oChildComponent, true);
        
        if (oResult[0].Code == 30)
        {
          ((Welririx.AssetManagement.Building.IBuildingRoom)oChildComponent).RoomDetailKey = this._associatedPropertyBaseData.BLDGROOM;
        }
        else if (oChildComponent != null)
        {
          _associatedPropertyBaseData.BLDGROOM = ((Welririx.AssetManagement.Building.IBuildingRoom)oChildComponent).RoomDetailKey;
          this.InternalOnPropertyChanged("BLDGROOM", this._associatedPropertyBaseData.BLDGROOM);
        }
        return (Welririx.AssetManagement.Building.IBuildingRoom)oChildComponent;
      }
      set
      {
        if (base.CanAutoLoad("BLDGROOM"))
        {
          this.LoadByKey();
        }
        
        bool bPropertyChanged = false;

        if (value == null)
        {
          if (_associatedPropertyBaseData.BLDGROOM != Welririx.Core.Business.NullDefault.IntDefault)
          {
            _associatedPropertyBaseData.SetDirty("BLDGROOM");
            bPropertyChanged = true;
          }
        }
        else if (_associatedPropertyBaseData.BLDGROOM != value.RoomDetailKey)
        {
          _associatedPropertyBaseData.SetDirty("BLDGROOM");
          bPropertyChanged = true;
        }
        if ((value == null) || (value.RoomDetailKey == 0))
        {
          base.RemoveChild("Welririx.AssetManagement.Building.BuildingRoom", "BuildingRoom");
          this._associatedPropertyBaseData.BLDGROOM = 1;
        }
        else
        {
          base.SetChild("Welririx.AssetManagement.Building.BuildingRoom", "BuildingRoom", value);
          _associatedPropertyBaseData.BLDGROOM = value.RoomDetailKey;
        }
        _associatedPropertyBaseData.SetNotNull("BLDGROOM");
        if (bPropertyChanged)
        {
          this.InternalOnPropertyChanged("BLDGROOM", this._associatedPropertyBaseData.BLDGROOM);
        }
      }
    }
    public virtual string Comments
    {
      get
      {
        if (base.CanAutoLoad("COMMENTS"))
        {
          this.LoadByKey();
        }
        
        return _associatedPropertyBaseData.COMMENTS;
      }
      set
      {
        if (base.CanAutoLoad("COMMENTS"))
        {
          this.LoadByKey();
        }
        
        bool propertyChanged = false;
        if (_associatedPropertyBaseData.COMMENTS != value)
        {
          _associatedPropertyBaseData.SetDirty("COMMENTS");
          propertyChanged = true;
        }
        if (Component.IsEmptyValue(value))
        {
          _associatedPropertyBaseData.SetNull("COMMENTS");
          _associatedPropertyBaseData.COMMENTS = NullDefault.StringDefault ;
        }
        else
        {
          _associatedPropertyBaseData.SetNotNull("COMMENTS");
          _associatedPropertyBaseData.COMMENTS = value;
        }
        if (propertyChanged)
        {
          this.InternalOnPropertyChanged("COMMENTS", this._associatedPropertyBaseData.COMMENTS);
        }
      }
    }
    public virtual System.DateTime EndDateTime
    {
      get
      {
        if (base.CanAutoLoad("ENDDTTM"))
        {
          this.LoadByKey();
        }
        
        return _associatedPropertyBaseData.ENDDTTM;
      
      }
      set
      {
        if (base.CanAutoLoad("ENDDTTM"))
        {
          this.LoadByKey();
        }
        
        bool propertyChanged = false;
        if (_associatedPropertyBaseData.ENDDTTM != value)
        {
          _associatedPropertyBaseData.SetDirty("ENDDTTM");
          propertyChanged = true;
        }
        if (Component.IsEmptyValue(value))
        {
           _associatedPropertyBaseData.SetNull("ENDDTTM");
          _associatedPropertyBaseData.ENDDTTM = NullDefault.DateTimeDefault;
        }
        else
        {
          _associatedPropertyBaseData.SetNotNull("ENDDTTM");
          _associatedPropertyBaseData.ENDDTTM = value;
        }
        if (propertyChanged)
        {
          this.InternalOnPropertyChanged("ENDDTTM", this._associatedPropertyBaseData.ENDDTTM);
        }
      }
    }
    public virtual bool isLinkedLocation
    {
      get
      {
        if (base.CanAutoLoad("LINKEDLOCFLAG"))
        {
          this.LoadByKey();
        }
        
        return _associatedPropertyBaseData.LINKEDLOCFLAG == "Y";
      
      }
      set
      {
        if (base.CanAutoLoad("LINKEDLOCFLAG"))
        {
          this.LoadByKey();
        }
        
        bool propertyChanged = false;
        if (_associatedPropertyBaseData.LINKEDLOCFLAG != ((value) ? "Y" : "N") )
        {
          _associatedPropertyBaseData.SetDirty("LINKEDLOCFLAG");
          propertyChanged = true;
        }
        if (Component.IsEmptyValue(value))
        {
           _associatedPropertyBaseData.SetNull("LINKEDLOCFLAG");
          _associatedPropertyBaseData.LINKEDLOCFLAG = "N";
        }
        else
        {
          _associatedPropertyBaseData.SetNotNull("LINKEDLOCFLAG");
          _associatedPropertyBaseData.LINKEDLOCFLAG = (value) ? "Y" : "N";
        }
        if (propertyChanged)
        {
          this.InternalOnPropertyChanged("LINKEDLOCFLAG", this._associatedPropertyBaseData.LINKEDLOCFLAG);
        }
      }
    }
    public virtual double LinearFromFeet
    {
      get
      {
        if (base.CanAutoLoad("LINEARFROMFT"))
        {
          this.LoadByKey();
        }
        
        return _associatedPropertyBaseData.LINEARFROMFT;
      
      }
      set
      {
        if (base.CanAutoLoad("LINEARFROMFT"))
        {
          this.LoadByKey();
        }
        
        bool propertyChanged = false;
        if (_associatedPropertyBaseData.LINEARFROMFT != value)
        {
          _associatedPropertyBaseData.SetDirty("LINEARFROMFT");
          propertyChanged = true;
        }
        if (Component.IsEmptyValue(value))
        {
           _associatedPropertyBaseData.SetNull("LINEARFROMFT");
          _associatedPropertyBaseData.LINEARFROMFT = NullDefault.DoubleDefault;
        }
        else
        {
          _associatedPropertyBaseData.SetNotNull("LINEARFROMFT");
          _associatedPropertyBaseData.LINEARFROMFT = value;
        }
        if (propertyChanged)
        {
          this.InternalOnPropertyChanged("LINEARFROMFT", this._associatedPropertyBaseData.LINEARFROMFT);
        }
      }
    }
    public virtual double LinearFromMeters
    {
      get
      {
        if (base.CanAutoLoad("LINEARFROMM"))
        {
          this.LoadByKey();
        }
        
        return _associatedPropertyBaseData.LINEARFROMM;
      
      }
      set
      {
        if (base.CanAutoLoad("LINEARFROMM"))
        {
          this.LoadByKey();
        }
        
        bool propertyChanged = false;
        if (_associatedPropertyBaseData.LINEARFROMM != value)
        {
          _associatedPropertyBaseData.SetDirty("LINEARFROMM");
          propertyChanged = true;
        }
        if (Component.IsEmptyValue(value))
        {
           _associatedPropertyBaseData.SetNull("LINEARFROMM");
          _associatedPropertyBaseData.LINEARFROMM = NullDefault.DoubleDefault;
        }
        else
        {
          _associatedPropertyBaseData.SetNotNull("LINEARFROMM");
          _associatedPropertyBaseData.LINEARFROMM = value;
        }
        if (propertyChanged)
        {
          this.InternalOnPropertyChanged("LINEARFROMM", this._associatedPropertyBaseData.LINEARFROMM);
        }
      }
    }
    public virtual double LinearToFeet
    {
      get
      {
        if (base.CanAutoLoad("LINEARTOFT"))
        {
          this.LoadByKey();
        }
        
        return _associatedPropertyBaseData.LINEARTOFT;
      
      }
      set
      {
        if (base.CanAutoLoad("LINEARTOFT"))
        {
          this.LoadByKey();
        }
        
        bool propertyChanged = false;
        if (_associatedPropertyBaseData.LINEARTOFT != value)
        {
          _associatedPropertyBaseData.SetDirty("LINEARTOFT");
          propertyChanged = true;
        }
        if (Component.IsEmptyValue(value))
        {
           _associatedPropertyBaseData.SetNull("LINEARTOFT");
          _associatedPropertyBaseData.LINEARTOFT = NullDefault.DoubleDefault;
        }
        else
        {
          _associatedPropertyBaseData.SetNotNull("LINEARTOFT");
          _associatedPropertyBaseData.LINEARTOFT = value;
        }
        if (propertyChanged)
        {
          this.InternalOnPropertyChanged("LINEARTOFT", this._associatedPropertyBaseData.LINEARTOFT);
        }
      }
    }
    public virtual double LinearToMeters
    {
      get
      {
        if (base.CanAutoLoad("LINEARTOM"))
        {
          this.LoadByKey();
        }
        
        return _associatedPropertyBaseData.LINEARTOM;
      
      }
      set
      {
        if (base.CanAutoLoad("LINEARTOM"))
        {
          this.LoadByKey();
        }
        
        bool propertyChanged = false;
        if (_associatedPropertyBaseData.LINEARTOM != value)
        {
          _associatedPropertyBaseData.SetDirty("LINEARTOM");
          propertyChanged = true;
        }
        if (Component.IsEmptyValue(value))
        {
           _associatedPropertyBaseData.SetNull("LINEARTOM");
          _associatedPropertyBaseData.LINEARTOM = NullDefault.DoubleDefault;
        }
        else
        {
          _associatedPropertyBaseData.SetNotNull("LINEARTOM");
          _associatedPropertyBaseData.LINEARTOM = value;
        }
        if (propertyChanged)
        {
          this.InternalOnPropertyChanged("LINEARTOM", this._associatedPropertyBaseData.LINEARTOM);
        }
      }
    }
    public virtual Welririx.Property.IParcel Parcel
    {
      get
      {
        if (base.CanAutoLoad("PRCLKEY"))
        {
          this.LoadByKey();
        }
        
        Welririx.Core.Result oResult = null;
        Welririx.Core.Business.IComponent oChildComponent = null;
        
        if (_associatedPropertyBaseData.PRCLKEY == Welririx.Core.Business.NullDefault.IntDefault)
        {
          _associatedPropertyBaseData.PRCLKEY = 1;
          _associatedPropertyBaseData.SetNotNull("PRCLKEY");
        }  
        oResult = base.GetChild("Welririx.Property.Parcel", "Parcel", ref oChildComponent, true);
        
        if (oResult[0].Code == 30)
        {
          ((Welririx.Property.IParcel)oChildComponent).ParcelKey = this._associatedPropertyBaseData.PRCLKEY;
        }
        else if (oChildComponent != null)
        {
          _associatedPropertyBaseData.PRCLKEY = ((Welririx.Property.IParcel)oChildComponent).ParcelKey;
          this.InternalOnPropertyChanged("PRCLKEY", this._associatedPropertyBaseData.PRCLKEY);
        }
        return (Welririx.Property.IParcel)oChildComponent;
      }
      set
      {
        if (base.CanAutoLoad("PRCLKEY"))
        {
          this.LoadByKey();
        }
        
        bool bPropertyChanged = false;

        if (value == null)
        {
          if (_associatedPropertyBaseData.PRCLKEY != Welririx.Core.Business.NullDefault.IntDefault)
          {
            _associatedPropertyBaseData.SetDirty("PRCLKEY");
            bPropertyChanged = true;
          }
        }
        else if (_associatedPropertyBaseData.PRCLKEY != value.ParcelKey)
        {
          _associatedPropertyBaseData.SetDirty("PRCLKEY");
          bPropertyChanged = true;
        }
        if ((value == null) || (value.ParcelKey == 0))
        {
          base.RemoveChild("Welririx.Property.Parcel", "Parcel");
          this._associatedPropertyBaseData.PRCLKEY = 1;
        }
        else
        {
          base.SetChild("Welririx.Property.Parcel", "Parcel", value);
          _associatedPropertyBaseData.PRCLKEY = value.ParcelKey;
        }
        _associatedPropertyBaseData.SetNotNull("PRCLKEY");
        if (bPropertyChanged)
        {
          this.InternalOnPropertyChanged("PRCLKEY", this._associatedPropertyBaseData.PRCLKEY);
        }
      }
    }
    public virtual IProjectApplication ProjectApplication
    {
      get
      {
        if (base.CanAutoLoad("APPROJKEY"))
        {
          this.LoadByKey();
        }
        
        Welririx.Core.Result oResult = null;
        Welririx.Core.Business.IComponent oChildComponent = null;
        
        if (_associatedPropertyBaseData.APPROJKEY == Welririx.Core.Business.NullDefault.IntDefault)
        {
          _associatedPropertyBaseData.APPROJKEY = 1;
          _associatedPropertyBaseData.SetNotNull("APPROJKEY");
        }  
        oResult = base.GetChild("Welririx.CDR.Project.ProjectApplication", "ProjectApplication", ref oChildComponent, true);
        
        if (oResult[0].Code == 30)
        {
          ((IProjectApplication)oChildComponent).ProjectApplicationKey = this._associatedPropertyBaseData.APPROJKEY;
        }
        else if (oChildComponent != null)
        {
          _associatedPropertyBaseData.APPROJKEY = ((IProjectApplication)oChildComponent).ProjectApplicationKey;
          this.InternalOnPropertyChanged("APPROJKEY", this._associatedPropertyBaseData.APPROJKEY);
        }
        return (IProjectApplication)oChildComponent;
      }
      set
      {
        if (base.CanAutoLoad("APPROJKEY"))
        {
          this.LoadByKey();
        }
        
        bool bPropertyChanged = false;

        if (value == null)
        {
          if (_associatedPropertyBaseData.APPROJKEY != Welririx.Core.Business.NullDefault.IntDefault)
          {
            _associatedPropertyBaseData.SetDirty("APPROJKEY");
            bPropertyChanged = true;
          }
        }
        else if (_associatedPropertyBaseData.APPROJKEY != value.ProjectApplicationKey)
        {
          _associatedPropertyBaseData.SetDirty("APPROJKEY");
          bPropertyChanged = true;
        }
        if ((value == null) || (value.ProjectApplicationKey == 0))
        {
          base.RemoveChild("Welririx.CDR.Project.ProjectApplication", "ProjectApplication");
          this._associatedPropertyBaseData.APPROJKEY = 1;
        }
        else
        {
          base.SetChild("Welririx.CDR.Project.ProjectApplication", "ProjectApplication", value);
          _associatedPropertyBaseData.APPROJKEY = value.ProjectApplicationKey;
        }
        _associatedPropertyBaseData.SetNotNull("APPROJKEY");
        if (bPropertyChanged)
        {
          this.InternalOnPropertyChanged("APPROJKEY", this._associatedPropertyBaseData.APPROJKEY);
        }
      }
    }
    public virtual Welririx.Property.IPropertyInformation Property
    {
      get
      {
        if (base.CanAutoLoad("PROPKEY"))
        {
          this.LoadByKey();
        }
        
        Welririx.Core.Result oResult = null;
        Welririx.Core.Business.IComponent oChildComponent = null;
        
        if (_associatedPropertyBaseData.PROPKEY == Welririx.Core.Business.NullDefault.IntDefault)
        {
          _associatedPropertyBaseData.PROPKEY = 1;
          _associatedPropertyBaseData.SetNotNull("PROPKEY");
        }  
        oResult = base.GetChild("Welririx.Property.PropertyInformation", "Property", ref oChildComponent, true);
        
        if (oResult[0].Code == 30)
        {
          ((Welririx.Property.IPropertyInformation)oChildComponent).PropertyKey = this._associatedPropertyBaseData.PROPKEY;
        }
        else if (oChildComponent != null)
        {
          _associatedPropertyBaseData.PROPKEY = ((Welririx.Property.IPropertyInformation)oChildComponent).PropertyKey;
          this.InternalOnPropertyChanged("PROPKEY", this._associatedPropertyBaseData.PROPKEY);
        }
        return (Welririx.Property.IPropertyInformation)oChildComponent;
      }
      set
      {
        if (base.CanAutoLoad("PROPKEY"))
        {
          this.LoadByKey();
        }
        
        bool bPropertyChanged = false;

        if (value == null)
        {
          if (_associatedPropertyBaseData.PROPKEY != Welririx.Core.Business.NullDefault.IntDefault)
          {
            _associatedPropertyBaseData.SetDirty("PROPKEY");
            bPropertyChanged = true;
          }
        }
        else if (_associatedPropertyBaseData.PROPKEY != value.PropertyKey)
        {
          _associatedPropertyBaseData.SetDirty("PROPKEY");
          bPropertyChanged = true;
        }
        if ((value == null) || (value.PropertyKey == 0))
        {
          base.RemoveChild("Welririx.Property.PropertyInformation", "Property");
          this._associatedPropertyBaseData.PROPKEY = 1;
        }
        else
        {
          base.SetChild("Welririx.Property.PropertyInformation", "Property", value);
          _associatedPropertyBaseData.PROPKEY = value.PropertyKey;
        }
        _associatedPropertyBaseData.SetNotNull("PROPKEY");
        if (bPropertyChanged)
        {
          this.InternalOnPropertyChanged("PROPKEY", this._associatedPropertyBaseData.PROPKEY);
        }
      }
    }
    public virtual Welririx.CDR.ISiteRelationship SiteRelationship
    {
      get
      {
        if (base.CanAutoLoad("SITERELATIONSHIP"))
        {
          this.LoadByKey();
        }
        
        Welririx.Core.Result oResult = null;
        Welririx.Core.Business.IComponent oChildComponent = null;
        
        if (_associatedPropertyBaseData.SITERELATIONSHIP == Welririx.Core.Business.NullDefault.StringDefault)
        {
          _associatedPropertyBaseData.SITERELATIONSHIP = " ";
          _associatedPropertyBaseData.SetNotNull("SITERELATIONSHIP");
        }  
        oResult = base.GetChild("Welririx.CDR.SiteRelationship", "SiteRelationship", ref oChildComponent, true);
        
        if (oResult[0].Code == 30)
        {
          ((Welririx.CDR.ISiteRelationship)oChildComponent).Code = this._associatedPropertyBaseData.SITERELATIONSHIP;
        }
        else if (oChildComponent != null)
        {
          _associatedPropertyBaseData.SITERELATIONSHIP = ((Welririx.CDR.ISiteRelationship)oChildComponent).Code;
          this.InternalOnPropertyChanged("SITERELATIONSHIP", this._associatedPropertyBaseData.SITERELATIONSHIP);
        }
        return (Welririx.CDR.ISiteRelationship)oChildComponent;
      }
      set
      {
        if (base.CanAutoLoad("SITERELATIONSHIP"))
        {
          this.LoadByKey();
        }
        
        bool bPropertyChanged = false;

        if (value == null)
        {
          if (_associatedPropertyBaseData.SITERELATIONSHIP != Welririx.Core.Business.NullDefault.StringDefault)
          {
            _associatedPropertyBaseData.SetDirty("SITERELATIONSHIP");
            bPropertyChanged = true;
          }
        }
        else if (_associatedPropertyBaseData.SITERELATIONSHIP != value.Code)
        {
          _associatedPropertyBaseData.SetDirty("SITERELATIONSHIP");
          bPropertyChanged = true;
        }
        if ((value == null) || (value.Code == ""))
        {
          base.RemoveChild("Welririx.CDR.SiteRelationship", "SiteRelationship");
          this._associatedPropertyBaseData.SITERELATIONSHIP = " ";
        }
        else
        {
          base.SetChild("Welririx.CDR.SiteRelationship", "SiteRelationship", value);
          _associatedPropertyBaseData.SITERELATIONSHIP = value.Code;
        }
        _associatedPropertyBaseData.SetNotNull("SITERELATIONSHIP");
        if (bPropertyChanged)
        {
          this.InternalOnPropertyChanged("SITERELATIONSHIP", this._associatedPropertyBaseData.SITERELATIONSHIP);
        }
      }
    }
    public virtual Welririx.CDR.ISiteStatus SiteStatus
    {
      get
      {
        if (base.CanAutoLoad("SITESTATUS"))
        {
          this.LoadByKey();
        }
        
        Welririx.Core.Result oResult = null;
        Welririx.Core.Business.IComponent oChildComponent = null;
        
        if (_associatedPropertyBaseData.SITESTATUS == Welririx.Core.Business.NullDefault.StringDefault)
        {
          _associatedPropertyBaseData.SITESTATUS = " ";
          _associatedPropertyBaseData.SetNotNull("SITESTATUS");
        }  
        oResult = base.GetChild("Welririx.CDR.SiteStatus", "SiteStatus", ref oChildComponent, true);
        
        if (oResult[0].Code == 30)
        {
          ((Welririx.CDR.ISiteStatus)oChildComponent).Code = this._associatedPropertyBaseData.SITESTATUS;
        }
        else if (oChildComponent != null)
        {
          _associatedPropertyBaseData.SITESTATUS = ((Welririx.CDR.ISiteStatus)oChildComponent).Code;
          this.InternalOnPropertyChanged("SITESTATUS", this._associatedPropertyBaseData.SITESTATUS);
        }
        return (Welririx.CDR.ISiteStatus)oChildComponent;
      }
      set
      {
        if (base.CanAutoLoad("SITESTATUS"))
        {
          this.LoadByKey();
        }
        
        bool bPropertyChanged = false;

        if (value == null)
        {
          if (_associatedPropertyBaseData.SITESTATUS != Welririx.Core.Business.NullDefault.StringDefault)
          {
            _associatedPropertyBaseData.SetDirty("SITESTATUS");
            bPropertyChanged = true;
          }
        }
        else if (_associatedPropertyBaseData.SITESTATUS != value.Code)
        {
          _associatedPropertyBaseData.SetDirty("SITESTATUS");
          bPropertyChanged = true;
        }
        if ((value == null) || (value.Code == ""))
        {
          base.RemoveChild("Welririx.CDR.SiteStatus", "SiteStatus");
          this._associatedPropertyBaseData.SITESTATUS = " ";
        }
        else
        {
          base.SetChild("Welririx.CDR.SiteStatus", "SiteStatus", value);
          _associatedPropertyBaseData.SITESTATUS = value.Code;
        }
        _associatedPropertyBaseData.SetNotNull("SITESTATUS");
        if (bPropertyChanged)
        {
          this.InternalOnPropertyChanged("SITESTATUS", this._associatedPropertyBaseData.SITESTATUS);
        }
      }
    }
    public virtual System.DateTime StartDateTime
    {
      get
      {
        if (base.CanAutoLoad("STARTDTTM"))
        {
          this.LoadByKey();
        }
        
        return _associatedPropertyBaseData.STARTDTTM;
      
      }
      set
      {
        if (base.CanAutoLoad("STARTDTTM"))
        {
          this.LoadByKey();
        }
        
        bool propertyChanged = false;
        if (_associatedPropertyBaseData.STARTDTTM != value)
        {
          _associatedPropertyBaseData.SetDirty("STARTDTTM");
          propertyChanged = true;
        }
        if (Component.IsEmptyValue(value))
        {
           _associatedPropertyBaseData.SetNull("STARTDTTM");
          _associatedPropertyBaseData.STARTDTTM = NullDefault.DateTimeDefault;
        }
        else
        {
          _associatedPropertyBaseData.SetNotNull("STARTDTTM");
          _associatedPropertyBaseData.STARTDTTM = value;
        }
        if (propertyChanged)
        {
          this.InternalOnPropertyChanged("STARTDTTM", this._associatedPropertyBaseData.STARTDTTM);
        }
      }
    }
    public virtual Welririx.CDR.ApplicationSiteOption Type
    {
      get
      {
        if (base.CanAutoLoad("TYPE"))
        {
          this.LoadByKey();
        }
        
        return (Welririx.CDR.ApplicationSiteOption)_associatedPropertyBaseData.TYPE;
      
      }
      set
      {
        bool propertyChanged = false;
        if (base.CanAutoLoad("TYPE"))
        {
          this.LoadByKey();
        }
        
        if (_associatedPropertyBaseData.TYPE != (int) value)
        {
          _associatedPropertyBaseData.SetDirty("TYPE");
          propertyChanged = true;
        }
        if (value == 0)
        {
           _associatedPropertyBaseData.SetNull("TYPE");
          _associatedPropertyBaseData.TYPE = NullDefault.IntDefault;
        }
        else
        {
          _associatedPropertyBaseData.SetNotNull("TYPE");
          _associatedPropertyBaseData.TYPE = (int) value;
        }
        if (propertyChanged)
        {
          this.InternalOnPropertyChanged("TYPE", this._associatedPropertyBaseData.TYPE);
        }
      }
    }

    public override string SystemLicense
    {
      get
      {
        return "CDR Project";
      }
    }
    [ClientVisibility(ClientVisibility.VisibilityLevel.Client)]
    public override Welririx.Core.Business.IComponentData UnderlyingDataStore
    {
      get
      {
        return _associatedPropertyBaseData;
      }
    }
    #endregion // End of Public Properties
    #region Private Methods

    #endregion  // End Private Methods    

    #region Protected members

    protected override Result CheckAllRequired()
    {
      Result oResult = Result.Success;
      Result oRes = Result.Success;
      oResult = base.CheckAllRequired();
      return oResult;
    }
    protected override Result CheckChildrenInDatabase() 
    {
      Result cl_Result = Result.Success;  
      Result cl_ChildResult;
      cl_Result = base.CheckChildrenInDatabase();  // parent validation

      if (this.Address != null)
      {
        cl_ChildResult = ((IComponent) this.Address).CheckInDatabase();
        if(! cl_ChildResult.IsSuccess)
        {
          cl_Result = cl_Result.Add(new Result(3901000, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "Address")));
          cl_Result = cl_Result.Add(cl_ChildResult);
        }
        else if (this.IsDirty("ADDRKEY") && !((IComponent) this.Address).IsEffective && ((IReadOnlyComponent)this.Address).IsLoaded)
        {
          cl_Result = cl_Result.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "Address")));
        }
        else
        {
          this.Address = this.Address;
        }
      }
      
      if (this.Asset != null)
      {
        cl_ChildResult = ((IComponent) this.Asset).CheckInDatabase();
        if(! cl_ChildResult.IsSuccess)
        {
          cl_Result = cl_Result.Add(new Result(3901004, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "Asset")));
          cl_Result = cl_Result.Add(cl_ChildResult);
        }
        else if (this.IsDirty("COMPKEY") && !((IComponent) this.Asset).IsEffective && ((IReadOnlyComponent)this.Asset).IsLoaded)
        {
          cl_Result = cl_Result.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "Asset")));
        }
        else
        {
          this.Asset = this.Asset;
        }
      }
      
      if (this.BuildingFloor != null)
      {
        cl_ChildResult = ((IComponent) this.BuildingFloor).CheckInDatabase();
        if(! cl_ChildResult.IsSuccess)
        {
          cl_Result = cl_Result.Add(new Result(3901002, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "BuildingFloor")));
          cl_Result = cl_Result.Add(cl_ChildResult);
        }
        else if (this.IsDirty("BLDGFLOOR") && !((IComponent) this.BuildingFloor).IsEffective && ((IReadOnlyComponent)this.BuildingFloor).IsLoaded)
        {
          cl_Result = cl_Result.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "BuildingFloor")));
        }
        else
        {
          this.BuildingFloor = this.BuildingFloor;
        }
      }
      
      if (this.BuildingRoom != null)
      {
        cl_ChildResult = ((IComponent) this.BuildingRoom).CheckInDatabase();
        if(! cl_ChildResult.IsSuccess)
        {
          cl_Result = cl_Result.Add(new Result(3901003, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "BuildingRoom")));
          cl_Result = cl_Result.Add(cl_ChildResult);
        }
        else if (this.IsDirty("BLDGROOM") && !((IComponent) this.BuildingRoom).IsEffective && ((IReadOnlyComponent)this.BuildingRoom).IsLoaded)
        {
          cl_Result = cl_Result.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "BuildingRoom")));
        }
        else
        {
          this.BuildingRoom = this.BuildingRoom;
        }
      }
      
      if (this.Parcel != null)
      {
        cl_ChildResult = ((IComponent) this.Parcel).CheckInDatabase();
        if(! cl_ChildResult.IsSuccess)
        {
          cl_Result = cl_Result.Add(new Result(3901005, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "Parcel")));
          cl_Result = cl_Result.Add(cl_ChildResult);
        }
        else if (this.IsDirty("PRCLKEY") && !((IComponent) this.Parcel).IsEffective && ((IReadOnlyComponent)this.Parcel).IsLoaded)
        {
          cl_Result = cl_Result.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "Parcel")));
        }
        else
        {
          this.Parcel = this.Parcel;
        }
      }
      
      if (this.ProjectApplication != null)
      {
        cl_ChildResult = ((IComponent) this.ProjectApplication).CheckInDatabase();
        if(! cl_ChildResult.IsSuccess)
        {
          cl_Result = cl_Result.Add(new Result(3901001, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "ProjectApplication")));
          cl_Result = cl_Result.Add(cl_ChildResult);
        }
        else if (this.IsDirty("APPROJKEY") && !((IComponent) this.ProjectApplication).IsEffective && ((IReadOnlyComponent)this.ProjectApplication).IsLoaded)
        {
          cl_Result = cl_Result.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "ProjectApplication")));
        }
        else
        {
          this.ProjectApplication = this.ProjectApplication;
        }
      }
      
      if (this.Property != null)
      {
        cl_ChildResult = ((IComponent) this.Property).CheckInDatabase();
        if(! cl_ChildResult.IsSuccess)
        {
          cl_Result = cl_Result.Add(new Result(3901006, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "Property")));
          cl_Result = cl_Result.Add(cl_ChildResult);
        }
        else if (this.IsDirty("PROPKEY") && !((IComponent) this.Property).IsEffective && ((IReadOnlyComponent)this.Property).IsLoaded)
        {
          cl_Result = cl_Result.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "Property")));
        }
        else
        {
          this.Property = this.Property;
        }
      }
      
      if (this.SiteRelationship != null)
      {
        cl_ChildResult = ((IComponent) this.SiteRelationship).CheckInDatabase();
        if(! cl_ChildResult.IsSuccess)
        {
          cl_Result = cl_Result.Add(new Result(3901007, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "SiteRelationship")));
          cl_Result = cl_Result.Add(cl_ChildResult);
        }
        else if (this.IsDirty("SITERELATIONSHIP") && !((IComponent) this.SiteRelationship).IsEffective && ((IReadOnlyComponent)this.SiteRelationship).IsLoaded)
        {
          cl_Result = cl_Result.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "SiteRelationship")));
        }
        else
        {
          this.SiteRelationship = this.SiteRelationship;
        }
      }
      
      if (this.SiteStatus != null)
      {
        cl_ChildResult = ((IComponent) this.SiteStatus).CheckInDatabase();
        if(! cl_ChildResult.IsSuccess)
        {
          cl_Result = cl_Result.Add(new Result(3901008, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "SiteStatus")));
          cl_Result = cl_Result.Add(cl_ChildResult);
        }
        else if (this.IsDirty("SITESTATUS") && !((IComponent) this.SiteStatus).IsEffective && ((IReadOnlyComponent)this.SiteStatus).IsLoaded)
        {
          cl_Result = cl_Result.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "SiteStatus")));
        }
        else
        {
          this.SiteStatus = this.SiteStatus;
        }
      }
      
      return cl_Result;
    }
    public override object GetDataValue(string name)
    {
      object val = null;

      switch (name.ToUpper()) {
          
        case "ADDBY":
          if (base.CanAutoLoad(name))
          {
            this.LoadByKey();
          }
          val = _associatedPropertyBaseData.ADDBY;
          break;
        case "ADDDTTM":
          if (base.CanAutoLoad(name))
          {
            this.LoadByKey();
          }
          val = _associatedPropertyBaseData.ADDDTTM;
          break;
        case "ADDRKEY":
          if (base.CanAutoLoad(name))
          {
            this.LoadByKey();
          }
          val = _associatedPropertyBaseData.ADDRKEY;
          break;
        case "APPROJKEY":
          if (base.CanAutoLoad(name))
          {
            this.LoadByKey();
          }
          val = _associatedPropertyBaseData.APPROJKEY;
          break;
        case "BLDGFLOOR":
          if (base.CanAutoLoad(name))
          {
            this.LoadByKey();
          }
          val = _associatedPropertyBaseData.BLDGFLOOR;
          break;
        case "BLDGROOM":
          if (base.CanAutoLoad(name))
          {
            this.LoadByKey();
          }
          val = _associatedPropertyBaseData.BLDGROOM;
          break;
        case "COMMENTS":
          if (base.CanAutoLoad(name))
          {
            this.LoadByKey();
          }
          val = _associatedPropertyBaseData.COMMENTS;
          break;
        case "COMPKEY":
          if (base.CanAutoLoad(name))
          {
            this.LoadByKey();
          }
          val = _associatedPropertyBaseData.COMPKEY;
          break;
        case "ENDDTTM":
          if (base.CanAutoLoad(name))
          {
            this.LoadByKey();
          }
          val = _associatedPropertyBaseData.ENDDTTM;
          break;
        case "LINEARFROMFT":
          if (base.CanAutoLoad(name))
          {
            this.LoadByKey();
          }
          val = _associatedPropertyBaseData.LINEARFROMFT;
          break;
        case "LINEARFROMM":
          if (base.CanAutoLoad(name))
          {
            this.LoadByKey();
          }
          val = _associatedPropertyBaseData.LINEARFROMM;
          break;
        case "LINEARTOFT":
          if (base.CanAutoLoad(name))
          {
            this.LoadByKey();
          }
          val = _associatedPropertyBaseData.LINEARTOFT;
          break;
        case "LINEARTOM":
          if (base.CanAutoLoad(name))
          {
            this.LoadByKey();
          }
          val = _associatedPropertyBaseData.LINEARTOM;
          break;
        case "LINKEDLOCFLAG":
          if (base.CanAutoLoad(name))
          {
            this.LoadByKey();
          }
          val = _associatedPropertyBaseData.LINKEDLOCFLAG;
          break;
        case "MODBY":
          if (base.CanAutoLoad(name))
          {
            this.LoadByKey();
          }
          val = _associatedPropertyBaseData.MODBY;
          break;
        case "MODDTTM":
          if (base.CanAutoLoad(name))
          {
            this.LoadByKey();
          }
          val = _associatedPropertyBaseData.MODDTTM;
          break;
        case "PRCLKEY":
          if (base.CanAutoLoad(name))
          {
            this.LoadByKey();
          }
          val = _associatedPropertyBaseData.PRCLKEY;
          break;
        case "PROJASSOCPROPKEY":
          val = _associatedPropertyBaseData.PROJASSOCPROPKEY;
          break;
        case "PROPKEY":
          if (base.CanAutoLoad(name))
          {
            this.LoadByKey();
          }
          val = _associatedPropertyBaseData.PROPKEY;
          break;
        case "SITERELATIONSHIP":
          if (base.CanAutoLoad(name))
          {
            this.LoadByKey();
          }
          val = _associatedPropertyBaseData.SITERELATIONSHIP;
          break;
        case "SITESTATUS":
          if (base.CanAutoLoad(name))
          {
            this.LoadByKey();
          }
          val = _associatedPropertyBaseData.SITESTATUS;
          break;
        case "STARTDTTM":
          if (base.CanAutoLoad(name))
          {
            this.LoadByKey();
          }
          val = _associatedPropertyBaseData.STARTDTTM;
          break;
        case "TYPE":
          if (base.CanAutoLoad(name))
          {
            this.LoadByKey();
          }
          val = _associatedPropertyBaseData.TYPE;
          break;
        default:
          val = base.GetDataValue(name);
          break;
      }
      return val;
    }
    public static Welririx.Core.Result GetFKRelationships(ref Welririx.Core.Data.RelationPool oFKRelationships)
    {
      Welririx.Core.Result oResult = Welririx.Core.Result.Success;

      if (!oFKRelationships.ContainsKey("FK_PROJASSOCPROP_ADDRESS1"))
      {
        Welririx.Core.Data.CRelation oRelation = new Welririx.Core.Data.CRelation();
        oRelation.Name = "FK_PROJASSOCPROP_ADDRESS";
        oRelation.FromProdFamAndTable = "CDR.Project.PROJASSOCPROP";
        oRelation.FromKey = "ADDRKEY";
        oRelation.ToProdFamAndTable = "Property.ADDRESS";
        oRelation.ToKey = "ADDRKEY";
        oRelation.CommonID = "AssociatedProperties";
        oFKRelationships.Add("FK_PROJASSOCPROP_ADDRESS1", oRelation);
      }

      if (!oFKRelationships.ContainsKey("FK_PROJASSOCPROP_ASSET1"))
      {
        Welririx.Core.Data.CRelation oRelation = new Welririx.Core.Data.CRelation();
        oRelation.Name = "FK_PROJASSOCPROP_ASSET";
        oRelation.FromProdFamAndTable = "CDR.Project.PROJASSOCPROP";
        oRelation.FromKey = "COMPKEY";
        oRelation.ToProdFamAndTable = "AssetManagement.COMP";
        oRelation.ToKey = "COMPKEY";
        oRelation.CommonID = "AssociatedProperties";
        oFKRelationships.Add("FK_PROJASSOCPROP_ASSET1", oRelation);
      }

      if (!oFKRelationships.ContainsKey("FK_PROJASSOCPROP_FLOOR1"))
      {
        Welririx.Core.Data.CRelation oRelation = new Welririx.Core.Data.CRelation();
        oRelation.Name = "FK_PROJASSOCPROP_FLOOR";
        oRelation.FromProdFamAndTable = "CDR.Project.PROJASSOCPROP";
        oRelation.FromKey = "BLDGFLOOR";
        oRelation.ToProdFamAndTable = "AssetManagement.Building.BLDGFLOR";
        oRelation.ToKey = "BLDGDTLKEY";
        oRelation.CommonID = "AssociatedProperties";
        oFKRelationships.Add("FK_PROJASSOCPROP_FLOOR1", oRelation);
      }

      if (!oFKRelationships.ContainsKey("FK_PROJASSOCPROP_ROOM1"))
      {
        Welririx.Core.Data.CRelation oRelation = new Welririx.Core.Data.CRelation();
        oRelation.Name = "FK_PROJASSOCPROP_ROOM";
        oRelation.FromProdFamAndTable = "CDR.Project.PROJASSOCPROP";
        oRelation.FromKey = "BLDGROOM";
        oRelation.ToProdFamAndTable = "AssetManagement.Building.BLDGROOM";
        oRelation.ToKey = "BLDGDTLKEY";
        oRelation.CommonID = "AssociatedProperties";
        oFKRelationships.Add("FK_PROJASSOCPROP_ROOM1", oRelation);
      }

      if (!oFKRelationships.ContainsKey("FK_PROJASSOCPROP_PRCLKEY1"))
      {
        Welririx.Core.Data.CRelation oRelation = new Welririx.Core.Data.CRelation();
        oRelation.Name = "FK_PROJASSOCPROP_PRCLKEY";
        oRelation.FromProdFamAndTable = "CDR.Project.PROJASSOCPROP";
        oRelation.FromKey = "PRCLKEY";
        oRelation.ToProdFamAndTable = "Property.PARCEL";
        oRelation.ToKey = "PRCLKEY";
        oRelation.CommonID = "AssociatedProperties";
        oFKRelationships.Add("FK_PROJASSOCPROP_PRCLKEY1", oRelation);
      }

      if (!oFKRelationships.ContainsKey("FK_PROJASSOCPROP_PROJAPPL1"))
      {
        Welririx.Core.Data.CRelation oRelation = new Welririx.Core.Data.CRelation();
        oRelation.Name = "FK_PROJASSOCPROP_PROJAPPL";
        oRelation.FromProdFamAndTable = "CDR.Project.PROJASSOCPROP";
        oRelation.FromKey = "APPROJKEY";
        oRelation.ToProdFamAndTable = "CDR.Project.PROJAPPL";
        oRelation.ToKey = "APPROJKEY";
        oRelation.CommonID = "AssociatedProperties";
        oFKRelationships.Add("FK_PROJASSOCPROP_PROJAPPL1", oRelation);
      }

      if (!oFKRelationships.ContainsKey("FK_PROJASSOCPROP_PROPERTY1"))
      {
        Welririx.Core.Data.CRelation oRelation = new Welririx.Core.Data.CRelation();
        oRelation.Name = "FK_PROJASSOCPROP_PROPERTY";
        oRelation.FromProdFamAndTable = "CDR.Project.PROJASSOCPROP";
        oRelation.FromKey = "PROPKEY";
        oRelation.ToProdFamAndTable = "Property.PROPERTYINFORMATION";
        oRelation.ToKey = "PROPKEY";
        oRelation.CommonID = "AssociatedProperties";
        oFKRelationships.Add("FK_PROJASSOCPROP_PROPERTY1", oRelation);
      }

      if (!oFKRelationships.ContainsKey("FK_PROJ_ASSOC_RELATION1"))
      {
        Welririx.Core.Data.CRelation oRelation = new Welririx.Core.Data.CRelation();
        oRelation.Name = "FK_PROJ_ASSOC_RELATION";
        oRelation.FromProdFamAndTable = "CDR.Project.PROJASSOCPROP";
        oRelation.FromKey = "SITERELATIONSHIP";
        oRelation.ToProdFamAndTable = "CDR.SITERELATIONSHIP";
        oRelation.ToKey = "CODE";
        oRelation.CommonID = "SiteRelationship";
        oFKRelationships.Add("FK_PROJ_ASSOC_RELATION1", oRelation);
      }

      if (!oFKRelationships.ContainsKey("FK_PROJ_ASSOC_STATUS1"))
      {
        Welririx.Core.Data.CRelation oRelation = new Welririx.Core.Data.CRelation();
        oRelation.Name = "FK_PROJ_ASSOC_STATUS";
        oRelation.FromProdFamAndTable = "CDR.Project.PROJASSOCPROP";
        oRelation.FromKey = "SITESTATUS";
        oRelation.ToProdFamAndTable = "CDR.SITESTATUS";
        oRelation.ToKey = "CODE";
        oRelation.CommonID = "SiteStatus";
        oFKRelationships.Add("FK_PROJ_ASSOC_STATUS1", oRelation);
      }

      return oResult;
    }
    public static Welririx.Core.Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
    {
      Welririx.Core.Result oResult = Welririx.Core.Result.Success;
      
      if (m_SchemaTable == null)
      {
        lock (m_SchemaTableSync)
        {
          if (m_SchemaTable == null)
          {
            oTable = new Welririx.Core.Data.SchemaTable();
            oTable.Name = "PROJASSOCPROP";
            oTable.Owner = "CDR_Project";
            oTable.CommonID = "AssociatedProperty";
            oTable.ProductFamily = "CDR.Project";
            oTable.HasNullRec = true;
            oTable.Moniker = "Welririx.CDR.Project.AssociatedProperty";
            oTable.TableType = Welririx.Core.Data.TableType.Value|Welririx.Core.Data.TableType.Regular;
            
            Welririx.Core.Data.SchemaColumn oCol0 = new Welririx.Core.Data.SchemaColumn();
            oCol0.Name = "ADDBY";
            oCol0.CommonID = "AddedBy";
            oCol0.DataType = "V";
            oCol0.ParentObject = oTable;
            oCol0.Length = 30;
            oCol0.UseSearchOrder = (short) 0;
            oCol0.ShowSearchOrder = (short) 0;
            oCol0.DefaultValue = "";
            oCol0.HasCheckConstraint = false;
            oTable.Columns.Add("ADDBY", oCol0);
            
            Welririx.Core.Data.SchemaColumn oCol1 = new Welririx.Core.Data.SchemaColumn();
            oCol1.Name = "ADDDTTM";
            oCol1.CommonID = "AddedDateTime";
            oCol1.DataType = "T";
            oCol1.ParentObject = oTable;
            oCol1.Length = 0;
            oCol1.UseSearchOrder = (short) 0;
            oCol1.ShowSearchOrder = (short) 0;
            oCol1.DefaultValue = "GETDATE()";
            oCol1.HasCheckConstraint = false;
            oTable.Columns.Add("ADDDTTM", oCol1);
            
            Welririx.Core.Data.SchemaColumn oCol2 = new Welririx.Core.Data.SchemaColumn();
            oCol2.Name = "ADDRKEY";
            oCol2.CommonID = "Address";
            oCol2.DataType = "I";
            oCol2.ParentObject = oTable;
            oCol2.Length = 0;
            oCol2.UseSearchOrder = (short) 0;
            oCol2.ShowSearchOrder = (short) 0;
            oCol2.DefaultValue = "1";
            oCol2.HasCheckConstraint = false;
            oCol2.FKey = "Property.ADDRESS";
            oCol2.FKeyAsCommonID = "Property.Address";
            oCol2.FKeyColName = "ADDRKEY";
            oTable.Columns.Add("ADDRKEY", oCol2);
            
            Welririx.Core.Data.SchemaColumn oCol3 = new Welririx.Core.Data.SchemaColumn();
            oCol3.Name = "COMPKEY";
            oCol3.CommonID = "Asset";
            oCol3.DataType = "I";
            oCol3.ParentObject = oTable;
            oCol3.Length = 0;
            oCol3.UseSearchOrder = (short) 0;
            oCol3.ShowSearchOrder = (short) 0;
            oCol3.DefaultValue = "1";
            oCol3.HasCheckConstraint = false;
            oCol3.FKey = "AssetManagement.COMP";
            oCol3.FKeyAsCommonID = "AssetManagement.Asset";
            oCol3.FKeyColName = "COMPKEY";
            oTable.Columns.Add("COMPKEY", oCol3);
            
            Welririx.Core.Data.SchemaColumn oCol4 = new Welririx.Core.Data.SchemaColumn();
            oCol4.Name = "PROJASSOCPROPKEY";
            oCol4.CommonID = "AssociatedPropertyKey";
            oCol4.DataType = "I";
            oCol4.ParentObject = oTable;
            oCol4.Length = 0;
            oCol4.UseSearchOrder = (short) 0;
            oCol4.ShowSearchOrder = (short) 0;
            oCol4.DefaultValue = "";
            oCol4.HasCheckConstraint = false;
            oCol4.Key = "PRIMARY";
            oCol4.RefTable = "ZEQ_PROJASSOCPROP";
            oTable.PrimaryKeyColl.Add("PROJASSOCPROPKEY");
            oTable.Columns.Add("PROJASSOCPROPKEY", oCol4);
            
            Welririx.Core.Data.SchemaColumn oCol5 = new Welririx.Core.Data.SchemaColumn();
            oCol5.Name = "BLDGFLOOR";
            oCol5.CommonID = "BuildingFloor";
            oCol5.DataType = "I";
            oCol5.ParentObject = oTable;
            oCol5.Length = 0;
            oCol5.UseSearchOrder = (short) 0;
            oCol5.ShowSearchOrder = (short) 0;
            oCol5.DefaultValue = "1";
            oCol5.HasCheckConstraint = false;
            oCol5.FKey = "AssetManagement.Building.BLDGFLOR";
            oCol5.FKeyAsCommonID = "AssetManagement.Building.BuildingFloor";
            oCol5.FKeyColName = "BLDGDTLKEY";
            oTable.Columns.Add("BLDGFLOOR", oCol5);
            
            Welririx.Core.Data.SchemaColumn oCol6 = new Welririx.Core.Data.SchemaColumn();
            oCol6.Name = "BLDGROOM";
            oCol6.CommonID = "BuildingRoom";
            oCol6.DataType = "I";
            oCol6.ParentObject = oTable;
            oCol6.Length = 0;
            oCol6.UseSearchOrder = (short) 0;
            oCol6.ShowSearchOrder = (short) 0;
            oCol6.DefaultValue = "1";
            oCol6.HasCheckConstraint = false;
            oCol6.FKey = "AssetManagement.Building.BLDGROOM";
            oCol6.FKeyAsCommonID = "AssetManagement.Building.BuildingRoom";
            oCol6.FKeyColName = "BLDGDTLKEY";
            oTable.Columns.Add("BLDGROOM", oCol6);
            
            Welririx.Core.Data.SchemaColumn oCol7 = new Welririx.Core.Data.SchemaColumn();
            oCol7.Name = "COMMENTS";
            oCol7.CommonID = "Comments";
            oCol7.DataType = "N";
            oCol7.ParentObject = oTable;
            oCol7.Length = 0;
            oCol7.UseSearchOrder = (short) 0;
            oCol7.ShowSearchOrder = (short) 0;
            oCol7.DefaultValue = "";
            oCol7.HasCheckConstraint = false;
            oTable.Columns.Add("COMMENTS", oCol7);
            
            Welririx.Core.Data.SchemaColumn oCol8 = new Welririx.Core.Data.SchemaColumn();
            oCol8.Name = "ENDDTTM";
            oCol8.CommonID = "EndDateTime";
            oCol8.DataType = "T";
            oCol8.ParentObject = oTable;
            oCol8.Length = 0;
            oCol8.UseSearchOrder = (short) 0;
            oCol8.ShowSearchOrder = (short) 0;
            oCol8.DefaultValue = "";
            oCol8.HasCheckConstraint = false;
            oTable.Columns.Add("ENDDTTM", oCol8);
            
            Welririx.Core.Data.SchemaColumn oCol9 = new Welririx.Core.Data.SchemaColumn();
            oCol9.Name = "LINKEDLOCFLAG";
            oCol9.CommonID = "isLinkedLocation";
            oCol9.DataType = "V";
            oCol9.ParentObject = oTable;
            oCol9.Length = 1;
            oCol9.UseSearchOrder = (short) 0;
            oCol9.ShowSearchOrder = (short) 0;
            oCol9.DefaultValue = "N";
            oCol9.HasCheckConstraint = true;
            oTable.Columns.Add("LINKEDLOCFLAG", oCol9);
            
            Welririx.Core.Data.SchemaColumn oCol10 = new Welririx.Core.Data.SchemaColumn();
            oCol10.Name = "MODBY";
            oCol10.CommonID = "LastModifiedBy";
            oCol10.DataType = "V";
            oCol10.ParentObject = oTable;
            oCol10.Length = 30;
            oCol10.UseSearchOrder = (short) 0;
            oCol10.ShowSearchOrder = (short) 0;
            oCol10.DefaultValue = "";
            oCol10.HasCheckConstraint = false;
            oTable.Columns.Add("MODBY", oCol10);
            
            Welririx.Core.Data.SchemaColumn oCol11 = new Welririx.Core.Data.SchemaColumn();
            oCol11.Name = "MODDTTM";
            oCol11.CommonID = "LastModifiedDateTime";
            oCol11.DataType = "T";
            oCol11.ParentObject = oTable;
            oCol11.Length = 0;
            oCol11.UseSearchOrder = (short) 0;
            oCol11.ShowSearchOrder = (short) 0;
            oCol11.DefaultValue = "";
            oCol11.HasCheckConstraint = false;
            oTable.Columns.Add("MODDTTM", oCol11);
            
            Welririx.Core.Data.SchemaColumn oCol12 = new Welririx.Core.Data.SchemaColumn();
            oCol12.Name = "LINEARFROMFT";
            oCol12.CommonID = "LinearFromFeet";
            oCol12.DataType = "F";
            oCol12.ParentObject = oTable;
            oCol12.Length = 0;
            oCol12.UseSearchOrder = (short) 0;
            oCol12.ShowSearchOrder = (short) 0;
            oCol12.DefaultValue = "0";
            oCol12.HasCheckConstraint = false;
            oTable.Columns.Add("LINEARFROMFT", oCol12);
            
            Welririx.Core.Data.SchemaColumn oCol13 = new Welririx.Core.Data.SchemaColumn();
            oCol13.Name = "LINEARFROMM";
            oCol13.CommonID = "LinearFromMeters";
            oCol13.DataType = "F";
            oCol13.ParentObject = oTable;
            oCol13.Length = 0;
            oCol13.UseSearchOrder = (short) 0;
            oCol13.ShowSearchOrder = (short) 0;
            oCol13.DefaultValue = "0";
            oCol13.HasCheckConstraint = false;
            oTable.Columns.Add("LINEARFROMM", oCol13);
            
            Welririx.Core.Data.SchemaColumn oCol14 = new Welririx.Core.Data.SchemaColumn();
            oCol14.Name = "LINEARTOFT";
            oCol14.CommonID = "LinearToFeet";
            oCol14.DataType = "F";
            oCol14.ParentObject = oTable;
            oCol14.Length = 0;
            oCol14.UseSearchOrder = (short) 0;
            oCol14.ShowSearchOrder = (short) 0;
            oCol14.DefaultValue = "0";
            oCol14.HasCheckConstraint = false;
            oTable.Columns.Add("LINEARTOFT", oCol14);
            
            Welririx.Core.Data.SchemaColumn oCol15 = new Welririx.Core.Data.SchemaColumn();
            oCol15.Name = "LINEARTOM";
            oCol15.CommonID = "LinearToMeters";
            oCol15.DataType = "F";
            oCol15.ParentObject = oTable;
            oCol15.Length = 0;
            oCol15.UseSearchOrder = (short) 0;
            oCol15.ShowSearchOrder = (short) 0;
            oCol15.DefaultValue = "0";
            oCol15.HasCheckConstraint = false;
            oTable.Columns.Add("LINEARTOM", oCol15);
            
            Welririx.Core.Data.SchemaColumn oCol16 = new Welririx.Core.Data.SchemaColumn();
            oCol16.Name = "PRCLKEY";
            oCol16.CommonID = "Parcel";
            oCol16.DataType = "I";
            oCol16.ParentObject = oTable;
            oCol16.Length = 0;
            oCol16.UseSearchOrder = (short) 0;
            oCol16.ShowSearchOrder = (short) 0;
            oCol16.DefaultValue = "1";
            oCol16.HasCheckConstraint = false;
            oCol16.FKey = "Property.PARCEL";
            oCol16.FKeyAsCommonID = "Property.Parcel";
            oCol16.FKeyColName = "PRCLKEY";
            oTable.Columns.Add("PRCLKEY", oCol16);
            
            Welririx.Core.Data.SchemaColumn oCol17 = new Welririx.Core.Data.SchemaColumn();
            oCol17.Name = "APPROJKEY";
            oCol17.CommonID = "ProjectApplication";
            oCol17.DataType = "I";
            oCol17.ParentObject = oTable;
            oCol17.Length = 0;
            oCol17.UseSearchOrder = (short) 0;
            oCol17.ShowSearchOrder = (short) 0;
            oCol17.DefaultValue = "1";
            oCol17.HasCheckConstraint = false;
            oCol17.FKey = "CDR.Project.PROJAPPL";
            oCol17.FKeyAsCommonID = "CDR.Project.ProjectApplication";
            oCol17.FKeyColName = "APPROJKEY";
            oTable.Columns.Add("APPROJKEY", oCol17);
            
            Welririx.Core.Data.SchemaColumn oCol18 = new Welririx.Core.Data.SchemaColumn();
            oCol18.Name = "PROPKEY";
            oCol18.CommonID = "Property";
            oCol18.DataType = "I";
            oCol18.ParentObject = oTable;
            oCol18.Length = 0;
            oCol18.UseSearchOrder = (short) 0;
            oCol18.ShowSearchOrder = (short) 0;
            oCol18.DefaultValue = "1";
            oCol18.HasCheckConstraint = false;
            oCol18.FKey = "Property.PROPERTYINFORMATION";
            oCol18.FKeyAsCommonID = "Property.PropertyInformation";
            oCol18.FKeyColName = "PROPKEY";
            oTable.Columns.Add("PROPKEY", oCol18);
            
            Welririx.Core.Data.SchemaColumn oCol19 = new Welririx.Core.Data.SchemaColumn();
            oCol19.Name = "SITERELATIONSHIP";
            oCol19.CommonID = "SiteRelationship";
            oCol19.DataType = "V";
            oCol19.ParentObject = oTable;
            oCol19.Length = 10;
            oCol19.UseSearchOrder = (short) 0;
            oCol19.ShowSearchOrder = (short) 0;
            oCol19.DefaultValue = " ";
            oCol19.HasCheckConstraint = false;
            oCol19.FKey = "CDR.SITERELATIONSHIP";
            oCol19.FKeyAsCommonID = "CDR.SiteRelationship";
            oCol19.FKeyColName = "CODE";
            oTable.Columns.Add("SITERELATIONSHIP", oCol19);
            
            Welririx.Core.Data.SchemaColumn oCol20 = new Welririx.Core.Data.SchemaColumn();
            oCol20.Name = "SITESTATUS";
            oCol20.CommonID = "SiteStatus";
            oCol20.DataType = "V";
            oCol20.ParentObject = oTable;
            oCol20.Length = 10;
            oCol20.UseSearchOrder = (short) 0;
            oCol20.ShowSearchOrder = (short) 0;
            oCol20.DefaultValue = " ";
            oCol20.HasCheckConstraint = false;
            oCol20.FKey = "CDR.SITESTATUS";
            oCol20.FKeyAsCommonID = "CDR.SiteStatus";
            oCol20.FKeyColName = "CODE";
            oTable.Columns.Add("SITESTATUS", oCol20);
            
            Welririx.Core.Data.SchemaColumn oCol21 = new Welririx.Core.Data.SchemaColumn();
            oCol21.Name = "STARTDTTM";
            oCol21.CommonID = "StartDateTime";
            oCol21.DataType = "T";
            oCol21.ParentObject = oTable;
            oCol21.Length = 0;
            oCol21.UseSearchOrder = (short) 0;
            oCol21.ShowSearchOrder = (short) 0;
            oCol21.DefaultValue = "";
            oCol21.HasCheckConstraint = false;
            oTable.Columns.Add("STARTDTTM", oCol21);
            
            Welririx.Core.Data.SchemaColumn oCol22 = new Welririx.Core.Data.SchemaColumn();
            oCol22.Name = "TYPE";
            oCol22.CommonID = "Type";
            oCol22.DataType = "I";
            oCol22.ParentObject = oTable;
            oCol22.Length = 0;
            oCol22.UseSearchOrder = (short) 0;
            oCol22.ShowSearchOrder = (short) 0;
            oCol22.DefaultValue = "1";
            oCol22.HasCheckConstraint = true;
            oTable.Columns.Add("TYPE", oCol22);
            
            m_SchemaTable = oTable;
          }
        }
      }
      oTable = m_SchemaTable;
      return oResult;
    }
    public static string GetTableNameOfChildCollection(string sFKCommonID)
    {
      return null;
    }
    protected override Welririx.Core.Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
    {
      Welririx.Core.Result oResult = Result.Success;
      oTable = null;
      oResult = GetSchemaTable(out oTable);
      if(oResult.IsSuccess)
      {
        oResult = AppendParentClassColumnsToSchema(ref oTable);
      }
      return oResult;
    }
    
    public override Welririx.Core.Result SetDataValue(string name, object value)
    {
      Result oResult = Result.Success;
  
      switch (name.ToUpper())
      {
        case "ADDBY":

          if (base.CanAutoLoad(name))
          {
            this.LoadByKey();
          }
            if (value is string)
            {  
              if ((string) value != _associatedPropertyBaseData.ADDBY)
            {
              _associatedPropertyBaseData.SetDirty("ADDBY");
              _associatedPropertyBaseData.ADDBY = (string) value;
              this.InternalOnPropertyChanged("ADDBY", this._associatedPropertyBaseData.ADDBY);
            }
            if (Welririx.Core.Business.Component.IsEmptyValue(value))
            {
              _associatedPropertyBaseData.SetNull("ADDBY");
            }
            else
            {
              _associatedPropertyBaseData.SetNotNull("ADDBY");
            }
          }  
          else
          {
            oResult = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
          }
          break;
        case "ADDDTTM":

          if (base.CanAutoLoad(name))
          {
            this.LoadByKey();
          }
            if(value is System.DateTime)
            {
              if ((System.DateTime) value != _associatedPropertyBaseData.ADDDTTM)
            {
              _associatedPropertyBaseData.SetDirty("ADDDTTM");
              _associatedPropertyBaseData.ADDDTTM = (System.DateTime) value;
              this.InternalOnPropertyChanged("ADDDTTM", this._associatedPropertyBaseData.ADDDTTM);
            }
            if (Welririx.Core.Business.Component.IsEmptyValue(value))
            {
              _associatedPropertyBaseData.SetNull("ADDDTTM");
            }
            else
            {
              _associatedPropertyBaseData.SetNotNull("ADDDTTM");
            }
          }  
          else
          {
            oResult = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", System.Convert.ToString(value)));
          }
          break;
        case "ADDRKEY":

          if (base.CanAutoLoad(name))
          {
            this.LoadByKey();
          }
            if (value is int)
            {  
              if ((int)value != _associatedPropertyBaseData.ADDRKEY)
            {
              _associatedPropertyBaseData.SetDirty("ADDRKEY");
              _associatedPropertyBaseData.ADDRKEY = (int) value;
              this.InternalOnPropertyChanged("ADDRKEY", this._associatedPropertyBaseData.ADDRKEY);
            }
            if (Welririx.Core.Business.Component.IsEmptyValue(value))
            {
              _associatedPropertyBaseData.SetNull("ADDRKEY");
            }
            else
            {
              _associatedPropertyBaseData.SetNotNull("ADDRKEY");
            }
          }  
          else
          {
            oResult = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
          }
          break;
        case "APPROJKEY":

          if (base.CanAutoLoad(name))
          {
            this.LoadByKey();
          }
            if (value is int)
            {  
              if ((int)value != _associatedPropertyBaseData.APPROJKEY)
            {
              _associatedPropertyBaseData.SetDirty("APPROJKEY");
              _associatedPropertyBaseData.APPROJKEY = (int) value;
              this.InternalOnPropertyChanged("APPROJKEY", this._associatedPropertyBaseData.APPROJKEY);
            }
            if (Welririx.Core.Business.Component.IsEmptyValue(value))
            {
              _associatedPropertyBaseData.SetNull("APPROJKEY");
            }
            else
            {
              _associatedPropertyBaseData.SetNotNull("APPROJKEY");
            }
          }  
          else
          {
            oResult = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
          }
          break;
        case "BLDGFLOOR":

          if (base.CanAutoLoad(name))
          {
            this.LoadByKey();
          }
            if (value is int)
            {  
              if ((int)value != _associatedPropertyBaseData.BLDGFLOOR)
            {
              _associatedPropertyBaseData.SetDirty("BLDGFLOOR");
              _associatedPropertyBaseData.BLDGFLOOR = (int) value;
              this.InternalOnPropertyChanged("BLDGFLOOR", this._associatedPropertyBaseData.BLDGFLOOR);
            }
            if (Welririx.Core.Business.Component.IsEmptyValue(value))
            {
              _associatedPropertyBaseData.SetNull("BLDGFLOOR");
            }
            else
            {
              _associatedPropertyBaseData.SetNotNull("BLDGFLOOR");
            }
          }  
          else
          {
            oResult = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
          }
          break;
        case "BLDGROOM":

          if (base.CanAutoLoad(name))
          {
            this.LoadByKey();
          }
            if (value is int)
            {  
              if ((int)value != _associatedPropertyBaseData.BLDGROOM)
            {
              _associatedPropertyBaseData.SetDirty("BLDGROOM");
              _associatedPropertyBaseData.BLDGROOM = (int) value;
              this.InternalOnPropertyChanged("BLDGROOM", this._associatedPropertyBaseData.BLDGROOM);
            }
            if (Welririx.Core.Business.Component.IsEmptyValue(value))
            {
              _associatedPropertyBaseData.SetNull("BLDGROOM");
            }
            else
            {
              _associatedPropertyBaseData.SetNotNull("BLDGROOM");
            }
          }  
          else
          {
            oResult = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
          }
          break;
        case "COMMENTS":

          if (base.CanAutoLoad(name))
          {
            this.LoadByKey();
          }
            if (value is string)
            {  
              if ((string) value != _associatedPropertyBaseData.COMMENTS)
            {
              _associatedPropertyBaseData.SetDirty("COMMENTS");
              _associatedPropertyBaseData.COMMENTS = (string) value;
              this.InternalOnPropertyChanged("COMMENTS", this._associatedPropertyBaseData.COMMENTS);
            }
            if (Welririx.Core.Business.Component.IsEmptyValue(value))
            {
              _associatedPropertyBaseData.SetNull("COMMENTS");
            }
            else
            {
              _associatedPropertyBaseData.SetNotNull("COMMENTS");
            }
          }  
          else
          {
            oResult = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
          }
          break;
        case "COMPKEY":

          if (base.CanAutoLoad(name))
          {
            this.LoadByKey();
          }
            if (value is int)
            {  
              if ((int)value != _associatedPropertyBaseData.COMPKEY)
            {
              _associatedPropertyBaseData.SetDirty("COMPKEY");
              _associatedPropertyBaseData.COMPKEY = (int) value;
              this.InternalOnPropertyChanged("COMPKEY", this._associatedPropertyBaseData.COMPKEY);
            }
            if (Welririx.Core.Business.Component.IsEmptyValue(value))
            {
              _associatedPropertyBaseData.SetNull("COMPKEY");
            }
            else
            {
              _associatedPropertyBaseData.SetNotNull("COMPKEY");
            }
          }  
          else
          {
            oResult = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
          }
          break;
        case "ENDDTTM":

          if (base.CanAutoLoad(name))
          {
            this.LoadByKey();
          }
            if(value is System.DateTime)
            {
              if ((System.DateTime) value != _associatedPropertyBaseData.ENDDTTM)
            {
              _associatedPropertyBaseData.SetDirty("ENDDTTM");
              _associatedPropertyBaseData.ENDDTTM = (System.DateTime) value;
              this.InternalOnPropertyChanged("ENDDTTM", this._associatedPropertyBaseData.ENDDTTM);
            }
            if (Welririx.Core.Business.Component.IsEmptyValue(value))
            {
              _associatedPropertyBaseData.SetNull("ENDDTTM");
            }
            else
            {
              _associatedPropertyBaseData.SetNotNull("ENDDTTM");
            }
          }  
          else
          {
            oResult = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", System.Convert.ToString(value)));
          }
          break;
        case "LINEARFROMFT":

          if (base.CanAutoLoad(name))
          {
            this.LoadByKey();
          }
            if(value is double)
            {
              if ((double)value != _associatedPropertyBaseData.LINEARFROMFT)
            {
              _associatedPropertyBaseData.SetDirty("LINEARFROMFT");
              _associatedPropertyBaseData.LINEARFROMFT = (double) value;
              this.InternalOnPropertyChanged("LINEARFROMFT", this._associatedPropertyBaseData.LINEARFROMFT);
            }
            if (Welririx.Core.Business.Component.IsEmptyValue(value))
            {
              _associatedPropertyBaseData.SetNull("LINEARFROMFT");
            }
            else
            {
              _associatedPropertyBaseData.SetNotNull("LINEARFROMFT");
            }
          }  
          else
          {
            oResult = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.Double", System.Convert.ToString(value)));
          }
          break;
        case "LINEARFROMM":

          if (base.CanAutoLoad(name))
          {
            this.LoadByKey();
          }
            if(value is double)
            {
              if ((double)value != _associatedPropertyBaseData.LINEARFROMM)
            {
              _associatedPropertyBaseData.SetDirty("LINEARFROMM");
              _associatedPropertyBaseData.LINEARFROMM = (double) value;
              this.InternalOnPropertyChanged("LINEARFROMM", this._associatedPropertyBaseData.LINEARFROMM);
            }
            if (Welririx.Core.Business.Component.IsEmptyValue(value))
            {
              _associatedPropertyBaseData.SetNull("LINEARFROMM");
            }
            else
            {
              _associatedPropertyBaseData.SetNotNull("LINEARFROMM");
            }
          }  
          else
          {
            oResult = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.Double", System.Convert.ToString(value)));
          }
          break;
        case "LINEARTOFT":

          if (base.CanAutoLoad(name))
          {
            this.LoadByKey();
          }
            if(value is double)
            {
              if ((double)value != _associatedPropertyBaseData.LINEARTOFT)
            {
              _associatedPropertyBaseData.SetDirty("LINEARTOFT");
              _associatedPropertyBaseData.LINEARTOFT = (double) value;
              this.InternalOnPropertyChanged("LINEARTOFT", this._associatedPropertyBaseData.LINEARTOFT);
            }
            if (Welririx.Core.Business.Component.IsEmptyValue(value))
            {
              _associatedPropertyBaseData.SetNull("LINEARTOFT");
            }
            else
            {
              _associatedPropertyBaseData.SetNotNull("LINEARTOFT");
            }
          }  
          else
          {
            oResult = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.Double", System.Convert.ToString(value)));
          }
          break;
        case "LINEARTOM":

          if (base.CanAutoLoad(name))
          {
            this.LoadByKey();
          }
            if(value is double)
            {
              if ((double)value != _associatedPropertyBaseData.LINEARTOM)
            {
              _associatedPropertyBaseData.SetDirty("LINEARTOM");
              _associatedPropertyBaseData.LINEARTOM = (double) value;
              this.InternalOnPropertyChanged("LINEARTOM", this._associatedPropertyBaseData.LINEARTOM);
            }
            if (Welririx.Core.Business.Component.IsEmptyValue(value))
            {
              _associatedPropertyBaseData.SetNull("LINEARTOM");
            }
            else
            {
              _associatedPropertyBaseData.SetNotNull("LINEARTOM");
            }
          }  
          else
          {
            oResult = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.Double", System.Convert.ToString(value)));
          }
          break;
        case "LINKEDLOCFLAG":

          if (base.CanAutoLoad(name))
          {
            this.LoadByKey();
          }
            if (value is string)
            {  
              if ((string) value != _associatedPropertyBaseData.LINKEDLOCFLAG)
            {
              _associatedPropertyBaseData.SetDirty("LINKEDLOCFLAG");
              _associatedPropertyBaseData.LINKEDLOCFLAG = (string) value;
              this.InternalOnPropertyChanged("LINKEDLOCFLAG", this._associatedPropertyBaseData.LINKEDLOCFLAG);
            }
            if (Welririx.Core.Business.Component.IsEmptyValue(value))
            {
              _associatedPropertyBaseData.SetNull("LINKEDLOCFLAG");
            }
            else
            {
              _associatedPropertyBaseData.SetNotNull("LINKEDLOCFLAG");
            }
          }  
          else
          {
            oResult = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
          }
          break;
        case "MODBY":

          if (base.CanAutoLoad(name))
          {
            this.LoadByKey();
          }
            if (value is string)
            {  
              if ((string) value != _associatedPropertyBaseData.MODBY)
            {
              _associatedPropertyBaseData.SetDirty("MODBY");
              _associatedPropertyBaseData.MODBY = (string) value;
              this.InternalOnPropertyChanged("MODBY", this._associatedPropertyBaseData.MODBY);
            }
            if (Welririx.Core.Business.Component.IsEmptyValue(value))
            {
              _associatedPropertyBaseData.SetNull("MODBY");
            }
            else
            {
              _associatedPropertyBaseData.SetNotNull("MODBY");
            }
          }  
          else
          {
            oResult = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
          }
          break;
        case "MODDTTM":

          if (base.CanAutoLoad(name))
          {
            this.LoadByKey();
          }
            if(value is System.DateTime)
            {
              if ((System.DateTime) value != _associatedPropertyBaseData.MODDTTM)
            {
              _associatedPropertyBaseData.SetDirty("MODDTTM");
              _associatedPropertyBaseData.MODDTTM = (System.DateTime) value;
              this.InternalOnPropertyChanged("MODDTTM", this._associatedPropertyBaseData.MODDTTM);
            }
            if (Welririx.Core.Business.Component.IsEmptyValue(value))
            {
              _associatedPropertyBaseData.SetNull("MODDTTM");
            }
            else
            {
              _associatedPropertyBaseData.SetNotNull("MODDTTM");
            }
          }  
          else
          {
            oResult = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", System.Convert.ToString(value)));
          }
          break;
        case "PRCLKEY":

          if (base.CanAutoLoad(name))
          {
            this.LoadByKey();
          }
            if (value is int)
            {  
              if ((int)value != _associatedPropertyBaseData.PRCLKEY)
            {
              _associatedPropertyBaseData.SetDirty("PRCLKEY");
              _associatedPropertyBaseData.PRCLKEY = (int) value;
              this.InternalOnPropertyChanged("PRCLKEY", this._associatedPropertyBaseData.PRCLKEY);
            }
            if (Welririx.Core.Business.Component.IsEmptyValue(value))
            {
              _associatedPropertyBaseData.SetNull("PRCLKEY");
            }
            else
            {
              _associatedPropertyBaseData.SetNotNull("PRCLKEY");
            }
          }  
          else
          {
            oResult = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
          }
          break;
        case "PROJASSOCPROPKEY":
            if (value is int)
            { 
            if ((int)value != _associatedPropertyBaseData.PROJASSOCPROPKEY)
            {
              _associatedPropertyBaseData.SetDirty("PROJASSOCPROPKEY");
              base.IsValid = false;
              base.IsLoaded = false;
              _associatedPropertyBaseData.PROJASSOCPROPKEY = (int) value;
              this.NotifyParent();
              this.InternalOnPropertyChanged("PROJASSOCPROPKEY", this._associatedPropertyBaseData.PROJASSOCPROPKEY);
            }
            if (Welririx.Core.Business.Component.IsEmptyValue(value))
            {
              _associatedPropertyBaseData.SetNull("PROJASSOCPROPKEY");
            }
            else
            {
              _associatedPropertyBaseData.SetNotNull("PROJASSOCPROPKEY");
            }
          }  
          else
          {
            oResult = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
          }
          break;
        case "PROPKEY":

          if (base.CanAutoLoad(name))
          {
            this.LoadByKey();
          }
            if (value is int)
            {  
              if ((int)value != _associatedPropertyBaseData.PROPKEY)
            {
              _associatedPropertyBaseData.SetDirty("PROPKEY");
              _associatedPropertyBaseData.PROPKEY = (int) value;
              this.InternalOnPropertyChanged("PROPKEY", this._associatedPropertyBaseData.PROPKEY);
            }
            if (Welririx.Core.Business.Component.IsEmptyValue(value))
            {
              _associatedPropertyBaseData.SetNull("PROPKEY");
            }
            else
            {
              _associatedPropertyBaseData.SetNotNull("PROPKEY");
            }
          }  
          else
          {
            oResult = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
          }
          break;
        case "SITERELATIONSHIP":

          if (base.CanAutoLoad(name))
          {
            this.LoadByKey();
          }
            if (value is string)
            {  
              if ((string) value != _associatedPropertyBaseData.SITERELATIONSHIP)
            {
              _associatedPropertyBaseData.SetDirty("SITERELATIONSHIP");
              _associatedPropertyBaseData.SITERELATIONSHIP = (string) value;
              this.InternalOnPropertyChanged("SITERELATIONSHIP", this._associatedPropertyBaseData.SITERELATIONSHIP);
            }
            if (Welririx.Core.Business.Component.IsEmptyValue(value))
            {
              _associatedPropertyBaseData.SetNull("SITERELATIONSHIP");
            }
            else
            {
              _associatedPropertyBaseData.SetNotNull("SITERELATIONSHIP");
            }
          }  
          else
          {
            oResult = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
          }
          break;
        case "SITESTATUS":

          if (base.CanAutoLoad(name))
          {
            this.LoadByKey();
          }
            if (value is string)
            {  
              if ((string) value != _associatedPropertyBaseData.SITESTATUS)
            {
              _associatedPropertyBaseData.SetDirty("SITESTATUS");
              _associatedPropertyBaseData.SITESTATUS = (string) value;
              this.InternalOnPropertyChanged("SITESTATUS", this._associatedPropertyBaseData.SITESTATUS);
            }
            if (Welririx.Core.Business.Component.IsEmptyValue(value))
            {
              _associatedPropertyBaseData.SetNull("SITESTATUS");
            }
            else
            {
              _associatedPropertyBaseData.SetNotNull("SITESTATUS");
            }
          }  
          else
          {
            oResult = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
          }
          break;
        case "STARTDTTM":

          if (base.CanAutoLoad(name))
          {
            this.LoadByKey();
          }
            if(value is System.DateTime)
            {
              if ((System.DateTime) value != _associatedPropertyBaseData.STARTDTTM)
            {
              _associatedPropertyBaseData.SetDirty("STARTDTTM");
              _associatedPropertyBaseData.STARTDTTM = (System.DateTime) value;
              this.InternalOnPropertyChanged("STARTDTTM", this._associatedPropertyBaseData.STARTDTTM);
            }
            if (Welririx.Core.Business.Component.IsEmptyValue(value))
            {
              _associatedPropertyBaseData.SetNull("STARTDTTM");
            }
            else
            {
              _associatedPropertyBaseData.SetNotNull("STARTDTTM");
            }
          }  
          else
          {
            oResult = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", System.Convert.ToString(value)));
          }
          break;
        case "TYPE":

          if (base.CanAutoLoad(name))
          {
            this.LoadByKey();
          }
          if (value is Welririx.CDR.ApplicationSiteOption)
          {
            base.SetProperty("Type", value);
          }
          else if (value is int)
            {  
              if ((int)value != _associatedPropertyBaseData.TYPE)
            {
              _associatedPropertyBaseData.SetDirty("TYPE");
              _associatedPropertyBaseData.TYPE = (int) value;
              this.InternalOnPropertyChanged("TYPE", this._associatedPropertyBaseData.TYPE);
            }
            if (Welririx.Core.Business.Component.IsEmptyValue(value))
            {
              _associatedPropertyBaseData.SetNull("TYPE");
            }
            else
            {
              _associatedPropertyBaseData.SetNotNull("TYPE");
            }
          }
          else
          {
            oResult = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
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
      _associatedPropertyBaseData.ADDBY = NullDefault.StringDefault ;
      _associatedPropertyBaseData.ADDDTTM = NullDefault.DateTimeDefault ;
      _associatedPropertyBaseData.ADDRKEY = NullDefault.IntDefault ;
      _associatedPropertyBaseData.APPROJKEY = NullDefault.IntDefault ;
      _associatedPropertyBaseData.BLDGFLOOR = NullDefault.IntDefault ;
      _associatedPropertyBaseData.BLDGROOM = NullDefault.IntDefault ;
      _associatedPropertyBaseData.COMMENTS = NullDefault.StringDefault ;
      _associatedPropertyBaseData.COMPKEY = NullDefault.IntDefault ;
      _associatedPropertyBaseData.ENDDTTM = NullDefault.DateTimeDefault ;
      _associatedPropertyBaseData.LINEARFROMFT = 0 ;
      _associatedPropertyBaseData.LINEARFROMM = 0 ;
      _associatedPropertyBaseData.LINEARTOFT = 0 ;
      _associatedPropertyBaseData.LINEARTOM = 0 ;
      _associatedPropertyBaseData.LINKEDLOCFLAG = "N" ;
      _associatedPropertyBaseData.MODBY = NullDefault.StringDefault ;
      _associatedPropertyBaseData.MODDTTM = NullDefault.DateTimeDefault ;
      _associatedPropertyBaseData.PRCLKEY = NullDefault.IntDefault ;
      _associatedPropertyBaseData.PROJASSOCPROPKEY = NullDefault.IntDefault ;
      _associatedPropertyBaseData.PROPKEY = NullDefault.IntDefault ;
      _associatedPropertyBaseData.SITERELATIONSHIP = NullDefault.StringDefault ;
      _associatedPropertyBaseData.SITESTATUS = NullDefault.StringDefault ;
      _associatedPropertyBaseData.STARTDTTM = NullDefault.DateTimeDefault ;
      _associatedPropertyBaseData.TYPE = 1;
      
      base.SetDefaultValues();
    }
    #endregion // End of Protected members.
  }
}
