using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Resources;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Attributes;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// Project Review Assignments
	/// <br />
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("Fabrikam Systems - Fabrikam Government Suite Rev 8.4.0.0", "8.4.0.0")]
	public class ProjectReviewAssignment : ProjectReviewAssignmentBase
	{
		#region Constructors
		/// <summary>
		/// ProjectReviewAssignment
		/// </summary>
		public ProjectReviewAssignment()
			: base()
		{
			
		}

        public ProjectReviewAssignment(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{

		}

		#endregion

		#region Properties

		/// <summary>
		/// Foreign Key Moniker
		/// </summary>
		public override Welririx.CDR.Project.IApplicationType ProjectType
		{
			get
			{
				return base.ProjectType;
			}
			set
			{
				base.ProjectType = value;
			}
		}

        public override Welririx.CDR.Project.IProjectReviewAssignmentGroup AssignmentGroup
		{
                get
                {
                    return base.AssignmentGroup;
                }
                set
                {
                    base.AssignmentGroup = value;
                }
		}

        public override string AssignmentArea
        {
            get
            {
                return base.AssignmentArea;
            }
            set
            {
                string val = value;
                if (null != value)
                    val = value.ToUpper();
                    base.AssignmentArea = val;
            }
         }
		#endregion
	}
}
