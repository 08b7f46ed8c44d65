/*
 * Shows a menu of volume shapes and, when a card or button is tapped, opens the matching
 * calculator page. Every handler follows one pattern: construct a new page, set its title (and, in
 * all but one handler, a white background) in an object initializer, then await
 * Navigation.PushAsync. No state is shared between handlers. The handlers can only fire after the
 * constructor has loaded the XAML that wires them to its controls.
 */
using AreaCalc.Controls;
using AreaCalc.Helper;
using VolumeCalc.AppPages;
using Microsoft.Maui.Controls.Xaml;
using Color = Microsoft.Maui.Graphics.Color;
using Path = System.IO.Path;

namespace AreaCalc.VolCal;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class VolumMenu : ContentPage
{
    public VolumMenu()
    {
        // InitializeComponent builds the controls declared in the XAML and attaches the event
        // handlers below, so no card or button responds until it has run.
        InitializeComponent();
    }


    #region Events.

    /// <summary>
    /// Opens the same cylinder page as CardCtl_ClickEvent but sets only Title, so the pushed page
    /// keeps whatever background it defines itself.
    /// </summary>
    private async void TapGestureUpdateProfile_Tapped(object sender, EventArgs e)
    {
        var page = new VolumeCalc.AppPages.cylinder()
        { Title = "Cylinder" };

        // The handler is async void because event signatures return void. An exception thrown by
        // PushAsync is not caught here and is raised on the UI thread's context.
        await Navigation.PushAsync(page);
    }

    private async void CardCtl_ClickEvent(object sender, EventArgs e)
    {
        // A new instance is created on every tap, so tapping twice pushes two separate pages, and
        // values entered on an earlier visit do not carry over.
        var page = new VolumeCalc.AppPages.cylinder()
        { Title = "Cylinder", BackgroundColor = MyColor.White };

        await Navigation.PushAsync(page);
    }


    private async void CardCtlBarrel_ClickEvent(object sender, EventArgs e)
    {
        var page = new VolumeCalc.AppPages.Barrel()
        { Title = "Barrel", BackgroundColor = MyColor.White };

        await Navigation.PushAsync(page);
    }

    private async void CardCylinderHollow_ClickEvent(object sender, EventArgs e)
    {
        var page = new VolumeCalc.AppPages.cylinderHollow()
        { Title = "Hollow Cylinder", BackgroundColor = MyColor.White };

        await Navigation.PushAsync(page);
    }

    private async void CardCtlcylinder1_ClickEvent(object sender, EventArgs e)
    {
        // The class name cylinderH differs from what the user is shown; the Title string here is
        // the label the page carries.
        var page = new VolumeCalc.AppPages.cylinderH()
        { Title = "Partial filled Cylinder", BackgroundColor = MyColor.White };

        await Navigation.PushAsync(page);
    }

    private async void CardCtlCone_ClickEvent(object sender, EventArgs e)
    {
        var page = new VolumeCalc.AppPages.Cone()
        { Title = "Cone", BackgroundColor = MyColor.White };

        await Navigation.PushAsync(page);
    }

    private async void CardCtlConeTruncated_ClickEvent(object sender, EventArgs e)
    {
        var page = new VolumeCalc.AppPages.ConeTruncated()
        { Title = "Truncated cone", BackgroundColor = MyColor.White };

        await Navigation.PushAsync(page);
    }

    private async void CardCtlCubeExact_ClickEvent(object sender, EventArgs e)
    {
        // cubeExact and cube are separate pages, labelled Cube and Rectangle Cube, so each card
        // must point at its own class.
        var page = new VolumeCalc.AppPages.cubeExact()
        { Title = "Cube", BackgroundColor = MyColor.White };

        await Navigation.PushAsync(page);
    }

    private async void CardCtlCube_ClickEvent(object sender, EventArgs e)
    {
        var page = new VolumeCalc.AppPages.cube()
        { Title = "Rectangle Cube", BackgroundColor = MyColor.White };

        await Navigation.PushAsync(page);
    }

