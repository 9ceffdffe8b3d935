/*
 * Detail screen for a single message. The message is its DataContext, and its back label shows the
 * title of the list that opened it. Back only pops this surface. Forward opens a compose surface
 * prefilled with the message text and then removes this one. Delete removes the message through
 * the message service, pops this surface and raises OnComplate so the opener can refresh.
 */
namespace Velbero.EPhone.Surface {
    using Velbero.EPhone.Library;
    using Velbero.EPhone.PhoneService;
    using Velbero.EPhone.Surface.Converter;
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Ink;
    using System.Windows.Media.Animation;

    public partial class SMSContent : UserControl, ISurface {
        private string ParentTitle;
        private Message MessageData;

        /// <summary>
        /// The opening list passes in its own title as ParentTitle, and UserControl_Loaded copies
        /// it into the back label.
        /// </summary>
        public SMSContent(IPhoneView PhoneView, Message Data, string ParentTitle) {
            MessageData = Data;
            this.ParentTitle = ParentTitle;
            ParentView = PhoneView;
            InitializeComponent();
            DataContext = MessageData;
        }

        /// <summary>
        /// Raised only after a delete, with null event args.
        /// </summary>
        public event EventHandler OnComplate;

        #region ISurface Members

        public IPhoneView ParentView {
            get;
            set;
        }

        public bool ShowStateBar {
            get {
                return true;
            }
        }

        public System.Windows.FrameworkElement DisplayControl {
            get { return this; }
        }

        public TransitionAnimationType AnimationType {
            get {
                return TransitionAnimationType.RightToLeft;
            }
        }

        #endregion

        private void btn_BackToParent_Click(object sender, RoutedEventArgs e) {
            ParentView.RemoveSurface(this);
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e) {
            lbl_BackToParent.Content = ParentTitle;
        }

        private void btn_Forward_Click(object sender, RoutedEventArgs e) {
            // The compose surface is pushed before this one is removed, so the detail screen is
            // not left behind it.
            ParentView.AddSurface(new WriteSMSSurface(ParentView, MessageData.MessageContent));
            ParentView.RemoveSurface(this);
        }

        private void btn_Del_Click(object sender, RoutedEventArgs e) {
            // The order is: delete through the service, close this surface, then notify
            // subscribers.
            ParentView.MessageService.Del(MessageData);
            ParentView.RemoveSurface(this);
            if (OnComplate != null) {
                OnComplate(this, null);
            }
        }
    }
}
