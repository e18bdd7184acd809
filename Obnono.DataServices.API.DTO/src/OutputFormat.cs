/*
 * Output formats a caller may request, serialized by member name, so renaming a value breaks
 * existing clients.
 */
using System.Runtime.Serialization;

namespace Obnono.DataServices.API.DTO
{
    [DataContract(Namespace = "http://vendor.example/DataServices.API" )]
    public enum OutputFormat
    {
        [EnumMember()]
        Html,

        [EnumMember()]
        Json, 
        
        [EnumMember()]
        Xml, 
        
        [EnumMember()]
        Csv,

        [EnumMember()]
        Image
    }
}
