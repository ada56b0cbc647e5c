/*
 * Opens the agent site's login page in the default browser to renew or upgrade, carrying account
 * data fetched through AccountBiz. It acts only when the stored ParentUserId is blank or equals
 * Uuid.Empty; otherwise the call does nothing.
 */
using RALVORIA.Client.Biz;
using RALVORIA.Client.Tools;
using RALVORIA.Common;
using System.Diagnostics;
using System.Web;
using System.Web.Script.Serialization;

namespace RALVORIA.Client.Helper
{
    public class ChargeHelper
    {
        public static void UserCharge(bool isUpgrade)
        {
            if (string.IsNullOrWhiteSpace(FileTools.ReadSysSetIniString("ParentUserId")) || FileTools.ReadSysSetIniString("ParentUserId") == (string)Uuid.Empty)
            {
                string msg = string.Empty;
                var apiResult = AccountBiz.GetAgentLoginInfo(out msg);
                // A Result of 1 means success, with the account data in Msg. Any other result
                // shows the returned message instead.
                if (apiResult.Result == 1)
                {
                    JavaScriptSerializer serialize = new JavaScriptSerializer();
                    string DecryptAccount = DEncrypt.Decrypt(apiResult.Msg);
                    if (string.IsNullOrWhiteSpace(DecryptAccount))
                    {
                        MsgBox.Show("请联系主账号进行[续费\\升级]！", "提示信息", MsgBoxIcon.Warning);
                        return;
                    }
                    // If deserialization gives null, an empty PayModel takes its place so PayType
                    // can still be set.
                    var PayModelObj = serialize.Deserialize<PayModel>(DecryptAccount);
                    if (PayModelObj == null)
                        PayModelObj = new PayModel();

                    PayModelObj.PayType = isUpgrade ? PayEnum.upgrade : PayEnum.recharge;

                    try
                    {
                        // The model is serialized to JSON, passed through DEncrypt.Encrypt and
                        // URL-encoded into the param value. Launch failures are ignored.
                        Process.Start(Server.AgentHostUrl + "/login/login?param=" + HttpUtility.UrlEncode(DEncrypt.Encrypt(serialize.Serialize(PayModelObj))));
                    }
                    catch
                    {
                        // ignored
                    }
                }
                else
                {
                    MsgBox.Show(msg, "提示信息", MsgBoxIcon.Warning);
                }
            }
        }

    }
}
