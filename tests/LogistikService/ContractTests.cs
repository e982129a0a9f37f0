/*
 * Checks that service request and response types serialize under camel-case JSON names with
 * Json.NET and survive a DataContract round trip through the Serialization helper. Some tests also
 * check the defaults that new instances start with. Each test builds an object, serializes it with
 * one or both serializers, and reads values back through JObject paths or from the deserialized
 * copy.
 */
using LogistikService;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using Xunit;

namespace Tests.LogistikService
{
    public class LogistikContractTests
    {
        [Fact]
        public void RequestTravelsUnderItsJsonNamesAndAsDataContract()
        {
            var request = new UpdateDeliveryNoteCommentRequest
            {
                AccessKey = "key",
                UserId = 3,
                DeliveryNoteComments = new[] { new DeliveryNoteCommentItem { DocumentNo = 1001, Comment = "Lämnas vid grind" } },
            };

            var json = JObject.Parse(JsonConvert.SerializeObject(request));
            var back = Serialization.DataContractRoundTrip(request);

            Assert.Equal("key", (string)json["accessKey"]);
            // DocumentNo is read back as a long from the nested array under its camel-case name.
            Assert.Equal(1001, (long)json["deliveryNoteComments"][0]["documentNo"]);
            Assert.Equal("Lämnas vid grind", (string)json["deliveryNoteComments"][0]["comment"]);
            Assert.Equal(3, back.UserId);
            Assert.Equal("Lämnas vid grind", back.DeliveryNoteComments[0].Comment);
        }

        [Fact]
        public void InventoryRequestsKeepFlagModeAndDate()
        {
            var date = new DateTime(2026, 3, 1);

            // Only flagMode is given in the JSON, and it is bound to FlagMode.
            Assert.Equal(2, JsonConvert.DeserializeObject<ClearInventoryFlagRequest>("{\"flagMode\":2}").FlagMode);
            Assert.Equal(2, Serialization.DataContractRoundTrip(new SetInventoryToZeroRequest { FlagMode = 2 }).FlagMode);
            var back = Serialization.DataContractRoundTrip(new SetInventoryDateRequest { FlagMode = 1, Date = date });
            Assert.Equal(1, back.FlagMode);
            Assert.Equal(date, back.Date);
            // A date string with no zone must come back equal to the local DateTime built above.
            Assert.Equal(date, JsonConvert.DeserializeObject<SetInventoryDateRequest>("{\"date\":\"2026-03-01T00:00:00\"}").Date);
        }

        [Fact]
        public void CountryCodesTravelInBothSerializers()
        {
            var response = new GetCountryCodesResponse { Items = new[] { new GetCountryCodesResponseItem { Code = "SE", ISO = "SWE", Name = "Sverige" } } };

            var viaContract = Serialization.DataContractRoundTrip(response).Items[0];
            var viaJson = Serialization.JsonRoundTrip(response).Items[0];

            Assert.Equal(new[] { "SE", "SWE", "Sverige" }, new[] { viaContract.Code, viaContract.ISO, viaContract.Name });
            Assert.Equal(new[] { "SE", "SWE", "Sverige" }, new[] { viaJson.Code, viaJson.ISO, viaJson.Name });
        }

        [Fact]
        public void SettingsResponseStartsWithItsDefaultSections()
        {
            var settings = new GetLogistikSettingsResponse();

            // A new settings response already holds its sections, so no section needs a null
            // check.
            Assert.NotNull(settings.AiCodes);
            Assert.True(settings.Picklist.BarcodeArtInfo.IsEANEnabled);
            Assert.False(settings.Picklist.BarcodeArtInfo.IsDelimitedEnabled);
            // The two barcode sections must be separate objects, so changing one cannot change the
            // other.
            Assert.NotSame(settings.Picklist.BarcodeArtInfo, settings.Picklist.BarcodeItems);
            Assert.True(settings.ArticleInfo.Barcode.IsCode38Enabled);
            // The default of BarcodeItems must survive the JSON round trip.
            Assert.True(Serialization.JsonRoundTrip(settings).Picklist.BarcodeItems.IsAiCodeEnabled);
        }

        [Fact]
        public void DispatchNoteCloneCopiesTheRows()
        {
            var item = new GetDispatchNotePrintDataResponseItem
            {
                Data = "Rubrik",
                FontSize = 12,
                Items = new List<GetDispatchNotePrintDataResponseItemRow> { new GetDispatchNotePrintDataResponseItemRow { Data = "Rad 1" } },
            };

            // Clone must copy both the row list and its rows. The change and the added row below
            // must leave the original with its single unchanged row.
            var clone = (GetDispatchNotePrintDataResponseItem)item.Clone();
            clone.Items[0].Data = "Ändrad";
            clone.Items.Add(new GetDispatchNotePrintDataResponseItemRow());

            Assert.Equal("Rubrik", clone.Data);
            Assert.Equal(12, clone.FontSize);
            Assert.Equal("Rad 1", Assert.Single(item.Items).Data);
            // A null row list stays null in the clone.
            Assert.Null(((GetDispatchNotePrintDataResponseItem)new GetDispatchNotePrintDataResponseItem().Clone()).Items);
        }
    }

