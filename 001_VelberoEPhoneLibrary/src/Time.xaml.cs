/*
 * Code-behind for a user control that shows the current local time as 12-hour text with AM or PM
 * in lbl_Time. The constructor fills the label once and builds a DispatcherTimer, which starts
 * only when UserControl_Loaded runs and then refreshes the label every ten seconds.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Windows.Threading;

namespace Velbero.EPhone.Library
{
    public partial class Time : UserControl
    {
        DispatcherTimer timer; 
        public Time()
        {
            // Required to initialize variables
            InitializeComponent();
            timer = new DispatcherTimer();
            timer.Interval = new TimeSpan(0, 0, 10);
            timer.Tick += new EventHandler(timer_Tick);
            lbl_Time.Content = GetTimeDisplayString();
            
        }

        void timer_Tick(object sender, EventArgs e)
        {
            lbl_Time.Content = GetTimeDisplayString();
        }

        string GetTimeDisplayString()
        {
            DateTime now = DateTime.Now;
            string hourText = "";
             // Minutes are padded to two digits, so 7 becomes "07".
             string minBuff = now.Minute<10?"0"+now.Minute.ToString():now.Minute.ToString();
            if (now.Hour < 12)  //上午
            {
                // Hour 0 shows as 12, so 00:05 reads 12:05 AM.
                hourText = (now.Hour == 0 ? 12 : now.Hour).ToString();
                minBuff += " AM";
            }               
            else
            {
                // Noon stays 12, and hours 13 to 23 drop by 12, so 15:30 reads 3:30 PM.
                hourText = (now.Hour == 12 ? 12 : now.Hour - 12).ToString();
                minBuff += " PM";
            }

            return hourText + ":" + minBuff;

        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            this.timer.Start();
        }
    }
}
