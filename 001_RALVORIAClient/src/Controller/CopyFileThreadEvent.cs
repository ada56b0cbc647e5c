/*
 * Holds the CopyForm given to its constructor in a public field, and nothing more.
 */
using RALVORIA.Client.Biz;
using RALVORIA.Client.Model;

namespace RALVORIA.Client.Controller
{
    public class CopyFileThreadEvent
    {
        public CopyForm form;
        public CopyFileThreadEvent(CopyForm form) {
            this.form = form;
        }
    }
}
