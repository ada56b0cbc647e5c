/*
 * Serializable holder for a server name, a user ID and a password.
 */
using System;

namespace RALVORIA.Client.Model
{
    [Serializable]
    public class DbMessage
    {
        public string Server { get; set; }
        public string UserID { get; set; }
        public string Password { get; set; }
    }
}
