// Stand-ins for the phone (a device is not rebuilt). On plain net10.0 MAUI's Essentials classes
// throw NotImplementedInReferenceAssemblyException; Phone.Install() puts these in their place
// through each class's internal SetDefault, and gives MAUI a dispatcher. Preferences are kept in
// memory, the launcher and email print what they would open or send, and the sensors and the
// location give what the start or a test feeds them.
using System.Reflection;
using Microsoft.Maui.ApplicationModel.Communication;
using Microsoft.Maui.Controls.Internals;
using Microsoft.Maui.Dispatching;

namespace Stubs.Device;

public static class Phone
{
    public static MemoryPreferences Preferences { get; } = new();
    public static PrintingLauncher Launcher { get; } = new();
    public static PrintingEmail Email { get; } = new();
    public static FedCompass Compass { get; } = new();
    public static FedAccelerometer Accelerometer { get; } = new();
    public static FedGeolocation Geolocation { get; } = new();

    public static void Install()
    {
        SetDefault(typeof(Microsoft.Maui.Storage.Preferences), Preferences);
        SetDefault(typeof(Microsoft.Maui.ApplicationModel.Launcher), Launcher);
        SetDefault(typeof(Microsoft.Maui.ApplicationModel.Communication.Email), Email);
        SetDefault(typeof(Microsoft.Maui.Devices.Sensors.Compass), Compass);
        SetDefault(typeof(Microsoft.Maui.Devices.Sensors.Accelerometer), Accelerometer);
        SetDefault(typeof(Microsoft.Maui.Devices.Sensors.Geolocation), Geolocation);
        DispatcherProvider.SetCurrent(new InlineDispatcher());
        DependencyService.RegisterSingleton<IFontNamedSizeService>(new NamedSizes());
    }

    /// <summary>Gives the application a handler that calls quit when the app asks to end.</summary>
    public static void Attach(Application application, Action quit) => application.Handler = new ApplicationHandler(quit);

    static void SetDefault(Type essentials, object implementation) =>
        essentials.GetMethod("SetDefault", BindingFlags.Static | BindingFlags.NonPublic)!
            .Invoke(null, new[] { implementation });

    sealed class ApplicationHandler(Action quit) : IElementHandler
    {
        public object? PlatformView => null;
        public IElement? VirtualView { get; private set; }
        public IMauiContext? MauiContext { get; private set; }
        public void SetMauiContext(IMauiContext mauiContext) => MauiContext = mauiContext;
        public void SetVirtualView(IElement view) => VirtualView = view;
        public void UpdateValue(string property) { }
        public void DisconnectHandler() { }

        public void Invoke(string command, object? args = null)
        {
            if (command == "Terminate")
                quit();
        }
    }

    /// <summary>Font sizes for XAML's size names, in points, as a phone's platform gives them.</summary>
    sealed class NamedSizes : IFontNamedSizeService
    {
        public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes) => size switch
        {
            NamedSize.Micro => 10,
            NamedSize.Caption => 12,
            NamedSize.Medium => 17,
            NamedSize.Large => 22,
            NamedSize.Title => 24,
            NamedSize.Header => 96,
            NamedSize.Body or NamedSize.Subtitle => 16,
            _ => 14,
        };
    }

    /// <summary>Runs every action at once on the calling thread: the start and the tests have one thread.</summary>
    sealed class InlineDispatcher : IDispatcher, IDispatcherProvider
    {
        public bool IsDispatchRequired => false;
        public IDispatcher GetForCurrentThread() => this;

        public bool Dispatch(Action action)
        {
            action();
            return true;
        }

        public bool DispatchDelayed(TimeSpan delay, Action action)
        {
            Task.Delay(delay).ContinueWith(_ => action());
            return true;
        }

        public IDispatcherTimer CreateTimer() => new Timer();

        sealed class Timer : IDispatcherTimer
        {
            System.Threading.Timer? timer;
            public TimeSpan Interval { get; set; }
            public bool IsRepeating { get; set; } = true;
            public bool IsRunning => timer != null;
            public event EventHandler? Tick;

            public void Start() =>
                timer ??= new System.Threading.Timer(_ =>
                {
                    if (!IsRepeating) Stop();
                    Tick?.Invoke(this, EventArgs.Empty);
                }, null, Interval, IsRepeating ? Interval : Timeout.InfiniteTimeSpan);

            public void Stop()
            {
                timer?.Dispose();
                timer = null;
            }
        }
    }
}

public class MemoryPreferences : IPreferences
{
    readonly Dictionary<string, object?> values = new();

