namespace Obnono.DataServices.API.Web.Schema.OrderManagement
{
    using System.ComponentModel;

    /// <summary>
    /// Indicates how long the order should remain active.
    /// </summary>
    public enum TimeInForce
    {
        /// <summary>
        /// The day
        /// </summary>
        [Description("tifDay")]
        [EnumValue("[TTimeInForce.tifDay]")]
        Day,

        /// <summary>
        /// This order remains active until cancelled.
        /// </summary>
        [Description("tifGoodTillCancel")]
        [EnumValue("[TTimeInForce.tifGoodTillCancel]")]
        GoodTillCancel,

        /// <summary>
        /// The at the opening
        /// </summary>
        [Description("tifAtTheOpening")]
        [EnumValue("[TTimeInForce.tifAtTheOpening]")]
        AtTheOpening,

        /// <summary>
        /// The immediate or cancel
        /// </summary>
        [Description("tifImmediateOrCancel")]
        [EnumValue("[TTimeInForce.tifImmediateOrCancel]")]
        ImmediateOrCancel,

        /// <summary>
        /// The fill or kill
        /// </summary>
        [Description("tifFillOrKill")]
        [EnumValue("[TTimeInForce.tifFillOrKill]")]
        FillOrKill,

        /// <summary>
        /// The good till cross
        /// </summary>
        [Description("tifGoodTillCrossing")]
        [EnumValue("[TTimeInForce.tifGoodTillCrossing]")]
        GoodTillCrossing,

        /// <summary>
        /// The good till date
        /// </summary>
        [Description("tifGoodTillDate")]
        [EnumValue("[TTimeInForce.tifGoodTillDate]")]
        GoodTillDate,

        /// <summary>
        /// The at the close
        /// </summary>
        [Description("tifAtTheClose")]
        [EnumValue("[TTimeInForce.tifAtTheClose]")]
        AtTheClose
    }
}
