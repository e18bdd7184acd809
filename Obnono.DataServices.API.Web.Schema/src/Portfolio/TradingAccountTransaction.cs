namespace Obnono.DataServices.API.Web.Schema.Portfolio
{
    using System.ComponentModel;

    /// <summary>
    /// The Trading Account Transaction
    /// </summary>
    public enum TradingAccountTransaction
    {
        /// <summary>
        /// The cn symbol code
        /// </summary>
        [Description("SymbolCode")]
        SymbolCode,

        /// <summary>
        /// The cn description
        /// </summary>
        [Description("Description")]
        Description,

        /// <summary>
        /// The cn contract note number
        /// </summary>
        [Description("ContractNote")]
        ContractNote,

        /// <summary>
        /// The cn trade date
        /// </summary>
        [Description("TradeDate")]
        TradeDate,

        /// <summary>
        /// The cn buy sell indicator
        /// </summary>
        [Description("BuySellIndicator")]
        BuySellIndicator,

        /// <summary>
        /// The cn order type
        /// </summary>
        [Description("OrderType")]
        OrderType,

        /// <summary>
        /// The cn quantity
        /// </summary>
        [Description("Quantity")]
        Quantity,

        /// <summary>
        /// The cn price
        /// </summary>
        [Description("Price")]
        Price,

        /// <summary>
        /// The cn consideration
        /// </summary>
        [Description("Consideration")]
        Consideration,

        /// <summary>
        /// The cn settlement date
        /// </summary>
        [Description("SettlementDate")]
        SettlementDate,

        /// <summary>
        /// The cn miscellaneous fee
        /// </summary>
        [Description("MiscellaneousFee")]
        MiscellaneousFee,

        /// <summary>
        /// The cn brokerage
        /// </summary>
        [Description("Brokerage")]
        Brokerage,

        /// <summary>
        /// The cn gst
        /// </summary>
        [Description("GST")]
        Gst
    }
}
