/*
 * Browser surface that appears without a transition and hands off to its configuration page. The
 * Config button adds a new BrowserConfigSurface and removes this instance, so returning through
 * Cancel builds another BrowserSurface rather than reusing this one.
 */
using System.Windows;
using System.Windows.Controls;
using Velbero.EPhone.Library;

namespace Velbero.EPhone.Surface
{
    public partial class BrowserSurface : UserControl, ISurface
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
            // Unlike the configuration page, this surface appears without a slide.
            get { return TransitionAnimationType.None; }
        }
        #endregion

        public BrowserSurface(IPhoneView PhoneView)
        {
            ParentView = PhoneView;
            InitializeComponent();
        }

        private void btn_Config_Click(object sender, RoutedEventArgs e)
        {
            ParentView.AddSurface(new BrowserConfigSurface(ParentView));
            ParentView.RemoveSurface(this);
        }
    }
}
