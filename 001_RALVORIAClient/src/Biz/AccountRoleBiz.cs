/*
 * Wraps six server endpoints under the "AccountRole/" route as static one-call methods. Each
 * method sends one parameter object through SendApi.GetSignParam to Server.HostUrl plus a route,
 * logs the parameter, a label and ret.Result through LogHelper.WriteParmLog, and returns the
 * ApiResult unchanged. The class has no fields, so calls share no state and can be made in any
 * order. Any status text from a call comes back through the out msg argument.
 */
namespace RALVORIA.Client.Biz
{
    using Model;
    using RALVORIA.Client.Tools;
    using RALVORIA.Common;
    using RALVORIA.Client.Helper;
    using System.Collections.Generic;

    /// <summary>
    /// 部门数据操作类
    /// </summary>
    public class AccountRoleBiz
    {
        /// <summary>
        /// 获取相应部门显示列表
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public static ApiResult<List<RoleResultParam>> GetRoleList(SearchRoleRequestParam param,out string msg)
        {
            // The URL is Server.HostUrl and the route joined with no separator, so HostUrl must
            // already end in "/". For example, a HostUrl ending in "api/" gives
            // "api/AccountRole/ShearchAccountRoleList", while one ending in "api" would give
            // "apiAccountRole/...".
            ApiResult<List<RoleResultParam>> ret = SendApi.GetSignParam<List<RoleResultParam>>(param, Server.HostUrl + "AccountRole/ShearchAccountRoleList", out msg);
            // Logging runs after the call and reads ret.Result, so it needs a non-null ret. If ret
            // were null, this line would throw and the caller would get the exception rather than
            // a result.
            LogHelper.WriteParmLog<SearchRoleRequestParam>(param, "获取相应部门列表", ret.Result);
            return ret;
        }

        /// <summary>
        /// 创建部门
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public static ApiResult<string> CreatedRoleFunc(RoleRequestParam param, out string msg)
        {
            // Creation and the rename below take the same RoleRequestParam type, and only the
            // route differs, so the route alone decides whether the server creates or renames.
            ApiResult<string> ret = SendApi.GetSignParam<string>(param, Server.HostUrl + "AccountRole/OpenSubAccountRole",out msg);
            LogHelper.WriteParmLog<RoleRequestParam>(param, "创建部门", ret.Result);
            return ret;
        }

        /// <summary>
        /// 修改部门名称
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public static ApiResult<string> UpdateRoleFunc(RoleRequestParam param, out string msg)
        {
            ApiResult<string> ret = SendApi.GetSignParam<string>(param, Server.HostUrl + "AccountRole/UpdateRoleName",out msg);
            LogHelper.WriteParmLog<RoleRequestParam>(param, "更新部门", ret.Result);
            return ret;
        }

        /// <summary>
        /// 删除部门
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public static ApiResult<string> DeleteRoleList(AccRequestParam param, out string msg)
        {
            // Deletion takes AccRequestParam rather than RoleRequestParam, so a caller holding a
            // RoleRequestParam from create or rename has to build a different object here.
            ApiResult<string> ret = SendApi.GetSignParam<string>(param, Server.HostUrl + "AccountRole/DeleteAccountRole",out msg);
            LogHelper.WriteParmLog<AccRequestParam>(param, "删除部门", ret.Result);
            return ret;
        }

        /// <summary>
        /// 获取某个文件夹可见部门列表
        /// </summary>
        /// <param name="folderid"></param>
        /// <returns></returns>
        public static ApiResult<List<FileRoleResultParam>> GetFolderVisibleRole(string folderid,out string msg)
        {
            // The bare folder id is wrapped into a GetVisibleRoleParam here, so callers pass only
            // the id, and the same object is both sent and logged.
            GetVisibleRoleParam param = new GetVisibleRoleParam()
            {
                Foldersid = folderid
            };
            ApiResult<List<FileRoleResultParam>> ret = SendApi.GetSignParam<List<FileRoleResultParam>>(param, Server.HostUrl + "AccountRole/GetFolderVisibleRole",out msg);
            LogHelper.WriteParmLog<GetVisibleRoleParam>(param, "获取文件夹可见部门列表", ret.Result);
            return ret;
        }

        /// <summary>
        /// 设置某个文件夹的可见部门
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public static ApiResult<string> SetFolderVisibleRole(SetVisibleRoleParam param, out string msg)
        {
            // This is the write side of GetFolderVisibleRole above: that method reads the roles
            // visible for a folder, and this one sets them.
            ApiResult<string> ret = SendApi.GetSignParam<string>(param, Server.HostUrl + "AccountRole/SetFolderVisibleRole", out msg);
            LogHelper.WriteParmLog<SetVisibleRoleParam>(param, "设置文件夹可见人", ret.Result);
            return ret;
        }
    }
}
