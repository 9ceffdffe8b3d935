/*
 * Code-behind for a user control whose layout lives in its XAML; the constructor only loads that
 * markup.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace Velbero.EPhone.Library
{
    public partial class Temp : UserControl
    {
        public Temp()
        {
            // Required to initialize variables
            InitializeComponent();
        }
    }
}
