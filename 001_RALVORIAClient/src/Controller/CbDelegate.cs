namespace RALVORIA.Client.Controller
{
    /// <summary>
    /// 回调委托: hands one argument to a method on the UI thread (BeginInvoke).
    /// </summary>
    public delegate void CbDelegate<T>(T arg);
}
