namespace Welririx.CDR.Project
{
	using System;
    using System.CodeDom.Compiler;
    
    using Welririx.Core.Business;
    
    public abstract partial class ProjectApplicationBase : Component, IProjectApplicationBase
	{
        #region Construction
        /// <summary>
        /// Sets default values for this business object
        /// </summary>
        public override void SetDefaultValues()
        {
            _projectApplicationBaseData.ACTLVLTN = NullDefault.DecimalDefault;
            _projectApplicationBaseData.ADDBY = NullDefault.StringDefault;
            _projectApplicationBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _projectApplicationBaseData.ADDRKEY = NullDefault.IntDefault;
            _projectApplicationBaseData.APBY = NullDefault.StringDefault;
            _projectApplicationBaseData.APDTTM = NullDefault.DateTimeDefault;
            _projectApplicationBaseData.APKEY = NullDefault.IntDefault;
            _projectApplicationBaseData.APNO = NullDefault.StringDefault;
            _projectApplicationBaseData.APPROJDEFNKEY = NullDefault.IntDefault;
            _projectApplicationBaseData.APPROJKEY = NullDefault.IntDefault;
            _projectApplicationBaseData.APPROJPROCESSSTATEKEY = NullDefault.IntDefault;
            _projectApplicationBaseData.APRVBY = NullDefault.StringDefault;
            _projectApplicationBaseData.APRVDTTM = NullDefault.DateTimeDefault;
            _projectApplicationBaseData.AREAUM = NullDefault.StringDefault;
            _projectApplicationBaseData.BILLGRP = NullDefault.StringDefault;
            _projectApplicationBaseData.BLDGAREA = NullDefault.DoubleDefault;
            _projectApplicationBaseData.BLDGFLOOR = NullDefault.IntDefault;
            _projectApplicationBaseData.BLDGROOM = NullDefault.IntDefault;
            _projectApplicationBaseData.CALCVLTN = NullDefault.DecimalDefault;
            _projectApplicationBaseData.CAPACITY = NullDefault.StringDefault;
            _projectApplicationBaseData.COMMENTS = NullDefault.StringDefault;
            _projectApplicationBaseData.COMPKEY = NullDefault.IntDefault;
            _projectApplicationBaseData.COMPVAL = NullDefault.DoubleDefault;
            _projectApplicationBaseData.COOBY = NullDefault.StringDefault;
            _projectApplicationBaseData.COODTTM = NullDefault.DateTimeDefault;
            _projectApplicationBaseData.DECLVLTN = NullDefault.DecimalDefault;
            _projectApplicationBaseData.EXPDTTM = NullDefault.DateTimeDefault;
            _projectApplicationBaseData.FINBY = NullDefault.StringDefault;
            _projectApplicationBaseData.FINDTTM = NullDefault.DateTimeDefault;
            _projectApplicationBaseData.GROUPKEY = NullDefault.IntDefault;
            _projectApplicationBaseData.LINEARFROMFT = 0D;
            _projectApplicationBaseData.LINEARFROMM = 0D;
            _projectApplicationBaseData.LINEARTOFT = 0D;
            _projectApplicationBaseData.LINEARTOM = 0D;
            _projectApplicationBaseData.LOC = NullDefault.StringDefault;
            _projectApplicationBaseData.LSTACTDTTM = NullDefault.DateTimeDefault;
            _projectApplicationBaseData.LSTPRNDTTM = NullDefault.DateTimeDefault;
            _projectApplicationBaseData.MODBY = NullDefault.StringDefault;
            _projectApplicationBaseData.MODDTTM = NullDefault.DateTimeDefault;
            _projectApplicationBaseData.MODELCHARACTERISTICGROUP = NullDefault.StringDefault;
            _projectApplicationBaseData.NOPAGES = NullDefault.ShortDefault;
            _projectApplicationBaseData.NOPROJECTS = NullDefault.ShortDefault;
            _projectApplicationBaseData.OCCUPANCYTYPE = NullDefault.StringDefault;
            _projectApplicationBaseData.PHASENO = NullDefault.StringDefault;
            _projectApplicationBaseData.PLANREV = NullDefault.StringDefault;
            _projectApplicationBaseData.PRCLKEY = NullDefault.IntDefault;
            _projectApplicationBaseData.PRI = NullDefault.StringDefault;
            _projectApplicationBaseData.PROJAPPLICATIONSTATUS = NullDefault.StringDefault;
            _projectApplicationBaseData.PROJNAME = NullDefault.StringDefault;
            _projectApplicationBaseData.PROPERTYCONVEYANCE = NullDefault.IntDefault;
            _projectApplicationBaseData.PROPERTYEQUIPMENT = NullDefault.IntDefault;
            _projectApplicationBaseData.PROPERTYFACADE = NullDefault.IntDefault;
            _projectApplicationBaseData.PROPERTYMATERIAL = NullDefault.IntDefault;
            _projectApplicationBaseData.PROPERTYVESSEL = NullDefault.IntDefault;
            _projectApplicationBaseData.PROPKEY = NullDefault.IntDefault;
            _projectApplicationBaseData.PROPOCCUPKEY = NullDefault.IntDefault;
            _projectApplicationBaseData.PRPSTOPDT = NullDefault.DateTimeDefault;
            _projectApplicationBaseData.PRPSTRTDT = NullDefault.DateTimeDefault;
            _projectApplicationBaseData.RELATION = NullDefault.ShortDefault;
            _projectApplicationBaseData.STAT = "O";
            _projectApplicationBaseData.STATBY = NullDefault.StringDefault;
            _projectApplicationBaseData.STATDTTM = NullDefault.DateTimeDefault;
            _projectApplicationBaseData.STATREAS = NullDefault.StringDefault;
            _projectApplicationBaseData.SUBDIVCODE = NullDefault.StringDefault;
            _projectApplicationBaseData.SZDESC = NullDefault.StringDefault;
            _projectApplicationBaseData.TMPCOOBY = NullDefault.StringDefault;
            _projectApplicationBaseData.TMPCOODTTM = NullDefault.DateTimeDefault;
            _projectApplicationBaseData.WORKTYPE = NullDefault.StringDefault;
            base.SetDefaultValues();
        }

