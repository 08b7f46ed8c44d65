using Plugin.MauiMTAdmob.Controls;

using AreaCalc.Helper;
namespace AreaCalc.Area;

public partial class AreaMenu : ContentPage
{
	/// <summary>
	/// Every handler named in a ClickEvent attribute in AreaMenu.xaml must exist here with the same
	/// name and signature, so renaming one means renaming the attribute too.
	/// </summary>
	public AreaMenu()
	{
		InitializeComponent();
    }

    /// <summary>
    /// The Triangle card is wired to this handler, so tapping it opens HomeTriangle.
    /// </summary>
    private async void CardCtl_ClickEvent(object sender, EventArgs e)
    {
        // Handle the button click event here
        string titile = "Triangle";
        // The object initializer runs after the page's constructor, so Title and BackgroundColor
        // set here replace any values that page sets for itself.
        await Navigation.PushAsync(new HomeTriangle { Title = titile, BackgroundColor = MyColor.White });
    }

    private async void CardTriangle_ClickEvent(object sender, EventArgs e)
    {
        // Handle the button click event here
        string titile = "Triangle";
        await Navigation.PushAsync(new Triangle1 { Title = titile, BackgroundColor = MyColor.White });
    }

    private async void CardEqiTriangle_ClickEvent(object sender, EventArgs e)
    {
        // Handle the button click event here
        string titile = "Equilateral triangle";
        await Navigation.PushAsync(new Triangle2 { Title = titile, BackgroundColor = MyColor.White });
    }

    /// <summary>
    /// Handlers are async void because event handlers must return void; an exception from PushAsync
    /// is not returned to the card that raised the event.
    /// </summary>
    private async void CardSquare_ClickEvent(object sender, EventArgs e)
    {
        // Handle the button click event here
        string titile = "Square";
        // Each tap pushes a new page instance, so the pushed page starts from its own initial
        // state.
        await Navigation.PushAsync(new Square { Title = titile, BackgroundColor = MyColor.White });
    }

    private async void CardCtlRect_ClickEvent(object sender, EventArgs e)
    {
        // Handle the button click event here
        string titile = "Rectangle";
        await Navigation.PushAsync(new Rectangle { Title = titile, BackgroundColor = MyColor.White });
    }

    private async void CardParallelogram_ClickEvent(object sender, EventArgs e)
    {
        // Handle the button click event here
        string titile = "Parallelogram";
        await Navigation.PushAsync(new Parallelogram { Title = titile, BackgroundColor = MyColor.White });
    }

    private async void CardTrapezoid_ClickEvent(object sender, EventArgs e)
    {
        // Handle the button click event here
        string titile = "Trapezoid ";
        await Navigation.PushAsync(new Trapezoid { Title = titile, BackgroundColor = MyColor.White });
    }

    private async void CardCtlCircle_ClickEvent(object sender, EventArgs e)
    {
        // Handle the button click event here
        string titile = "Circle ";
        await Navigation.PushAsync(new Circle { Title = titile, BackgroundColor = MyColor.White });
    }

    private async void CardCtlellipse_ClickEvent(object sender, EventArgs e)
    {
        // Handle the button click event here
        string titile = "Ellipse ";
        await Navigation.PushAsync(new ellipse { Title = titile, BackgroundColor = MyColor.White });
    }

    private async void CardCtlpentagon_ClickEvent(object sender, EventArgs e)
    {
        // Handle the button click event here
        string titile = "Pentagon ";
        await Navigation.PushAsync(new pentagon { Title = titile, BackgroundColor = MyColor.White });
    }

    private async void CardCtlHexagon_ClickEvent(object sender, EventArgs e)
    {
        // Handle the button click event here
        string titile = "Hexagon ";
        await Navigation.PushAsync(new Hexagon { Title = titile, BackgroundColor = MyColor.White });
    }


    /// <summary>
    /// The card titled Heptagon, with the septagon image, is wired here and opens Setagona.
    /// </summary>
    private async void CardCtlSeptagon_ClickEvent(object sender, EventArgs e)
    {
        // Handle the button click event here
        string titile = "Heptagon ";
        await Navigation.PushAsync(new Setagona { Title = titile, BackgroundColor = MyColor.White });
    }

    private async void CardCtlOctagon_ClickEvent(object sender, EventArgs e)
    {
        // Handle the button click event here
        string titile = "Octagon ";
        await Navigation.PushAsync(new octagon { Title = titile, BackgroundColor = MyColor.White });
    }

    /// <summary>
    /// The card titled Ring, with the donut image, is wired here and opens DoNut.
    /// </summary>
    private async void CardRing_ClickEvent(object sender, EventArgs e)
    {
        // Handle the button click event here
        string titile = "Ring ";
        await Navigation.PushAsync(new DoNut { Title = titile, BackgroundColor = MyColor.White });
    }

    private async void CardCtlCircleSector_ClickEvent(object sender, EventArgs e)
    {
        // Handle the button click event here
        string titile = "Circle Sector";
        await Navigation.PushAsync(new CircleSector { Title = titile, BackgroundColor = MyColor.White });
    }
}
