/*
 * A phone screen that keeps a reference to its host view and tells the host to show the built-in
 * status bar, display this control itself, and switch to it without any transition.
 */
using System.Windows;
using System.Windows.Controls;
using Velbero.EPhone.Library;

namespace Velbero.EPhone.Surface {
    public partial class PingSurface: UserControl, ISurface {
        /// <summary>
        /// The host view is stored before InitializeComponent builds the XAML content.
        /// </summary>
        public PingSurface(IPhoneView PhoneView){
            ParentView = PhoneView;
            InitializeComponent();
        }
        private IPhoneView parentview;
        #region ISurface 成员
        /// <summary>
        /// This can be reassigned after construction; the getter returns whatever was last set,
        /// including null.
        /// </summary>
        public IPhoneView ParentView {
            get { return parentview; }
            set { parentview = value; }
        }
        public bool ShowStateBar //是否显示手机自带状态栏
        {
            get { return true; }
        }
        public FrameworkElement DisplayControl //需要显示的UC
        {
            get { return this; }
        }
        public TransitionAnimationType AnimationType  //界面切换过渡动画
        {
            get { return TransitionAnimationType.None; }
        }
        #endregion
    }
}
