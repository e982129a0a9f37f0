/*
 * Response listing country codes, each item holding a code, an ISO value and a name as strings.
 */
using System.Runtime.Serialization;


namespace LogistikService {
	[DataContractAttribute]
	public class GetCountryCodesResponse : GenericResponse {

		public GetCountryCodesResponse()
		{
			// Starts as an empty array so callers can enumerate Items without a null check; the
			// setter can still assign null.
			this.Items = new GetCountryCodesResponseItem[] {};
		}

		[DataMemberAttribute()]
		public GetCountryCodesResponseItem[] Items {
			get;
			set;
		}
	}

	[DataContract()]
	public class GetCountryCodesResponseItem {

		[DataMemberAttribute()]
		public string Code
		{
			get;
			set;
		}

		[DataMemberAttribute()]
		public string ISO
		{
			get;
			set;
		}

		[DataMemberAttribute()]
		public string Name
		{
			get;
			set;
		}
	}
}
