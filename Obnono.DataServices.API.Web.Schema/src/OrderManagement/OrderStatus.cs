namespace Obnono.DataServices.API.Web.Schema.OrderManagement
{
    /// <summary>
    /// Enumerates the available order statuses.
    /// </summary>
    public enum OrderStatus
    {
        /// <summary>
        /// The new status.
        /// </summary>
        New,

        /// <summary>
        /// The partially filled status.
        /// </summary>
        PartiallyFilled,

        /// <summary>
        /// The filled status.
        /// </summary>
        Filled,

        /// <summary>
        /// The done for day status.
        /// </summary>
        DoneForDay,

        /// <summary>
        /// The cancelled status.
        /// </summary>
        Cancelled,

        /// <summary>
        /// The replaced status.
        /// </summary>
        Replaced,

        /// <summary>
        /// The pending cancel status.
        /// </summary>
        PendingCancel,

        /// <summary>
        /// The stopped status.
        /// </summary>
        Stopped,

        /// <summary>
        /// The rejected status.
        /// </summary>
        Rejected,

        /// <summary>
        /// The suspended status.
        /// </summary>
        Suspended,

        /// <summary>
        /// The pending new status.
        /// </summary>
        PendingNew,

        /// <summary>
        /// The calculated status.
        /// </summary>
        Calculated,

        /// <summary>
        /// The expired status.
        /// </summary>
        Expired,

        /// <summary>
        /// The accepted for bidding status.
        /// </summary>
        AcceptedForBidding,

        /// <summary>
        /// The pending replace status.
        /// </summary>
        PendingReplace,

        /// <summary>
        /// The accepted by oms status.
        /// </summary>
        AcceptedByOms,

        /// <summary>
        /// The rejected by oms status.
        /// </summary>
        RejectedByOms,

        /// <summary>
        /// The sent to oms status.
        /// </summary>
        SentToOms,

        /// <summary>
        /// The request needs authorise status.
        /// </summary>
        RequestNeedsAuthorisation,

        /// <summary>
        /// The request authorised status.
        /// </summary>
        RequestAuthorised,

        /// <summary>
        /// The request rejected status.
        /// </summary>
        RequestRejected,

        /// <summary>
        /// The new order rejected status.
        /// </summary>
        NewOrderRejected,

        /// <summary>
        /// The order cancel rejected status.
        /// </summary>
        OrderCancelRejected,

        /// <summary>
        /// The order cancel replace rejected status.
        /// </summary>
        OrderCancelReplaceRejected,

        /// <summary>
        /// The sent to market status.
        /// </summary>
        SentToMarket,

        /// <summary>
        /// The pending order status.
        /// </summary>
        PendingOrderStatus,

        /// <summary>
        /// The request complete status.
        /// </summary>
        RequestComplete,

        /// <summary>
        /// The request pending status.
        /// </summary>
        RequestPending,

        /// <summary>
        /// The request initialised.
        /// </summary>
        RequestInitialised,

        /// <summary>
        /// The request replaced status.
        /// </summary>
        RequestReplaced,

        /// <summary>
        /// The request needs supervisor approve.
        /// </summary>
        RequestNeedsSupervisorApprove,

        /// <summary>
        /// The request supervisor authorised status.
        /// </summary>
        RequestSupervisorAuthorised,

        /// <summary>
        /// The request supervisor rejected status.
        /// </summary>
        RequestSupervisorRejected
    }
}
