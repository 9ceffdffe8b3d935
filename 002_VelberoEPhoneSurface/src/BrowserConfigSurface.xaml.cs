/*
 * Configuration page of the browser, shown as a surface that slides in from right to left. Cancel
 * swaps back by adding a new BrowserSurface and then removing this one, so each swap builds a
 * fresh page rather than returning to an earlier instance.
 */
using System.Windows;
using System.Windows.Controls;
using Velbero.EPhone.Library;

namespace Velbero.EPhone.Surface
{
    public partial class BrowserConfigSurface : UserControl, ISurface
    {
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
            get { return TransitionAnimationType.RightToLeft; }
        }
        #endregion

        public BrowserConfigSurface(IPhoneView PhoneView)
        {
            ParentView = PhoneView;
            InitializeComponent();
        }

        private void btn_Cancel_Click(object sender, RoutedEventArgs e)
        {
            // The new surface is added before this one is removed, the reverse of the order the
            // call surfaces use.
            ParentView.AddSurface(new BrowserSurface(ParentView));
            ParentView.RemoveSurface(this);
        }
    }
}
