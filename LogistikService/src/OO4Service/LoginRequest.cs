using System;
using System.Runtime.Serialization;

namespace OO4Service
{
    /// <summary>
    /// <para>This class is used to log in to the server. A successful login will return
    /// a valid ticket for this session.</para>
    /// <para>All requests to the server after this must have a valid ticket, 
    /// obtained from the server.</para>
    /// </summary>
    [DataContract]
    [Obsolete("This class has been removed in favour of the Authorize namespace")]
    public class LoginRequest : GenericRequest
    {
        /// <summary>
        /// <para>The username used to log in.</para>
        /// </summary>
        [DataMember]
        public string Username { get; set; }
        /// <summary>
        /// <para>The password used to log in.</para>
        /// </summary>
        [DataMember]
        public string Password { get; set; }
    }
}
