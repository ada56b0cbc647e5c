/*
 * Exercises OssHandle's uploads against an in-memory Store served by LocalHttp, whose Handle
 * routes each request by method and query. The resumable test makes one part fail so the first run
 * throws, then clears the failure and reruns, checking that only the missing parts are sent and
 * the object is assembled once. The plain test starts the store on a token the client lacks, so
 * the first write is refused and the renewal callback must supply the accepted one.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using RALVORIA.Common.Aliyun;
using Xunit;

namespace RALVORIA.Tests
{
    public class OssTests
    {
        /// <summary>An object store after the shared protocol, held in memory; it checks the token.</summary>
        class Store
        {
            public readonly Dictionary<string, byte[]> Objects = new Dictionary<string, byte[]>();
            /// <summary>
            /// Parts of the one multipart upload, keyed by part number; a resent part replaces the
            /// earlier bytes.
            /// </summary>
            public readonly Dictionary<int, byte[]> Parts = new Dictionary<int, byte[]>();
            /// <summary>
            /// Part numbers in the order they were accepted; a refused part is never added, so the
            /// list shows what each run really sent.
            /// </summary>
            public readonly List<int> PartsReceived = new List<int>();
            public string Token = "t1";
            /// <summary>
            /// Part number to answer with 500; the resumable test sets it to 0 to stop refusing, as
            /// its parts are numbered from 1.
            /// </summary>
            public int FailPart;

            public Tuple<int, string> Handle(HttpListenerRequest req, byte[] body)
            {
                // AbsolutePath keeps percent escapes, so the key is unescaped to match the plain
                // names asserted; "/oss/b/u1/..." gives "b/u1/...", the bucket being its first
                // segment.
                string key = Uri.UnescapeDataString(req.Url.AbsolutePath).Substring("/oss/".Length);
                string uploadId = req.QueryString["uploadId"];
                // The token check comes first, so a refused write changes no state; GETs pass
                // without a token.
                if (req.HttpMethod != "GET" && req.Headers["x-oss-security-token"] != Token)
                    return Tuple.Create(403, "token");
                if (req.HttpMethod == "POST" && req.Url.Query == "?uploads")
                    return Tuple.Create(200, "U1");
                // Lists the part numbers already held, comma-joined, e.g. "1" after part 2 was
                // refused; any other upload id gets 404.
                if (req.HttpMethod == "GET" && uploadId != null)
                    return Tuple.Create(uploadId == "U1" ? 200 : 404, string.Join(",", Parts.Keys));
                if (req.HttpMethod == "PUT" && uploadId != null)
                {
                    int n = int.Parse(req.QueryString["partNumber"]);
                    if (n == FailPart)
                        return Tuple.Create(500, "broken");
                    PartsReceived.Add(n);
                    Parts[n] = body;
                    return Tuple.Create(200, "");
                }
                if (req.HttpMethod == "POST" && uploadId != null)
                {
                    // The completion body is read as comma-separated part numbers, joined in that
                    // order; a number never uploaded makes the Parts lookup throw.
                    string[] order = System.Text.Encoding.UTF8.GetString(body).Split(',');
                    Objects[key] = order.SelectMany(n => Parts[int.Parse(n)]).ToArray();
                    return Tuple.Create(200, "");
                }
                if (req.HttpMethod == "PUT")
                {
                    Objects[key] = body;
                    return Tuple.Create(200, "");
                }
                return Tuple.Create(404, "");
            }
        }

        /// <summary>
        /// Random is seeded with the length, so a given size always gives the same bytes; the
        /// caller deletes the file.
        /// </summary>
        static string TempFile(int length)
        {
            string file = Path.GetTempFileName();
            var bytes = new byte[length];
            new Random(length).NextBytes(bytes);
            File.WriteAllBytes(file, bytes);
            return file;
        }

        [Fact]
        public void A_broken_resumable_upload_resumes_with_the_missing_parts()
        {
            var store = new Store { FailPart = 2 };
            // Three parts, as PartsReceived shows: the first run stores part 1, fails on part 2
            // and throws before completing, so Objects stays empty.
            string file = TempFile(2 * 1024 * 1024 + 100);
            var percents = new List<double>();
            try
            {
                using (var server = new LocalHttp(store.Handle))
                {
                    string endpoint = server.Url + "oss";
                    Assert.ThrowsAny<WebException>(() => OssHandle.ResumableUpLoadFiles(file, "u1/备份/", false, "b", endpoint, "id", "secret", "t1",
                        (p, s) => percents.Add(p), () => null, "a b.zip"));
                    Assert.Empty(store.Objects);

                    store.FailPart = 0;
                    // The rerun sends only parts 2 and 3, as the listing already reports part 1,
                    // then completes the object.
                    OssHandle.ResumableUpLoadFiles(file, "u1/备份/", false, "b", endpoint, "id", "secret", "t1",
                        (p, s) => percents.Add(p), () => null, "a b.zip");
                }
                Assert.Equal(new[] { 1, 2, 3 }, store.PartsReceived);
                Assert.Equal(File.ReadAllBytes(file), store.Objects["b/u1/备份/a b.zip"]);
                Assert.Equal(100d, percents.Last());
                Assert.Single(percents, p => p >= 100);
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void A_plain_upload_renews_a_refused_token_and_ends_at_one()
        {
            // The client starts with "t1" while the store wants "t2", so its first write gets 403
            // and the renewal callback runs once to return "t2".
            var store = new Store { Token = "t2" };
            string file = TempFile(600 * 1024);
            var fractions = new List<double>();
            int renewals = 0;
            try
            {
                using (var server = new LocalHttp(store.Handle))
                {
                    // The backslash in the folder becomes a slash, and with no name given the
                    // object takes the local file's name, as the key asserted below shows.
                    OssHandle.UpLoadFiles(file, "u1\\docs/", true, "b", server.Url + "oss", "id", "secret", "t1",
                        (p, s) => fractions.Add(p), () => { renewals++; return new GetSTS { SecurityToken = "t2" }; }, null);

                    store.Token = "t3";
                    // With the token changed, a MultipartUploadSample still holding "t2" has its
                    // write refused, and that must surface as an exception.
                    Assert.ThrowsAny<Exception>(() => new MultipartUploadSample(server.Url + "oss", "id", "secret", "t2").CreatObjectName("b", "u1/docs"));
                }
                Assert.Equal(1, renewals);
                Assert.Equal(File.ReadAllBytes(file), store.Objects["b/u1/docs/" + Path.GetFileName(file)]);
                Assert.Equal(1.0, fractions.Last());
                // This path reports fractions rather than percents: every value before the last
                // lies strictly between 0 and 1.
                Assert.True(fractions.Take(fractions.Count - 1).All(p => p > 0 && p < 1));
            }
            finally
            {
                File.Delete(file);
            }
        }
    }
}
