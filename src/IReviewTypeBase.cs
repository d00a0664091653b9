using System;
using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// A ReviewType record as callers see its stored fields.
	/// </summary>
	public interface IReviewTypeBase : IComponent
	{
		int ReviewTypeKey { get; set; }
			String Code { get; set; }
	}
}
