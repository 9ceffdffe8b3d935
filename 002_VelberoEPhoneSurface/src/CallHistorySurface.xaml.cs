/*
 * Lists past calls with one row per phone number and turns a tapped row into an outgoing call. The
 * rows come from ParentView.CallHistoryService; the list is built on Loaded and rebuilt after
 * clearing is confirmed. Selecting a row closes the current surface and opens a CallingSurface for
 * that number.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using Velbero.EPhone.Library;
using Velbero.EPhone.PhoneService;
using System.Linq;

namespace Velbero.EPhone.Surface
{
    public partial class CallHistorySurface : UserControl, ISurface
    {
        public CallHistorySurface(IPhoneView PhoneView)
        {
            ParentView = PhoneView;
            InitializeComponent();
        }

        private void btn_Clear_Click(object sender, RoutedEventArgs e)
        {
            // With no records, the user gets only an alert and no confirmation prompt.
            if (ParentView.CallHistoryService.GetAll().Count == 0)
            {
                ParentView.Alert("没有通话记录需要清除");
                return;
            }

            // Clearing and reloading are deferred to this callback, which is handed to Confirm;
            // the reload makes the on-screen list match the emptied service.
            OnConfirmOKEventHandler confirm = delegate
            {
                ParentView.CallHistoryService.ClearAll();
                LoadCallHistoryData();
            };

            ParentView.Confirm("清除所有通话记录？",confirm);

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

        #endregion ISurface Members
        /// <summary>
        /// SelectedItem becomes null when ItemsSource is replaced after clearing; that change is
        /// skipped.
        /// </summary>
        private void lsb_CallHistory_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            CallHistory his = (sender as ListBox).SelectedItem as CallHistory;
            if (his == null)
            {
                return;
            }
            CallingSurface callingSurface = new CallingSurface(ParentView,his.Number,CallType.OutputCall);
            // The current surface is removed rather than this control, because CallIndexSurface
            // embeds this list as a child instead of adding it as a surface.
            ParentView.RemoveSurface(ParentView.CurrentSurface);
            ParentView.AddSurface(callingSurface);
        }

        void LoadCallHistoryData()
        {
            List<CallHistory> CallHistoryData= ParentView.CallHistoryService.GetAll();

            // Sorting newest first before grouping keeps each group, and the order of the groups,
            // newest first, so First() is a number's latest call.
            var NumberGroups = from his in CallHistoryData
                               orderby his.Time descending 
                               group his by his.Number;
            List<CallHistory> LatestCalls = new List<CallHistory>();
            foreach (var calls in NumberGroups)
            {
                // For example, A at 10:00, B at 11:00 and A at 12:00 sort to A12, B11, A10 and
                // give the rows A (12:00) then B (11:00).
                LatestCalls.Add(new CallHistory()
                {
                    Number = calls.Key,
                    Type = calls.First().Type,
                    Duration = calls.First().Duration,
                    Time = calls.First().Time,

                });
            }
            lsb_CallHistory.ItemsSource = LatestCalls;
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            LoadCallHistoryData();
        }
    }
}
