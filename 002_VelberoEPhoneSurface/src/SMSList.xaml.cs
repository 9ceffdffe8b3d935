/*
 * Scrollable list of messages for one mailbox, built from a pre-filtered list and a
 * caller-supplied reload callback. The title and items are bound when the control loads. Selecting
 * a message opens its detail surface. A delete there triggers the reload callback, so the caller
 * can refresh its own data. Each row's delete button asks for confirmation, then deletes its
 * message through the service.
 */
namespace Velbero.EPhone.Surface {
    using Velbero.EPhone.Library;
    using Velbero.EPhone.PhoneService;
    using System;
    using System.Collections.Generic;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Documents;
    using System.Windows.Ink;
    using System.Windows.Media.Animation;

    public partial class SMSList : UserControl, ISurface {
        /// <summary>
        /// This list is bound as ItemsSource only once, when the control loads, so later changes to
        /// the service are not shown here.
        /// </summary>
        public List<Message> MessageData {
            get;
            set;
        }
        /// <summary>
        /// Callback supplied by the opener; it is invoked with this list as sender and null args
        /// when a detail surface deletes a message.
        /// </summary>
        private EventHandler reloadEvent;

        public SMSList(IPhoneView PhoneView, string Title, List<Message> Messages, EventHandler ReloadEventHandler) {
            ParentView = PhoneView;
            this.Title = Title;
            MessageData = Messages;
            this.reloadEvent = ReloadEventHandler;
            InitializeComponent();
        }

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
        
        /// <summary>
        /// Shown as this screen's heading and passed to detail surfaces as their back-button label.
        /// </summary>
        string Title;

        private void btn_Back_Click(object sender, RoutedEventArgs e) {
            ParentView.RemoveSurface(this);
        }

        private void lsb_SMSList_SelectionChanged(object sender, SelectionChangedEventArgs e) {
            Message select = (sender as ListBox).SelectedItem as Message;
            SMSContent content = new SMSContent(ParentView, select, this.Title);
            // Relays the detail surface's completion to the opener's reload callback, if one was
            // given.
            content.OnComplate += (s, ea) => {
                if (reloadEvent != null) {
                    reloadEvent(this, null);
                }
            };
            ParentView.AddSurface(content);
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e) {
            lbl_Title.Content = Title;
            lsb_SMSList.ItemsSource = MessageData;
        }

        private void btn_Del_Click(object sender, RoutedEventArgs e) {
            ParentView.Confirm("删除这条消息？", () => {
                // The button's DataContext is the Message of the row it sits in; the cancel action
                // is empty.
                ParentView.MessageService.Del((sender as Button).DataContext as Message);
            }, () => { });
        }
    }
}
