// Starts the app as Android would, shows its pages as text and takes taps as typed commands, one
// a line, from standard input (see the README). It ends with "quit", at the end of the input, or
// when the app ends itself.
using AreaCalc.Host;

var screen = Screen.Start();
Console.WriteLine(screen.Show());
string? line;
while (!screen.Ended && (line = Console.ReadLine()) != null)
{
    if (line.Trim() == "quit")
        break;
    if (line.Trim() == "")
        continue;
    Console.WriteLine("> " + line);
    try
    {
        screen.Run(line);
    }
    catch (Exception ex) when (ex is ArgumentException or InvalidOperationException or FormatException)
    {
        Console.WriteLine("? " + ex.Message);
        continue;
    }
    Console.WriteLine(screen.Ended ? "[the app has ended]" : screen.Show());
}
