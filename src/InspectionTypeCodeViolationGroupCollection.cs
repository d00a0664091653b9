/*
 * Loads the code violation groups whose inspection type belongs to one application type, and
 * copies that set onto another application type. LoadByAppType builds a schema that covers both
 * the inspection type and the group tables. It filters on the inspection type's application type
 * and sorts by code violation group. Then it clears the collection and refills it from the first
 * result table. CloneInspTypeCodeViolationGroup first loads the groups for the old key. Then, in
 * one transaction, it clones each loaded group onto the inspection type that has the same code and
 * description under the new application type.
 */
using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data.Paging;
using Welririx.Core.Data;

namespace Welririx.CDR.Project
{
  [Serializable()]
  public class InspectionTypeCodeViolationGroupCollection : InspectionTypeCodeViolationGroupCollectionBase, IInspectionTypeCodeViolationGroupCollection
  {
    public InspectionTypeCodeViolationGroupCollection( SerializationInfo info, StreamingContext context) : base(info, context) {}
    public InspectionTypeCodeViolationGroupCollection() : base () { }

    public Result LoadByAppType(int iAppTypeKey)
    {
      Result oResults = Result.Success;
      DBOperativeCollection inputOps = new DBOperativeCollection();
      inputOps.Add( new IDOperativeByCommonID(  "CDR.Project","InspectionTypeCodeViolationGroup") );
      DBOperativeCollection filterOps = new DBOperativeCollection();
      filterOps.Add(new IDOperativeByCommonID("CDR.Project","InspectionTypeCodeViolationGroup.InspectionType.ApplicationType",ComparisonOperator.Equal, iAppTypeKey));
      DBOperativeCollection sortOps = new DBOperativeCollection();
      sortOps.Add(new IDOperativeByCommonID("CDR.Project","InspectionTypeCodeViolationGroup.CodeViolationGroup",OrderByDirection.Ascending));

      DataSource ds = new DataSource();
      DataSetPager pager = null;
      SchemaLoader schemaLoader = ServerApplication.GetSchemaLoader(this.UserInfo.UsersDefaultProvider);
      CDBSchema schema =null;
      schemaLoader.GenerateSchemaByCommonID("CDR.Project","InspectionTypeCodeViolationGroup.InspectionType",ref schema);
      schemaLoader.AddToSchemaByCommonID("CDR.Project","InspectionTypeCodeViolationGroup",ref schema);
      ds.Init(schema,this.UserInfo.UsersDefaultProvider);
		  
      oResults = ds.Select_AsSingleTable(  inputOps, filterOps, sortOps, ref pager);
      if(oResults.IsSuccess)
        oResults = this.Clear();
        
      // Runs only when the select and the clear succeeded, so pager has been set by
      // Select_AsSingleTable.
      if(oResults.IsSuccess)
        oResults+= this.MakeItemList(pager.Tables[0]);
      // IsLoaded is set only when the select, clear and item build all succeeded; on any failure
      // it is not set here.
      if(oResults.IsSuccess)
        this.IsLoaded = true;
        
      return oResults;
    }

  
    public Result CloneInspTypeCodeViolationGroup(int iOldAppTypeKey, int iNewClonedAppTypeKey )
    {
      Result oResults = Result.Success;
      try
      {
        oResults += LoadByAppType(iOldAppTypeKey);
        
        if(oResults.IsSuccess )
        {
          //Get inspection type info that we need.
          IInspectionType  oInspType = (IInspectionType)ServerApplication.NewComponent("Welririx.CDR.Project.InspectionType",this.UserInfo);
          // One InspectionType component is reused for every group. Before each LoadByID, its code
          // and description are copied from the source group's inspection type and its application
          // type key is set to the new one, so the load finds the counterpart under the new
          // application type.
          if(oInspType != null)
          {
            oResults += this.BeginTransaction("CloneInspTypeCodeViolGroup");
            if(oResults.IsSuccess)
            {
              foreach(IInspectionTypeCodeViolationGroup oCodeViolGroup in this)
              {
                // Stops at the first failed load or clone, so the rollback below discards every
                // clone made so far.
                if(!oResults.IsSuccess)
                  break;

                //set up the inspection type component to load it
                oInspType.Code = oCodeViolGroup.InspectionType.Code;
                oInspType.Description = oCodeViolGroup.InspectionType.Description;
                oInspType.ApplicationType.ApplicationTypeKey = iNewClonedAppTypeKey;
                oResults += oInspType.LoadByID();
                
                if(oResults.IsSuccess)
                {
                  //use a cloning rule to set the inspection type key of new objects to the one that was just loaded
                  CloningRule codeViolCloningRule = new CloningRule("this");
                  // The replacement rule makes each clone carry the key LoadByID just found
                  // instead of the source group's inspection type key, moving the copy under the
                  // new application type.
                  codeViolCloningRule.m_oReplacementRules.Add("InspectionType.InspectionTypeKey", oInspType.InspectionTypeKey, false);

                  IComponent oRoot = null;
                  oResults+= oCodeViolGroup.Clone(codeViolCloningRule, ref oRoot);
                }
              }
              
              if ( oResults.IsSuccess )
                oResults += this.CommitTransaction("CloneInspTypeCodeViolGroup");
              else
                oResults += this.RollBackTransaction("CloneInspTypeCodeViolGroup");
            }
          }
        }  
      }
      catch(Exception e)
      {
        oResults += this.RollBackTransaction("CloneInspTypeCodeViolGroup");
        // Plain assignment replaces everything gathered so far, including the rollback result,
        // with the single severe error 3722999 that holds the exception message.
        oResults = new Result(3722999, ResultSeverity.SevereError, e.Message, e);
      }

      return oResults;
    }
  }
}
