/*
 * Registers thirty foreign-key links that lead out of CDR.Project.PROJAPPL into a RelationPool.
 * The caller passes the pool in, and it may already hold entries from other tables or from an
 * earlier call. Each link is a CRelation that names a source table and column, a target table and
 * column, and a CommonID label. It is stored under its constraint name with "1" appended. A
 * ContainsKey test guards every link, so a repeat call adds only the missing links and leaves
 * existing entries as they are. The method then returns Result.Success.
 */
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.CDR.Project
{
    /// <summary>
    /// This is the base class for the ProjectApplication business object.
    /// </summary>
    public abstract partial class ProjectApplicationBase : Component, IProjectApplicationBase
    {
        /// <summary>
        /// Sets the foreign key relationship from this table to another in the table relationship pool
        /// </summary>
        public static Result GetFKRelationships(ref RelationPool oFKRelationships)
        {

            // These thirty constants are the Name values of the relations built below. Each one is
            // also the stem of its pool key, formed by appending "1": FK_PROJAPPL_ADDRKEY is
            // stored under "FK_PROJAPPL_ADDRKEY1". Renaming a constant therefore changes both the
            // relation's Name and the key under which the pool holds it.
            const string FK_PROJAPPL_ADDRKEY = "FK_PROJAPPL_ADDRKEY";
            const string FK_PROJAPPL_APKEY = "FK_PROJAPPL_APKEY";
            const string FK_PROJAPPL_APBY = "FK_PROJAPPL_APBY";
            const string FK_PROJAPPL_APPROJDEFNKEY = "FK_PROJAPPL_APPROJDEFNKEY";
            const string FK_PROJAPPL_APRVBY = "FK_PROJAPPL_APRVBY";
            const string FK_PROJAPPL_AREAUM = "FK_PROJAPPL_AREAUM";
            const string FK_PROJAPPL_COMPKEY = "FK_PROJAPPL_COMPKEY";
            const string FK_PROJAPPL_FLOOR = "FK_PROJAPPL_FLOOR";
            const string FK_PROJAPPL_ROOM = "FK_PROJAPPL_ROOM";
            const string FK_PROJAPPL_CAPACITY = "FK_PROJAPPL_CAPACITY";
            const string FK_PROJAPPL_COOBY = "FK_PROJAPPL_COOBY";
            const string FK_PROJAPPL_FINBY = "FK_PROJAPPL_FINBY";
            const string FK_PROJAPPL_GROUPKEY = "FK_PROJAPPL_GROUPKEY";
            const string FK_PROJAPPL_MODELCHARGROUP = "FK_PROJAPPL_MODELCHARGROUP";
            const string FK_PROJAPPL_OCCUPANCYTYPE = "FK_PROJAPPL_OCCUPANCYTYPE";
            const string FK_PROJAPPL_PRCLKEY = "FK_PROJAPPL_PRCLKEY";
            const string FK_PROJAPPL_PRI = "FK_PROJAPPL_PRI";
            const string FK_PROJAPPL_PROCESSSTATEKEY = "FK_PROJAPPL_PROCESSSTATEKEY";
            const string FK_PROJAPPL_STATUS = "FK_PROJAPPL_STATUS";
            const string FK_PROJAPPL_PROPKEY = "FK_PROJAPPL_PROPKEY";
            const string FK_PROJAPPL_CONVEYANCE = "FK_PROJAPPL_CONVEYANCE";
            const string FK_PROJAPPL_PROPEQUIP = "FK_PROJAPPL_PROPEQUIP";
            const string FK_PROJAPPL_FACADE = "FK_PROJAPPL_FACADE";
            const string FK_PROJAPPL_MATERIAL = "FK_PROJAPPL_MATERIAL";
            const string FK_PROJAPPL_PROPOCCUP = "FK_PROJAPPL_PROPOCCUP";
            const string FK_PROJAPPL_PROPVESSEL = "FK_PROJAPPL_PROPVESSEL";
            const string FK_PROJAPPL_STATBY = "FK_PROJAPPL_STATBY";
            const string FK_PROJAPPL_SUBDIVCODE = "FK_PROJAPPL_SUBDIVCODE";
            const string FK_PROJAPPL_TMPCOOBY = "FK_PROJAPPL_TMPCOOBY";
            const string FK_PROJAPPL_WORKTYPE = "FK_PROJAPPL_WORKTYPE";
            // oResult starts as Result.Success and no statement below changes it, so the value
            // returned at the end is Result.Success whenever the method runs to completion.
            Result oResult = Result.Success;


            // Every block follows the same pattern: test the suffixed key, and only if it is
            // absent, build a new CRelation and add it under that key. Because of this guard, Add
            // is only reached for a key the pool does not yet hold. An entry already stored under
            // the key is kept unchanged, even if its fields differ from what this block would set.
            // For example, if "FK_PROJAPPL_ADDRKEY1" is already present, this block is skipped and
            // the other twenty-nine are still tested one by one.
            if (!oFKRelationships.ContainsKey(FK_PROJAPPL_ADDRKEY + "1"))
            {
                CRelation oRelationObj_FK_PROJAPPL_ADDRKEY = new CRelation();
                // Name takes the bare constant, without the "1" suffix, so the stored object's
                // Name and its pool key differ by that one character.
                oRelationObj_FK_PROJAPPL_ADDRKEY.Name = FK_PROJAPPL_ADDRKEY;
                // Every relation in this method uses CDR.Project.PROJAPPL as its source table.
                // Only the source column, the target table and column, and the CommonID vary
                // between blocks.
                oRelationObj_FK_PROJAPPL_ADDRKEY.FromProdFamAndTable = "CDR.Project.PROJAPPL";
                oRelationObj_FK_PROJAPPL_ADDRKEY.FromKey = "ADDRKEY";
                oRelationObj_FK_PROJAPPL_ADDRKEY.ToProdFamAndTable = "Property.ADDRESS";
                oRelationObj_FK_PROJAPPL_ADDRKEY.ToKey = "ADDRKEY";
                // ProjectApplications is the CommonID of twenty-eight of the thirty relations
                // here; the capacity and status links below carry different labels.
                oRelationObj_FK_PROJAPPL_ADDRKEY.CommonID = "ProjectApplications";
                // The key passed to Add must match the one tested in ContainsKey. If the two
                // drifted apart, the guard would no longer stop this link from being added again
                // on a later call.
                oFKRelationships.Add(FK_PROJAPPL_ADDRKEY + "1", oRelationObj_FK_PROJAPPL_ADDRKEY);
            }

            // APKEY links to the APKEY column of CDR.AP; source and target columns share a name
            // here.
            if (!oFKRelationships.ContainsKey(FK_PROJAPPL_APKEY + "1"))
            {
                CRelation oRelationObj_FK_PROJAPPL_APKEY = new CRelation();
                oRelationObj_FK_PROJAPPL_APKEY.Name = FK_PROJAPPL_APKEY;
                oRelationObj_FK_PROJAPPL_APKEY.FromProdFamAndTable = "CDR.Project.PROJAPPL";
                oRelationObj_FK_PROJAPPL_APKEY.FromKey = "APKEY";
                oRelationObj_FK_PROJAPPL_APKEY.ToProdFamAndTable = "CDR.AP";
                oRelationObj_FK_PROJAPPL_APKEY.ToKey = "APKEY";
                oRelationObj_FK_PROJAPPL_APKEY.CommonID = "ProjectApplications";
                oFKRelationships.Add(FK_PROJAPPL_APKEY + "1", oRelationObj_FK_PROJAPPL_APKEY);
            }

            // APBY is the first of six PROJAPPL columns that all point at EMPID in
            // Resources.EMPLOYEE; the others are APRVBY, COOBY, FINBY, STATBY and TMPCOOBY. The
            // one target table thus appears in six distinct relations, each kept apart only by its
            // own Name and pool key.
            if (!oFKRelationships.ContainsKey(FK_PROJAPPL_APBY + "1"))
            {
                CRelation oRelationObj_FK_PROJAPPL_APBY = new CRelation();
                oRelationObj_FK_PROJAPPL_APBY.Name = FK_PROJAPPL_APBY;
                oRelationObj_FK_PROJAPPL_APBY.FromProdFamAndTable = "CDR.Project.PROJAPPL";
                oRelationObj_FK_PROJAPPL_APBY.FromKey = "APBY";
                oRelationObj_FK_PROJAPPL_APBY.ToProdFamAndTable = "Resources.EMPLOYEE";
                // The target column EMPID differs from the source column name, so code reading
                // these relations cannot assume ToKey equals FromKey.
                oRelationObj_FK_PROJAPPL_APBY.ToKey = "EMPID";
                oRelationObj_FK_PROJAPPL_APBY.CommonID = "ProjectApplications";
                oFKRelationships.Add(FK_PROJAPPL_APBY + "1", oRelationObj_FK_PROJAPPL_APBY);
            }

            // APPROJDEFNKEY joins to CDR.Project.PROJAPPLTYPE on a column of the same name.
            if (!oFKRelationships.ContainsKey(FK_PROJAPPL_APPROJDEFNKEY + "1"))
            {
                CRelation oRelationObj_FK_PROJAPPL_APPROJDEFNKEY = new CRelation();
                oRelationObj_FK_PROJAPPL_APPROJDEFNKEY.Name = FK_PROJAPPL_APPROJDEFNKEY;
                oRelationObj_FK_PROJAPPL_APPROJDEFNKEY.FromProdFamAndTable = "CDR.Project.PROJAPPL";
                oRelationObj_FK_PROJAPPL_APPROJDEFNKEY.FromKey = "APPROJDEFNKEY";
                oRelationObj_FK_PROJAPPL_APPROJDEFNKEY.ToProdFamAndTable = "CDR.Project.PROJAPPLTYPE";
                oRelationObj_FK_PROJAPPL_APPROJDEFNKEY.ToKey = "APPROJDEFNKEY";
                oRelationObj_FK_PROJAPPL_APPROJDEFNKEY.CommonID = "ProjectApplications";
                oFKRelationships.Add(FK_PROJAPPL_APPROJDEFNKEY + "1", oRelationObj_FK_PROJAPPL_APPROJDEFNKEY);
            }

            // This is the second employee link. Its Name and pool key differ from those of the
            // APBY relation, although its target table and column are identical.
            if (!oFKRelationships.ContainsKey(FK_PROJAPPL_APRVBY + "1"))
            {
                CRelation oRelationObj_FK_PROJAPPL_APRVBY = new CRelation();
                oRelationObj_FK_PROJAPPL_APRVBY.Name = FK_PROJAPPL_APRVBY;
                oRelationObj_FK_PROJAPPL_APRVBY.FromProdFamAndTable = "CDR.Project.PROJAPPL";
                oRelationObj_FK_PROJAPPL_APRVBY.FromKey = "APRVBY";
                oRelationObj_FK_PROJAPPL_APRVBY.ToProdFamAndTable = "Resources.EMPLOYEE";
                oRelationObj_FK_PROJAPPL_APRVBY.ToKey = "EMPID";
                oRelationObj_FK_PROJAPPL_APRVBY.CommonID = "ProjectApplications";
                oFKRelationships.Add(FK_PROJAPPL_APRVBY + "1", oRelationObj_FK_PROJAPPL_APRVBY);
            }

            // AREAUM refers to the CODE column of CDR.Project.PROJUNITOFMEAS. Several lookup links
            // below also target a column named CODE in their own tables.
            if (!oFKRelationships.ContainsKey(FK_PROJAPPL_AREAUM + "1"))
            {
                CRelation oRelationObj_FK_PROJAPPL_AREAUM = new CRelation();
                oRelationObj_FK_PROJAPPL_AREAUM.Name = FK_PROJAPPL_AREAUM;
                oRelationObj_FK_PROJAPPL_AREAUM.FromProdFamAndTable = "CDR.Project.PROJAPPL";
                oRelationObj_FK_PROJAPPL_AREAUM.FromKey = "AREAUM";
                oRelationObj_FK_PROJAPPL_AREAUM.ToProdFamAndTable = "CDR.Project.PROJUNITOFMEAS";
                oRelationObj_FK_PROJAPPL_AREAUM.ToKey = "CODE";
                oRelationObj_FK_PROJAPPL_AREAUM.CommonID = "ProjectApplications";
                oFKRelationships.Add(FK_PROJAPPL_AREAUM + "1", oRelationObj_FK_PROJAPPL_AREAUM);
            }

            // COMPKEY reaches outside CDR into AssetManagement.COMP, joined on the same column
            // name.
            if (!oFKRelationships.ContainsKey(FK_PROJAPPL_COMPKEY + "1"))
            {
                CRelation oRelationObj_FK_PROJAPPL_COMPKEY = new CRelation();
                oRelationObj_FK_PROJAPPL_COMPKEY.Name = FK_PROJAPPL_COMPKEY;
                oRelationObj_FK_PROJAPPL_COMPKEY.FromProdFamAndTable = "CDR.Project.PROJAPPL";
                oRelationObj_FK_PROJAPPL_COMPKEY.FromKey = "COMPKEY";
                oRelationObj_FK_PROJAPPL_COMPKEY.ToProdFamAndTable = "AssetManagement.COMP";
                oRelationObj_FK_PROJAPPL_COMPKEY.ToKey = "COMPKEY";
                oRelationObj_FK_PROJAPPL_COMPKEY.CommonID = "ProjectApplications";
                oFKRelationships.Add(FK_PROJAPPL_COMPKEY + "1", oRelationObj_FK_PROJAPPL_COMPKEY);
            }

            // The constant ends in FLOOR but the source column is BLDGFLOOR, so a relation's Name
            // does not always match its FromKey.
            if (!oFKRelationships.ContainsKey(FK_PROJAPPL_FLOOR + "1"))
            {
                CRelation oRelationObj_FK_PROJAPPL_FLOOR = new CRelation();
                oRelationObj_FK_PROJAPPL_FLOOR.Name = FK_PROJAPPL_FLOOR;
                oRelationObj_FK_PROJAPPL_FLOOR.FromProdFamAndTable = "CDR.Project.PROJAPPL";
                oRelationObj_FK_PROJAPPL_FLOOR.FromKey = "BLDGFLOOR";
                oRelationObj_FK_PROJAPPL_FLOOR.ToProdFamAndTable = "AssetManagement.Building.BLDGFLOR";
                // BLDGDTLKEY is also the target column of the room link below. The two links are
                // told apart only by their target tables: BLDGFLOR here and BLDGROOM there.
                oRelationObj_FK_PROJAPPL_FLOOR.ToKey = "BLDGDTLKEY";
                oRelationObj_FK_PROJAPPL_FLOOR.CommonID = "ProjectApplications";
                oFKRelationships.Add(FK_PROJAPPL_FLOOR + "1", oRelationObj_FK_PROJAPPL_FLOOR);
            }

            // The room link takes the BLDGROOM column to AssetManagement.Building.BLDGROOM, using
            // the same BLDGDTLKEY target column as the floor link.
            if (!oFKRelationships.ContainsKey(FK_PROJAPPL_ROOM + "1"))
            {
                CRelation oRelationObj_FK_PROJAPPL_ROOM = new CRelation();
                oRelationObj_FK_PROJAPPL_ROOM.Name = FK_PROJAPPL_ROOM;
                oRelationObj_FK_PROJAPPL_ROOM.FromProdFamAndTable = "CDR.Project.PROJAPPL";
                oRelationObj_FK_PROJAPPL_ROOM.FromKey = "BLDGROOM";
                oRelationObj_FK_PROJAPPL_ROOM.ToProdFamAndTable = "AssetManagement.Building.BLDGROOM";
                oRelationObj_FK_PROJAPPL_ROOM.ToKey = "BLDGDTLKEY";
                oRelationObj_FK_PROJAPPL_ROOM.CommonID = "ProjectApplications";
                oFKRelationships.Add(FK_PROJAPPL_ROOM + "1", oRelationObj_FK_PROJAPPL_ROOM);
            }

            // CAPACITY joins to the CODE column of CDR.RelationCapacity.
            if (!oFKRelationships.ContainsKey(FK_PROJAPPL_CAPACITY + "1"))
            {
                CRelation oRelationObj_FK_PROJAPPL_CAPACITY = new CRelation();
                oRelationObj_FK_PROJAPPL_CAPACITY.Name = FK_PROJAPPL_CAPACITY;
                oRelationObj_FK_PROJAPPL_CAPACITY.FromProdFamAndTable = "CDR.Project.PROJAPPL";
                oRelationObj_FK_PROJAPPL_CAPACITY.FromKey = "CAPACITY";
                oRelationObj_FK_PROJAPPL_CAPACITY.ToProdFamAndTable = "CDR.RelationCapacity";
                oRelationObj_FK_PROJAPPL_CAPACITY.ToKey = "CODE";
                // This relation is labelled ProjGroupCapacity rather than ProjectApplications, so
                // anything that picks relations by CommonID will not find it among the
                // ProjectApplications group.
                oRelationObj_FK_PROJAPPL_CAPACITY.CommonID = "ProjGroupCapacity";
                oFKRelationships.Add(FK_PROJAPPL_CAPACITY + "1", oRelationObj_FK_PROJAPPL_CAPACITY);
            }

            // Third employee link, from COOBY to EMPID.
            if (!oFKRelationships.ContainsKey(FK_PROJAPPL_COOBY + "1"))
            {
                CRelation oRelationObj_FK_PROJAPPL_COOBY = new CRelation();
                oRelationObj_FK_PROJAPPL_COOBY.Name = FK_PROJAPPL_COOBY;
                oRelationObj_FK_PROJAPPL_COOBY.FromProdFamAndTable = "CDR.Project.PROJAPPL";
                oRelationObj_FK_PROJAPPL_COOBY.FromKey = "COOBY";
                oRelationObj_FK_PROJAPPL_COOBY.ToProdFamAndTable = "Resources.EMPLOYEE";
                oRelationObj_FK_PROJAPPL_COOBY.ToKey = "EMPID";
                oRelationObj_FK_PROJAPPL_COOBY.CommonID = "ProjectApplications";
                oFKRelationships.Add(FK_PROJAPPL_COOBY + "1", oRelationObj_FK_PROJAPPL_COOBY);
            }

            // Fourth employee link, from FINBY to EMPID.
            if (!oFKRelationships.ContainsKey(FK_PROJAPPL_FINBY + "1"))
            {
                CRelation oRelationObj_FK_PROJAPPL_FINBY = new CRelation();
                oRelationObj_FK_PROJAPPL_FINBY.Name = FK_PROJAPPL_FINBY;
                oRelationObj_FK_PROJAPPL_FINBY.FromProdFamAndTable = "CDR.Project.PROJAPPL";
                oRelationObj_FK_PROJAPPL_FINBY.FromKey = "FINBY";
                oRelationObj_FK_PROJAPPL_FINBY.ToProdFamAndTable = "Resources.EMPLOYEE";
                oRelationObj_FK_PROJAPPL_FINBY.ToKey = "EMPID";
                oRelationObj_FK_PROJAPPL_FINBY.CommonID = "ProjectApplications";
                oFKRelationships.Add(FK_PROJAPPL_FINBY + "1", oRelationObj_FK_PROJAPPL_FINBY);
            }

            // GROUPKEY joins to Property.PGROUP on the same column name.
            if (!oFKRelationships.ContainsKey(FK_PROJAPPL_GROUPKEY + "1"))
            {
                CRelation oRelationObj_FK_PROJAPPL_GROUPKEY = new CRelation();
                oRelationObj_FK_PROJAPPL_GROUPKEY.Name = FK_PROJAPPL_GROUPKEY;
                oRelationObj_FK_PROJAPPL_GROUPKEY.FromProdFamAndTable = "CDR.Project.PROJAPPL";
                oRelationObj_FK_PROJAPPL_GROUPKEY.FromKey = "GROUPKEY";
                oRelationObj_FK_PROJAPPL_GROUPKEY.ToProdFamAndTable = "Property.PGROUP";
                oRelationObj_FK_PROJAPPL_GROUPKEY.ToKey = "GROUPKEY";
                oRelationObj_FK_PROJAPPL_GROUPKEY.CommonID = "ProjectApplications";
                oFKRelationships.Add(FK_PROJAPPL_GROUPKEY + "1", oRelationObj_FK_PROJAPPL_GROUPKEY);
            }

            // The constant is shortened. The actual source column is MODELCHARACTERISTICGROUP, and
            // it joins to CODE in a CDR.Project table of that same name.
            if (!oFKRelationships.ContainsKey(FK_PROJAPPL_MODELCHARGROUP + "1"))
            {
                CRelation oRelationObj_FK_PROJAPPL_MODELCHARGROUP = new CRelation();
                oRelationObj_FK_PROJAPPL_MODELCHARGROUP.Name = FK_PROJAPPL_MODELCHARGROUP;
                oRelationObj_FK_PROJAPPL_MODELCHARGROUP.FromProdFamAndTable = "CDR.Project.PROJAPPL";
                oRelationObj_FK_PROJAPPL_MODELCHARGROUP.FromKey = "MODELCHARACTERISTICGROUP";
                oRelationObj_FK_PROJAPPL_MODELCHARGROUP.ToProdFamAndTable = "CDR.Project.MODELCHARACTERISTICGROUP";
                oRelationObj_FK_PROJAPPL_MODELCHARGROUP.ToKey = "CODE";
                oRelationObj_FK_PROJAPPL_MODELCHARGROUP.CommonID = "ProjectApplications";
                oFKRelationships.Add(FK_PROJAPPL_MODELCHARGROUP + "1", oRelationObj_FK_PROJAPPL_MODELCHARGROUP);
            }

            // OCCUPANCYTYPE joins to the CODE column of CDR.Project.PROJOCCUPANCYTYPE.
            if (!oFKRelationships.ContainsKey(FK_PROJAPPL_OCCUPANCYTYPE + "1"))
            {
                CRelation oRelationObj_FK_PROJAPPL_OCCUPANCYTYPE = new CRelation();
                oRelationObj_FK_PROJAPPL_OCCUPANCYTYPE.Name = FK_PROJAPPL_OCCUPANCYTYPE;
                oRelationObj_FK_PROJAPPL_OCCUPANCYTYPE.FromProdFamAndTable = "CDR.Project.PROJAPPL";
                oRelationObj_FK_PROJAPPL_OCCUPANCYTYPE.FromKey = "OCCUPANCYTYPE";
                oRelationObj_FK_PROJAPPL_OCCUPANCYTYPE.ToProdFamAndTable = "CDR.Project.PROJOCCUPANCYTYPE";
                oRelationObj_FK_PROJAPPL_OCCUPANCYTYPE.ToKey = "CODE";
                oRelationObj_FK_PROJAPPL_OCCUPANCYTYPE.CommonID = "ProjectApplications";
                oFKRelationships.Add(FK_PROJAPPL_OCCUPANCYTYPE + "1", oRelationObj_FK_PROJAPPL_OCCUPANCYTYPE);
            }

            // PRCLKEY joins to Property.PARCEL on the same column name.
            if (!oFKRelationships.ContainsKey(FK_PROJAPPL_PRCLKEY + "1"))
            {
                CRelation oRelationObj_FK_PROJAPPL_PRCLKEY = new CRelation();
                oRelationObj_FK_PROJAPPL_PRCLKEY.Name = FK_PROJAPPL_PRCLKEY;
                oRelationObj_FK_PROJAPPL_PRCLKEY.FromProdFamAndTable = "CDR.Project.PROJAPPL";
                oRelationObj_FK_PROJAPPL_PRCLKEY.FromKey = "PRCLKEY";
                oRelationObj_FK_PROJAPPL_PRCLKEY.ToProdFamAndTable = "Property.PARCEL";
                oRelationObj_FK_PROJAPPL_PRCLKEY.ToKey = "PRCLKEY";
                oRelationObj_FK_PROJAPPL_PRCLKEY.CommonID = "ProjectApplications";
                oFKRelationships.Add(FK_PROJAPPL_PRCLKEY + "1", oRelationObj_FK_PROJAPPL_PRCLKEY);
            }

            // The PRI column joins to CODE in CDR.Project.PROJPRIORITY.
            if (!oFKRelationships.ContainsKey(FK_PROJAPPL_PRI + "1"))
            {
                CRelation oRelationObj_FK_PROJAPPL_PRI = new CRelation();
                oRelationObj_FK_PROJAPPL_PRI.Name = FK_PROJAPPL_PRI;
                oRelationObj_FK_PROJAPPL_PRI.FromProdFamAndTable = "CDR.Project.PROJAPPL";
                oRelationObj_FK_PROJAPPL_PRI.FromKey = "PRI";
                oRelationObj_FK_PROJAPPL_PRI.ToProdFamAndTable = "CDR.Project.PROJPRIORITY";
                oRelationObj_FK_PROJAPPL_PRI.ToKey = "CODE";
                oRelationObj_FK_PROJAPPL_PRI.CommonID = "ProjectApplications";
                oFKRelationships.Add(FK_PROJAPPL_PRI + "1", oRelationObj_FK_PROJAPPL_PRI);
            }

            // Both the source and target columns here are APPROJPROCESSSTATEKEY, which is longer
            // than the PROCESSSTATEKEY suffix of the constant.
            if (!oFKRelationships.ContainsKey(FK_PROJAPPL_PROCESSSTATEKEY + "1"))
            {
                CRelation oRelationObj_FK_PROJAPPL_PROCESSSTATEKEY = new CRelation();
                oRelationObj_FK_PROJAPPL_PROCESSSTATEKEY.Name = FK_PROJAPPL_PROCESSSTATEKEY;
                oRelationObj_FK_PROJAPPL_PROCESSSTATEKEY.FromProdFamAndTable = "CDR.Project.PROJAPPL";
                oRelationObj_FK_PROJAPPL_PROCESSSTATEKEY.FromKey = "APPROJPROCESSSTATEKEY";
                oRelationObj_FK_PROJAPPL_PROCESSSTATEKEY.ToProdFamAndTable = "CDR.Project.PROJPROCESSSTATE";
                oRelationObj_FK_PROJAPPL_PROCESSSTATEKEY.ToKey = "APPROJPROCESSSTATEKEY";
                oRelationObj_FK_PROJAPPL_PROCESSSTATEKEY.CommonID = "ProjectApplications";
                oFKRelationships.Add(FK_PROJAPPL_PROCESSSTATEKEY + "1", oRelationObj_FK_PROJAPPL_PROCESSSTATEKEY);
            }

            // The status link takes the source column PROJAPPLICATIONSTATUS to CODE in
            // CDR.Project.PROJSTATUSCODE.
            if (!oFKRelationships.ContainsKey(FK_PROJAPPL_STATUS + "1"))
            {
                CRelation oRelationObj_FK_PROJAPPL_STATUS = new CRelation();
                oRelationObj_FK_PROJAPPL_STATUS.Name = FK_PROJAPPL_STATUS;
                oRelationObj_FK_PROJAPPL_STATUS.FromProdFamAndTable = "CDR.Project.PROJAPPL";
                oRelationObj_FK_PROJAPPL_STATUS.FromKey = "PROJAPPLICATIONSTATUS";
                oRelationObj_FK_PROJAPPL_STATUS.ToProdFamAndTable = "CDR.Project.PROJSTATUSCODE";
                oRelationObj_FK_PROJAPPL_STATUS.ToKey = "CODE";
                // This is the second of the two relations whose CommonID is something other than
                // ProjectApplications.
                oRelationObj_FK_PROJAPPL_STATUS.CommonID = "ProjectApplicationStatus";
                oFKRelationships.Add(FK_PROJAPPL_STATUS + "1", oRelationObj_FK_PROJAPPL_STATUS);
            }

            // PROPKEY joins to Property.PROPERTYINFORMATION on the same column name.
            if (!oFKRelationships.ContainsKey(FK_PROJAPPL_PROPKEY + "1"))
            {
                CRelation oRelationObj_FK_PROJAPPL_PROPKEY = new CRelation();
                oRelationObj_FK_PROJAPPL_PROPKEY.Name = FK_PROJAPPL_PROPKEY;
                oRelationObj_FK_PROJAPPL_PROPKEY.FromProdFamAndTable = "CDR.Project.PROJAPPL";
                oRelationObj_FK_PROJAPPL_PROPKEY.FromKey = "PROPKEY";
                oRelationObj_FK_PROJAPPL_PROPKEY.ToProdFamAndTable = "Property.PROPERTYINFORMATION";
                oRelationObj_FK_PROJAPPL_PROPKEY.ToKey = "PROPKEY";
                oRelationObj_FK_PROJAPPL_PROPKEY.CommonID = "ProjectApplications";
                oFKRelationships.Add(FK_PROJAPPL_PROPKEY + "1", oRelationObj_FK_PROJAPPL_PROPKEY);
            }

            // This starts a run of six property links: conveyance, equipment, facade, material,
            // occupancy and vessel. Their source columns carry a PROPERTY or PROP prefix, while
            // their target columns are short names ending in KEY. For example, PROPERTYCONVEYANCE
            // joins to PCONVEYKEY in Property.PCONVEY.
            if (!oFKRelationships.ContainsKey(FK_PROJAPPL_CONVEYANCE + "1"))
            {
                CRelation oRelationObj_FK_PROJAPPL_CONVEYANCE = new CRelation();
                oRelationObj_FK_PROJAPPL_CONVEYANCE.Name = FK_PROJAPPL_CONVEYANCE;
                oRelationObj_FK_PROJAPPL_CONVEYANCE.FromProdFamAndTable = "CDR.Project.PROJAPPL";
                oRelationObj_FK_PROJAPPL_CONVEYANCE.FromKey = "PROPERTYCONVEYANCE";
                oRelationObj_FK_PROJAPPL_CONVEYANCE.ToProdFamAndTable = "Property.PCONVEY";
                oRelationObj_FK_PROJAPPL_CONVEYANCE.ToKey = "PCONVEYKEY";
                oRelationObj_FK_PROJAPPL_CONVEYANCE.CommonID = "ProjectApplications";
                oFKRelationships.Add(FK_PROJAPPL_CONVEYANCE + "1", oRelationObj_FK_PROJAPPL_CONVEYANCE);
            }

            // PROPERTYEQUIPMENT joins to PEQUIPKEY in Property.PEQUIP.
            if (!oFKRelationships.ContainsKey(FK_PROJAPPL_PROPEQUIP + "1"))
            {
                CRelation oRelationObj_FK_PROJAPPL_PROPEQUIP = new CRelation();
                oRelationObj_FK_PROJAPPL_PROPEQUIP.Name = FK_PROJAPPL_PROPEQUIP;
                oRelationObj_FK_PROJAPPL_PROPEQUIP.FromProdFamAndTable = "CDR.Project.PROJAPPL";
                oRelationObj_FK_PROJAPPL_PROPEQUIP.FromKey = "PROPERTYEQUIPMENT";
                oRelationObj_FK_PROJAPPL_PROPEQUIP.ToProdFamAndTable = "Property.PEQUIP";
                oRelationObj_FK_PROJAPPL_PROPEQUIP.ToKey = "PEQUIPKEY";
                oRelationObj_FK_PROJAPPL_PROPEQUIP.CommonID = "ProjectApplications";
                oFKRelationships.Add(FK_PROJAPPL_PROPEQUIP + "1", oRelationObj_FK_PROJAPPL_PROPEQUIP);
            }

            // PROPERTYFACADE joins to PFACADEKEY in Property.PFACADE.
            if (!oFKRelationships.ContainsKey(FK_PROJAPPL_FACADE + "1"))
            {
                CRelation oRelationObj_FK_PROJAPPL_FACADE = new CRelation();
                oRelationObj_FK_PROJAPPL_FACADE.Name = FK_PROJAPPL_FACADE;
                oRelationObj_FK_PROJAPPL_FACADE.FromProdFamAndTable = "CDR.Project.PROJAPPL";
                oRelationObj_FK_PROJAPPL_FACADE.FromKey = "PROPERTYFACADE";
                oRelationObj_FK_PROJAPPL_FACADE.ToProdFamAndTable = "Property.PFACADE";
                oRelationObj_FK_PROJAPPL_FACADE.ToKey = "PFACADEKEY";
                oRelationObj_FK_PROJAPPL_FACADE.CommonID = "ProjectApplications";
                oFKRelationships.Add(FK_PROJAPPL_FACADE + "1", oRelationObj_FK_PROJAPPL_FACADE);
            }

            // PROPERTYMATERIAL joins to PMATERIALKEY in Property.PMATERIAL.
            if (!oFKRelationships.ContainsKey(FK_PROJAPPL_MATERIAL + "1"))
            {
                CRelation oRelationObj_FK_PROJAPPL_MATERIAL = new CRelation();
                oRelationObj_FK_PROJAPPL_MATERIAL.Name = FK_PROJAPPL_MATERIAL;
                oRelationObj_FK_PROJAPPL_MATERIAL.FromProdFamAndTable = "CDR.Project.PROJAPPL";
                oRelationObj_FK_PROJAPPL_MATERIAL.FromKey = "PROPERTYMATERIAL";
                oRelationObj_FK_PROJAPPL_MATERIAL.ToProdFamAndTable = "Property.PMATERIAL";
                oRelationObj_FK_PROJAPPL_MATERIAL.ToKey = "PMATERIALKEY";
                oRelationObj_FK_PROJAPPL_MATERIAL.CommonID = "ProjectApplications";
                oFKRelationships.Add(FK_PROJAPPL_MATERIAL + "1", oRelationObj_FK_PROJAPPL_MATERIAL);
            }

            // Unlike the other property links, the source column PROPOCCUPKEY already ends in KEY;
            // it joins to POCCUPKEY in Property.POCCUP.
            if (!oFKRelationships.ContainsKey(FK_PROJAPPL_PROPOCCUP + "1"))
            {
                CRelation oRelationObj_FK_PROJAPPL_PROPOCCUP = new CRelation();
                oRelationObj_FK_PROJAPPL_PROPOCCUP.Name = FK_PROJAPPL_PROPOCCUP;
                oRelationObj_FK_PROJAPPL_PROPOCCUP.FromProdFamAndTable = "CDR.Project.PROJAPPL";
                oRelationObj_FK_PROJAPPL_PROPOCCUP.FromKey = "PROPOCCUPKEY";
                oRelationObj_FK_PROJAPPL_PROPOCCUP.ToProdFamAndTable = "Property.POCCUP";
                oRelationObj_FK_PROJAPPL_PROPOCCUP.ToKey = "POCCUPKEY";
                oRelationObj_FK_PROJAPPL_PROPOCCUP.CommonID = "ProjectApplications";
                oFKRelationships.Add(FK_PROJAPPL_PROPOCCUP + "1", oRelationObj_FK_PROJAPPL_PROPOCCUP);
            }

            // PROPERTYVESSEL joins to PVESSELKEY in Property.PVESSEL.
            if (!oFKRelationships.ContainsKey(FK_PROJAPPL_PROPVESSEL + "1"))
            {
                CRelation oRelationObj_FK_PROJAPPL_PROPVESSEL = new CRelation();
                oRelationObj_FK_PROJAPPL_PROPVESSEL.Name = FK_PROJAPPL_PROPVESSEL;
                oRelationObj_FK_PROJAPPL_PROPVESSEL.FromProdFamAndTable = "CDR.Project.PROJAPPL";
                oRelationObj_FK_PROJAPPL_PROPVESSEL.FromKey = "PROPERTYVESSEL";
                oRelationObj_FK_PROJAPPL_PROPVESSEL.ToProdFamAndTable = "Property.PVESSEL";
                oRelationObj_FK_PROJAPPL_PROPVESSEL.ToKey = "PVESSELKEY";
                oRelationObj_FK_PROJAPPL_PROPVESSEL.CommonID = "ProjectApplications";
                oFKRelationships.Add(FK_PROJAPPL_PROPVESSEL + "1", oRelationObj_FK_PROJAPPL_PROPVESSEL);
            }

            // Fifth employee link, from STATBY to EMPID.
            if (!oFKRelationships.ContainsKey(FK_PROJAPPL_STATBY + "1"))
            {
                CRelation oRelationObj_FK_PROJAPPL_STATBY = new CRelation();
                oRelationObj_FK_PROJAPPL_STATBY.Name = FK_PROJAPPL_STATBY;
                oRelationObj_FK_PROJAPPL_STATBY.FromProdFamAndTable = "CDR.Project.PROJAPPL";
                oRelationObj_FK_PROJAPPL_STATBY.FromKey = "STATBY";
                oRelationObj_FK_PROJAPPL_STATBY.ToProdFamAndTable = "Resources.EMPLOYEE";
                oRelationObj_FK_PROJAPPL_STATBY.ToKey = "EMPID";
                oRelationObj_FK_PROJAPPL_STATBY.CommonID = "ProjectApplications";
                oFKRelationships.Add(FK_PROJAPPL_STATBY + "1", oRelationObj_FK_PROJAPPL_STATBY);
            }

            // SUBDIVCODE joins to the CODE column of Property.SUBDIVISION.
            if (!oFKRelationships.ContainsKey(FK_PROJAPPL_SUBDIVCODE + "1"))
            {
                CRelation oRelationObj_FK_PROJAPPL_SUBDIVCODE = new CRelation();
                oRelationObj_FK_PROJAPPL_SUBDIVCODE.Name = FK_PROJAPPL_SUBDIVCODE;
                oRelationObj_FK_PROJAPPL_SUBDIVCODE.FromProdFamAndTable = "CDR.Project.PROJAPPL";
                oRelationObj_FK_PROJAPPL_SUBDIVCODE.FromKey = "SUBDIVCODE";
                oRelationObj_FK_PROJAPPL_SUBDIVCODE.ToProdFamAndTable = "Property.SUBDIVISION";
                oRelationObj_FK_PROJAPPL_SUBDIVCODE.ToKey = "CODE";
                oRelationObj_FK_PROJAPPL_SUBDIVCODE.CommonID = "ProjectApplications";
                oFKRelationships.Add(FK_PROJAPPL_SUBDIVCODE + "1", oRelationObj_FK_PROJAPPL_SUBDIVCODE);
            }

            // Sixth and last employee link, from TMPCOOBY to EMPID.
            if (!oFKRelationships.ContainsKey(FK_PROJAPPL_TMPCOOBY + "1"))
            {
                CRelation oRelationObj_FK_PROJAPPL_TMPCOOBY = new CRelation();
                oRelationObj_FK_PROJAPPL_TMPCOOBY.Name = FK_PROJAPPL_TMPCOOBY;
                oRelationObj_FK_PROJAPPL_TMPCOOBY.FromProdFamAndTable = "CDR.Project.PROJAPPL";
                oRelationObj_FK_PROJAPPL_TMPCOOBY.FromKey = "TMPCOOBY";
                oRelationObj_FK_PROJAPPL_TMPCOOBY.ToProdFamAndTable = "Resources.EMPLOYEE";
                oRelationObj_FK_PROJAPPL_TMPCOOBY.ToKey = "EMPID";
                oRelationObj_FK_PROJAPPL_TMPCOOBY.CommonID = "ProjectApplications";
                oFKRelationships.Add(FK_PROJAPPL_TMPCOOBY + "1", oRelationObj_FK_PROJAPPL_TMPCOOBY);
            }

            // This is the final relation. Any further link needs its own constant above, a
            // ContainsKey guard, and an Add that uses the same suffixed key as the guard.
            if (!oFKRelationships.ContainsKey(FK_PROJAPPL_WORKTYPE + "1"))
            {
                CRelation oRelationObj_FK_PROJAPPL_WORKTYPE = new CRelation();
                oRelationObj_FK_PROJAPPL_WORKTYPE.Name = FK_PROJAPPL_WORKTYPE;
                oRelationObj_FK_PROJAPPL_WORKTYPE.FromProdFamAndTable = "CDR.Project.PROJAPPL";
                oRelationObj_FK_PROJAPPL_WORKTYPE.FromKey = "WORKTYPE";
                oRelationObj_FK_PROJAPPL_WORKTYPE.ToProdFamAndTable = "CDR.Project.PROJWORKTYPE";
                oRelationObj_FK_PROJAPPL_WORKTYPE.ToKey = "CODE";
                oRelationObj_FK_PROJAPPL_WORKTYPE.CommonID = "ProjectApplications";
                oFKRelationships.Add(FK_PROJAPPL_WORKTYPE + "1", oRelationObj_FK_PROJAPPL_WORKTYPE);
            }

            // The method never assigns a new pool to the ref parameter. The caller sees the result
            // through the entries added to the pool it passed in, alongside the unchanged success
            // value returned here.
            return oResult;
        }

    }
}
