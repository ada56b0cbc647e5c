// Part of the server stand-in (see Program.cs): the rest of Uploadplan/* that the client calls (edit,
// delete, re-keying to this machine's id) and UploadLog/LogSearchList, the log of a plan.
using RALVORIA.Common;
using System;
using System.Collections.Generic;
using System.Linq;

namespace RALVORIA.StubServer.Controllers
{
    public partial class UploadplanController
    {
        /// <summary>
        /// The caller's plan ID takes the values sent, under a new Id that its log and backups move to:
        /// the service syncs its jobs by Id, so it drops the old schedule and takes the new one.
        /// </summary>
        public object UploadplanUpdate(PlanParam p)
        {
            if (Caller == null)
                return Fail<string>(NotSignedIn);
            UploadPlan plan = State.Plans.FirstOrDefault(x => x.Id == p.ID && x.UserId == Caller.Id);
            if (plan == null)
                return Fail<string>("备份计划不存在");
            plan.Id = State.NewId();
            State.UploadLogs.Where(x => x.PlanId == p.ID).ToList().ForEach(x => x.PlanId = plan.Id);
            State.Files.Where(x => x.Planid == p.ID).ToList().ForEach(x => x.Planid = plan.Id);
            plan.Type = p.Type;
            plan.Source = p.Source;
            plan.ExecTime = p.ExecTime;
            plan.PassWord = p.PassWord;
            plan.UploadPathAPI = p.UploadPathAPI;
            plan.UploadPathOSS = p.UploadPathOSS;
            plan.BIOSNumber = p.BIOSNumber;
            plan.SavaDataDays = p.SavaDataDays;
            return Ok("保存成功");
        }

        /// <summary>Deletes the caller's plans Ids, all or none.</summary>
        public object UploadplanDelete(PlanIdsParam p)
        {
            if (Caller == null)
                return Fail<string>(NotSignedIn);
            List<string> ids = p.Ids ?? new List<string>();
            if (ids.Count == 0 || ids.Any(id => !State.Plans.Any(x => x.Id == id && x.UserId == Caller.Id)))
                return Fail<string>("备份计划不存在");
            State.Plans.RemoveAll(x => ids.Contains(x.Id));
            return Ok("删除成功");
        }

        /// <summary>The caller's plans of machine OldBIOSNumber move to BIOSNumber (success also when there is none).</summary>
        public object SyncPlanBIOS(SyncPlanParam p)
        {
            if (Caller == null)
                return Fail<string>(NotSignedIn);
            if (!string.IsNullOrEmpty(p.OldBIOSNumber) && !string.IsNullOrEmpty(p.BIOSNumber))
                foreach (UploadPlan plan in State.Plans.Where(x => x.UserId == Caller.Id && string.Equals(x.BIOSNumber, p.OldBIOSNumber, StringComparison.OrdinalIgnoreCase)))
                    plan.BIOSNumber = p.BIOSNumber;
            return Ok("同步成功");
        }
    }

    public partial class UploadLogController
    {
        /// <summary>The log of the caller's plan PlanId, newest first.</summary>
        public object LogSearchList(PlanParam p)
        {
            if (Caller == null)
                return Fail<List<UploadLog>>(NotSignedIn);
            if (!State.Plans.Any(x => x.Id == p.PlanId && x.UserId == Caller.Id))
                return Fail<List<UploadLog>>("备份计划不存在");
            return Ok(State.UploadLogs.Where(x => x.PlanId == p.PlanId).OrderByDescending(x => x.CreatedTime).ToList());
        }
    }

    /// <summary>DeletePlanParam of the client.</summary>
    public class PlanIdsParam : SignParam
    {
        public List<string> Ids { get; set; }
    }

    /// <summary>SyncPlanParam of the client.</summary>
    public class SyncPlanParam : SignParam
    {
        public string OldBIOSNumber { get; set; }

        public string BIOSNumber { get; set; }
    }
}
