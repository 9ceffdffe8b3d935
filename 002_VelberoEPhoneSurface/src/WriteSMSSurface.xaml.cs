/*
 * A phone-style screen for composing a text message, hosted by a parent view that it uses to open
 * other screens, store messages and close itself. The recipient number is typed or filled in from
 * a contact-list screen through a selection event. Sending stores an outgoing message and closes
 * the screen once the confirmation alert's callback runs.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using Velbero.EPhone.PhoneService;
using Velbero.EPhone.Library;

namespace Velbero.EPhone.Surface
{
    /// <summary>
    /// Callback signature the contact list uses to hand back the chosen contact.
    /// </summary>
    public delegate void SelectedContactEvenHandler(Contact SelectedContact);
    /// <summary>
    /// 编辑短消息
    /// </summary>
    public partial class WriteSMSSurface : UserControl ,ISurface
    {
        #region Constructor
        public WriteSMSSurface(IPhoneView PhoneView):this(PhoneView,"")
        {
        }

        public WriteSMSSurface(IPhoneView PhoneView, string MessageContent)
        {
            this.ParentView = PhoneView;
            InitializeComponent();
            // The content box exists only after InitializeComponent, so the prefilled text must be
            // set here.
            this.txt_SMSContent.Text = MessageContent;
        }

        #endregion
        #region Implementation of ISurface


        /// <summary>
        /// 父控件。
        /// </summary>
        public IPhoneView ParentView
        {
            get;
            set;
        }

        /// <summary>
        /// 是否显示状态栏
        /// </summary>
        public bool ShowStateBar
        {
            get { return true; }
        }

        /// <summary>
        /// 显示界面。
        /// </summary>
        public FrameworkElement DisplayControl
        {
            get { return this; }
        }

        /// <summary>
        /// 画面的动画切换类型
        /// </summary>
        public TransitionAnimationType AnimationType
        {
            get { return TransitionAnimationType.FromRightToLeft; }
        }

        #endregion

        #region Event Handler

        private void btn_Cancel_Click(object sender, RoutedEventArgs e)
        {
            this.ParentView.RemoveSurface(this);
        }

        private void btn_AddContact_Click(object sender, RoutedEventArgs e)
        {
            ContactList contactList = new ContactList(this.ParentView);
            // Subscribing before the list is shown ensures a pick made there updates this screen's
            // number box.
            contactList.OnSelectedContact += new SelectedContactEvenHandler(contactList_OnSelectedContact);
            this.ParentView.AddSurface(contactList);
        }


        void contactList_OnSelectedContact(Contact SelectedContact)
        {
            // Replaces any typed number, so a message has one recipient at a time.
            this.txt_Number.Text = SelectedContact.MobileNumber;
        }

        private void btn_Send_Click(object sender, RoutedEventArgs e)
        {
            // The title reuses the full content, and the receiver list holds just the current
            // number box text, even if empty.
            Message newMsg = new Message() { IsNew=false,MessageContent=this.txt_SMSContent.Text,
                 MessageTitle=this.txt_SMSContent.Text,
                 Recevicer= new List<string>(){this.txt_Number.Text},
                 ReceviceTime=DateTime.Now,
                  Sender="Me",
                  SendTime=DateTime.Now,
                   Type=MessageType.Out};
            this.ParentView.MessageService.Add(newMsg);
            // Removal sits in the alert callback, so the screen closes after the alert rather than
            // immediately.
            this.ParentView.Alert("发送成功", () =>
            {
                this.ParentView.RemoveSurface(this);
            });
        }
        #endregion
    }
}
