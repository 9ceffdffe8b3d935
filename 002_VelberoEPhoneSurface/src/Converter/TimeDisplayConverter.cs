namespace Velbero.EPhone.Surface.Converter {
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Ink;
    using System.Windows.Media.Animation;
    using Velbero.EPhone.Library;
    using Velbero.EPhone.PhoneService;
    using System.Windows.Data;
    /// <summary>
    /// Formats a message time for display: today shows a half-day marker plus "h:mm", yesterday
    /// shows a marker plus the 24-hour "HH:mm", anything older shows "yy-M-d".
    /// </summary>
    class TimeDisplayConverter : IValueConverter {
        #region IValueConverter Members
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture) {
            if (value is DateTime) {
                DateTime now = DateTime.Now;
                DateTime Time = (DateTime)value;
                string display = "";
                if (Time.Date == now.Date) {
                    if (Time.Hour >= 12)
                        display = "下午 ";
                    else
                        display = "上午 ";
                    return display + Time.ToString("h:mm");
                } else if (Time.Date == now.Date.AddDays(-1)) {
                    display = "昨天 ";
                    // Unlike the today branch, the 24-hour clock tells morning from evening: 21:05
                    // yesterday shows as "21:05".
                    return display + Time.ToString("HH:mm");
                } else {
                    return Time.ToString("yy-M-d");
                }
            } else {
                // Non-DateTime input is passed through as text; a null value throws here.
                return value.ToString();
            }
        }
        /// <summary>
        /// One-way only; the label never writes back.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture) {
            return null;
        }
        #endregion
    }
}
