// Part of the server stand-in (see Program.cs): Account/GetAccountInfo and Account/GetUserInfo.
using RALVORIA.Common;
using System;
using System.Collections.Generic;

namespace RALVORIA.StubServer.Controllers
{
    public partial class AccountController : Controller
    {
        /// <summary>The account record of UserId (the caller's when empty), of the caller's company.</summary>
        public object GetAccountInfo(AccParam p)
        {
            User u = string.IsNullOrEmpty(p.UserId) ? Caller : State.UserById(p.UserId);
            if (Caller == null)
                return Fail<AccountView>(NotSignedIn);
            if (u == null || u.AccountId != Caller.AccountId)
                return Fail<AccountView>("账号不存在");
            return Ok(ToView(u));
        }

        public object GetUserInfo(UserParam p)
        {
            User u = string.IsNullOrEmpty(p.UserId) ? Caller : State.UserById(p.UserId);
            if (Caller == null)
                return Fail<UserView>(NotSignedIn);
            if (u == null || u.AccountId != Caller.AccountId)
                return Fail<UserView>("账号不存在");
            return Ok(UserView.Of(State, u));
        }

        /// <summary>AccResultParam of the client; ViewInfo 1 marks the caller's own record.</summary>
        protected AccountView ToView(User u)
        {
            return new AccountView
            {
                ViewInfo = u == Caller ? 1 : 0,
                NickName = u.NickName,
                Id = u.Id,
                UserId = u.Id,
                UserName = u.UserName,
                PassWord = u.PassWord,
                Phone = u.Phone,
                ParentUserId = u.ParentUserId,
                ParentAccountId = u.AccountId,
                CreatedTime = u.CreatedTime,
                ModifiedTime = u.ModifiedTime,
                IsDelete = u.IsDelete,
                IsManager = u.IsManager,
                AccountRoleId = u.RoleId,
                AccountRoleName = State.Department(u.RoleId),
                WxOpenId = u.WxOpenId,
                WxUnionId = u.WxUnionId,
                WxToken = u.WxToken,
                WxInfo = u.WxInfo,
                usedUserCount = State.ActiveSubs(State.MainOf(u))
            };
        }
    }

    /// <summary>AccRequestParam of the client.</summary>
    public class AccParam : SignParam
    {
        public string UserId { get; set; }

        public List<string> UserIds { get; set; }

        public string RoleId { get; set; }

        public List<string> RoleIds { get; set; }

        public string ParentUserId { get; set; }
    }

    /// <summary>UserRequestParam of the client.</summary>
    public class UserParam : SignParam
    {
        public string ChildAccountID { get; set; }

        public string UserId { get; set; }

        public string ChildUserName { get; set; }

        public string Password { get; set; }

        public string Phone { get; set; }

        public string ParentUserId { get; set; }

        public int IsDelete { get; set; }

        public int IsManager { get; set; }

        public string RoleId { get; set; }

        public string RoleName { get; set; }
    }

    public class AccountView
    {
        public int ViewInfo { get; set; }

        public string NickName { get; set; }

        public string Id { get; set; }

        public string UserId { get; set; }

        public string UserName { get; set; }

        public string PassWord { get; set; }

        public string Phone { get; set; }

        public string ParentUserId { get; set; }

        public string ParentAccountId { get; set; }

        public DateTime CreatedTime { get; set; }

        public DateTime ModifiedTime { get; set; }

        public int IsDelete { get; set; }

        public int IsManager { get; set; }

        public string AccountRoleId { get; set; }

        public string AccountRoleName { get; set; }

        public string WxOpenId { get; set; }

        public string WxUnionId { get; set; }

        public string WxToken { get; set; }

        public string WxInfo { get; set; }

        public int usedUserCount { get; set; }
    }

    /// <summary>
    /// A user record as the client's UserResultParam and the service's UserEntity read it (ids
    /// that are Uuid there are never empty text).
    /// </summary>
    public class UserView
    {
        public string Id { get; set; }

        public string Name { get; set; }

        public string AccountId { get; set; }

        public DateTime CreatedTime { get; set; }

        public string NickName { get; set; }

        public string CreatorId { get; set; }

        public int Total { get; set; }

        public DateTime Endtime { get; set; }

        public string AKId { get; set; }

        public string RoleId { get; set; }

        public string ParentUserId { get; set; }

        public string WxOpenId { get; set; }

        public string WxUnionId { get; set; }

        public string WxToken { get; set; }

        public string WxInfo { get; set; }

        public int usedUserCount { get; set; }

        public static UserView Of(State state, User u)
        {
            User main = state.MainOf(u);
            return new UserView
            {
                Id = u.Id,
                Name = u.UserName,
                AccountId = u.AccountId,
                CreatedTime = u.CreatedTime,
                NickName = u.NickName,
                CreatorId = main.Id,
                Total = (int)Math.Min(main.Total, int.MaxValue),
                Endtime = main.EndTime,
                AKId = string.Empty,
                RoleId = string.IsNullOrEmpty(u.RoleId) ? State.Empty : u.RoleId,
                ParentUserId = u.ParentUserId,
                WxOpenId = u.WxOpenId,
                WxUnionId = u.WxUnionId,
                WxToken = u.WxToken,
                WxInfo = u.WxInfo,
                usedUserCount = state.ActiveSubs(main)
            };
        }
    }
}
