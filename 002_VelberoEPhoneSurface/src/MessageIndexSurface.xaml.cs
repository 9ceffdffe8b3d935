/*
 * Messaging start screen with three list entries: compose, incoming and outgoing. On load and on
 * every selection it fetches all messages from the phone's message service and shows how many are
 * new. Choosing the compose entry pushes a compose surface. Choosing either box pushes a list
 * filtered by message type, along with a callback that reloads this screen's data.
 */
namespace Velbero.EPhone.Surface {
    using Velbero.EPhone.Library;
    using Velbero.EPhone.PhoneService;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Documents;
    using System.Windows.Ink;
    using System.Windows.Media.Animation;

    public partial class MessageIndexSurface : UserControl, ISurface {
        public MessageIndexSurface(IPhoneView PhoneView) {
            ParentView = PhoneView;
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
        /// Snapshot of every message from the last LoadAllMessage call; the list filters and the
        /// new-message count are both taken from it.
        /// </summary>
        private List<Message> AllMessage;

        private void UserControl_Loaded(object sender, RoutedEventArgs e) {
            LoadAllMessage();
        }

        private void ListBox_SelectionChanged(object sender, SelectionChangedEventArgs e) {
            ListBox lsb = (ListBox)sender;
            // Reloads first, so a message sent since this screen loaded is listed too.
            LoadAllMessage();
            switch (lsb.SelectedIndex) {
                case 0:
                    ParentView.AddSurface(new WriteSMSSurface(ParentView));
                    break;
                case 1:
                    // The lambda lets the list report a deletion back here, so AllMessage and the
                    // new-message count are refreshed.
                    ParentView.AddSurface(new SMSList(ParentView, "收件箱", AllMessage.Where(msg => msg.Type == MessageType.In).ToList(), (o, ea) => {
                        LoadAllMessage();
                    }));
                    break;
                case 2:
                    ParentView.AddSurface(new SMSList(ParentView, "发件箱", AllMessage.Where(msg => msg.Type == MessageType.Out).ToList(), (o, ea) => {
                        LoadAllMessage();
                    }));
                    break;
            }
            // Clearing the selection lets the same entry be tapped again. It also raises
            // SelectionChanged once more with index -1, which reloads the messages but matches no
            // case.
            lsb.SelectedIndex = -1;
        }

        private void LoadAllMessage() {
            AllMessage = ParentView.MessageService.GetAll();
            // Shows the new-message count in parentheses, for example "(3)" for three new
            // messages, and an empty string when none are new.
            lbl_NewMessageCount.Content = AllMessage.Where(message => message.IsNew).ToList().Count > 0 ?
               "(" + AllMessage.Where(message => message.IsNew).ToList().Count.ToString() + ")" : "";
        }
    }
}
