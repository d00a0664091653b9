using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// A group of code violations (PROJCODEVIOLGRP) as callers see its stored fields.
	/// </summary>
	public interface ICodeViolationGroupBase : IComponentCode
	{
	}
}
