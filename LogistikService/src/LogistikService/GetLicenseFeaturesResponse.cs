/*
 * Carries the licence feature values returned to a client. Each JSON property from bestallning
 * through antalHanddatorer maps to a long on one flat class that also inherits the shared
 * GenericResponse members.
 */
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace LogistikService
{
	public class GetLicenseFeaturesResponse : GenericResponse
	{
		[DataMember, JsonProperty("bestallning")]
		public long Bestallning { get; set; }
		[DataMember, JsonProperty("inleverans")]
		public long Inleverans { get; set; }
		[DataMember, JsonProperty("inleveransMixad")]
		public long InleveransMixad { get; set; }
		[DataMember, JsonProperty("inventering")]
		public long Inventering { get; set; }
		[DataMember, JsonProperty("manuellInleverans")]
		public long ManuellInleverans { get; set; }
		[DataMember, JsonProperty("manuellUtleverans")]
		public long ManuellUtleverans { get; set; }
		[DataMember, JsonProperty("orderLeverans")]
		public long OrderLeverans { get; set; }
		[DataMember, JsonProperty("orderOnline")]
		public long OrderOnline { get; set; }
		[DataMember, JsonProperty("orderPlock")]
		public long OrderPlock { get; set; }
		[DataMember, JsonProperty("placeraArtikel")]
		public long PlaceraArtikel { get; set; }
		/// <summary>
		/// This is a long like the other counters, so a payload without antalHanddatorer
		/// deserializes to 0 rather than null.
		/// </summary>
		[DataMember, JsonProperty("antalHanddatorer")]
		public long AntalHanddatorer { get; set; }
	}
}
