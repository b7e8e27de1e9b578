// Stand-in for the interfaces and enums of Welririx.Billing, the billing module of the larger program,
// with the members that the user exception code calls.
using System;
using System.Collections.Generic;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Billing
{
	public enum AccountStatus
	{
		Closed = 1
	}

	/// <summary>Whether a line item setup is service based (billed on metered usage).</summary>
	public enum LineItemSetupSrvBasedOption
	{
		True = 1
	}

	public interface IAccount
	{
		int AccountKey { get; }
		AccountStatus Status { get; }
		bool IsInCollections { get; }
		bool IsInDelinquency { get; }
	}

	public interface IBill
	{
		int BillKey { get; }
		IAccount Account { get; }
		decimal PrincipalLineItemsAmount { get; }
		IList<ILineItem> LineItems { get; }
		bool HasCredit { get; }
		string PostalCode { get; }
		DateTime BillingPeriodToDate { get; }
	}

	public interface ILineItem
	{
		ILineItemSetup LineItemSetup { get; }
		double BillableUsage { get; }
	}

	public interface ILineItemSetupBase : IComponent
	{
		int LineItemSetupKey { get; set; }
	}

	public interface ILineItemSetup : ILineItemSetupBase
	{
		LineItemSetupSrvBasedOption ServiceBasedTypeIndicator { get; }
	}

	/// <summary>The addresses a bill of an account is sent to.</summary>
	public interface ISendBillToCollection : IComponentCollection
	{
		Result Load(DBOperativeCollection select, DBOperativeCollection where, DBOperativeCollection orderBy);
	}

	public interface IPayment
	{
	}

	public interface IAccountTransaction
	{
	}

	public interface IAccountDelinquency
	{
	}

	public interface IAccountDirectDebit
	{
	}
}
