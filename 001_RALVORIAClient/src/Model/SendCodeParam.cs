using System;
using RALVORIA.Common;

namespace RALVORIA.Client.Model
{
    /// <summary>
    /// Sends an SMS code; only TelNo is meant to be filled now.
    /// </summary>
    public class SendCodeParam:SignParam
    {
        /// <summary>
        /// 用户名ID
        /// </summary>
        [Obsolete]
        public String UserId { get; set; }

        /// <summary>
        /// 手机号码
        /// </summary>
        public String TelNo { get; set; }

        ///// <summary>
        ///// 验证码 
        ///// </summary>
        [Obsolete]
        public String VCode { get; set; }
    }
}
