/*
 * Asks for one project, identified only by the ProjectNo string.
 */
using System.Runtime.Serialization;

namespace OO4Service
{
    [DataContract]
    public class GetProjectRequest : GenericRequest
    {
        [DataMember]
        public string ProjectNo
        {
            get; set;
        }
    }
}
