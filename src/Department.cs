using System;
using System.Runtime.Serialization;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// A department that reviews and review types belong to (code table PROJDEPTCODE).
	/// </summary>
	[Serializable]
	public class Department : DepartmentBase, IDepartment
	{
		public Department() : base() { }

		public Department(SerializationInfo info, StreamingContext context) : base(info, context) { }
	}
}
