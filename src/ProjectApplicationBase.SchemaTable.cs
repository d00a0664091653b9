/*
 * Builds the in-memory description of the PROJAPPL table and its 69 columns, stores it in a static
 * field, and hands that same SchemaTable to every caller afterwards. GetSchemaTable checks the
 * static cache without locking. Only when the cache is empty does it take a lock, check again,
 * fill a new SchemaTable column by column, and store it in the cache as the very last step. Each
 * column records its physical name, logical CommonID, type code, length and default text. Where
 * relevant it also records a foreign key target, and it is registered in the table's Columns
 * collection under its physical name.
 */
#region Class ProjectApplicationBase

namespace Welririx.CDR.Project
{
	using System;
	using Welririx.Core;
	using Welririx.Core.Data;




	public abstract partial class ProjectApplicationBase : Welririx.Core.Business.Component, Welririx.CDR.Project.IProjectApplicationBase
	{
			#region Constants
		#endregion

		#region Methods
	/// <summary>
	/// Fills oTable with the shared schema description and returns Result.Success on every path
	/// that finishes normally. o is set once and never reassigned, so no caller ever gets a failure
	/// Result from this method. Only the first successful call pays for building the columns; later
	/// calls just read the static field. If a step of the build throws, the exception leaves the
	/// method, m_SchemaTable stays null, and the next call starts the build again from scratch.
	/// </summary>
	public static Welririx.Core.Result GetSchemaTable(out SchemaTable oTable)
	{
	Result o = Welririx.Core.Result.Success;
	// First check, done without the lock. Once the table is cached, callers skip locking entirely
	// and fall through to the final assignment of oTable from the cache.
	if (m_SchemaTable == null)
	{
	// Lets only one thread build at a time. The lock statement releases m_SchemaTableSync even
	// when the build throws, so a failed build never leaves later callers blocked.
	lock(m_SchemaTableSync)
	{
	// Second check, inside the lock. A thread that waited here while another thread finished
	// building finds the field already set and skips rebuilding. After one successful build, no
	// further table is created and every caller receives that same instance.
	if (m_SchemaTable == null)
	{
	// The table is built directly in the out parameter. C# requires oTable to be assigned on every
	// path; the assignment after the locked block covers the paths that skip this build.
	oTable = new SchemaTable();
	// The table carries two names: the physical Name PROJAPPL and the logical CommonID
	// ProjectApplication. Columns keep the same split, with Name holding the physical column name
	// and CommonID the logical one. Foreign keys name their target both ways, through FKey and
	// FKeyAsCommonID.
	oTable.Name = "PROJAPPL";
	oTable.Owner = "CDR_Project";
	oTable.CommonID = "ProjectApplication";
	oTable.ProductFamily = "CDR.Project";
	oTable.HasNullRec = true;
	oTable.Moniker = "Welririx.CDR.Project.ProjectApplication";
	// Convert.ToInt32 on a char returns its UTF-16 code, so 'T' becomes 84 and TableType receives
	// the enum value 84. Changing the letter changes the value by character code; 'V', for
	// example, would give 86.
	oTable.TableType = (TableType)Convert.ToInt32('T');
	// Every column block below follows one pattern: create the SchemaColumn, set its fields, point
	// ParentObject back at this table, then add it to Columns under a key equal to its Name. A
	// rename must change both the Name and the key string, or keyed lookups and the column's own
	// Name would disagree. Blocks follow case-insensitive alphabetical order of CommonID.
	SchemaColumn c1 = new SchemaColumn();
	c1.Name= "ACTLVLTN";
	c1.CommonID= "ActualValuation";
	// DataType is a one-letter code; this table uses C, V, T, I, F, S and L. Only "V" columns
	// carry a nonzero Length, which is their declared size. Every other code has Length 0.
	c1.DataType = "C";
	c1.ParentObject = oTable;
	c1.Length = (short)0;
	// UseSearchOrder and ShowSearchOrder are 0 on every column built in this method.
	c1.UseSearchOrder = (short)0;
	c1.ShowSearchOrder = (short)0;
	c1.DefaultValue = "";
	c1.HasCheckConstraint = false;
	// Every key added to Columns in this method is distinct, so a new column needs a physical name
	// not already used here.
	oTable.Columns.Add("ACTLVLTN", c1);
	
	SchemaColumn c2 = new SchemaColumn();
	c2.Name= "ADDBY";
	c2.CommonID= "AddedBy";
	c2.DataType = "V";
	c2.ParentObject = oTable;
	// ADDBY and MODBY are 30 long and have no foreign key. That makes them wider than the 12 used
	// by the employee-linked APBY, APRVBY, COOBY, FINBY, STATBY and TMPCOOBY columns.
	c2.Length = (short)30;
	c2.UseSearchOrder = (short)0;
	c2.ShowSearchOrder = (short)0;
	c2.DefaultValue = "";
	c2.HasCheckConstraint = false;
	oTable.Columns.Add("ADDBY", c2);
	
	SchemaColumn c3 = new SchemaColumn();
	c3.Name= "ADDDTTM";
	c3.CommonID= "AddedDateTime";
	c3.DataType = "T";
	c3.ParentObject = oTable;
	c3.Length = (short)0;
	c3.UseSearchOrder = (short)0;
	c3.ShowSearchOrder = (short)0;
	// ADDDTTM is the only "T" column with a default. Its DefaultValue holds the SQL function-call
	// text GETDATE() rather than a literal value.
	c3.DefaultValue = "GETDATE()";
	c3.HasCheckConstraint = false;
	oTable.Columns.Add("ADDDTTM", c3);
	
	SchemaColumn c4 = new SchemaColumn();
	c4.Name= "ADDRKEY";
	c4.CommonID= "Address";
	c4.DataType = "I";
	c4.ParentObject = oTable;
	c4.Length = (short)0;
	c4.UseSearchOrder = (short)0;
	c4.ShowSearchOrder = (short)0;
	c4.DefaultValue = "1";
	c4.HasCheckConstraint = false;
	// Every "I" column except the primary key APPROJKEY is a foreign key defaulting to "1". FKey
	// names the target as a family-qualified physical table, FKeyAsCommonID names the same target
	// by common IDs, and FKeyColName names the referenced column in that target. Here that column
	// is ADDRKEY, the same as this column's own name.
	c4.FKey = "Property.ADDRESS";
	c4.FKeyAsCommonID = "Property.Address";
	c4.FKeyColName = "ADDRKEY";
	oTable.Columns.Add("ADDRKEY", c4);
	
	SchemaColumn c5 = new SchemaColumn();
	c5.Name= "APKEY";
	c5.CommonID= "Application";
	c5.DataType = "I";
	c5.ParentObject = oTable;
	c5.Length = (short)0;
	c5.UseSearchOrder = (short)0;
	c5.ShowSearchOrder = (short)0;
	c5.DefaultValue = "1";
	c5.HasCheckConstraint = false;
	c5.FKey = "CDR.AP";
	c5.FKeyAsCommonID = "CDR.Application";
	c5.FKeyColName = "APKEY";
	oTable.Columns.Add("APKEY", c5);
	
	SchemaColumn c6 = new SchemaColumn();
	c6.Name= "APBY";
	c6.CommonID= "ApplicationAddedBy";
	c6.DataType = "V";
	c6.ParentObject = oTable;
	c6.Length = (short)12;
	c6.UseSearchOrder = (short)0;
	c6.ShowSearchOrder = (short)0;
	// Every "V" column with a foreign key defaults to a single space. "V" columns without one
	// default to an empty string, except STAT, which defaults to "O". Employee links such as this
	// one are 12 long and point at EMPID, so FKeyColName differs from the column's own name.
	c6.DefaultValue = " ";
	c6.HasCheckConstraint = false;
	c6.FKey = "Resources.EMPLOYEE";
	c6.FKeyAsCommonID = "Resources.Employee";
	c6.FKeyColName = "EMPID";
	oTable.Columns.Add("APBY", c6);
	
	SchemaColumn c7 = new SchemaColumn();
	c7.Name= "APDTTM";
	c7.CommonID= "ApplicationDateTime";
	c7.DataType = "T";
	c7.ParentObject = oTable;
	c7.Length = (short)0;
	c7.UseSearchOrder = (short)0;
	c7.ShowSearchOrder = (short)0;
	c7.DefaultValue = "";
	c7.HasCheckConstraint = false;
	oTable.Columns.Add("APDTTM", c7);
	
	SchemaColumn c8 = new SchemaColumn();
	c8.Name= "APNO";
	c8.CommonID= "ApplicationNumber";
	c8.DataType = "V";
	c8.ParentObject = oTable;
	c8.Length = (short)25;
	c8.UseSearchOrder = (short)0;
	c8.ShowSearchOrder = (short)0;
	c8.DefaultValue = "";
	c8.HasCheckConstraint = false;
	// Key marks the column itself as UNIQUE, and the next line registers it in the table-level
	// unique list; the two must change together.
	c8.Key = "UNIQUE";
	// The unique list receives the CommonID ApplicationNumber. The primary key list further down
	// receives a physical name, so each list must be updated in its own naming form when a column
	// is renamed.
	oTable.UniqueConstraintColl.Add("ApplicationNumber");
	oTable.Columns.Add("APNO", c8);
	
	SchemaColumn c9 = new SchemaColumn();
	c9.Name= "STAT";
	c9.CommonID= "ApplicationStatus";
	c9.DataType = "V";
	c9.ParentObject = oTable;
	c9.Length = (short)1;
	c9.UseSearchOrder = (short)0;
	c9.ShowSearchOrder = (short)0;
	c9.DefaultValue = "O";
	// STAT and PLANREV are the only columns with HasCheckConstraint set, and both are
	// one-character "V" columns. STAT's default is "O".
	c9.HasCheckConstraint = true;
	oTable.Columns.Add("STAT", c9);
	
	SchemaColumn c10 = new SchemaColumn();
	c10.Name= "APPROJDEFNKEY";
	c10.CommonID= "ApplicationType";
	c10.DataType = "I";
	c10.ParentObject = oTable;
	c10.Length = (short)0;
	c10.UseSearchOrder = (short)0;
	c10.ShowSearchOrder = (short)0;
	c10.DefaultValue = "1";
	c10.HasCheckConstraint = false;
	c10.FKey = "CDR.Project.PROJAPPLTYPE";
	c10.FKeyAsCommonID = "CDR.Project.ApplicationType";
	c10.FKeyColName = "APPROJDEFNKEY";
	oTable.Columns.Add("APPROJDEFNKEY", c10);
	
	SchemaColumn c11 = new SchemaColumn();
	c11.Name= "APRVBY";
	c11.CommonID= "ApprovedBy";
	c11.DataType = "V";
	c11.ParentObject = oTable;
	c11.Length = (short)12;
	c11.UseSearchOrder = (short)0;
	c11.ShowSearchOrder = (short)0;
	c11.DefaultValue = " ";
	c11.HasCheckConstraint = false;
	c11.FKey = "Resources.EMPLOYEE";
	c11.FKeyAsCommonID = "Resources.Employee";
	c11.FKeyColName = "EMPID";
	oTable.Columns.Add("APRVBY", c11);
	
	SchemaColumn c12 = new SchemaColumn();
	c12.Name= "APRVDTTM";
	c12.CommonID= "ApprovedDateTime";
	c12.DataType = "T";
	c12.ParentObject = oTable;
	c12.Length = (short)0;
	c12.UseSearchOrder = (short)0;
	c12.ShowSearchOrder = (short)0;
	c12.DefaultValue = "";
	c12.HasCheckConstraint = false;
	oTable.Columns.Add("APRVDTTM", c12);
	
	SchemaColumn c13 = new SchemaColumn();
	c13.Name= "AREAUM";
	c13.CommonID= "AreaSizeUnitOfMeasure";
	c13.DataType = "V";
	c13.ParentObject = oTable;
	c13.Length = (short)10;
	c13.UseSearchOrder = (short)0;
	c13.ShowSearchOrder = (short)0;
	c13.DefaultValue = " ";
	c13.HasCheckConstraint = false;
	c13.FKey = "CDR.Project.PROJUNITOFMEAS";
	c13.FKeyAsCommonID = "CDR.Project.UnitOfMeasure";
	c13.FKeyColName = "CODE";
	oTable.Columns.Add("AREAUM", c13);
	
	SchemaColumn c14 = new SchemaColumn();
	c14.Name= "COMPKEY";
	c14.CommonID= "Asset";
	c14.DataType = "I";
	c14.ParentObject = oTable;
	c14.Length = (short)0;
	c14.UseSearchOrder = (short)0;
	c14.ShowSearchOrder = (short)0;
	c14.DefaultValue = "1";
	c14.HasCheckConstraint = false;
	c14.FKey = "AssetManagement.COMP";
	c14.FKeyAsCommonID = "AssetManagement.Asset";
	c14.FKeyColName = "COMPKEY";
	oTable.Columns.Add("COMPKEY", c14);
	
	SchemaColumn c15 = new SchemaColumn();
	c15.Name= "PLANREV";
	c15.CommonID= "AutoAddReviews";
	c15.DataType = "V";
	c15.ParentObject = oTable;
	c15.Length = (short)1;
	c15.UseSearchOrder = (short)0;
	c15.ShowSearchOrder = (short)0;
	c15.DefaultValue = "";
	// Like STAT, PLANREV is one character long and carries a check constraint, but its default is
	// an empty string.
	c15.HasCheckConstraint = true;
	oTable.Columns.Add("PLANREV", c15);
	
	SchemaColumn c16 = new SchemaColumn();
	c16.Name= "BILLGRP";
	c16.CommonID= "BillGroup";
	c16.DataType = "V";
	c16.ParentObject = oTable;
	c16.Length = (short)10;
	c16.UseSearchOrder = (short)0;
	c16.ShowSearchOrder = (short)0;
	c16.DefaultValue = "";
	c16.HasCheckConstraint = false;
	oTable.Columns.Add("BILLGRP", c16);
	
	SchemaColumn c17 = new SchemaColumn();
	c17.Name= "BLDGAREA";
	c17.CommonID= "BuildingArea";
	c17.DataType = "F";
	c17.ParentObject = oTable;
	c17.Length = (short)0;
	c17.UseSearchOrder = (short)0;
	c17.ShowSearchOrder = (short)0;
	c17.DefaultValue = "";
	c17.HasCheckConstraint = false;
	oTable.Columns.Add("BLDGAREA", c17);
	
	SchemaColumn c18 = new SchemaColumn();
	c18.Name= "BLDGFLOOR";
	c18.CommonID= "BuildingFloor";
	c18.DataType = "I";
	c18.ParentObject = oTable;
	c18.Length = (short)0;
	c18.UseSearchOrder = (short)0;
	c18.ShowSearchOrder = (short)0;
	c18.DefaultValue = "1";
	c18.HasCheckConstraint = false;
	c18.FKey = "AssetManagement.Building.BLDGFLOR";
	c18.FKeyAsCommonID = "AssetManagement.Building.BuildingFloor";
	// BLDGFLOOR and BLDGROOM point at two different target tables, yet both name BLDGDTLKEY as the
	// referenced column. FKeyColName therefore follows the target table, not this column's own
	// name.
	c18.FKeyColName = "BLDGDTLKEY";
	oTable.Columns.Add("BLDGFLOOR", c18);
	
	SchemaColumn c19 = new SchemaColumn();
	c19.Name= "BLDGROOM";
	c19.CommonID= "BuildingRoom";
	c19.DataType = "I";
	c19.ParentObject = oTable;
	c19.Length = (short)0;
	c19.UseSearchOrder = (short)0;
	c19.ShowSearchOrder = (short)0;
	c19.DefaultValue = "1";
	c19.HasCheckConstraint = false;
	c19.FKey = "AssetManagement.Building.BLDGROOM";
	c19.FKeyAsCommonID = "AssetManagement.Building.BuildingRoom";
	c19.FKeyColName = "BLDGDTLKEY";
	oTable.Columns.Add("BLDGROOM", c19);
	
	SchemaColumn c20 = new SchemaColumn();
	c20.Name= "CALCVLTN";
	c20.CommonID= "CalculatedValuation";
	c20.DataType = "C";
	c20.ParentObject = oTable;
	c20.Length = (short)0;
	c20.UseSearchOrder = (short)0;
	c20.ShowSearchOrder = (short)0;
	c20.DefaultValue = "";
	c20.HasCheckConstraint = false;
	oTable.Columns.Add("CALCVLTN", c20);
	
	SchemaColumn c21 = new SchemaColumn();
	c21.Name= "CAPACITY";
	c21.CommonID= "Capacity";
	c21.DataType = "V";
	c21.ParentObject = oTable;
	c21.Length = (short)10;
	c21.UseSearchOrder = (short)0;
	c21.ShowSearchOrder = (short)0;
	c21.DefaultValue = " ";
	c21.HasCheckConstraint = false;
	// CAPACITY is the only foreign key whose FKey and FKeyAsCommonID strings are identical. Its
	// target column is CODE, like the other code-table links.
	c21.FKey = "CDR.RelationCapacity";
	c21.FKeyAsCommonID = "CDR.RelationCapacity";
	c21.FKeyColName = "CODE";
	oTable.Columns.Add("CAPACITY", c21);
	
	SchemaColumn c22 = new SchemaColumn();
	c22.Name= "COMMENTS";
	c22.CommonID= "Comments";
	// COMMENTS is the only "L" column; like every non-"V" column it keeps Length 0.
	c22.DataType = "L";
	c22.ParentObject = oTable;
	c22.Length = (short)0;
	c22.UseSearchOrder = (short)0;
	c22.ShowSearchOrder = (short)0;
	c22.DefaultValue = "";
	c22.HasCheckConstraint = false;
	oTable.Columns.Add("COMMENTS", c22);
	
	SchemaColumn c23 = new SchemaColumn();
	c23.Name= "COMMENTS_SEARCH";
	// COMMENTS_SEARCH is the only column with an empty CommonID, and at 2000 it is the longest "V"
	// column. It sits straight after COMMENTS rather than where an empty CommonID would sort.
	c23.CommonID= "";
	c23.DataType = "V";
	c23.ParentObject = oTable;
	c23.Length = (short)2000;
	c23.UseSearchOrder = (short)0;
	c23.ShowSearchOrder = (short)0;
	c23.DefaultValue = "";
	c23.HasCheckConstraint = false;
	oTable.Columns.Add("COMMENTS_SEARCH", c23);
	
	SchemaColumn c24 = new SchemaColumn();
	c24.Name= "COOBY";
	c24.CommonID= "COOIssuedBy";
	c24.DataType = "V";
	c24.ParentObject = oTable;
	c24.Length = (short)12;
	c24.UseSearchOrder = (short)0;
	c24.ShowSearchOrder = (short)0;
	c24.DefaultValue = " ";
	c24.HasCheckConstraint = false;
	c24.FKey = "Resources.EMPLOYEE";
	c24.FKeyAsCommonID = "Resources.Employee";
	c24.FKeyColName = "EMPID";
	oTable.Columns.Add("COOBY", c24);
	
	SchemaColumn c25 = new SchemaColumn();
	c25.Name= "COODTTM";
	c25.CommonID= "COOIssuedDateTime";
	c25.DataType = "T";
	c25.ParentObject = oTable;
	c25.Length = (short)0;
	c25.UseSearchOrder = (short)0;
	c25.ShowSearchOrder = (short)0;
	c25.DefaultValue = "";
	c25.HasCheckConstraint = false;
	oTable.Columns.Add("COODTTM", c25);
	
	SchemaColumn c26 = new SchemaColumn();
	c26.Name= "DECLVLTN";
	c26.CommonID= "DeclaredValuation";
	c26.DataType = "C";
	c26.ParentObject = oTable;
	c26.Length = (short)0;
	c26.UseSearchOrder = (short)0;
	c26.ShowSearchOrder = (short)0;
	c26.DefaultValue = "";
	c26.HasCheckConstraint = false;
	oTable.Columns.Add("DECLVLTN", c26);
	
	SchemaColumn c27 = new SchemaColumn();
	c27.Name= "EXPDTTM";
	c27.CommonID= "ExpireDateTime";
	c27.DataType = "T";
	c27.ParentObject = oTable;
	c27.Length = (short)0;
	c27.UseSearchOrder = (short)0;
	c27.ShowSearchOrder = (short)0;
	c27.DefaultValue = "";
	c27.HasCheckConstraint = false;
	oTable.Columns.Add("EXPDTTM", c27);
	
	SchemaColumn c28 = new SchemaColumn();
	c28.Name= "FINBY";
	c28.CommonID= "FinalizedBy";
	c28.DataType = "V";
	c28.ParentObject = oTable;
	c28.Length = (short)12;
	c28.UseSearchOrder = (short)0;
	c28.ShowSearchOrder = (short)0;
	c28.DefaultValue = " ";
	c28.HasCheckConstraint = false;
	c28.FKey = "Resources.EMPLOYEE";
	c28.FKeyAsCommonID = "Resources.Employee";
	c28.FKeyColName = "EMPID";
	oTable.Columns.Add("FINBY", c28);
	
	SchemaColumn c29 = new SchemaColumn();
	c29.Name= "FINDTTM";
	c29.CommonID= "FinalizedDateTime";
	c29.DataType = "T";
	c29.ParentObject = oTable;
	c29.Length = (short)0;
	c29.UseSearchOrder = (short)0;
	c29.ShowSearchOrder = (short)0;
	c29.DefaultValue = "";
	c29.HasCheckConstraint = false;
	oTable.Columns.Add("FINDTTM", c29);
	
	SchemaColumn c30 = new SchemaColumn();
	c30.Name= "GROUPKEY";
	c30.CommonID= "GroupKey";
	c30.DataType = "I";
	c30.ParentObject = oTable;
	c30.Length = (short)0;
	c30.UseSearchOrder = (short)0;
	c30.ShowSearchOrder = (short)0;
	c30.DefaultValue = "1";
	c30.HasCheckConstraint = false;
	c30.FKey = "Property.PGROUP";
	c30.FKeyAsCommonID = "Property.PropertyGroup";
	c30.FKeyColName = "GROUPKEY";
	oTable.Columns.Add("GROUPKEY", c30);
	
	SchemaColumn c31 = new SchemaColumn();
	c31.Name= "LSTACTDTTM";
	c31.CommonID= "LastActivityDateTime";
	c31.DataType = "T";
	c31.ParentObject = oTable;
	c31.Length = (short)0;
	c31.UseSearchOrder = (short)0;
	c31.ShowSearchOrder = (short)0;
	c31.DefaultValue = "";
	c31.HasCheckConstraint = false;
	oTable.Columns.Add("LSTACTDTTM", c31);
	
	SchemaColumn c32 = new SchemaColumn();
	c32.Name= "MODBY";
	c32.CommonID= "LastModifiedBy";
	c32.DataType = "V";
	c32.ParentObject = oTable;
	c32.Length = (short)30;
	c32.UseSearchOrder = (short)0;
	c32.ShowSearchOrder = (short)0;
	c32.DefaultValue = "";
	c32.HasCheckConstraint = false;
	oTable.Columns.Add("MODBY", c32);
	
	SchemaColumn c33 = new SchemaColumn();
	c33.Name= "MODDTTM";
	c33.CommonID= "LastModifiedDateTime";
	c33.DataType = "T";
	c33.ParentObject = oTable;
	c33.Length = (short)0;
	c33.UseSearchOrder = (short)0;
	c33.ShowSearchOrder = (short)0;
	c33.DefaultValue = "";
	c33.HasCheckConstraint = false;
	oTable.Columns.Add("MODDTTM", c33);
	
	SchemaColumn c34 = new SchemaColumn();
	c34.Name= "LSTPRNDTTM";
	c34.CommonID= "LastPrintDateTime";
	c34.DataType = "T";
	c34.ParentObject = oTable;
	c34.Length = (short)0;
	c34.UseSearchOrder = (short)0;
	c34.ShowSearchOrder = (short)0;
	c34.DefaultValue = "";
	c34.HasCheckConstraint = false;
	oTable.Columns.Add("LSTPRNDTTM", c34);
	
	SchemaColumn c35 = new SchemaColumn();
	c35.Name= "LINEARFROMFT";
	c35.CommonID= "LinearFromFeet";
	c35.DataType = "F";
	c35.ParentObject = oTable;
	c35.Length = (short)0;
	c35.UseSearchOrder = (short)0;
	c35.ShowSearchOrder = (short)0;
	// The four LINEAR columns are the only "F" columns defaulting to "0". BLDGAREA and COMPVAL
	// default to an empty string instead.
	c35.DefaultValue = "0";
	c35.HasCheckConstraint = false;
	oTable.Columns.Add("LINEARFROMFT", c35);
	
	SchemaColumn c36 = new SchemaColumn();
	c36.Name= "LINEARFROMM";
	c36.CommonID= "LinearFromMeters";
	c36.DataType = "F";
	c36.ParentObject = oTable;
	c36.Length = (short)0;
	c36.UseSearchOrder = (short)0;
	c36.ShowSearchOrder = (short)0;
	c36.DefaultValue = "0";
	c36.HasCheckConstraint = false;
	oTable.Columns.Add("LINEARFROMM", c36);
	
	SchemaColumn c37 = new SchemaColumn();
	c37.Name= "LINEARTOFT";
	c37.CommonID= "LinearToFeet";
	c37.DataType = "F";
	c37.ParentObject = oTable;
	c37.Length = (short)0;
	c37.UseSearchOrder = (short)0;
	c37.ShowSearchOrder = (short)0;
	c37.DefaultValue = "0";
	c37.HasCheckConstraint = false;
	oTable.Columns.Add("LINEARTOFT", c37);
	
	SchemaColumn c38 = new SchemaColumn();
	c38.Name= "LINEARTOM";
	c38.CommonID= "LinearToMeters";
	c38.DataType = "F";
	c38.ParentObject = oTable;
	c38.Length = (short)0;
	c38.UseSearchOrder = (short)0;
	c38.ShowSearchOrder = (short)0;
	c38.DefaultValue = "0";
	c38.HasCheckConstraint = false;
	oTable.Columns.Add("LINEARTOM", c38);
	
	SchemaColumn c39 = new SchemaColumn();
	c39.Name= "LOC";
	c39.CommonID= "Location";
	c39.DataType = "V";
	c39.ParentObject = oTable;
	c39.Length = (short)300;
	c39.UseSearchOrder = (short)0;
	c39.ShowSearchOrder = (short)0;
	c39.DefaultValue = "";
	c39.HasCheckConstraint = false;
	oTable.Columns.Add("LOC", c39);
	
	SchemaColumn c40 = new SchemaColumn();
	c40.Name= "MODELCHARACTERISTICGROUP";
	c40.CommonID= "ModelCharacteristicGroup";
	c40.DataType = "V";
	c40.ParentObject = oTable;
	c40.Length = (short)30;
	c40.UseSearchOrder = (short)0;
	c40.ShowSearchOrder = (short)0;
	c40.DefaultValue = " ";
	c40.HasCheckConstraint = false;
	c40.FKey = "CDR.Project.MODELCHARACTERISTICGROUP";
	c40.FKeyAsCommonID = "CDR.Project.ModelCharacteristicGroup";
	// MODELCHARACTERISTICGROUP links to a CODE column like the other code-table foreign keys, but
	// is declared 30 long. The others pointing at CODE are 10 long.
	c40.FKeyColName = "CODE";
	oTable.Columns.Add("MODELCHARACTERISTICGROUP", c40);
	
	SchemaColumn c41 = new SchemaColumn();
	c41.Name= "NOPAGES";
	c41.CommonID= "NumberOfPages";
	c41.DataType = "S";
	c41.ParentObject = oTable;
	c41.Length = (short)0;
	c41.UseSearchOrder = (short)0;
	c41.ShowSearchOrder = (short)0;
	c41.DefaultValue = "";
	c41.HasCheckConstraint = false;
	oTable.Columns.Add("NOPAGES", c41);
	
	SchemaColumn c42 = new SchemaColumn();
	c42.Name= "NOPROJECTS";
	c42.CommonID= "NumberOfProjects";
	c42.DataType = "S";
	c42.ParentObject = oTable;
	c42.Length = (short)0;
	c42.UseSearchOrder = (short)0;
	c42.ShowSearchOrder = (short)0;
	c42.DefaultValue = "";
	c42.HasCheckConstraint = false;
	oTable.Columns.Add("NOPROJECTS", c42);
	
	SchemaColumn c43 = new SchemaColumn();
	c43.Name= "OCCUPANCYTYPE";
	c43.CommonID= "OccupancyType";
	c43.DataType = "V";
	c43.ParentObject = oTable;
	c43.Length = (short)10;
	c43.UseSearchOrder = (short)0;
	c43.ShowSearchOrder = (short)0;
	c43.DefaultValue = " ";
	c43.HasCheckConstraint = false;
	c43.FKey = "CDR.Project.PROJOCCUPANCYTYPE";
	c43.FKeyAsCommonID = "CDR.Project.OccupancyType";
	c43.FKeyColName = "CODE";
	oTable.Columns.Add("OCCUPANCYTYPE", c43);
	
	SchemaColumn c44 = new SchemaColumn();
	c44.Name= "PRCLKEY";
	c44.CommonID= "Parcel";
	c44.DataType = "I";
	c44.ParentObject = oTable;
	c44.Length = (short)0;
	c44.UseSearchOrder = (short)0;
	c44.ShowSearchOrder = (short)0;
	c44.DefaultValue = "1";
	c44.HasCheckConstraint = false;
	c44.FKey = "Property.PARCEL";
	c44.FKeyAsCommonID = "Property.Parcel";
	c44.FKeyColName = "PRCLKEY";
	oTable.Columns.Add("PRCLKEY", c44);
	
	SchemaColumn c45 = new SchemaColumn();
	c45.Name= "RELATION";
	c45.CommonID= "ParentRelationship";
	c45.DataType = "S";
	c45.ParentObject = oTable;
	c45.Length = (short)0;
	c45.UseSearchOrder = (short)0;
	c45.ShowSearchOrder = (short)0;
	c45.DefaultValue = "";
	c45.HasCheckConstraint = false;
	oTable.Columns.Add("RELATION", c45);
	
	SchemaColumn c46 = new SchemaColumn();
	c46.Name= "COMPVAL";
	c46.CommonID= "PercentCompleted";
	c46.DataType = "F";
	c46.ParentObject = oTable;
	c46.Length = (short)0;
	c46.UseSearchOrder = (short)0;
	c46.ShowSearchOrder = (short)0;
	c46.DefaultValue = "";
	c46.HasCheckConstraint = false;
	oTable.Columns.Add("COMPVAL", c46);
	
	SchemaColumn c47 = new SchemaColumn();
	c47.Name= "PHASENO";
	c47.CommonID= "PhaseNumber";
	c47.DataType = "V";
	c47.ParentObject = oTable;
	c47.Length = (short)10;
	c47.UseSearchOrder = (short)0;
	c47.ShowSearchOrder = (short)0;
	c47.DefaultValue = "";
	c47.HasCheckConstraint = false;
	oTable.Columns.Add("PHASENO", c47);
	
	SchemaColumn c48 = new SchemaColumn();
	c48.Name= "PRI";
	c48.CommonID= "Priority";
	c48.DataType = "V";
	c48.ParentObject = oTable;
	c48.Length = (short)10;
	c48.UseSearchOrder = (short)0;
	c48.ShowSearchOrder = (short)0;
	c48.DefaultValue = " ";
	c48.HasCheckConstraint = false;
	c48.FKey = "CDR.Project.PROJPRIORITY";
	c48.FKeyAsCommonID = "CDR.Project.Priority";
	c48.FKeyColName = "CODE";
	oTable.Columns.Add("PRI", c48);
	
	SchemaColumn c49 = new SchemaColumn();
	c49.Name= "APPROJPROCESSSTATEKEY";
	c49.CommonID= "ProcessState";
	c49.DataType = "I";
	c49.ParentObject = oTable;
	c49.Length = (short)0;
	c49.UseSearchOrder = (short)0;
	c49.ShowSearchOrder = (short)0;
	c49.DefaultValue = "1";
	c49.HasCheckConstraint = false;
	c49.FKey = "CDR.Project.PROJPROCESSSTATE";
	c49.FKeyAsCommonID = "CDR.Project.ApplicationProcessState";
	c49.FKeyColName = "APPROJPROCESSSTATEKEY";
	oTable.Columns.Add("APPROJPROCESSSTATEKEY", c49);
	
	SchemaColumn c50 = new SchemaColumn();
	c50.Name= "APPROJKEY";
	c50.CommonID= "ProjectApplicationKey";
	c50.DataType = "I";
	c50.ParentObject = oTable;
	// APPROJKEY is the only column with Key set to PRIMARY and the only "I" column that is not a
	// foreign key. Its default is empty, where every other "I" column has "1".
	c50.Key = "PRIMARY";
	c50.Length = (short)0;
	c50.UseSearchOrder = (short)0;
	c50.ShowSearchOrder = (short)0;
	c50.DefaultValue = "";
	c50.HasCheckConstraint = false;
	// RefTable is set on this column alone; no other column built here names one.
	c50.RefTable = "ZEQ_PROJAPPL";
	// The primary key list takes the physical column name APPROJKEY, unlike UniqueConstraintColl
	// above, which took a CommonID.
	oTable.PrimaryKeyColl.Add("APPROJKEY");
	oTable.Columns.Add("APPROJKEY", c50);
	
	SchemaColumn c51 = new SchemaColumn();
	c51.Name= "PROJAPPLICATIONSTATUS";
	c51.CommonID= "ProjectApplicationStatus";
	c51.DataType = "V";
	c51.ParentObject = oTable;
	c51.Length = (short)10;
	c51.UseSearchOrder = (short)0;
	c51.ShowSearchOrder = (short)0;
	c51.DefaultValue = " ";
	c51.HasCheckConstraint = false;
	c51.FKey = "CDR.Project.PROJSTATUSCODE";
	c51.FKeyAsCommonID = "CDR.Project.ProjectStatusCode";
	c51.FKeyColName = "CODE";
	oTable.Columns.Add("PROJAPPLICATIONSTATUS", c51);
	
	SchemaColumn c52 = new SchemaColumn();
	c52.Name= "PROJNAME";
	c52.CommonID= "ProjectPhaseName";
	c52.DataType = "V";
	c52.ParentObject = oTable;
	c52.Length = (short)50;
	c52.UseSearchOrder = (short)0;
	c52.ShowSearchOrder = (short)0;
	c52.DefaultValue = "";
	c52.HasCheckConstraint = false;
	oTable.Columns.Add("PROJNAME", c52);
	
	SchemaColumn c53 = new SchemaColumn();
	c53.Name= "SZDESC";
	c53.CommonID= "ProjectSizeDescription";
	c53.DataType = "V";
	c53.ParentObject = oTable;
	c53.Length = (short)30;
	c53.UseSearchOrder = (short)0;
	c53.ShowSearchOrder = (short)0;
	c53.DefaultValue = "";
	c53.HasCheckConstraint = false;
	oTable.Columns.Add("SZDESC", c53);
	
	SchemaColumn c54 = new SchemaColumn();
	c54.Name= "PROPKEY";
	c54.CommonID= "Property";
	c54.DataType = "I";
	c54.ParentObject = oTable;
	c54.Length = (short)0;
	c54.UseSearchOrder = (short)0;
	c54.ShowSearchOrder = (short)0;
	c54.DefaultValue = "1";
	c54.HasCheckConstraint = false;
	c54.FKey = "Property.PROPERTYINFORMATION";
	c54.FKeyAsCommonID = "Property.PropertyInformation";
	c54.FKeyColName = "PROPKEY";
	oTable.Columns.Add("PROPKEY", c54);
	
	SchemaColumn c55 = new SchemaColumn();
	c55.Name= "PROPERTYCONVEYANCE";
	c55.CommonID= "PropertyConveyance";
	c55.DataType = "I";
	c55.ParentObject = oTable;
	c55.Length = (short)0;
	c55.UseSearchOrder = (short)0;
	c55.ShowSearchOrder = (short)0;
	c55.DefaultValue = "1";
	c55.HasCheckConstraint = false;
	c55.FKey = "Property.PCONVEY";
	c55.FKeyAsCommonID = "Property.PropertyConveyance";
	// The referenced column differs from this column's name: PROPERTYCONVEYANCE points at
	// PCONVEYKEY. The equipment, facade, material, occupancy and vessel links below do the same
	// with their own key columns. PROPKEY, PRCLKEY, ADDRKEY and GROUPKEY use matching names.
	c55.FKeyColName = "PCONVEYKEY";
	oTable.Columns.Add("PROPERTYCONVEYANCE", c55);
	
	SchemaColumn c56 = new SchemaColumn();
	c56.Name= "PROPERTYEQUIPMENT";
	c56.CommonID= "PropertyEquipment";
	c56.DataType = "I";
	c56.ParentObject = oTable;
	c56.Length = (short)0;
	c56.UseSearchOrder = (short)0;
	c56.ShowSearchOrder = (short)0;
	c56.DefaultValue = "1";
	c56.HasCheckConstraint = false;
	c56.FKey = "Property.PEQUIP";
	c56.FKeyAsCommonID = "Property.PropertyEquipment";
	c56.FKeyColName = "PEQUIPKEY";
	oTable.Columns.Add("PROPERTYEQUIPMENT", c56);
	
	SchemaColumn c57 = new SchemaColumn();
	c57.Name= "PROPERTYFACADE";
	c57.CommonID= "PropertyFacade";
	c57.DataType = "I";
	c57.ParentObject = oTable;
	c57.Length = (short)0;
	c57.UseSearchOrder = (short)0;
	c57.ShowSearchOrder = (short)0;
	c57.DefaultValue = "1";
	c57.HasCheckConstraint = false;
	c57.FKey = "Property.PFACADE";
	c57.FKeyAsCommonID = "Property.PropertyFacade";
	c57.FKeyColName = "PFACADEKEY";
	oTable.Columns.Add("PROPERTYFACADE", c57);
	
	SchemaColumn c58 = new SchemaColumn();
	c58.Name= "PROPERTYMATERIAL";
	c58.CommonID= "PropertyMaterial";
	c58.DataType = "I";
	c58.ParentObject = oTable;
	c58.Length = (short)0;
	c58.UseSearchOrder = (short)0;
	c58.ShowSearchOrder = (short)0;
	c58.DefaultValue = "1";
	c58.HasCheckConstraint = false;
	c58.FKey = "Property.PMATERIAL";
	c58.FKeyAsCommonID = "Property.PropertyMaterial";
	c58.FKeyColName = "PMATERIALKEY";
	oTable.Columns.Add("PROPERTYMATERIAL", c58);
	
	SchemaColumn c59 = new SchemaColumn();
	c59.Name= "PROPOCCUPKEY";
	c59.CommonID= "PropertyOccupancyKey";
	c59.DataType = "I";
	c59.ParentObject = oTable;
	c59.Length = (short)0;
	c59.UseSearchOrder = (short)0;
	c59.ShowSearchOrder = (short)0;
	c59.DefaultValue = "1";
	c59.HasCheckConstraint = false;
	c59.FKey = "Property.POCCUP";
	c59.FKeyAsCommonID = "Property.PropertyOccupancy";
	c59.FKeyColName = "POCCUPKEY";
	oTable.Columns.Add("PROPOCCUPKEY", c59);
	
	SchemaColumn c60 = new SchemaColumn();
	c60.Name= "PROPERTYVESSEL";
	c60.CommonID= "PropertyVessel";
	c60.DataType = "I";
	c60.ParentObject = oTable;
	c60.Length = (short)0;
	c60.UseSearchOrder = (short)0;
	c60.ShowSearchOrder = (short)0;
	c60.DefaultValue = "1";
	c60.HasCheckConstraint = false;
	c60.FKey = "Property.PVESSEL";
	c60.FKeyAsCommonID = "Property.PropertyVessels";
	c60.FKeyColName = "PVESSELKEY";
	oTable.Columns.Add("PROPERTYVESSEL", c60);
	
	SchemaColumn c61 = new SchemaColumn();
	c61.Name= "PRPSTRTDT";
	c61.CommonID= "ProposedStartDate";
	c61.DataType = "T";
	c61.ParentObject = oTable;
	c61.Length = (short)0;
	c61.UseSearchOrder = (short)0;
	c61.ShowSearchOrder = (short)0;
	c61.DefaultValue = "";
	c61.HasCheckConstraint = false;
	oTable.Columns.Add("PRPSTRTDT", c61);
	
	SchemaColumn c62 = new SchemaColumn();
	c62.Name= "PRPSTOPDT";
	c62.CommonID= "ProposedStopDate";
	c62.DataType = "T";
	c62.ParentObject = oTable;
	c62.Length = (short)0;
	c62.UseSearchOrder = (short)0;
	c62.ShowSearchOrder = (short)0;
	c62.DefaultValue = "";
	c62.HasCheckConstraint = false;
	oTable.Columns.Add("PRPSTOPDT", c62);
	
	SchemaColumn c63 = new SchemaColumn();
	c63.Name= "STATBY";
	c63.CommonID= "StatusBy";
	c63.DataType = "V";
	c63.ParentObject = oTable;
	c63.Length = (short)12;
	c63.UseSearchOrder = (short)0;
	c63.ShowSearchOrder = (short)0;
	c63.DefaultValue = " ";
	c63.HasCheckConstraint = false;
	c63.FKey = "Resources.EMPLOYEE";
	c63.FKeyAsCommonID = "Resources.Employee";
	c63.FKeyColName = "EMPID";
	// StatusBy is another employee link: 12 long, single-space default, referencing EMPID in
	// Resources.EMPLOYEE.
	oTable.Columns.Add("STATBY", c63);
	
	SchemaColumn c64 = new SchemaColumn();
	c64.Name= "STATDTTM";
	c64.CommonID= "StatusDateTime";
	c64.DataType = "T";
	c64.ParentObject = oTable;
	c64.Length = (short)0;
	c64.UseSearchOrder = (short)0;
	c64.ShowSearchOrder = (short)0;
	c64.DefaultValue = "";
	c64.HasCheckConstraint = false;
	oTable.Columns.Add("STATDTTM", c64);
	
	SchemaColumn c65 = new SchemaColumn();
	c65.Name= "STATREAS";
	c65.CommonID= "StatusReason";
	c65.DataType = "V";
	c65.ParentObject = oTable;
	c65.Length = (short)30;
	c65.UseSearchOrder = (short)0;
	c65.ShowSearchOrder = (short)0;
	c65.DefaultValue = "";
	c65.HasCheckConstraint = false;
	oTable.Columns.Add("STATREAS", c65);
	
	SchemaColumn c66 = new SchemaColumn();
	c66.Name= "SUBDIVCODE";
	c66.CommonID= "SubDivision";
	c66.DataType = "V";
	c66.ParentObject = oTable;
	c66.Length = (short)10;
	c66.UseSearchOrder = (short)0;
	c66.ShowSearchOrder = (short)0;
	c66.DefaultValue = " ";
	c66.HasCheckConstraint = false;
	c66.FKey = "Property.SUBDIVISION";
	c66.FKeyAsCommonID = "Property.SubDivision";
	c66.FKeyColName = "CODE";
	oTable.Columns.Add("SUBDIVCODE", c66);
	
	SchemaColumn c67 = new SchemaColumn();
	c67.Name= "TMPCOOBY";
	c67.CommonID= "TemporaryCOOIssuedBy";
	c67.DataType = "V";
	c67.ParentObject = oTable;
	c67.Length = (short)12;
	c67.UseSearchOrder = (short)0;
	c67.ShowSearchOrder = (short)0;
	c67.DefaultValue = " ";
	c67.HasCheckConstraint = false;
	c67.FKey = "Resources.EMPLOYEE";
	c67.FKeyAsCommonID = "Resources.Employee";
	c67.FKeyColName = "EMPID";
	oTable.Columns.Add("TMPCOOBY", c67);
	
	SchemaColumn c68 = new SchemaColumn();
	c68.Name= "TMPCOODTTM";
	c68.CommonID= "TemporaryCOOIssuedDateTime";
	c68.DataType = "T";
	c68.ParentObject = oTable;
	c68.Length = (short)0;
	c68.UseSearchOrder = (short)0;
	c68.ShowSearchOrder = (short)0;
	c68.DefaultValue = "";
	c68.HasCheckConstraint = false;
	oTable.Columns.Add("TMPCOODTTM", c68);
	
	SchemaColumn c69 = new SchemaColumn();
	c69.Name= "WORKTYPE";
	c69.CommonID= "WorkType";
	c69.DataType = "V";
	c69.ParentObject = oTable;
	c69.Length = (short)10;
	c69.UseSearchOrder = (short)0;
	c69.ShowSearchOrder = (short)0;
	c69.DefaultValue = " ";
	c69.HasCheckConstraint = false;
	c69.FKey = "CDR.Project.PROJWORKTYPE";
	c69.FKeyAsCommonID = "CDR.Project.WorkType";
	c69.FKeyColName = "CODE";
	oTable.Columns.Add("WORKTYPE", c69);
	
	// The reference is published only after all 69 columns are added. This means the cached field
	// never points at a table this method is still filling, and later callers skip straight to
	// reading the finished object.
	m_SchemaTable = oTable;
	}
	}
	}
	// On the build path this reassigns the object just stored; on the cached path it is the only
	// assignment to oTable. All callers therefore hold one shared instance, so any change made to
	// it through this out parameter is seen by every later caller.
	oTable = m_SchemaTable;
	// Always Success, whether the table was built during this call or taken from the cache.
	return o;
	}
			#endregion
	}
	#endregion
}
