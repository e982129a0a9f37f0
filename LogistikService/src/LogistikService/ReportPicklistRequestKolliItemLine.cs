/*
 * One line inside a KolliData entry: an article with its batch, serial, name, row number, due date
 * and items per pallet.
 */
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace LogistikService
{
    [DataContract]
    public class ReportPicklistRequestKolliItemLine
    {
        [DataMember]
        [JsonProperty("articleNo")]
        public string ArticleNo { get; set; }
        [DataMember]
        [JsonProperty("batchNo")]
        public string BatchNo { get; set; }
        [DataMember]
        [JsonProperty("name")]
        public string Name { get; set; }
        /// <summary>
        /// Nullable, so an omitted quantity is null rather than 0. RowNo and ItemsPerPallet are
        /// plain ints and read 0 when absent.
        /// </summary>
        [DataMember]
        [JsonProperty("quantity")]
        public double? Quantity { get; set; }
        [DataMember]
        [JsonProperty("serial")]
        public string Serial { get; set; }
        [DataMember]
        [JsonProperty("rowNo")]
        public int RowNo { get; set; }
        /// <summary>
        /// A string, not a date, so its format is whatever the sender supplies.
        /// </summary>
        [DataMember]
        [JsonProperty("dueDate")]
        public string DueDate { get; set; }
        [DataMember]
        [JsonProperty("itemsPerPallet")]
        public int ItemsPerPallet { get; set; }
    }
}
