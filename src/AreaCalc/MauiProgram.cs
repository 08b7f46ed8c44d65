using CommunityToolkit.Maui;
using Microsoft.Extensions.Logging;

namespace AreaCalc;

public static class MauiProgram
{
	public static MauiApp CreateMauiApp()
	{
		var builder = MauiApp.CreateBuilder();
		builder

			.UseMauiCommunityToolkit()
			.UseMauiApp<App>()
			.ConfigureFonts(fonts =>
			{
				fonts.AddFont("OpenSans-Regular.ttf", "OpenSansRegular");
				fonts.AddFont("Orkney-Regular.ttf", "Orkney");
				fonts.AddFont("Font Awesome 6 Brands-Regular-400.otf", "fabBrand");
				fonts.AddFont("Font Awesome 6 Free-Regular-400.otf", "fareRegular");
				fonts.AddFont("Font Awesome 6 Free-Solid-900.otf", "fasSolid");
				fonts.AddFont("Rubik-VariableFont_wght.ttf", "Rubik");

			}
			);


#if DEBUG
		builder.Logging.AddDebug();
		builder.Logging.SetMinimumLevel(LogLevel.Debug);
#endif
		builder.Logging.AddDebug();
		Microsoft.Maui.Handlers.PickerHandler.Mapper.AppendToMapping("NoUnderline", (handler, view) =>
		{
#if ANDROID
					handler.PlatformView.SetBackgroundColor(global::Android.Graphics.Color.Transparent);
			handler.PlatformView.BackgroundTintList = Android.Content.Res.ColorStateList.ValueOf(Colors.Transparent.ToAndroid());
#endif
		});
		return builder.Build();
	}
}
