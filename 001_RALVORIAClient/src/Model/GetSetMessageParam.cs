/*
 * Signed request whose constructors both fill BIOSNumber from CommonMethod.GetBIOSNumber(), so
 * every instance carries it. The parameterless form leaves Type at 0.
 */
using RALVORIA.Common;
using System;

namespace RALVORIA.Client.Model
{
    public class GetSetMessageParam:SignParam
    {
        public int Type { get; set; }
        public GetSetMessageParam()
        {
            BIOSNumber = CommonMethod.GetBIOSNumber();
        }
        public GetSetMessageParam(int Type)
        {
            this.Type = Type;
            BIOSNumber = CommonMethod.GetBIOSNumber();
        }
        public string BIOSNumber { get; set; }
    }


}
