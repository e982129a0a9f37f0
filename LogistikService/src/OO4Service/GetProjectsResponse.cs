/*
 * Returns projects as a list of GetProjectsResponseItem, each with the same seventeen fields that
 * GetProjectResponse carries for a single project. The response itself adds only the Items list to
 * what GenericResponse holds.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Runtime.Serialization;

namespace OO4Service
{
    ///<summary>
    /// This class is used to return a list of projects to the client from the server.
    ///</summary>
    [DataContract]
    public class GetProjectsResponse : GenericResponse
    {
        /// <summary>
        /// Starts Items empty so entries can be added directly; DataContractSerializer does not run
        /// this constructor on deserialisation, so a received payload without Items leaves it null.
        /// </summary>
        public GetProjectsResponse()
            : base()
        {
            Items = new List<GetProjectsResponseItem>();
        }

        [DataMember]
        public List<GetProjectsResponseItem> Items
        {
            get; set;
        }
    }

    [DataContract]
    public class GetProjectsResponseItem
    {
        [DataMember]
        public string ProjectNo { get; set; }
        [DataMember]
        public string Name { get; set; }
        [DataMember]
        public bool Finished { get; set; }
        /// <summary>
        /// StartDate and EndDate are nullable, so an item may carry neither; nothing checks that
        /// EndDate falls after StartDate.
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
