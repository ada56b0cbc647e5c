/*
 * Extends UserEntity with file-permission fields for one user and derives display values from
 * IsManager. A manager row shows a fixed notice and a hidden icon. Other rows show an empty notice
 * and a visible icon.
 */
using RALVORIA.Common;
using System.Runtime.CompilerServices;
using System.Windows;

namespace RALVORIA.Client.Model
{
    public class AuthorityUser : UserEntity
    {

        public string ShortName
        {
            get
            {
                // Recomputed on every read from IsManager, so the returned text always follows the
                // current flag.
                if (IsManager)
                {
                    return "不可修改管理员权限";
                }
                return string.Empty;
            }
        }

        public Uuid FilesId { get; set; }

        public Uuid UserId { get; set; }

        public int IsVisible { get; set; }

        public int IsEditor { get; set; }

        public bool IsManager { get; set; }

        /// <summary>
        /// Hidden keeps the icon's layout space, so rows stay aligned whether or not the icon
        /// shows.
        /// </summary>
        public Visibility IsShowIcon
        {
            get
            {
                if (IsManager)
                {
                    return Visibility.Hidden;
                }
                return Visibility.Visible;
            }
        }
        /// <summary>
        /// 用户
        /// </summary>
        public Visibility UserGridVisibility { get; set; } = Visibility.Visible;
        /// <summary>
        /// 搜索添加
        /// </summary>
        public Visibility AddGridVisibility { get; set; } = Visibility.Collapsed;

    }
}
