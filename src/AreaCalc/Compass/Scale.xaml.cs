/*
 * MAUI page code-behind that builds its XAML-declared layout when constructed.
 */
using Microsoft.Maui.Controls;

namespace AreaCalc.Compass;

public partial class Scale : ContentPage
{
    public Scale()
	{
		InitializeComponent();
	}
	protected override void OnAppearing()
	{
	}
}
