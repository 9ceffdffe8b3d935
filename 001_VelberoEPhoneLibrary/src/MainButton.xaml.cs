/*
 * Code-behind for a XAML user control that switches between its Hover and Normal visual states as
 * the pointer enters and leaves; its mouse-down handler does nothing.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;

namespace Velbero.EPhone.Library
{
    public partial class MainButton : UserControl
    {
        public MainButton()
        {
            // Required to initialize variables
            InitializeComponent();
        }

        private void UserControl_MouseEnter(object sender, MouseEventArgs e)
        {
            // The state names must match visual states defined in the control's markup, and
            // passing true plays their transitions.
            VisualStateManager.GoToState(this, "Hover", true);
        }

        private void UserControl_MouseLeave(object sender, MouseEventArgs e)
        {
            VisualStateManager.GoToState(this, "Normal", true);
        }

        private void UserControl_MouseDown(object sender, MouseButtonEventArgs e)
        {
            
        }
        
    }
}
