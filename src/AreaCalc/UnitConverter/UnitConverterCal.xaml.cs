using System.Collections.ObjectModel;
using UnitConverterApp.Helper;

namespace AreaCalc.UnitConverter;

/// <summary>
/// Converts a value into every unit of one category; works as ConvertNumber does, without its
/// digit filters.
/// </summary>
public partial class UnitConverterCal : ContentPage
{
    private BaseList baseList;
    private ObservableCollection<UnitData> list = new ObservableCollection<UnitData>();

    /// <summary>
    /// The id is the category's card ID in UnitConverterMenu.
    /// </summary>
    public UnitConverterCal(int id)
    {
        InitializeComponent();
        LoadData(id);
    }

    private void LoadData(int id)
    {
        switch (id)
        {
            case 1: baseList = new LengthList(); break;
            case 2: baseList = new TempratureList(); break;
            case 3: baseList = new AreaList(); break;
            case 4: baseList = new VolumeList(); break;
            case 5: baseList = new TimeList(); break;
            case 6: baseList = new WeightList(); break;
            case 8: baseList = new DataStorageList(); break;
            case 9: baseList = new AngleList(); break;
            case 10: baseList = new SpeedConverterList(); break;
            case 11: baseList = new PressureList(); break;
        }
        list = baseList.GetList();
        picker.ItemsSource = list;
        picker.ItemDisplayBinding = new Binding("UnitName");
        picker.SelectedIndex = 0;
    }

    private void txtValue_TextChanged(object sender, TextChangedEventArgs e)
    {
        Convert();
    }

    private void picker_SelectedIndexChanged(object sender, EventArgs e)
    {
        Convert();
    }

    private void Convert()
    {
        double value = 0;
        // Text that does not parse leaves the previous list showing; Unfocused later restores "0".
        if (Double.TryParse(txtValue.Text.Trim(), out value))
        {
            var selectedUnit = picker.SelectedItem as UnitData;
            listview.ItemsSource = baseList.GetValueList(value.ToString(), selectedUnit);
        }
    }

    private void listview_ItemTapped(object sender, ItemTappedEventArgs e)
    {
        listview.SelectedItem = null;
    }

    private void txtValue_Unfocused(object sender, FocusEventArgs e)
    {
        if (string.IsNullOrEmpty(txtValue.Text))
        {
            txtValue.Text = "0";
        }
    }
}
