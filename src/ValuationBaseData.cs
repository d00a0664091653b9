using System.CodeDom.Compiler;

using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	public abstract partial class  ValuationBase
	{
		[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class ValuationBaseData: ComponentData<ValuationBaseData>
        	{
		 public System.String ADDBY;
		 public System.DateTime ADDDTTM;
		 public System.Int32 APPROJKEY;
		 public System.Double BLDGAREA;
		 public System.Decimal CALCVLTN;
		 public System.String COMMENTS;
		 public System.String COMMENTS_SEARCH;
		 public System.String DESCRIPT;
		 public System.String MODBY;
		 public System.DateTime MODDTTM;
		 public System.Double MULT;
		 public System.Int32 PROJVLTNKEY;
		 public System.Int32 SUVLTNKEY;

			public ValuationBaseData() : base(13){}

			public override int GetColumnIndex(string name)
			{
				int index = -1;
		
				switch(name.ToUpper())
				{
		
        				
			
					case "ADDBY":
						index = 0;
						break;

					case "ADDDTTM":
						index = 1;
						break;

					case "APPROJKEY":
						index = 2;
						break;

					case "BLDGAREA":
						index = 3;
						break;

					case "CALCVLTN":
						index = 4;
						break;

					case "COMMENTS":
						index = 5;
						break;

					case "COMMENTS_SEARCH":
						index = 6;
						break;

					case "DESCRIPT":
						index = 7;
						break;

					case "MODBY":
						index = 8;
						break;

					case "MODDTTM":
						index = 9;
						break;

					case "MULT":
						index = 10;
						break;

					case "PROJVLTNKEY":
						index = 11;
						break;

					case "SUVLTNKEY":
						index = 12;
						break;

				}
				return index;
			}

			
			protected override void Copy(ValuationBaseData from,ValuationBaseData to)
			{
		
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.APPROJKEY = from.APPROJKEY;
				to.BLDGAREA = from.BLDGAREA;
				to.CALCVLTN = from.CALCVLTN;
				to.COMMENTS = from.COMMENTS;
				to.COMMENTS_SEARCH = from.COMMENTS_SEARCH;
				to.DESCRIPT = from.DESCRIPT;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.MULT = from.MULT;
				to.PROJVLTNKEY = from.PROJVLTNKEY;
				to.SUVLTNKEY = from.SUVLTNKEY;
			}
		}
	}
}
