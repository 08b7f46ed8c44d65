/*
 * A MAUI content view whose layout comes entirely from its paired XAML.
 */
using Microsoft.Maui.Controls;
using static Microsoft.Maui.ApplicationModel.Permissions;
using static Microsoft.Maui.Controls.Device;
namespace AreaCalc.Controls;
public partial class AreaCtl: ContentView
{

    public AreaCtl()
	{
		// Named XAML elements stay null until this builds them.
		InitializeComponent();
	}

}
