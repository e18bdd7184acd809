using System.Collections.Generic;

namespace Obnono.DataServices.API.Web
{
    /// <summary>
    /// Exposes an API object that allows the user to specify the columns that will be returned between calls.
    /// </summary>
    /// <typeparam name="T">The column selection type.</typeparam>
    public abstract class ColumnSelectableApiObject<T> : ApiObject, ISupportsColumnSelection<T>
    {
        private List<T> _columns; 

        #region Implementation of ISupportsColumnSelection
        /// <summary>
        /// Gets the columns that are to be in the generated message.
        /// </summary>
        /// <value>The columns.</value>
        public List<T> Columns
        {
            get 
            { 
                return _columns ?? (_columns = new List<T>()); 
            }
        }
        #endregion
    }
}
