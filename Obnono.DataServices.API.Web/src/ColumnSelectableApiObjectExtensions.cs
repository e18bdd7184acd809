/*
 * Fluent helpers add column selections to a column-selectable API object, from either a list or a
 * parameter array. They return the same object, still typed as its concrete class, so that further
 * calls can chain. Selections are appended to the existing Columns rather than replacing them.
 */
using System.Collections.Generic;

namespace Obnono.DataServices.API.Web {
    public static class ColumnSelectableApiObjectExtensions {
        public static T WithColumns<T, TColumnType>(this T obj, List<TColumnType> columns) where T : ColumnSelectableApiObject<TColumnType> {
            obj.Columns.AddRange(columns);
            return obj;
        }

        public static T WithColumns<T, TColumnType>(this T obj, params TColumnType[] columns) where T : ColumnSelectableApiObject<TColumnType> {
            obj.Columns.AddRange(columns);
            return obj;
        }
    }
}
