/*
 * Empty request for package types that sends only the GenericRequest members.
 */
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace LogistikService
{
    [DataContract]
    public class GetPackageTypesRequest : GenericRequest
    {
    }
}
