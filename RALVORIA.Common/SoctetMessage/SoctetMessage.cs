using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;

namespace RALVORIA.Common.SoctetMessage
{
    /*
     * Text messages of the push socket, one JSON object each, told apart by "MsgType":
     *   {"MsgType":"Register","RegisterUserId":..,"RegisterUserName":..}   client -> server, after connecting
     *   {"MsgType":"Accept","FileName":..,"FileId":..,"AcceptUserId":..,"AcceptUserName":..}   client -> server, a share for a user
     *   {"MsgType":"Send","ifExit":false,"SendUserId":..,"SendUserName":..}   server -> client, a share from that user (the client fills SendUserName with the text of a notice that asks it to quit)
     */

    /// <summary>Notice from the server; ifExit asks the client to quit.</summary>
    public class SendMessage
    {
        public bool ifExit { get; set; }

        public string SendUserId { get; set; }

        public string SendUserName { get; set; }

        /// <summary>Fills this from a received text; false when it is no "Send" message.</summary>
        public bool Parse(string text)
        {
            try
            {
                JObject obj = JObject.Parse(text);
                if ((string)obj["MsgType"] != "Send")
                    return false;
                JsonConvert.PopulateObject(text, this);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }

    /// <summary>Tells the server which user this connection belongs to.</summary>
    public class RegisterMessage
    {
        public string MsgType { get { return "Register"; } }

        public string RegisterUserId { get; set; }

        public string RegisterUserName { get; set; }

        public string Build()
        {
            return JsonConvert.SerializeObject(this);
        }
    }

    /// <summary>Tells the server that a file was shared with a user.</summary>
    public class AcceptMessage
    {
        public string MsgType { get { return "Accept"; } }

        public string FileName { get; set; }

        public string FileId { get; set; }

        public string AcceptUserId { get; set; }

        public string AcceptUserName { get; set; }

        public string Build()
        {
            return JsonConvert.SerializeObject(this);
        }
    }
}
