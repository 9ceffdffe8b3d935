/*
 * Form for adding a new contact or editing an existing one, with the mode fixed in the constructor
 * by whether a contact was passed. Save checks that name, phone and email are filled in, writes
 * them into the bound contact or a new one, and calls ContactService.Edit or ContactService.Add.
 * It then raises EditContactComplate and removes the surface. Back removes the surface without
 * saving and without raising the event.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using Velbero.EPhone.Library;
using Velbero.EPhone.PhoneService;

namespace Velbero.EPhone.Surface
{
    public partial class EditContact : UserControl, ISurface
    {
        /// <summary>
        /// True when an existing contact was passed in. It chooses Edit over Add on save and makes
        /// the name box read-only.
        /// </summary>
        bool Editing = false;

        public EditContact(IPhoneView PhoneView, Contact contact, string MobileNumber)
            : this(PhoneView, contact)
        {
            // This runs after the two-argument constructor, so the text box is set after
            // InitializeComponent and DataContext.
            this.txt_MobileNumber.Text = MobileNumber;
        }
        
        public EditContact(IPhoneView PhoneView, Contact contact)
        {
            this.ParentView = PhoneView;
            this.InitializeComponent();
            this.DataContext = contact;
            Editing = contact != null;
            // In edit mode the name cannot be changed. Only the phone and email can be changed.
            this.txt_ContactName.IsReadOnly = Editing;
        }

        #region ISurface 成员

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
            get { return TransitionAnimationType.NewMain; }
        }
        #endregion


        public event EventHandler EditContactComplate;

        private void btn_Save_Click(object sender, RoutedEventArgs e)
        {
            // The checks run in order: name, phone, then email. The first empty field shows an
            // alert and returns, and nothing is saved.
            if (string.IsNullOrEmpty(this.txt_ContactName.Text))
            {
                ParentView.Alert("请输入姓名");
                return;
            }
            if (string.IsNullOrEmpty(this.txt_MobileNumber.Text))
            {
                ParentView.Alert("请输入电话号码");
                return;
            }
            if (string.IsNullOrEmpty(this.txt_EMail.Text))
            {
                ParentView.Alert("请输入电邮地址");
                return;
            }

            Contact con = null;
            if (this.DataContext == null)
            {
                con = new Contact();
            }
            else
            {
                // An existing contact is changed in place, so any other holder of the same object,
                // such as ContactDetail's DataContext, sees the new values.
                con = this.DataContext as Contact;
            }
            con.Name = this.txt_ContactName.Text;
            con.MobileNumber = this.txt_MobileNumber.Text;
            con.EMailAddress = this.txt_EMail.Text;

            // Editing agrees with the null check above because both come from the constructor's
            // contact argument.
            if (Editing)
            {
                ParentView.ContactService.Edit(con);
            }
            else
            {
                ParentView.ContactService.Add(con);
            }
            // Listeners are notified before this surface is removed, using a null EventArgs.
            if (EditContactComplate != null) { EditContactComplate(this, null); }
            this.ParentView.RemoveSurface(this);
        }

        private void btn_Back_Click(object sender, RoutedEventArgs e)
        {
            this.ParentView.RemoveSurface(this);
        }
    }
}
