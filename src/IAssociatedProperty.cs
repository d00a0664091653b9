/*
 * Ties a project application to site data such as an address, parcel, asset, building floor or
 * room, with status, relationship, time span and linear positions; adding and deleting report
 * through Result.
 */
using Welririx.Core;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// A AssociatedProperty as callers see it.
	/// </summary>
	public interface IAssociatedProperty : IAssociatedPropertyBase
	{
		Result AddAssociatedProperty();
		Welririx.Property.IAddress Address { get; set; }
		Welririx.AssetManagement.IAsset Asset { get; set; }
		int AssociatedPropertyKey { get; set; }
		Welririx.AssetManagement.Building.IBuildingFloor BuildingFloor { get; set; }
		Welririx.AssetManagement.Building.IBuildingRoom BuildingRoom { get; set; }
		string Comments { get; set; }
		Result DeleteAssociatedProperty();
		System.DateTime EndDateTime { get; set; }
		/// <summary>
		/// Read-only, so callers cannot set it directly as they can StartDateTime and EndDateTime.
		/// </summary>
		bool IsSiteExpired { get; }
		/// <summary>
		/// The from and to positions are each exposed in feet and in meters as separate settable
		/// doubles.
		/// </summary>
		double LinearFromFeet { get; set; }
		double LinearFromMeters { get; set; }
		double LinearToFeet { get; set; }
		double LinearToMeters { get; set; }
		Welririx.Property.IParcel Parcel { get; set; }
		IProjectApplication ProjectApplication { get; set; }
		Welririx.Property.IPropertyInformation Property { get; set; }
		Welririx.CDR.ISiteRelationship SiteRelationship { get; set; }
		Welririx.CDR.ISiteStatus SiteStatus { get; set; }
		System.DateTime StartDateTime { get; set; }
		Welririx.CDR.ApplicationSiteOption Type { get; set; }
		bool isLinkedLocation { get; set; }
	}
}
