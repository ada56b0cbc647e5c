using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;

namespace RALVORIA.Common.Aliyun
{
    /// <summary>
    /// Object store requests over plain HTTP: {endpoint}/{bucket}/{key}[?query], each key segment
    /// escaped, the token in header x-oss-security-token. When the store answers 403 the token is
    /// renewed once through the GetOssClient callback and the request is sent again.
    /// </summary>
    internal class OssClient
    {
        private string endpoint;
        private string securityToken;
        private readonly GetOssClient refreshSts;

        public OssClient(string endpoint, string securityToken, GetOssClient refreshSts)
        {
            this.endpoint = endpoint;
            this.securityToken = securityToken;
            this.refreshSts = refreshSts;
        }

        /// <summary>
        /// Sends one request; writeBody (may be null) writes length bytes of body. Returns the
        /// answer's text; throws when the store does not answer 2xx.
        /// </summary>
        public string Send(string method, string bucket, string key, string query, long length, Action<Stream> writeBody)
        {
            for (bool renewed = false; ; renewed = true)
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(Url(bucket, key, query));
                request.Method = method;
                request.Timeout = request.ReadWriteTimeout = 600000;
                request.Headers["x-oss-security-token"] = securityToken ?? string.Empty;
                try
                {
                    if (writeBody != null || method == "PUT" || method == "POST")
                    {
                        request.AllowWriteStreamBuffering = false;
                        request.ContentLength = length;
                        using (Stream stream = request.GetRequestStream())
                            writeBody?.Invoke(stream);
                    }
                    using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                    using (StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
                        return reader.ReadToEnd();
                }
                catch (WebException ex) when (ex.Response is HttpWebResponse)
                {
                    HttpStatusCode status = ((HttpWebResponse)ex.Response).StatusCode;
                    ex.Response.Close();
                    if (status == HttpStatusCode.Forbidden && !renewed && refreshSts != null)
                    {
                        GetSTS sts = refreshSts();
                        if (sts == null)
                            throw new InvalidOperationException("对象存储的访问令牌已失效，刷新失败");
                        securityToken = sts.SecurityToken;
                        endpoint = string.IsNullOrWhiteSpace(sts.EndPoint) ? endpoint : sts.EndPoint;
                        continue;
                    }
                    throw new WebException(string.Format("{0} {1}: HTTP {2}", method, key, (int)status), ex, ex.Status, ex.Response);
                }
            }
        }

        /// <summary>Object key with "/" between folders.</summary>
        public static string Key(string folder, string name)
        {
            return ((folder ?? string.Empty) + name).Replace('\\', '/');
        }

        private string Url(string bucket, string key, string query)
        {
            string path = string.Join("/", key.Split('/').Select(Uri.EscapeDataString));
            return endpoint.TrimEnd('/') + "/" + bucket + "/" + path + (query == null ? string.Empty : "?" + query);
        }
    }
}
