/*
 * Wraps the server endpoints for backup plans: counting, listing, inserting, updating and deleting
 * plans, reading plan logs, and clearing or syncing plans tied to a machine. Each method builds or
 * forwards a parameter object, calls SendApi.GetSignParam with a route under
 * Helper.Server.HostUrl, logs the request with ret.Result and returns ret. The static methods take
 * no caller input. They send a fresh GetSetMessageParam or SyncPlanParam, so what identifies the
 * user or machine comes from those types or from CommonMethod's BIOS numbers.
 */
using RALVORIA.Client.Entity;
using RALVORIA.Client.Model;
using RALVORIA.Client.SendHandler;
using RALVORIA.Client.Tools;
using RALVORIA.Common;
using System.Collections.Generic;

namespace RALVORIA.Client.Biz
{
    public class SetMessageBiz
    {
        /// <summary>
        /// 获取备份总数请求
        /// </summary>
        /// <param name="parm"></param>
        /// <param name="msg"></param>
        /// <returns></returns>
        public ApiResult<UploadplanCount> Get_SetCount(GetSetMessageParam parm, out string msg)
        {
            // The response is an UploadplanCount rather than a bare number.
            ApiResult<UploadplanCount> ret = SendApi.GetSignParam<UploadplanCount>(parm, Helper.Server.HostUrl + "Uploadplan/UploadplanCount", out msg);
            LogHelper.WriteParmLog(parm, "获取当前用户备份设置总数【除去本机备份】请求", ret.Result);
            return ret;
        }

