// Stand-in for CommunityToolkit.Maui (not served here). The app calls only
// UseMauiCommunityToolkit() on its builder and uses none of the toolkit's views or behaviours, so
// there is nothing for it to register.
namespace CommunityToolkit.Maui;

public static class AppBuilderExtensions
{
    public static MauiAppBuilder UseMauiCommunityToolkit(this MauiAppBuilder builder) => builder;
}
