/*
 * Downloads a URL to a local file in 2 MB chunks and reports progress and speed through a callback
 * after each chunk. The static DownloadList is shared across calls, and Download removes its own
 * entry, keyed as fileid + "_" + target path, on every exit from the method. On failure the partly
 * written file is deleted and the callback gets a final report whose message is chosen from the
 * exception text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Net;
using System.IO;

namespace RALVORIA.Client.Tools
{
    /// <summary>
    /// 文件下载类
    /// </summary>
	public class DownloadFile
	{
        /// <summary>
        /// Process-wide list of download keys in the form fileid_path.
        /// </summary>
        public static List<string> DownloadList = new List<string>();
        /// <summary>
        /// 下载进度条函数
        /// </summary>
        /// <param name="percent"></param>
        /// <param name="Speed"></param>
        public delegate void DownProgressCallbackDelegate(double percent, double Speed, string msg = "");
        /// <summary>
        /// 下载文件
        /// </summary>
        /// <param name="strfilename">文件存储路径</param>
        /// <param name="strurl">下载路径</param>
        /// <param name="callback">进度条回调函数</param>
        public static void Download(string fileid, string strfilename, string strurl, DownProgressCallbackDelegate callback)
        {
            // The target file is created, or truncated if it exists, before any network call, so
            // even a failed request touches it; the catch deletes it again.
            FileStream fs = new FileStream(strfilename, FileMode.Create);
            long nowPosition = 0; //移动的大小
            WebResponse response = null;
            try
            {
                DateTime timenow = DateTime.Now;
                HttpWebRequest request = (HttpWebRequest)HttpWebRequest.Create(strurl);
                // This is a process-wide setting, so it also changes the limit for every later
                // request in the application.
                ServicePointManager.DefaultConnectionLimit = 20;// 默认最大链接数为2，我改为20
                response = request.GetResponse();
                long? nFileLen = response.ContentLength;

                // A zero Content-Length counts as a finished download: progress 1 and speed 0 are
                // reported, and an empty file is left on disk.
                if (nFileLen == 0)
                {
                    callback(1, 0, "");
                    DownloadList.Remove(fileid + "_" + strfilename);
                    fs.Close();
                    response.Close();
                    return;
                }
                Stream ns = response.GetResponseStream();
                byte[] nbytes = new byte[2097152];
                int nReadSize = 0;
                while ((nReadSize = ns.Read(nbytes, 0, 2097152)) > 0)
                {
                    nowPosition += nReadSize;
                    fs.Write(nbytes, 0, nReadSize);
                    DateTime _nowtime = DateTime.Now;
                    // Speed is the average in bytes per second since the request started; for
                    // example, 4194304 bytes after 2 seconds gives 2097152.
                    double _speed = nowPosition / (_nowtime - timenow).TotalSeconds;
                    // Percent is a fraction from 0 to 1, not 0 to 100: 4194304 of 8388608 bytes
                    // reports 0.5.
                    callback((double)nowPosition / (double)nFileLen, _speed, "");
                }
                DownloadList.Remove(fileid + "_" + strfilename);
                fs.Close();
                ns.Close();
                response.Close();
            }
            catch (Exception ex)
            {
                LogHelper.WriteParmLog(ex.ToString(), "下载文件出错！", -1);
                if (response != null)
                    response.Close();
                DownloadList.Remove(fileid + "_" + strfilename);
                fs.Close();
                if (File.Exists(strfilename))
                    File.Delete(strfilename);
                // Errors also report progress 1 and speed 0, so a caller must use the message to
                // tell failure from success. Text containing 404 maps to the not-found message,
                // the read-failure text to the network message, and anything else to the generic
                // one.
                callback(1, 0, (ex.Message.Contains("404"))?"下载文件出错，文件不存在":(ex.Message.Contains("无法从传输连接中读取数据")) ? "下载文件出错，网络异常" : "下载文件出错");
                return;
            }
        }

    }
}
