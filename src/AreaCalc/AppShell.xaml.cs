namespace AreaCalc;

/// <summary>
/// The shell around MainPage; every other page is pushed onto its navigation.
/// </summary>
public partial class AppShell : Shell
{
	public AppShell()
	{
		InitializeComponent();
	}
}
