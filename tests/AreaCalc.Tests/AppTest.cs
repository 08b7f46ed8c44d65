using AreaCalc.Helper;
using AreaCalc.Host;
using Stubs.Device;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace AreaCalc.Tests;

/// <summary>
/// Starts the app as the host does, on a phone with nothing stored and location off, with saved
/// areas in a folder of its own.
/// </summary>
public abstract class AppTest : IDisposable
{
    readonly string folder = SavedData.Folder;
    protected readonly Screen screen;

    protected AppTest()
    {
        SavedData.Folder = Path.Combine(Path.GetTempPath(), "areacalc-" + Guid.NewGuid());
        Phone.Preferences.Clear();
        Phone.Launcher.Opened.Clear();
        Phone.Email.Composed.Clear();
        Phone.Geolocation.Location = null;
        Phone.Compass.IsSupported = true;
        screen = Screen.Start();
    }

    /// <summary>Runs the commands and returns the screen they leave.</summary>
    protected string Run(params string[] commands)
    {
        foreach (string command in commands)
            screen.Run(command);
        return screen.Show();
    }

    protected string Text(string name) => screen.Page.FindByName<Label>(name).Text;

    public void Dispose()
    {
        if (Directory.Exists(SavedData.Folder))
            Directory.Delete(SavedData.Folder, true);
        SavedData.Folder = folder;
    }
}
