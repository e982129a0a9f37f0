/*
 * Describes the settings payload returned to a client. GetLogistikSettingsResponse groups settings
 * into one nested object per area, such as AI codes, barcodes, bookings, delivery, delivery notes
 * and search, plus a free list of key-value properties. Most nested objects are created by the
 * constructor or by property initializers, so a response built in code can be filled without null
 * checks. Three barcode-info members start with AI code, Code38 and EAN enabled and delimited
 * disabled. These defaults come from C# constructors and initializers, so they apply with new or
 * Json.NET, but DataContractSerializer skips them.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace LogistikService
{
	[DataContract]
	public class GetLogistikSettingsResponse : GenericResponse
	{
		/// <summary>
		/// AiCodes is set here rather than by an initializer. Either way, after construction it
		/// holds an empty GetSettingsResponseAiCodes whose Items is an empty list.
		/// </summary>
		public GetLogistikSettingsResponse()
		{
			AiCodes = new GetSettingsResponseAiCodes();
		}

		[DataMember, JsonProperty("aiCodes")]
		public GetSettingsResponseAiCodes AiCodes { get; set; }

		[DataMember, JsonProperty("articleInfo")]
		public GetSettingsResponseArticleInfo ArticleInfo { get; set; } = new GetSettingsResponseArticleInfo();

		/// <summary>
		/// Barcodes has no initializer, unlike most of its siblings, so it is null until assigned,
		/// and Delimited.Map can only be reached after that.
		/// </summary>
		[DataMember, JsonProperty("barcodes")]
		public GetSettingsResponseBarcodes Barcodes { get; set; }

		[DataMember, JsonProperty("bookings")]
		public GetSettingsResponseBookings Bookings { get; set; } = new GetSettingsResponseBookings();

		[DataMember, JsonProperty("delivery")]
		public GetSettingsResponseDelivery Delivery { get; set; } = new GetSettingsResponseDelivery();

		[DataMember, JsonProperty("deliveryNote")]
		public GetSettingsResponseDeliveryNote DeliveryNote { get; set; } = new GetSettingsResponseDeliveryNote();

		[DataMember, JsonProperty("inventory")]
		public GetSettingsResponseInventory Inventory { get; set; } = new GetSettingsResponseInventory();

		[DataMember, JsonProperty("kolli")]
		public GetSettingsResponseKolli Kolli { get; set; } = new GetSettingsResponseKolli();

		[DataMember, JsonProperty("manualDeliveryIn")]
		public GetSettingsResponseManualDeliveryIn ManualDeliveryIn { get; set; } = new GetSettingsResponseManualDeliveryIn();

		[DataMember, JsonProperty("manualDeliveryOut")]
		public GetSettingsResponseManualDeliveryOut ManualDeliveryOut { get; set; } = new GetSettingsResponseManualDeliveryOut();
		
		[DataMember, JsonProperty("picklist")]
		public GetSettingsResponsePicklist Picklist { get; set; } = new GetSettingsResponsePicklist();

		/// <summary>
		/// This is also null unless assigned. Json.NET writes each KeyValuePair as an object with
		/// Key and Value members rather than as a JSON dictionary.
		/// </summary>
		[DataMember, JsonProperty("properties")]
		public IEnumerable<KeyValuePair<string, string>> Properties { get; set; }

		[DataMember, JsonProperty("searchArticle")]
		public GetSettingsResponseSearchArticle SearchArticle { get; set; } = new GetSettingsResponseSearchArticle();

		[DataMember, JsonProperty("searchOrder")]
		public GetSettingsResponseSearchOrder SearchOrder { get; set; } = new GetSettingsResponseSearchOrder();

		[DataMember, JsonProperty("searchSupplier")]
		public GetSettingsResponseSearchSupplier SearchSupplier { get; set; } = new GetSettingsResponseSearchSupplier();

		[DataMember, JsonProperty("testSettings")]
		public GetSettingsResponseTestSettings TestSettings { get; set; } = new GetSettingsResponseTestSettings();
	}

	[DataContract]
	public class GetSettingsResponseAiCodes
	{
		public GetSettingsResponseAiCodes()
		{
			Items = new List<GetSettingsResponseAiCodesItem>();
		}

		/// <summary>
		/// DefaultValueField and MappedRowField are plain ints, so they read as 0 when absent from
		/// the payload.
		/// </summary>
		[DataMember, JsonProperty("defaultValueField")]
		public int DefaultValueField { get; set; }

		[DataMember, JsonProperty("gtinPrefix")]
		public string GtinPrefix { get; set; }

		/// <summary>
		/// The declared type is IEnumerable while the constructor stores a List. Code that adds
		/// entries must either cast the value or assign a new collection.
		/// </summary>
		[DataMember, JsonProperty("items")]
		public IEnumerable<GetSettingsResponseAiCodesItem> Items { get; set; }

		[DataMember, JsonProperty("mappedRowField")]
		public int MappedRowField { get; set; }
	}

	[DataContract]
	public class GetSettingsResponseAiCodesItem
	{
		[DataMember, JsonProperty("field")]
		public int Field { get; set; }

		[DataMember, JsonProperty("value")]
		public string Value { get; set; }
	}

	[DataContract]
	public class GetSettingsResponseArticleInfo
	{
		/// <summary>
		/// Each new ArticleInfo gets its own barcode object with AI code, Code38 and EAN on and
		/// delimited off. With Json.NET default settings this existing object is populated in
		/// place, so keys missing from an incoming barcode object keep these defaults.
		/// </summary>
		[DataMember, JsonProperty("barcode")]
		public GetSettingsResponseBarcodeInfo Barcode { get; set; } = new GetSettingsResponseBarcodeInfo() { IsAiCodeEnabled = true, IsDelimitedEnabled = false, IsCode38Enabled = true, IsEANEnabled = true };
	}

	[DataContract]
	public class GetSettingsResponseBarcodeInfo
	{
		[DataMember, JsonProperty("isAiCodeEnabled")]
		public bool IsAiCodeEnabled { get; set; }

		[DataMember, JsonProperty("isCode38Enabled")]
		public bool IsCode38Enabled { get; set; }

		[DataMember, JsonProperty("isDelimitedEnabled")]
		public bool IsDelimitedEnabled { get; set; }

		[DataMember, JsonProperty("isEANEnabled")]
		public bool IsEANEnabled { get; set; }
	}

	[DataContract]
	public class GetSettingsResponseBarcodes
	{
		[DataMember, JsonProperty("delimited")]
		public GetSettingsResponseBarcodesDelimited Delimited { get; set; } = new GetSettingsResponseBarcodesDelimited();
	}

	[DataContract]
	public class GetSettingsResponseBarcodesDelimited
	{
		/// <summary>
		/// Map starts as an empty list, so code that builds this object can iterate Map without a
		/// null check.
		/// </summary>
		[DataMember, JsonProperty("map")]
		public IEnumerable<GetSettingsResponseBarcodesDelimitedItem> Map { get; set; } = new List<GetSettingsResponseBarcodesDelimitedItem>();
	}

	[DataContract]
	public class GetSettingsResponseBarcodesDelimitedItem
	{
		[DataMember, JsonProperty("artnoField")]
		public int ArtnoField { get; set; }

		[DataMember, JsonProperty("barcodeField")]
		public int BarcodeField { get; set; }

		/// <summary>
		/// Unlike its int siblings, this member lacks the Field suffix, but it is still a plain int
		/// that reads as 0 when absent.
		/// </summary>
		[DataMember, JsonProperty("batchNo")]
		public int BatchNo { get; set; }

		[DataMember, JsonProperty("bestBeforeDateFormatField")]
		public string BestBeforeDateFormatField { get; set; }

		[DataMember, JsonProperty("bestBeforeField")]
		public int BestBeforeField { get; set; }

		[DataMember, JsonProperty("mapName")]
		public string MapName { get; set; }

		[DataMember, JsonProperty("maxFields")]
		public int MaxFields { get; set; }

		[DataMember, JsonProperty("separator")]
		public string Separator { get; set; }

		[DataMember, JsonProperty("serialNoField")]
		public int SerialNoField { get; set; }
	}

	[DataContract]
	public class GetSettingsResponseBookings
	{
		/// <summary>
		/// This is a plain int, so a payload without defaultCreateBookingmode leaves it at 0.
		/// </summary>
		[DataMember, JsonProperty("defaultCreateBookingmode")]
		public int DefaultCreateBookingmode { get; set; }

		/// <summary>
		/// This is a separate instance from the ArticleInfo barcode with the same starting values,
		/// so changing one does not affect the other.
		/// </summary>
		[DataMember, JsonProperty("barcode")]
		public GetSettingsResponseBarcodeInfo Barcode { get; set; } = new GetSettingsResponseBarcodeInfo() { IsAiCodeEnabled = true, IsDelimitedEnabled = false, IsCode38Enabled = true, IsEANEnabled = true };
	}

	[DataContract]
	public class GetSettingsResponseDelivery
	{
		/// <summary>
		/// Every delivery setting except Email_BCC is a value type. A fresh instance therefore has
		/// zero counts and modes, PrinterEnabled false and a null BCC address.
		/// </summary>
		[DataMember, JsonProperty("printCopies")]
		public int PrintCopies { get; set; }

		[DataMember, JsonProperty("printerEnabled")]
		public bool PrinterEnabled { get; set; }

		[DataMember, JsonProperty("printerMode")]
		public int PrinterMode { get; set; }

		/// <summary>
		/// RequireSignature and SendEmailAfterRepporting are ints, not bools, and are sent as JSON
		/// numbers.
		/// </summary>
		[DataMember, JsonProperty("requireSignature")]
		public int RequireSignature { get; set; }

		[DataMember, JsonProperty("sendEmailAfterRepporting")]
		public int SendEmailAfterRepporting { get; set; }

		[DataMember, JsonProperty("defaultEmailRecepient")]
		public int DefaultEmailRecepient { get; set; }

		/// <summary>
		/// The JSON key keeps the underscore and is written as email_BCC.
		/// </summary>
		[DataMember, JsonProperty("email_BCC")]
		public string Email_BCC { get; set; }

		[DataMember, JsonProperty("textrowsModeDelivery")]
		public int TextrowsModeDelivery { get; set; }
	}

	[DataContract]
	public class GetSettingsResponseDeliveryNote
	{
		/// <summary>
		/// Every mode and IsEnabled member in this class is an int sent as a JSON number, so a
		/// fresh instance starts with all of them at 0.
		/// </summary>
		[DataMember, JsonProperty("backOrderModes")]
		public int BackOrderModes { get; set; }

		[DataMember, JsonProperty("deliveredQuantityMode")]
		public int DeliveredQuantityMode { get; set; }

		[DataMember, JsonProperty("onAllRowsCompleteMode")]
		public int OnAllRowsCompleteMode { get; set; }

		[DataMember, JsonProperty("onOverDeliveryMode")]
		public int OnOverDeliveryMode { get; set; }

		[DataMember, JsonProperty("isEnabledBatchNo")]
		public int IsEnabledBatchNo { get; set; }

		[DataMember, JsonProperty("isEnabledSerialNo")]
		public int IsEnabledSerialNo { get; set; }

		[DataMember, JsonProperty("isEnabledBestBefore")]
		public int IsEnabledBestBefore { get; set; }

		/// <summary>
		/// This is a third independent barcode-info instance with the same defaults as those in
		/// ArticleInfo and Bookings.
		/// </summary>
		[DataMember, JsonProperty("barcode")]
		public GetSettingsResponseBarcodeInfo Barcode { get; set; } = new GetSettingsResponseBarcodeInfo() { IsAiCodeEnabled = true, IsDelimitedEnabled = false, IsCode38Enabled = true, IsEANEnabled = true };

	}  
} 
