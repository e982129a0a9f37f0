using System;
using System.Runtime.Serialization;

namespace OO4Service
{
    /// <summary>
    /// <para>This response class is returned when logging in to the system. 
    /// A successful login will contain 
    /// a valid ticket.</para>
    /// <para>The ticket must be included in all methods following this.</para>
    /// </summary>
    [DataContract]
    [Obsolete("This class has been removed in favour of the Authorize namespace")]
    public class LoginResponse : GenericResponse
    {
        /// <summary>
        /// Created in the constructor, so a failed login still returns an empty UserData rather
        /// than null.
        /// </summary>
        [DataMember]
        public UserData userData { get; set; }

        public LoginResponse() : base()
        {
            userData = new UserData();
        }
    }

    /// <summary>
    /// <para>Returns information about the currently logged in user.</para>
    /// <para>See <see cref="LoginResponse"/></para>
    /// </summary>
    [Obsolete("This class has been removed in favour of the Authorize namespace, AuthorizeResponse.")]
    public class UserData
    {
        /// <summary>
        /// <para>The name of the user controlling this session.</para>
        /// </summary>
        [DataMember]
        public string Username { get; set; }
        /// <summary>
        /// <para>The salesman of the user controlling this session.</para>
        /// </summary>
        [DataMember]
        public string Salesman { get; set; }
        /// <summary>
        /// <para>The Ourref of the user controlling this session.</para>
        /// </summary>
        [DataMember]
        public string Ourref { get; set; }
        /// <summary>
        /// <para>This may or may not be set up. Use with care.</para>
        /// </summary>
        [DataMember]
        public string Email { get; set; }
    }
}
