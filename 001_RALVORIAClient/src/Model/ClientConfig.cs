/*
 * Plain holder for the agent, share, open and Wxqr host URLs plus a TestVersion string.
 */
using RALVORIA.Client.Entity;

namespace RALVORIA.Client.Model
{
    public class ClientConfig
    {
        public string AgentHostUrl { get; set; }

        public string ShareHostUrl { get; set; }

        public string OpenHostUrl { get; set; }

        public string WxqrHostUrl { get; set; }

        public string TestVersion { get; set; }
    }
}
