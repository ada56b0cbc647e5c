/*
 * Request parameter types built on SignParam, each adding its own fields: a plan id, a user id, an
 * address, a file id, or the upload details in UploadFileParam.
 */
using RALVORIA.Common;
using System;

namespace RALVORIA.WinService
{
    public class GetUserMessageByPlanidParam: SignParam
    {
        public string PlanId { get; set; }
    }
    public class GetUserByUserIdParam : SignParam
    {
        public string UserId { get; set; }
    }
    public class DeleteFileParam : SignParam
    {
        public string Address { get; set; }
    }
    public class UploadComplete : SignParam
    {
        public string FileId { get; set; }
    }

    /// <summary>
    /// SaveOverDay is nullable, so the number of days can be left unset, unlike the int fields
    /// around it.
    /// </summary>
    public class UploadFileParam : SignParam
    {
        public string Address { get; set; }

        public int FileSize { get; set; }

        public string PassWord { get; set; }

        public int Type { get; set; }

        /// <summary>
        /// 文件数据保存天数
        /// </summary>
        public int? SaveOverDay { get; set; }

        public int State { get; set; }

        public string Planid { get; set; }

        public string ParentUserId { get; set; }

        public string ParentAccountId { get; set; }

        public int IsRoleRootFolder { get; set; }
    }
}
