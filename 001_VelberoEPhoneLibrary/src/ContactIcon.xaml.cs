/*
 * Code-behind for a XAML user control; its constructor only calls InitializeComponent to load the
 * markup.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace Velbero.EPhone.Library
{
    public partial class ContactIcon : UserControl
    {
        public ContactIcon()
        {
            // Required to initialize variables
            InitializeComponent();
        }
    }
}
