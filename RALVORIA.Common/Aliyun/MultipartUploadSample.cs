/*
 * Wraps object-store requests for one endpoint and token: creating a folder object, and a
 * resumable multipart upload that the static Upload runs for this class and for OssHandle. Upload
 * works out the part count and reuses an upload recorded in a checkpoint file when the file is
 * unchanged and the store still knows it. It then sends only the missing parts in order and posts
 * the full part list to join them.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;

namespace RALVORIA.Common.Aliyun
{
    /// <summary>
    /// Object operations with one set of credentials: delete, folder object, multipart upload.
    /// </summary>
    public class MultipartUploadSample
    {
        /// <summary>
        /// Size of every part except the last, 1 MiB; it is also the size of the read buffer.
        /// </summary>
        private const int PartSize = 1024 * 1024;

        private readonly string endpoint;
        private readonly string securityToken;
        private readonly OssClient client;

        public MultipartUploadSample(string endpoint, string accessKeyId, string accessKeySecret, string securityToken)
        {
            this.endpoint = endpoint;
            this.securityToken = securityToken;
            // This client has no refresh callback, so a 403 from CreatObjectName is not retried.
            client = new OssClient(endpoint, securityToken, null);
        }

        /// <summary>Folder object "folderKey/" (none for the root).</summary>
        public void CreatObjectName(string bucketName, string folderKey)
        {
            // Trailing slashes are trimmed and one "/" is added; Key turns "\" into "/", so "a\b\"
            // becomes "a/b/".
            if (!string.IsNullOrEmpty(folderKey))
                client.Send("PUT", bucketName, OssClient.Key(folderKey.TrimEnd('/', '\\'), "/"), null, 0, null);
        }

        /// <summary>
        /// Multipart upload of localFile as objectKey; with checkpoint a broken upload resumes.
        /// progress gets a fraction 0..1 and reaches 1.0 at the end.
        /// </summary>
        public void UploadMultipart(string bucketName, string localFile, string objectKey, bool checkpoint, StreamProgressCallbackDelegate progress, GetOssClient refreshSts)
        {
            // Each upload gets its own client carrying refreshSts, so a renewed token stays with
            // that upload.
            Upload(new OssClient(endpoint, securityToken, refreshSts), bucketName, localFile, OssClient.Key(null, objectKey), checkpoint, progress);
        }

        /// <summary>
        /// Starts (or, from the checkpoint file, resumes) an upload, sends the parts the store
        /// lacks, then has it join them in order. The checkpoint holds the upload id, the file's
        /// length and write time; a changed file starts over.
        /// </summary>
        internal static void Upload(OssClient client, string bucket, string localFile, string key, bool checkpoint, StreamProgressCallbackDelegate progress)
        {
            FileInfo file = new FileInfo(localFile);
            // Ceiling of length / PartSize, at least 1: a 2.5 MiB file gives 3 parts, and an empty
            // file gives 1.
            int parts = (int)Math.Max(1, (file.Length + PartSize - 1) / PartSize);
            // Named by the MD5 of file path, bucket and key, so each such triple has its own
            // checkpoint.
            string cpFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "checkpoint", DEncrypt.EncryptMD5(file.FullName + "|" + bucket + "|" + key) + ".cp");
            string stamp = file.Length + "|" + file.LastWriteTimeUtc.Ticks;
            string uploadId = null;
            HashSet<int> received = new HashSet<int>();
            if (checkpoint && File.Exists(cpFile))
            {
                string[] cp = File.ReadAllLines(cpFile);
                // A stamp that differs in length or write time means the file changed, and the old
                // upload is then ignored.
                if (cp.Length == 2 && cp[1] == stamp)
                {
                    try
                    {
                        string list = client.Send("GET", bucket, key, "uploadId=" + Uri.EscapeDataString(cp[0]), 0, null);
                        // The answer is read as comma-separated numbers of the parts the store
                        // already holds.
                        received = new HashSet<int>(list.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(n => int.Parse(n.Trim())));
                        uploadId = cp[0];
                    }
                    catch (WebException)
                    {
                        // the store no longer knows this upload: start a new one
                    }
                }
            }
            if (uploadId == null)
            {
                uploadId = client.Send("POST", bucket, key, "uploads", 0, null).Trim();
                if (checkpoint)
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(cpFile));
                    File.WriteAllLines(cpFile, new[] { uploadId, stamp });
                }
            }
            string query = "uploadId=" + Uri.EscapeDataString(uploadId);
            // Counts the bytes already held, with the last part shorter: for 2.5 MiB with parts 1
            // and 3 held, 1 MiB + 0.5 MiB. Numbers above parts are ignored.
            long uploaded = received.Where(n => n <= parts).Sum(n => Math.Min(PartSize, file.Length - (long)(n - 1) * PartSize));
            // Only bytes sent in this run feed the speed, not the resumed ones.
            long sent = 0;
            Stopwatch watch = Stopwatch.StartNew();
            using (FileStream stream = file.OpenRead())
            {
                byte[] buffer = new byte[PartSize];
                for (int n = 1; n <= parts; n++)
                {
                    if (received.Contains(n))
                        continue;
                    stream.Position = (long)(n - 1) * PartSize;
                    int count = 0, read;
                    // Read may return less than asked, so it loops until the part is full or the
                    // file ends.
                    while (count < PartSize && (read = stream.Read(buffer, count, PartSize - count)) > 0)
                        count += read;
                    client.Send("PUT", bucket, key, query + "&partNumber=" + n, count, s => s.Write(buffer, 0, count));
                    uploaded += count;
                    sent += count;
                    // Intermediate progress stays below 1.0; the 1.0 comes only after the join
                    // succeeds.
                    if (uploaded < file.Length)
                        progress?.Invoke(uploaded / (double)file.Length, OssHandle.Speed(sent, watch));
                }
            }
            // The join body lists every part number from 1 to parts, comma-separated.
            byte[] order = Encoding.UTF8.GetBytes(string.Join(",", Enumerable.Range(1, parts)));
            client.Send("POST", bucket, key, query, order.Length, s => s.Write(order, 0, order.Length));
            // Deleted only after the join, so an exception earlier leaves the checkpoint for a
            // later resume.
            if (checkpoint)
                File.Delete(cpFile);
            progress?.Invoke(1.0, OssHandle.Speed(sent, watch));
        }
    }
}
