/*
 * Describes a project application: its stored details such as address, parcel, valuations, dates,
 * status and process state, the child collections it exposes get-only, and operations that report
 * through a Result. Lookups of an assigned inspector or reviewer, or of a relevant inspection or
 * review, hand back the object they find through an out parameter. The planning-condition methods
 * take caller-owned Hashtables by ref, so the callee may fill or replace them, and one table of
 * processed applications can be passed along through repeated calls.
 */
using System.Collections;
using System.Collections.Generic;
using Welririx.Core;
using Welririx.Resources;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// A ProjectApplication as callers see it.
	/// </summary>
	public interface IProjectApplication : IProjectApplicationBase
	{
		string ApplicationNumber { get; set; }
		Welririx.CDR.Project.IApplicationType ApplicationType { get; set; }
		int CountChildrenForPlanningConditions(string apType, string procState, CDRProductFamily prodFam);
		/// <summary>
		/// There are three overloads: one with a supervisor approval, one with no argument, and one
		/// with a named next state plus flags for a separate transaction and a single next state.
		/// </summary>
		Result ProcessNextState(ISupervisorApproval oApproval);
		Result ProcessNextState();
		Welririx.Core.Result ProcessNextState(string sProcessNextState, bool bSeparateTransaction, bool bSingleNextState);
		System.Int32 ProjectApplicationKey { get; set; }
		/// <summary>
		/// ActualValuation, CalculatedValuation and DeclaredValuation are three separate decimal
		/// properties, each with its own getter and setter.
		/// </summary>
		decimal ActualValuation { get; set; }
		Result AddApplicant(IApplicant oAppl);
		Result AddApplicant( IApplicant oAppl, bool bCheckFirst );
		/// <summary>
		/// A fee is added either as an existing fee object with a fee code or from an integer fee
		/// type key alone.
		/// </summary>
		Result AddFee(IFee objFee, string sFeeCode);
		Result AddFee(int nFeeTypeKey);
		Welririx.Property.IAddress Address { get; set; }
		IApplicantLicenseCheckCollection ApplicantLicenseChecks { get; }
		IApplicantCollection Applicants { get; }
		Welririx.CDR.IApplication Application { get; set; }
		Welririx.AssetManagement.IAsset Asset { get; set; }
		IAssociatedPropertyCollection AssociatedProperties { get; }
		IAssociatedPropertyCollection AssociatedSites { get; }
		double BuildingArea { get; set; }
		Welririx.AssetManagement.Building.IBuildingFloor BuildingFloor { get; set; }
		Welririx.AssetManagement.Building.IBuildingRoom BuildingRoom { get; set; }
		System.Decimal CalculatedValuation { get; set; }
		System.String Comments { get; set; }
		System.Decimal DeclaredValuation { get; set; }
		Result DeleteApplicantLicenseChecks();
		Result DeleteApplicantLicenseChecks(IContactIdentity contactIdentity);
		Result DeleteInheritedPlanningConditions(Hashtable PlanCondTypesToDelete, CDRProductFamily ParentCDRType, int nParentApplicationKey);
		System.DateTime ExpireDateTime { get; set; }
		Result FillLinkedProperties();
		Result FindAllPlanningConditionTypes(ref Hashtable ConditionTypes, ref Hashtable ProcessedApplications);
		Result FindAllPlanningConditions(ref Hashtable conds, ref Hashtable processedApplications);
		/// <summary>
		/// Because the inspector is returned through an out parameter, the implementation must
		/// assign it on every path that returns, even when the Result reports failure.
		/// </summary>
		Result GetAssignedInspector(IInspection oInspection, out IEmployee oInspector);
		Result GetAssignedReviewer(IReview oReview, out IEmployee oReviewer);
		/// <summary>
		/// nConditionCount is passed by ref, so the caller must assign it before the call. This
		/// overload also takes a starting application key that the next one lacks.
		/// </summary>
		Result GetInheritedPlanningConditionCount(Hashtable PlanCondTypesToDelete, ref Hashtable ProcessedApplications, ref int nConditionCount, int startingProjectApplKey);
		Result GetInheritedPlanningConditionCount(Hashtable PlanCondTypesToDelete, ref Hashtable ProcessedApplications, ref int nConditionCount);
		Result GetRelevantInspection(string sLocation, int nInspectionTypeKey, out IInspection RelevantInspection);
		Result GetRelevantReview(int nReviewTypeKey, out IReview RelevantReview);
		System.DateTime LastActivityDateTime { get; set; }
		/// <summary>
		/// Distances are held in both feet and meters, each as a double.
		/// </summary>
		System.Double LinearFromFeet { get; set; }
		System.Double LinearFromMeters { get; set; }
		System.Double LinearToFeet { get; set; }
		System.Double LinearToMeters { get; set; }
		IAssociatedPropertyCollection LinkedSites { get; }
		Result LoadAllApplicationCollections();
		IProjectModelCollection Models { get; }
		System.Int16 NumberOfPages { get; set; }
		System.Int16 NumberOfProjects { get; set; }
		IOccupancyType OccupancyType { get; set; }
		Welririx.Property.IParcel Parcel { get; set; }
		System.String PhaseNumber { get; set; }
		IPlanningConditionCollection PlanningConditions { get; }
		IPriority Priority { get; set; }
		Result ProcessBillingAccountTransfer(ISupervisorApproval oSupervisorApproval, BillingAccountChangeTransferType transferType);
		Welririx.CDR.Project.IApplicationProcessState ProcessState { get; set; }
		IProjectStatusCode ProjectApplicationStatus { get; set; }
		System.String ProjectPhaseName { get; set; }
		System.String ProjectSizeDescription { get; set; }
		Welririx.Property.IPropertyInformation Property { get; set; }
		System.DateTime ProposedStartDate { get; set; }
		System.DateTime ProposedStopDate { get; set; }
		Welririx.Property.ISubDivision SubDivision { get; set; }
		System.DateTime TemporaryCOOIssuedDateTime { get; set; }
		Result UpdateAllAtCostFees(FeeTypeUsedFor TypeOfUse);
		Result UpdateApplication();
		Result UpdateApplicationStatus(IProjectStatusCode ApplStatus);
		Result UpdateApplicationStatus(IProjectStatusCode ApplStatus, IStatusLog objStatusLog);
		Result UpdateLastActivityForApplication();
		/// <summary>
		/// The process state is updated either from a status log or from a process state object.
		/// </summary>
		Result UpdateProcessState(IStatusLog objStatusLog);
		Result UpdateProcessState(IApplicationProcessState oProcessState);
		IValuationCollection Valuations { get; }
		IWorkType WorkType { get; set; }
		Result isAssocPropADuplicate(IAssociatedProperty oProp);
		/// <summary>
		/// Child applications go into a Hashtable, while the parent lookup below fills an
		/// IDictionary with string keys and int values; both are passed by ref.
		/// </summary>
		Result GetPlanningConditionTypeChildApplications(ref Hashtable ApplicationsToProcess);
		Result GetPlanningConditionTypeParentApplications(ref IDictionary<string, int> ApplicationsToProcess);
	}
}
