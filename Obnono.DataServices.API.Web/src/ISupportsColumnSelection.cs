/*
 * Contract for types that expose a modifiable list of selected columns.
 */
namespace Obnono.DataServices.API.Web
{
    using System.Collections.Generic;

    public interface ISupportsColumnSelection<T>
    {
        List<T> Columns { get; }
    }
}