        #endregion

        #region Data Structure

		[GeneratedCode("Contoso Tools - Public Sector Suite Rev 8.4.0.0", "8.4.0.0")]
		public class ProjectApplicationBaseData : ComponentData<ProjectApplicationBaseData>
    	{
    		public decimal ACTLVLTN;
    		public string ADDBY;
    		public DateTime ADDDTTM;
    		public int ADDRKEY;
    		public string APBY;
    		public DateTime APDTTM;
    		public int APKEY;
    		public string APNO;
    		public int APPROJDEFNKEY;
    		public int APPROJKEY;
    		public int APPROJPROCESSSTATEKEY;
    		public string APRVBY;
    		public DateTime APRVDTTM;
    		public string AREAUM;
    		public string BILLGRP;
    		public double BLDGAREA;
    		public int BLDGFLOOR;
    		public int BLDGROOM;
    		public decimal CALCVLTN;
    		public string CAPACITY;
    		public string COMMENTS;
    		public string COMMENTS_SEARCH;
    		public int COMPKEY;
    		public double COMPVAL;
    		public string COOBY;
    		public DateTime COODTTM;
    		public decimal DECLVLTN;
    		public DateTime EXPDTTM;
    		public string FINBY;
    		public DateTime FINDTTM;
    		public int GROUPKEY;
    		public double LINEARFROMFT;
    		public double LINEARFROMM;
    		public double LINEARTOFT;
    		public double LINEARTOM;
    		public string LOC;
    		public DateTime LSTACTDTTM;
    		public DateTime LSTPRNDTTM;
    		public string MODBY;
    		public DateTime MODDTTM;
    		public string MODELCHARACTERISTICGROUP;
    		public short NOPAGES;
    		public short NOPROJECTS;
    		public string OCCUPANCYTYPE;
    		public string PHASENO;
    		public string PLANREV;
    		public int PRCLKEY;
    		public string PRI;
    		public string PROJAPPLICATIONSTATUS;
    		public string PROJNAME;
    		public int PROPERTYCONVEYANCE;
    		public int PROPERTYEQUIPMENT;
    		public int PROPERTYFACADE;
    		public int PROPERTYMATERIAL;
    		public int PROPERTYVESSEL;
    		public int PROPKEY;
    		public int PROPOCCUPKEY;
    		public DateTime PRPSTOPDT;
    		public DateTime PRPSTRTDT;
    		public short RELATION;
    		public string STAT;
    		public string STATBY;
    		public DateTime STATDTTM;
    		public string STATREAS;
    		public string SUBDIVCODE;
    		public string SZDESC;
    		public string TMPCOOBY;
    		public DateTime TMPCOODTTM;
    		public string WORKTYPE;

