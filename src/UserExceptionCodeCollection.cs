/*
 * Loads sets of user exception code records by building DBOperativeCollection filter lists and
 * handing them to the inherited Load, and checks whether a code is already used by another record.
 * Each method adds the Result returned by Load to its own Result, and afterwards the collection
 * itself holds the rows that matched. Both LoadUserExceptionCodes overloads reset MaxRecords to 0
 * before loading; ValidateUserExceptionCode does not, so it loads with whatever MaxRecords value
 * is already set.
 */
namespace Welririx.Core.BatchProcessing
{
	using System;
	using System.Runtime.Serialization;
	using Welririx.Core;
	using Welririx.Core.Data;
	using Welririx.Core.Business;
	using RelOps = Welririx.Core.Data.ComparisonOperator;
	using Concats = Welririx.Core.Data.Concatinator;
	using ServApp = Welririx.Core.ServerApplication;

	/// <summary>
	/// Summary description for UserExceptionCodeCollection.
	/// A RevenueObjectCollection generated for working with collections of data from a data store.
	/// </summary>
	[Serializable()]
	public class UserExceptionCodeCollection : UserExceptionCodeCollectionBase, IUserExceptionCodeCollection
	{
		#region Constructor

		public UserExceptionCodeCollection() : base()
		{
			return;
		}

		public UserExceptionCodeCollection(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			return;
		}

		#endregion

		#region Methods

		/// <summary>
		/// Loading User Exception Codes whose handler key (Formula) is or is not the common handler.
		/// </summary>
		/// <returns>A Result Structure</returns>
		public Result LoadUserExceptionCodes(bool p_bCommonExceptionCode)
		{
			Result result = Result.Success;
			DBOperativeCollection oMasterOL = new DBOperativeCollection();

			// Formula maps to the HANDLERKEY column, so true keeps rows whose handler key equals 1
			// and false keeps rows below 1; a handler key of 2 matches neither choice.
			if (p_bCommonExceptionCode)
			{
				oMasterOL.Add(new IDOperativeByCommonID("Core.BatchProcessing", "UserExceptionCode.Formula", RelOps.Equal, 1));
			}
			else
			{
				oMasterOL.Add(new IDOperativeByCommonID("Core.BatchProcessing", "UserExceptionCode.Formula", RelOps.Less, 1));
			}
			MaxRecords = 0;
			result += Load(oMasterOL);

			return (result);
		}

