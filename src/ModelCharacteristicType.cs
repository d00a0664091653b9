/*
 * Wraps the base class's add, update and delete steps for one model characteristic type, each in
 * its own named transaction. Each method begins the transaction, runs the matching internal step,
 * and commits on success. It rolls back on a failed result or an exception and returns the
 * combined Result.
 */
#region Using Directives

using System;
using System.Runtime.Serialization;

using Welririx.Core;

#endregion


namespace Welririx.CDR.Project
{
	[Serializable]
	public class ModelCharacteristicType
		: ModelCharacteristicTypeBase, IModelCharacteristicType
		{
		#region Constructors

		public ModelCharacteristicType()
			: base()
			{
			}

		public ModelCharacteristicType(SerializationInfo info, StreamingContext context)
			: base(info, context)
			{
			}

		#endregion

		#region Public Methods

		public override Result Add()
			{
			Result res = Result.Success;
			// Begin, commit and rollback in each method all use the same transaction name, so a
			// change to it must be made in all three places.
			res = BeginTransaction("A_1092_4272");
			if (res.IsSuccess)
				{
				try
					{
					res = AddInternal();
					if (res.IsSuccess)
						{
						// Plain assignment means a successful commit result replaces the step's
						// result, while the rollback branches use += so the step's failure stays
						// in the returned Result.
						res = CommitTransaction("A_1092_4272");
						}
					else
						{
						res += RollBackTransaction("A_1092_4272");
						}
					}
				catch (Exception excep)
					{
					res += RollBackTransaction("A_1092_4272");
					// Code 2031 is appended after the rollback result so the caller sees both;
					// Update and Delete use 2032 and 2033 the same way.
					res += new Result(2031, ResultSeverity.Error, excep);
					}
				}
			return res;
			}

		public override Result Update()
			{
			Result res = Result.Success;
			res = BeginTransaction("U_1092_4272");
			if (res.IsSuccess)
				{
				try
					{
					res = UpdateInternal();
					if (res.IsSuccess)
						{
						res = CommitTransaction("U_1092_4272");
						}
					else
						{
						res += RollBackTransaction("U_1092_4272");
						}
					}
				catch (Exception excep)
					{
					res += RollBackTransaction("U_1092_4272");
					res += new Result(2032, ResultSeverity.Error, excep);
					}
				}
			return res;
			}

		public override Result Delete()
			{
			Result res = Result.Success;
			res = BeginTransaction("D_1092_4272");
			if (res.IsSuccess)
				{
				try
					{
					res = DeleteInternal();
					if (res.IsSuccess)
						{
						res = CommitTransaction("D_1092_4272");
						}
					else
						{
						res += RollBackTransaction("D_1092_4272");
						}
					}
				catch (Exception excep)
					{
					res += RollBackTransaction("D_1092_4272");
					res += new Result(2033, ResultSeverity.Error, excep);
					}
				}
			return res;
			}

		#endregion
		}
}
