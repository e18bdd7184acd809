namespace Obnono.DataServices.API.Web.Schema.OrderManagement
{
    using System.ComponentModel;

    /// <summary>
    /// The selectable columns for an order.
    /// </summary>
    public enum OrderColumns
    {
        /// <summary>
        /// The account code.
        /// </summary>
        [Description("AccountCode")]
        [Table(Name = "Accounts")]
        [Table(Name = "Orders")]
        AccountCode = 0,

        /// <summary>
        /// The account id.
        /// </summary>
        [Description("AccountId")]
        [Table(Name = "Orders")]
        [Table(Name = "Orders")]
        [Table(Name = "Accounts")]
        AccountId = 1,

        /// <summary>
        /// Gets or sets the account name.
        /// </summary>
        /// <value>
        /// The account name.
        /// </value>
        [Description("Name")]
        [Table(Name = "Accounts")]
        AccountName = 2,

        /// <summary>
        /// Gets or sets the account searchKey1.
        /// </summary>
        /// <value>
        /// The account searchKey1.
        /// </value>
        [Description("AccountSearchKey1")]
        [Table(Name = "Accounts")]
        AccountSearchKey1 = 3,

        /// <summary>
        /// Gets or sets the account searchKey2.
        /// </summary>
        /// <value>
        /// The account searchKey2.
        /// </value>
        [Description("AccountSearchKey2")]
        [Table(Name = "Accounts")]
        AccountSearchKey2 = 4,

        /// <summary>
        /// Gets or sets the surname.
        /// </summary>
        /// <value>
        /// The surname.
        /// </value>
        [Description("Surname")]
        [Table(Name = "Accounts")]
        Surname = 5,

        /// <summary>
        /// Gets or sets the broker pid.
        /// </summary>
        /// <value>
        /// The broker pid.
        /// </value>
        [Description("BrokerPID")]
        [Table(Name = "Accounts")]
        BrokerPid = 6,

        /// <summary>
        /// Gets or sets the broker id.
        /// </summary>
        /// <value>
        /// The broker id.
        /// </value>
        [Description("BrokerId")]
        [Table(Name = "Accounts")]
        BrokerId = 7,

        /// <summary>
        /// Gets or sets the hin.
        /// </summary>
        /// <value>
        /// The hin.
        /// </value>
        [Description("AccountHIN")]
        [Table(Name = "Accounts")]
        HIN = 8,

        /// <summary>
        /// Gets or sets the adviser code.
        /// </summary>
        /// <value>
        /// The adviser code.
        /// </value>
        [Description("AdviserCode")]
        [Table(Name = "Accounts")]
        AdviserCode = 9,

        /// <summary>
        /// Gets or sets the name of the adviser.
        /// </summary>
        /// <value>
        /// The name of the adviser.
        /// </value>
        [Description("AdviserName")]
        [Table(Name = "Accounts")]
        AdviserName = 10,

        /// <summary>
        /// Gets or sets the request id.
        /// </summary>
        /// <value>
        /// The request id.
        /// </value>
        [Description("RequestId")]
        [Table(Name = "Orders")]
        RequestId = 11,

        /// <summary>
        /// Gets or sets the oms order id.
        /// </summary>
        /// <value>
        /// The oms order id.
        /// </value>
        [Description("OmsOrderId")]
        [Table(Name = "Orders")]
        OmsOrderId = 12,

        /// <summary>
        /// Gets or sets the market order id.
        /// </summary>
        /// <value>
        /// The market order id.
        /// </value>
        [Description("MarketorderId")]
        [Table(Name = "Orders")]
        MarketOrderId = 13,

        /// <summary>
        /// Gets or sets the orig request id.
        /// </summary>
        /// <value>
        /// The orig request id.
        /// </value>
        [Description("OrigRequestId")]
        [Table(Name = "Orders")]
        OrigRequestId = 14,

        /// <summary>
        /// Gets or sets the X ref.
        /// </summary>
        /// <value>
        /// The X ref.
        /// </value>
        [Description("XRef")]
        [Table(Name = "Orders")]
        XRef = 15,

        /// <summary>
        /// Gets or sets the visible quantity.
        /// </summary>
        /// <value>
        /// The visible quantity.
        /// </value>
        [Description("VisibleQuantity")]
        [Table(Name = "Orders")]
        VisibleQuantity = 16,

        /// <summary>
        /// Gets or sets the symbol.
        /// </summary>
        /// <value>
        /// The symbol.
        /// </value>
        [Description("Symbol")]
        [Table(Name = "Orders")]
        Symbol = 17,

        /// <summary>
        /// Gets or sets the symbol source id.
        /// </summary>
        /// <value>
        /// The symbol source id.
        /// </value>
        [Description("SymbolSourceId")]
        [Table(Name = "Orders")]
        SymbolSourceId = 18,

        /// <summary>
        /// Gets or sets the side.
        /// </summary>
        /// <value>
        /// The side.
        /// </value>
        [Description("Side")]
        [Table(Name = "Orders")]
        Side = 19,

        /// <summary>
        /// Gets or sets the transact time.
        /// </summary>
        /// <value>
        /// The transact time.
        /// </value>
        [Description("TransactTime")]
        [Table(Name = "Orders")]
        TransactTime = 20,

        /// <summary>
        /// Gets or sets the total quantity.
        /// </summary>
        /// <value>
        /// The total quantity.
        /// </value>
        [Description("TotalQuantity")]
        [Table(Name = "Orders")]
        TotalQuantity = 21,

        /// <summary>
        /// Gets or sets the limit price.
        /// </summary>
        /// <value>
        /// The limit price.
        /// </value>
        [Description("LimitPrice")]
        [Table(Name = "Orders")]
        LimitPrice = 22,

        /// <summary>
        /// Gets or sets the limit value.
        /// </summary>
        /// <value>
        /// The limit value.
        /// </value>
        [Description("LimitValue")]
        [Table(Name = "Orders")]
        LimitValue = 23,

        /// <summary>
        /// Gets or sets the time in force.
        /// </summary>
        /// <value>
        /// The time in force.
        /// </value>
        [Description("TimeInForce")]
        [Table(Name = "Orders")]
        TimeInForce = 24,

        /// <summary>
        /// Gets or sets the expire date.
        /// </summary>
        /// <value>
        /// The expire date.
        /// </value>
        [Description("ExpireDate")]
        [Table(Name = "Orders")]
        ExpireDate = 25,

        /// <summary>
        /// Gets or sets the order capacity.
        /// </summary>
        /// <value>
        /// The order capacity.
        /// </value>
        [Description("OrderCapacity")]
        [Table(Name = "Orders")]
        OrderCapacity = 26,

        /// <summary>
        /// Gets or sets the execute id.
        /// </summary>
        /// <value>
        /// The execute id.
        /// </value>
        [Description("ExecId")]
        [Table(Name = "Orders")]
        ExecId = 27,

        /// <summary>
        /// Gets or sets the type of the execute.
        /// </summary>
        /// <value>
        /// The type of the execute.
        /// </value>
        [Description("ExecType")]
        [Table(Name = "Orders")]
        ExecType = 28,

        /// <summary>
        /// Gets or sets the order status.
        /// </summary>
        /// <value>
        /// The order status.
        /// </value>
        [Description("OrderStatus")]
        [Table(Name = "Orders")]
        OrderStatus = 29,

        /// <summary>
        /// Gets or sets the execute restatement reason.
        /// </summary>
        /// <value>
        /// The execute restatement reason.
        /// </value>
        [Description("ExecRestatementReason")]
        [Table(Name = "Orders")]
        ExecRestatementReason = 30,

        /// <summary>
        /// Gets or sets the settle date.
        /// </summary>
        /// <value>
        /// The settle date.
        /// </value>
        [Description("SettleDate")]
        [Table(Name = "Orders")]
        SettleDate = 31,

        /// <summary>
        /// Gets or sets the last quantity.
        /// </summary>
        /// <value>
        /// The last quantity.
        /// </value>
        [Description("LastQty")]
        [Table(Name = "Orders")]
        LastQuantity = 32,

        /// <summary>
        /// Gets or sets the last px.
        /// </summary>
        /// <value>
        /// The last px.
        /// </value>
        [Description("LastPx")]
        [Table(Name = "Orders")]
        LastPx = 33,

        /// <summary>
        /// Gets or sets the leaves quantity.
        /// </summary>
        /// <value>
        /// The leaves quantity.
        /// </value>
        [Description("LeavesQty")]
        [Table(Name = "Orders")]
        LeavesQuantity = 34,

        /// <summary>
        /// Gets or sets the cumulative quantity.
        /// </summary>
        /// <value>
        /// The cumulative quantity.
        /// </value>
        [Description("CumQty")]
        [Table(Name = "Orders")]
        CumulativeQuantity = 35,

        /// <summary>
        /// Gets or sets the average price.
        /// </summary>
        /// <value>
        /// The average price.
        /// </value>
        [Description("AvgPx")]
        [Table(Name = "Orders")]
        AveragePrice = 36,

        /// <summary>
        /// Gets or sets the trade date.
        /// </summary>
        /// <value>
        /// The trade date.
        /// </value>
        [Description("TradeDate")]
        [Table(Name = "Orders")]
        TradeDate = 37,

        /// <summary>
        /// Gets or sets the text.
        /// </summary>
        /// <value>
        /// The text.
        /// </value>
        [Description("Text")]
        [Table(Name = "Orders")]
        Text = 38,

        /// <summary>
        /// Gets or sets the brokerage GST.
        /// </summary>
        /// <value>
        /// The brokerage GST.
        /// </value>
        [Description("Tax")]
        [Table(Name = "Orders")]
        BrokerageGst = 39,

        /// <summary>
        /// Gets or sets the brokerage.
        /// </summary>
        /// <value>
        /// The brokerage.
        /// </value>
        [Description("Brokerage")]
        [Table(Name = "Orders")]
        Brokerage = 40,

        /// <summary>
        /// Gets or sets the cumulative brokerage.
        /// </summary>
        /// <value>
        /// The cumulative brokerage.
        /// </value>
        [Description("CumBrokerage")]
        [Table(Name = "Orders")]
        CumulativeBrokerage = 41,

        /// <summary>
        /// Gets or sets the estimated brokerage.
        /// </summary>
        /// <value>
        /// The estimated brokerage.
        /// </value>
        [Description("EstimatedBrokerage")]
        [Table(Name = "Orders")]
        EstimatedBrokerage = 42,

        /// <summary>
        /// Gets or sets the brokerage schedule code.
        /// </summary>
        /// <value>
        /// The brokerage schedule code.
        /// </value>
        [Description("BrokerageScheduleCode")]
        [Table(Name = "Orders")]
        BrokerageScheduleCode = 43,

        /// <summary>
        /// Gets or sets the link id.
        /// </summary>
        /// <value>
        /// The link id.
        /// </value>
        [Description("LinkId")]
        [Table(Name = "Orders")]
        LinkId = 44,

        /// <summary>
        /// Gets or sets the order given by.
        /// </summary>
        /// <value>
        /// The order given by.
        /// </value>
        [Description("OrderGivenBy")]
        [Table(Name = "Orders")]
        OrderGivenBy = 45,

        /// <summary>
        /// Gets or sets the order taken by.
        /// </summary>
        /// <value>
        /// The order taken by.
        /// </value>
        [Description("OrderTakenBy")]
        [Table(Name = "Orders")]
        OrderTakenBy = 46,

        /// <summary>
        /// Gets or sets the notes.
        /// </summary>
        /// <value>
        /// The notes.
        /// </value>
        [Description("Notes")]
        [Table(Name = "Orders")]
        Notes = 47,

        /// <summary>
        /// Gets or sets the work.
        /// </summary>
        /// <value>
        /// The work.
        /// </value>
        [Description("Work")]
        [Table(Name = "Orders")]
        Work = 48,

        /// <summary>
        /// Gets or sets the type of the order.
        /// </summary>
        /// <value>
        /// The type of the order.
        /// </value>
        [Description("OrderType")]
        [Table(Name = "Orders")]
        OrderType = 49,

        /// <summary>
        /// Gets or sets the type of the trigger.
        /// </summary>
        /// <value>
        /// The type of the trigger.
        /// </value>
        [Description("TriggerTypeId")]
        [Table(Name = "Orders")]
        TriggerTypeId = 50,

        /// <summary>
        /// Gets or sets the trigger value.
        /// </summary>
        /// <value>
        /// The trigger value.
        /// </value>
        [Description("TriggerValue")]
        [Table(Name = "Orders")]
        TriggerValue = 51,

        /// <summary>
        /// Gets or sets the triggered.
        /// </summary>
        /// <value>
        /// The triggered.
        /// </value>
        [Description("Triggered")]
        [Table(Name = "Orders")]
        Triggered = 52,

        /// <summary>
        /// Gets or sets the algo id.
        /// </summary>
        /// <value>
        /// The algo id.
        /// </value>
        [Description("AlgoId")]
        [Table(Name = "Orders")]
        AlgoId = 53,

        /// <summary>
        /// Gets or sets the instruction time.
        /// </summary>
        /// <value>
        /// The instruction time.
        /// </value>
        [Description("InstructionTime")]
        [Table(Name = "Orders")]
        InstructionTime = 54,

        /// <summary>
        /// Gets or sets the last market price.
        /// </summary>
        /// <value>
        /// The last market price.
        /// </value>
        [Description("LastMkt")]
        [Table(Name = "Orders")]
        LastMarketPrice = 55,

        /// <summary>
        /// Gets or sets the is asx index eto.
        /// </summary>
        /// <value>
        /// The is asx index eto.
        /// </value>
        [Description("IsAsxIndexEto")]
        [Table(Name = "Orders")]
        IsAsxIndexEto = 56,

        /// <summary>
        /// Gets or sets the WDS type.
        /// </summary>
        /// <value>
        /// The WDS type.
        /// </value>
        [Description("WdsType")]
        [Table(Name = "Orders")]
        WdsType = 57,

        /// <summary>
        /// Gets or sets the exec inst order status.
        /// </summary>
        /// <value>
        /// The exec inst order status.
        /// </value>
        [Description("ExecInstOrderStatus")]
        [Table(Name = "Orders")]
        ExecInstOrderStatus = 58,

        /// <summary>
        /// Gets or sets the APFC status.
        /// </summary>
        /// <value>
        /// The APFC status.
        /// </value>
        [Description("ApfcStatus")]
        [Table(Name = "Orders")]
        ApfcStatus = 59
    }
}
