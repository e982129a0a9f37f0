/*
 * Returns the orders listed for picking as an Items list of GetOrdersForPickResponseItem. Each
 * item describes one order with customer, delivery, comment, user and stock fields. The
 * constructor creates the list, so code that builds a response can add items straight away.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace LogistikService
{
    [DataContract]
    public class GetOrdersForPickResponse : GenericSearchResponse
    {
        /// <summary>
        /// DataContractSerializer does not run constructors, so on that path Items can still be
        /// null if the payload omits it. Json.NET does run the constructor, and with its default
        /// settings it adds the incoming items to this empty list.
        /// </summary>
        public GetOrdersForPickResponse()
        {
            Items = new List<GetOrdersForPickResponseItem>();
        }

        [DataMember, JsonProperty("items")]
        public List<GetOrdersForPickResponseItem> Items { get; set; }
    }

    [DataContract]
    public class GetOrdersForPickResponseItem
    {
        [DataMember, JsonProperty("contractNo")]
        public string ContractNo { get; set; }
        [DataMember, JsonProperty("customerName")]
        public string CustomerName { get; set; }
        [DataMember, JsonProperty("customerNo")]
        public string CustomerNo { get; set; }
        [DataMember, JsonProperty("deliveryDate")]
        public DateTime? DeliveryDate { get; set; }
        [DataMember, JsonProperty("wayOfDeliveryCode")]
        public string WayOfDeliveryCode { get; set; }
        [DataMember, JsonProperty("orderNo")]
        public int OrderNo { get; set; }
        [DataMember, JsonProperty("totalAmount")]
        public double TotalAmount { get; set; }
        [DataMember, JsonProperty("dispatcher")]
        public string Dispatcher { get; set; }
        [DataMember, JsonProperty("commentField")]
        public string CommentField { get; set; }
        [DataMember, JsonProperty("lockedBy")]
        public string LockedBy { get; set; }
        [DataMember, JsonProperty("pickedBy")]
        public string PickedBy { get; set; }
        [DataMember, JsonProperty("deliveredBy")]
        public string DeliveredBy { get; set; }
        [DataMember, JsonProperty("orderCreatedBy")]
        public string OrderCreatedBy { get; set; }
        /// <summary>
        /// This is a non-nullable bool, so a missing allInStock key reads as false.
        /// </summary>
        [DataMember, JsonProperty("allInStock")]
        public bool AllInStock { get; set; }
    }
}