    private async void CardCtlPyramid_ClickEvent(object sender, EventArgs e)
    {
        var page = new VolumeCalc.AppPages.pyramid()
        { Title = "Square Pyramid", BackgroundColor = MyColor.White };

        await Navigation.PushAsync(page);
    }

    private async void CardCtlPyramidRect_ClickEvent(object sender, EventArgs e)
    {
        var page = new VolumeCalc.AppPages.pyramidRect()
        { Title = "Rectangle Pyramid", BackgroundColor = MyColor.White };

        await Navigation.PushAsync(page);
    }

    private async void CardCtlPrism_ClickEvent(object sender, EventArgs e)
    {
        var page = new VolumeCalc.AppPages.prism()
        { Title = "Prism", BackgroundColor = MyColor.White };

        await Navigation.PushAsync(page);
    }

    private async void CardCtlSphere_ClickEvent(object sender, EventArgs e)
    {
        var page = new VolumeCalc.AppPages.Sphere()
        { Title = "Sphere", BackgroundColor = MyColor.White };

        await Navigation.PushAsync(page);
    }

    private async void CardCtlSphereCap_ClickEvent(object sender, EventArgs e)
    {
        // From here on there is no blank line before the push, but the steps are the same: build,
        // label, push.
        var page = new VolumeCalc.AppPages.SphereCap()
        { Title = "Spherical Cap", BackgroundColor = MyColor.White };
        await Navigation.PushAsync(page);
    }

    private async void CardCtlSphereSeg_ClickEvent(object sender, EventArgs e)
    {
        var page = new VolumeCalc.AppPages.SphereSegment()
        { Title = "Spherical segment", BackgroundColor = MyColor.White };
        await Navigation.PushAsync(page);
    }

    private async void CardCtlSphereSlice_ClickEvent(object sender, EventArgs e)
    {
        var page = new VolumeCalc.AppPages.SphereSlice()
        { Title = "Spherical slice", BackgroundColor = MyColor.White };
        await Navigation.PushAsync(page);
    }

    private async void CardCtlSphereSector_ClickEvent(object sender, EventArgs e)
    {
        var page = new VolumeCalc.AppPages.SphereSector()
        { Title = "Spherical Sector", BackgroundColor = MyColor.White };
        await Navigation.PushAsync(page);
    }

    private async void CardCtlEllipsoid_ClickEvent(object sender, EventArgs e)
    {
        var page = new VolumeCalc.AppPages.Ellipsoid()
        { Title = "Ellipsoid", BackgroundColor = MyColor.White };
        await Navigation.PushAsync(page);
    }

    private async void btnOther_Clicked(object sender, EventArgs e)
    {
        // OtherApps is written without the VolumeCalc.AppPages prefix the shape pages use, so the
        // compiler resolves it from this namespace or the imported ones.
        var page = new OtherApps()
        { Title = "Other Apps", BackgroundColor = MyColor.White };
        await Navigation.PushAsync(page);
    }

    /// <summary>
    /// Where a handler sits in this region has no effect, since the XAML attaches handlers by
    /// method name.
    /// </summary>
    private async void CardCtlfrustumpyramid_ClickEvent(object sender, EventArgs e)
    {
        var page = new VolumeCalc.AppPages.pyramidfrustum()
        { Title = "Frustum Pyramid", BackgroundColor = MyColor.White };

        await Navigation.PushAsync(page);
    }

    private async void CardCtlTorus_ClickEvent(object sender, EventArgs e)
    {
        var page = new VolumeCalc.AppPages.torus()
        { Title = "Torus", BackgroundColor = MyColor.White };
        // As with every other push, the awaited task completes once the page is on the navigation
        // stack, not when the user leaves it.
        await Navigation.PushAsync(page);
    }
    #endregion
}