		/// <summary>
		/// Loading User Exception Codes by ProcessTypeIndicator, Type Indicator and ShowOption
		/// </summary>
		/// <returns>A Result Structure</returns>
		public Result LoadUserExceptionCodes(UserExceptionProcessType p_ProcessTypeIndicator, UserExceptionType p_Type, int p_ShowOption)
		{
			Result result = Result.Success;
			DBOperativeCollection oMasterOL = new DBOperativeCollection();
			DBOperativeCollection oTypeOL = new DBOperativeCollection();
			DBOperativeCollection oTOL = new DBOperativeCollection();
			DBOperativeCollection oETDOL = new DBOperativeCollection();
			DBOperativeCollection oSortOL = new DBOperativeCollection();

			// The master list names the table of the first key column, which the base constructor
			// sets to USEREXCEPTIONCODE.
			oMasterOL.Add(new IDOperative(TablesProductFamily, KeyColumns[0].Table)); 
			// The type and process type filters apply for every show option; only the date
			// conditions below depend on p_ShowOption.
			oTypeOL.Add(new IDOperativeByCommonID(TablesProductFamily, "UserExceptionCode.TypeIndicator", RelOps.Equal, (int)p_Type));
			oTypeOL.Add(new IDOperativeByCommonID(TablesProductFamily, "UserExceptionCode.ProcessType", RelOps.Equal, (int)p_ProcessTypeIndicator));

			// Building Where Clause.			
			if (p_ShowOption == 2)
			{
				// Show option 2 keeps rows whose expire date is today or later.
				oTypeOL.Add(new IDOperativeByCommonID(TablesProductFamily, "UserExceptionCode.ExpireDate", RelOps.GreaterEqualThan, ServApp.GetDateToday()));
			}
			else if (p_ShowOption == 1)
			{
				// Show option 1 groups "expire date before today" with "expire date is null" as
				// one nested condition, and does the same for the effective date.
				oTOL.Add(new IDOperativeByCommonID(TablesProductFamily, "UserExceptionCode.ExpireDate", RelOps.LessThan, ServApp.GetDateToday()));
				oTOL.Add(new IDOperativeByCommonID(TablesProductFamily, "UserExceptionCode.ExpireDate", RelOps.EqualsOrNull, "null"));				
				oTypeOL.Add(new IDOpNestCollection(oTOL, Concats.And, Concats.Or));
				oETDOL.Add(new IDOperativeByCommonID(TablesProductFamily, "UserExceptionCode.EffectiveDate", RelOps.Less, ServApp.GetDateToday()));
				oETDOL.Add(new IDOperativeByCommonID(TablesProductFamily, "UserExceptionCode.EffectiveDate", RelOps.EqualsOrNull, "null"));
				oTypeOL.Add(new IDOpNestCollection(oETDOL, Concats.And, Concats.Or));
			}
			else
			{
				// Any other show option, such as 0 or 3, uses the same nested expire date group
				// but requires an effective date after today.
				oTOL.Add(new IDOperativeByCommonID(TablesProductFamily, "UserExceptionCode.ExpireDate", RelOps.LessThan, ServApp.GetDateToday()));
				oTOL.Add(new IDOperativeByCommonID(TablesProductFamily, "UserExceptionCode.ExpireDate", RelOps.EqualsOrNull, "null"));										
				oTypeOL.Add(new IDOpNestCollection(oTOL, Concats.And, Concats.Or));
				oTypeOL.Add(new IDOperativeByCommonID(TablesProductFamily, "UserExceptionCode.EffectiveDate", RelOps.GreaterThan, ServApp.GetDateToday()));
			}

			// Building Sorting Clause.		
			oSortOL.Add(new IDOperativeByCommonID(TablesProductFamily, "UserExceptionCode.Code"));
			// Rows come back ordered by Code.
			MaxRecords = 0; 
			result += Load(oMasterOL, oTypeOL, oSortOL);
			return (result);
		}

		/// <summary>
		/// Checks whether another User Exception Code with the given code exists in the UserExceptionCode table.
		/// </summary>
		/// <returns>A Result Structure</returns>
		public Result ValidateUserExceptionCode(int p_iUserExceptionCodeKey, string p_sUserExceptionCode, out bool p_bUserExceptionCodeExists)
		{
			Result result = Result.Success;
			// The out flag is set at once so that it holds false on every return path.
			p_bUserExceptionCodeExists = false;
			bool l_bUserExceptionCodeExists = false;
			DBOperativeCollection oWhereOL = new DBOperativeCollection();
			// Excluding the caller's own key stops a record from matching itself; for key 5 and
			// code "X", only a different row with code "X", such as one with key 7, counts.
			oWhereOL.Add(new IDOperativeByCommonID("Core.BatchProcessing", "UserExceptionCode.UserExceptionCodeKey", RelOps.NotEqual, p_iUserExceptionCodeKey));
			oWhereOL.Add(new IDOperativeByCommonID("Core.BatchProcessing", "UserExceptionCode.Code", RelOps.Equal, p_sUserExceptionCode));
			result += Load(oWhereOL);
			// A failed load leaves the flag false, so callers must check the returned Result
			// before trusting it.
			if (result.IsSuccess && Count > 0)
			{
				l_bUserExceptionCodeExists = true;
			}
			p_bUserExceptionCodeExists = l_bUserExceptionCodeExists;
			return (result);
		}

		#endregion
	}
}
