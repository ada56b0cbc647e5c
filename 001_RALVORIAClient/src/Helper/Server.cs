/*
 * Wraps HttpClient for JSON POST, form POST, GET and file upload calls against URLs given by the
 * caller. Each call creates its own client with a one-hour timeout, builds content from the param
 * object, and disposes the client and content when done. Every call except DoPostAsync blocks on
 * Result until the response arrives. Both the GET query and the form body come from
 * ParamToDictionary's property reflection, while JSON bodies come from JavaScriptSerializer. The
 * static URL fields are read or start empty when the type initializes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Configuration;
using System.Web.Script.Serialization;
using System.IO;
using System.Text;
using System.Net.Http.Headers;
using Newtonsoft.Json;

namespace RALVORIA.Client.Helper
{
    public class Server
    {
        #region base method
        
        /// <summary>
        /// Reads the string through a Newtonsoft JsonTextReader; the "as T" cast yields null rather
        /// than throwing when the deserialized value is not a T.
        /// </summary>
        public static T DeserializeJsonToObject<T>(string json) where T : class
        {
            JsonSerializer serializer = new JsonSerializer();
            StringReader sr = new StringReader(json);
            return serializer.Deserialize(new JsonTextReader(sr), typeof(T)) as T;
        }

        /// <summary>
        /// 异步请求
        /// </summary>
        /// <param name="host">url</param>
        /// <param name="param">参数，支持字典和匿名对象</param>
        /// <returns></returns>
        public static void DoPostAsync(string host, object param)
        {
            // Client and content are not in using blocks because the method returns before the
            // request finishes, so the continuation disposes them instead.
            var client = CreateHttpClient();
            var content = param == null ? null : CreateHttpContent(param);
            try
            {
                // The continuation runs whether the task completed, faulted or was canceled; the
                // response is disposed only on success, because reading Result on a faulted or
                // canceled task would throw.
                client.PostAsync(host, content).ContinueWith(t =>
                {
                    var error = t.Exception;
                    if (!t.IsFaulted && !t.IsCanceled)
                        t.Result.Dispose();
                    if (content != null)
                        content.Dispose();
                    client.Dispose();
                });
            }
            catch
            {
                // Reached only if PostAsync throws before returning a task; resources are released
                // here and the exception is rethrown to the caller.
                if (content != null)
                    content.Dispose();
                client.Dispose();
                throw;
            }
        }

        /// <summary>
        /// 发送post请求
        /// </summary>
        /// <param name="host">url</param>
        /// <param name="param">参数，支持字典和匿名对象</param>
        /// <returns></returns>
        public static string DoPost(string host, object param)
        {
            // Blocking on Result wraps request failures in an AggregateException.
            using (var client = CreateHttpClient())
            using (var content = param == null ? null : CreateHttpContent(param))
            {
                //等待请求完成
                HttpResponseMessage postResponseMsg = client.PostAsync(host, content).Result;
                // Any status other than 200, for example 201 or 404, yields an empty string, the
                // same as a 200 with an empty body.
                if (postResponseMsg.StatusCode == HttpStatusCode.OK)
                {
                    return postResponseMsg.Content.ReadAsStringAsync().Result;
                }
                else
                {
                    return string.Empty;
                }
            }
        }
        /// <summary>
        /// 发送get请求
        /// </summary>
        /// <param name="host"></param>
        /// <param name="param"></param>
        /// <returns></returns>
        public static string DoGet(string host, object param)
        {
            using (var client = CreateHttpClient())
            {
                var paramstr = param == null ? string.Empty : CreateGetStringAsyncParam(param);

                // For param new { a = 1, b = (string)null } the URL becomes host?a=1&b=; a null
                // param still appends a bare "?". Unlike DoPost, GetStringAsync throws on a
                // non-success status.
                return client.GetStringAsync(host + "?" + paramstr).Result;
            }
        }

        /// <summary>
        /// 文件上传api接口
        /// </summary>
        /// <param name="host"></param>
        /// <param name="path"></param>
        /// <returns></returns>
        public static bool PostUploadFile(string host, string path, string savePath, string saveName)
        {
            // The whole file is loaded into memory, and savePath travels as the path query value
            // on the upload URL.
            var filedata = File.ReadAllBytes(path);
            var paramstr = host + "?path=" + savePath;
            return PostUploadFile(paramstr, filedata, saveName);
        }

        public static bool PostUploadFile(string host, Byte[] data, string saveName)
        {
            Uri url = new Uri(host);
            using (var client = CreateHttpClient())
            using (var content = new MultipartFormDataContent())
            {
                var fileContent = new ByteArrayContent(data);
                // The multipart body holds a single part marked as an attachment with saveName as
                // its file name and no form field name.
                fileContent.Headers.ContentDisposition = new ContentDispositionHeaderValue("attachment")
                {
                    FileName = saveName
                };

                content.Add(fileContent);
                var msg = client.PostAsync(url, content).Result;
                // Only a 200 response counts as success.
                return msg.StatusCode == HttpStatusCode.OK;
            }
        }

        #endregion

        #region private method

        /// <summary>
        /// 创建client方法
        /// </summary>
        /// <returns></returns>
        private static HttpClient CreateHttpClient()
        {
            HttpClient httpClient = new HttpClient();
            // One hour replaces HttpClient's default timeout, so a stalled synchronous call can
            // block its thread for that long.
            httpClient.Timeout = TimeSpan.FromHours(1);
            return httpClient;
        }

        /// <summary>
        /// 创建post异步方式
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        private static HttpContent CreateHttpContent(object param)
        {
            string jsonstr = new JavaScriptSerializer().Serialize(param);
            // Sends the serialized JSON as UTF-8 with media type text/json.
            return new StringContent(jsonstr, Encoding.UTF8, "text/json");
        }

        /// <summary>
        /// 创建Get异步方式
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        private static string CreateGetStringAsyncParam(object param)
        {
            var dict = ParamToDictionary(param);
            // Pairs are joined in the order reflection returns the properties, with values used as
            // is.
            return string.Join("&", dict.Select(o => o.Key + "=" + o.Value).ToList());
        }

        /// <summary>
        /// 匿名类转字典
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        private static Dictionary<string, string> ParamToDictionary(object param)
        {
            Dictionary<string, string> dict = new Dictionary<string, string>();
            if (param == null)
                return dict;


            // Each public property of the runtime type becomes one pair, so an anonymous object
            // maps its members directly to keys.
            foreach (var p in param.GetType().GetProperties())
            {
                var value = p.GetValue(param, null);
                // A null property value becomes an empty string, so the key is still sent.
                dict.Add(p.Name, value != null ? value.ToString() : "");
            }
            return dict;
        }

        #endregion

        #region 新的方法。。。不在封装
        /// <summary>
        /// 发送post请求
        /// </summary>
        /// <param name="host">url</param>
        /// <param name="param">参数，支持字典和匿名对象</param>
        /// <returns></returns>
        public static string TaskDoPost(string host, object param)
        {
            // Same flow and status handling as DoPost, but the body is form-url-encoded instead of
            // JSON.
            using (var client = CreateHttpClient())
            using (var content = param == null ? null : TaskCreateHttpContent(param))
            {
                //等待请求完成
                HttpResponseMessage postResponseMsg = client.PostAsync(host, content).Result;
                if (postResponseMsg.StatusCode == HttpStatusCode.OK)
                {
                    return postResponseMsg.Content.ReadAsStringAsync().Result;
                }
                else
                {
                    return string.Empty;
                }
            }
        }

        /// <summary>
        /// 创建post异步方式
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        private static HttpContent TaskCreateHttpContent(object param)
        {
            var dict = ParamToDictionary(param);
            // For new { id = 5, name = "x" } the body is id=5&name=x.
            return new FormUrlEncodedContent(dict);
        }
        #endregion

        #region 元素 
        /// <summary>
        /// Read once when the type initializes; null if the HostUrl setting is absent.
        /// </summary>
        public static string HostUrl = System.Configuration.ConfigurationManager.AppSettings.Get("HostUrl");

        public static string AgentHostUrl = string.Empty;

        public static string ShareHostUrl = string.Empty;

        public static string OpenHostUrl = string.Empty;

        public static string WxqrHostUrl = string.Empty;

        /// <summary>
        /// Held as the string "true", not a bool.
        /// </summary>
        public static string TestVersion = "true";
        #endregion
    }
}
