#region Using directives

using System;
using System.Runtime.Serialization;
using System.Diagnostics.CodeAnalysis;

using Welririx.Core;
using Welririx.Core.Business;


#endregion

// This class is intended to contain all business logic and validations which are specific only to this component


namespace Welririx.CDR.Project
{
	/// <summary>
	/// Represents a collection of StatusCodeLink components
	/// It derives from the StatusCodeLinkCollectionBase Class
	/// </summary>	
	[Serializable]
	public class StatusCodeLinkCollection : StatusCodeLinkCollectionBase, IStatusCodeLinkCollection
	{
		#region Constructors
		/// <summary>
		/// Default Constructor
		/// </summary>
		[SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		public StatusCodeLinkCollection() : base()
		{
			// Do not place any code before or after the automatically generated section
		}

		/// <summary>
		/// Serialization Constructor
		/// This constructor is used by .Net Serialization and Remoting since this class inherits from ISerializable
		/// </summary>
		/// <param name="info">Serialization info</param>
		/// <param name="context">Streaming context</param>
		[SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		public StatusCodeLinkCollection(SerializationInfo info, StreamingContext context) : base (info, context)
		{
			// Do not place any code before or after the automatically generated section
		}

		#endregion
		#region Methods
		#region Public Methods
		/// <summary>
		/// This method is used to copy the status code links for the addition of a new Application Type
		/// </summary>
		/// <param name="newAppKey"></param>
		/// <returns></returns>
		public Result CloneApplicationTypeStatusCode(int newAppKey)
		{
			// Start the transaction.
			Result oResult = Result.Success;
			try
			{
				// The begin result is added to the running result inside the try, so a throwing
				// begin is also rolled back and reported with code 7132997.
				oResult += this.BeginTransaction("CloneAppTypeStatusCode");
				
				// Clone the children.
				if(oResult.IsSuccess)
				{
					// We will be using the CloningRule to force a new object.
					foreach(IStatusCodeLink link in this)
					{	
						// Are we okay to continue.
						if(!oResult.IsSuccess)
						{
							// No, a child component failed.
							break;
						}
						
						// Create the CloningRule, we MUST use the "this" key as we are cloning
						// the child and we wish to force a new object.
						CloningRule cloningRule = new CloningRule("this");
						
						// Add the status code replacement rule
						cloningRule.m_oReplacementRules.Add("StatusCode.Code", 
							link.StatusCode.Code, false);
							
						// Add the Application Type Key Rule
						cloningRule.m_oReplacementRules.Add("ApplicationTypeKey.ApplicationTypeKey", 
							newAppKey, false);

						// The new object is created by the clone and is not used further here. The
						// result of each clone is summed.
						IComponent newObject = null;
						oResult += link.Clone(cloningRule, ref newObject);
					}			

					// Complete the addition
					if(oResult.IsSuccess)
					{
						oResult += this.CommitTransaction("CloneAppTypeStatusCode");
					}
					else
					{
						// Any failed clone rolls back every copy already made in this transaction.
						oResult += this.RollBackTransaction("CloneAppTypeStatusCode");
					}
				}
			}
			catch (Exception oExp)
			{
				oResult += this.RollBackTransaction("CloneAppTypeStatusCode");
				oResult += new Result(7132997, ResultSeverity.Error, 
					oExp.Message, oExp);
			}
			return oResult;
		}
		#endregion
		#endregion		
	}
}
