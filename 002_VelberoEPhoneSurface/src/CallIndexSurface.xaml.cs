/*
 * Hub surface with three tabs (call history, dialer and contacts), switched through XAML visual
 * states. On Loaded it fills each tab's container with a child control that shares ParentView.
 * Choosing a contact closes the hub and opens an outgoing call to the contact's mobile number.
 */
using System.Windows;
using System.Windows.Controls;
using Velbero.EPhone.Library;
using Velbero.EPhone.PhoneService;

namespace Velbero.EPhone.Surface
{
    public partial class CallIndexSurface : UserControl, ISurface
    {
        public CallIndexSurface(IPhoneView PhoneView)
        {
            ParentView = PhoneView;            
            InitializeComponent();
        }

        private void btn_CallHistory_Click(object sender, RoutedEventArgs e)
        {
            // Passing false switches the state at once without playing transitions.
            VisualStateManager.GoToState(this, "HistoryState", false);
        }

        private void btn_Dial_Click(object sender, RoutedEventArgs e)
        {
            VisualStateManager.GoToState(this, "DialState", false);
        }

        private void btn_Contact_Click(object sender, RoutedEventArgs e)
        {
            VisualStateManager.GoToState(this, "ContactState", false);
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
        #endregion

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            ContactList cl = new ContactList(ParentView);
            
            cl.OnSelectedContact += new SelectedContactEvenHandler(cl_OnSelectedContact);
            HistorySurfaceContanter.Children.Add(new CallHistorySurface(ParentView));
            DialSurfaceContanter.Children.Add(new DialSurface(ParentView));
            ContactListContanter.Children.Add(cl);
        }

        void cl_OnSelectedContact(Contact SelectedContact)
        {
            // CurrentSurface is read before the call surface is added, so the surface removed is
            // the one that was showing when the contact was chosen.
            ParentView.RemoveSurface(ParentView.CurrentSurface);
            // Uses the contact's MobileNumber and marks the call as outgoing.
            ParentView.AddSurface(new CallingSurface(ParentView, SelectedContact.MobileNumber, CallType.OutputCall));
        }
    }
}
