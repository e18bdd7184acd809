/*
 * Three fault payloads that each hold only a message text, so the type itself is what tells one
 * kind of failure from another.
 */
using System.Runtime.Serialization;

namespace Obnono.DataServices.API.DTO.Faults
{
    [DataContract]
    public class ExecutionError
    {
        [DataMember]
        public string Message { get; set; }
    }

    [DataContract]
    public class AuthenticationError
    {
        [DataMember]
        public string Message { get; set; }
    }

    [DataContract]
    public class UnsupportedOutputFormat
    {
        [DataMember]
        public string Message { get; set; }
    }
}
