namespace RALVORIA.Client.UI_Base.WPF.Base
{
    /// <summary>
    ///     全局常量配置
    /// </summary>
    public static class Constants
    {
        /// <summary>
        ///     提示升级链接
        /// </summary>
        public static readonly string RemoteUrl = "https://updates.example/";
    }
}
