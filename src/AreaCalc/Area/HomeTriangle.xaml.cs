/*
 * A menu page whose card click handlers each push a new triangle calculator page onto the
 * navigation stack, with a shape title and a white background. The handlers share no state, so
 * every click builds a new page instance.
 */
using AreaCalc.Controls;
using AreaCalc.Helper;
using Microsoft.Maui.Controls.Xaml;

namespace AreaCalc.Area;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class HomeTriangle : ContentPage
{
	public HomeTriangle()
	{
		// Builds the controls declared in XAML; it must run before any card can raise a click.
		InitializeComponent();
	}
    private async void CardCtl_ClickEvent(object sender, EventArgs e)
    {
        // This handler and the next both use the title "Triangle"; only the type of the pushed
        // page differs.
        await Navigation.PushAsync(new Triangle { Title = "Triangle", BackgroundColor = MyColor.White });
    }
    private async void CardTriangle_ClickEvent(object sender, EventArgs e)
    {
        await Navigation.PushAsync(new Triangle1 { Title = "Triangle", BackgroundColor = MyColor.White });
    }
    private async void CardEqiTriangle_ClickEvent(object sender, EventArgs e)
    {
        await Navigation.PushAsync(new Triangle2 { Title = "Equilateral triangle", BackgroundColor = MyColor.White });
    }
    private async void CardEqiTriangleIsosceles_ClickEvent(object sender, EventArgs e)
    {
        await Navigation.PushAsync(new TriangleIsosceles { Title = "Isosceles Triangle", BackgroundColor = MyColor.White });
    }
    private async void CardEqiTriangleRight_ClickEvent(object sender, EventArgs e)
    {
        await Navigation.PushAsync(new TriangleRightAngle { Title = "Right Angle Triangle", BackgroundColor = MyColor.White });
    }
}
