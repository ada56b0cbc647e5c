/*
 * Holds the update server's base address as a shared read-only static value.
 */
using System.Windows;
namespace UpdateTool
{
    /// <summary>
    /// 各种常用的静态常量值，比如说：服务器端更新地址。
    /// </summary>
    public static class Constants
    {
        public static readonly string RemoteUrl = "http://product-upgrade.example/";
    }
}
