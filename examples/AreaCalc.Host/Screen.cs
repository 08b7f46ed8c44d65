// The phone's screen and finger for the start and the tests, in plain text: it shows the current
// page as text and carries out taps, typing, picks and sensor readings as Android would pass them
// on. It renders nothing and decides nothing.
using System.Globalization;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using Microsoft.Maui.Controls.Maps;
using Stubs.Device;

namespace AreaCalc.Host;

/// <summary>
/// Wraps one window whose page is a Shell, so every lookup goes against the Shell's current page.
/// Run changes controls through the same entry points a phone would use, raising their events, and
/// Show reads the controls back as text.
/// </summary>
public class Screen
{
    /// <summary>
    /// SendTapped is not public, so it is looked up once by reflection; Press invokes it with the
    /// tapped view and a null parameter.
    /// </summary>
    static readonly MethodInfo sendTapped =
        typeof(TapGestureRecognizer).GetMethod("SendTapped", BindingFlags.Instance | BindingFlags.NonPublic)!;

    readonly Window window;

    Screen(Window window) { this.window = window; }

    /// <summary>True once the app has ended.</summary>
    public bool Ended { get; private set; }

    /// <summary>
    /// CurrentPage follows pushes and pops, so commands always act on the page on top.
    /// </summary>
    public Page Page => ((Shell)window.Page!).CurrentPage;

    /// <summary>Installs the phone, builds the app, and creates and starts its window.</summary>
    public static Screen Start()
    {
        // Runs before the app is built, so the app's build and its pages' start already find the
        // phone's preferences, sensors and dispatcher in place.
        Phone.Install();
        var app = (Application)MauiProgram.CreateMauiApp().Services.GetRequiredService<IApplication>();
        var screen = new Screen((Window)((IApplication)app).CreateWindow(null));
        // The handler is attached before the window is created and activated, so the app can end
        // itself even during start and Ended is still set.
        Phone.Attach(app, () => screen.Ended = true);
        ((IWindow)screen.window).Created();
        ((IWindow)screen.window).Activated();
        return screen;
    }

    /// <summary>Carries out one command: see the README for the list.</summary>
    public void Run(string command)
    {
        // The command word is split off, but rest keeps the spacing inside the remaining text:
        // "type txtName My  field" gives rest "txtName My  field". Program skips blank lines, so
        // words always has a first entry.
        string[] words = command.Trim().Split(' ', StringSplitOptions.RemoveEmptyEntries);
        string rest = words.Length > 1 ? command.Trim()[words[0].Length..].Trim() : "";
        switch (words[0])
        {
            case "tap":
                Press(Find(OnScreen(), rest) ?? throw new ArgumentException($"nothing on the screen says \"{rest}\""));
                break;
            case "type":
                var input = Named<InputView>(words[1]);
                // From rest "txtName My field" and name "txtName" this gives "My field"; with
                // nothing after the name it gives "".
                string text = rest.Length > words[1].Length ? rest[words[1].Length..].Trim() : "";
                ((IView)input).IsFocused = true;
                // Focus is raised before the text is set and dropped after it, so the control's
                // focus handlers run as they would for a real user (an Unfocused handler may
                // rewrite an empty text, for example).
                input.Text = text;
                ((IView)input).IsFocused = false;
                break;
            case "pick":
                // Setting the index raises the picker's SelectedIndexChanged, as a real pick
                // would.
                Named<Picker>(words[1]).SelectedIndex = int.Parse(words[2]);
                break;
            case "row":
                Row(words[1..]);
                break;
            case "toggle":
                // Acts on the topmost list on the page and flips the first Switch found in that
                // row.
                var toggle = Cell(List(null), int.Parse(words[1])).View.GetVisualTreeDescendants().OfType<Switch>().First();
                toggle.IsToggled = !toggle.IsToggled;
                break;
            case "map":
                Map().Click(new Location(Number(words[1]), Number(words[2])));
                break;
            case "pin":
                (Map().Pins.FirstOrDefault(p => p.Label == words[1]) ?? throw new ArgumentException($"no pin {words[1]}")).Click();
                break;
            case "move":
                var map = Map();
                // Keeps the current zoom by reusing the visible span, or 0.01° each way before the
                // map has a region.
                map.MoveToRegion(new MapSpan(new Location(Number(words[1]), Number(words[2])), map.VisibleRegion?.LatitudeDegrees ?? 0.01, map.VisibleRegion?.LongitudeDegrees ?? 0.01));
                break;
            case "compass":
                Phone.Compass.Feed(Number(words[1]));
                break;
            case "accel":
                Phone.Accelerometer.Feed(Number(words[1]), Number(words[2]), Number(words[3]));
                break;
            case "location":
                // "location off" clears the location, so the location service reports itself as
                // not enabled and a request for a fix fails.
                Phone.Geolocation.Location = words[1] == "off" ? null : new Location(Number(words[1]), Number(words[2]));
                break;
            case "back":
                // The page's own back handling first, then the shell's, as Android's back button.
                if (!((Shell)window.Page!).SendBackButtonPressed())
                    Ended = true;
                break;
            default:
                // Program reports this as "? unknown command …" and reads the next line.
                throw new ArgumentException($"unknown command \"{words[0]}\"");
        }
    }

