/*
 * Token strings that tie MessageManager traffic to one window.
 */
namespace RALVORIA.Client
{
    public static class MessageToken
    {
        public static readonly string ShareWin = "ShareWin";
        public static readonly string AuthorityWin = "AuthorityWin";
    }
}
