namespace Obnono.DataServices.API.Web.Schema.OrderManagement
{
    using System.ComponentModel;

    /// <summary>
    /// Enumarates types of orders
    /// </summary>
    public enum OrderType
    {
        /// <summary>
        /// A market order
        /// </summary>
        [Description("ortMarket")]
        [EnumValue("[TOrderType.ortMarket]")]
        Market,
        
        /// <summary>
        /// A limit order
        /// </summary>
        [Description("ortLimit")]
        [EnumValue("[TOrderType.ortLimit]")]
        Limit,

        /// <summary>
        /// An order designed for near to market close
        /// </summary>
        [Description("ortMarketOnClose")]
        [EnumValue("[TOrderType.ortMarketOnClose]")]
        MarketOnClose,

        /// <summary>
        /// An order without or without a quantity
        /// </summary>
        [Description("ortWithOrWithout")]
        [EnumValue("[TOrderType.ortWithOrWithout]")]
        WithOrWithout,

        /// <summary>
        /// A limit order or better
        /// </summary>
        [Description("ortLimitOrBetter")]
        [EnumValue("[TOrderType.ortLimitOrBetter]")]
        LimitOrBetter,

        /// <summary>
        /// An order
        /// </summary>
        [Description("ortLimitWithOrWithout")]
        [EnumValue("[TOrderType.ortLimitWithOrWithout]")]
        LimitWithOrWithout,

        /// <summary>
        /// An order
        /// </summary>
        [Description("ortOnBasis")]
        [EnumValue("[TOrderType.ortOnBasis]")]
        OnBasis,

        /// <summary>
        /// An order
        /// </summary>
        [Description("ortOnClose")]
        [EnumValue("[TOrderType.ortOnClose]")]
        OnClose,

        /// <summary>
        /// An order
        /// </summary>
        [Description("ortLimitOnClose")]
        [EnumValue("[TOrderType.ortLimitOnClose]")]
        LimitOnClose,

        /// <summary>
        /// An order
        /// </summary>
        [Description("ortForexMarket")]
        [EnumValue("[TOrderType.ortForexMarket]")]
        ForexMarket,  

        /// <summary>
        /// An order
        /// </summary>
        [Description("ortPreviouslyQuoted")]
        [EnumValue("[TOrderType.ortPreviouslyQuoted]")]
        PreviouslyQuoted,

        /// <summary>
        /// An order
        /// </summary>
        [Description("ortPreviouslyIndicated")]
        [EnumValue("[TOrderType.ortPreviouslyIndicated]")]
        PreviouslyIndicated,

        /// <summary>
        /// An order
        /// </summary>
        [Description("ortForexLimit")]
        [EnumValue("[TOrderType.ortForexLimit]")]
        ForexLimit,

        /// <summary>
        /// An order
        /// </summary>
        [Description("ortForexSwap")]
        [EnumValue("[TOrderType.ortForexSwap]")]
        ForexSwap,

        /// <summary>
        /// An order
        /// </summary>
        [Description("ortForexPreviouslyQuoted")]
        [EnumValue("[TOrderType.ortForexPreviouslyQuoted]")]
        ForexPreviouslyQuoted,

        /// <summary>
        /// An order
        /// </summary>
        [Description("ortFunari")]
        [EnumValue("[TOrderType.ortFunari]")]
        Funari,

        /// <summary>
        /// An order
        /// </summary>
        [Description("ortMarketIfTouched")]
        [EnumValue("[TOrderType.ortMarketIfTouched]")]
        MarketIfTouched,

        /// <summary>
        /// An order
        /// </summary>
        [Description("ortMarketToLimit")]
        [EnumValue("[TOrderType.ortMarketToLimit]")]
        MarketToLimit,

        /// <summary>
        /// An order
        /// </summary>
        [Description("ortPreviousFundValuationPoint")]
        [EnumValue("[TOrderType.ortPreviousFundValuationPoint]")]
        PreviousFundValuationPoint,

        /// <summary>
        /// An order
        /// </summary>
        [Description("ortNextFundValuationPoint")]
        [EnumValue("[TOrderType.ortNextFundValuationPoint]")]
        NextFundValuationPoint,

        /// <summary>
        /// An order
        /// </summary>
        [Description("ortBest")]
        [EnumValue("[TOrderType.ortBest]")]
        Best
    }
}
