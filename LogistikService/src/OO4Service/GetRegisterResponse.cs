/*
 * Returns the rows of one register as a list typed to the GetRegisterResponseItem base, where
 * every row has a Code and Name and a subclass may add fields for its kind, such as ISO for
 * countries or NrOfDecimals for units. Over WCF the serializer records each row's runtime type, so
 * subclass fields survive a round trip; GetUnitResponse reuses the units subclass in its own list.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace OO4Service
{
    public class GetRegisterResponse : GenericResponse
    {
        [DataMember]
        [JsonProperty(PropertyName = "items")]
        public List<GetRegisterResponseItem> Items { get; set; }

        /// <summary>
        /// Starts Items empty, so a register with no rows serialises as an empty list rather than
        /// null.
        /// </summary>
        public GetRegisterResponse()
            : base()
        {
            Items = new List<GetRegisterResponseItem>();
        }
    }

    /// <summary>
    /// The KnownType list lets WCF send subclasses through a List of the base type; a new subclass
    /// not listed here fails to serialise.
    /// </summary>
    [DataContract]
    [KnownType(typeof(GetRegisterResponseItemCurrency))]
    [KnownType(typeof(GetRegisterResponseItemCountry))]
    [KnownType(typeof(GetRegisterResponseItemProfitCentre))]
    [KnownType(typeof(GetRegisterResponseItemProject))]
    [KnownType(typeof(GetRegisterResponseItemWayOfDelivery))]
    [KnownType(typeof(GetRegistterResponseItemSeller))]
    [KnownType(typeof(GetRegisterResponseItemDispatcher))]
    [KnownType(typeof(GetRegisterResponseItemUnits))]
    [KnownType(typeof(GetRegisterResponseItemPackageType))]
    public class GetRegisterResponseItem
    {
        /// <summary>
        /// Code and Name are the only fields every row has, so a client reading a mixed list can
        /// rely on these two alone.
        /// </summary>
        [DataMember]
        [JsonProperty(PropertyName = "code")]
        public string Code { get; set; }
        [DataMember]
        [JsonProperty(PropertyName = "name")]
        public string Name { get; set; }
    }

    [DataContract]
    public class GetRegisterResponseItemCountry : GetRegisterResponseItem
    {
        [DataMember]
        [JsonProperty(PropertyName = "iso")]
        public string ISO { get; set; }
    }

    [DataContract]
    public class GetRegisterResponseItemCurrency : GetRegisterResponseItem
    {
        [DataMember]
        [JsonProperty(PropertyName = "active")]
        public bool Active { get; set; }
    }

    [DataContract]
    public class GetRegisterResponseItemDispatcher : GetRegisterResponseItem
    {
        [DataMember]
        [JsonProperty(PropertyName = "ourCustomerNo")]
        public string OurCustomerNo { get; set; }
    }

    /// <summary>
    /// PackageType, ProfitCentre, Project and WayOfDelivery rows add no fields; only their runtime
    /// type sets them apart from the base.
    /// </summary>
    [DataContract]
    public class GetRegisterResponseItemPackageType : GetRegisterResponseItem
    { }

    [DataContract]
    public class GetRegisterResponseItemProfitCentre : GetRegisterResponseItem
    { }

    [DataContract]
    public class GetRegisterResponseItemProject : GetRegisterResponseItem
    { }

    [DataContract]
    public class GetRegisterResponseItemWayOfDelivery : GetRegisterResponseItem
    { }

    [DataContract]
    public class GetRegisterResponseItemUnits : GetRegisterResponseItem
    {
        [DataMember]
        [JsonProperty(PropertyName = "nrOfDecimals")]
        public int NrOfDecimals { get; set; }
    }

    [DataContract]
    [Obsolete("This method should be renamed to GetRegisterResponseItemSeller")]
    public class GetRegistterResponseItemSeller : GetRegisterResponseItem
    {
        /// <summary>
        /// The JSON name here is isSeler, while SellersResponseItem uses isSeller, so a client
        /// reading both must match each name as it stands.
        /// </summary>
        [DataMember]
        [JsonProperty(PropertyName = "isSeler")]
        public bool IsSeler { get; set; }
        [DataMember]
        [JsonProperty(PropertyName = "isReference")]
        public bool IsReference { get; set; }
    }
}
