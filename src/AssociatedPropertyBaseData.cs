using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
  public abstract partial class AssociatedPropertyBase : Component, IAssociatedPropertyBase
  {
    [System.CodeDom.Compiler.GeneratedCode("Component Generator Rev 8.4.0.0", "8.4.0.0")]
    public class AssociatedPropertyBaseData : ComponentData<AssociatedPropertyBaseData>
    {
      public string ADDBY;
      public System.DateTime ADDDTTM;
      public int ADDRKEY;
      public int APPROJKEY;
      public int BLDGFLOOR;
      public int BLDGROOM;
      public string COMMENTS;
      public int COMPKEY;
      public System.DateTime ENDDTTM;
      public double LINEARFROMFT;
      public double LINEARFROMM;
      public double LINEARTOFT;
      public double LINEARTOM;
      public string LINKEDLOCFLAG;
      public string MODBY;
      public System.DateTime MODDTTM;
      public int PRCLKEY;
      public int PROJASSOCPROPKEY;
      public int PROPKEY;
      public string SITERELATIONSHIP;
      public string SITESTATUS;
      public System.DateTime STARTDTTM;
      public int TYPE;

      public AssociatedPropertyBaseData() : base(23) {}

          public override int GetColumnIndex(string name)
    {
      int val = -1;
      switch (name.ToUpper()) {
        case "ADDBY":
          val = 0;
          break;
        case "ADDDTTM":
          val = 1;
          break;
        case "ADDRKEY":
          val = 2;
          break;
        case "APPROJKEY":
          val = 3;
          break;
        case "BLDGFLOOR":
          val = 4;
          break;
        case "BLDGROOM":
          val = 5;
          break;
        case "COMMENTS":
          val = 6;
          break;
        case "COMPKEY":
          val = 7;
          break;
        case "ENDDTTM":
          val = 8;
          break;
        case "LINEARFROMFT":
          val = 9;
          break;
        case "LINEARFROMM":
          val = 10;
          break;
        case "LINEARTOFT":
          val = 11;
          break;
        case "LINEARTOM":
          val = 12;
          break;
        case "LINKEDLOCFLAG":
          val = 13;
          break;
        case "MODBY":
          val = 14;
          break;
        case "MODDTTM":
          val = 15;
          break;
        case "PRCLKEY":
          val = 16;
          break;
        case "PROJASSOCPROPKEY":
          val = 17;
          break;
        case "PROPKEY":
          val = 18;
          break;
        case "SITERELATIONSHIP":
          val = 19;
          break;
        case "SITESTATUS":
          val = 20;
          break;
        case "STARTDTTM":
          val = 21;
          break;
        case "TYPE":
          val = 22;
          break;
      }
      return val;
    }

    protected override void Copy(AssociatedPropertyBaseData from, AssociatedPropertyBaseData to)
    {
      to.ADDBY = from.ADDBY;
      to.ADDDTTM = from.ADDDTTM;
      to.ADDRKEY = from.ADDRKEY;
      to.APPROJKEY = from.APPROJKEY;
      to.BLDGFLOOR = from.BLDGFLOOR;
      to.BLDGROOM = from.BLDGROOM;
      to.COMMENTS = from.COMMENTS;
      to.COMPKEY = from.COMPKEY;
      to.ENDDTTM = from.ENDDTTM;
      to.LINEARFROMFT = from.LINEARFROMFT;
      to.LINEARFROMM = from.LINEARFROMM;
      to.LINEARTOFT = from.LINEARTOFT;
      to.LINEARTOM = from.LINEARTOM;
      to.LINKEDLOCFLAG = from.LINKEDLOCFLAG;
      to.MODBY = from.MODBY;
      to.MODDTTM = from.MODDTTM;
      to.PRCLKEY = from.PRCLKEY;
      to.PROJASSOCPROPKEY = from.PROJASSOCPROPKEY;
      to.PROPKEY = from.PROPKEY;
      to.SITERELATIONSHIP = from.SITERELATIONSHIP;
      to.SITESTATUS = from.SITESTATUS;
      to.STARTDTTM = from.STARTDTTM;
      to.TYPE = from.TYPE;
    }


    }
  }
}
