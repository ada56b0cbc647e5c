/*
 * Wraps the server's file-sharing endpoints so that each one is a single call. Each public method
 * takes a request object and builds the URL by appending a fixed path under SharedFile/ to
 * Server.HostUrl. It passes both to SendApi.GetSignParam along with the result type it expects,
 * and that call also fills the out message. The request and result.Result are then written through
 * LogHelper.WriteParmLog with a short label, and the ApiResult is returned unchanged. The class
 * has no fields, so calls share no state and need no particular order.
 */
using RALVORIA.Client.Entity;
using RALVORIA.Client.Helper;
using RALVORIA.Client.Model;
using RALVORIA.Client.Tools;
using RALVORIA.Common;
using System.Collections.Generic;

namespace RALVORIA.Client.Biz
{
    /// <summary>
    /// Has no fields and no constructor, so a new instance behaves exactly like a reused one.
    /// </summary>
    public class ShareBiz
    {
        #region 共享账号列表
        /// <summary>
        /// 获取共享账号
        /// <para>描述：用户获取共享账号列表</para>
        /// </summary>
        /// <param name="param"></param>
        /// <param name="msg"></param>
        /// <returns></returns>
        public ApiResult<List<ShareUserParam>> GetShareUserList(ShareUserParam param,out string msg)
        {
            // ShareUserParam is both the request type and the element type of the returned list;
            // msg is assigned by GetSignParam, which satisfies the out contract of this method.
            var result = SendApi.GetSignParam<List<ShareUserParam>>(param, Server.HostUrl + "SharedFile/GetAccountList", out msg);
            // Uses the same log label as GetShareAccountList, so the label alone does not tell the
            // two calls apart in the log.
            LogHelper.WriteParmLog(param, "获取账号列表", result.Result);
            return result;
        }
        /// <summary>
        /// 搜索账户列表
        /// </summary>
        /// <param name="param"></param>
        /// <param name="msg"></param>
        /// <returns></returns>
        public ApiResult<List<ShareAccountParam>> GetShareAccountList(SearchShareUserParam param, out string msg)
        {
            // SearchShareUserParam is ShareUserParam plus SearchFilter; each ShareAccountParam in
            // the reply derives its DepartmentAccountCount from its own ListUsers.
            var result = SendApi.GetSignParam<List<ShareAccountParam>>(param, Server.HostUrl + "SharedFile/GetShareAccountList", out msg);
            LogHelper.WriteParmLog(param, "获取账号列表", result.Result);
            return result;
        }
        #endregion

        #region 共享文件增删查改
        /// <summary>
        /// 批量删除设置了共享的文件
        /// <para>描述：删除设置了共享的文件</para>
        /// </summary>
        /// <param name="param"></param>
        /// <param name="msg"></param>
        /// <returns></returns>
        public ApiResult<string> DeleteShareFile(ShareDelFileParam param, out string msg)
        {
            // One call removes every folder listed in FolderIds for the given UserId; the string
            // result is passed back as the server sends it.
            var result = SendApi.GetSignParam<string>(param, Server.HostUrl + "SharedFile/SharedDelFiles", out msg);
            LogHelper.WriteParmLog(param, "删除分享文件记录", result.Result);
            return result;
        }

        /// <summary>
        /// 获取指定用户共享文件夹
        /// <para>描述：获取指定用户共享文件夹</para> 
        /// </summary>
        /// <param name="param"></param>
        /// <param name="msg"></param>
        /// <returns></returns>
        public ApiResult<IList<FilesEntity>> GetShareFolderList(SearchFileParam param, out string msg)
        {
            // SearchFileParam declares no members of its own, so the request carries only what
            // SignParam holds; the reply is requested as IList<FilesEntity>.
            var result = SendApi.GetSignParam<IList<FilesEntity>>(param, Server.HostUrl + "SharedFile/GetSharedFilesByUserId", out msg);
            LogHelper.WriteParmLog(param, "获取共享文件夹文件", result.Result);
            return result;
        }

        /// <summary>
        /// 根据用户Id获取共享文件数量
        /// <para>描述：根据用户Id获取共享文件数量</para>
        /// </summary>
        /// <param name="param"></param>
        /// <param name="msg"></param>
        /// <returns></returns>
        public ApiResult<string> GetUnReadShareCount(ShareCountParam param, out string msg)
        {
            // The count is typed as string, so any numeric use needs parsing first.
            var result = SendApi.GetSignParam<string>(param, Server.HostUrl + "SharedFile/GetUnReadShareCount", out msg);
            LogHelper.WriteParmLog(param, "获取未读文件数量", result.Result);
            return result;
        }

