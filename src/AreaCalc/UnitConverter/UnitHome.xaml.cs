/*
 * Shows an entered area converted into the units from AreaUnits. The picker lists the source
 * units, and any change to the picker or the text reruns Convert, which rebuilds the list view's
 * items from AreaUnits.GetAreaList for the parsed value and the picked position.
 */
using AreaCalc.Helper;
using System.Collections.ObjectModel;
using UnitConverterApp.Helper;

namespace AreaCalc.UnitConverter;

public partial class UnitHome : ContentPage
{
    ObservableCollection<UnitData> lstUnits = new ObservableCollection<UnitData>();
    ObservableCollection<UnitData> lstConverterUnits = new ObservableCollection<UnitData>();


    public UnitHome()
    {
        InitializeComponent();

        lstUnits = new ObservableCollection<UnitData>(AreaUnits.GetList());
        lstConverterUnits = new ObservableCollection<UnitData>(AreaUnits.GetList());


        picker.ItemsSource = lstUnits;
        picker.ItemDisplayBinding = new Binding("UnitName");
        // Index 0 picks the first unit, so Convert has a source position from the start.
        picker.SelectedIndex = 0;

        lstViewUnit.ItemsSource = lstConverterUnits;
    }

    private void picker_SelectedIndexChanged(object sender, EventArgs e)
    {
        Convert();

    }

    private void txtValue_TextChanged(object sender, TextChangedEventArgs e)
    {
        Convert();

    }

    private void Convert()
    {
        double value = 0.0;
        // Text that is not a number, such as "12a", leaves the list showing its last results.
        if (double.TryParse(txtValue.Text.Trim(), out value))
        {
            int pos = picker.SelectedIndex;

            // The picker index is passed as-is, so it refers to the order that GetList returned.
            ObservableCollection<UnitData> lstConverterUnits = new ObservableCollection<UnitData>(AreaUnits.GetAreaList(value, pos));
            lstViewUnit.ItemsSource = lstConverterUnits;
        }
    }

    private void txtValue_Unfocused(object sender, FocusEventArgs e)
    {
        if (string.IsNullOrEmpty(txtValue.Text))
        {
            // Writing "0" raises TextChanged, so Convert reruns and lists the conversions of zero.
            txtValue.Text = "0";
        }
    }
}
