
/*
 * Resolves a property name to its current value for the project application component, giving
 * callers a lookup by string instead of by typed member. The name is upper-cased and matched
 * against a fixed set of labels, each tied to one field of the _projectApplicationBaseData record.
 * Every label except APPROJKEY and COMMENTS_SEARCH first asks CanAutoLoad whether the record may
 * be fetched and, if so, calls LoadByKey, so a plain read can trigger a load as a side effect.
 * Names that match no label are passed, with their casing unchanged, to the base Component's
 * GetDataValue.
 */
namespace Welririx.CDR.Project
{
    /// <summary>
    /// Generated Disk ProjectApplication business component base class
    /// Implementation of the ProjectApplicationBase abstract base class, providing the structure for
    /// the generated ProjectApplication business component base class
    /// </summary>
    public abstract partial class ProjectApplicationBase : Welririx.Core.Business.Component, IProjectApplicationBase
    {
        /// <summary>
        /// The GetDataValue method returns the value of a specified data item
        /// </summary>
        /// <param name="name">The name of the property</param>
        /// <returns>The data value of the specified property</returns>
        public override object GetDataValue(string name)
        {
            // result starts as null, but every branch below assigns it, so null comes back only
            // when the chosen field, or the base lookup, itself holds null.
            object result = null;
            // Matching ignores case through upper-casing, so "projname", "ProjName" and "PROJNAME"
            // all reach the PROJNAME branch. Only the switch uses the upper-cased copy;
            // CanAutoLoad and the base call receive name exactly as the caller passed it. A null
            // name throws NullReferenceException here, before any branch runs. Surrounding spaces
            // are not trimmed, so " LOC" matches no label and ends up in the default branch.
            switch (name.ToUpper())
            {
                // Each auto-loading branch takes the same three steps: ask CanAutoLoad with the
                // original name, call LoadByKey when that returns true, then copy the field into
                // result. The load has to come before the read so the returned value reflects any
                // fetch; swapping the two would hand back whatever the record held before loading.
                case "ACTLVLTN":
                     
                    // When CanAutoLoad returns false, no load is attempted and the field is read
                    // as it currently stands in memory.
                    if (CanAutoLoad(name))
                        LoadByKey();
                    // Worked example: GetDataValue("actlvltn") upper-cases to "ACTLVLTN", calls
                    // CanAutoLoad("actlvltn"), calls LoadByKey() if that returned true, and
                    // returns _projectApplicationBaseData.ACTLVLTN typed as object. A value-type
                    // field comes back boxed, so callers must cast or unbox to the field's own
                    // type.
                    result = _projectApplicationBaseData.ACTLVLTN;
                    break;
                case "ADDBY":
                     
                    if (CanAutoLoad(name))
                        LoadByKey();
                    result = _projectApplicationBaseData.ADDBY;
                    break;
                // The field is returned as stored, not converted or formatted; any formatting of
                // this or the other stamp fields is left to the caller.
                case "ADDDTTM":
                     
                    if (CanAutoLoad(name))
                        LoadByKey();
                    result = _projectApplicationBaseData.ADDDTTM;
                    break;
                case "ADDRKEY":
                     
                    if (CanAutoLoad(name))
                        LoadByKey();
                    result = _projectApplicationBaseData.ADDRKEY;
                    break;
                case "APBY":
                     
                    if (CanAutoLoad(name))
                        LoadByKey();
                    result = _projectApplicationBaseData.APBY;
                    break;
                case "APDTTM":
                     
                    if (CanAutoLoad(name))
                        LoadByKey();
                    result = _projectApplicationBaseData.APDTTM;
                    break;
                case "APKEY":
                     
                    if (CanAutoLoad(name))
                        LoadByKey();
                    result = _projectApplicationBaseData.APKEY;
                    break;
                case "APNO":
                     
                    if (CanAutoLoad(name))
                        LoadByKey();
                    result = _projectApplicationBaseData.APNO;
                    break;
                case "APPROJDEFNKEY":
                     
                    if (CanAutoLoad(name))
                        LoadByKey();
                    result = _projectApplicationBaseData.APPROJDEFNKEY;
                    break;
                // APPROJKEY skips both the CanAutoLoad check and LoadByKey, so asking for it never
                // triggers a load; it returns whatever the record holds at that moment, which may
                // be its value from before any load.
                case "APPROJKEY":
                    result = _projectApplicationBaseData.APPROJKEY;
                    break;
                // Auto-loading resumes here; only the APPROJKEY branch above and COMMENTS_SEARCH
                // further down read without it.
                case "APPROJPROCESSSTATEKEY":
                     
                    if (CanAutoLoad(name))
                        LoadByKey();
                    result = _projectApplicationBaseData.APPROJPROCESSSTATEKEY;
                    break;
                case "APRVBY":
                     
                    if (CanAutoLoad(name))
                        LoadByKey();
                    result = _projectApplicationBaseData.APRVBY;
                    break;
                case "APRVDTTM":
                     
                    if (CanAutoLoad(name))
                        LoadByKey();
                    result = _projectApplicationBaseData.APRVDTTM;
                    break;
                case "AREAUM":
                     
                    if (CanAutoLoad(name))
                        LoadByKey();
                    result = _projectApplicationBaseData.AREAUM;
                    break;
                case "BILLGRP":
                     
                    if (CanAutoLoad(name))
                        LoadByKey();
                    result = _projectApplicationBaseData.BILLGRP;
                    break;
                case "BLDGAREA":
                     
                    if (CanAutoLoad(name))
                        LoadByKey();
                    result = _projectApplicationBaseData.BLDGAREA;
                    break;
                case "BLDGFLOOR":
                     
                    if (CanAutoLoad(name))
                        LoadByKey();
                    result = _projectApplicationBaseData.BLDGFLOOR;
                    break;
                case "BLDGROOM":
                     
                    if (CanAutoLoad(name))
                        LoadByKey();
                    result = _projectApplicationBaseData.BLDGROOM;
                    break;
                case "CALCVLTN":
                     
                    if (CanAutoLoad(name))
                        LoadByKey();
                    result = _projectApplicationBaseData.CALCVLTN;
                    break;
                case "CAPACITY":
                     
                    if (CanAutoLoad(name))
                        LoadByKey();
                    result = _projectApplicationBaseData.CAPACITY;
                    break;
                case "COMMENTS":
                     
                    if (CanAutoLoad(name))
                        LoadByKey();
                    result = _projectApplicationBaseData.COMMENTS;
                    break;
                // COMMENTS_SEARCH, like APPROJKEY, reads the field without the auto-load check,
                // while the COMMENTS branch just above does check and may load first. The two
                // names therefore differ in whether a load can happen before the value is read.
                case "COMMENTS_SEARCH":
                    result = _projectApplicationBaseData.COMMENTS_SEARCH;
                    break;
                // Case labels are plain string constants compared exactly, so each one has to be
                // written entirely in upper case; a label containing a lower-case letter could
                // never equal the upper-cased name and its branch would be unreachable.
                case "COMPKEY":
                     
                    if (CanAutoLoad(name))
                        LoadByKey();
                    result = _projectApplicationBaseData.COMPKEY;
                    break;
                case "COMPVAL":
                     
                    if (CanAutoLoad(name))
                        LoadByKey();
                    result = _projectApplicationBaseData.COMPVAL;
                    break;
                case "COOBY":
                     
                    if (CanAutoLoad(name))
                        LoadByKey();
                    result = _projectApplicationBaseData.COOBY;
                    break;
                case "COODTTM":
                     
                    if (CanAutoLoad(name))
                        LoadByKey();
                    result = _projectApplicationBaseData.COODTTM;
                    break;
                case "DECLVLTN":
                     
                    if (CanAutoLoad(name))
                        LoadByKey();
                    result = _projectApplicationBaseData.DECLVLTN;
                    break;
                case "EXPDTTM":
                     
                    if (CanAutoLoad(name))
                        LoadByKey();
                    result = _projectApplicationBaseData.EXPDTTM;
                    break;
                case "FINBY":
                     
                    if (CanAutoLoad(name))
                        LoadByKey();
                    result = _projectApplicationBaseData.FINBY;
                    break;
                case "FINDTTM":
                     
                    if (CanAutoLoad(name))
                        LoadByKey();
                    result = _projectApplicationBaseData.FINDTTM;
                    break;
                case "GROUPKEY":
                     
                    if (CanAutoLoad(name))
                        LoadByKey();
                    result = _projectApplicationBaseData.GROUPKEY;
                    break;
                // The four linear fields are separate members, each returned independently;
                // nothing here derives one from another, so a caller reading both the feet and
                // metre forms gets whatever each field holds.
                case "LINEARFROMFT":
                     
                    if (CanAutoLoad(name))
                        LoadByKey();
                    result = _projectApplicationBaseData.LINEARFROMFT;
                    break;
                case "LINEARFROMM":
                     
                    if (CanAutoLoad(name))
                        LoadByKey();
                    result = _projectApplicationBaseData.LINEARFROMM;
                    break;
                case "LINEARTOFT":
                     
                    if (CanAutoLoad(name))
                        LoadByKey();
                    result = _projectApplicationBaseData.LINEARTOFT;
                    break;
                case "LINEARTOM":
                     
                    if (CanAutoLoad(name))
                        LoadByKey();
                    result = _projectApplicationBaseData.LINEARTOM;
                    break;
                // The name passed to CanAutoLoad is the caller's original string, so
                // GetDataValue("Loc") calls CanAutoLoad("Loc"), not CanAutoLoad("LOC"). Any
                // decision CanAutoLoad makes on the name sees that casing.
                case "LOC":
                     
                    if (CanAutoLoad(name))
                        LoadByKey();
                    result = _projectApplicationBaseData.LOC;
                    break;
                case "LSTACTDTTM":
                     
                    if (CanAutoLoad(name))
                        LoadByKey();
                    result = _projectApplicationBaseData.LSTACTDTTM;
                    break;
                case "LSTPRNDTTM":
                     
                    if (CanAutoLoad(name))
                        LoadByKey();
                    result = _projectApplicationBaseData.LSTPRNDTTM;
                    break;
                case "MODBY":
                     
                    if (CanAutoLoad(name))
                        LoadByKey();
                    result = _projectApplicationBaseData.MODBY;
                    break;
                case "MODDTTM":
                     
                    if (CanAutoLoad(name))
                        LoadByKey();
                    result = _projectApplicationBaseData.MODDTTM;
                    break;
                case "MODELCHARACTERISTICGROUP":
                     
                    if (CanAutoLoad(name))
                        LoadByKey();
                    result = _projectApplicationBaseData.MODELCHARACTERISTICGROUP;
                    break;
                case "NOPAGES":
                     
                    if (CanAutoLoad(name))
                        LoadByKey();
                    result = _projectApplicationBaseData.NOPAGES;
                    break;
                case "NOPROJECTS":
                     
                    if (CanAutoLoad(name))
                        LoadByKey();
                    result = _projectApplicationBaseData.NOPROJECTS;
                    break;
                case "OCCUPANCYTYPE":
                     
                    if (CanAutoLoad(name))
                        LoadByKey();
                    result = _projectApplicationBaseData.OCCUPANCYTYPE;
                    break;
                case "PHASENO":
                     
                    if (CanAutoLoad(name))
                        LoadByKey();
                    result = _projectApplicationBaseData.PHASENO;
                    break;
                case "PLANREV":
                     
                    if (CanAutoLoad(name))
                        LoadByKey();
                    result = _projectApplicationBaseData.PLANREV;
                    break;
                case "PRCLKEY":
                     
                    if (CanAutoLoad(name))
                        LoadByKey();
                    result = _projectApplicationBaseData.PRCLKEY;
                    break;
                // Short labels such as PRI match only the whole upper-cased name; there is no
                // prefix matching, so "PRIORITY" does not land here and goes to the default
                // branch.
                case "PRI":
                     
                    if (CanAutoLoad(name))
                        LoadByKey();
                    result = _projectApplicationBaseData.PRI;
                    break;
                case "PROJAPPLICATIONSTATUS":
                     
                    if (CanAutoLoad(name))
                        LoadByKey();
                    result = _projectApplicationBaseData.PROJAPPLICATIONSTATUS;
                    break;
                case "PROJNAME":
                     
                    if (CanAutoLoad(name))
                        LoadByKey();
                    result = _projectApplicationBaseData.PROJNAME;
                    break;
                case "PROPERTYCONVEYANCE":
                     
                    if (CanAutoLoad(name))
                        LoadByKey();
                    result = _projectApplicationBaseData.PROPERTYCONVEYANCE;
                    break;
                case "PROPERTYEQUIPMENT":
                     
                    if (CanAutoLoad(name))
                        LoadByKey();
                    result = _projectApplicationBaseData.PROPERTYEQUIPMENT;
                    break;
                case "PROPERTYFACADE":
                     
                    if (CanAutoLoad(name))
                        LoadByKey();
                    result = _projectApplicationBaseData.PROPERTYFACADE;
                    break;
                case "PROPERTYMATERIAL":
                     
                    if (CanAutoLoad(name))
                        LoadByKey();
                    result = _projectApplicationBaseData.PROPERTYMATERIAL;
                    break;
                case "PROPERTYVESSEL":
                     
                    if (CanAutoLoad(name))
                        LoadByKey();
                    result = _projectApplicationBaseData.PROPERTYVESSEL;
                    break;
                case "PROPKEY":
                     
                    if (CanAutoLoad(name))
                        LoadByKey();
                    result = _projectApplicationBaseData.PROPKEY;
                    break;
                case "PROPOCCUPKEY":
                     
                    if (CanAutoLoad(name))
                        LoadByKey();
                    result = _projectApplicationBaseData.PROPOCCUPKEY;
                    break;
                case "PRPSTOPDT":
                     
                    if (CanAutoLoad(name))
                        LoadByKey();
                    result = _projectApplicationBaseData.PRPSTOPDT;
                    break;
                case "PRPSTRTDT":
                     
                    if (CanAutoLoad(name))
                        LoadByKey();
                    result = _projectApplicationBaseData.PRPSTRTDT;
                    break;
                case "RELATION":
                     
                    if (CanAutoLoad(name))
                        LoadByKey();
                    result = _projectApplicationBaseData.RELATION;
                    break;
                // Because each of these branches may call LoadByKey, reading several names in a
                // row asks CanAutoLoad every time. Whether a second read loads again is decided by
                // CanAutoLoad, not by this method.
                case "STAT":
                     
                    if (CanAutoLoad(name))
                        LoadByKey();
                    result = _projectApplicationBaseData.STAT;
                    break;
                case "STATBY":
                     
                    if (CanAutoLoad(name))
                        LoadByKey();
                    result = _projectApplicationBaseData.STATBY;
                    break;
                case "STATDTTM":
                     
                    if (CanAutoLoad(name))
                        LoadByKey();
                    result = _projectApplicationBaseData.STATDTTM;
                    break;
                case "STATREAS":
                     
                    if (CanAutoLoad(name))
                        LoadByKey();
                    result = _projectApplicationBaseData.STATREAS;
                    break;
                // Reading a value here writes nothing into _projectApplicationBaseData directly;
                // any change to the record during a read comes only through LoadByKey.
                case "SUBDIVCODE":
                     
                    if (CanAutoLoad(name))
                        LoadByKey();
                    result = _projectApplicationBaseData.SUBDIVCODE;
                    break;
                case "SZDESC":
                     
                    if (CanAutoLoad(name))
                        LoadByKey();
                    result = _projectApplicationBaseData.SZDESC;
                    break;
                case "TMPCOOBY":
                     
                    if (CanAutoLoad(name))
                        LoadByKey();
                    result = _projectApplicationBaseData.TMPCOOBY;
                    break;
                case "TMPCOODTTM":
                     
                    if (CanAutoLoad(name))
                        LoadByKey();
                    result = _projectApplicationBaseData.TMPCOODTTM;
                    break;
                // Labels run alphabetically, but matching of a string switch does not depend on
                // label order, and a duplicate label would not compile, so each name maps to
                // exactly one branch.
                case "WORKTYPE":
                     
                    if (CanAutoLoad(name))
                        LoadByKey();
                    result = _projectApplicationBaseData.WORKTYPE;
                    break;
                // Labels defined here take precedence over any property of the same name that the
                // base class could also answer for.
                default:
                    // Any name without a label here goes to the base lookup with its original
                    // casing, for example GetDataValue("Unknown") reaches
                    // base.GetDataValue("Unknown"); what happens to a name the base also does not
                    // know is decided there, not here.
                    result = base.GetDataValue(name);
                    break;
            }
            // Every branch ends in break, so control always reaches this single return with result
            // holding the chosen field or the base value.
            return result;
        }
    }
}
