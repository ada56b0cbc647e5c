/*
 * Plain account holder that, unlike the request types here, does not derive from SignParam. It
 * holds user and account IDs and their parent pair, WxOpenId, WxUnionId, two login IDs and a
 * password.
 */
namespace RALVORIA.Client.Model
{
    public class ScanQrLoginResultParam
    {
        public string UserId { get; set; }
        public string AccountId { get; set; }
        public string ParentUserId { get; set; }
        public string ParentAccountId { get; set; }
        public string WxOpenId { get; set; }
        public string WxUnionId { get; set; }
        public string LoginId { get; set; }
        public string PriLoginId { get; set; }
        public string PassWord { get; set; }
    }
}
