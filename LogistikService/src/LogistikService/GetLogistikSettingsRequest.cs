/*
 * Empty request for the settings call that sends only the GenericRequest members.
 */
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace LogistikService
{
    [DataContract]
    public class GetLogistikSettingsRequest : GenericRequest
    {
    }
}
