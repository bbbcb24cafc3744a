/*
 * Declares nested data-contract classes for serialization: Auth wraps an AuthData, which holds
 * string fields and a User record.
 */
using System.Runtime.Serialization;

namespace ElbeLia
{
    [DataContract]
    class Auth
    {
        public Auth() { }
        /// <summary>
        /// The argument is cast, not converted, so a null gives null data, and any object that is
        /// not an AuthData throws InvalidCastException.
        /// </summary>
        public Auth(object d)
        {
            data = (AuthData)d;
        } 

        [DataMember]
        public AuthData data { get; set; }
    }

    [DataContract]
    class AuthData
    {
        public AuthData() { }

        [DataMember]
        public string c_app { get; set; }
        [DataMember]
        public string c_domain { get; set; }
        [DataMember]
        public string token_id { get; set; }
        [DataMember]
        public User user { get; set; }
         
    }

    [DataContract]
    class User
    {
        public User() { }

        [DataMember]
        public string chatid { get; set; }
        [DataMember]
        public string userno { get; set; }
        [DataMember]
        public string fullName { get; set; }
    }
}
