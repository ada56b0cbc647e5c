using RALVORIA.Common;

namespace RALVORIA.WinService
{
    /// <summary>
    /// 获取对应备份计划传入的参数
    /// </summary>
    public class GetPlanParam : SignParam
    {
        /// <summary>
        /// 用户机器码
        /// </summary>
        public string BIOSNumber { get; set; }
    }
}
