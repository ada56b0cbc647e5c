namespace RALVORIA.Client
{
    /// <summary>
    /// 代理商支付参数: the agent account JSON from Account/GetAgentLoginInfo, sent on to the
    /// payment page with PayType set.
    /// </summary>
    public class PayModel
    {
        public PayEnum PayType { get; set; }
    }
}
