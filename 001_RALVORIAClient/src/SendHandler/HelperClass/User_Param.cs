/*
 * Gathers every login input in one object: phone and check code, WeChat IDs, username and
 * password, parent login name, version, login type, WeChat scan, bind and login-type settings, and
 * remember-me (a string) and auto-login (a bool) options.
 */
using RALVORIA.Client.Model;

namespace RALVORIA.Client.SendHandler.HelperClass
{
    /// <summary>
    /// 登录参数
    /// </summary>
    public class User_Param
    {
        public string PhoneNumb { get; set; }
        public string ChkCode { get; set; }
        public string WxOpenId { get; set; }
        public string WxUnionId { get; set; }
        public string Username { get; set; }
        public string Password { get; set; }
        public string ParentLoginUserName { get; set; }
        public string Version { get; set; }
        public LoginTypeEnum LoginType { get; set; }
        public bool WxScanQr { get; set; }
        public bool WxBind { get; set; }
        public WxLoginType WxLoginType { get; set; }
        public string IsRemember { get; set; }
        public bool IsAutoLogin { get; set; }
    }
}
