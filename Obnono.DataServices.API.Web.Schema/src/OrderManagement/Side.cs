namespace Obnono.DataServices.API.Web.Schema.OrderManagement
{
    using System.ComponentModel;

    /// <summary>
    /// Enumerates the sides for an order.
    /// </summary>
    public enum Side
    {
        /// <summary>
        /// A buy
        /// </summary>
        [Description("sideBuy")]
        [EnumValue("[TSide.sideBuy]")]
        Buy,

        /// <summary>
        /// A sell
        /// </summary>
        [Description("sideSell")]
        [EnumValue("[TSide.sideSell]")]
        Sell,

        /// <summary>
        /// A buy minus
        /// </summary>
        [Description("sideBuyMinus")]
        [EnumValue("[TSide.sideBuyMinus]")]
        BuyMinus,

        /// <summary>
        /// A sell plus
        /// </summary>
        [Description("sideSellPlus")]
        [EnumValue("[TSide.sideSellPlus]")]
        SellPlus,

        /// <summary>
        /// A sell short
        /// </summary>
        [Description("sideSellShort")]
        [EnumValue("[TSide.sideSellShort]")]
        SellShort,

        /// <summary>
        /// A sell exempt
        /// </summary>
        [Description("sideSellShortExcempt")]
        [EnumValue("[TSide.sideSellShortExcempt]")]
        SellShortExcempt,

        /// <summary>
        /// An undisclosed one
        /// </summary>
        [Description("sideUndisclosed")]
        [EnumValue("[TSide.sideUndisclosed]")]
        Undisclosed,

        /// <summary>
        /// A cross over
        /// </summary>
        [Description("sideCross")]
        [EnumValue("[TSide.sideCross]")]
        Cross,

        /// <summary>
        /// A cross short
        /// </summary>
        [Description("sideCrossShort")]
        [EnumValue("[TSide.sideCrossShort]")]
        CrossShort,

        /// <summary>
        /// A cross short exempt
        /// </summary>
        [Description("sideCrossShortExempt")]
        [EnumValue("[TSide.sideCrossShortExempt]")]
        CrossShortExempt,

        /// <summary>
        /// As defined
        /// </summary>
        [Description("sideAsDefined")]
        [EnumValue("[TSide.sideAsDefined]")]
        AsDefined,

        /// <summary>
        /// In the opposite direction
        /// </summary>
        [Description("sideOpposite")]
        [EnumValue("[TSide.sideOpposite]")]
        Opposite,

        /// <summary>
        /// A subscribe side
        /// </summary>
        [Description("sideSubscribe")]
        [EnumValue("[TSide.sideSubscribe]")]
        Subscribe,

        /// <summary>
        /// A redemption
        /// </summary>
        [Description("sideRedeem")]
        [EnumValue("[TSide.sideRedeem]")]
        Redeem,

        /// <summary>
        /// A lend
        /// </summary>
        [Description("sideLend")]
        [EnumValue("[TSide.sideLend]")]
        Lend,

        /// <summary>
        /// A borrow
        /// </summary>
        [Description("sideBorrow")]
        [EnumValue("[TSide.sideBorrow]")]
        Borrow
    }
}