			public ProjectApplicationBaseData() : base(69)
			{
			}

			public override int GetColumnIndex(string name)
			{
				int index;
				switch(name.ToUpper())
				{
				   case "ACTLVLTN" : index = 0;
					break;
				   case "ADDBY" : index = 1;
					break;
				   case "ADDDTTM" : index = 2;
					break;
				   case "ADDRKEY" : index = 3;
					break;
				   case "APBY" : index = 4;
					break;
				   case "APDTTM" : index = 5;
					break;
				   case "APKEY" : index = 6;
					break;
				   case "APNO" : index = 7;
					break;
				   case "APPROJDEFNKEY" : index = 8;
					break;
				   case "APPROJKEY" : index = 9;
					break;
				   case "APPROJPROCESSSTATEKEY" : index = 10;
					break;
				   case "APRVBY" : index = 11;
					break;
				   case "APRVDTTM" : index = 12;
					break;
				   case "AREAUM" : index = 13;
					break;
				   case "BILLGRP" : index = 14;
					break;
				   case "BLDGAREA" : index = 15;
					break;
				   case "BLDGFLOOR" : index = 16;
					break;
				   case "BLDGROOM" : index = 17;
					break;
				   case "CALCVLTN" : index = 18;
					break;
				   case "CAPACITY" : index = 19;
					break;
				   case "COMMENTS" : index = 20;
					break;
				   case "COMMENTS_SEARCH" : index = 21;
					break;
				   case "COMPKEY" : index = 22;
					break;
				   case "COMPVAL" : index = 23;
					break;
				   case "COOBY" : index = 24;
					break;
				   case "COODTTM" : index = 25;
					break;
				   case "DECLVLTN" : index = 26;
					break;
				   case "EXPDTTM" : index = 27;
					break;
				   case "FINBY" : index = 28;
					break;
				   case "FINDTTM" : index = 29;
					break;
				   case "GROUPKEY" : index = 30;
					break;
				   case "LINEARFROMFT" : index = 31;
					break;
				   case "LINEARFROMM" : index = 32;
					break;
				   case "LINEARTOFT" : index = 33;
					break;
				   case "LINEARTOM" : index = 34;
					break;
				   case "LOC" : index = 35;
					break;
				   case "LSTACTDTTM" : index = 36;
					break;
				   case "LSTPRNDTTM" : index = 37;
					break;
				   case "MODBY" : index = 38;
					break;
				   case "MODDTTM" : index = 39;
					break;
				   case "MODELCHARACTERISTICGROUP" : index = 40;
					break;
				   case "NOPAGES" : index = 41;
					break;
				   case "NOPROJECTS" : index = 42;
					break;
				   case "OCCUPANCYTYPE" : index = 43;
					break;
				   case "PHASENO" : index = 44;
					break;
				   case "PLANREV" : index = 45;
					break;
				   case "PRCLKEY" : index = 46;
					break;
				   case "PRI" : index = 47;
					break;
				   case "PROJAPPLICATIONSTATUS" : index = 48;
					break;
				   case "PROJNAME" : index = 49;
					break;
				   case "PROPERTYCONVEYANCE" : index = 50;
					break;
				   case "PROPERTYEQUIPMENT" : index = 51;
					break;
				   case "PROPERTYFACADE" : index = 52;
					break;
				   case "PROPERTYMATERIAL" : index = 53;
					break;
				   case "PROPERTYVESSEL" : index = 54;
					break;
				   case "PROPKEY" : index = 55;
					break;
				   case "PROPOCCUPKEY" : index = 56;
					break;
				   case "PRPSTOPDT" : index = 57;
					break;
				   case "PRPSTRTDT" : index = 58;
					break;
				   case "RELATION" : index = 59;
					break;
				   case "STAT" : index = 60;
					break;
				   case "STATBY" : index = 61;
					break;
				   case "STATDTTM" : index = 62;
					break;
				   case "STATREAS" : index = 63;
					break;
				   case "SUBDIVCODE" : index = 64;
					break;
				   case "SZDESC" : index = 65;
					break;
				   case "TMPCOOBY" : index = 66;
					break;
				   case "TMPCOODTTM" : index = 67;
					break;
				   case "WORKTYPE" : index = 68;
					break;
				   default: index = -1;
					break;
				}

				return index;
			}

