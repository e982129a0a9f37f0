/*
 * Contracts for checking and fetching update files: GetUpdateInformation answers with an
 * application's ServerVersion and a list of files with sizes, and GetUpdateFile answers with a
 * FileSize and data as a Base64 string. These types derive from no base class, so unlike requests
 * built on GenericRequest they carry no AccessKey, UserId or Username.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.ServiceModel.Web;
using System.ServiceModel.Channels;
using System.ServiceModel.Dispatcher;
using System.Net.Security;
using System.Net.Http;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using DPServices.Models;
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace MainService
{
    #region Contract FileAvailibility

    [DataContract]
    public class GetUpdateInformationRequest
    {
        [DataMember]
        [JsonProperty("application")]
        public string Application { get; set; }
    }

    [DataContract]
    public class GetUpdateInformationResponse
    {
        [DataMember]
        [JsonProperty("application")]
        public string Application { get; set; }

        [DataMember]
        [JsonProperty("version")]
        public ServerVersion Version { get; set; }

        [DataMember]
        [JsonProperty("files")]
        public GetUpdateInformationResponseItem[] Files { get; set; }
    }

    [DataContract]
    public class ServerVersion
    {
        /// <summary>
        /// Newtonsoft.Json uses a public parameterless constructor when one exists, so
        /// deserialization does not go through the Version overload.
        /// </summary>
        public ServerVersion()
        {

        }

        /// <summary>
        /// Copies the four components of a System.Version; components the Version does not define,
        /// such as Build and Revision of new Version(1, 2), arrive as -1.
        /// </summary>
        public ServerVersion(Version v)
        {
            Build = v.Build;
            Major = v.Major;
            Minor = v.Minor;
            Revision = v.Revision;
        }

        [DataMember]
        [JsonProperty("major")]
        public int Major { get; set; }

        [DataMember]
        [JsonProperty("minor")]
        public int Minor { get; set; }

        [DataMember]
        [JsonProperty("revision")]
        public int Revision { get; set; }

        [DataMember]
        [JsonProperty("build")]
        public int Build { get; set; }
    }

    [DataContract]
    public class GetUpdateInformationResponseItem
    {
        [DataMember]
        [JsonProperty("filename")]
        public string Filename { get; set; }

        [DataMember]
        [JsonProperty("description")]
        public string Description { get; set; }

        /// <summary>
        /// A long, while GetUpdateFileResponse.FileSize is an int that cannot exceed 2,147,483,647.
        /// </summary>
        [DataMember]
        [JsonProperty("size")]
        public long Size { get; set; }
    }

    [DataContract]
    public class GetUpdateFileRequest
    {
        [DataMember]
        [JsonProperty("application")]
        public string Application { get; set; }

        [DataMember]
        [JsonProperty("filename")]
        public string Filename { get; set; }

        [DataMember]
        [JsonProperty("sequence")]
        public int Sequence { get; set; }
    }

    [DataContract]
    public class GetUpdateFileResponse
    {
        [DataMember]
        [JsonProperty("fileSize")]
        public int FileSize { get; set; }

        /// <summary>
        /// Base64 text, so the string is about four thirds the length of the raw bytes it encodes.
        /// </summary>
        [DataMember]
        [JsonProperty("bs64Data")]
        public string BS64Data { get; set; }
    }

    #endregion
}
