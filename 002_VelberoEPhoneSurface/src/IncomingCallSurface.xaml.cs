/*
 * User control for an incoming call that only loads its XAML layout. Unlike the other surfaces, it
 * does not implement ISurface and has no handlers.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using Velbero.EPhone.Library;
using Velbero.EPhone.PhoneService;

namespace Velbero.EPhone.Surface
{
    public partial class IncomingCallSurface : UserControl
    {
        public IncomingCallSurface()
        {
            this.InitializeComponent();
        }
    }
}
