/*
 * Bulk-adds or bulk-updates every violation in the collection inside one outer named transaction.
 * Each item's call opens and commits or rolls back its own transaction inside it. The loop stops
 * at the first failing item. The outer transaction then commits only if every item succeeded and
 * rolls back otherwise.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Welririx.Core;

namespace Welririx.CDR.Project	
{
	/// <summary>
	/// Defines the business properties and methods of the InspectionCodeViolationCollection component.
	/// </summary>
	[Serializable]
	public class InspectionCodeViolationCollection : Welririx.CDR.Project.InspectionCodeViolationCollectionBase , 
		IInspectionCodeViolationCollection , IXmlSerializable
	{

		#region Constructors/Destructor
		public InspectionCodeViolationCollection( SerializationInfo info, StreamingContext context ) : base( info,context ) { }
		public InspectionCodeViolationCollection() : base() { }
		#endregion

		
		#region Public Methods
		public Result ManageBulkAddCodeViolation()
		{
			Result result = Result.Success;

			try
			{
				result = BeginTransaction("ManageBulkAddCodeViolaltion");
				
				if(result.IsSuccess)
				{
					// The success check at the top of the loop ends it before the next item. With
					// items A, B and C where B fails, C is never attempted and the outer
					// transaction rolls back.
					foreach (InspectionCodeViolation code in this) //VID : 69263
					{
						if (result.IsSuccess != true)
						{
							break;
						}
					
						// AddCodeViolation runs Add, which begins its own "AddInspCV" transaction
						// and commits or rolls it back itself.
						result = result + code.AddCodeViolation();
					}

					if (result.IsSuccess)
					{
						result = result + CommitTransaction("ManageBulkAddCodeViolaltion");
					}
					else
					{
						result = result + RollBackTransaction("ManageBulkAddCodeViolaltion");
					}
				}
			}
			catch (Exception ex)
			{
				// Assigning here replaces the accumulated result, so messages from earlier items
				// are dropped. Only the rollback outcome and this error remain.
				result = RollBackTransaction("ManageBulkAddCodeViolaltion");
				result = result + new Result( 3604998 , ResultSeverity.Error, "An error occurred during Add Inspection Code Violations. " + ex.Message, ex );//VID : 69088
			}

			return result;
		}
		
		public Result ManageBulkUpdateCodeViolation()
		{
			Result result = Result.Success;

			try
			{
				result = result + BeginTransaction("ManageBulkUpdateCodeViolaltion");
			
				if (result.IsSuccess)
				{
					foreach (InspectionCodeViolation code in this)
					{
						if (result.IsSuccess != true)
						{
							break;
						}

						result = result + code.UpdateCodeViolation();
					}

					if (result.IsSuccess)
					{
						result = result + CommitTransaction("ManageBulkUpdateCodeViolaltion");
					}
					else
					{
						result = result + RollBackTransaction("ManageBulkUpdateCodeViolaltion");
					}

				}
			}
			catch (Exception ex)
			{
				result = RollBackTransaction("ManageBulkUpdateCodeViolaltion");
				result = result + new Result( 3604999 , ResultSeverity.Error, "An error occurred during Update Inspection Code Violations. " +  ex.Message, ex );//VID : 69265
			}

			return result;
		}

		#endregion
	}
}
