/*
 * Asks for settings; it adds no fields to GenericRequest.
 */
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace OO4Service
{
    [DataContract]
    public class GetSettingsRequest : GenericRequest
    {
    }
}
