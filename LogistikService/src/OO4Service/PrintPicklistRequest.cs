using System.Web;
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace OO4Service
{
    /// <summary>
    /// <para>Request class for print picklist</para>
    /// </summary>
    [DataContract]
    public class PrintPicklistRequest : WCFTGenericPrintRequest
    {}
}
