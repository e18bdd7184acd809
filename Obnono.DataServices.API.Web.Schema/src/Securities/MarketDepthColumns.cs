namespace Obnono.DataServices.API.Web.Schema.Securities
{
    using System.ComponentModel;

    /// <summary>
    /// Enumarates columns that can e used as a market depth result.
    /// </summary>
    public enum MarketDepthColumns
    {
        /// <summary>
        /// The symbol code.
        /// </summary>
        [Description("SymbolCode")]
        SymbolCode = 0,

        /// <summary>
        /// The id.
        /// </summary>
        [Description("Id")]
        Id = 1,

        /// <summary>
        /// The position of order in market.
        /// </summary>
        [Description("PositionOfOrderInMarket")]
        PositionOfOrderInMarket = 2,

        /// <summary>
        /// The broker id.
        /// </summary>
        [Description("BrokerId")]
        BrokerId = 3,

        /// <summary>
        /// The type of the order.
        /// </summary>
        [Description("OrderType")]
        OrderType = 4,

        /// <summary>
        /// The quantity.
        /// </summary>
        [Description("Quantity")]
        Quantity = 5,

        /// <summary>
        /// The price.
        /// </summary>
        [Description("Price")]
        Price = 6,

        /// <summary>
        /// The cross reference.
        /// </summary>
        [Description("CrossReference")]
        CrossReference = 7,

        /// <summary>
        /// The account id.
        /// </summary>
        [Description("AccountId")]
        AccountId = 8,

        /// <summary>
        /// The symbol.
        /// </summary>
        [Description("Symbol")]
        Symbol = 9,

        /// <summary>
        /// The symbol source id.
        /// </summary>
        [Description("SymbolSourceId")]
        SymbolSourceId = 10,

        /// <summary>
        /// The market id.
        /// </summary>
        [Description("MarketId")]
        MarketId = 11,

        /// <summary>
        /// The side.
        /// </summary>
        [Description("Side")]
        Side = 12
    }
}
