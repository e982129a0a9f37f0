/*
 * One booking found by a search: dates, numbers and references, invoice and delivery addresses,
 * and its rows. No member carries JsonProperty, so Json.NET writes them under their PascalCase
 * property names.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace LogistikService
{
    [DataContract]
    public class SearchBookingResponseItem
    {
        /// <summary>
        /// Rows and both addresses start non-null so callers can fill them directly. Rows has a
        /// private setter, so outside code can only add to or remove from the existing list.
        /// </summary>
        public SearchBookingResponseItem()
        {
            Rows = new List<SearchBookingResponseRowItem>();
            InvoiceAddress = new GenericAddress();
            DeliveryAddress = new GenericAddress();
        }     
        /// <summary>
        /// Both dates are nullable and stay null when not supplied, while BookingNo reads 0 when
        /// absent.
        /// </summary>
        [DataMember]
        public DateTime? BookingDate { get; set; }
        [DataMember]
        public long BookingNo { get; set; }
        [DataMember]
        public string YourRef { get; set; }
        [DataMember]
        public GenericAddress InvoiceAddress { get; set; }
        [DataMember]
        public GenericAddress DeliveryAddress { get; set; }
        [DataMember]
        public List<SearchBookingResponseRowItem> Rows { get; private set; }
        [DataMember]
        public string ContractNo { get; set; }
        [DataMember]
        public DateTime? DeliveryDate { get; set; }
        [DataMember]
        public string SupplierName { get; set; }
        [DataMember]
        public string SupplierNo { get; set; }
        [DataMember]
        public string SupplierOrderNo { get; set; }
        [DataMember]
        public string OurReference { get; set; }
    }
}
