using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace OO4Service
{
    /// <summary>
    /// <para>Response class for PrintPicklistRequest</para>
    /// <seealso cref="PrintPicklistRequest"/>
    /// </summary>
    [DataContract]
    public class PrintPickListResponse : WCFTGenericPrintResponse
    {}
}
