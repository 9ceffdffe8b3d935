/*
 * Code-behind for a user control whose Operator property holds a string and copies each new value
 * into the lbl_Operator label.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using Velbero.EPhone.Library.Properties;

namespace Velbero.EPhone.Library
{
    public partial class StateBar : UserControl
    {
        public StateBar()
        {
            InitializeComponent();
        }

        private string operatorString = "中国移动";
        public string Operator
        {
            get
            {
                return this.operatorString;
            }
            set
            {
                // Assigning the value it already holds is skipped, so the label is only rewritten
                // on a real change.
                if (this.operatorString != value)
                {
                    this.operatorString = value;
                    lbl_Operator.Content = value;
                }
            }
        }
    }
}
