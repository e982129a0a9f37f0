/*
 * Response for one delivery order: order number, delivery date, customer, amount, currency and
 * delivery details, a list of rows, lists of header and footer text lines, and three strings
 * recording who locked, picked and delivered it. The three collections start as empty lists
 * through property initializers, while every other reference member starts as null. Each
 * GetDeliveryOrderResponseItem row carries article number and barcode, ordered and delivered
 * quantities, batch number, serial number, best-before date, stock place, two remarks and an
 * optional weight and volume.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System;
using Newtonsoft.Json;

namespace LogistikService {

	[DataContractAttribute]
	public class GetDeliveryOrderResponse : GenericResponse {

		[DataMemberAttribute()]
		[JsonPropertyAttribute("orderNo")]
		public long OrderNo {
			get;
			set;
		}

		[DataMemberAttribute()]
		[JsonPropertyAttribute("deliveryDate")]
		public DateTime? DeliveryDate {
			get;
			set;
		}

		[DataMemberAttribute()]
		[JsonPropertyAttribute("name")]
		public string Name {
			get;
			set;
		}

		[DataMemberAttribute()]
		[JsonPropertyAttribute("customerNo")]
		public string CustomerNo {
			get;
			set;
		}

		/// <summary>
		/// TotalAmount is a non-nullable double paired with a separate Currency string, so an unset
		/// amount reads as 0.
		/// </summary>
		[DataMemberAttribute()]
		[JsonPropertyAttribute("totalAmount")]
		public double TotalAmount {
			get;
			set;
		}

		[DataMemberAttribute()]
		[JsonPropertyAttribute("currency")]
		public string Currency {
			get;
			set;
		}

		[DataMemberAttribute()]
		[JsonPropertyAttribute("dispatcher")]
		public string Dispatcher {
			get;
			set;
		}

		[DataMemberAttribute()]
		[JsonPropertyAttribute("yourRef")]
		public string YourRef {
			get;
			set;
		}

		[DataMemberAttribute()]
		[JsonPropertyAttribute("wayOfDelivery")]
		public string WayOfDelivery {
			get;
			set;
		}

		/// <summary>
		/// Initialized inline so a new response has a list ready for rows; the setter still accepts
		/// null, and DataContractSerializer does not run initializers when it deserializes.
		/// </summary>
		[DataMemberAttribute()]
		[JsonPropertyAttribute("items")]
		public List<GetDeliveryOrderResponseItem> Items {
			get;
			set;
		}= new List<GetDeliveryOrderResponseItem>();

		/// <summary>
		/// CustomerEmail and SuggestedEmail are two independent strings, and nothing here requires
		/// either one to be set.
		/// </summary>
		[DataMemberAttribute()]
		[JsonPropertyAttribute("customerEmail")]
		public string CustomerEmail {
			get;
			set;
		}

		[DataMemberAttribute()]
		[JsonPropertyAttribute("suggestedEmail")]
		public string SuggestedEmail {
			get;
			set;
		}

		[DataMemberAttribute()]
		[JsonPropertyAttribute("header")]
		public List<string> Header {
			get;
			set;
		}= new List<string>();

		[DataMemberAttribute()]
		[JsonPropertyAttribute("footer")]
		public List<string> Footer {
			get;
			set;
		}= new List<string>();

		[DataMemberAttribute()]
		[JsonPropertyAttribute("lockedBy")]
		public string LockedBy {
			get;
			set;
		}

		[DataMemberAttribute()]
		[JsonPropertyAttribute("pickedBy")]
		public string PickedBy {
			get;
			set;
		}

		[DataMemberAttribute()]
		[JsonPropertyAttribute("deliveredBy")]
		public string DeliveredBy {
			get;
			set;
		}
	}

	[DataContractAttribute]
	public class GetDeliveryOrderResponseItem {

		/// <summary>
		/// RowType and StructureArticleMode are plain ints whose meaning this type does not give.
		/// </summary>
		[DataMemberAttribute()]
		[JsonPropertyAttribute("rowType")]
		public int RowType {
			get;
			set;
		}

		[DataMemberAttribute()]
		[JsonPropertyAttribute("articleNo")]
		public string ArticleNo {
			get;
			set;
		}

		[DataMemberAttribute()]
		[JsonPropertyAttribute("barcode")]
		public string Barcode {
			get;
			set;
		}

		[DataMemberAttribute()]
		[JsonPropertyAttribute("rowNo")]
		public int RowNo {
			get;
			set;
		}

		/// <summary>
		/// The quantities are non-nullable double, whereas Weight and Volume below are nullable, so
		/// only those two can report a missing value as null.
		/// </summary>
		[DataMemberAttribute()]
		[JsonPropertyAttribute("quantityDelivered")]
		public double QuantityDelivered {
			get;
			set;
		}

		[DataMemberAttribute()]
		[JsonPropertyAttribute("quantityOrdered")]
		public double QuantityOrdered {
			get;
			set;
		}

		[DataMemberAttribute()]
		[JsonPropertyAttribute("unit")]
		public string Unit {
			get;
			set;
		}

		[DataMemberAttribute()]
		[JsonPropertyAttribute("structureArticleMode")]
		public int StructureArticleMode {
			get;
			set;
		}

		[DataMemberAttribute()]
		[JsonPropertyAttribute("text")]
		public string Text {
			get;
			set;
		}

		[DataMemberAttribute()]
		[JsonPropertyAttribute("batchNumber")]
		public string BatchNumber {
			get;
			set;
		}

		[DataMemberAttribute()]
		[JsonPropertyAttribute("serialNumber")]
		public string SerialNumber {
			get;
			set;
		}

		[DataMemberAttribute()]
		[JsonPropertyAttribute("bestBefore")]
		public DateTime? BestBefore {
			get;
			set;
		}

		[DataMemberAttribute()]
		[JsonPropertyAttribute("stockPlace")]
		public string StockPlace {
			get;
			set;
		}

		[DataMemberAttribute()]
		[JsonPropertyAttribute("remark1")]
		public string Remark1 {
			get;
			set;
		}

		[DataMemberAttribute()]
		[JsonPropertyAttribute("remark2")]
		public string Remark2 {
			get;
			set;
		}

		[DataMemberAttribute()]
		[JsonPropertyAttribute("weight")]
		public double? Weight {
			get;
			set;
		}

		[DataMemberAttribute()]
		[JsonPropertyAttribute("volume")]
		public double? Volume {
			get;
			set;
		}

		/// <summary>
		/// ConnectedTextLines is a single string, not a list like Header and Footer on the order.
		/// </summary>
		[DataMemberAttribute()]
		[JsonPropertyAttribute("connectedTextLines")]
		public string ConnectedTextLines {
			get;
			set;
		}
	}
}
