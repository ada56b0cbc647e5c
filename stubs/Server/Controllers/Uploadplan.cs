// Part of the server stand-in (see Program.cs): Uploadplan/*, the backup plans the client saves for a
// machine and the service of that machine runs.
using RALVORIA.Common;
using System;
using System.Collections.Generic;
using System.Linq;

namespace RALVORIA.StubServer.Controllers
{
    public partial class UploadplanController : Controller
    {
        /// <summary>New plans of the caller (UploadPlanList).</summary>
        public object UploadplanInsert(PlanListParam p)
        {
            if (Caller == null)
                return Fail<string>(NotSignedIn);
            foreach (PlanParam x in p.UploadPlanList ?? new List<PlanParam>())
                State.Plans.Add(new UploadPlan { Id = State.NewId(), UserId = Caller.Id, BIOSNumber = x.BIOSNumber, Type = x.Type, Source = x.Source, ExecTime = x.ExecTime, PassWord = x.PassWord, UploadPathAPI = x.UploadPathAPI, UploadPathOSS = x.UploadPathOSS, SavaDataDays = x.SavaDataDays, CreatedTime = DateTime.Now });
            return Ok("保存成功");
        }

        /// <summary>The plans of machine BIOSNumber (of Type unless 0; the caller's when signed in).</summary>
        public object UploadplanSearch(PlanParam p)
        {
            return Ok(State.Plans.Where(x => string.Equals(x.BIOSNumber, p.BIOSNumber, StringComparison.OrdinalIgnoreCase)
                && (p.Type == 0 || x.Type == p.Type) && (Caller == null || x.UserId == Caller.Id)).ToList());
        }

        /// <summary>The owner of plan PlanId.</summary>
        public object GetUserMessageByPlanid(PlanParam p)
        {
            User u = State.UserById(State.Plans.FirstOrDefault(x => x.Id == p.PlanId)?.UserId);
            return u == null ? (object)Fail<UserView>("备份计划不存在") : Ok(UserView.Of(State, u));
        }
    }

    public partial class UploadFileController
    {
        partial void PlanOwner(string planId, ref User owner)
        {
            owner = State.UserById(State.Plans.FirstOrDefault(x => x.Id == planId)?.UserId) ?? owner;
        }
    }

    /// <summary>UploadplanParam and GetSetMessageParam of the client, GetPlanParam and GetUserMessageByPlanidParam of the service.</summary>
    public class PlanParam : SignParam
    {
        public string ID { get; set; }

        public string PlanId { get; set; }

        public int Type { get; set; }

        public string Source { get; set; }

        public string ExecTime { get; set; }

        public string PassWord { get; set; }

        public string UploadPathAPI { get; set; }

        public string UploadPathOSS { get; set; }

        public string BIOSNumber { get; set; }

        public int SavaDataDays { get; set; }
    }

    public class PlanListParam : SignParam
    {
        public List<PlanParam> UploadPlanList { get; set; }
    }
}