    public class OO4ContractTests
    {
        [Fact]
        public void RegisterResponseCarriesEveryItemKind()
        {
            var response = new OO4Service.GetRegisterResponse();
            // Items holds derived item types, and the DataContract round trip must bring each one
            // back as its own type.
            response.Items.Add(new OO4Service.GetRegisterResponseItemPackageType { Code = "PALL", Name = "Pall" });
            response.Items.Add(new OO4Service.GetRegisterResponseItemUnits { Code = "ST", NrOfDecimals = 2 });

            var back = Serialization.DataContractRoundTrip(response);

            Assert.IsType<OO4Service.GetRegisterResponseItemPackageType>(back.Items[0]);
            Assert.Equal("PALL", back.Items[0].Code);
            Assert.Equal(2, ((OO4Service.GetRegisterResponseItemUnits)back.Items[1]).NrOfDecimals);
            // In JSON the list is "items", and each entry keeps its camel-case "code".
            Assert.Equal("ST", (string)JObject.Parse(JsonConvert.SerializeObject(response))["items"][1]["code"]);
        }

        [Fact]
        public void SearchCustomerRequestKeepsIgnoreFilterAndStartsWithNoUser()
        {
            var request = new OO4Service.SearchCustomerRequest { IgnoreFilter = true, SearchValue = "Berg" };

            var back = Serialization.DataContractRoundTrip(request);

            Assert.True(back.IgnoreFilter);
            Assert.Equal("Berg", back.SearchValue);
            // UserId was never set, so it keeps its initial -1 through the round trip.
            Assert.Equal(-1, back.UserId);
            Assert.True((bool)JObject.Parse(JsonConvert.SerializeObject(request))["ignoreFilter"]);
        }

        [Fact]
        public void NewPrintRequestTravelsWithItsDefaultMode()
        {
            var request = new OO4Service.WCFTGenericPrintRequest { DocumentNo = 17, PrintDocument = true };

            var back = Serialization.DataContractRoundTrip(request);
            var json = JObject.Parse(JsonConvert.SerializeObject(request));

            Assert.Equal(17, back.DocumentNo);
            // The unset mode stays the enum default, and JSON writes it as the number 0 rather
            // than a name.
            Assert.Equal(default(OO4Service.PrintOptionIncludeResultInResponseMode), back.IncludeResultingDocumentIfApplicable);
            Assert.Equal(17, (int)json["documentNo"]);
            Assert.Equal(0, (int)json["includeResultingDocumentIfApplicable"]);
        }
    }

    public class OtherServiceContractTests
    {
        [Fact]
        public void ServerVersionCopiesAVersion()
        {
            var version = new MainService.ServerVersion(new Version(4, 2));
            var json = JObject.Parse(JsonConvert.SerializeObject(new MainService.ServerVersion(new Version(1, 2, 3, 4))));

            // System.Version(4, 2) leaves Build and Revision at -1, and ServerVersion copies them
            // as they are.
            Assert.Equal(new[] { 4, 2, -1, -1 }, new[] { version.Major, version.Minor, version.Build, version.Revision });
            Assert.Equal(new[] { 1, 2, 3, 4 }, new[] { (int)json["major"], (int)json["minor"], (int)json["build"], (int)json["revision"] });
            Assert.Equal(3, Serialization.DataContractRoundTrip(new MainService.ServerVersion(new Version(1, 2, 3, 4))).Build);
        }

        [Fact]
        public void AuthorizeResponseTravelsUnderItsJsonNames()
        {
            // The error enum travels as the int State. The property Ourref appears in JSON as
            // "ourRef".
            var response = new global::AuthService.AuthorizeResponse { State = (int)global::AuthService.Enums.Errors.ToManyHandhelds, Ourref = "AA", Salesman = "S1" };

            var json = JObject.Parse(JsonConvert.SerializeObject(response));

            Assert.Equal((int)global::AuthService.Enums.Errors.ToManyHandhelds, (int)json["state"]);
            Assert.Equal("AA", (string)json["ourRef"]);
            Assert.Equal("S1", Serialization.DataContractRoundTrip(response).Salesman);
        }

        [Fact]
        public void PrintTemplateTravelsUnderItsJsonNames()
        {
            var template = new PrintService.Template { Code = "FS", Jobtype = 2 };

            var json = JObject.Parse(JsonConvert.SerializeObject(template));

            // Jobtype is written as "jobType". For numberOfCopies, a missing token and a null
            // token both read as null through int?.
            Assert.Equal(2, (int)json["jobType"]);
            Assert.Null((int?)json["numberOfCopies"]);
            Assert.Equal("FS", Serialization.DataContractRoundTrip(template).Code);
        }
    }
}