    static string Key(string key, string? sharedName) => (sharedName ?? "") + "/" + key;

    public bool ContainsKey(string key, string? sharedName = null) => values.ContainsKey(Key(key, sharedName));
    public void Remove(string key, string? sharedName = null) => values.Remove(Key(key, sharedName));

    public void Clear(string? sharedName = null)
    {
        foreach (var key in values.Keys.Where(k => k.StartsWith((sharedName ?? "") + "/")).ToList())
            values.Remove(key);
    }

    public void Set<T>(string key, T value, string? sharedName = null) => values[Key(key, sharedName)] = value;

    public T Get<T>(string key, T defaultValue, string? sharedName = null) =>
        values.TryGetValue(Key(key, sharedName), out var value) && value is T typed ? typed : defaultValue;
}

public class PrintingLauncher : ILauncher
{
    /// <summary>Every address and file the app asked to open, in order.</summary>
    public List<string> Opened { get; } = new();

    Task<bool> Open(string what)
    {
        Opened.Add(what);
        Console.WriteLine($"[launcher] open {what}");
        return Task.FromResult(true);
    }

    public Task<bool> CanOpenAsync(Uri uri) => Task.FromResult(true);
    public Task<bool> OpenAsync(Uri uri) => Open(uri.ToString());
    public Task<bool> OpenAsync(OpenFileRequest request) => Open(request.File!.FullPath);
    public Task<bool> TryOpenAsync(Uri uri) => Open(uri.ToString());
}

public class PrintingEmail : IEmail
{
    /// <summary>Every message the app composed, in order.</summary>
    public List<EmailMessage> Composed { get; } = new();

    public bool IsComposeSupported => true;

    public Task ComposeAsync(EmailMessage? message)
    {
        Composed.Add(message!);
        Console.WriteLine($"[email] to {string.Join(", ", message!.To ?? new())}: {message.Subject}: {message.Body}");
        return Task.CompletedTask;
    }
}

public class FedCompass : ICompass
{
    /// <summary>False stands for a phone without a compass.</summary>
    public bool IsSupported { get; set; } = true;
    public bool IsMonitoring { get; private set; }
    public event EventHandler<CompassChangedEventArgs>? ReadingChanged;

    public void Start(SensorSpeed sensorSpeed) => Start(sensorSpeed, false);

    public void Start(SensorSpeed sensorSpeed, bool applyLowPassFilter)
    {
        if (!IsSupported) throw new FeatureNotSupportedException();
        IsMonitoring = true;
    }

    public void Stop() => IsMonitoring = false;

    /// <summary>A heading from magnetic north in degrees, raised while the compass runs.</summary>
    public void Feed(double heading)
    {
        if (IsMonitoring)
            ReadingChanged?.Invoke(this, new CompassChangedEventArgs(new CompassData(heading)));
    }
}

public class FedAccelerometer : IAccelerometer
{
    public bool IsSupported => true;
    public bool IsMonitoring { get; private set; }
    public event EventHandler<AccelerometerChangedEventArgs>? ReadingChanged;
    public event EventHandler? ShakeDetected { add { } remove { } }

    public void Start(SensorSpeed sensorSpeed) => IsMonitoring = true;

    public void Stop() => IsMonitoring = false;

    /// <summary>An acceleration in g on each axis, raised while the accelerometer runs.</summary>
    public void Feed(double x, double y, double z)
    {
        if (IsMonitoring)
            ReadingChanged?.Invoke(this, new AccelerometerChangedEventArgs(new AccelerometerData(x, y, z)));
    }
}

public class FedGeolocation : IGeolocation
{
    /// <summary>Where the phone is; null when location is off or not permitted.</summary>
    public Location? Location { get; set; }

    public bool IsListeningForeground => false;
    public bool IsEnabled => Location != null;
    public event EventHandler<GeolocationLocationChangedEventArgs>? LocationChanged { add { } remove { } }
    public event EventHandler<GeolocationListeningFailedEventArgs>? ListeningFailed { add { } remove { } }

    public Task<Location?> GetLastKnownLocationAsync() => Task.FromResult(Location);

    public Task<Location?> GetLocationAsync(GeolocationRequest request, CancellationToken cancelToken) =>
        Location != null
            ? Task.FromResult<Location?>(Location)
            : Task.FromException<Location?>(new FeatureNotEnabledException("Location services are not enabled on the device."));

    public Task<bool> StartListeningForegroundAsync(GeolocationListeningRequest request) => Task.FromResult(false);
    public void StopListeningForeground() { }
}
