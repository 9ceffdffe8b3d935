/*
 * Dial pad screen. Number keys append their text to txt_DialingNumber, and the delete key drops
 * the last character. Call replaces the current surface with a CallingSurface for the typed
 * number. Add-contact opens an EditContact with the number already filled in. Both Call and
 * add-contact do nothing while the number is empty.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using Velbero.EPhone.Library;
using Velbero.EPhone.PhoneService;

namespace Velbero.EPhone.Surface
{
    public partial class DialSurface : UserControl, ISurface
    {

        public DialSurface(IPhoneView PhoneView)
        {
            this.ParentView = PhoneView;
            this.InitializeComponent();
        }

        private void NumberKeyClick(object sender, RoutedEventArgs e)
        {
            Button btn = sender as Button;
            // Each key button's Content must be a Label whose Content is the string to append. Any
            // other content throws a NullReferenceException here.
            var content = btn.Content as Label;
            this.txt_DialingNumber.Text += content.Content as string;
        }

        private void btn_keyDel_Click(object sender, RoutedEventArgs e)
        {
            if (this.txt_DialingNumber.Text.Length > 0)
            {
                // For example, "1385" becomes "138". The length check keeps Substring from getting
                // -1 on an empty field.
                this.txt_DialingNumber.Text = this.txt_DialingNumber.Text.Substring(0, this.txt_DialingNumber.Text.Length - 1);
            }
        }

        private void btn_keyCall_Click(object sender, RoutedEventArgs e)
        {
            if (this.txt_DialingNumber.Text.Length > 0)
            {
                // Whatever ParentView reports as current is popped first, so the calling screen
                // replaces it instead of stacking on top of it.
                ParentView.RemoveSurface(ParentView.CurrentSurface);
                ParentView.AddSurface(new CallingSurface(ParentView, this.txt_DialingNumber.Text, CallType.Dial));
            }
        }

        private void btn_AddContact_Click(object sender, RoutedEventArgs e)
        {
            if (this.txt_DialingNumber.Text.Length > 0)
            {
                // A null contact means add mode, and the three-argument constructor puts the typed
                // number into the mobile field.
                ParentView.AddSurface(new EditContact(ParentView, null, this.txt_DialingNumber.Text));
            }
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
    }
}
