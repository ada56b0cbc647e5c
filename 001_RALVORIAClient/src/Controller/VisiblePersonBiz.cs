/*
 * Loads the role list, reads a folder's visible roles and sets them, each through AccountRoleBiz
 * inside a task started with Task.Factory.StartNew. Every method returns at once and reports later
 * through completed or failed, which are called from within that task, so callers must marshal any
 * UI work themselves. A null result or a Result other than 1 ends in failed, with a fixed fallback
 * text when errMsg is blank.
 */
using System;
using System.Collections.Generic;
using RALVORIA.Client.Biz;
using RALVORIA.Client.Model;
using RALVORIA.Common; 
using RALVORIA.Client.Tools;

namespace RALVORIA.Client.Controller
{
    /// <summary>
    /// 文件权限
    /// </summary>
    public class VisiblePersonBiz
    {
        /// <summary>
        /// searchTxt is captured by the task and sent as Search; its default is an empty string.
        /// </summary>
        public static void GetUserRoleList(Action<List<RoleResultParam>> completed, Action<string> failed, string searchTxt = "")
        {
            System.Threading.Tasks.Task.Factory.StartNew(() =>
            {
                string errMsg = string.Empty;
                // Roles are listed under the parent account. When ParentUserId is blank or equals
                // the text of Uuid.Empty, the UserId from the settings is used instead.
                string parentuserid = FileTools.ReadSysSetIniString("ParentUserId");
                if (string.IsNullOrWhiteSpace(parentuserid) || parentuserid == Uuid.Empty.ToString()) parentuserid = FileTools.ReadSysSetIniString("UserId");
                var userParam = new SearchRoleRequestParam()
                {
                    ParentUserId = parentuserid, // 获取头级节点
                    Search = searchTxt
                };
                var result = AccountRoleBiz.GetRoleList(userParam, out errMsg);
                if (result != null && result.Result == 1)
                {
                    completed(result.Msg);
                }
                else
                {
                    failed(!string.IsNullOrWhiteSpace(errMsg) ? errMsg : "获取系统部门列表失败，请重试！");
                }
            });
        }
        /// <summary>
        /// 获取共享可见人
        /// </summary>
        /// <param name="folderid"></param>
        /// <param name="completed"></param>
        /// <param name="failed"></param>
        public static void GetFolderVisibleRole(string folderid, Action<List<FileRoleResultParam>> completed, Action<string> failed)
        {
            System.Threading.Tasks.Task.Factory.StartNew(() =>
            {
                string errMsg = string.Empty;
                // folderid is passed straight to the business call; this method adds only the
                // threading and the fallback message.
                var result = AccountRoleBiz.GetFolderVisibleRole(folderid, out errMsg);
                if (result != null && result.Result == 1)
                {
                    completed(result.Msg);
                }
                else
                {
                    failed(!string.IsNullOrWhiteSpace(errMsg) ? errMsg : "获取文件夹可见人列表失败，请重试！");
                }
            });
        }
        /// <summary>
        /// 设置文件夹可见人
        /// </summary>
        /// <param name="folderid"></param>
        /// <param name="roleids"></param>
        /// <param name="completed"></param>
        /// <param name="failed"></param>
        public static void SetFolderVisibleRole(string folderid, List<string> roleids, Action completed, Action<string> failed)
        {
            System.Threading.Tasks.Task.Factory.StartNew(() =>
            {
                string errMsg = string.Empty;
                var param = new SetVisibleRoleParam();
                param.FileId = folderid;
                param.RoleIds = roleids;
                var result = AccountRoleBiz.SetFolderVisibleRole(param, out errMsg);
                if (result != null && result.Result == 1)
                {
                    completed(); // 没有返回信息
                }
                else
                {
                    failed(!string.IsNullOrWhiteSpace(errMsg) ? errMsg : "获取文件夹可见人列表失败，请重试！");
                }
            });
        }
    }
}
