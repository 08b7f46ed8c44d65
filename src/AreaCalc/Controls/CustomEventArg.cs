/*
 * Holds latitude and longitude as text for the position event.
 */
namespace AreaCalc.Controls;

public class CustomEventArg
{
	public string Lat { get; set; }
	public string Lng { get; set; }
}
