/*
 * Sets an API object's output formatter and returns that same object, so calls can chain.
 */
namespace Obnono.DataServices.API.Web {
    public static class ApiObjectExtensions {
        public static T ForFormat<T>(this T obj, OutputFormatter formatter) where T : ApiObject {
            obj.Formatter = formatter;
            return obj;
        }
    }
}
