/*
 * Defines the per-section settings blocks of a settings response as plain property bags that are
 * read by both DataContractSerializer and Newtonsoft.Json. DataMember exposes each property under
 * its C# name, and JsonProperty gives the camel-case JSON key, so one value travels as
 * DetailQuantityMode or as detailQuantityMode. Six barcode properties across five classes each
 * start with their own GetSettingsResponseBarcodeInfo, with AiCode, Code38 and EAN on and
 * Delimited off. Int mode fields start at 0 and strings start at null. No member runs logic:
 * callers set and read the properties directly.
 */
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace LogistikService
{
    /// <summary>
    /// Picklist section. Every mode and flag is an int that is not range-checked here, so any
    /// integer round-trips, and an absent key or member leaves 0.
    /// </summary>
    [DataContract]
    public class GetSettingsResponsePicklist
    {
        [DataMember]
        [JsonProperty("detailQuantityMode")]
        public int DetailQuantityMode { get; set; }
        [DataMember]
        [JsonProperty("allowNewRows")]
        public int AllowNewRows { get; set; }
        [DataMember]
        [JsonProperty("backOrderMode")]
        public int BackOrderMode { get; set; }
        /// <summary>
        /// Each construction builds a new GetSettingsResponseBarcodeInfo, so changing this instance
        /// never affects BarcodeItems or another section's Barcode. With Newtonsoft, JSON that has
        /// no barcodeArtInfo key keeps this default, while an explicit null replaces it with null.
        /// DataContractSerializer creates objects without running initializers, so an absent member
        /// leaves null there.
        /// </summary>
        [DataMember]
        [JsonProperty("barcodeArtInfo")]
        public GetSettingsResponseBarcodeInfo BarcodeArtInfo { get; set; } = new GetSettingsResponseBarcodeInfo()
        {
            IsAiCodeEnabled = true,
            IsCode38Enabled = true,
            IsDelimitedEnabled = false,
            IsEANEnabled = true,
        };
        /// <summary>
        /// Same starting values as BarcodeArtInfo but a separate object, so the two barcode
        /// settings can be changed independently.
        /// </summary>
        [DataMember]
        [JsonProperty("barcodeItems")]
        public GetSettingsResponseBarcodeInfo BarcodeItems { get; set; } = new GetSettingsResponseBarcodeInfo()
        {
            IsAiCodeEnabled = true,
            IsCode38Enabled = true,
            IsDelimitedEnabled = false,
            IsEANEnabled = true,
        };
        [DataMember]
        [JsonProperty("barcodeType")]
        public int BarcodeType { get; set; }
        [DataMember]
        [JsonProperty("detailOnGeneriBarcode")]
        public int DetailOnGeneriBarcode { get; set; }
        [DataMember]
        [JsonProperty("detailsQtyMode")]
        public int DetailsQtyMode { get; set; }
        /// <summary>
        /// Held as text, not a number, so no parsing or range check happens here, and an absent key
        /// leaves null.
        /// </summary>
        [DataMember]
        [JsonProperty("detailsQuantityStartValue")]
        public string DetailsQuantityStartValue { get; set; }
        [DataMember]
        [JsonProperty("displayKolliDialogMode")]
        public int DisplayKolliDialogMode { get; set; }
        [DataMember]
        [JsonProperty("displayOrderedAmount")]
        public int DisplayOrderedAmount { get; set; }
        [DataMember]
        [JsonProperty("displayShipDateMode")]
        public int DisplayShipDateMode { get; set; }
        [DataMember]
        [JsonProperty("isEnabledBatchNo")]
        public int IsEnabledBatchNo { get; set; }
        [DataMember]
        [JsonProperty("isEnabledBestBefore")]
        public int IsEnabledBestBefore { get; set; }
        [DataMember]
        [JsonProperty("isEnabledSerialNo")]
        public int IsEnabledSerialNo { get; set; }
        [DataMember]
        [JsonProperty("onOverDeliveryMode")]
        public int OnOverDeliveryMode { get; set; }
        [DataMember]
        [JsonProperty("picklistMode")]
        public int PicklistMode { get; set; }
        [DataMember]
        [JsonProperty("packagesPickMethod")]
        public int PackagesPickMethod { get; set; }
        [DataMember]
        [JsonProperty("reportBackMode")]
        public int ReportBackMode { get; set; }
        [DataMember]
        [JsonProperty("showChangeDispatcher")]
        public int ShowChangeDispatcher { get; set; }
        [DataMember]
        [JsonProperty("showCommandBar")]
        public int ShowCommandBar { get; set; }
        [DataMember]
        [JsonProperty("textrowsMode")]
        public int TextrowsMode { get; set; }
        [DataMember]
        [JsonProperty("onUnderDeliveryMode")]
        public int OnUnderDeliveryMode { get; set; }
        [DataMember]
        [JsonProperty("orderPicklistShowProductDialog")]
        public int OrderPicklistShowProductDialog { get; set; }
        [DataMember]
        [JsonProperty("orderPicklistShowCommentContract")]
        public int OrderPicklistShowCommentContract { get; set; }
        [DataMember]
        [JsonProperty("orderPicklistShowArticleNameX")]
        public int OrderPicklistShowArticleNameX { get; set; }
    }

    /// <summary>
    /// The search sections hold one field each: this one uses the JSON key searchField, while the
    /// article and supplier sections below use defaultSearchField, so the keys are not
    /// interchangeable.
    /// </summary>
    [DataContract]
    public class GetSettingsResponseSearchOrder
    {
        [DataMember]
        [JsonProperty("searchField")]
        public int SearchField { get; set; }
    }

    [DataContract]
    public class GetSettingsResponseSearchArticle
    {
        [DataMember]
        [JsonProperty("defaultSearchField")]
        public int DefaultSearchField { get; set; }
    }

    [DataContract]
    public class GetSettingsResponseSearchSupplier
    {
        [DataMember]
        [JsonProperty("defaultSearchField")]
        public int DefaultSearchField { get; set; }
    }

    /// <summary>
    /// Inventory section. Its barcode default matches the picklist ones and is likewise a separate
    /// instance for each object.
    /// </summary>
    [DataContract]
    public class GetSettingsResponseInventory
    {
        [DataMember]
        [JsonProperty("barcode")]
        public GetSettingsResponseBarcodeInfo Barcode { get; set; } = new GetSettingsResponseBarcodeInfo()
        {
            IsAiCodeEnabled = true,
            IsCode38Enabled = true,
            IsDelimitedEnabled = false,
            IsEANEnabled = true,
        };
        [DataMember]
        [JsonProperty("dialogStartValue")]
        public string DialogStartValue { get; set; }
        [DataMember]
        [JsonProperty("scannerMode")]
        public int ScannerMode { get; set; }
    }

    /// <summary>
    /// Every package default, including the measurements and the quantity, is a string, so a weight
    /// arrives exactly as the text that was sent, and an absent key leaves null rather than 0.
    /// </summary>
    [DataContract]
    public class GetSettingsResponseKolliDefaults
    {
        [DataMember]
        [JsonProperty("grossWeight")]
        public string GrossWeight { get; set; }
        [DataMember]
        [JsonProperty("grossVolume")]
        public string GrossVolume { get; set; }
        [DataMember]
        [JsonProperty("height")]
        public string Height { get; set; }
        [DataMember]
        [JsonProperty("length")]
        public string Length { get; set; }
        [DataMember]
        [JsonProperty("netWeight")]
        public string NetWeight { get; set; }
        [DataMember]
        [JsonProperty("netVolume")]
        public string NetVolume { get; set; }
        [DataMember]
        [JsonProperty("packageCode")]
        public string PackageCode { get; set; }
        [DataMember]
        [JsonProperty("quantity")]
        public string Quantity { get; set; }
        [DataMember]
        [JsonProperty("squareMeters")]
        public string SquareMeters { get; set; }
        [DataMember]
        [JsonProperty("width")]
        public string Width { get; set; }
    }

    [DataContract]
    public class GetSettingsResponseKolli
    {
        /// <summary>
        /// Starts as an empty GetSettingsResponseKolliDefaults whose strings are all null, so after
        /// a Newtonsoft read without a defaults key, callers still get an object.
        /// DataContractSerializer skips this initializer.
        /// </summary>
        [DataMember]
        [JsonProperty("defaults")]
        public GetSettingsResponseKolliDefaults Defaults { get; set; } = new GetSettingsResponseKolliDefaults();
        [DataMember]
        [JsonProperty("dialogMode")]
        public int DialogMode { get; set; }
        [DataMember]
        [JsonProperty("showChangeDispatcherModes")]
        public int ShowChangeDispatcherModes { get; set; }
        [DataMember]
        [JsonProperty("showChangeWayOfDelivery")]
        public int ShowChangeWayOfDelivery { get; set; }
        [DataMember]
        [JsonProperty("summarizeKolliWeightMode")]
        public int SummarizeKolliWeightMode { get; set; }
        [DataMember]
        [JsonProperty("summarizeKolliVolumeMode")]
        public int SummarizeKolliVolumeMode { get; set; }
    }

    /// <summary>
    /// Test section holding only a barcode block with the shared starting values.
    /// </summary>
    [DataContract]
    public class GetSettingsResponseTestSettings
    {
        [DataMember]
        [JsonProperty("barcode")]
        public GetSettingsResponseBarcodeInfo Barcode { get; set; } = new GetSettingsResponseBarcodeInfo()
        {
            IsAiCodeEnabled = true,
            IsCode38Enabled = true,
            IsDelimitedEnabled = false,
            IsEANEnabled = true,
        };
    }

    /// <summary>
    /// Outbound manual delivery. The three Use flags are ints that default to 0, and Barcode starts
    /// with the common defaults.
    /// </summary>
    [DataContract]
    public class GetSettingsResponseManualDeliveryOut
    {
        [DataMember]
        [JsonProperty("useBatchNr")]
        public int UseBatchNr { get; set; }
        [DataMember]
        [JsonProperty("useSerialNr")]
        public int UseSerialNr { get; set; }
        [DataMember]
        [JsonProperty("useBestBefore")]
        public int UseBestBefore { get; set; }
        [DataMember]
        [JsonProperty("barcode")]
        public GetSettingsResponseBarcodeInfo Barcode { get; set; } = new GetSettingsResponseBarcodeInfo()
        {
            IsAiCodeEnabled = true,
            IsCode38Enabled = true,
            IsDelimitedEnabled = false,
            IsEANEnabled = true,
        };
    }

    /// <summary>
    /// Same members and JSON keys as the outbound class above, plus PriceMode.
    /// </summary>
    [DataContract]
    public class GetSettingsResponseManualDeliveryIn
    {
        [DataMember]
        [JsonProperty("priceMode")]
        public int PriceMode { get; set; }
        [DataMember]
        [JsonProperty("useBatchNr")]
        public int UseBatchNr { get; set; }
        [DataMember]
        [JsonProperty("useSerialNr")]
        public int UseSerialNr { get; set; }
        [DataMember]
        [JsonProperty("useBestBefore")]
        public int UseBestBefore { get; set; }
        [DataMember]
        [JsonProperty("barcode")]
        public GetSettingsResponseBarcodeInfo Barcode { get; set; } = new GetSettingsResponseBarcodeInfo()
        {
            IsAiCodeEnabled = true,
            IsCode38Enabled = true,
            IsDelimitedEnabled = false,
            IsEANEnabled = true,
        };
    }
}
