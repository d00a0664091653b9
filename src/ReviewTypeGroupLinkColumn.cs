namespace Welririx.CDR.Project
{
	/// <summary>
	/// The column indexes of a review type group link record (PROJREVTYPEGRPLINK).
	/// </summary>
	public enum ReviewTypeGroupLinkColumn
	{
		IADDBY = 0,
		IADDDTTM = 1,
		IFILTERGRP = 2,
		IMODBY = 3,
		IMODDTTM = 4,
		IREVTYPE = 5
	}
}
