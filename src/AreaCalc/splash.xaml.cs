/*
 * Backs a MAUI content page whose controls are built from its compiled XAML markup.
 */
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace AreaCalc;

[XamlCompilation(XamlCompilationOptions.Compile)]

public partial class splash : ContentPage
{
	public splash()
	{
		InitializeComponent();
	}
}
