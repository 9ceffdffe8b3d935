/*
 * Home surface of the phone. Its buttons open the call, messaging and browser surfaces by pushing
 * a new instance onto the parent view, and its close button ends the application. Each opened
 * surface receives the same IPhoneView, so it can push and pop further screens itself.
 */
namespace Velbero.EPhone.Surface {
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Ink;
    using System.Windows.Media.Animation;
    using Velbero.EPhone.Library;

    public partial class StandbySurface : UserControl, ISurface {
        public StandbySurface(IPhoneView PhoneView) {
            ParentView = PhoneView;
            InitializeComponent();
        }

        #region ISurface Members
        public IPhoneView ParentView {
            get;
            set;
        }
        public bool ShowStateBar {
            get {
                return true;
            }
        }

        public System.Windows.FrameworkElement DisplayControl {
            get { return this; }
        }

        public TransitionAnimationType AnimationType {
            get {
                return TransitionAnimationType.RightToLeft;
            }
        }

        #endregion

        private void btn_Close_Click(object sender, RoutedEventArgs e) {
            // This shuts down the whole WPF application, not just this surface.
            Application.Current.Shutdown();
        }

        private void btn_Call_Click(object sender, RoutedEventArgs e) {
            // Each click creates a new surface instance, so repeated clicks push separate screens.
            ParentView.AddSurface(new CallIndexSurface(ParentView));
        }

        private void btn_SMS_Click(object sender, RoutedEventArgs e) {
            ParentView.AddSurface(new MessageIndexSurface(ParentView));
        }

        private void btn_Browser_Click(object sender, RoutedEventArgs e) {
            ParentView.AddSurface(new BrowserSurface(ParentView));
        }
    }
}
