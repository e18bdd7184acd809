/*
 * Lists the tick data export columns. EnumExtensions.Description returns each member's
 * Description, which here matches its name. GetAllColumns<TickDataExportColumns>() yields all
 * fifteen, from "TradeId" to "TradeConditionCodeF", in declaration order.
 */
using System.ComponentModel;

namespace Obnono.DataServices.API.Web.Schema.DataExport
{
	public enum TickDataExportColumns
	{
		[Description("TradeId")]
		TradeId,

		[Description("TickDate")]
		TickDate,

		[Description("TickTime")]
		TickTime,

		[Description("Symbol")]
		Symbol,

		[Description("Price")]
		Price,

		[Description("Volume")]
		Volume,

		[Description("BuyBrokerNumber")]
		BuyBrokerNumber,

		[Description("SellBrokerNumber")]
		SellBrokerNumber,

		[Description("TradeAttribute")]
		TradeAttribute,

		[Description("TradeConditionCodeA")]
		TradeConditionCodeA,

		[Description("TradeConditionCodeB")]
		TradeConditionCodeB,

		[Description("TradeConditionCodeC")]
		TradeConditionCodeC,

		[Description("TradeConditionCodeD")]
		TradeConditionCodeD,

		[Description("TradeConditionCodeE")]
		TradeConditionCodeE,

		[Description("TradeConditionCodeF")]
		TradeConditionCodeF
	}
}
