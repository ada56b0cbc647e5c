/*
 * Payment kinds start at 1, so a default 0 matches neither value.
 */
namespace RALVORIA.Client
{
    public enum PayEnum
    {
        recharge = 1,//充值
        upgrade = 2,//升级
    }
}
