/*
 * Returns a single project with its fields placed directly on the response, next to what
 * GenericResponse carries. The members match GetProjectsResponseItem one for one, so adding a
 * field to one and not the other makes single and list results differ.
 */
using System;
using System.Web;
using System.Runtime.Serialization;

namespace OO4Service
{
    [DataContract]
    public class GetProjectResponse : GenericResponse
    {
        [DataMember]
        public string ProjectNo { get; set; }
        [DataMember]
        public string Name { get; set; }
        [DataMember]
        public bool Finished { get; set; }
        /// <summary>
        /// Nullable, so a project without a start or end date sends null; Finished is a plain bool
        /// and is false unless set.
        /// </summary>
        [DataMember]
        public DateTime? StartDate { get; set; }
        [DataMember]
        public DateTime? EndDate { get; set; }
        [DataMember]
        public string CustomerNo { get; set; }
        [DataMember]
        public string Responsible { get; set; }
        [DataMember]
        public string Workplace1 { get; set; }
        [DataMember]
        public string Workplace2 { get; set; }
        [DataMember]
        public string ContactPerson { get; set; }
        [DataMember]
        public string OurOrderNo { get; set; }
        [DataMember]
        public string CustomerOrderNo { get; set; }
        [DataMember]
        public string Document { get; set; }
        [DataMember]
        public string Remark1 { get; set; }
        [DataMember]
        public string Remark2 { get; set; }
        [DataMember]
        public string Remark3 { get; set; }
        [DataMember]
        public string Remark4 { get; set; }
    }
}