    /// <summary>The current page as text: its title, then what shows on it from top to bottom.</summary>
    public string Show()
    {
        var text = new StringBuilder("== " + Page.Title + " ==\n");
        foreach (var element in OnScreen())
        {
            // Containers and unrecognised kinds of element describe as null and are left out.
            string? line = Describe(element);
            if (!string.IsNullOrWhiteSpace(line))
                text.AppendLine(line);
        }
        return text.ToString();
    }

    /// <summary>
    /// Invariant culture, so "51.5" means the same whatever the system's culture.
    /// </summary>
    static double Number(string text) => double.Parse(text, CultureInfo.InvariantCulture);

    /// <summary>What shows on the page, its title bar included, in drawing order: later draws on top.</summary>
    IEnumerable<Element> OnScreen() => Visible(Page);

    /// <summary>
    /// Walks the tree parents first, so later entries draw on top and LastOrDefault finds the
    /// topmost. A hidden element hides everything below it. A ListView is listed but not entered,
    /// because DescribeList renders its rows itself.
    /// </summary>
    static IEnumerable<Element> Visible(Element element)
    {
        if (element is VisualElement { IsVisible: false })
            yield break;
        yield return element;
        if (element is ListView)
            yield break;
        foreach (var child in ((IVisualTreeElement)element).GetVisualChildren().OfType<Element>())
            foreach (var descendant in Visible(child))
                yield return descendant;
    }

    /// <summary>
    /// Matches StyleId (the x:Name); when several match, the topmost wins.
    /// </summary>
    T Named<T>(string name) where T : Element =>
        OnScreen().OfType<T>().LastOrDefault(e => e.StyleId == name) ?? throw new ArgumentException($"no {typeof(T).Name} named {name} on the screen");

    Microsoft.Maui.Controls.Maps.Map Map() =>
        OnScreen().OfType<Microsoft.Maui.Controls.Maps.Map>().LastOrDefault() ?? throw new ArgumentException("no map on the screen");

    ListView List(string? name) =>
        OnScreen().OfType<ListView>().LastOrDefault(l => name == null || l.StyleId == name) ?? throw new ArgumentException("no such list on the screen");

    static ViewCell Cell(ListView list, int index) =>
        (ViewCell)((ITemplatedItemsView<Cell>)list).TemplatedItems[index];

    /// <summary>"row [list] index [text]": taps the row, or what says text in it.</summary>
    void Row(string[] words)
    {
        // "row lstAreas 2 Delete" gives list lstAreas, row 2 and text "Delete". "row 0" has no
        // name, so it picks the topmost list and taps the whole row.
        string? name = int.TryParse(words[0], out _) ? null : words[0];
        if (name != null)
            words = words[1..];
        var list = List(name);
        int index = int.Parse(words[0]);
        var cell = Cell(list, index);
        if (words.Length == 1)
        {
            // Raises the list's ItemTapped, as a finger on the row would.
            list.NotifyRowTapped(index, cell);
            return;
        }
        string text = string.Join(' ', words[1..]);
        Press(Find(cell.View.GetVisualTreeDescendants().OfType<Element>(), text) ?? throw new ArgumentException($"nothing in row {index} says \"{text}\""));
    }

    /// <summary>
    /// Only file images have a name; any other source gives null, so Find cannot match it and
    /// Describe shows empty brackets.
    /// </summary>
    static string? Source(ImageSource? source) => (source as FileImageSource)?.File;

