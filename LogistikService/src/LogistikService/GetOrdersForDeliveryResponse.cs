/*
 * Returns the orders listed for delivery by adding an Items list to GenericSearchResponse. Each
 * GetOrdersForDeliveryResponseItem describes one order with customer, delivery date and way, total
 * amount, and the user names recorded against it.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace LogistikService
{
    [DataContract]
    public class GetOrdersForDeliveryResponse : GenericSearchResponse
    {
        /// <summary>
        /// Unlike GetOrdersForPickResponse, no constructor fills this list, so it is null until
        /// assigned or deserialized.
        /// </summary>
        [DataMember, JsonProperty("items")]
        public List<GetOrdersForDeliveryResponseItem> Items { get; set; }
    }

    public class GetOrdersForDeliveryResponseItem
    {
        [DataMember, JsonProperty("info1")]
        public string Info1 { get; set; }
        [DataMember, JsonProperty("info2")]
        public string Info2 { get; set; }
        [DataMember, JsonProperty("customerName")]
        public string CustomerName { get; set; }
        [DataMember, JsonProperty("customerNo")]
        public string CustomerNo { get; set; }
        /// <summary>
        /// This is nullable, so an order without a delivery date serializes as null rather than
        /// DateTime.MinValue.
        /// </summary>
        [DataMember, JsonProperty("deliveryDate")]
        public DateTime? DeliveryDate { get; set; }
        [DataMember, JsonProperty("wayOfDeliveryCode")]
        public string WayOfDeliveryCode { get; set; }
        /// <summary>
        /// OrderNo is a non-nullable int, so a payload missing orderNo deserializes to 0.
        /// </summary>
        [DataMember, JsonProperty("orderNo")]
        public int OrderNo { get; set; }
        [DataMember, JsonProperty("totalAmount")]
        public double TotalAmount { get; set; }
        [DataMember, JsonProperty("dispatcher")]
        public string Dispatcher { get; set; }
        [DataMember, JsonProperty("lockedBy")]
        public string LockedBy { get; set; }
        [DataMember, JsonProperty("pickedBy")]
        public string PickedBy { get; set; }
        [DataMember, JsonProperty("deliveredBy")]
        public string DeliveredBy { get; set; }
        [DataMember, JsonProperty("orderCreatedBy")]
        public string OrderCreatedBy { get; set; }
    }
}
