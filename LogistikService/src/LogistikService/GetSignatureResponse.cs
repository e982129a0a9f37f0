/*
 * Response that adds raw Data bytes and a B64Data string; both serializers write the byte array as
 * base64.
 */
using System.Runtime.Serialization;

namespace LogistikService
{
    [DataContract]
    public class GetSignatureResponse : GenericResponse
    {
        [DataMember]
        public byte[] Data { get; set; }
        [DataMember]
        public string B64Data { get; set; }
    }
}
