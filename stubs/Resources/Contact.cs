// Stand-in for the contacts of the resources module (Welririx.Resources): contacts and the
// identities they belong to, stored in Resources.CONTACT and Resources.CONTACTIDENTITY.
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Siblings;

namespace Welririx.Resources
{
	/// <summary>A contact's stored fields.</summary>
	public interface IContactBase : IComponent
	{
		int ContactKey { get; set; }
	}

	/// <summary>A contact as the project reads one.</summary>
	public interface IContact : IContactBase
	{
		IContactIdentity Identity { get; set; }
	}

	/// <summary>A contact identity's stored fields.</summary>
	public interface IContactIdentityBase : IComponent
	{
		int IdentityKey { get; set; }
	}

	/// <summary>The identity (person or firm) behind contacts.</summary>
	public interface IContactIdentity : IContactIdentityBase
	{
		string FirstName { get; set; }
		string LastName { get; set; }
		string GetPrimaryDbaName();
		Result GetContractorsLicenses(ref IContractorsLicenseCollection licenses);
	}

	/// <summary>A contact record.</summary>
	[Serializable]
	public class Contact : Record, IContact
	{
		private static readonly SchemaTable s_table = Records.Table("Resources", "CONTACT", "Welririx.Resources.Contact", true,
			"*CNTCTKEY I ContactKey, IDENTITYKEY I Identity Resources.ContactIdentity:IDENTITYKEY, ADDBY V, ADDDTTM T, MODBY V, MODDTTM T");

		public static Result GetSchemaTable(out SchemaTable oTable) { oTable = s_table; return Result.Success; }
		protected override SchemaTable Table { get { return s_table; } }

		public int ContactKey { get { return Get<int>("CNTCTKEY"); } set { Set("CNTCTKEY", value); } }
		public IContactIdentity Identity { get { return Child<IContactIdentity>("Welririx.Resources.ContactIdentity", "Identity", "IDENTITYKEY", "IDENTITYKEY"); } set { SetChildRecord("Welririx.Resources.ContactIdentity", "Identity", "IDENTITYKEY", "IDENTITYKEY", value); } }
	}

	/// <summary>A contact identity record.</summary>
	[Serializable]
	public class ContactIdentity : Record, IContactIdentity
	{
		private static readonly SchemaTable s_table = Records.Table("Resources", "CONTACTIDENTITY", "Welririx.Resources.ContactIdentity", true,
			"*IDENTITYKEY I IdentityKey, FNAME V FirstName, LNAME V LastName, DBANAME V DbaName, ADDBY V, ADDDTTM T, MODBY V, MODDTTM T");

		public static Result GetSchemaTable(out SchemaTable oTable) { oTable = s_table; return Result.Success; }
		protected override SchemaTable Table { get { return s_table; } }

		public int IdentityKey { get { return Get<int>("IDENTITYKEY"); } set { Set("IDENTITYKEY", value); } }
		public string FirstName { get { return Get<string>("FNAME"); } set { Set("FNAME", value); } }
		public string LastName { get { return Get<string>("LNAME"); } set { Set("LNAME", value); } }

		/// <summary>The name the identity does business as.</summary>
		public string GetPrimaryDbaName() { return Get<string>("DBANAME"); }

		/// <summary>Loads into LICENSES the contractor licences this identity holds.</summary>
		public Result GetContractorsLicenses(ref IContractorsLicenseCollection licenses)
		{
			licenses.Licensee = IdentityKey;
			return licenses.Load();
		}
	}
}
