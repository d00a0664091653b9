using System;
using System.Runtime.Serialization;


namespace Welririx.CDR.Project
{
	///<summary>
	/// Collection of ApplicantLicenseCheck
	///</summary>
	[Serializable]
	public class ApplicantLicenseCheckCollection : ApplicantLicenseCheckCollectionBase, IApplicantLicenseCheckCollection
	{
		#region Construction
		
		/// <summary>
		/// Constructor
		/// </summary>
		public ApplicantLicenseCheckCollection() :
			base()
		{
			
		}
		
		/// <summary>
		/// Serialization Constructor
		/// </summary>
		public ApplicantLicenseCheckCollection(SerializationInfo info, StreamingContext context) :
			base(info, context)
		{
			
		}
		#endregion
	}
}
