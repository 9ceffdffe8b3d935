/*
 * Code-behind for a XAML user control whose constructor only calls InitializeComponent to load its
 * markup.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace Velbero.EPhone.Library
{
    public partial class DialingKeyboardIcon : UserControl
    {
        public DialingKeyboardIcon()
        {
            // Required to initialize variables
            InitializeComponent();
        }
    }
}
