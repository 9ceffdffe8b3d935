/*
 * Lists every contact returned by ParentView.ContactService.GetAll. The list loads when the
 * control is loaded and reloads after an add or an edit started from it completes. When
 * OnSelectedContact has a subscriber, the list works as a picker: selecting an item hands that
 * contact to the subscriber and removes the list. Without a subscriber, selecting an item opens a
 * ContactDetail for it.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using Velbero.EPhone.Library;
using Velbero.EPhone.PhoneService;

namespace Velbero.EPhone.Surface
{
    public partial class ContactList : UserControl, ISurface
    {
        /// <summary>
        /// If this has a subscriber, selection returns a contact to the subscriber instead of
        /// opening its details.
        /// </summary>
        public event SelectedContactEvenHandler OnSelectedContact;

        public ContactList(IPhoneView PhoneView)
        {
            this.ParentView = PhoneView;
            this.InitializeComponent();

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

        private void lsb_Contact_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Selection can become null, for example when LoadContactData replaces ItemsSource.
            // This guard stops a null contact being passed on.
            if ((sender as ListBox).SelectedItem == null)
            {
                return;
            }
            if (OnSelectedContact != null)
            {
                OnSelectedContact((sender as ListBox).SelectedItem as Contact);
                // The picker closes itself once the contact has been handed over.
                ParentView.RemoveSurface(this);
            }
            else
            {
                // No ContactEditComplate handler is attached on this path, so changes made from
                // this detail do not trigger LoadContactData.
                ParentView.AddSurface(new ContactDetail(ParentView, (sender as ListBox).SelectedItem as Contact));
            }
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            LoadContactData();
        }
        private void LoadContactData()
        {
            // A plain List gives no change notifications, so updates become visible only by
            // assigning a fresh list to ItemsSource.
            List<Contact> ContactData = ParentView.ContactService.GetAll();
            this.lsb_Contact.ItemsSource = ContactData;
        }

        private void btn_AddContact_Click(object sender, RoutedEventArgs e)
        {
            // Passing a null contact puts EditContact in add mode, so Save calls
            // ContactService.Add.
            EditContact newcon = new EditContact(ParentView, null);
            newcon.EditContactComplate += (o, ea) =>
            {
                LoadContactData();
            };
            ParentView.AddSurface(newcon);
        }

        private void btn_EditContact_Click(object sender, RoutedEventArgs e)
        {
            // The row button's DataContext is expected to be that row's Contact. Any other
            // DataContext passes null to ContactDetail.
            ContactDetail con = new ContactDetail(ParentView, (sender as Button).DataContext as Contact);
            con.ContactEditComplate += (s, ea) =>
            {
                LoadContactData();
            };
            ParentView.AddSurface(con);
        }
    }
}
