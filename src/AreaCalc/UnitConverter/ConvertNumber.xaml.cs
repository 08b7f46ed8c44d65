/*
 * Lets the user type a number in the base chosen in the picker and shows it converted in the list.
 * LoadData fills the picker from a NumberList, keeps that list in baseList and selects the first
 * entry. Each text change strips characters not allowed for the selected ID, then Convert asks
 * baseList for the value list and binds it to listview. Changing the picker swaps the keyboard and
 * reruns the filter on the current text.
 */
using System.Collections.ObjectModel;
using System.Linq;
using UnitConverterApp.Helper;

namespace AreaCalc.UnitConverter;

public partial class ConvertNumber : ContentPage
{
    private BaseList baseList;
    private ObservableCollection<UnitData> list = new ObservableCollection<UnitData>();

    public ConvertNumber()
	{
		InitializeComponent();
        LoadData();
	}
    private void LoadData()
    {
        baseList = new NumberList();
        list = baseList.GetList();
        picker.ItemsSource = list;
        picker.ItemDisplayBinding = new Binding("UnitName");
        // Set last, so the picker already has its items and display binding when the first
        // selection is made.
        picker.SelectedIndex = 0;
    }

    private void txtValue_TextChanged(object sender, TextChangedEventArgs e)
    {
        // Uppercasing lets lowercase hex letters pass the filter, so "ff" becomes "FF".
        string value = txtValue.Text.ToUpper();
        switch ((picker.SelectedItem as UnitData).ID)
        {
            case 1: // decimal
                txtValue.Text = new string(value.Where(x => char.IsDigit(x)).ToArray());
                break;
            case 2: // bin
                txtValue.Text = new string(value.Where(x => (x == '1' || x == '0')).ToArray());
                break;
            case 3: // oct
                txtValue.Text = new string(value.Where(x => (x == '0' || x == '1' || x == '2' || x == '3' || x == '4' || x == '5' || x == '6' || x == '7')).ToArray());
                break;
            case 4: // hex
                txtValue.Text = new string(value.Where(x => (x == '0' || x == '1' || x == '2' || x == '3' || x == '4'  || x == '5' || x == '6' || x == '7' ||  x == '8' || x == '9' || x == 'A' || x == 'B' || x == 'C' || x == 'D' || x == 'E' || x == 'F')).ToArray());
                break;
            // IDs 5 to 9 each keep digits from 0 up to a limit that rises by one per ID. For
            // example, ID 7 keeps 0 to 3, so "4213" becomes "213".
            case 5:
                txtValue.Text = new string(value.Where(x => (x == '0' || x == '1')).ToArray());
                break;
            case 6:
                txtValue.Text = new string(value.Where(x => (x == '0' || x == '1' || x == '2')).ToArray());
                break;
            case 7:
                txtValue.Text = new string(value.Where(x => (x == '0' || x == '1' || x == '2' || x == '3')).ToArray());
                break;
            case 8:
                txtValue.Text = new string(value.Where(x => (x == '0' || x == '1' || x == '2' || x == '3' || x == '4')).ToArray());
                break;
            case 9:
                txtValue.Text = new string(value.Where(x => (x == '0' || x == '1' || x == '2' || x == '3' || x == '4' || x == '5')).ToArray());
                break;
            // Any other ID leaves the text unfiltered.
            default:
                break;
        }
        Convert();
    }

    private void picker_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Only ID 4 gets the default keyboard, because its filter also accepts the letters A to F.
        if ((picker.SelectedItem as UnitData).ID == 4)
        {
            txtValue.Keyboard = Microsoft.Maui.Keyboard.Default;
        }
        else
        {
            txtValue.Keyboard = Microsoft.Maui.Keyboard.Numeric;
        }
        // Both arguments go unused, so this refilters the existing text for the new unit. For
        // example, "19" becomes "1" under ID 2.
        txtValue_TextChanged(null,null);
    }

    private void Convert()
    {
        // Empty text leaves the previous list showing; Unfocused later restores "0".
        if(!string.IsNullOrEmpty(txtValue.Text.Trim()))
        {
            var selectedUnit = picker.SelectedItem as UnitData;
            // The filtered text goes as it is, so hexadecimal letters reach the list.
            var valueList = baseList.GetValueList(txtValue.Text.Trim(), selectedUnit);
            listview.ItemsSource = valueList;
        }

    }

    private void listview_ItemTapped(object sender, ItemTappedEventArgs e)
    {
        // Clearing the selection keeps a tapped row from staying highlighted.
        listview.SelectedItem = null;
    }

    private void txtValue_Unfocused(object sender, FocusEventArgs e)
    {
        // Putting "0" back raises the text change again, so the list is recomputed for zero.
        if(string.IsNullOrEmpty(txtValue.Text))
        {
            txtValue.Text = "0";
        }
    }
}
