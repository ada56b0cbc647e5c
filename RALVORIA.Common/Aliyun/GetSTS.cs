namespace RALVORIA.Common.Aliyun
{
    /// <summary>
    /// Storage credentials handed out by the server (UploadFile/GetSTS): the token that writes
    /// carry and the store's address.
    /// </summary>
    public class GetSTS
    {
        public string AccessKeyID { get; set; }

        public string AccessKeySecret { get; set; }

        public string SecurityToken { get; set; }

        public string EndPoint { get; set; }
    }

    /// <summary>Fetches new credentials when the store refuses the token; null when it cannot.</summary>
    public delegate GetSTS GetOssClient();

    /// <summary>Progress of a resumable upload: percent 0..100, speed in bytes per second.</summary>
    public delegate void ResumableUploadProgress(double percent, double speed);

    /// <summary>Progress of a streamed upload: a fraction 0..1, speed in bytes per second.</summary>
    public delegate void StreamProgressCallbackDelegate(double percent, double speed);
}
