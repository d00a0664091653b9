// Stand-in for the framework's attachments module (Welririx.Core.Attachments): stored attachments
// (Core.ATTCHMT) and the base of the link records that tie them to other records.
using System;
using System.Runtime.Serialization;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Siblings;

namespace Welririx.Core.Attachments
{
	/// <summary>An attachment's stored fields.</summary>
	public interface IAttachmentBase : IComponent
	{
		int AttachmentKey { get; set; }
	}

	/// <summary>An attachment as the project reads one.</summary>
	public interface IAttachment : IAttachmentBase
	{
	}

	/// <summary>A record linking an attachment to another record.</summary>
	public interface IAttachmentLink : ILinkComponent
	{
	}

	/// <summary>An attachment record.</summary>
	[Serializable]
	public class Attachment : Record, IAttachment
	{
		private static readonly SchemaTable s_table = Records.Table("Core", "ATTCHMT", "Welririx.Core.Attachments.Attachment", true,
			"*ATTCHMTKEY I AttachmentKey, ADDBY V, ADDDTTM T, MODBY V, MODDTTM T");
		public static Result GetSchemaTable(out SchemaTable oTable) { oTable = s_table; return Result.Success; }
		protected override SchemaTable Table { get { return s_table; } }

		public int AttachmentKey { get { return Get<int>("ATTCHMTKEY"); } set { Set("ATTCHMTKEY", value); } }
	}

	/// <summary>Base of the generated attachment link records.</summary>
	[Serializable]
	public abstract class AttachmentLink : LinkComponent, IAttachmentLink
	{
		protected AttachmentLink() { }
		protected AttachmentLink(SerializationInfo info, StreamingContext context) : base(info, context) { }
	}

	/// <summary>Base of the generated collections of attachment link records.</summary>
	[Serializable]
	public abstract class AttachmentLinkCollection : LinkComponentCollection
	{
		protected AttachmentLinkCollection() { }
		protected AttachmentLinkCollection(SerializationInfo info, StreamingContext context) : base(info, context) { }
	}
}
