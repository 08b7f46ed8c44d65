using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;

namespace AreaCalc;

public partial class HomeMap : ContentPage
{
    #region Unit Area Template

    private sealed class UnitAreaTemplate
    {
        public UnitAreaTemplate()
        {

        }

        /// <summary>
        /// Builds a fresh row per call; each row binds UnitName and Area from its item, so the item
        /// type must expose those property names or the labels stay empty.
        /// </summary>
        internal object LoadDataTemplate()
        {
            var grid = new Grid
            {
                Margin = new Thickness(0),
                Padding = new Thickness(0),
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.FillAndExpand
            };
            // The fixed 125 width keeps every unit name the same width, so the area values line up
            // in one column down the list.
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(125d) });
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });

            var label = new Label
            {
                Margin = new Thickness(2d),
                TextColor = Colors.Black
            };
            label.SetBinding(Label.TextProperty, "UnitName");
            Grid.SetColumn(label, 0);
            grid.Children.Add(label);

            var label2 = new Label
            {
                Margin = new Thickness(2d),
                TextColor = Colors.Red
            };
            label2.SetBinding(Label.TextProperty, "Area");
            Grid.SetColumn(label2, 1);
            grid.Children.Add(label2);

            return new ViewCell { View = grid };
        }

    }
    #endregion


    #region Remark Template

    private sealed class RemarkTemplate
    {
        public RemarkTemplate()
        {

        }

        /// <summary>
        /// Name and Remark are stacked vertically, and Remark gets the small named font size so it
        /// reads as secondary text.
        /// </summary>
        internal object LoadDataTemplate()
        {
            var stackLayout = new StackLayout
            {
                Orientation = StackOrientation.Vertical
            };

            var label = new Label
            {
                Margin = new Thickness(2d),
                TextColor = Colors.Black
            };
            label.SetBinding(Label.TextProperty, "Name");
            stackLayout.Children.Add(label);

            var label2 = new Label
            {
                Margin = new Thickness(2d),
                TextColor = Colors.Red
            };
            label2.SetBinding(Label.TextProperty, "Remark");
            label2.FontSize = Device.GetNamedSize(NamedSize.Small, label2.GetType());
            stackLayout.Children.Add(label2);

            return new ViewCell { View = stackLayout };
        }
    }
    #endregion


    #region Point Navigation Template

    private sealed class PointNavigationTemplate
    {
        public PointNavigationTemplate()
        {

        }

        /// <summary>
        /// All three columns size to content, so a long point name widens its row instead of
        /// wrapping.
        /// </summary>
        internal object LoadDataTemplate()
        {
            var grid = new Grid
            {
                Padding = new Thickness(0),
                Margin = new Thickness(0),
                ColumnSpacing = 0d,
                RowSpacing = 0d,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.FillAndExpand
            };
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });

            var @switch = new Switch();
            // Two-way binding writes each toggle back into the row's PointObj, so the selection
            // can be read from the item list without looking at the switch.
            @switch.SetBinding(Switch.IsToggledProperty, "IsSelected", BindingMode.TwoWay);
            Grid.SetColumn(@switch, 0);
            grid.Children.Add(@switch);

            var label = new Label
            {
                Margin = new Thickness(5, 0, 0, 0),
                LineBreakMode = LineBreakMode.NoWrap,
                VerticalTextAlignment = TextAlignment.Center,
                TextColor = Colors.Green
            };
            label.SetBinding(Label.TextProperty, "PointName");
            Grid.SetColumn(label, 1);
            grid.Children.Add(label);

            return new ViewCell { View = grid };
        }
    }
    #endregion
}

public class PointObj
{
    /// <summary>
    /// No change notification is raised, so setting IsSelected from code does not move a switch
    /// that is already shown; only the switch writing back through its two-way binding keeps the
    /// two in step.
    /// </summary>
    public bool IsSelected { get; set; }

    public string PointName { get; set; }
}
