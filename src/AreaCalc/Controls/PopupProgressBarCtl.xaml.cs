/*
 * Code-behind that only loads the XAML layout and adds no behaviour.
 */
using Microsoft.Maui.Controls;

namespace AreaCalc.Controls
{
    public partial class PopupProgressBarCtl : ContentView
    {
        public PopupProgressBarCtl()
        {
            InitializeComponent();
        }
    }
}
