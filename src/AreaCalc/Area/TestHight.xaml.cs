/*
 * Page whose helper walks the parent element's descendants and removes focus from each focused
 * input view, such as entries and editors.
 */
using AreaCalc.Controls;
using System.Security;

namespace AreaCalc.Area;

public partial class TestHight : ContentPage
{
	public TestHight()
	{
		InitializeComponent();
	}





    void HideKeyboard()
    {
        foreach (var control in (Parent as Element).Descendants().OfType<InputView>())
        {
            if (control.IsFocused)
            {
                control.Unfocus();
            }
        }
    }
}
