// Stand-in for Syncfusion.Licensing (a paid licence, not to be used here). No key is valid for
// this stand-in: RegisterLicense checks nothing and keeps nothing, and nothing in this folder
// asks whether a licence was registered.
namespace Syncfusion.Licensing;

public static class SyncfusionLicenseProvider
{
    public static void RegisterLicense(string licenseKey) { }
}
