/*
 * Checks each referenced child record of a project application against the database after the base
 * class has run its own child checks, and gathers every problem into one combined result instead
 * of stopping at the first. Each non-null child is checked in turn through its CheckInDatabase
 * call. A failure adds an invalid-record entry for that child, followed by the child's own result.
 * A child that passes is still rejected when its key column is dirty and the child is loaded but
 * not effective; that case adds a not-effective entry, and all children share one code for it.
 * Otherwise the property is assigned to itself through its setter, and because children are
 * visited in a fixed order, entries in the returned result follow that order.
 */
namespace Welririx.CDR.Project
{
	public abstract partial class ProjectApplicationBase : Welririx.Core.Business.Component, Welririx.CDR.Project.IProjectApplicationBase
	{
		/// <summary>
		/// Callers get the base result plus one or two entries for each failing child. Null
		/// children add nothing, so when every reference is null the returned result is exactly
		/// what the base returned.
		/// </summary>
		protected override Welririx.Core.Result CheckChildrenInDatabase()
		{
			Welririx.Core.Result result = Welririx.Core.Result.Success;
			Welririx.Core.Result checkResult = Welririx.Core.Result.Success;
			// The base result is the starting point, so errors from the parent's own child checks
			// stay at the front of the combined result and are never dropped by the checks below.
			result = base.CheckChildrenInDatabase();
			// A null reference means no child is set, so nothing is checked or reported for it;
			// this guard also keeps the casts and calls below from running on null.
			if (this.Address != null)
			{
				// The call goes through the IComponent interface. checkResult is reused by every
				// block, so its value only matters inside the block that just set it.
				checkResult = ((Welririx.Core.Business.IComponent)this.Address).CheckInDatabase();
				// A failing database check skips the effectiveness test, so one child produces
				// either invalid-record entries or a not-effective entry, never both.
				if (!(checkResult.IsSuccess))
				{
					// Each child block uses its own result code here, one higher than the block
					// before, while the severity value and the resource name stay the same
					// throughout. Add's return value is assigned back to result; dropping the
					// assignment would lose the entry.
					result = result.@Add(new Welririx.Core.Result(320691682318187L, ((Welririx.Core.ResultSeverity)(64)), base.LoadLocalString("Component_ErrorInvalidRecord", new string[] {
"Address"})));
					// The child's own result goes in after the wrapper entry, so the combined
					// result names the failing reference before the child's details. For example,
					// a failing Address yields the base entries, then the Address invalid-record
					// entry, then the Address result itself.
					result = result.@Add(checkResult);
				}
				else
				{
					// All three conditions must hold: the ADDRKEY column changed on this record,
					// the Address is not effective, and it is loaded. An unchanged ADDRKEY that
					// points at a non-effective address passes, and so does an address that is not
					// loaded. The && short-circuits, so IsEffective and IsLoaded are read only
					// when ADDRKEY is dirty.
					if (IsDirty("ADDRKEY") && (!(((Welririx.Core.Business.IComponent)this.Address).IsEffective)) && (((Welririx.Core.Business.IReadOnlyComponent)this.Address).IsLoaded))
					{
						// Every not-effective entry uses the same code 2029, so only the child
						// name passed to the message tells these entries apart.
						result = result.@Add(new Welririx.Core.Result(2029L, ((Welririx.Core.ResultSeverity)(64)), base.LoadLocalString("Component_ErrorNotEffective", new string[] {
"Address"})));
					}
					else
					{
						// The self-assignment calls the Address setter with its current value, so
						// whatever that setter does runs again for a child that passed. This
						// branch is reached when ADDRKEY is unchanged, when the address is
						// effective, or when it is not loaded.
						this.Address = this.Address;
					}
				}
			}
			// Application follows the same steps as Address, with the next invalid-record code and
			// its dirty test on a differently named column.
			if (this.Application != null)
			{
				checkResult = ((Welririx.Core.Business.IComponent)this.Application).CheckInDatabase();
				if (!(checkResult.IsSuccess))
				{
					result = result.@Add(new Welririx.Core.Result(320691682318188L, ((Welririx.Core.ResultSeverity)(64)), base.LoadLocalString("Component_ErrorInvalidRecord", new string[] {
"Application"})));
					result = result.@Add(checkResult);
				}
				else
				{
					// The dirty test is keyed by column name, not property name; for Application
					// it is APKEY. A change to the mapped column therefore needs updating here, or
					// the not-effective check would watch the wrong column.
					if (IsDirty("APKEY") && (!(((Welririx.Core.Business.IComponent)this.Application).IsEffective)) && (((Welririx.Core.Business.IReadOnlyComponent)this.Application).IsLoaded))
					{
						result = result.@Add(new Welririx.Core.Result(2029L, ((Welririx.Core.ResultSeverity)(64)), base.LoadLocalString("Component_ErrorNotEffective", new string[] {
"Application"})));
					}
					else
					{
						// Reached when APKEY is unchanged, or the application is effective or not
						// loaded; the setter runs with the same value.
						this.Application = this.Application;
					}
				}
			}
			// ApplicationAddedBy is checked independently of Application; a failure in one does
			// not skip or alter the check of the other.
			if (this.ApplicationAddedBy != null)
			{
				checkResult = ((Welririx.Core.Business.IComponent)this.ApplicationAddedBy).CheckInDatabase();
				if (!(checkResult.IsSuccess))
				{
					result = result.@Add(new Welririx.Core.Result(320691682318189L, ((Welririx.Core.ResultSeverity)(64)), base.LoadLocalString("Component_ErrorInvalidRecord", new string[] {
"ApplicationAddedBy"})));
					result = result.@Add(checkResult);
				}
				else
				{
					// For ApplicationAddedBy the changed column that matters is APBY; only a
					// change to APBY lets a loaded, non-effective child be reported.
					if (IsDirty("APBY") && (!(((Welririx.Core.Business.IComponent)this.ApplicationAddedBy).IsEffective)) && (((Welririx.Core.Business.IReadOnlyComponent)this.ApplicationAddedBy).IsLoaded))
					{
						result = result.@Add(new Welririx.Core.Result(2029L, ((Welririx.Core.ResultSeverity)(64)), base.LoadLocalString("Component_ErrorNotEffective", new string[] {
"ApplicationAddedBy"})));
					}
					else
					{
						this.ApplicationAddedBy = this.ApplicationAddedBy;
					}
				}
			}
			// ApplicationType is validated like the others; its invalid-record entry carries the
			// name ApplicationType as the message argument.
			if (this.ApplicationType != null)
			{
				checkResult = ((Welririx.Core.Business.IComponent)this.ApplicationType).CheckInDatabase();
				if (!(checkResult.IsSuccess))
				{
					result = result.@Add(new Welririx.Core.Result(320691682318190L, ((Welririx.Core.ResultSeverity)(64)), base.LoadLocalString("Component_ErrorInvalidRecord", new string[] {
"ApplicationType"})));
					result = result.@Add(checkResult);
				}
				else
				{
					// ApplicationType's dirty test looks at APPROJDEFNKEY, a column whose name
					// shares nothing with the property name, so searches by property name will not
					// find it.
					if (IsDirty("APPROJDEFNKEY") && (!(((Welririx.Core.Business.IComponent)this.ApplicationType).IsEffective)) && (((Welririx.Core.Business.IReadOnlyComponent)this.ApplicationType).IsLoaded))
					{
						result = result.@Add(new Welririx.Core.Result(2029L, ((Welririx.Core.ResultSeverity)(64)), base.LoadLocalString("Component_ErrorNotEffective", new string[] {
"ApplicationType"})));
					}
					else
					{
						this.ApplicationType = this.ApplicationType;
					}
				}
			}
			// ApprovedBy gets its own invalid-record code; the child's result still follows it, so
			// two entries are added on failure.
			if (this.ApprovedBy != null)
			{
				checkResult = ((Welririx.Core.Business.IComponent)this.ApprovedBy).CheckInDatabase();
				if (!(checkResult.IsSuccess))
				{
					result = result.@Add(new Welririx.Core.Result(320691682318191L, ((Welririx.Core.ResultSeverity)(64)), base.LoadLocalString("Component_ErrorInvalidRecord", new string[] {
"ApprovedBy"})));
					result = result.@Add(checkResult);
				}
				else
				{
					// Only a changed APRVBY column makes a loaded, non-effective ApprovedBy an
					// error; an existing value left alone is accepted.
					if (IsDirty("APRVBY") && (!(((Welririx.Core.Business.IComponent)this.ApprovedBy).IsEffective)) && (((Welririx.Core.Business.IReadOnlyComponent)this.ApprovedBy).IsLoaded))
					{
						result = result.@Add(new Welririx.Core.Result(2029L, ((Welririx.Core.ResultSeverity)(64)), base.LoadLocalString("Component_ErrorNotEffective", new string[] {
"ApprovedBy"})));
					}
					else
					{
						this.ApprovedBy = this.ApprovedBy;
					}
				}
			}
			// AreaSizeUnitOfMeasure is checked in the same way; a null unit of measure adds
			// nothing to the result.
			if (this.AreaSizeUnitOfMeasure != null)
			{
				checkResult = ((Welririx.Core.Business.IComponent)this.AreaSizeUnitOfMeasure).CheckInDatabase();
				if (!(checkResult.IsSuccess))
				{
					result = result.@Add(new Welririx.Core.Result(320691682318192L, ((Welririx.Core.ResultSeverity)(64)), base.LoadLocalString("Component_ErrorInvalidRecord", new string[] {
"AreaSizeUnitOfMeasure"})));
					result = result.@Add(checkResult);
				}
				else
				{
					// The dirty column for the unit of measure is AREAUM.
					if (IsDirty("AREAUM") && (!(((Welririx.Core.Business.IComponent)this.AreaSizeUnitOfMeasure).IsEffective)) && (((Welririx.Core.Business.IReadOnlyComponent)this.AreaSizeUnitOfMeasure).IsLoaded))
					{
						result = result.@Add(new Welririx.Core.Result(2029L, ((Welririx.Core.ResultSeverity)(64)), base.LoadLocalString("Component_ErrorNotEffective", new string[] {
"AreaSizeUnitOfMeasure"})));
					}
					else
					{
						this.AreaSizeUnitOfMeasure = this.AreaSizeUnitOfMeasure;
					}
				}
			}
			// Asset is validated next. Example: if Asset fails its database check and Address also
			// failed earlier, the result holds the base entries, two Address entries, then two
			// Asset entries, in that order.
			if (this.Asset != null)
			{
				checkResult = ((Welririx.Core.Business.IComponent)this.Asset).CheckInDatabase();
				if (!(checkResult.IsSuccess))
				{
					result = result.@Add(new Welririx.Core.Result(320691682318193L, ((Welririx.Core.ResultSeverity)(64)), base.LoadLocalString("Component_ErrorInvalidRecord", new string[] {
"Asset"})));
					result = result.@Add(checkResult);
				}
				else
				{
					// Asset's dirty test uses the COMPKEY column, not a column named after the
					// property.
					if (IsDirty("COMPKEY") && (!(((Welririx.Core.Business.IComponent)this.Asset).IsEffective)) && (((Welririx.Core.Business.IReadOnlyComponent)this.Asset).IsLoaded))
					{
						result = result.@Add(new Welririx.Core.Result(2029L, ((Welririx.Core.ResultSeverity)(64)), base.LoadLocalString("Component_ErrorNotEffective", new string[] {
"Asset"})));
					}
					else
					{
						this.Asset = this.Asset;
					}
				}
			}
			// BuildingFloor is checked before BuildingRoom, so floor entries always precede room
			// entries in the combined result.
			if (this.BuildingFloor != null)
			{
				checkResult = ((Welririx.Core.Business.IComponent)this.BuildingFloor).CheckInDatabase();
				if (!(checkResult.IsSuccess))
				{
					result = result.@Add(new Welririx.Core.Result(320691682318194L, ((Welririx.Core.ResultSeverity)(64)), base.LoadLocalString("Component_ErrorInvalidRecord", new string[] {
"BuildingFloor"})));
					result = result.@Add(checkResult);
				}
				else
				{
					// A change to BLDGFLOOR on this record is what allows the not-effective error
					// for the floor.
					if (IsDirty("BLDGFLOOR") && (!(((Welririx.Core.Business.IComponent)this.BuildingFloor).IsEffective)) && (((Welririx.Core.Business.IReadOnlyComponent)this.BuildingFloor).IsLoaded))
					{
						result = result.@Add(new Welririx.Core.Result(2029L, ((Welririx.Core.ResultSeverity)(64)), base.LoadLocalString("Component_ErrorNotEffective", new string[] {
"BuildingFloor"})));
					}
					else
					{
						this.BuildingFloor = this.BuildingFloor;
					}
				}
			}
			// BuildingRoom is validated on its own; a failing floor does not stop the room from
			// being checked.
			if (this.BuildingRoom != null)
			{
				checkResult = ((Welririx.Core.Business.IComponent)this.BuildingRoom).CheckInDatabase();
				if (!(checkResult.IsSuccess))
				{
					result = result.@Add(new Welririx.Core.Result(320691682318195L, ((Welririx.Core.ResultSeverity)(64)), base.LoadLocalString("Component_ErrorInvalidRecord", new string[] {
"BuildingRoom"})));
					result = result.@Add(checkResult);
				}
				else
				{
					// BLDGROOM is the column whose change makes a loaded, non-effective room an
					// error.
					if (IsDirty("BLDGROOM") && (!(((Welririx.Core.Business.IComponent)this.BuildingRoom).IsEffective)) && (((Welririx.Core.Business.IReadOnlyComponent)this.BuildingRoom).IsLoaded))
					{
						result = result.@Add(new Welririx.Core.Result(2029L, ((Welririx.Core.ResultSeverity)(64)), base.LoadLocalString("Component_ErrorNotEffective", new string[] {
"BuildingRoom"})));
					}
					else
					{
						this.BuildingRoom = this.BuildingRoom;
					}
				}
			}
			// Capacity is a referenced component here, checked through CheckInDatabase like every
			// other child.
			if (this.Capacity != null)
			{
				checkResult = ((Welririx.Core.Business.IComponent)this.Capacity).CheckInDatabase();
				if (!(checkResult.IsSuccess))
				{
					result = result.@Add(new Welririx.Core.Result(320691682318196L, ((Welririx.Core.ResultSeverity)(64)), base.LoadLocalString("Component_ErrorInvalidRecord", new string[] {
"Capacity"})));
					result = result.@Add(checkResult);
				}
				else
				{
					// Capacity's dirty test uses the CAPACITY column.
					if (IsDirty("CAPACITY") && (!(((Welririx.Core.Business.IComponent)this.Capacity).IsEffective)) && (((Welririx.Core.Business.IReadOnlyComponent)this.Capacity).IsLoaded))
					{
						result = result.@Add(new Welririx.Core.Result(2029L, ((Welririx.Core.ResultSeverity)(64)), base.LoadLocalString("Component_ErrorNotEffective", new string[] {
"Capacity"})));
					}
					else
					{
						this.Capacity = this.Capacity;
					}
				}
			}
			// COOIssuedBy is one of two separate issuer references; TemporaryCOOIssuedBy further
			// down is checked on its own column.
			if (this.COOIssuedBy != null)
			{
				checkResult = ((Welririx.Core.Business.IComponent)this.COOIssuedBy).CheckInDatabase();
				if (!(checkResult.IsSuccess))
				{
					result = result.@Add(new Welririx.Core.Result(320691682318197L, ((Welririx.Core.ResultSeverity)(64)), base.LoadLocalString("Component_ErrorInvalidRecord", new string[] {
"COOIssuedBy"})));
					result = result.@Add(checkResult);
				}
				else
				{
					// The dirty column for COOIssuedBy is COOBY.
					if (IsDirty("COOBY") && (!(((Welririx.Core.Business.IComponent)this.COOIssuedBy).IsEffective)) && (((Welririx.Core.Business.IReadOnlyComponent)this.COOIssuedBy).IsLoaded))
					{
						result = result.@Add(new Welririx.Core.Result(2029L, ((Welririx.Core.ResultSeverity)(64)), base.LoadLocalString("Component_ErrorNotEffective", new string[] {
"COOIssuedBy"})));
					}
					else
					{
						this.COOIssuedBy = this.COOIssuedBy;
					}
				}
			}
			// FinalizedBy follows the same two-stage check: database validity first, then the
			// not-effective test only on success.
			if (this.FinalizedBy != null)
			{
				checkResult = ((Welririx.Core.Business.IComponent)this.FinalizedBy).CheckInDatabase();
				if (!(checkResult.IsSuccess))
				{
					result = result.@Add(new Welririx.Core.Result(320691682318198L, ((Welririx.Core.ResultSeverity)(64)), base.LoadLocalString("Component_ErrorInvalidRecord", new string[] {
"FinalizedBy"})));
					result = result.@Add(checkResult);
				}
				else
				{
					// FINBY must have changed for a non-effective FinalizedBy to be reported.
					if (IsDirty("FINBY") && (!(((Welririx.Core.Business.IComponent)this.FinalizedBy).IsEffective)) && (((Welririx.Core.Business.IReadOnlyComponent)this.FinalizedBy).IsLoaded))
					{
						result = result.@Add(new Welririx.Core.Result(2029L, ((Welririx.Core.ResultSeverity)(64)), base.LoadLocalString("Component_ErrorNotEffective", new string[] {
"FinalizedBy"})));
					}
					else
					{
						this.FinalizedBy = this.FinalizedBy;
					}
				}
			}
			// GroupKey is a child component despite its name; a null value skips the check, and
			// any non-null value is validated like the rest.
			if (this.GroupKey != null)
			{
				checkResult = ((Welririx.Core.Business.IComponent)this.GroupKey).CheckInDatabase();
				if (!(checkResult.IsSuccess))
				{
					result = result.@Add(new Welririx.Core.Result(320691682318199L, ((Welririx.Core.ResultSeverity)(64)), base.LoadLocalString("Component_ErrorInvalidRecord", new string[] {
"GroupKey"})));
					result = result.@Add(checkResult);
				}
				else
				{
					// The dirty test for GroupKey uses the GROUPKEY column.
					if (IsDirty("GROUPKEY") && (!(((Welririx.Core.Business.IComponent)this.GroupKey).IsEffective)) && (((Welririx.Core.Business.IReadOnlyComponent)this.GroupKey).IsLoaded))
					{
						result = result.@Add(new Welririx.Core.Result(2029L, ((Welririx.Core.ResultSeverity)(64)), base.LoadLocalString("Component_ErrorNotEffective", new string[] {
"GroupKey"})));
					}
					else
					{
						this.GroupKey = this.GroupKey;
					}
				}
			}
			// ModelCharacteristicGroup gets the next invalid-record code in the sequence.
			if (this.ModelCharacteristicGroup != null)
			{
				checkResult = ((Welririx.Core.Business.IComponent)this.ModelCharacteristicGroup).CheckInDatabase();
				if (!(checkResult.IsSuccess))
				{
					result = result.@Add(new Welririx.Core.Result(320691682318200L, ((Welririx.Core.ResultSeverity)(64)), base.LoadLocalString("Component_ErrorInvalidRecord", new string[] {
"ModelCharacteristicGroup"})));
					result = result.@Add(checkResult);
				}
				else
				{
					// The MODELCHARACTERISTICGROUP column drives the not-effective check here.
					if (IsDirty("MODELCHARACTERISTICGROUP") && (!(((Welririx.Core.Business.IComponent)this.ModelCharacteristicGroup).IsEffective)) && (((Welririx.Core.Business.IReadOnlyComponent)this.ModelCharacteristicGroup).IsLoaded))
					{
						result = result.@Add(new Welririx.Core.Result(2029L, ((Welririx.Core.ResultSeverity)(64)), base.LoadLocalString("Component_ErrorNotEffective", new string[] {
"ModelCharacteristicGroup"})));
					}
					else
					{
						this.ModelCharacteristicGroup = this.ModelCharacteristicGroup;
					}
				}
			}
			// OccupancyType is checked separately from PropertyOccupancyKey below; each has its
			// own column and code.
			if (this.OccupancyType != null)
			{
				checkResult = ((Welririx.Core.Business.IComponent)this.OccupancyType).CheckInDatabase();
				if (!(checkResult.IsSuccess))
				{
					result = result.@Add(new Welririx.Core.Result(320691682318201L, ((Welririx.Core.ResultSeverity)(64)), base.LoadLocalString("Component_ErrorInvalidRecord", new string[] {
"OccupancyType"})));
					result = result.@Add(checkResult);
				}
				else
				{
					// A change to OCCUPANCYTYPE is required before a loaded, non-effective
					// occupancy type is rejected.
					if (IsDirty("OCCUPANCYTYPE") && (!(((Welririx.Core.Business.IComponent)this.OccupancyType).IsEffective)) && (((Welririx.Core.Business.IReadOnlyComponent)this.OccupancyType).IsLoaded))
					{
						result = result.@Add(new Welririx.Core.Result(2029L, ((Welririx.Core.ResultSeverity)(64)), base.LoadLocalString("Component_ErrorNotEffective", new string[] {
"OccupancyType"})));
					}
					else
					{
						this.OccupancyType = this.OccupancyType;
					}
				}
			}
			// Parcel is validated the same way, and the Parcel name is passed to the message so
			// the entry identifies this reference.
			if (this.Parcel != null)
			{
				checkResult = ((Welririx.Core.Business.IComponent)this.Parcel).CheckInDatabase();
				if (!(checkResult.IsSuccess))
				{
					result = result.@Add(new Welririx.Core.Result(320691682318202L, ((Welririx.Core.ResultSeverity)(64)), base.LoadLocalString("Component_ErrorInvalidRecord", new string[] {
"Parcel"})));
					result = result.@Add(checkResult);
				}
				else
				{
					// Parcel's dirty column is PRCLKEY.
					if (IsDirty("PRCLKEY") && (!(((Welririx.Core.Business.IComponent)this.Parcel).IsEffective)) && (((Welririx.Core.Business.IReadOnlyComponent)this.Parcel).IsLoaded))
					{
						result = result.@Add(new Welririx.Core.Result(2029L, ((Welririx.Core.ResultSeverity)(64)), base.LoadLocalString("Component_ErrorNotEffective", new string[] {
"Parcel"})));
					}
					else
					{
						this.Parcel = this.Parcel;
					}
				}
			}
			// Priority is checked through the IComponent cast like the others; its own result is
			// appended after the wrapper entry on failure.
			if (this.Priority != null)
			{
				checkResult = ((Welririx.Core.Business.IComponent)this.Priority).CheckInDatabase();
				if (!(checkResult.IsSuccess))
				{
					result = result.@Add(new Welririx.Core.Result(320691682318203L, ((Welririx.Core.ResultSeverity)(64)), base.LoadLocalString("Component_ErrorInvalidRecord", new string[] {
"Priority"})));
					result = result.@Add(checkResult);
				}
				else
				{
					// The dirty test for Priority uses the PRI column.
					if (IsDirty("PRI") && (!(((Welririx.Core.Business.IComponent)this.Priority).IsEffective)) && (((Welririx.Core.Business.IReadOnlyComponent)this.Priority).IsLoaded))
					{
						result = result.@Add(new Welririx.Core.Result(2029L, ((Welririx.Core.ResultSeverity)(64)), base.LoadLocalString("Component_ErrorNotEffective", new string[] {
"Priority"})));
					}
					else
					{
						this.Priority = this.Priority;
					}
				}
			}
			// ProcessState is validated independently of ProjectApplicationStatus, though both
			// come later in the sequence.
			if (this.ProcessState != null)
			{
				checkResult = ((Welririx.Core.Business.IComponent)this.ProcessState).CheckInDatabase();
				if (!(checkResult.IsSuccess))
				{
					result = result.@Add(new Welririx.Core.Result(320691682318204L, ((Welririx.Core.ResultSeverity)(64)), base.LoadLocalString("Component_ErrorInvalidRecord", new string[] {
"ProcessState"})));
					result = result.@Add(checkResult);
				}
				else
				{
					// ProcessState's dirty column is APPROJPROCESSSTATEKEY. Example: if that
					// column changed and the new state is loaded but not effective, exactly one
					// entry with code 2029 is added and the setter is not called.
					if (IsDirty("APPROJPROCESSSTATEKEY") && (!(((Welririx.Core.Business.IComponent)this.ProcessState).IsEffective)) && (((Welririx.Core.Business.IReadOnlyComponent)this.ProcessState).IsLoaded))
					{
						result = result.@Add(new Welririx.Core.Result(2029L, ((Welririx.Core.ResultSeverity)(64)), base.LoadLocalString("Component_ErrorNotEffective", new string[] {
"ProcessState"})));
					}
					else
					{
						this.ProcessState = this.ProcessState;
					}
				}
			}
			// ProjectApplicationStatus gets its own invalid-record code; a null status adds
			// nothing.
			if (this.ProjectApplicationStatus != null)
			{
				checkResult = ((Welririx.Core.Business.IComponent)this.ProjectApplicationStatus).CheckInDatabase();
				if (!(checkResult.IsSuccess))
				{
					result = result.@Add(new Welririx.Core.Result(320691682318205L, ((Welririx.Core.ResultSeverity)(64)), base.LoadLocalString("Component_ErrorInvalidRecord", new string[] {
"ProjectApplicationStatus"})));
					result = result.@Add(checkResult);
				}
				else
				{
					// The PROJAPPLICATIONSTATUS column must be dirty for the not-effective error.
					if (IsDirty("PROJAPPLICATIONSTATUS") && (!(((Welririx.Core.Business.IComponent)this.ProjectApplicationStatus).IsEffective)) && (((Welririx.Core.Business.IReadOnlyComponent)this.ProjectApplicationStatus).IsLoaded))
					{
						result = result.@Add(new Welririx.Core.Result(2029L, ((Welririx.Core.ResultSeverity)(64)), base.LoadLocalString("Component_ErrorNotEffective", new string[] {
"ProjectApplicationStatus"})));
					}
					else
					{
						this.ProjectApplicationStatus = this.ProjectApplicationStatus;
					}
				}
			}
			// Property is the first of several related references checked back to back; each is
			// tested independently.
			if (this.Property != null)
			{
				checkResult = ((Welririx.Core.Business.IComponent)this.Property).CheckInDatabase();
				if (!(checkResult.IsSuccess))
				{
					result = result.@Add(new Welririx.Core.Result(320691682318206L, ((Welririx.Core.ResultSeverity)(64)), base.LoadLocalString("Component_ErrorInvalidRecord", new string[] {
"Property"})));
					result = result.@Add(checkResult);
				}
				else
				{
					// Property's dirty column is PROPKEY.
					if (IsDirty("PROPKEY") && (!(((Welririx.Core.Business.IComponent)this.Property).IsEffective)) && (((Welririx.Core.Business.IReadOnlyComponent)this.Property).IsLoaded))
					{
						result = result.@Add(new Welririx.Core.Result(2029L, ((Welririx.Core.ResultSeverity)(64)), base.LoadLocalString("Component_ErrorNotEffective", new string[] {
"Property"})));
					}
					else
					{
						this.Property = this.Property;
					}
				}
			}
			// PropertyConveyance is validated next, and a failure here adds two entries without
			// affecting later checks.
			if (this.PropertyConveyance != null)
			{
				checkResult = ((Welririx.Core.Business.IComponent)this.PropertyConveyance).CheckInDatabase();
				if (!(checkResult.IsSuccess))
				{
					result = result.@Add(new Welririx.Core.Result(320691682318207L, ((Welririx.Core.ResultSeverity)(64)), base.LoadLocalString("Component_ErrorInvalidRecord", new string[] {
"PropertyConveyance"})));
					result = result.@Add(checkResult);
				}
				else
				{
					// A change to PROPERTYCONVEYANCE enables the not-effective check for this
					// child.
					if (IsDirty("PROPERTYCONVEYANCE") && (!(((Welririx.Core.Business.IComponent)this.PropertyConveyance).IsEffective)) && (((Welririx.Core.Business.IReadOnlyComponent)this.PropertyConveyance).IsLoaded))
					{
						result = result.@Add(new Welririx.Core.Result(2029L, ((Welririx.Core.ResultSeverity)(64)), base.LoadLocalString("Component_ErrorNotEffective", new string[] {
"PropertyConveyance"})));
					}
					else
					{
						this.PropertyConveyance = this.PropertyConveyance;
					}
				}
			}
			// PropertyEquipment follows the same pattern with the next sequential invalid-record
			// code.
			if (this.PropertyEquipment != null)
			{
				checkResult = ((Welririx.Core.Business.IComponent)this.PropertyEquipment).CheckInDatabase();
				if (!(checkResult.IsSuccess))
				{
					result = result.@Add(new Welririx.Core.Result(320691682318208L, ((Welririx.Core.ResultSeverity)(64)), base.LoadLocalString("Component_ErrorInvalidRecord", new string[] {
"PropertyEquipment"})));
					result = result.@Add(checkResult);
				}
				else
				{
					// The dirty column is PROPERTYEQUIPMENT.
					if (IsDirty("PROPERTYEQUIPMENT") && (!(((Welririx.Core.Business.IComponent)this.PropertyEquipment).IsEffective)) && (((Welririx.Core.Business.IReadOnlyComponent)this.PropertyEquipment).IsLoaded))
					{
						result = result.@Add(new Welririx.Core.Result(2029L, ((Welririx.Core.ResultSeverity)(64)), base.LoadLocalString("Component_ErrorNotEffective", new string[] {
"PropertyEquipment"})));
					}
					else
					{
						this.PropertyEquipment = this.PropertyEquipment;
					}
				}
			}
			// PropertyFacade is checked independently; a null facade is skipped.
			if (this.PropertyFacade != null)
			{
				checkResult = ((Welririx.Core.Business.IComponent)this.PropertyFacade).CheckInDatabase();
				if (!(checkResult.IsSuccess))
				{
					result = result.@Add(new Welririx.Core.Result(320691682318209L, ((Welririx.Core.ResultSeverity)(64)), base.LoadLocalString("Component_ErrorInvalidRecord", new string[] {
"PropertyFacade"})));
					result = result.@Add(checkResult);
				}
				else
				{
					// PROPERTYFACADE must have changed before a loaded, non-effective facade is
					// reported.
					if (IsDirty("PROPERTYFACADE") && (!(((Welririx.Core.Business.IComponent)this.PropertyFacade).IsEffective)) && (((Welririx.Core.Business.IReadOnlyComponent)this.PropertyFacade).IsLoaded))
					{
						result = result.@Add(new Welririx.Core.Result(2029L, ((Welririx.Core.ResultSeverity)(64)), base.LoadLocalString("Component_ErrorNotEffective", new string[] {
"PropertyFacade"})));
					}
					else
					{
						this.PropertyFacade = this.PropertyFacade;
					}
				}
			}
			// PropertyMaterial is validated the same way as the other property references.
			if (this.PropertyMaterial != null)
			{
				checkResult = ((Welririx.Core.Business.IComponent)this.PropertyMaterial).CheckInDatabase();
				if (!(checkResult.IsSuccess))
				{
					result = result.@Add(new Welririx.Core.Result(320691682318210L, ((Welririx.Core.ResultSeverity)(64)), base.LoadLocalString("Component_ErrorInvalidRecord", new string[] {
"PropertyMaterial"})));
					result = result.@Add(checkResult);
				}
				else
				{
					// The dirty column for PropertyMaterial is PROPERTYMATERIAL.
					if (IsDirty("PROPERTYMATERIAL") && (!(((Welririx.Core.Business.IComponent)this.PropertyMaterial).IsEffective)) && (((Welririx.Core.Business.IReadOnlyComponent)this.PropertyMaterial).IsLoaded))
					{
						result = result.@Add(new Welririx.Core.Result(2029L, ((Welririx.Core.ResultSeverity)(64)), base.LoadLocalString("Component_ErrorNotEffective", new string[] {
"PropertyMaterial"})));
					}
					else
					{
						this.PropertyMaterial = this.PropertyMaterial;
					}
				}
			}
			// PropertyOccupancyKey is a child component, not a raw key, and is checked through
			// CheckInDatabase.
			if (this.PropertyOccupancyKey != null)
			{
				checkResult = ((Welririx.Core.Business.IComponent)this.PropertyOccupancyKey).CheckInDatabase();
				if (!(checkResult.IsSuccess))
				{
					result = result.@Add(new Welririx.Core.Result(320691682318211L, ((Welririx.Core.ResultSeverity)(64)), base.LoadLocalString("Component_ErrorInvalidRecord", new string[] {
"PropertyOccupancyKey"})));
					result = result.@Add(checkResult);
				}
				else
				{
					// Its dirty test uses PROPOCCUPKEY, which differs from the property name.
					if (IsDirty("PROPOCCUPKEY") && (!(((Welririx.Core.Business.IComponent)this.PropertyOccupancyKey).IsEffective)) && (((Welririx.Core.Business.IReadOnlyComponent)this.PropertyOccupancyKey).IsLoaded))
					{
						result = result.@Add(new Welririx.Core.Result(2029L, ((Welririx.Core.ResultSeverity)(64)), base.LoadLocalString("Component_ErrorNotEffective", new string[] {
"PropertyOccupancyKey"})));
					}
					else
					{
						this.PropertyOccupancyKey = this.PropertyOccupancyKey;
					}
				}
			}
			// PropertyVessel is the last of the property references checked here.
			if (this.PropertyVessel != null)
			{
				checkResult = ((Welririx.Core.Business.IComponent)this.PropertyVessel).CheckInDatabase();
				if (!(checkResult.IsSuccess))
				{
					result = result.@Add(new Welririx.Core.Result(320691682318212L, ((Welririx.Core.ResultSeverity)(64)), base.LoadLocalString("Component_ErrorInvalidRecord", new string[] {
"PropertyVessel"})));
					result = result.@Add(checkResult);
				}
				else
				{
					// PROPERTYVESSEL must be dirty for the not-effective error on this child.
					if (IsDirty("PROPERTYVESSEL") && (!(((Welririx.Core.Business.IComponent)this.PropertyVessel).IsEffective)) && (((Welririx.Core.Business.IReadOnlyComponent)this.PropertyVessel).IsLoaded))
					{
						result = result.@Add(new Welririx.Core.Result(2029L, ((Welririx.Core.ResultSeverity)(64)), base.LoadLocalString("Component_ErrorNotEffective", new string[] {
"PropertyVessel"})));
					}
					else
					{
						this.PropertyVessel = this.PropertyVessel;
					}
				}
			}
			// StatusBy is validated with its own invalid-record code.
			if (this.StatusBy != null)
			{
				checkResult = ((Welririx.Core.Business.IComponent)this.StatusBy).CheckInDatabase();
				if (!(checkResult.IsSuccess))
				{
					result = result.@Add(new Welririx.Core.Result(320691682318213L, ((Welririx.Core.ResultSeverity)(64)), base.LoadLocalString("Component_ErrorInvalidRecord", new string[] {
"StatusBy"})));
					result = result.@Add(checkResult);
				}
				else
				{
					// StatusBy's dirty column is STATBY.
					if (IsDirty("STATBY") && (!(((Welririx.Core.Business.IComponent)this.StatusBy).IsEffective)) && (((Welririx.Core.Business.IReadOnlyComponent)this.StatusBy).IsLoaded))
					{
						result = result.@Add(new Welririx.Core.Result(2029L, ((Welririx.Core.ResultSeverity)(64)), base.LoadLocalString("Component_ErrorNotEffective", new string[] {
"StatusBy"})));
					}
					else
					{
						this.StatusBy = this.StatusBy;
					}
				}
			}
			// SubDivision is checked next; any failure is appended after everything gathered so
			// far.
			if (this.SubDivision != null)
			{
				checkResult = ((Welririx.Core.Business.IComponent)this.SubDivision).CheckInDatabase();
				if (!(checkResult.IsSuccess))
				{
					result = result.@Add(new Welririx.Core.Result(320691682318214L, ((Welririx.Core.ResultSeverity)(64)), base.LoadLocalString("Component_ErrorInvalidRecord", new string[] {
"SubDivision"})));
					result = result.@Add(checkResult);
				}
				else
				{
					// The dirty test for SubDivision uses SUBDIVCODE.
					if (IsDirty("SUBDIVCODE") && (!(((Welririx.Core.Business.IComponent)this.SubDivision).IsEffective)) && (((Welririx.Core.Business.IReadOnlyComponent)this.SubDivision).IsLoaded))
					{
						result = result.@Add(new Welririx.Core.Result(2029L, ((Welririx.Core.ResultSeverity)(64)), base.LoadLocalString("Component_ErrorNotEffective", new string[] {
"SubDivision"})));
					}
					else
					{
						this.SubDivision = this.SubDivision;
					}
				}
			}
			// TemporaryCOOIssuedBy is checked separately from COOIssuedBy, so both can add entries
			// for the same save.
			if (this.TemporaryCOOIssuedBy != null)
			{
				checkResult = ((Welririx.Core.Business.IComponent)this.TemporaryCOOIssuedBy).CheckInDatabase();
				if (!(checkResult.IsSuccess))
				{
					result = result.@Add(new Welririx.Core.Result(320691682318215L, ((Welririx.Core.ResultSeverity)(64)), base.LoadLocalString("Component_ErrorInvalidRecord", new string[] {
"TemporaryCOOIssuedBy"})));
					result = result.@Add(checkResult);
				}
				else
				{
					// TMPCOOBY is the column watched for this child.
					if (IsDirty("TMPCOOBY") && (!(((Welririx.Core.Business.IComponent)this.TemporaryCOOIssuedBy).IsEffective)) && (((Welririx.Core.Business.IReadOnlyComponent)this.TemporaryCOOIssuedBy).IsLoaded))
					{
						result = result.@Add(new Welririx.Core.Result(2029L, ((Welririx.Core.ResultSeverity)(64)), base.LoadLocalString("Component_ErrorNotEffective", new string[] {
"TemporaryCOOIssuedBy"})));
					}
					else
					{
						this.TemporaryCOOIssuedBy = this.TemporaryCOOIssuedBy;
					}
				}
			}
			// WorkType is the last child checked, so its entries, if any, end the combined result.
			if (this.WorkType != null)
			{
				checkResult = ((Welririx.Core.Business.IComponent)this.WorkType).CheckInDatabase();
				if (!(checkResult.IsSuccess))
				{
					result = result.@Add(new Welririx.Core.Result(320691682318216L, ((Welririx.Core.ResultSeverity)(64)), base.LoadLocalString("Component_ErrorInvalidRecord", new string[] {
"WorkType"})));
					result = result.@Add(checkResult);
				}
				else
				{
					// The WORKTYPE column must have changed for a loaded, non-effective work type
					// to be rejected.
					if (IsDirty("WORKTYPE") && (!(((Welririx.Core.Business.IComponent)this.WorkType).IsEffective)) && (((Welririx.Core.Business.IReadOnlyComponent)this.WorkType).IsLoaded))
					{
						result = result.@Add(new Welririx.Core.Result(2029L, ((Welririx.Core.ResultSeverity)(64)), base.LoadLocalString("Component_ErrorNotEffective", new string[] {
"WorkType"})));
					}
					else
					{
						this.WorkType = this.WorkType;
					}
				}
			}
			// Returns the base result with every child entry appended; if no child failed, this is
			// exactly the base result.
			return result;
		}
	}
}