        /// <summary>
        /// 获取备份设置请求
        /// </summary>
        /// <param name="parm"></param>
        /// <param name="msg"></param>
        /// <returns></returns>
        public ApiResult<IList<UploadplanEntity>> Get_SetMessage(GetSetMessageParam parm, out string msg)
        {
            // Shares GetSetMessageParam with Get_SetCount but posts to
            // "Uploadplan/UploadplanSearch" and returns the plans themselves.
            ApiResult<IList<UploadplanEntity>> ret = SendApi.GetSignParam<IList<UploadplanEntity>>(parm, Helper.Server.HostUrl + "Uploadplan/UploadplanSearch", out msg);
            LogHelper.WriteParmLog(parm, "获取备份设置列表请求", ret.Result);
            return ret;
        }
        /// <summary>
        /// 删除备份设置
        /// </summary>
        /// <param name="parm"></param>
        /// <returns></returns>
        public ApiResult<string> Delete_SetMessage(DeletePlanParam parm)
        {
            // No out msg is taken, so callers read the outcome only from the returned ApiResult.
            ApiResult<string> ret = SendApi.GetSignParam<string>(parm, Helper.Server.HostUrl + "Uploadplan/UploadplanDelete");
            LogHelper.WriteParmLog(parm, "删除备份设置列表请求", ret.Result);
            return ret;
        }
        /// <summary>
        /// 新增备份设置
        /// </summary>
        /// <param name="parm"></param>
        /// <returns></returns>
        public ApiResult<string> Insert_SetMessage(List<UploadplanParam> parm)
        {
            // The list is wrapped in an UploadplanListParam so the whole batch goes in one
            // request. A second wrapper is built for logging, so the logged object is a separate
            // instance over the same list.
            ApiResult<string> ret = SendApi.GetSignParam<string>(new UploadplanListParam(parm), Helper.Server.HostUrl + "Uploadplan/UploadplanInsert");
            LogHelper.WriteParmLog(new UploadplanListParam(parm), "新增备份设置列表请求", ret.Result);
            return ret;
        }
        /// <summary>
        /// 修改备份设置
        /// </summary>
        /// <param name="parm"></param>
        /// <returns></returns>
        public ApiResult<string> Modify_SetMessage(UploadplanParam parm)
        {
            // Updates one plan at a time, unlike Insert_SetMessage, which takes a list.
            ApiResult<string> ret = SendApi.GetSignParam<string>(parm, Helper.Server.HostUrl + "Uploadplan/UploadplanUpdate");
            LogHelper.WriteParmLog(parm, "修改备份设置请求", ret.Result);
            return ret;
        }
        /// <summary>
        /// 查看备份日志
        /// </summary>
        /// <param name="parm"></param>
        /// <param name="msg"></param>
        /// <returns></returns>
        public ApiResult<IList<UploadLogEntity>> ShowPlanLog(string parm, out string msg)
        {
            // The plan identifier string is wrapped in a ShowPlanLogParam. As with
            // Insert_SetMessage, one instance is sent and another logged. The log label reuses the
            // insert-list text, so these entries share a label with Insert_SetMessage.
            ApiResult<IList<UploadLogEntity>> ret = SendApi.GetSignParam<IList<UploadLogEntity>>(new ShowPlanLogParam(parm), Helper.Server.HostUrl + "UploadLog/LogSearchList", out msg);
            LogHelper.WriteParmLog(new ShowPlanLogParam(parm), "新增备份设置列表请求", ret.Result);
            return ret;
        }
        /// <summary>
        /// 获取当前登录设备备份计划总数
        /// </summary>
        /// <param name="msg"></param>
        /// <returns></returns>
        public static ApiResult<string> GetPlanCount(out string msg)
        {
            // Sends a GetSetMessageParam with no fields set. The log label matches Get_SetCount,
            // though this route returns the count as a string.
            GetSetMessageParam p = new GetSetMessageParam();
            ApiResult<string> ret = SendApi.GetSignParam<string>(p, Helper.Server.HostUrl + "Uploadplan/GetExcCurrentPlanCount", out msg);
            LogHelper.WriteParmLog(p, "获取当前用户备份设置总数【除去本机备份】请求", ret.Result);
            return ret;
        }
        /// <summary>
        /// 清除当前账号其他设备的备份计划
        /// </summary>
        /// <param name="msg"></param>
        /// <returns></returns>
        public static ApiResult<string> ClearExcCurrentPlan(out string msg)
        {
            // Sends the same empty request to "Uploadplan/ClearExcCurrentPlan".
            GetSetMessageParam p = new GetSetMessageParam();
            ApiResult<string> ret = SendApi.GetSignParam<string>(p, Helper.Server.HostUrl + "Uploadplan/ClearExcCurrentPlan", out msg);
            LogHelper.WriteParmLog(p, "清除当前用户其他电脑的备份计划请求", ret.Result);
            return ret;
        }
        /// <summary>
        /// 同步当前账号其他设备的备份计划请求
        /// </summary>
        /// <param name="msg"></param>
        /// <returns></returns>
        public static ApiResult<string> SyncPlanCurrentBIOS(out string msg)
        {
            // Same empty request type as the two methods above; only the route
            // "Uploadplan/SyncPlanCurrentBIOS" differs.
            GetSetMessageParam p = new GetSetMessageParam();
            ApiResult<string> ret = SendApi.GetSignParam<string>(p, Helper.Server.HostUrl + "Uploadplan/SyncPlanCurrentBIOS", out msg);
            LogHelper.WriteParmLog(p, "同步当前用户其他电脑的备份计划请求", ret.Result);
            return ret;
        }
        /// <summary>
        /// 同步备份计划
        /// </summary>
        /// <param name="msg"></param>
        /// <returns></returns>
        public static ApiResult<string> SyncPlanBIOS(out string msg)
        {
            SyncPlanParam p = new SyncPlanParam();

            // Both the old and the current BIOS numbers are sent, so the server receives the old
            // and new machine identifiers together in one request.
            p.OldBIOSNumber = CommonMethod.GetOldBIOSNumber();
            p.BIOSNumber = CommonMethod.GetBIOSNumber();
            ApiResult<string> ret = SendApi.GetSignParam<string>(p, Helper.Server.HostUrl + "Uploadplan/SyncPlanBIOS", out msg);
            LogHelper.WriteParmLog(p, "同步备份计划", ret.Result);
            return ret;
        }
    }
}
