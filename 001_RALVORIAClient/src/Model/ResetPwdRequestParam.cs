/*
 * Signed password-reset request; Flag is nullable and stays null unless the caller sets it.
 */
using RALVORIA.Common;

namespace RALVORIA.Client.Model
{
    public class ResetPwdRequestParam:SignParam
    {
        public bool? Flag { get; set; }
        public string LoginId { get; set; }
        public string PriLoginId { get; set; }
        public string Pwd { get; set; }
    }
}
