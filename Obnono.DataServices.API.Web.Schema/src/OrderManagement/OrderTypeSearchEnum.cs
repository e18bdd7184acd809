namespace Obnono.DataServices.API.Web.Schema.OrderManagement
{
    using System.ComponentModel;

    /// <summary>
    /// THe enumerated order type search.
    /// </summary>
    public enum OrderTypeSearchEnum
    {
        /// <summary>
        /// Specifies that no orders will be returned.
        /// </summary>
        [Description("None")]
        None,

        /// <summary>
        /// Specifies that all orders will be returned.
        /// </summary>
        [Description("All")]
        All,
        
        /// <summary>
        /// Specifies that all open orders should be returned.
        /// </summary>
        [Description("OpenOrders")]
        OpenOrders,

        /// <summary>
        /// Specifies that all the orders that have been executed should be returned.
        /// </summary>
        [Description("Executed")]
        Executed,

        /// <summary>
        /// Specifies that all the orders that have been cancelled should be returned.
        /// </summary>
        [Description("Cancelled")]
        Cancelled
    }
}