        /// <summary>
        /// 设置未读文件的状态
        /// 描述：避免振铃
        /// </summary>
        /// <param name="param"></param>
        /// <param name="msg"></param>
        /// <returns></returns>
        public ApiResult<string> SetUnReadShareStatus(ShareCountParam param, out string msg)
        {
            // Takes the same ShareCountParam as GetUnReadShareCount, so the same UserId object can
            // be passed to both calls.
            var result = SendApi.GetSignParam<string>(param, Server.HostUrl + "SharedFile/SetUnReadShareStatus", out msg);
            LogHelper.WriteParmLog(param, "设置未读文件状态失败", result.Result);
            return result;
        }
        #endregion

        #region 内部共享
        /// <summary>
        /// 查询内部分享列表
        /// </summary>
        /// <param name="param"></param>
        /// <param name="msg"></param>
        /// <returns></returns>
        public ApiResult<List<SharedfoldersEntity>> SearchShareFiles(SharedFileOpeParam param, out string msg)
        {
            // The relative path is sent exactly as written and has to match the server route
            // character for character.
            var result = SendApi.GetSignParam<List<SharedfoldersEntity>>(param, Server.HostUrl + "SharedFile/ShearchSharedFilesList", out msg);
            LogHelper.WriteParmLog(param, "查询内部分享列表", result.Result);
            return result;
        }

        /// <summary>
        /// 取消内部连接文件的分享
        /// </summary>
        /// <param name="param"></param>
        /// <param name="msg"></param>
        /// <returns></returns>
        public ApiResult<string> DeleteShareFiles(SharedFileOpeParam param, out string msg)
        {
            // Uses the same SharedFileOpeParam type as SearchShareFiles; only the URL decides
            // whether the call lists or cancels shares.
            var result = SendApi.GetSignParam<string>(param, Server.HostUrl + "SharedFile/DeleteSharedFiles", out msg);
            LogHelper.WriteParmLog(param, "取消内部分享", result.Result);
            return result;
        }

        /// <summary>
        /// 分享文件给指定账户
        /// </summary>
        /// <param name="param"></param>
        /// <param name="msg"></param>
        /// <returns></returns>
        public ApiResult<string> GenerateShareFile(ShareFileParam param, out string msg)
        {
            // The ShareFileParam request goes to SharedFilesToAccounts; the string result is
            // returned as received.
            var result = SendApi.GetSignParam<string>(param, Server.HostUrl + "SharedFile/SharedFilesToAccounts", out msg);
            LogHelper.WriteParmLog(param, "分享文件给指定账户", result.Result);
            return result;
        }
        #endregion

        #region 链接分享
        /// <summary>
        /// 查询链接分享列表
        /// </summary>
        /// <param name="param"></param>
        /// <param name="msg"></param>
        /// <returns></returns>
        public ApiResult<List<SharedlinksEntity>> SearchShareLinks(SharedlinksOpeParam param, out string msg)
        {
            // Link shares are handled like internal shares, but through the SharedlinksOpeParam
            // request type and the SharedlinksEntity result type.
            var result = SendApi.GetSignParam<List<SharedlinksEntity>>(param, Server.HostUrl + "SharedFile/ShearchSharedLinksList", out msg);
            LogHelper.WriteParmLog(param, "查询链接分享列表", result.Result);
            return result;
        }

        /// <summary>
        /// 取消连接文件的分享
        /// </summary>
        /// <param name="param"></param>
        /// <param name="msg"></param>
        /// <returns></returns>
        public ApiResult<string> DeleteShareLinks(SharedlinksOpeParam param, out string msg)
        {
            // Shares SharedlinksOpeParam with SearchShareLinks; only the path differs.
            var result = SendApi.GetSignParam<string>(param, Server.HostUrl + "SharedFile/DeleteSharedLinks", out msg);
            LogHelper.WriteParmLog(param, "取消链接分享", result.Result);
            return result;
        }

        /// <summary>
        /// 创建链接分享
        /// </summary>
        /// <param name="param"></param>
        /// <param name="msg"></param>
        /// <returns></returns>
        public ApiResult<string> GenerateShareLink(ShareLinkParam param, out string msg)
        {
            // Posts ShareLinkParam to SharedFilesByLink and returns the server's string reply
            // without examining it.
            var result = SendApi.GetSignParam<string>(param, Server.HostUrl + "SharedFile/SharedFilesByLink", out msg);
            LogHelper.WriteParmLog(param, "创建链接分享", result.Result);
            return result;
        }
        #endregion
    }
}
