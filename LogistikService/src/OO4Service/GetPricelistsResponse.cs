/*
 * Request and response for listing price lists: the request adds no fields to GenericRequest, and
 * the response returns one GetPricelistsResponseItem per list with its code, currency, language,
 * VAT mode and texts.
 */
using System.Collections.Generic;
using System.Web;
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace OO4Service
{
    [DataContract]
    public class GetPricelistsRequest : GenericRequest
    { }

    public class GetPricelistsResponse : GenericResponse
    {
        /// <summary>
        /// Starts Items empty, so a result with no price lists serialises as an empty list.
        /// </summary>
        public GetPricelistsResponse()
            : base()
        {
            Items = new List<GetPricelistsResponseItem>();
        }

        [DataMember]
        public List<GetPricelistsResponseItem> Items { get; set; }
    }

    public class GetPricelistsResponseItem
    {
        [DataMember]
        public string PricelistCode { get; set; }
        [DataMember]
        public string CurrencyCode { get; set; }
        [DataMember]
        public string LanguageCode { get; set; }
        [DataMember]
        public bool IncludingVat { get; set; }
        [DataMember]
        public string Text { get; set; }
        [DataMember]
        public string Note { get; set; }
    }
}
