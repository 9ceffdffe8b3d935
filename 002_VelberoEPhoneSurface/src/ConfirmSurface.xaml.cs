/*
 * Confirmation panel that shows a message with OK and Cancel buttons. The constructor stores the
 * message and two optional callbacks. Each button runs its own callback, if one was given, and
 * then raises ConfirmFinish. The callback always completes before ConfirmFinish listeners run.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using Velbero.EPhone.Library;

namespace Velbero.EPhone.Surface
{
    public partial class ConfirmSurface : UserControl
    {
        /// <summary>
        /// Raised with a null EventArgs after either button, once its callback has returned.
        /// </summary>
        public event EventHandler ConfirmFinish;
        OnConfirmOKEventHandler OnOK;
        OnConfirmCancelEventHandler OnCancel;

        public string ConfirmMessage
        {
            // Reads back as null if the label's content was set to something that isn't a string.
            get { return lbl_ConfirmMessage.Content as string; }
            set { this.lbl_ConfirmMessage.Content = value; }
        }

        public string OKButtonText
        {
            get { return lbl_OKButtonText.Content as string; }
            set { this.lbl_OKButtonText.Content = value; }
        }

        public string CancelButtonText
        {
            get { return lbl_CancelButtonText.Content as string; }
            set { this.lbl_CancelButtonText.Content = value; }
        }

        public ConfirmSurface(string Message, OnConfirmOKEventHandler OnOKEventHandler, OnConfirmCancelEventHandler OnCancelEventHandler)
        {
            this.InitializeComponent();
            this.ConfirmMessage = Message;
            this.OnOK = OnOKEventHandler;
            this.OnCancel = OnCancelEventHandler;
        }

        private void btn_OK_Click(object sender, RoutedEventArgs e)
        {
            // A null handler is skipped, but Finish still runs, so ConfirmFinish fires even when
            // no callback was supplied.
            if (OnOK != null) { OnOK(); }
            this.Finish();
        }

        private void btn_Cancel_Click(object sender, RoutedEventArgs e)
        {
            if (OnCancel != null) { OnCancel(); }
            this.Finish();
        }

        private void Finish()
        {
            if (ConfirmFinish != null) { ConfirmFinish(this, null); }
        }
    }
}
