/*
 * Code-behind for a XAML user control; its constructor only loads the markup through
 * InitializeComponent.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace Velbero.EPhone.Library
{
    public partial class Handset : UserControl
    {
        public Handset()
        {
            // Required to initialize variables
            InitializeComponent();
        }
    }
}
