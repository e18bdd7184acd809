namespace Obnono.DataServices.API.Web.Schema.Securities
{
    using System.ComponentModel;

    /// <summary>
    /// Indicates which columns should be included as course of sales column.
    /// </summary>
    public enum CourseOfSalesColumns
    {
        /// <summary>
        /// The symbol that the course of sales is for
        /// </summary>
        [Description("SymbolCode")]
        Symbol = 0,

        /// <summary>
        /// The sequence.
        /// </summary>
        [Description("Sequence")]
        Sequence = 1,

        /// <summary>
        /// The quantity.
        /// </summary>
        [Description("Quantity")]
        Quantity = 2,

        /// <summary>
        /// The price.
        /// </summary>
        [Description("Price")]
        Price = 3,

        /// <summary>
        /// The trade occurred at.
        /// </summary>
        [Description("TimeOfTrade")]
        Time = 4,

        /// <summary>
        /// The trade attributes.
        /// </summary>
        [Description("TradeAttributesAbbreviations")]
        TradeAttributes = 5,

        /// <summary>
        /// The trade attributes as descriptions.
        /// </summary>
        [Description("TradeAttributesDisplay")]
        TradeAttributesDescriptions = 6,

        /// <summary>
        /// The condition codes
        /// </summary>
        [Description("ConditionCodesAbbreviations")]
        ConditionCodes = 7,

        /// <summary>
        /// The conditions codes
        /// </summary>
        [Description("ConditionCodesDisplay")]
        ConditionCodesDescription = 8,

        /// <summary>
        /// The cancelled trade sequence
        /// </summary>
        [Description("CancelledTradeSequence")]
        CancelledTradeSequence = 9,

        /// <summary>
        /// The side attribute indicates that the trade is either a buy or a sell
        /// </summary>
        [Description("OrderedSide")]
        Side = 10,

        /// <summary>
        /// Indicates that the tade and all associated period history record has been cancelled and removed from the database
        /// </summary>
        [Description("Cancelled")]
        IsCancelled = 11,

        /// <summary>
        /// Indicates whether the trade is a reversing trade
        /// </summary>
        [Description("Reversing")]
        IsReversing,

        /// <summary>
        /// Indicates whether the trade is a placeholder
        /// </summary>
        [Description("Placeholder")]
        IsPlaceHolder
    }
}
