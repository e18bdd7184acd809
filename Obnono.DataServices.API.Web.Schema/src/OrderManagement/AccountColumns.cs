/*
 * Lists the account columns by Description. GetAllColumns returns these strings in declaration
 * order. ValueFromDescription matches them case-sensitively and ignores member names, so the
 * renamed members below need care.
 */
using System.ComponentModel;

namespace Obnono.DataServices.API.Web.Schema.OrderManagement
{
	public enum AccountColumns
	{
		[Description("AccountCode")]
		AccountCode,

		[Description("AccountId")]
		AccountId,

		[Description("TradeDate")]
		TradeDate,

		[Description("Name")]
		Name,

		[Description("AccountSearchKey1")]
		AccountSearchKey1,

		[Description("AccountSearchKey2")]
		AccountSearchKey2,

		[Description("Surname")]
		Surname,

		/// <summary>
		/// BrokerPid's column is "BrokerPID"; a lookup with "BrokerPid" finds nothing because the
		/// case differs.
		/// </summary>
		[Description("BrokerPID")]
		BrokerPid,

		[Description("BrokerId")]
		BrokerId,

		/// <summary>
		/// HIN maps to "AccountHIN", so ValueFromDescription("HIN") throws rather than returning
		/// HIN.
		/// </summary>
		[Description("AccountHIN")]
		HIN,

		[Description("PostalAddress")]
		PostalAddress,

		[Description("WorkPhone")]
		WorkPhone,

		[Description("FaxNumber")]
		FaxNumber,

		[Description("AdviserCode")]
		AdviserCode,

		[Description("AdviserName")]
		AdviserName,

		[Description("BrokerScheduleCode")]
		BrokerScheduleCode,

		[Description("ClientType")]
		ClientType,

		[Description("ConsTaxPayable")]
		ConsTaxPayable,

		/// <summary>
		/// The column names here read "WarrantsTrading" and "OptionsTrading", not the CanTrade
		/// member names.
		/// </summary>
		[Description("WarrantsTrading")]
		CanTradeWarrants,

		[Description("OptionsTrading")]
		CanTradeOptions,

		[Description("HomePhone")]
		HomePhone,

		[Description("MobilePhone")]
		MobilePhone,

		[Description("EmailAddress")]
		EmailAddress,

		[Description("NomineeCode")]
		NomineeCode,

		[Description("CrossReference")]
		CrossReference,

		[Description("ClientStatus")]
		ClientStatus,
	}
}
