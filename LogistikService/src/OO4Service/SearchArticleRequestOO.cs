/*
 * Request contract for an article search, adding a numeric search field, the value to match and a
 * price list name to GenericRequest.
 */
using System.Runtime.Serialization;

namespace OO4Service
{
    [DataContract]
    [KnownType(typeof(GenericRequest))]
    public class SearchArticleRequestOO : GenericRequest
    {
        [DataMember]
        public int SearchField { get; set; }
        [DataMember]
        public string SearchValue { get; set; }
        [DataMember]
        public string Pricelist { get; set; }
    }
}
