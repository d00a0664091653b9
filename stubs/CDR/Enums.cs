// Stand-in for the enumerations of the common CDR module (Welririx.CDR) that the project stores and
// compares: product families, fee classes and states, payment states and methods, constraint
// settings, account and filter-group kinds. Equal values are the callers' several names for one thing.
namespace Welririx.CDR
{
	/// <summary>The CDR product (module) a record or setting belongs to.</summary>
	public enum CDRProductFamily
	{
		None = 0,
		Building = 1, BUILDING = 1,
		Planning = 2,
		Project = 3, CDRProject = 3, ProjectProject = 3,
		SITE = 4,
		ACC = 5,
		ProjectManagement = 6,
		Both = 7,
	}

	/// <summary>The state of an application fee, stored as its one-character code.</summary>
	public enum FeeStatus
	{
		None = 0, Empty = 0, FeeNotFound = 0,
		Unpaid = 'U', Open = 'U', CREATED = 'U',
		Queued = 'P', Bill = 'P',
		PartiallyPaid = 'A', PARTIALLY_PAID = 'A',
		Paid = 'C', PAIDINFULL = 'C', Completed = 'C', Closed = 'C',
		Waived = 'W', Forgiven = 'W',
		Deleted = 'D', Invalid = 'D',
	}

	/// <summary>What the hours of an at-cost fee type are taken from.</summary>
	public enum FeeTypeUsedFor { none = 0, Inspection = 1, Review = 2 }

	/// <summary>The kind of billing account an application's fees go to.</summary>
	public enum CDRAccountType { Project = 1, Address = 2, Parcel = 3 }

	/// <summary>The class of a fee type.</summary>
	public enum ApplicationFeeType
	{
		NONE = 0, none = 0, Unknown = 0,
		Normal = 1,
		Deposit = 2, INITIAL = 2,
		AdditionalDeposit = 3, ADDITIONAL = 3,
		PayAtCost = 4, AtCost = 4,
		REFUNDABLE = 5,
	}

	/// <summary>How a fee type's value (amount per unit) is found.</summary>
	public enum CDRFeeValueCalcType { FLAT = 0 }

	/// <summary>How a fee type's quantity is found.</summary>
	public enum CDRFeeQuantityCalcType { FLAT = 0, Formula = 1 }

	/// <summary>How a deposit fee type's minimum balance is found.</summary>
	public enum CDRFeeMinBalanceCalcType { FLAT = 0 }

	/// <summary>When and for what an application type opens billing accounts.</summary>
	public enum CDRAccountTypeConfiguration { Undefined = 0, PerPermit = 1, PerLocation = 2, AccountAfterCommit = 3 }

	/// <summary>Who holds an application's billing account.</summary>
	public enum CDRRespAccountHolder { Primary = 0, IncludePrimaryApplicant = 1 }

	/// <summary>What moves to the new account holder when an application's billing account changes.</summary>
	public enum BillingAccountChangeTransferType { DoNotTransfer = 0, TransferUnpaidOnly = 1, TransferAllAccounts = 2, AssessmentAndFee = 3 }

	/// <summary>The setting of a data-entry constraint (2 is required).</summary>
	public enum CDRConstraintsEnum { Null = 0, Optional = 1, Mandatory = 2, cdrCon_Required = 2, Cannot = 3 }

	/// <summary>The field of an application a constraint controls.</summary>
	public enum CDRConstraintControlEnum
	{
		Null = 0,
		PrimarySite = 1, cdrConCtrlLocation = 1,
		AssociatedSites = 2, cdrConCtrlLinkedLocation = 2,
		DeclaredValuation = 3, cdrConCtrlDeclaredvaluation = 3,
		CalculatedValuation = 4, cdrConCtrlCalcvaluation = 4,
		JobEstimation = 5,
		WorkType = 6, cdrConCtrlWorktype = 6,
		OccupancyType = 7, cdrConCtrlOccupancytype = 7,
		ProjectPhaseID = 8, cdrConCtrlPhaseNumber = 8,
		ProjectPhaseName = 9, cdrConCtrlProjectPhase = 9,
		Subdivision = 10, cdrConCtrlSubDivision = 10,
		SizeArea = 11, cdrConCtrlBuildingArea = 11,
		SizeDescription = 12, cdrConCtrlProjectSize = 12,
		DescriptionOfProject = 13, cdrConCtrlApplicationComment = 13,
		Priority = 14, cdrConCtrlPriority = 14,
		Plans = 15, cdrConCtrlNumberofDevelopments = 15,
		Pages = 16, cdrConCtrlNumberofPlans = 16,
		Applicants = 17, cdrConCtrlApplicants = 17,
		SubType1 = 21, SubType2 = 22, SubType3 = 23, SubType4 = 24, SubType6 = 26, SubType7 = 27,
		SubType10 = 30, SubType11 = 31, SubType12 = 32, SubType15 = 35, SubType18 = 38, SubType19 = 39,
		SubType20 = 40, SubType22 = 42, SubType23 = 43, SubType24 = 44,
	}

	/// <summary>The kind of a filter code group.</summary>
	public enum CDRFilterCodeGroupType { Undefined = 0, Action = 1, WorkTypeOccupancyType = 2, AppTypeOccupancyType = 3 }

	/// <summary>The kind of a planning condition.</summary>
	public enum ConditionTypeEnum { None = 0, Condition = 1 }

	/// <summary>The state of a fee payment.</summary>
	public enum PaymentStatus { None = 0, PendingDeposit = 1, Accepted = 2, Confirmed = 3, Paid = 4 }

	/// <summary>How a fee payment was made.</summary>
	public enum ApplicationPaymentMethod { None = 0, Escrow = 1, FeeDeposit = 2, AccountTransfer = 3 }
}
