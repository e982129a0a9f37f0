/*
 * Returns a list of document rows on top of GenericResponse. Each row pairs a document number and
 * type with an article, quantities, dates and a price.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.Runtime.Serialization;

namespace OO4Service
{
    [DataContract]
    public class GetCustomerHistoryResponse : GenericResponse
    {
        /// <summary>
        /// No constructor fills this list, so it stays null until the producer assigns it; readers
        /// should check for null before looping.
        /// </summary>
        [DataMember]
        public List<GetCustomerHistoryResponseItem> Items { get; set; }
    }

    [DataContract]
    public class GetCustomerHistoryResponseItem
    {
        [DataMember]
        public long DocumentNo { get; set; }
        [DataMember]
        public string DocumentType { get; set; }
        [DataMember]
        public string ArticleNo { get; set; }
        /// <summary>
        /// The nullable quantities, dates and price can be left empty, but DocumentNo and RowNo
        /// fall back to 0 when absent.
        /// </summary>
        [DataMember]
        public decimal? Ordered { get; set; }
        [DataMember]
        public decimal? Delivered { get; set; }
        [DataMember]
        public DateTime? OrderDate { get; set; }
        [DataMember]
        public DateTime? DeliveryDate { get; set; }
        [DataMember]
        public DateTime? RowDate { get; set; }
        [DataMember]
        public decimal? Price { get; set; }
        [DataMember]
        public string Unit { get; set; }
        [DataMember]
        public int RowNo { get; set; }
        [DataMember]
        public DateTime? TimeStamp { get; set; }
    }

}
