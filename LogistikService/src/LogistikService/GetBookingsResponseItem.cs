/*
 * One row of a bookings listing, holding supplier name and number, booking number, supplier order
 * number and two dates, each with a camel-case JSON name.
 */
using System.Runtime.Serialization;
using System;
using Newtonsoft.Json;

namespace LogistikService {

	[DataContractAttribute]
	public class GetBookingsResponseItem {

		[DataMemberAttribute()]
		[JsonPropertyAttribute("supplierName")]
		public string SupplierName {
			get;
			set;
		}

		[DataMemberAttribute()]
		[JsonPropertyAttribute("bookingNo")]
		public long BookingNo {
			get;
			set;
		}

		[DataMemberAttribute()]
		[JsonPropertyAttribute("supplierNo")]
		public string SupplierNo {
			get;
			set;
		}

		/// <summary>
		/// Both dates are nullable, so a booking may come back without a booking date or a delivery
		/// date.
		/// </summary>
		[DataMemberAttribute()]
		[JsonPropertyAttribute("bookingDate")]
		public DateTime? BookingDate {
			get;
			set;
		}

		[DataMemberAttribute()]
		[JsonPropertyAttribute("supplierOrderNo")]
		public string SupplierOrderNo {
			get;
			set;
		}

		[DataMemberAttribute()]
		[JsonPropertyAttribute("deliveryDate")]
		public DateTime? DeliveryDate {
			get;
			set;
		}
	}
}
