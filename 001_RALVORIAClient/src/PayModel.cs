namespace RALVORIA.Client
{
    /// <summary>
    /// 代理商支付参数: the agent account JSON from Account/GetAgentLoginInfo, sent on to the
    /// payment page with PayType set.
    /// </summary>
    public class PayModel
    {
        /// <summary>
        /// 账户ID
        /// </summary>
        public string AccountId { get; set; }

        /// <summary>
        /// 真实姓名
        /// </summary>
        public string UserName { get; set; }

        /// <summary>
        /// 销售名
        /// </summary>
        public string AgentName { get; set; }

        /// <summary>
        /// 销售联系号码
        /// </summary>
        public string AgentNumber { get; set; }

        /// <summary>
        /// 到期时间
        /// </summary>
        public string EndTime { get; set; }

        /// <summary>
        /// 允许登陆终端数量
        /// </summary>
        public int UserCount { get; set; }

        public PayEnum PayType { get; set; }
    }
}
