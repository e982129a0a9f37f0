/*
 * Response describing one booking row: article names and codes, the booking and row numbers, three
 * decimal quantities, supplier data, a text and a unit code. Like its request, it uses DataMember
 * without JsonProperty names.
 */
using System.Runtime.Serialization;

namespace LogistikService {

	[DataContractAttribute]
	public class GetBookingRowForResponse : GenericResponse {

		[DataMember()]
		public string ArticleName {
			get;
			set;
		}

		[DataMember()]
		public string ArticleName2 {
			get;
			set;
		}

		[DataMember()]
		public string Barcode {
			get;
			set;
		}

		[DataMember()]
		public string ArticleNo {
			get;
			set;
		}

		[DataMember()]
		public string ArticleShortname {
			get;
			set;
		}

		[DataMember()]
		public long BookingNo {
			get;
			set;
		}

		[DataMember()]
		public long BookingRowNo {
			get;
			set;
		}

		/// <summary>
		/// The three quantities are non-nullable decimal, so an unset value reads as 0, and the
		/// type does not tie QuantityRemaining to the other two.
		/// </summary>
		[DataMember()]
		public decimal QuantityDelivered {
			get;
			set;
		}

		[DataMember()]
		public decimal QuantityOriginal {
			get;
			set;
		}

		[DataMember()]
		public decimal QuantityRemaining {
			get;
			set;
		}

		[DataMember()]
		public string SupplierArticleNo {
			get;
			set;
		}

		[DataMember()]
		public string SupplierNo {
			get;
			set;
		}

		[DataMember()]
		public string Text {
			get;
			set;
		}

		[DataMember()]
		public string UnitCode {
			get;
			set;
		}
	}
}
