/*
 * Code-behind for an incoming-message control that only loads its XAML-defined content, with no
 * surface wiring or event handlers.
 */
namespace Velbero.EPhone.Surface {
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Ink;
    using System.Windows.Media.Animation;
    using Velbero.EPhone.Library;
    using Velbero.EPhone.PhoneService;

    public partial class IncomingSMSSurface:UserControl {
        public IncomingSMSSurface() { InitializeComponent(); }
    }
}
