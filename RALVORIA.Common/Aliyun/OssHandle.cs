using System.Diagnostics;
using System.IO;

namespace RALVORIA.Common.Aliyun
{
    /// <summary>
    /// Uploads a local file to the object store as ossDir + (newFileName or the file's name).
    /// The token is the credential over plain HTTP, so the key pair and isUpdateBucket are not
    /// sent. Both calls return when the object is stored and throw on failure.
    /// </summary>
    public static class OssHandle
    {
        /// <summary>
        /// Multipart upload with a local checkpoint: a broken upload resumes with the parts the
        /// store has not yet received. progress gets percent 0..100 and reaches 100 at the end.
        /// </summary>
        public static void ResumableUpLoadFiles(string localFile, string ossDir, bool isUpdateBucket, string bucketName, string endpoint, string accessKeyId, string accessKeySecret, string securityToken, ResumableUploadProgress progress, GetOssClient refreshSts, string newFileName)
        {
            OssClient client = new OssClient(endpoint, securityToken, refreshSts);
            MultipartUploadSample.Upload(client, bucketName, localFile, OssClient.Key(ossDir, ObjectName(localFile, newFileName)), true,
                (percent, speed) => progress?.Invoke(percent * 100, speed));
        }

        /// <summary>
        /// One streamed PUT. progress gets a fraction 0..1 and reaches 1.0 once the store has
        /// the object.
        /// </summary>
        public static void UpLoadFiles(string localFile, string ossDir, bool isUpdateBucket, string bucketName, string endpoint, string accessKeyId, string accessKeySecret, string securityToken, StreamProgressCallbackDelegate progress, GetOssClient refreshSts, string newFileName)
        {
            OssClient client = new OssClient(endpoint, securityToken, refreshSts);
            long length = new FileInfo(localFile).Length;
            Stopwatch watch = Stopwatch.StartNew();
            client.Send("PUT", bucketName, OssClient.Key(ossDir, ObjectName(localFile, newFileName)), null, length, stream =>
            {
                using (FileStream file = File.OpenRead(localFile))
                {
                    byte[] buffer = new byte[256 * 1024];
                    long sent = 0;
                    int read;
                    while ((read = file.Read(buffer, 0, buffer.Length)) > 0)
                    {
                        stream.Write(buffer, 0, read);
                        sent += read;
                        if (sent < length)
                            progress?.Invoke(sent / (double)length, Speed(sent, watch));
                    }
                }
            });
            progress?.Invoke(1.0, Speed(length, watch));
        }

        internal static double Speed(long bytes, Stopwatch watch)
        {
            return bytes / System.Math.Max(watch.Elapsed.TotalSeconds, 0.001);
        }

        private static string ObjectName(string localFile, string newFileName)
        {
            return string.IsNullOrEmpty(newFileName) ? Path.GetFileName(localFile) : newFileName;
        }
    }
}
