/*
 * One row of a booking with article data, quantities, a supplier, a barcode and text. Like its
 * parent, it has no JSON key overrides.
 */
using Newtonsoft.Json;
using System;
using System.Runtime.Serialization;

namespace LogistikService
{
    [DataContract]
    public class SearchBookingResponseRowItem
    {
        [DataMember]
        public string ArticleName2 { get; set; }
        [DataMember]
        public string ArticleNo { get; set; }
        /// <summary>
        /// QuantityOrdered and QuantityExpected are separate doubles that read 0 when absent;
        /// nothing here relates one to the other.
        /// </summary>
        [DataMember]
        public double QuantityOrdered { get; set; }
        [DataMember]
        public string UnitCode { get; set; }
        [DataMember]
        public string Shortname { get; set; }
        [DataMember]
        public string SupplierArticleNo { get; set; }
        /// <summary>
        /// This date belongs to the row and is independent of the DeliveryDate on
        /// SearchBookingResponseItem.
        /// </summary>
        [DataMember]
        public DateTime? DeliveryDate { get; set; }
        [DataMember]
        public string Supplier { get; set; }
        [DataMember]
        public int RowNo { get; set; }
        [DataMember]
        public string Barcode { get; set; }
        [DataMember]
        public string Text { get; set; }
        [DataMember]
        public bool IsTextRow { get; set; }
        [DataMember]
        public double QuantityExpected { get; set; }
    }
}
