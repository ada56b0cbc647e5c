/*
 * Maps a LoginTypeEnum binding value to Visibility using the same rule as Boolean_IValueConverter:
 * Visible on a match with the parameter, or for Account and CAccount against ACLogin, and
 * Collapsed otherwise. A value or parameter that fails the cast gives Collapsed, and ConvertBack
 * returns null.
 */
using RALVORIA.Client.Model;
using System;
using System.Windows;
using System.Windows.Data;

namespace RALVORIA.Client.UI_WPF.UiCore
{
    /// <summary>
    /// 登录类型显示控制
    /// </summary>
    public class Visibility_IValueConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            try
            {
                LoginTypeEnum local = (LoginTypeEnum)value;
                LoginTypeEnum param = (LoginTypeEnum)parameter;

                if (local == param) return Visibility.Visible;
                // An element with ACLogin as its parameter therefore stays visible for both
                // Account and CAccount, while elements with other parameters collapse.
                if ((local == LoginTypeEnum.Account || local == LoginTypeEnum.CAccount) && param == LoginTypeEnum.ACLogin) return Visibility.Visible;
                return Visibility.Collapsed;
            }
            catch (Exception)
            {
                return Visibility.Collapsed;
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return null;
        }
    }
}
