namespace RALVORIA.Common
{
    /// <summary>
    /// Envelope of every server answer. Result: 1 success, 0 business error, -1 parameter or
    /// transport error, -3 "already exists" (Msg then still carries the old item). Msg is the
    /// payload; ErrorMsg the error text.
    /// </summary>
    public class ApiResult<T>
    {
        public int Result { get; set; }

        public T Msg { get; set; }

        public string ErrorMsg { get; set; }
    }
}
