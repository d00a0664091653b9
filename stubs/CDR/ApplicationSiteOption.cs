// Stand-in for the site option enumeration of the common CDR module (Welririx.CDR): the kind of
// site an application or associated site is on (column TYPE); 0 is no site.
namespace Welririx.CDR
{
	/// <summary>The kind of site an application or associated site is on.</summary>
	public enum ApplicationSiteOption
	{
		/// <summary>No site.</summary>
		NoSite = 0,
		/// <summary>An address.</summary>
		Address = 1,
		/// <summary>A parcel (base map key).</summary>
		Parcel = 2,
		/// <summary>A property.</summary>
		Property = 3,
		/// <summary>An asset of asset management.</summary>
		AssetManagement = 4
	}
}
