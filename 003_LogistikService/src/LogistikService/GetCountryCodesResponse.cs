using System.Runtime.Serialization;


namespace LogistikService {
	[DataContractAttribute]
	public class GetCountryCodesResponse : GenericResponse {

		/// <summary>
		/// Items starts as an empty array, so a reply with no codes still has a non-null list.
		/// </summary>
		public GetCountryCodesResponse()
		{
			this.Items = new GetCountryCodesResponseItem[] {};
		}

		[DataMemberAttribute()]
		public GetCountryCodesResponseItem[] Items {
			get;
			set;
		}
	}

	/// <summary>
	/// One country code entry, with Code, ISO and Name.
	/// </summary>
	[DataContract()]
	public class GetCountryCodesResponseItem {

		public string Code
		{
			get;
			set;
		}

		public string ISO
		{
			get;
			set;
		}

		public string Name
		{
			get;
			set;
		}
	}
}
