/*
 * Signed request types for scheduled uploads. UploadplanParam describes one plan. Its constructor
 * takes every field except ID, which stays null until the caller assigns it. UploadplanListParam
 * wraps a list of plans so that they go out in one request. DeletePlanParam carries the plan ids
 * to remove. ShowPlanLogParam names a single plan whose log is wanted. All of these wrappers store
 * the caller's values exactly as given.
 */
using RALVORIA.Common;
using System;
using System.Collections.Generic;

namespace RALVORIA.Client.Model
{
    public class UploadplanParam : SignParam
    {
        /// <summary>
        /// ExecTime is passed as a string, so its format is whatever the caller builds.
        /// </summary>
        public UploadplanParam(int Type, string Source, string ExecTime, string PassWord, string UploadPathAPI, string UploadPathOSS,string BIOSNumber,int SavaDataDays)
        {
            this.Type = Type;
            this.Source = Source;
            this.ExecTime = ExecTime;
            this.PassWord = PassWord;
            this.UploadPathAPI = UploadPathAPI;
            this.UploadPathOSS = UploadPathOSS;
            this.BIOSNumber = BIOSNumber;
            this.SavaDataDays = SavaDataDays;
        }
        /// <summary>
        /// 主键
        /// </summary>
        public string ID { get; set; }

        /// <summary>
        /// 定时类型：0：定时时间 1：周期（天） 2：立即执行
        /// </summary>
        public int Type { get; set; }

        /// <summary>
        /// 客户端上传的源文件目录
        /// </summary>
        public string Source { get; set; }

        /// <summary>
        /// 执行的时间
        /// </summary>
        public string ExecTime { get; set; }

        /// <summary>
        /// 客户端的访问密码
        /// </summary>
        public string PassWord { get; set; }

        /// <summary>
        /// 上传的目的地址
        /// </summary>
        public string UploadPathAPI { get; set; }
        /// <summary>
        /// 上传的目的地址
        /// </summary>
        public string UploadPathOSS { get; set; }

        /// <summary>
        /// 绑定BIOS编号
        /// </summary>
        public string BIOSNumber { get; set; }

        /// <summary>
        /// 数据保存天数
        /// </summary>
        public int SavaDataDays { get; set; }


    }
    /// <summary>
    /// Keeps the caller's list, so changes made to it before sending go out with the request.
    /// </summary>
    public class UploadplanListParam : SignParam
    {
        public UploadplanListParam(List<UploadplanParam> UploadPlanList)
        {
            this.UploadPlanList = UploadPlanList;
        }
        public List<UploadplanParam> UploadPlanList { get; set; }
    }
    /// <summary>
    /// One call can remove several plans by id.
    /// </summary>
    public class DeletePlanParam : SignParam
    {
        public DeletePlanParam(List<string> Ids)  
        {
            this.Ids = Ids;
        }
        public List<string> Ids { get; set; }
    }
    public class ShowPlanLogParam : SignParam
    {
        public ShowPlanLogParam(string PlanId)
        {
            this.PlanId = PlanId;
        }
        public string PlanId { get; set; }
    }
}
