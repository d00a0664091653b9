using System.Collections;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// The project status codes that the project itself names.
	/// </summary>
	public static class TheProjectStatus
	{
		/// <summary>The status of an application that was deleted while it had fees.</summary>
		public const string Deleted = "Deleted";

		/// <summary>Every status code an application type allows by default.</summary>
		public static ArrayList StatusCodes
		{
			get { return new ArrayList { "Open", Deleted }; }
		}
	}
}
