/*
 * Asks for a list of projects; SelectionMode is a bare int, so any value deserialises.
 */
using System.Runtime.Serialization;
using System.Web;

namespace OO4Service
{
    [DataContract]
    public class GetProjectsRequest : GenericRequest
    {
        [DataMember]
        public int SelectionMode
        {
            get; set;
        }
    }
}
