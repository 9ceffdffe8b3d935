/*
 * Shows one contact, bound through DataContext, and lets the user delete it, edit it or go back.
 * Deleting goes through ParentView.Confirm, and only the OK path deletes the contact, raises
 * ContactEditComplate and removes this surface. Editing pushes an EditContact on top of this
 * surface and passes its completion on through ContactEditComplate, so whoever opened this detail
 * can reload its data.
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
    public partial class ContactDetail : UserControl, ISurface
    {
        public ContactDetail(IPhoneView PhoneView, Contact Contact)
        {
            this.ParentView = PhoneView;
            this.InitializeComponent();
            // The XAML bindings read their values from this contact object.
            this.DataContext = Contact;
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
            get { return TransitionAnimationType.NewSubsidiary; }
        }
        #endregion

        private void btn_Del_Click(object sender, RoutedEventArgs e)
        {
            ParentView.Confirm("需要删除该联系人吗？", new OnConfirmOKEventHandler(() => {
                // The order is delete, then notify ContactEditComplate listeners, then pop this
                // surface.
                ParentView.ContactService.Del(DataContext as Contact);
                if (ContactEditComplate != null) { ContactEditComplate(this, null); }
                ParentView.RemoveSurface(this);
            }));
        }

        private void btn_ContactList_Click(object sender, RoutedEventArgs e)
        {
            ParentView.RemoveSurface(this);
        }

        private void btn_Edit_Click(object sender, RoutedEventArgs e)
        {
            EditContact edic = new EditContact(ParentView, this.DataContext as Contact);
            // EditContact changes this same Contact object in place. This surface stays open
            // underneath, and its owner is told through ContactEditComplate.
            edic.EditContactComplate += (o, ea) =>
            {
                if (ContactEditComplate != null) { ContactEditComplate(this, null); }
            };
            ParentView.AddSurface(edic);
        }

        public event EventHandler ContactEditComplate;
    }
}