    /// <summary>The topmost text that reads so, else the topmost image of that name, with or without its extension.</summary>
    static Element? Find(IEnumerable<Element> elements, string text)
    {
        // Listed once because the elements are searched twice.
        var shown = elements.ToList();
        // Text wins over images: a Label or Button whose trimmed text equals the words, ignoring
        // case. Only if none matches is an image tried, so "tap save" finds "save.png" by its name
        // without the extension.
        return shown.LastOrDefault(e => string.Equals((e as Label)?.Text?.Trim() ?? (e as Button)?.Text?.Trim(), text, StringComparison.OrdinalIgnoreCase))
            ?? shown.LastOrDefault(e => Source((e as Image)?.Source ?? (e as ImageButton)?.Source) is { } file &&
                   (string.Equals(file, text, StringComparison.OrdinalIgnoreCase) ||
                    string.Equals(Path.GetFileNameWithoutExtension(file), text, StringComparison.OrdinalIgnoreCase)));
    }

    /// <summary>A finger on the element: a button is clicked, anything else is tapped where a tap is taken.</summary>
    static void Press(Element element)
    {
        // Program reports this and leaves the page unchanged.
        if (element is VisualElement { IsEnabled: false })
            throw new InvalidOperationException("that is not enabled");
        switch (element)
        {
            case Button button:
                button.SendClicked();
                return;
            case ImageButton button:
                button.SendClicked();
                return;
        }
        // Climbs from the element to its parents, so a tap on a Label inside a tappable frame
        // fires the frame's first tap recognizer.
        for (Element? e = element; e != null; e = e.Parent)
        {
            if (e is View view && view.GestureRecognizers.OfType<TapGestureRecognizer>().FirstOrDefault() is { } tap)
            {
                sendTapped.Invoke(tap, new object?[] { view, null });
                return;
            }
        }
        throw new InvalidOperationException("nothing takes a tap there");
    }

    /// <summary>
    /// Examples: a Button shows as "[Save]", an Image as "(logo.png)", an Entry as "txtName: "5"",
    /// and a picker's selected item is starred, as in "unit: m² | *ha* | acre".
    /// </summary>
    static string? Describe(Element element) => element switch
    {
        Label label => label.Text?.Trim(),
        Button button => "[" + button.Text?.Trim() + "]",
        ImageButton button => "[" + Source(button.Source) + "]",
        Image image => "(" + Source(image.Source) + ")",
        InputView input => $"{element.StyleId}: \"{input.Text}\"",
        Picker picker => $"{picker.StyleId}: " + string.Join(" | ", picker.Items.Select((item, i) => i == picker.SelectedIndex ? "*" + item + "*" : item)),
        Switch toggle => toggle.IsToggled ? "[x]" : "[ ]",
        ListView list => DescribeList(list),
        Microsoft.Maui.Controls.Maps.Map map => DescribeMap(map),
        WebView { Source: HtmlWebViewSource html } => HtmlToText(html.Html),
        _ => null,
    };

    static string DescribeList(ListView list)
    {
        var text = new StringBuilder(list.StyleId + ":");
        // A list without items shows only its name; each row is numbered by its index, the same
        // index "row" and "toggle" take.
        int count = list.ItemsSource?.Cast<object>().Count() ?? 0;
        for (int i = 0; i < count; i++)
        {
            var parts = Visible(Cell(list, i).View).Select(Describe).Where(s => !string.IsNullOrWhiteSpace(s));
            text.Append($"\n  {i}: " + string.Join(" | ", parts));
        }
        return text.ToString();
    }

    static string DescribeMap(Microsoft.Maui.Controls.Maps.Map map)
    {
        var centre = map.VisibleRegion?.Center;
        // Coordinates are printed invariantly to at most six decimals, as in "map Street at
        // 51.5,-0.12".
        var text = new StringBuilder($"map {map.MapType}" + (centre != null ? FormattableString.Invariant($" at {centre.Latitude:0.######},{centre.Longitude:0.######}") : ""));
        foreach (var pin in map.Pins)
            text.Append(FormattableString.Invariant($"\n  pin {pin.Label}: {pin.Location.Latitude:0.######},{pin.Location.Longitude:0.######}"));
        // Only the first map element's outline is counted.
        if (map.MapElements.Count > 0)
            text.Append($"\n  outline of {map.MapElements[0].Geopath.Count} points");
        return text.ToString();
    }

    static string HtmlToText(string html)
    {
        // Rows and line breaks become new lines, each cell end becomes " |", and every other tag
        // is dropped. "<tr><td>A</td><td>1</td></tr>" comes out as "A |1 |", and blank lines are
        // removed.
        string text = Regex.Replace(html, @"<tr[^>]*>|<br\s*/?>", "\n");
        text = Regex.Replace(text, "</td>", " |");
        text = Regex.Replace(text, "<[^>]+>", "");
        return string.Join("\n", text.Split('\n').Select(l => l.Trim()).Where(l => l.Length > 0));
    }
}
