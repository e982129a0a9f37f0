/*
 * Request carrying a booking number and three string article identifiers; its members have
 * DataMember but no JsonProperty names, unlike most requests here.
 */
using System.Runtime.Serialization;

namespace LogistikService {

	[DataContractAttribute]
	public class GetBookingRowForRequest : GenericRequest {

		[DataMember()]
		public string ArticleNo {
			get;
			set;
		}

		[DataMember()]
		public string Barcode {
			get;
			set;
		}

		[DataMember()]
		public long BookingNo {
			get;
			set;
		}

		[DataMember()]
		public string SupplierArticleNo {
			get;
			set;
		}
	}
}
