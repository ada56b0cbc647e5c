/*
 * Converts a LoginTypeEnum binding value to a bool. The result is true when the value equals the
 * enum given as ConverterParameter, or when the value is Account or CAccount and the parameter is
 * ACLogin. Any failed cast, for example a null value, gives false, and ConvertBack returns null.
 */
using RALVORIA.Client.Model;
using System;
using System.Windows;
using System.Windows.Data;

namespace RALVORIA.Client.UI_WPF.UiCore
{
    /// <summary>
    /// 登录类型匹配转换
    /// </summary>
    public class Boolean_IValueConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            try
            {
                LoginTypeEnum local = (LoginTypeEnum)value;
                LoginTypeEnum param = (LoginTypeEnum)parameter;

                if (local == param) return true;
                // For example, value CAccount with parameter ACLogin gives true, while value
                // ACLogin with parameter Account gives false.
                if ((local == LoginTypeEnum.Account || local == LoginTypeEnum.CAccount) && param == LoginTypeEnum.ACLogin) return true;
                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return null;
        }
    }
}
