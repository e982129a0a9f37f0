/*
 * One supplier from a search: its number, name and address.
 */
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace LogistikService
{
    [DataContract]
    public class SearchSupplierResponseItem
    {
        /// <summary>
        /// Address starts as an empty GenericAddress so its fields can be set without creating it
        /// first. The public setter still allows null.
        /// </summary>
        public SearchSupplierResponseItem()
        {
            Address = new GenericAddress();
        }
        [DataMember]
        [JsonProperty("address")]
        public GenericAddress Address { get; set; }
        [DataMember]
        [JsonProperty("supplierName")]
        public string SupplierName { get; set; }
        [DataMember]
        [JsonProperty("supplierNo")]
        public string SupplierNo { get; set; }
    }
}