            protected override void Copy(ProjectApplicationBaseData from, ProjectApplicationBaseData to)
            {
                to.ACTLVLTN = from.ACTLVLTN;
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.ADDRKEY = from.ADDRKEY;
                to.APBY = from.APBY;
                to.APDTTM = from.APDTTM;
                to.APKEY = from.APKEY;
                to.APNO = from.APNO;
                to.APPROJDEFNKEY = from.APPROJDEFNKEY;
                to.APPROJKEY = from.APPROJKEY;
                to.APPROJPROCESSSTATEKEY = from.APPROJPROCESSSTATEKEY;
                to.APRVBY = from.APRVBY;
                to.APRVDTTM = from.APRVDTTM;
                to.AREAUM = from.AREAUM;
                to.BILLGRP = from.BILLGRP;
                to.BLDGAREA = from.BLDGAREA;
                to.BLDGFLOOR = from.BLDGFLOOR;
                to.BLDGROOM = from.BLDGROOM;
                to.CALCVLTN = from.CALCVLTN;
                to.CAPACITY = from.CAPACITY;
                to.COMMENTS = from.COMMENTS;
                to.COMMENTS_SEARCH = from.COMMENTS_SEARCH;
                to.COMPKEY = from.COMPKEY;
                to.COMPVAL = from.COMPVAL;
                to.COOBY = from.COOBY;
                to.COODTTM = from.COODTTM;
                to.DECLVLTN = from.DECLVLTN;
                to.EXPDTTM = from.EXPDTTM;
                to.FINBY = from.FINBY;
                to.FINDTTM = from.FINDTTM;
                to.GROUPKEY = from.GROUPKEY;
                to.LINEARFROMFT = from.LINEARFROMFT;
                to.LINEARFROMM = from.LINEARFROMM;
                to.LINEARTOFT = from.LINEARTOFT;
                to.LINEARTOM = from.LINEARTOM;
                to.LOC = from.LOC;
                to.LSTACTDTTM = from.LSTACTDTTM;
                to.LSTPRNDTTM = from.LSTPRNDTTM;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
                to.MODELCHARACTERISTICGROUP = from.MODELCHARACTERISTICGROUP;
                to.NOPAGES = from.NOPAGES;
                to.NOPROJECTS = from.NOPROJECTS;
                to.OCCUPANCYTYPE = from.OCCUPANCYTYPE;
                to.PHASENO = from.PHASENO;
                to.PLANREV = from.PLANREV;
                to.PRCLKEY = from.PRCLKEY;
                to.PRI = from.PRI;
                to.PROJAPPLICATIONSTATUS = from.PROJAPPLICATIONSTATUS;
                to.PROJNAME = from.PROJNAME;
                to.PROPERTYCONVEYANCE = from.PROPERTYCONVEYANCE;
                to.PROPERTYEQUIPMENT = from.PROPERTYEQUIPMENT;
                to.PROPERTYFACADE = from.PROPERTYFACADE;
                to.PROPERTYMATERIAL = from.PROPERTYMATERIAL;
                to.PROPERTYVESSEL = from.PROPERTYVESSEL;
                to.PROPKEY = from.PROPKEY;
                to.PROPOCCUPKEY = from.PROPOCCUPKEY;
                to.PRPSTOPDT = from.PRPSTOPDT;
                to.PRPSTRTDT = from.PRPSTRTDT;
                to.RELATION = from.RELATION;
                to.STAT = from.STAT;
                to.STATBY = from.STATBY;
                to.STATDTTM = from.STATDTTM;
                to.STATREAS = from.STATREAS;
                to.SUBDIVCODE = from.SUBDIVCODE;
                to.SZDESC = from.SZDESC;
                to.TMPCOOBY = from.TMPCOOBY;
                to.TMPCOODTTM = from.TMPCOODTTM;
                to.WORKTYPE = from.WORKTYPE;
            }
		}

		#endregion

        #region XMLSchema

        private static object m_SchemaTableSync = new object();

        #endregion
    }
}
