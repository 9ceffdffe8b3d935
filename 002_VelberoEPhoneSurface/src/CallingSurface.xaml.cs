/*
 * Runs an active call screen. On Loaded it shows the number, records the start time and starts a
 * one-second timer that updates the elapsed-time label. Ending the call stops the timer and saves
 * a CallHistory entry with the start time and the duration in whole seconds. It then plays the
 * "Ending" storyboard and removes this surface when the storyboard completes.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using Velbero.EPhone.Library;
using Velbero.EPhone.PhoneService;
using System.Windows.Threading;

namespace Velbero.EPhone.Surface
{
    public partial class CallingSurface : UserControl, ISurface
    {
        string CallNumber;
        private DispatcherTimer timer;
        DateTime startCallTime;
        /// <summary>
        /// Stored as given and copied into the saved history entry.
        /// </summary>
        CallType callType;
        public CallingSurface(IPhoneView PhoneView,string DialNumber,CallType CallType)
        {
            ParentView = PhoneView;
            CallNumber = DialNumber;
            callType = CallType;
            InitializeComponent();
        }

        private void btn_FinishCall_Click(object sender, RoutedEventArgs e)
        {
            // timer is created on Loaded, so clicking before Loaded would throw on null. A stopped
            // timer means the call has already ended, so a repeat click during the fade is skipped.
            if (!timer.IsEnabled)
            {
                return;
            }
            timer.Stop();
            AddCallHistory();

            Storyboard storyboard = (Storyboard)this.Resources["Ending"];
            // The surface stays on screen until the storyboard finishes, because removal happens
            // only in this Completed handler.
            storyboard.Completed += delegate(object s, EventArgs ea)
            {
                ParentView.RemoveSurface(this);
            };
            storyboard.Begin();
        }

        void AddCallHistory()
        {
            CallHistory callHistory = new CallHistory()
            {
                Number = CallNumber,
                Type = callType,
                Time = startCallTime,
                Duration = (int)(DateTime.Now - startCallTime).TotalSeconds
            };

            ParentView.CallHistoryService.Add(callHistory);
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {            
            lbl_Calling.Content = CallNumber;
            StartCountCallingTime();
        }

        void StartCountCallingTime()
        {
            timer = new DispatcherTimer();
            timer.Interval = new TimeSpan(0, 0, 1);
            timer.Tick += new EventHandler(timer_Tick);

            // The start time is taken when the surface loads, not when it is constructed, so the
            // duration runs from Loaded to the finish click.
            startCallTime = DateTime.Now;
            timer.Start();
        }
        void timer_Tick(object sender, EventArgs e)
        {
            // Hours excludes whole days, so the hour count wraps after 24 hours.
            TimeSpan interval = DateTime.Now - startCallTime;

            string text = "";
            text += interval.Hours.ToString() + "：";
            text += interval.Minutes.ToString() + "：";
            // The parts are not zero-padded and are joined by a full-width colon, so 65 seconds
            // shows as 0：1：5.
            text += interval.Seconds.ToString() ;

            lbl_CallTime.Content = text;
        }

        #region ISurface Members
        public IPhoneView ParentView { get; set; }

        public bool ShowStateBar
        {
            get { return true; }
        }

        public FrameworkElement DisplayControl
        {
            get { return this; }
        }

        public TransitionAnimationType AnimationType
        {
            get { return TransitionAnimationType.None; }
        }
        #endregion
    }
}
