/*
 * Shows a message with an OK button and reports its dismissal to two listeners. Clicking OK first
 * runs the callback passed to the constructor and then raises AlertFinish with null event
 * arguments; either one may be absent.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Velbero.EPhone.Library;

namespace Velbero.EPhone.Surface
{
    public partial class AlertSurface : UserControl
    {
        public event EventHandler AlertFinish;

        IPhoneView ParentView;
        OnAlertFinishEventHandler OnAlertEvent;
        public string AlertMessage
        {
            set { lbl_AlertMessage.Content = value; }
            // Returns null when the label's content is not a string.
            get { return lbl_AlertMessage.Content as string; }
        }

        public AlertSurface(string Message, IPhoneView PhoneView, OnAlertFinishEventHandler OnAlert)
        {
            InitializeComponent();
            AlertMessage = Message;
            ParentView = PhoneView;
            OnAlertEvent = OnAlert;
        }

        private void btn_OK_Click(object sender, RoutedEventArgs e)
        {
            if (OnAlertEvent != null)
                OnAlertEvent();

            if (AlertFinish != null)
                AlertFinish(this, null);
        }
    }
}
