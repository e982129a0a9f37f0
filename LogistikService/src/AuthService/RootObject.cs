/*
 * Request and response shapes for logging a handheld user in and out. Each property carries both a
 * DataMember and a JsonProperty attribute, so the same classes serve DataContractSerializer and
 * Json.NET. The JSON names are in camel case.
 */
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace AuthService
{
    [DataContract]
    public class AuthorizeRequest
    {
        [DataMember]
        [JsonProperty("username")]
        public string Username { get; set; }
        [DataMember]
        [JsonProperty("password")]
        public string Password { get; set; }        
        [DataMember]
        [JsonProperty("handheldId")]
        public string HandheldId { get; set; }
    }

    [DataContract]
    public class AuthorizeResponse
    {       
        [DataMember]
        [JsonProperty("state")]
        public int State { get; set; }
        [DataMember]
        [JsonProperty("id")]
        public int Id { get; set; }
        
        [DataMember]
        [JsonProperty("ourRef")]
        public string Ourref { get; set; }
        
        [DataMember]
        [JsonProperty("salesMan")]
        public string Salesman { get; set; }
        
        [DataMember]
        [JsonProperty("email")]
        public string Email { get; set; }

        [DataMember]
        [JsonProperty("printServiceStandardTemplate")]
        public string PrintServiceStandardTemplate { get; set; }

        [DataMember]
        [JsonProperty("shipmentStandardPrinter")]
        public string ShipmentStandardPrinter { get; set; }

    }
    [DataContract]
    public class LogoutRequest
    {
        [DataMember]
        [JsonProperty("username")]
        public string Username { get; set; }
        /// <summary>
        /// Compared case-insensitively with each logged-in HandheldID to find the session to end;
        /// an unknown id still reports success.
        /// </summary>
        [DataMember]
        [JsonProperty("deviceId")]
        public string DeviceId { get; set; }
        [DataMember]
        [JsonProperty("accessKey")]
        public string AccessKey { get; set; }
    }
    [DataContract]
    public class LogoutResponse
    {
        [DataMember]
        [JsonProperty("errorMessage")]
        public string ErrorMessage { get; set; }
        /// <summary>
        /// Set to Errors.OK (0) unless the logout throws, in which case it is -1 and ErrorMessage
        /// holds the exception text.
        /// </summary>
        [DataMember]
        [JsonProperty("state")]
        public int State { get; set; }
    }

       
}
