namespace AreaCalc;

public partial class HomeMap : ContentPage
{
    [System.CodeDom.Compiler.GeneratedCode("Microsoft.Maui.Controls.SourceGen", "1.0.0.0")]
    [global::System.Diagnostics.CodeAnalysis.MemberNotNull("mapMaui")]
    [global::System.Diagnostics.CodeAnalysis.MemberNotNull("map")]
    [global::System.Diagnostics.CodeAnalysis.MemberNotNull("lblArea")]
    [global::System.Diagnostics.CodeAnalysis.MemberNotNull("tblMainBar")]
    [global::System.Diagnostics.CodeAnalysis.MemberNotNull("tblFineTune")]
    [global::System.Diagnostics.CodeAnalysis.MemberNotNull("pickPoint")]
    [global::System.Diagnostics.CodeAnalysis.MemberNotNull("cntPopup")]
    [global::System.Diagnostics.CodeAnalysis.MemberNotNull("imgMarker")]
    [global::System.Diagnostics.CodeAnalysis.MemberNotNull("lblMarkerLabel")]
    [global::System.Diagnostics.CodeAnalysis.MemberNotNull("FineTune")]
    [global::System.Diagnostics.CodeAnalysis.MemberNotNull("lblDelete")]
    [global::System.Diagnostics.CodeAnalysis.MemberNotNull("cntSavePopup")]
    [global::System.Diagnostics.CodeAnalysis.MemberNotNull("lblHeader")]
    [global::System.Diagnostics.CodeAnalysis.MemberNotNull("txtAreaName")]
    [global::System.Diagnostics.CodeAnalysis.MemberNotNull("lblSaveMessage")]
    [global::System.Diagnostics.CodeAnalysis.MemberNotNull("btnCancel")]
    [global::System.Diagnostics.CodeAnalysis.MemberNotNull("btnSaveArea")]
    [global::System.Diagnostics.CodeAnalysis.MemberNotNull("cntAreaPopup")]
    [global::System.Diagnostics.CodeAnalysis.MemberNotNull("listviewArea")]
    [global::System.Diagnostics.CodeAnalysis.MemberNotNull("cntSearchPlace")]
    [global::System.Diagnostics.CodeAnalysis.MemberNotNull("SearchContent")]
    [global::System.Diagnostics.CodeAnalysis.MemberNotNull("listviewPlace")]
    [global::System.Diagnostics.CodeAnalysis.MemberNotNull("cntInfo")]
    [global::System.Diagnostics.CodeAnalysis.MemberNotNull("cntHelp")]
    [global::System.Diagnostics.CodeAnalysis.MemberNotNull("cntDeletePoints")]
    [global::System.Diagnostics.CodeAnalysis.MemberNotNull("ItemsListView")]
    [global::System.Diagnostics.CodeAnalysis.MemberNotNull("cntSettings")]
    [global::System.Diagnostics.CodeAnalysis.MemberNotNull("pickerMapType")]
    [global::System.Diagnostics.CodeAnalysis.MemberNotNull("pickerAreaUnit")]
    [global::System.Diagnostics.CodeAnalysis.MemberNotNull("overlayProgress")]
    [global::System.Diagnostics.CodeAnalysis.MemberNotNull("overlayMessage")]
    [global::System.Diagnostics.CodeAnalysis.MemberNotNull("lstLngPopup")]
    private void InitializeComponent()
    {
        global::Microsoft.Maui.Controls.Label label = new global::Microsoft.Maui.Controls.Label();
        global::Microsoft.Maui.Controls.ImageButton imageButton = new global::Microsoft.Maui.Controls.ImageButton();
        global::Microsoft.Maui.Controls.ImageButton imageButton2 = new global::Microsoft.Maui.Controls.ImageButton();
        global::Microsoft.Maui.Controls.StackLayout stackLayout = new global::Microsoft.Maui.Controls.StackLayout();
        global::Microsoft.Maui.Controls.RowDefinition rowDefinition = new global::Microsoft.Maui.Controls.RowDefinition();
        global::Microsoft.Maui.Controls.RowDefinition rowDefinition2 = new global::Microsoft.Maui.Controls.RowDefinition();
        global::Microsoft.Maui.Controls.RowDefinition rowDefinition3 = new global::Microsoft.Maui.Controls.RowDefinition();
        global::Microsoft.Maui.Controls.Maps.Map map = new global::Microsoft.Maui.Controls.Maps.Map();
        global::AreaCalc.Controls.ExtMap map2 = new global::AreaCalc.Controls.ExtMap();
        global::Microsoft.Maui.Controls.Label label2 = new global::Microsoft.Maui.Controls.Label();
        global::Microsoft.Maui.Controls.StackLayout stackLayout2 = new global::Microsoft.Maui.Controls.StackLayout();
        global::Microsoft.Maui.Controls.TapGestureRecognizer tapGestureRecognizer = new global::Microsoft.Maui.Controls.TapGestureRecognizer();
        global::Microsoft.Maui.Controls.Image image = new global::Microsoft.Maui.Controls.Image();
        global::Microsoft.Maui.Controls.TapGestureRecognizer tapGestureRecognizer2 = new global::Microsoft.Maui.Controls.TapGestureRecognizer();
        global::Microsoft.Maui.Controls.Image image2 = new global::Microsoft.Maui.Controls.Image();
        global::Microsoft.Maui.Controls.TapGestureRecognizer tapGestureRecognizer3 = new global::Microsoft.Maui.Controls.TapGestureRecognizer();
        global::Microsoft.Maui.Controls.Image image3 = new global::Microsoft.Maui.Controls.Image();
        global::Microsoft.Maui.Controls.ImageButton imageButton3 = new global::Microsoft.Maui.Controls.ImageButton();
        global::Microsoft.Maui.Controls.TapGestureRecognizer tapGestureRecognizer4 = new global::Microsoft.Maui.Controls.TapGestureRecognizer();
        global::Microsoft.Maui.Controls.Image image4 = new global::Microsoft.Maui.Controls.Image();
        global::Microsoft.Maui.Controls.TapGestureRecognizer tapGestureRecognizer5 = new global::Microsoft.Maui.Controls.TapGestureRecognizer();
        global::Microsoft.Maui.Controls.Image image5 = new global::Microsoft.Maui.Controls.Image();
        global::Microsoft.Maui.Controls.TapGestureRecognizer tapGestureRecognizer6 = new global::Microsoft.Maui.Controls.TapGestureRecognizer();
        global::Microsoft.Maui.Controls.Image image6 = new global::Microsoft.Maui.Controls.Image();
        global::Microsoft.Maui.Controls.StackLayout stackLayout4 = new global::Microsoft.Maui.Controls.StackLayout();
        global::Microsoft.Maui.Controls.Label label3 = new global::Microsoft.Maui.Controls.Label();
        global::Microsoft.Maui.Controls.Picker picker = new global::Microsoft.Maui.Controls.Picker();
        global::Microsoft.Maui.Controls.TapGestureRecognizer tapGestureRecognizer7 = new global::Microsoft.Maui.Controls.TapGestureRecognizer();
        global::Microsoft.Maui.Controls.Image image7 = new global::Microsoft.Maui.Controls.Image();
        global::Microsoft.Maui.Controls.StackLayout stackLayout3 = new global::Microsoft.Maui.Controls.StackLayout();
        global::Microsoft.Maui.Controls.StackLayout stackLayout5 = new global::Microsoft.Maui.Controls.StackLayout();
        global::Microsoft.Maui.Controls.Grid grid = new global::Microsoft.Maui.Controls.Grid();
        global::Microsoft.Maui.Controls.ContentView contentView = new global::Microsoft.Maui.Controls.ContentView();
        global::Microsoft.Maui.Controls.RowDefinition rowDefinition4 = new global::Microsoft.Maui.Controls.RowDefinition();
        global::Microsoft.Maui.Controls.ColumnDefinition columnDefinition = new global::Microsoft.Maui.Controls.ColumnDefinition();
        global::Microsoft.Maui.Controls.ColumnDefinition columnDefinition2 = new global::Microsoft.Maui.Controls.ColumnDefinition();
        global::Microsoft.Maui.Controls.Image image8 = new global::Microsoft.Maui.Controls.Image();
        global::Microsoft.Maui.Controls.Label label4 = new global::Microsoft.Maui.Controls.Label();
        global::Microsoft.Maui.Controls.Label label5 = new global::Microsoft.Maui.Controls.Label();
        global::Microsoft.Maui.Controls.Grid grid2 = new global::Microsoft.Maui.Controls.Grid();
        global::Microsoft.Maui.Controls.StackLayout stackLayout6 = new global::Microsoft.Maui.Controls.StackLayout();
        global::Microsoft.Maui.Controls.TapGestureRecognizer tapGestureRecognizer8 = new global::Microsoft.Maui.Controls.TapGestureRecognizer();
        global::Microsoft.Maui.Controls.Label label6 = new global::Microsoft.Maui.Controls.Label();
        global::Microsoft.Maui.Controls.TapGestureRecognizer tapGestureRecognizer9 = new global::Microsoft.Maui.Controls.TapGestureRecognizer();
        global::Microsoft.Maui.Controls.Label label7 = new global::Microsoft.Maui.Controls.Label();
        global::Microsoft.Maui.Controls.TapGestureRecognizer tapGestureRecognizer10 = new global::Microsoft.Maui.Controls.TapGestureRecognizer();
        global::Microsoft.Maui.Controls.Label label8 = new global::Microsoft.Maui.Controls.Label();
        global::Microsoft.Maui.Controls.StackLayout stackLayout7 = new global::Microsoft.Maui.Controls.StackLayout();
        global::Microsoft.Maui.Controls.ContentView contentView2 = new global::Microsoft.Maui.Controls.ContentView();
        global::Microsoft.Maui.Controls.Image image9 = new global::Microsoft.Maui.Controls.Image();
        global::Microsoft.Maui.Controls.Label label9 = new global::Microsoft.Maui.Controls.Label();
        global::Microsoft.Maui.Controls.StackLayout stackLayout8 = new global::Microsoft.Maui.Controls.StackLayout();
        global::Microsoft.Maui.Controls.Entry entry = new global::Microsoft.Maui.Controls.Entry();
        global::Microsoft.Maui.Controls.Label label10 = new global::Microsoft.Maui.Controls.Label();
        global::Microsoft.Maui.Controls.Button button = new global::Microsoft.Maui.Controls.Button();
        global::Microsoft.Maui.Controls.Button button2 = new global::Microsoft.Maui.Controls.Button();
        global::Microsoft.Maui.Controls.StackLayout stackLayout9 = new global::Microsoft.Maui.Controls.StackLayout();
        global::Microsoft.Maui.Controls.StackLayout stackLayout10 = new global::Microsoft.Maui.Controls.StackLayout();
        global::Microsoft.Maui.Controls.ContentView contentView3 = new global::Microsoft.Maui.Controls.ContentView();
        global::Microsoft.Maui.Controls.RowDefinition rowDefinition5 = new global::Microsoft.Maui.Controls.RowDefinition();
        global::Microsoft.Maui.Controls.RowDefinition rowDefinition6 = new global::Microsoft.Maui.Controls.RowDefinition();
        global::Microsoft.Maui.Controls.RowDefinition rowDefinition7 = new global::Microsoft.Maui.Controls.RowDefinition();
        global::Microsoft.Maui.Controls.Label label11 = new global::Microsoft.Maui.Controls.Label();
        global::Microsoft.Maui.Controls.Label label12 = new global::Microsoft.Maui.Controls.Label();
        global::Microsoft.Maui.Controls.StackLayout stackLayout11 = new global::Microsoft.Maui.Controls.StackLayout();
        global::Microsoft.Maui.Controls.DataTemplate dataTemplate = new global::Microsoft.Maui.Controls.DataTemplate();
        global::Microsoft.Maui.Controls.ListView listView = new global::Microsoft.Maui.Controls.ListView(global::Microsoft.Maui.Controls.ListViewCachingStrategy.RecycleElement);
        global::Microsoft.Maui.Controls.Button button3 = new global::Microsoft.Maui.Controls.Button();
        global::Microsoft.Maui.Controls.Grid grid3 = new global::Microsoft.Maui.Controls.Grid();
        global::Microsoft.Maui.Controls.StackLayout stackLayout12 = new global::Microsoft.Maui.Controls.StackLayout();
        global::Microsoft.Maui.Controls.ContentView contentView4 = new global::Microsoft.Maui.Controls.ContentView();
        global::Microsoft.Maui.Controls.RowDefinition rowDefinition8 = new global::Microsoft.Maui.Controls.RowDefinition();
        global::Microsoft.Maui.Controls.RowDefinition rowDefinition9 = new global::Microsoft.Maui.Controls.RowDefinition();
        global::Microsoft.Maui.Controls.RowDefinition rowDefinition10 = new global::Microsoft.Maui.Controls.RowDefinition();
        global::Microsoft.Maui.Controls.SearchBar searchBar = new global::Microsoft.Maui.Controls.SearchBar();
        global::Microsoft.Maui.Controls.DataTemplate dataTemplate2 = new global::Microsoft.Maui.Controls.DataTemplate();
        global::Microsoft.Maui.Controls.ListView listView2 = new global::Microsoft.Maui.Controls.ListView(global::Microsoft.Maui.Controls.ListViewCachingStrategy.RecycleElement);
        global::Microsoft.Maui.Controls.Button button4 = new global::Microsoft.Maui.Controls.Button();
        global::Microsoft.Maui.Controls.Grid grid4 = new global::Microsoft.Maui.Controls.Grid();
        global::Microsoft.Maui.Controls.StackLayout stackLayout13 = new global::Microsoft.Maui.Controls.StackLayout();
        global::Microsoft.Maui.Controls.ContentView contentView5 = new global::Microsoft.Maui.Controls.ContentView();
        global::Microsoft.Maui.Controls.Label label13 = new global::Microsoft.Maui.Controls.Label();
        global::Microsoft.Maui.Controls.StackLayout stackLayout14 = new global::Microsoft.Maui.Controls.StackLayout();
        global::Microsoft.Maui.Controls.RowDefinition rowDefinition11 = new global::Microsoft.Maui.Controls.RowDefinition();
        global::Microsoft.Maui.Controls.RowDefinition rowDefinition12 = new global::Microsoft.Maui.Controls.RowDefinition();
        global::Microsoft.Maui.Controls.RowDefinition rowDefinition13 = new global::Microsoft.Maui.Controls.RowDefinition();
        global::Microsoft.Maui.Controls.ColumnDefinition columnDefinition3 = new global::Microsoft.Maui.Controls.ColumnDefinition();
        global::Microsoft.Maui.Controls.ColumnDefinition columnDefinition4 = new global::Microsoft.Maui.Controls.ColumnDefinition();
        global::Microsoft.Maui.Controls.Label label14 = new global::Microsoft.Maui.Controls.Label();
        global::Microsoft.Maui.Controls.Label label15 = new global::Microsoft.Maui.Controls.Label();
        global::Microsoft.Maui.Controls.Button button5 = new global::Microsoft.Maui.Controls.Button();
        global::Microsoft.Maui.Controls.Grid grid5 = new global::Microsoft.Maui.Controls.Grid();
        global::Microsoft.Maui.Controls.StackLayout stackLayout15 = new global::Microsoft.Maui.Controls.StackLayout();
        global::Microsoft.Maui.Controls.ContentView contentView6 = new global::Microsoft.Maui.Controls.ContentView();
        global::Microsoft.Maui.Controls.Image image10 = new global::Microsoft.Maui.Controls.Image();
        global::Microsoft.Maui.Controls.Label label16 = new global::Microsoft.Maui.Controls.Label();
        global::Microsoft.Maui.Controls.StackLayout stackLayout16 = new global::Microsoft.Maui.Controls.StackLayout();
        global::Microsoft.Maui.Controls.RowDefinition rowDefinition14 = new global::Microsoft.Maui.Controls.RowDefinition();
        global::Microsoft.Maui.Controls.RowDefinition rowDefinition15 = new global::Microsoft.Maui.Controls.RowDefinition();
        global::Microsoft.Maui.Controls.RowDefinition rowDefinition16 = new global::Microsoft.Maui.Controls.RowDefinition();
        global::Microsoft.Maui.Controls.RowDefinition rowDefinition17 = new global::Microsoft.Maui.Controls.RowDefinition();
        global::Microsoft.Maui.Controls.RowDefinition rowDefinition18 = new global::Microsoft.Maui.Controls.RowDefinition();
        global::Microsoft.Maui.Controls.RowDefinition rowDefinition19 = new global::Microsoft.Maui.Controls.RowDefinition();
        global::Microsoft.Maui.Controls.RowDefinition rowDefinition20 = new global::Microsoft.Maui.Controls.RowDefinition();
        global::Microsoft.Maui.Controls.RowDefinition rowDefinition21 = new global::Microsoft.Maui.Controls.RowDefinition();
        global::Microsoft.Maui.Controls.RowDefinition rowDefinition22 = new global::Microsoft.Maui.Controls.RowDefinition();
        global::Microsoft.Maui.Controls.RowDefinition rowDefinition23 = new global::Microsoft.Maui.Controls.RowDefinition();
        global::Microsoft.Maui.Controls.ColumnDefinition columnDefinition5 = new global::Microsoft.Maui.Controls.ColumnDefinition();
        global::Microsoft.Maui.Controls.ColumnDefinition columnDefinition6 = new global::Microsoft.Maui.Controls.ColumnDefinition();
        global::Microsoft.Maui.Controls.Label label17 = new global::Microsoft.Maui.Controls.Label();
        global::Microsoft.Maui.Controls.Label label18 = new global::Microsoft.Maui.Controls.Label();
        global::Microsoft.Maui.Controls.Image image11 = new global::Microsoft.Maui.Controls.Image();
        global::Microsoft.Maui.Controls.Label label19 = new global::Microsoft.Maui.Controls.Label();
        global::Microsoft.Maui.Controls.Image image12 = new global::Microsoft.Maui.Controls.Image();
        global::Microsoft.Maui.Controls.Label label20 = new global::Microsoft.Maui.Controls.Label();
        global::Microsoft.Maui.Controls.Image image13 = new global::Microsoft.Maui.Controls.Image();
        global::Microsoft.Maui.Controls.Label label21 = new global::Microsoft.Maui.Controls.Label();
        global::Microsoft.Maui.Controls.Image image14 = new global::Microsoft.Maui.Controls.Image();
        global::Microsoft.Maui.Controls.Label label22 = new global::Microsoft.Maui.Controls.Label();
        global::Microsoft.Maui.Controls.Image image15 = new global::Microsoft.Maui.Controls.Image();
        global::Microsoft.Maui.Controls.Label label23 = new global::Microsoft.Maui.Controls.Label();
        global::Microsoft.Maui.Controls.Image image16 = new global::Microsoft.Maui.Controls.Image();
        global::Microsoft.Maui.Controls.Label label24 = new global::Microsoft.Maui.Controls.Label();
        global::Microsoft.Maui.Controls.Image image17 = new global::Microsoft.Maui.Controls.Image();
        global::Microsoft.Maui.Controls.Label label25 = new global::Microsoft.Maui.Controls.Label();
        global::Microsoft.Maui.Controls.Button button6 = new global::Microsoft.Maui.Controls.Button();
        global::Microsoft.Maui.Controls.Grid grid6 = new global::Microsoft.Maui.Controls.Grid();
        global::Microsoft.Maui.Controls.StackLayout stackLayout17 = new global::Microsoft.Maui.Controls.StackLayout();
        global::Microsoft.Maui.Controls.ContentView contentView7 = new global::Microsoft.Maui.Controls.ContentView();
        global::Microsoft.Maui.Controls.Image image18 = new global::Microsoft.Maui.Controls.Image();
        global::Microsoft.Maui.Controls.Label label26 = new global::Microsoft.Maui.Controls.Label();
        global::Microsoft.Maui.Controls.StackLayout stackLayout18 = new global::Microsoft.Maui.Controls.StackLayout();
        global::Microsoft.Maui.Controls.RowDefinition rowDefinition24 = new global::Microsoft.Maui.Controls.RowDefinition();
        global::Microsoft.Maui.Controls.RowDefinition rowDefinition25 = new global::Microsoft.Maui.Controls.RowDefinition();
        global::Microsoft.Maui.Controls.RowDefinition rowDefinition26 = new global::Microsoft.Maui.Controls.RowDefinition();
        global::Microsoft.Maui.Controls.RowDefinition rowDefinition27 = new global::Microsoft.Maui.Controls.RowDefinition();
        global::Microsoft.Maui.Controls.DataTemplate dataTemplate3 = new global::Microsoft.Maui.Controls.DataTemplate();
        global::Microsoft.Maui.Controls.ListView listView3 = new global::Microsoft.Maui.Controls.ListView(global::Microsoft.Maui.Controls.ListViewCachingStrategy.RecycleElement);
        global::Microsoft.Maui.Controls.Label label27 = new global::Microsoft.Maui.Controls.Label();
        global::Microsoft.Maui.Controls.Button button7 = new global::Microsoft.Maui.Controls.Button();
        global::Microsoft.Maui.Controls.Button button8 = new global::Microsoft.Maui.Controls.Button();
        global::Microsoft.Maui.Controls.StackLayout stackLayout19 = new global::Microsoft.Maui.Controls.StackLayout();
        global::Microsoft.Maui.Controls.Grid grid7 = new global::Microsoft.Maui.Controls.Grid();
        global::Microsoft.Maui.Controls.StackLayout stackLayout20 = new global::Microsoft.Maui.Controls.StackLayout();
        global::Microsoft.Maui.Controls.ContentView contentView8 = new global::Microsoft.Maui.Controls.ContentView();
        global::Microsoft.Maui.Controls.Image image19 = new global::Microsoft.Maui.Controls.Image();
        global::Microsoft.Maui.Controls.Label label28 = new global::Microsoft.Maui.Controls.Label();
        global::Microsoft.Maui.Controls.StackLayout stackLayout21 = new global::Microsoft.Maui.Controls.StackLayout();
        global::Microsoft.Maui.Controls.RowDefinition rowDefinition28 = new global::Microsoft.Maui.Controls.RowDefinition();
        global::Microsoft.Maui.Controls.RowDefinition rowDefinition29 = new global::Microsoft.Maui.Controls.RowDefinition();
        global::Microsoft.Maui.Controls.RowDefinition rowDefinition30 = new global::Microsoft.Maui.Controls.RowDefinition();
        global::Microsoft.Maui.Controls.RowDefinition rowDefinition31 = new global::Microsoft.Maui.Controls.RowDefinition();
        global::Microsoft.Maui.Controls.ColumnDefinition columnDefinition7 = new global::Microsoft.Maui.Controls.ColumnDefinition();
        global::Microsoft.Maui.Controls.ColumnDefinition columnDefinition8 = new global::Microsoft.Maui.Controls.ColumnDefinition();
        global::Microsoft.Maui.Controls.Label label29 = new global::Microsoft.Maui.Controls.Label();
        global::Microsoft.Maui.Controls.Picker picker2 = new global::Microsoft.Maui.Controls.Picker();
        global::Microsoft.Maui.Controls.Label label30 = new global::Microsoft.Maui.Controls.Label();
        global::Microsoft.Maui.Controls.Picker picker3 = new global::Microsoft.Maui.Controls.Picker();
        global::Microsoft.Maui.Controls.ImageButton imageButton4 = new global::Microsoft.Maui.Controls.ImageButton();
        global::Microsoft.Maui.Controls.Grid grid8 = new global::Microsoft.Maui.Controls.Grid();
        global::Microsoft.Maui.Controls.StackLayout stackLayout22 = new global::Microsoft.Maui.Controls.StackLayout();
        global::Microsoft.Maui.Controls.ContentView contentView9 = new global::Microsoft.Maui.Controls.ContentView();
        global::AreaCalc.Controls.PopupProgressBarCtl progressPopup = new global::AreaCalc.Controls.PopupProgressBarCtl();
        global::AreaCalc.Controls.PopupMessageCtl messagePopup = new global::AreaCalc.Controls.PopupMessageCtl();
        global::AreaCalc.Controls.LatLngPoint latLngPoint = new global::AreaCalc.Controls.LatLngPoint();
        global::Microsoft.Maui.Controls.AbsoluteLayout absoluteLayout = new global::Microsoft.Maui.Controls.AbsoluteLayout();

        global::Microsoft.Maui.Controls.Internals.INameScope nameScope = global::Microsoft.Maui.Controls.Internals.NameScope.GetNameScope(this) ?? new global::Microsoft.Maui.Controls.Internals.NameScope();
        global::Microsoft.Maui.Controls.Internals.NameScope.SetNameScope(this, nameScope);
        nameScope.RegisterName("mapMaui", map);
        if (map.StyleId is null)
        {
            map.StyleId = "mapMaui";
        }
        nameScope.RegisterName("map", map2);
        if (map2.StyleId is null)
        {
            map2.StyleId = "map";
        }
        nameScope.RegisterName("lblArea", label2);
        if (label2.StyleId is null)
        {
            label2.StyleId = "lblArea";
        }
        nameScope.RegisterName("tblMainBar", stackLayout4);
        if (stackLayout4.StyleId is null)
        {
            stackLayout4.StyleId = "tblMainBar";
        }
        nameScope.RegisterName("tblFineTune", stackLayout5);
        if (stackLayout5.StyleId is null)
        {
            stackLayout5.StyleId = "tblFineTune";
        }
        nameScope.RegisterName("pickPoint", picker);
        if (picker.StyleId is null)
        {
            picker.StyleId = "pickPoint";
        }
        nameScope.RegisterName("cntPopup", contentView2);
        if (contentView2.StyleId is null)
        {
            contentView2.StyleId = "cntPopup";
        }
        nameScope.RegisterName("imgMarker", image8);
        if (image8.StyleId is null)
        {
            image8.StyleId = "imgMarker";
        }
        nameScope.RegisterName("lblMarkerLabel", label4);
        if (label4.StyleId is null)
        {
            label4.StyleId = "lblMarkerLabel";
        }
        nameScope.RegisterName("FineTune", tapGestureRecognizer8);
        if (tapGestureRecognizer8.StyleId is null)
        {
            tapGestureRecognizer8.StyleId = "FineTune";
        }
        nameScope.RegisterName("lblDelete", tapGestureRecognizer9);
        if (tapGestureRecognizer9.StyleId is null)
        {
            tapGestureRecognizer9.StyleId = "lblDelete";
        }
        nameScope.RegisterName("cntSavePopup", contentView3);
        if (contentView3.StyleId is null)
        {
            contentView3.StyleId = "cntSavePopup";
        }
        nameScope.RegisterName("lblHeader", label9);
        if (label9.StyleId is null)
        {
            label9.StyleId = "lblHeader";
        }
        nameScope.RegisterName("txtAreaName", entry);
        if (entry.StyleId is null)
        {
            entry.StyleId = "txtAreaName";
        }
        nameScope.RegisterName("lblSaveMessage", label10);
        if (label10.StyleId is null)
        {
            label10.StyleId = "lblSaveMessage";
        }
        nameScope.RegisterName("btnCancel", button);
        if (button.StyleId is null)
        {
            button.StyleId = "btnCancel";
        }
        nameScope.RegisterName("btnSaveArea", button2);
        if (button2.StyleId is null)
        {
            button2.StyleId = "btnSaveArea";
        }
        nameScope.RegisterName("cntAreaPopup", contentView4);
        if (contentView4.StyleId is null)
        {
            contentView4.StyleId = "cntAreaPopup";
        }
        nameScope.RegisterName("listviewArea", listView);
        if (listView.StyleId is null)
        {
            listView.StyleId = "listviewArea";
        }
        nameScope.RegisterName("cntSearchPlace", contentView5);
        if (contentView5.StyleId is null)
        {
            contentView5.StyleId = "cntSearchPlace";
        }
        nameScope.RegisterName("SearchContent", searchBar);
        if (searchBar.StyleId is null)
        {
            searchBar.StyleId = "SearchContent";
        }
        nameScope.RegisterName("listviewPlace", listView2);
        if (listView2.StyleId is null)
        {
            listView2.StyleId = "listviewPlace";
        }
        nameScope.RegisterName("cntInfo", contentView6);
        if (contentView6.StyleId is null)
        {
            contentView6.StyleId = "cntInfo";
        }
        nameScope.RegisterName("cntHelp", contentView7);
        if (contentView7.StyleId is null)
        {
            contentView7.StyleId = "cntHelp";
        }
        nameScope.RegisterName("cntDeletePoints", contentView8);
        if (contentView8.StyleId is null)
        {
            contentView8.StyleId = "cntDeletePoints";
        }
        nameScope.RegisterName("ItemsListView", listView3);
        if (listView3.StyleId is null)
        {
            listView3.StyleId = "ItemsListView";
        }
        nameScope.RegisterName("cntSettings", contentView9);
        if (contentView9.StyleId is null)
        {
            contentView9.StyleId = "cntSettings";
        }
        nameScope.RegisterName("pickerMapType", picker2);
        if (picker2.StyleId is null)
        {
            picker2.StyleId = "pickerMapType";
        }
        nameScope.RegisterName("pickerAreaUnit", picker3);
        if (picker3.StyleId is null)
        {
            picker3.StyleId = "pickerAreaUnit";
        }
        nameScope.RegisterName("overlayProgress", progressPopup);
        if (progressPopup.StyleId is null)
        {
            progressPopup.StyleId = "overlayProgress";
        }
        nameScope.RegisterName("overlayMessage", messagePopup);
        if (messagePopup.StyleId is null)
        {
            messagePopup.StyleId = "overlayMessage";
        }
        nameScope.RegisterName("lstLngPopup", latLngPoint);
        if (latLngPoint.StyleId is null)
        {
            latLngPoint.StyleId = "lstLngPopup";
        }
        mapMaui = map;
        this.map = map2;
        this.lblArea = label2;
        this.tblMainBar = stackLayout4;
        this.tblFineTune = stackLayout5;
        this.pickPoint = picker;
        this.cntPopup = contentView2;
        this.imgMarker = image8;
        this.lblMarkerLabel = label4;
        this.FineTune = tapGestureRecognizer8;
        this.lblDelete = tapGestureRecognizer9;
        this.cntSavePopup = contentView3;
        this.lblHeader = label9;
        this.txtAreaName = entry;
        this.lblSaveMessage = label10;
        this.btnCancel = button;
        this.btnSaveArea = button2;
        this.cntAreaPopup = contentView4;
        this.listviewArea = listView;
        this.cntSearchPlace = contentView5;
        this.SearchContent = searchBar;
        this.listviewPlace = listView2;
        this.cntInfo = contentView6;
        this.cntHelp = contentView7;
        this.cntDeletePoints = contentView8;
        ItemsListView = listView3;
        this.cntSettings = contentView9;
        pickerMapType = picker2;
        pickerAreaUnit = picker3;
        overlayProgress = progressPopup;
        overlayMessage = messagePopup;
        lstLngPopup = latLngPoint;

        stackLayout.SetValue(global::Microsoft.Maui.Controls.StackLayout.OrientationProperty, global::Microsoft.Maui.Controls.StackOrientation.Horizontal);
        stackLayout.SetValue(global::Microsoft.Maui.Controls.View.HorizontalOptionsProperty, global::Microsoft.Maui.Controls.LayoutOptions.FillAndExpand);
        stackLayout.SetValue(global::Microsoft.Maui.Controls.View.VerticalOptionsProperty, global::Microsoft.Maui.Controls.LayoutOptions.Center);
        label.SetValue(global::Microsoft.Maui.Controls.Label.TextProperty, "GPS Area");
        label.SetValue(global::Microsoft.Maui.Controls.Label.TextColorProperty, global::Microsoft.Maui.Graphics.Colors.White);
        label.SetValue(global::Microsoft.Maui.Controls.Label.FontSizeProperty, global::Microsoft.Maui.Controls.Device.GetNamedSize(global::Microsoft.Maui.Controls.NamedSize.Large, typeof(global::Microsoft.Maui.Controls.Label)));
        label.SetValue(global::Microsoft.Maui.Controls.VisualElement.WidthRequestProperty, 100.0);
        label.SetValue(global::Microsoft.Maui.Controls.Label.VerticalTextAlignmentProperty, global::Microsoft.Maui.TextAlignment.Center);
        label.SetValue(global::Microsoft.Maui.Controls.View.HorizontalOptionsProperty, global::Microsoft.Maui.Controls.LayoutOptions.FillAndExpand);
        label.SetValue(global::Microsoft.Maui.Controls.View.VerticalOptionsProperty, global::Microsoft.Maui.Controls.LayoutOptions.Center);
        stackLayout.Children.Add(label);
        imageButton.SetValue(global::Microsoft.Maui.Controls.View.MarginProperty, new global::Microsoft.Maui.Thickness(3.0));
        imageButton.SetValue(global::Microsoft.Maui.Controls.ImageButton.SourceProperty, global::Microsoft.Maui.Controls.ImageSource.FromFile("qwhite.png"));
        imageButton.SetValue(global::Microsoft.Maui.Controls.VisualElement.BackgroundColorProperty, global::Microsoft.Maui.Graphics.Colors.Transparent);
        imageButton.Clicked += new global::System.EventHandler(MnuHelp_Clicked);
        imageButton.SetValue(global::Microsoft.Maui.Controls.View.HorizontalOptionsProperty, global::Microsoft.Maui.Controls.LayoutOptions.End);
        imageButton.SetValue(global::Microsoft.Maui.Controls.VisualElement.MaximumWidthRequestProperty, 30.0);
        imageButton.SetValue(global::Microsoft.Maui.Controls.VisualElement.WidthRequestProperty, 30.0);
        stackLayout.Children.Add(imageButton);
        imageButton2.SetValue(global::Microsoft.Maui.Controls.View.MarginProperty, new global::Microsoft.Maui.Thickness(3.0));
        imageButton2.SetValue(global::Microsoft.Maui.Controls.ImageButton.SourceProperty, global::Microsoft.Maui.Controls.ImageSource.FromFile("setting.png"));
        imageButton2.SetValue(global::Microsoft.Maui.Controls.VisualElement.BackgroundColorProperty, global::Microsoft.Maui.Graphics.Colors.Transparent);
        imageButton2.Clicked += new global::System.EventHandler(MnuSettings_Clicked);
        imageButton2.SetValue(global::Microsoft.Maui.Controls.View.HorizontalOptionsProperty, global::Microsoft.Maui.Controls.LayoutOptions.End);
        imageButton2.SetValue(global::Microsoft.Maui.Controls.VisualElement.MaximumWidthRequestProperty, 30.0);
        imageButton2.SetValue(global::Microsoft.Maui.Controls.VisualElement.WidthRequestProperty, 30.0);
        stackLayout.Children.Add(imageButton2);
        this.SetValue(global::Microsoft.Maui.Controls.Shell.TitleViewProperty, stackLayout);

        contentView.SetValue(global::Microsoft.Maui.Controls.View.HorizontalOptionsProperty, global::Microsoft.Maui.Controls.LayoutOptions.FillAndExpand);
        contentView.SetValue(global::Microsoft.Maui.Controls.View.VerticalOptionsProperty, global::Microsoft.Maui.Controls.LayoutOptions.FillAndExpand);
        contentView.SetValue(global::Microsoft.Maui.Controls.AbsoluteLayout.LayoutBoundsProperty, new global::Microsoft.Maui.Graphics.Rect(0.0, 0.0, 1.0, 1.0));
        contentView.SetValue(global::Microsoft.Maui.Controls.AbsoluteLayout.LayoutFlagsProperty, global::Microsoft.Maui.Layouts.AbsoluteLayoutFlags.All);
        grid.SetValue(global::Microsoft.Maui.Controls.Grid.RowSpacingProperty, 0.0);
        grid.SetValue(global::Microsoft.Maui.Controls.View.HorizontalOptionsProperty, global::Microsoft.Maui.Controls.LayoutOptions.FillAndExpand);
        grid.SetValue(global::Microsoft.Maui.Controls.View.VerticalOptionsProperty, global::Microsoft.Maui.Controls.LayoutOptions.FillAndExpand);
        rowDefinition.SetValue(global::Microsoft.Maui.Controls.RowDefinition.HeightProperty, global::Microsoft.Maui.GridLength.Star);
        grid.RowDefinitions.Add(rowDefinition);
        rowDefinition2.SetValue(global::Microsoft.Maui.Controls.RowDefinition.HeightProperty, global::Microsoft.Maui.GridLength.Auto);
        grid.RowDefinitions.Add(rowDefinition2);
        rowDefinition3.SetValue(global::Microsoft.Maui.Controls.RowDefinition.HeightProperty, global::Microsoft.Maui.GridLength.Auto);
        grid.RowDefinitions.Add(rowDefinition3);
        map.SetValue(global::Microsoft.Maui.Controls.Maps.Map.IsZoomEnabledProperty, true);
        map.SetValue(global::Microsoft.Maui.Controls.Maps.Map.IsShowingUserProperty, true);
        map.SetValue(global::Microsoft.Maui.Controls.Grid.RowProperty, 0);
        map.SetValue(global::Microsoft.Maui.Controls.View.HorizontalOptionsProperty, global::Microsoft.Maui.Controls.LayoutOptions.FillAndExpand);
        map.SetValue(global::Microsoft.Maui.Controls.View.VerticalOptionsProperty, global::Microsoft.Maui.Controls.LayoutOptions.FillAndExpand);
        grid.Children.Add(map);
        map2.SetValue(global::Microsoft.Maui.Controls.Grid.RowProperty, 0);
        map2.SetValue(global::Microsoft.Maui.Controls.VisualElement.IsVisibleProperty, false);
        map2.SetValue(global::Microsoft.Maui.Controls.View.HorizontalOptionsProperty, global::Microsoft.Maui.Controls.LayoutOptions.FillAndExpand);
        map2.SetValue(global::Microsoft.Maui.Controls.View.VerticalOptionsProperty, global::Microsoft.Maui.Controls.LayoutOptions.FillAndExpand);
        grid.Children.Add(map2);
        stackLayout2.SetValue(global::Microsoft.Maui.Controls.StackLayout.OrientationProperty, global::Microsoft.Maui.Controls.StackOrientation.Horizontal);
        stackLayout2.SetValue(global::Microsoft.Maui.Controls.Grid.RowProperty, 1);
        stackLayout2.SetValue(global::Microsoft.Maui.Controls.View.HorizontalOptionsProperty, global::Microsoft.Maui.Controls.LayoutOptions.FillAndExpand);
        stackLayout2.SetValue(global::Microsoft.Maui.Controls.VisualElement.BackgroundColorProperty, global::Microsoft.Maui.Graphics.Colors.Black);
        label2.SetValue(global::Microsoft.Maui.Controls.Label.TextProperty, "Area");
        label2.SetValue(global::Microsoft.Maui.Controls.Label.FontSizeProperty, global::Microsoft.Maui.Controls.Device.GetNamedSize(global::Microsoft.Maui.Controls.NamedSize.Medium, typeof(global::Microsoft.Maui.Controls.Label)));
        label2.SetValue(global::Microsoft.Maui.Controls.Label.TextColorProperty, global::Microsoft.Maui.Graphics.Colors.White);
        label2.SetValue(global::Microsoft.Maui.Controls.Label.VerticalTextAlignmentProperty, global::Microsoft.Maui.TextAlignment.End);
        stackLayout2.Children.Add(label2);
        grid.Children.Add(stackLayout2);
        stackLayout4.SetValue(global::Microsoft.Maui.Controls.VisualElement.IsVisibleProperty, true);
        stackLayout4.SetValue(global::Microsoft.Maui.Controls.View.MarginProperty, new global::Microsoft.Maui.Thickness(0.0));
        stackLayout4.SetValue(global::Microsoft.Maui.Controls.VisualElement.HeightRequestProperty, 40.0);
        stackLayout4.SetValue(global::Microsoft.Maui.Controls.VisualElement.BackgroundColorProperty, global::Microsoft.Maui.Graphics.Colors.Black);
        stackLayout4.SetValue(global::Microsoft.Maui.Controls.Grid.RowProperty, 2);
        stackLayout4.SetValue(global::Microsoft.Maui.Controls.StackBase.SpacingProperty, 5.0);
        stackLayout4.SetValue(global::Microsoft.Maui.Controls.View.HorizontalOptionsProperty, global::Microsoft.Maui.Controls.LayoutOptions.FillAndExpand);
        stackLayout4.SetValue(global::Microsoft.Maui.Controls.View.VerticalOptionsProperty, global::Microsoft.Maui.Controls.LayoutOptions.End);
        stackLayout4.SetValue(global::Microsoft.Maui.Controls.StackLayout.OrientationProperty, global::Microsoft.Maui.Controls.StackOrientation.Horizontal);
        image.SetValue(global::Microsoft.Maui.Controls.View.MarginProperty, new global::Microsoft.Maui.Thickness(2.0));
        image.SetValue(global::Microsoft.Maui.Controls.VisualElement.HeightRequestProperty, 40.0);
        image.SetValue(global::Microsoft.Maui.Controls.VisualElement.WidthRequestProperty, 40.0);
        image.SetValue(global::Microsoft.Maui.Controls.Image.SourceProperty, global::Microsoft.Maui.Controls.ImageSource.FromFile("save.png"));
        tapGestureRecognizer.Tapped += new global::System.EventHandler<global::Microsoft.Maui.Controls.TappedEventArgs>(imgSave_Tapped);
        image.GestureRecognizers.Add(tapGestureRecognizer);
        stackLayout4.Children.Add(image);
        image2.SetValue(global::Microsoft.Maui.Controls.View.MarginProperty, new global::Microsoft.Maui.Thickness(2.0));
        image2.SetValue(global::Microsoft.Maui.Controls.VisualElement.HeightRequestProperty, 40.0);
        image2.SetValue(global::Microsoft.Maui.Controls.VisualElement.WidthRequestProperty, 40.0);
        image2.SetValue(global::Microsoft.Maui.Controls.Image.SourceProperty, global::Microsoft.Maui.Controls.ImageSource.FromFile("cancel.png"));
        tapGestureRecognizer2.Tapped += new global::System.EventHandler<global::Microsoft.Maui.Controls.TappedEventArgs>(imgClear_Tapped);
        image2.GestureRecognizers.Add(tapGestureRecognizer2);
        stackLayout4.Children.Add(image2);
        image3.SetValue(global::Microsoft.Maui.Controls.View.MarginProperty, new global::Microsoft.Maui.Thickness(2.0));
        image3.SetValue(global::Microsoft.Maui.Controls.VisualElement.HeightRequestProperty, 40.0);
        image3.SetValue(global::Microsoft.Maui.Controls.VisualElement.WidthRequestProperty, 40.0);
        image3.SetValue(global::Microsoft.Maui.Controls.Image.SourceProperty, global::Microsoft.Maui.Controls.ImageSource.FromFile("addpoint.png"));
        tapGestureRecognizer3.Tapped += new global::System.EventHandler<global::Microsoft.Maui.Controls.TappedEventArgs>(imgAddPoint_Tapped);
        image3.GestureRecognizers.Add(tapGestureRecognizer3);
        stackLayout4.Children.Add(image3);
        imageButton3.SetValue(global::Microsoft.Maui.Controls.View.MarginProperty, new global::Microsoft.Maui.Thickness(2.0));
        imageButton3.SetValue(global::Microsoft.Maui.Controls.VisualElement.BackgroundColorProperty, global::Microsoft.Maui.Graphics.Colors.Transparent);
        imageButton3.SetValue(global::Microsoft.Maui.Controls.VisualElement.HeightRequestProperty, 40.0);
        imageButton3.SetValue(global::Microsoft.Maui.Controls.VisualElement.WidthRequestProperty, 40.0);
        imageButton3.SetValue(global::Microsoft.Maui.Controls.ImageButton.SourceProperty, global::Microsoft.Maui.Controls.ImageSource.FromFile("search.png"));
        imageButton3.Clicked += new global::System.EventHandler(ImageButtonSearch_Clicked);
        stackLayout4.Children.Add(imageButton3);
        image4.SetValue(global::Microsoft.Maui.Controls.View.MarginProperty, new global::Microsoft.Maui.Thickness(2.0));
        image4.SetValue(global::Microsoft.Maui.Controls.VisualElement.HeightRequestProperty, 40.0);
        image4.SetValue(global::Microsoft.Maui.Controls.VisualElement.WidthRequestProperty, 40.0);
        image4.SetValue(global::Microsoft.Maui.Controls.Image.SourceProperty, global::Microsoft.Maui.Controls.ImageSource.FromFile("showarea.png"));
        tapGestureRecognizer4.Tapped += new global::System.EventHandler<global::Microsoft.Maui.Controls.TappedEventArgs>(imgShowArea_Tapped);
        image4.GestureRecognizers.Add(tapGestureRecognizer4);
        stackLayout4.Children.Add(image4);
        image5.SetValue(global::Microsoft.Maui.Controls.View.MarginProperty, new global::Microsoft.Maui.Thickness(2.0));
        image5.SetValue(global::Microsoft.Maui.Controls.VisualElement.HeightRequestProperty, 40.0);
        image5.SetValue(global::Microsoft.Maui.Controls.VisualElement.WidthRequestProperty, 40.0);
        image5.SetValue(global::Microsoft.Maui.Controls.Image.SourceProperty, global::Microsoft.Maui.Controls.ImageSource.FromFile("report.png"));
        tapGestureRecognizer5.Tapped += new global::System.EventHandler<global::Microsoft.Maui.Controls.TappedEventArgs>(imgShowReport_Tapped);
        image5.GestureRecognizers.Add(tapGestureRecognizer5);
        stackLayout4.Children.Add(image5);
        image6.SetValue(global::Microsoft.Maui.Controls.View.MarginProperty, new global::Microsoft.Maui.Thickness(2.0));
        image6.SetValue(global::Microsoft.Maui.Controls.VisualElement.HeightRequestProperty, 40.0);
        image6.SetValue(global::Microsoft.Maui.Controls.VisualElement.WidthRequestProperty, 40.0);
        image6.SetValue(global::Microsoft.Maui.Controls.Image.SourceProperty, global::Microsoft.Maui.Controls.ImageSource.FromFile("finetune.png"));
        tapGestureRecognizer6.Tapped += new global::System.EventHandler<global::Microsoft.Maui.Controls.TappedEventArgs>(imgShowFineTune_Tapped);
        image6.GestureRecognizers.Add(tapGestureRecognizer6);
        stackLayout4.Children.Add(image6);
        grid.Children.Add(stackLayout4);
        stackLayout5.SetValue(global::Microsoft.Maui.Controls.VisualElement.IsVisibleProperty, false);
        stackLayout5.SetValue(global::Microsoft.Maui.Controls.View.MarginProperty, new global::Microsoft.Maui.Thickness(0.0));
        stackLayout5.SetValue(global::Microsoft.Maui.Controls.VisualElement.HeightRequestProperty, 70.0);
        stackLayout5.SetValue(global::Microsoft.Maui.Controls.VisualElement.BackgroundColorProperty, global::Microsoft.Maui.Graphics.Colors.Black);
        stackLayout5.SetValue(global::Microsoft.Maui.Controls.Grid.RowProperty, 2);
        stackLayout5.SetValue(global::Microsoft.Maui.Controls.StackBase.SpacingProperty, 15.0);
        stackLayout5.SetValue(global::Microsoft.Maui.Controls.View.HorizontalOptionsProperty, global::Microsoft.Maui.Controls.LayoutOptions.FillAndExpand);
        stackLayout5.SetValue(global::Microsoft.Maui.Controls.View.VerticalOptionsProperty, global::Microsoft.Maui.Controls.LayoutOptions.End);
        stackLayout5.SetValue(global::Microsoft.Maui.Controls.StackLayout.OrientationProperty, global::Microsoft.Maui.Controls.StackOrientation.Horizontal);
        stackLayout3.SetValue(global::Microsoft.Maui.Controls.View.MarginProperty, new global::Microsoft.Maui.Thickness(5.0));
        stackLayout3.SetValue(global::Microsoft.Maui.Controls.StackLayout.OrientationProperty, global::Microsoft.Maui.Controls.StackOrientation.Horizontal);
        stackLayout3.SetValue(global::Microsoft.Maui.Controls.StackBase.SpacingProperty, 15.0);
        stackLayout3.SetValue(global::Microsoft.Maui.Controls.View.HorizontalOptionsProperty, global::Microsoft.Maui.Controls.LayoutOptions.CenterAndExpand);
        label3.SetValue(global::Microsoft.Maui.Controls.Label.TextProperty, "Change Points");
        label3.SetValue(global::Microsoft.Maui.Controls.View.VerticalOptionsProperty, global::Microsoft.Maui.Controls.LayoutOptions.Center);
        label3.SetValue(global::Microsoft.Maui.Controls.Label.VerticalTextAlignmentProperty, global::Microsoft.Maui.TextAlignment.Center);
        label3.SetValue(global::Microsoft.Maui.Controls.Label.TextColorProperty, global::Microsoft.Maui.Graphics.Colors.White);
        stackLayout3.Children.Add(label3);
        picker.SetValue(global::Microsoft.Maui.Controls.View.VerticalOptionsProperty, global::Microsoft.Maui.Controls.LayoutOptions.Center);
        picker.SelectedIndexChanged += new global::System.EventHandler(pickPoint_SelectedIndexChanged);
        picker.SetValue(global::Microsoft.Maui.Controls.Picker.TextColorProperty, global::Microsoft.Maui.Graphics.Colors.White);
        picker.SetValue(global::Microsoft.Maui.Controls.VisualElement.WidthRequestProperty, 75.0);
        stackLayout3.Children.Add(picker);
        image7.SetValue(global::Microsoft.Maui.Controls.VisualElement.HeightRequestProperty, 40.0);
        image7.SetValue(global::Microsoft.Maui.Controls.VisualElement.WidthRequestProperty, 40.0);
        image7.SetValue(global::Microsoft.Maui.Controls.Image.SourceProperty, global::Microsoft.Maui.Controls.ImageSource.FromFile("tick.png"));
        tapGestureRecognizer7.Tapped += new global::System.EventHandler<global::Microsoft.Maui.Controls.TappedEventArgs>(imgDone_Tapped);
        image7.GestureRecognizers.Add(tapGestureRecognizer7);
        stackLayout3.Children.Add(image7);
        stackLayout5.Children.Add(stackLayout3);
        grid.Children.Add(stackLayout5);
        contentView.SetValue(global::Microsoft.Maui.Controls.ContentView.ContentProperty, grid);
        absoluteLayout.Children.Add(contentView);

        contentView2.SetValue(global::Microsoft.Maui.Controls.VisualElement.IsVisibleProperty, false);
        contentView2.SetValue(global::Microsoft.Maui.Controls.VisualElement.IsEnabledProperty, false);
        contentView2.SetValue(global::Microsoft.Maui.Controls.View.HorizontalOptionsProperty, global::Microsoft.Maui.Controls.LayoutOptions.FillAndExpand);
        contentView2.SetValue(global::Microsoft.Maui.Controls.View.VerticalOptionsProperty, global::Microsoft.Maui.Controls.LayoutOptions.FillAndExpand);
        contentView2.SetValue(global::Microsoft.Maui.Controls.AbsoluteLayout.LayoutBoundsProperty, new global::Microsoft.Maui.Graphics.Rect(0.0, 0.0, 1.0, 1.0));
        contentView2.SetValue(global::Microsoft.Maui.Controls.VisualElement.BackgroundColorProperty, new global::Microsoft.Maui.Graphics.Color(0.5019608f, 0.5019608f, 0.5019608f, 0.7529412f));
        contentView2.SetValue(global::Microsoft.Maui.Controls.AbsoluteLayout.LayoutFlagsProperty, global::Microsoft.Maui.Layouts.AbsoluteLayoutFlags.All);
        stackLayout7.SetValue(global::Microsoft.Maui.Controls.StackLayout.OrientationProperty, global::Microsoft.Maui.Controls.StackOrientation.Vertical);
        stackLayout7.SetValue(global::Microsoft.Maui.Controls.VisualElement.BackgroundColorProperty, global::Microsoft.Maui.Graphics.Colors.White);
        stackLayout7.SetValue(global::Microsoft.Maui.Controls.View.VerticalOptionsProperty, global::Microsoft.Maui.Controls.LayoutOptions.Center);
        stackLayout7.SetValue(global::Microsoft.Maui.Controls.View.HorizontalOptionsProperty, global::Microsoft.Maui.Controls.LayoutOptions.Center);
        stackLayout6.SetValue(global::Microsoft.Maui.Controls.VisualElement.BackgroundColorProperty, global::Microsoft.Maui.Graphics.Colors.Black);
        stackLayout6.SetValue(global::Microsoft.Maui.Controls.View.VerticalOptionsProperty, global::Microsoft.Maui.Controls.LayoutOptions.FillAndExpand);
        stackLayout6.SetValue(global::Microsoft.Maui.Controls.StackLayout.OrientationProperty, global::Microsoft.Maui.Controls.StackOrientation.Horizontal);
        grid2.SetValue(global::Microsoft.Maui.Controls.View.HorizontalOptionsProperty, global::Microsoft.Maui.Controls.LayoutOptions.FillAndExpand);
        rowDefinition4.SetValue(global::Microsoft.Maui.Controls.RowDefinition.HeightProperty, global::Microsoft.Maui.GridLength.Auto);
        grid2.RowDefinitions.Add(rowDefinition4);
        columnDefinition.SetValue(global::Microsoft.Maui.Controls.ColumnDefinition.WidthProperty, global::Microsoft.Maui.GridLength.Auto);
        grid2.ColumnDefinitions.Add(columnDefinition);
        columnDefinition2.SetValue(global::Microsoft.Maui.Controls.ColumnDefinition.WidthProperty, global::Microsoft.Maui.GridLength.Star);
        grid2.ColumnDefinitions.Add(columnDefinition2);
        image8.SetValue(global::Microsoft.Maui.Controls.Grid.ColumnProperty, 0);
        image8.SetValue(global::Microsoft.Maui.Controls.Image.SourceProperty, global::Microsoft.Maui.Controls.ImageSource.FromFile("marker0.png"));
        image8.SetValue(global::Microsoft.Maui.Controls.View.HorizontalOptionsProperty, global::Microsoft.Maui.Controls.LayoutOptions.Center);
        image8.SetValue(global::Microsoft.Maui.Controls.VisualElement.HeightRequestProperty, 35.0);
        image8.SetValue(global::Microsoft.Maui.Controls.View.VerticalOptionsProperty, global::Microsoft.Maui.Controls.LayoutOptions.Center);
        grid2.Children.Add(image8);
        label4.SetValue(global::Microsoft.Maui.Controls.Grid.ColumnProperty, 0);
        label4.SetValue(global::Microsoft.Maui.Controls.View.MarginProperty, new global::Microsoft.Maui.Thickness(0.0, 13.0, 0.0, 0.0));
        label4.SetValue(global::Microsoft.Maui.Controls.Label.TextProperty, "1");
        label4.SetValue(global::Microsoft.Maui.Controls.Label.TextColorProperty, global::Microsoft.Maui.Graphics.Colors.Black);
        label4.SetValue(global::Microsoft.Maui.Controls.Label.FontSizeProperty, global::Microsoft.Maui.Controls.Device.GetNamedSize(global::Microsoft.Maui.Controls.NamedSize.Micro, typeof(global::Microsoft.Maui.Controls.Label)));
        label4.SetValue(global::Microsoft.Maui.Controls.View.HorizontalOptionsProperty, global::Microsoft.Maui.Controls.LayoutOptions.Center);
        grid2.Children.Add(label4);
        label5.SetValue(global::Microsoft.Maui.Controls.View.MarginProperty, new global::Microsoft.Maui.Thickness(10.0, 10.0, 10.0, 10.0));
        label5.SetValue(global::Microsoft.Maui.Controls.Grid.ColumnProperty, 1);
        label5.SetValue(global::Microsoft.Maui.Controls.Label.TextProperty, " Action  ");
        label5.SetValue(global::Microsoft.Maui.Controls.Label.TextColorProperty, global::Microsoft.Maui.Graphics.Colors.White);
        label5.SetValue(global::Microsoft.Maui.Controls.Label.FontSizeProperty, global::Microsoft.Maui.Controls.Device.GetNamedSize(global::Microsoft.Maui.Controls.NamedSize.Large, typeof(global::Microsoft.Maui.Controls.Label)));
        label5.SetValue(global::Microsoft.Maui.Controls.View.VerticalOptionsProperty, global::Microsoft.Maui.Controls.LayoutOptions.FillAndExpand);
        label5.SetValue(global::Microsoft.Maui.Controls.Label.VerticalTextAlignmentProperty, global::Microsoft.Maui.TextAlignment.Center);
        grid2.Children.Add(label5);
        stackLayout6.Children.Add(grid2);
        stackLayout7.Children.Add(stackLayout6);
        label6.SetValue(global::Microsoft.Maui.Controls.View.MarginProperty, new global::Microsoft.Maui.Thickness(10.0, 10.0, 10.0, 10.0));
        label6.SetValue(global::Microsoft.Maui.Controls.Label.TextProperty, "Fine Tune");
        label6.SetValue(global::Microsoft.Maui.Controls.Label.HorizontalTextAlignmentProperty, global::Microsoft.Maui.TextAlignment.Center);
        tapGestureRecognizer8.Tapped += new global::System.EventHandler<global::Microsoft.Maui.Controls.TappedEventArgs>(FineTune_Tapped);
        label6.GestureRecognizers.Add(tapGestureRecognizer8);
        stackLayout7.Children.Add(label6);
        label7.SetValue(global::Microsoft.Maui.Controls.View.MarginProperty, new global::Microsoft.Maui.Thickness(10.0, 10.0, 10.0, 10.0));
        label7.SetValue(global::Microsoft.Maui.Controls.Label.TextProperty, "Delete");
        label7.SetValue(global::Microsoft.Maui.Controls.Label.HorizontalTextAlignmentProperty, global::Microsoft.Maui.TextAlignment.Center);
        tapGestureRecognizer9.Tapped += new global::System.EventHandler<global::Microsoft.Maui.Controls.TappedEventArgs>(lblDelete_Tapped);
        tapGestureRecognizer9.SetValue(global::Microsoft.Maui.Controls.TapGestureRecognizer.NumberOfTapsRequiredProperty, 1);
        label7.GestureRecognizers.Add(tapGestureRecognizer9);
        stackLayout7.Children.Add(label7);
        label8.SetValue(global::Microsoft.Maui.Controls.View.MarginProperty, new global::Microsoft.Maui.Thickness(10.0, 10.0, 10.0, 10.0));
        label8.SetValue(global::Microsoft.Maui.Controls.Label.TextProperty, "Cancel");
        label8.SetValue(global::Microsoft.Maui.Controls.Label.HorizontalTextAlignmentProperty, global::Microsoft.Maui.TextAlignment.Center);
        tapGestureRecognizer10.Tapped += new global::System.EventHandler<global::Microsoft.Maui.Controls.TappedEventArgs>(lblCancel_Tapped);
        tapGestureRecognizer10.SetValue(global::Microsoft.Maui.Controls.TapGestureRecognizer.NumberOfTapsRequiredProperty, 1);
        label8.GestureRecognizers.Add(tapGestureRecognizer10);
        stackLayout7.Children.Add(label8);
        contentView2.SetValue(global::Microsoft.Maui.Controls.ContentView.ContentProperty, stackLayout7);
        absoluteLayout.Children.Add(contentView2);

        contentView3.SetValue(global::Microsoft.Maui.Controls.VisualElement.IsVisibleProperty, false);
        contentView3.SetValue(global::Microsoft.Maui.Controls.VisualElement.InputTransparentProperty, false);
        contentView3.SetValue(global::Microsoft.Maui.Controls.View.HorizontalOptionsProperty, global::Microsoft.Maui.Controls.LayoutOptions.FillAndExpand);
        contentView3.SetValue(global::Microsoft.Maui.Controls.View.VerticalOptionsProperty, global::Microsoft.Maui.Controls.LayoutOptions.FillAndExpand);
        contentView3.SetValue(global::Microsoft.Maui.Controls.AbsoluteLayout.LayoutBoundsProperty, new global::Microsoft.Maui.Graphics.Rect(0.0, 0.0, 1.0, 1.0));
        contentView3.SetValue(global::Microsoft.Maui.Controls.VisualElement.BackgroundColorProperty, new global::Microsoft.Maui.Graphics.Color(0.5019608f, 0.5019608f, 0.5019608f, 0.7529412f));
        contentView3.SetValue(global::Microsoft.Maui.Controls.AbsoluteLayout.LayoutFlagsProperty, global::Microsoft.Maui.Layouts.AbsoluteLayoutFlags.All);
        stackLayout10.SetValue(global::Microsoft.Maui.Controls.View.MarginProperty, new global::Microsoft.Maui.Thickness(50.0));
        stackLayout10.SetValue(global::Microsoft.Maui.Controls.StackLayout.OrientationProperty, global::Microsoft.Maui.Controls.StackOrientation.Vertical);
        stackLayout10.SetValue(global::Microsoft.Maui.Controls.VisualElement.BackgroundColorProperty, global::Microsoft.Maui.Graphics.Colors.White);
        stackLayout10.SetValue(global::Microsoft.Maui.Controls.View.HorizontalOptionsProperty, global::Microsoft.Maui.Controls.LayoutOptions.FillAndExpand);
        stackLayout10.SetValue(global::Microsoft.Maui.Controls.View.VerticalOptionsProperty, global::Microsoft.Maui.Controls.LayoutOptions.Center);
        stackLayout8.BackgroundColor = (global::Microsoft.Maui.Graphics.Color)global::Microsoft.Maui.Controls.Application.Current.Resources["BlackCol"];
        stackLayout8.SetValue(global::Microsoft.Maui.Controls.View.VerticalOptionsProperty, global::Microsoft.Maui.Controls.LayoutOptions.FillAndExpand);
        stackLayout8.SetValue(global::Microsoft.Maui.Controls.View.HorizontalOptionsProperty, global::Microsoft.Maui.Controls.LayoutOptions.FillAndExpand);
        stackLayout8.SetValue(global::Microsoft.Maui.Controls.StackLayout.OrientationProperty, global::Microsoft.Maui.Controls.StackOrientation.Horizontal);
        image9.SetValue(global::Microsoft.Maui.Controls.View.MarginProperty, new global::Microsoft.Maui.Thickness(10.0, 0.0, 0.0, 0.0));
        image9.SetValue(global::Microsoft.Maui.Controls.Image.SourceProperty, global::Microsoft.Maui.Controls.ImageSource.FromFile("save.png"));
        image9.SetValue(global::Microsoft.Maui.Controls.View.HorizontalOptionsProperty, global::Microsoft.Maui.Controls.LayoutOptions.Center);
        image9.SetValue(global::Microsoft.Maui.Controls.VisualElement.HeightRequestProperty, 40.0);
        image9.SetValue(global::Microsoft.Maui.Controls.View.VerticalOptionsProperty, global::Microsoft.Maui.Controls.LayoutOptions.Center);
        stackLayout8.Children.Add(image9);
        label9.SetValue(global::Microsoft.Maui.Controls.View.MarginProperty, new global::Microsoft.Maui.Thickness(2.0, 10.0, 10.0, 10.0));
        label9.SetValue(global::Microsoft.Maui.Controls.Label.TextProperty, "  Area Name");
        label9.SetValue(global::Microsoft.Maui.Controls.Label.FontSizeProperty, global::Microsoft.Maui.Controls.Device.GetNamedSize(global::Microsoft.Maui.Controls.NamedSize.Large, typeof(global::Microsoft.Maui.Controls.Label)));
        label9.SetValue(global::Microsoft.Maui.Controls.Label.TextColorProperty, global::Microsoft.Maui.Graphics.Colors.White);
        label9.SetValue(global::Microsoft.Maui.Controls.View.VerticalOptionsProperty, global::Microsoft.Maui.Controls.LayoutOptions.FillAndExpand);
        label9.SetValue(global::Microsoft.Maui.Controls.View.HorizontalOptionsProperty, global::Microsoft.Maui.Controls.LayoutOptions.FillAndExpand);
        label9.SetValue(global::Microsoft.Maui.Controls.Label.VerticalTextAlignmentProperty, global::Microsoft.Maui.TextAlignment.Center);
        stackLayout8.Children.Add(label9);
        stackLayout10.Children.Add(stackLayout8);
        entry.SetValue(global::Microsoft.Maui.Controls.View.MarginProperty, new global::Microsoft.Maui.Thickness(10.0, 0.0, 10.0, 0.0));
        entry.SetValue(global::Microsoft.Maui.Controls.Entry.TextProperty, "");
        entry.SetValue(global::Microsoft.Maui.Controls.Entry.PlaceholderProperty, "Enter area name");
        stackLayout10.Children.Add(entry);
        label10.SetValue(global::Microsoft.Maui.Controls.View.MarginProperty, new global::Microsoft.Maui.Thickness(2.0));
        label10.SetValue(global::Microsoft.Maui.Controls.VisualElement.IsVisibleProperty, true);
        label10.SetValue(global::Microsoft.Maui.Controls.Label.TextColorProperty, global::Microsoft.Maui.Graphics.Colors.Red);
        label10.SetValue(global::Microsoft.Maui.Controls.Label.TextProperty, "");
        label10.SetValue(global::Microsoft.Maui.Controls.Label.HorizontalTextAlignmentProperty, global::Microsoft.Maui.TextAlignment.Center);
        stackLayout10.Children.Add(label10);
        stackLayout9.SetValue(global::Microsoft.Maui.Controls.StackLayout.OrientationProperty, global::Microsoft.Maui.Controls.StackOrientation.Horizontal);
        stackLayout9.SetValue(global::Microsoft.Maui.Controls.View.HorizontalOptionsProperty, global::Microsoft.Maui.Controls.LayoutOptions.Center);
        stackLayout9.SetValue(global::Microsoft.Maui.Controls.StackBase.SpacingProperty, 25.0);
        button.SetValue(global::Microsoft.Maui.Controls.NavigableElement.StyleProperty, global::Microsoft.Maui.Controls.Application.Current.Resources["buttonStyleForDialog"]);
        button.SetValue(global::Microsoft.Maui.Controls.VisualElement.WidthRequestProperty, 100.0);
        button.SetValue(global::Microsoft.Maui.Controls.View.HorizontalOptionsProperty, global::Microsoft.Maui.Controls.LayoutOptions.Center);
        button.SetValue(global::Microsoft.Maui.Controls.Button.TextProperty, "Cancel");
        button.Clicked += new global::System.EventHandler(btnCancel_Clicked);
        stackLayout9.Children.Add(button);
        button2.SetValue(global::Microsoft.Maui.Controls.NavigableElement.StyleProperty, global::Microsoft.Maui.Controls.Application.Current.Resources["buttonStyleForDialog"]);
        button2.SetValue(global::Microsoft.Maui.Controls.VisualElement.WidthRequestProperty, 100.0);
        button2.SetValue(global::Microsoft.Maui.Controls.View.HorizontalOptionsProperty, global::Microsoft.Maui.Controls.LayoutOptions.Center);
        button2.SetValue(global::Microsoft.Maui.Controls.Button.TextProperty, "Save");
        button2.Clicked += new global::System.EventHandler(btnSaveArea_Clicked);
        stackLayout9.Children.Add(button2);
        stackLayout10.Children.Add(stackLayout9);
        contentView3.SetValue(global::Microsoft.Maui.Controls.ContentView.ContentProperty, stackLayout10);
        absoluteLayout.Children.Add(contentView3);

        contentView4.SetValue(global::Microsoft.Maui.Controls.VisualElement.IsVisibleProperty, false);
        contentView4.SetValue(global::Microsoft.Maui.Controls.View.HorizontalOptionsProperty, global::Microsoft.Maui.Controls.LayoutOptions.FillAndExpand);
        contentView4.SetValue(global::Microsoft.Maui.Controls.View.VerticalOptionsProperty, global::Microsoft.Maui.Controls.LayoutOptions.CenterAndExpand);
        contentView4.SetValue(global::Microsoft.Maui.Controls.AbsoluteLayout.LayoutBoundsProperty, new global::Microsoft.Maui.Graphics.Rect(0.0, 0.0, 1.0, 1.0));
        contentView4.SetValue(global::Microsoft.Maui.Controls.VisualElement.BackgroundColorProperty, new global::Microsoft.Maui.Graphics.Color(0.5019608f, 0.5019608f, 0.5019608f, 0.7529412f));
        contentView4.SetValue(global::Microsoft.Maui.Controls.AbsoluteLayout.LayoutFlagsProperty, global::Microsoft.Maui.Layouts.AbsoluteLayoutFlags.All);
        stackLayout12.SetValue(global::Microsoft.Maui.Controls.View.MarginProperty, new global::Microsoft.Maui.Thickness(50.0));
        stackLayout12.SetValue(global::Microsoft.Maui.Controls.StackLayout.OrientationProperty, global::Microsoft.Maui.Controls.StackOrientation.Vertical);
        stackLayout12.SetValue(global::Microsoft.Maui.Controls.VisualElement.BackgroundColorProperty, global::Microsoft.Maui.Graphics.Colors.White);
        stackLayout12.SetValue(global::Microsoft.Maui.Controls.View.HorizontalOptionsProperty, global::Microsoft.Maui.Controls.LayoutOptions.FillAndExpand);
        stackLayout12.SetValue(global::Microsoft.Maui.Controls.View.VerticalOptionsProperty, global::Microsoft.Maui.Controls.LayoutOptions.Center);
        grid3.SetValue(global::Microsoft.Maui.Controls.Grid.RowSpacingProperty, 0.0);
        grid3.SetValue(global::Microsoft.Maui.Controls.View.HorizontalOptionsProperty, global::Microsoft.Maui.Controls.LayoutOptions.FillAndExpand);
        grid3.SetValue(global::Microsoft.Maui.Controls.View.VerticalOptionsProperty, global::Microsoft.Maui.Controls.LayoutOptions.FillAndExpand);
        rowDefinition5.SetValue(global::Microsoft.Maui.Controls.RowDefinition.HeightProperty, global::Microsoft.Maui.GridLength.Auto);
        grid3.RowDefinitions.Add(rowDefinition5);
        rowDefinition6.SetValue(global::Microsoft.Maui.Controls.RowDefinition.HeightProperty, new global::Microsoft.Maui.GridLength(300.0));
        grid3.RowDefinitions.Add(rowDefinition6);
        rowDefinition7.SetValue(global::Microsoft.Maui.Controls.RowDefinition.HeightProperty, global::Microsoft.Maui.GridLength.Auto);
        grid3.RowDefinitions.Add(rowDefinition7);
        stackLayout11.SetValue(global::Microsoft.Maui.Controls.StackLayout.OrientationProperty, global::Microsoft.Maui.Controls.StackOrientation.Horizontal);
        stackLayout11.SetValue(global::Microsoft.Maui.Controls.VisualElement.BackgroundColorProperty, global::Microsoft.Maui.Graphics.Colors.Black);
        stackLayout11.SetValue(global::Microsoft.Maui.Controls.View.HorizontalOptionsProperty, global::Microsoft.Maui.Controls.LayoutOptions.FillAndExpand);
        stackLayout11.SetValue(global::Microsoft.Maui.Controls.Grid.RowProperty, 0);
        label11.SetValue(global::Microsoft.Maui.Controls.View.MarginProperty, new global::Microsoft.Maui.Thickness(5.0));
        label11.SetValue(global::Microsoft.Maui.Controls.VisualElement.WidthRequestProperty, 150.0);
        label11.SetValue(global::Microsoft.Maui.Controls.Grid.RowProperty, 0);
        label11.SetValue(global::Microsoft.Maui.Controls.Label.TextProperty, "Unit");
        label11.SetValue(global::Microsoft.Maui.Controls.Label.TextColorProperty, global::Microsoft.Maui.Graphics.Colors.White);
        stackLayout11.Children.Add(label11);
        label12.SetValue(global::Microsoft.Maui.Controls.View.MarginProperty, new global::Microsoft.Maui.Thickness(5.0));
        label12.SetValue(global::Microsoft.Maui.Controls.Grid.RowProperty, 0);
        label12.SetValue(global::Microsoft.Maui.Controls.Label.TextProperty, "Value");
        label12.SetValue(global::Microsoft.Maui.Controls.Label.TextColorProperty, global::Microsoft.Maui.Graphics.Colors.White);
        stackLayout11.Children.Add(label12);
        grid3.Children.Add(stackLayout11);
        listView.SetValue(global::Microsoft.Maui.Controls.Grid.RowProperty, 1);
        listView.SetValue(global::Microsoft.Maui.Controls.View.HorizontalOptionsProperty, global::Microsoft.Maui.Controls.LayoutOptions.FillAndExpand);
        listView.SetValue(global::Microsoft.Maui.Controls.View.VerticalOptionsProperty, global::Microsoft.Maui.Controls.LayoutOptions.Start);
        listView.SetValue(global::Microsoft.Maui.Controls.ListView.HasUnevenRowsProperty, true);
        listView.SetValue(global::Microsoft.Maui.Controls.ListView.IsPullToRefreshEnabledProperty, false);
        listView.SetValue(global::Microsoft.Maui.Controls.ListView.SeparatorVisibilityProperty, global::Microsoft.Maui.Controls.SeparatorVisibility.None);
        dataTemplate.LoadTemplate = new global::System.Func<object>(new AreaItemTemplate
        {
            parentValues = new object[] { dataTemplate, listView, grid3, stackLayout12, contentView4, absoluteLayout, this },
            root = this
        }.LoadDataTemplate);
        listView.SetValue(global::Microsoft.Maui.Controls.ItemsView<global::Microsoft.Maui.Controls.Cell>.ItemTemplateProperty, dataTemplate);
        grid3.Children.Add(listView);
        button3.SetValue(global::Microsoft.Maui.Controls.Grid.RowProperty, 2);
        button3.SetValue(global::Microsoft.Maui.Controls.NavigableElement.StyleProperty, global::Microsoft.Maui.Controls.Application.Current.Resources["buttonStyleForDialog"]);
        button3.SetValue(global::Microsoft.Maui.Controls.VisualElement.WidthRequestProperty, 100.0);
        button3.SetValue(global::Microsoft.Maui.Controls.View.HorizontalOptionsProperty, global::Microsoft.Maui.Controls.LayoutOptions.Center);
        button3.SetValue(global::Microsoft.Maui.Controls.Button.TextProperty, "Close");
        button3.Clicked += new global::System.EventHandler(btnCancelArea_Clicked);
        grid3.Children.Add(button3);
        stackLayout12.Children.Add(grid3);
        contentView4.SetValue(global::Microsoft.Maui.Controls.ContentView.ContentProperty, stackLayout12);
        absoluteLayout.Children.Add(contentView4);

        contentView5.SetValue(global::Microsoft.Maui.Controls.VisualElement.IsVisibleProperty, false);
        contentView5.SetValue(global::Microsoft.Maui.Controls.View.HorizontalOptionsProperty, global::Microsoft.Maui.Controls.LayoutOptions.FillAndExpand);
        contentView5.SetValue(global::Microsoft.Maui.Controls.View.VerticalOptionsProperty, global::Microsoft.Maui.Controls.LayoutOptions.Center);
        contentView5.SetValue(global::Microsoft.Maui.Controls.AbsoluteLayout.LayoutBoundsProperty, new global::Microsoft.Maui.Graphics.Rect(0.0, 0.0, 1.0, 1.0));
        contentView5.SetValue(global::Microsoft.Maui.Controls.AbsoluteLayout.LayoutFlagsProperty, global::Microsoft.Maui.Layouts.AbsoluteLayoutFlags.All);
        stackLayout13.SetValue(global::Microsoft.Maui.Controls.View.MarginProperty, new global::Microsoft.Maui.Thickness(50.0));
        stackLayout13.SetValue(global::Microsoft.Maui.Controls.StackLayout.OrientationProperty, global::Microsoft.Maui.Controls.StackOrientation.Vertical);
        stackLayout13.SetValue(global::Microsoft.Maui.Controls.VisualElement.BackgroundColorProperty, global::Microsoft.Maui.Graphics.Colors.White);
        stackLayout13.SetValue(global::Microsoft.Maui.Controls.View.HorizontalOptionsProperty, global::Microsoft.Maui.Controls.LayoutOptions.FillAndExpand);
        stackLayout13.SetValue(global::Microsoft.Maui.Controls.View.VerticalOptionsProperty, global::Microsoft.Maui.Controls.LayoutOptions.Center);
        grid4.SetValue(global::Microsoft.Maui.Controls.Grid.RowSpacingProperty, 0.0);
        grid4.SetValue(global::Microsoft.Maui.Controls.View.HorizontalOptionsProperty, global::Microsoft.Maui.Controls.LayoutOptions.FillAndExpand);
        grid4.SetValue(global::Microsoft.Maui.Controls.View.VerticalOptionsProperty, global::Microsoft.Maui.Controls.LayoutOptions.FillAndExpand);
        rowDefinition8.SetValue(global::Microsoft.Maui.Controls.RowDefinition.HeightProperty, global::Microsoft.Maui.GridLength.Auto);
        grid4.RowDefinitions.Add(rowDefinition8);
        rowDefinition9.SetValue(global::Microsoft.Maui.Controls.RowDefinition.HeightProperty, new global::Microsoft.Maui.GridLength(350.0));
        grid4.RowDefinitions.Add(rowDefinition9);
        rowDefinition10.SetValue(global::Microsoft.Maui.Controls.RowDefinition.HeightProperty, global::Microsoft.Maui.GridLength.Auto);
        grid4.RowDefinitions.Add(rowDefinition10);
        searchBar.SetValue(global::Microsoft.Maui.Controls.Grid.RowProperty, 0);
        searchBar.TextChanged += new global::System.EventHandler<global::Microsoft.Maui.Controls.TextChangedEventArgs>(SearchContent_TextChanged);
        grid4.Children.Add(searchBar);
        listView2.SetValue(global::Microsoft.Maui.Controls.Grid.RowProperty, 1);
        listView2.SetValue(global::Microsoft.Maui.Controls.View.HorizontalOptionsProperty, global::Microsoft.Maui.Controls.LayoutOptions.FillAndExpand);
        listView2.SetValue(global::Microsoft.Maui.Controls.View.VerticalOptionsProperty, global::Microsoft.Maui.Controls.LayoutOptions.Start);
        listView2.SetValue(global::Microsoft.Maui.Controls.ListView.HasUnevenRowsProperty, true);
        listView2.SetValue(global::Microsoft.Maui.Controls.ListView.IsPullToRefreshEnabledProperty, false);
        listView2.SetValue(global::Microsoft.Maui.Controls.ListView.SeparatorVisibilityProperty, global::Microsoft.Maui.Controls.SeparatorVisibility.None);
        listView2.ItemTapped += new global::System.EventHandler<global::Microsoft.Maui.Controls.ItemTappedEventArgs>(CountryList_ItemTapped);
        dataTemplate2.LoadTemplate = new global::System.Func<object>(new PlaceItemTemplate
        {
            parentValues = new object[] { dataTemplate2, listView2, grid4, stackLayout13, contentView5, absoluteLayout, this },
            root = this
        }.LoadDataTemplate);
        listView2.SetValue(global::Microsoft.Maui.Controls.ItemsView<global::Microsoft.Maui.Controls.Cell>.ItemTemplateProperty, dataTemplate2);
        grid4.Children.Add(listView2);
        button4.SetValue(global::Microsoft.Maui.Controls.Grid.RowProperty, 2);
        button4.SetValue(global::Microsoft.Maui.Controls.NavigableElement.StyleProperty, global::Microsoft.Maui.Controls.Application.Current.Resources["buttonStyleForDialog"]);
        button4.SetValue(global::Microsoft.Maui.Controls.VisualElement.WidthRequestProperty, 100.0);
        button4.SetValue(global::Microsoft.Maui.Controls.View.HorizontalOptionsProperty, global::Microsoft.Maui.Controls.LayoutOptions.Center);
        button4.SetValue(global::Microsoft.Maui.Controls.Button.TextProperty, "Close");
        button4.Clicked += new global::System.EventHandler(btnCancelSearch_Clicked);
        grid4.Children.Add(button4);
        stackLayout13.Children.Add(grid4);
        contentView5.SetValue(global::Microsoft.Maui.Controls.ContentView.ContentProperty, stackLayout13);
        absoluteLayout.Children.Add(contentView5);

        contentView6.SetValue(global::Microsoft.Maui.Controls.VisualElement.IsVisibleProperty, true);
        contentView6.SetValue(global::Microsoft.Maui.Controls.View.HorizontalOptionsProperty, global::Microsoft.Maui.Controls.LayoutOptions.FillAndExpand);
        contentView6.SetValue(global::Microsoft.Maui.Controls.View.VerticalOptionsProperty, global::Microsoft.Maui.Controls.LayoutOptions.FillAndExpand);
        contentView6.SetValue(global::Microsoft.Maui.Controls.AbsoluteLayout.LayoutBoundsProperty, new global::Microsoft.Maui.Graphics.Rect(0.0, 0.0, 1.0, 1.0));
        contentView6.SetValue(global::Microsoft.Maui.Controls.VisualElement.BackgroundColorProperty, new global::Microsoft.Maui.Graphics.Color(0.5019608f, 0.5019608f, 0.5019608f, 0.7529412f));
        contentView6.SetValue(global::Microsoft.Maui.Controls.AbsoluteLayout.LayoutFlagsProperty, global::Microsoft.Maui.Layouts.AbsoluteLayoutFlags.All);
        stackLayout15.SetValue(global::Microsoft.Maui.Controls.View.MarginProperty, new global::Microsoft.Maui.Thickness(50.0));
        stackLayout15.SetValue(global::Microsoft.Maui.Controls.StackLayout.OrientationProperty, global::Microsoft.Maui.Controls.StackOrientation.Vertical);
        stackLayout15.SetValue(global::Microsoft.Maui.Controls.VisualElement.BackgroundColorProperty, global::Microsoft.Maui.Graphics.Colors.White);
        stackLayout15.SetValue(global::Microsoft.Maui.Controls.View.HorizontalOptionsProperty, global::Microsoft.Maui.Controls.LayoutOptions.FillAndExpand);
        stackLayout15.SetValue(global::Microsoft.Maui.Controls.View.VerticalOptionsProperty, global::Microsoft.Maui.Controls.LayoutOptions.Center);
        stackLayout14.BackgroundColor = (global::Microsoft.Maui.Graphics.Color)global::Microsoft.Maui.Controls.Application.Current.Resources["BlackCol"];
        stackLayout14.SetValue(global::Microsoft.Maui.Controls.View.VerticalOptionsProperty, global::Microsoft.Maui.Controls.LayoutOptions.Start);
        stackLayout14.SetValue(global::Microsoft.Maui.Controls.View.HorizontalOptionsProperty, global::Microsoft.Maui.Controls.LayoutOptions.FillAndExpand);
        stackLayout14.SetValue(global::Microsoft.Maui.Controls.StackLayout.OrientationProperty, global::Microsoft.Maui.Controls.StackOrientation.Horizontal);
        label13.SetValue(global::Microsoft.Maui.Controls.View.MarginProperty, new global::Microsoft.Maui.Thickness(2.0, 10.0, 10.0, 10.0));
        label13.SetValue(global::Microsoft.Maui.Controls.Label.TextProperty, "Permissions");
        label13.SetValue(global::Microsoft.Maui.Controls.Label.FontSizeProperty, global::Microsoft.Maui.Controls.Device.GetNamedSize(global::Microsoft.Maui.Controls.NamedSize.Large, typeof(global::Microsoft.Maui.Controls.Label)));
        label13.SetValue(global::Microsoft.Maui.Controls.Label.TextColorProperty, global::Microsoft.Maui.Graphics.Colors.White);
        label13.SetValue(global::Microsoft.Maui.Controls.View.VerticalOptionsProperty, global::Microsoft.Maui.Controls.LayoutOptions.FillAndExpand);
        label13.SetValue(global::Microsoft.Maui.Controls.View.HorizontalOptionsProperty, global::Microsoft.Maui.Controls.LayoutOptions.FillAndExpand);
        label13.SetValue(global::Microsoft.Maui.Controls.Label.VerticalTextAlignmentProperty, global::Microsoft.Maui.TextAlignment.Center);
        stackLayout14.Children.Add(label13);
        stackLayout15.Children.Add(stackLayout14);
        grid5.SetValue(global::Microsoft.Maui.Controls.View.MarginProperty, new global::Microsoft.Maui.Thickness(5.0));
        grid5.SetValue(global::Microsoft.Maui.Controls.Grid.RowSpacingProperty, 5.0);
        grid5.SetValue(global::Microsoft.Maui.Controls.VisualElement.BackgroundColorProperty, global::Microsoft.Maui.Graphics.Colors.WhiteSmoke);
        grid5.SetValue(global::Microsoft.Maui.Controls.View.HorizontalOptionsProperty, global::Microsoft.Maui.Controls.LayoutOptions.FillAndExpand);
        grid5.SetValue(global::Microsoft.Maui.Controls.View.VerticalOptionsProperty, global::Microsoft.Maui.Controls.LayoutOptions.FillAndExpand);
        rowDefinition11.SetValue(global::Microsoft.Maui.Controls.RowDefinition.HeightProperty, global::Microsoft.Maui.GridLength.Auto);
        grid5.RowDefinitions.Add(rowDefinition11);
        rowDefinition12.SetValue(global::Microsoft.Maui.Controls.RowDefinition.HeightProperty, global::Microsoft.Maui.GridLength.Auto);
        grid5.RowDefinitions.Add(rowDefinition12);
        rowDefinition13.SetValue(global::Microsoft.Maui.Controls.RowDefinition.HeightProperty, global::Microsoft.Maui.GridLength.Auto);
        grid5.RowDefinitions.Add(rowDefinition13);
        columnDefinition3.SetValue(global::Microsoft.Maui.Controls.ColumnDefinition.WidthProperty, new global::Microsoft.Maui.GridLength(40.0));
        grid5.ColumnDefinitions.Add(columnDefinition3);
        columnDefinition4.SetValue(global::Microsoft.Maui.Controls.ColumnDefinition.WidthProperty, global::Microsoft.Maui.GridLength.Star);
        grid5.ColumnDefinitions.Add(columnDefinition4);
        label14.SetValue(global::Microsoft.Maui.Controls.Label.TextProperty, "1. Please enable location on your phone. ");
        label14.SetValue(global::Microsoft.Maui.Controls.Grid.RowProperty, 0);
        label14.SetValue(global::Microsoft.Maui.Controls.Grid.ColumnProperty, 0);
        label14.SetValue(global::Microsoft.Maui.Controls.Grid.ColumnSpanProperty, 2);
        grid5.Children.Add(label14);
        label15.SetValue(global::Microsoft.Maui.Controls.Label.TextProperty, "2. Please provide location permission if not granted.");
        label15.SetValue(global::Microsoft.Maui.Controls.Grid.RowProperty, 1);
        label15.SetValue(global::Microsoft.Maui.Controls.Grid.ColumnProperty, 0);
        label15.SetValue(global::Microsoft.Maui.Controls.Grid.ColumnSpanProperty, 2);
        grid5.Children.Add(label15);
        button5.SetValue(global::Microsoft.Maui.Controls.Grid.RowProperty, 2);
        button5.SetValue(global::Microsoft.Maui.Controls.Grid.ColumnSpanProperty, 2);
        button5.SetValue(global::Microsoft.Maui.Controls.NavigableElement.StyleProperty, global::Microsoft.Maui.Controls.Application.Current.Resources["buttonStyleForDialog"]);
        button5.SetValue(global::Microsoft.Maui.Controls.VisualElement.WidthRequestProperty, 100.0);
        button5.SetValue(global::Microsoft.Maui.Controls.View.HorizontalOptionsProperty, global::Microsoft.Maui.Controls.LayoutOptions.Center);
        button5.SetValue(global::Microsoft.Maui.Controls.Button.TextProperty, "Ok");
        button5.Clicked += new global::System.EventHandler(btnInfoClose_Clicked);
        grid5.Children.Add(button5);
        stackLayout15.Children.Add(grid5);
        contentView6.SetValue(global::Microsoft.Maui.Controls.ContentView.ContentProperty, stackLayout15);
        absoluteLayout.Children.Add(contentView6);

        contentView7.SetValue(global::Microsoft.Maui.Controls.VisualElement.IsVisibleProperty, false);
        contentView7.SetValue(global::Microsoft.Maui.Controls.View.HorizontalOptionsProperty, global::Microsoft.Maui.Controls.LayoutOptions.FillAndExpand);
        contentView7.SetValue(global::Microsoft.Maui.Controls.View.VerticalOptionsProperty, global::Microsoft.Maui.Controls.LayoutOptions.FillAndExpand);
        contentView7.SetValue(global::Microsoft.Maui.Controls.AbsoluteLayout.LayoutBoundsProperty, new global::Microsoft.Maui.Graphics.Rect(0.0, 0.0, 1.0, 1.0));
        contentView7.SetValue(global::Microsoft.Maui.Controls.VisualElement.BackgroundColorProperty, new global::Microsoft.Maui.Graphics.Color(0.5019608f, 0.5019608f, 0.5019608f, 0.7529412f));
        contentView7.SetValue(global::Microsoft.Maui.Controls.AbsoluteLayout.LayoutFlagsProperty, global::Microsoft.Maui.Layouts.AbsoluteLayoutFlags.All);
        stackLayout17.SetValue(global::Microsoft.Maui.Controls.View.MarginProperty, new global::Microsoft.Maui.Thickness(50.0));
        stackLayout17.SetValue(global::Microsoft.Maui.Controls.StackLayout.OrientationProperty, global::Microsoft.Maui.Controls.StackOrientation.Vertical);
        stackLayout17.SetValue(global::Microsoft.Maui.Controls.VisualElement.BackgroundColorProperty, global::Microsoft.Maui.Graphics.Colors.White);
        stackLayout17.SetValue(global::Microsoft.Maui.Controls.View.HorizontalOptionsProperty, global::Microsoft.Maui.Controls.LayoutOptions.FillAndExpand);
        stackLayout17.SetValue(global::Microsoft.Maui.Controls.View.VerticalOptionsProperty, global::Microsoft.Maui.Controls.LayoutOptions.Center);
        stackLayout16.BackgroundColor = (global::Microsoft.Maui.Graphics.Color)global::Microsoft.Maui.Controls.Application.Current.Resources["BlackCol"];
        stackLayout16.SetValue(global::Microsoft.Maui.Controls.View.VerticalOptionsProperty, global::Microsoft.Maui.Controls.LayoutOptions.Start);
        stackLayout16.SetValue(global::Microsoft.Maui.Controls.View.HorizontalOptionsProperty, global::Microsoft.Maui.Controls.LayoutOptions.FillAndExpand);
        stackLayout16.SetValue(global::Microsoft.Maui.Controls.StackLayout.OrientationProperty, global::Microsoft.Maui.Controls.StackOrientation.Horizontal);
        image10.SetValue(global::Microsoft.Maui.Controls.View.MarginProperty, new global::Microsoft.Maui.Thickness(10.0, 0.0, 0.0, 0.0));
        image10.SetValue(global::Microsoft.Maui.Controls.Image.SourceProperty, global::Microsoft.Maui.Controls.ImageSource.FromFile("qwhite.png"));
        image10.SetValue(global::Microsoft.Maui.Controls.View.HorizontalOptionsProperty, global::Microsoft.Maui.Controls.LayoutOptions.Center);
        image10.SetValue(global::Microsoft.Maui.Controls.VisualElement.HeightRequestProperty, 40.0);
        image10.SetValue(global::Microsoft.Maui.Controls.View.VerticalOptionsProperty, global::Microsoft.Maui.Controls.LayoutOptions.Center);
        stackLayout16.Children.Add(image10);
        label16.SetValue(global::Microsoft.Maui.Controls.View.MarginProperty, new global::Microsoft.Maui.Thickness(2.0, 10.0, 10.0, 10.0));
        label16.SetValue(global::Microsoft.Maui.Controls.Label.TextProperty, "  Help");
        label16.SetValue(global::Microsoft.Maui.Controls.Label.FontSizeProperty, global::Microsoft.Maui.Controls.Device.GetNamedSize(global::Microsoft.Maui.Controls.NamedSize.Large, typeof(global::Microsoft.Maui.Controls.Label)));
        label16.SetValue(global::Microsoft.Maui.Controls.Label.TextColorProperty, global::Microsoft.Maui.Graphics.Colors.White);
        label16.SetValue(global::Microsoft.Maui.Controls.View.VerticalOptionsProperty, global::Microsoft.Maui.Controls.LayoutOptions.FillAndExpand);
        label16.SetValue(global::Microsoft.Maui.Controls.View.HorizontalOptionsProperty, global::Microsoft.Maui.Controls.LayoutOptions.FillAndExpand);
        label16.SetValue(global::Microsoft.Maui.Controls.Label.VerticalTextAlignmentProperty, global::Microsoft.Maui.TextAlignment.Center);
        stackLayout16.Children.Add(label16);
        stackLayout17.Children.Add(stackLayout16);
        grid6.SetValue(global::Microsoft.Maui.Controls.View.MarginProperty, new global::Microsoft.Maui.Thickness(5.0));
        grid6.SetValue(global::Microsoft.Maui.Controls.Grid.RowSpacingProperty, 5.0);
        grid6.SetValue(global::Microsoft.Maui.Controls.VisualElement.BackgroundColorProperty, global::Microsoft.Maui.Graphics.Colors.WhiteSmoke);
        grid6.SetValue(global::Microsoft.Maui.Controls.View.HorizontalOptionsProperty, global::Microsoft.Maui.Controls.LayoutOptions.FillAndExpand);
        grid6.SetValue(global::Microsoft.Maui.Controls.View.VerticalOptionsProperty, global::Microsoft.Maui.Controls.LayoutOptions.FillAndExpand);
        rowDefinition14.SetValue(global::Microsoft.Maui.Controls.RowDefinition.HeightProperty, global::Microsoft.Maui.GridLength.Auto);
        grid6.RowDefinitions.Add(rowDefinition14);
        rowDefinition15.SetValue(global::Microsoft.Maui.Controls.RowDefinition.HeightProperty, global::Microsoft.Maui.GridLength.Auto);
        grid6.RowDefinitions.Add(rowDefinition15);
        rowDefinition16.SetValue(global::Microsoft.Maui.Controls.RowDefinition.HeightProperty, global::Microsoft.Maui.GridLength.Auto);
        grid6.RowDefinitions.Add(rowDefinition16);
        rowDefinition17.SetValue(global::Microsoft.Maui.Controls.RowDefinition.HeightProperty, global::Microsoft.Maui.GridLength.Auto);
        grid6.RowDefinitions.Add(rowDefinition17);
        rowDefinition18.SetValue(global::Microsoft.Maui.Controls.RowDefinition.HeightProperty, global::Microsoft.Maui.GridLength.Auto);
        grid6.RowDefinitions.Add(rowDefinition18);
        rowDefinition19.SetValue(global::Microsoft.Maui.Controls.RowDefinition.HeightProperty, global::Microsoft.Maui.GridLength.Auto);
        grid6.RowDefinitions.Add(rowDefinition19);
        rowDefinition20.SetValue(global::Microsoft.Maui.Controls.RowDefinition.HeightProperty, global::Microsoft.Maui.GridLength.Auto);
        grid6.RowDefinitions.Add(rowDefinition20);
        rowDefinition21.SetValue(global::Microsoft.Maui.Controls.RowDefinition.HeightProperty, global::Microsoft.Maui.GridLength.Auto);
        grid6.RowDefinitions.Add(rowDefinition21);
        rowDefinition22.SetValue(global::Microsoft.Maui.Controls.RowDefinition.HeightProperty, global::Microsoft.Maui.GridLength.Auto);
        grid6.RowDefinitions.Add(rowDefinition22);
        rowDefinition23.SetValue(global::Microsoft.Maui.Controls.RowDefinition.HeightProperty, global::Microsoft.Maui.GridLength.Auto);
        grid6.RowDefinitions.Add(rowDefinition23);
        columnDefinition5.SetValue(global::Microsoft.Maui.Controls.ColumnDefinition.WidthProperty, new global::Microsoft.Maui.GridLength(40.0));
        grid6.ColumnDefinitions.Add(columnDefinition5);
        columnDefinition6.SetValue(global::Microsoft.Maui.Controls.ColumnDefinition.WidthProperty, global::Microsoft.Maui.GridLength.Star);
        grid6.ColumnDefinitions.Add(columnDefinition6);
        label17.SetValue(global::Microsoft.Maui.Controls.Label.TextProperty, "1. Tap on map to create Point.");
        label17.SetValue(global::Microsoft.Maui.Controls.Grid.RowProperty, 0);
        label17.SetValue(global::Microsoft.Maui.Controls.Grid.ColumnProperty, 0);
        label17.SetValue(global::Microsoft.Maui.Controls.Grid.ColumnSpanProperty, 2);
        grid6.Children.Add(label17);
        label18.SetValue(global::Microsoft.Maui.Controls.Label.TextProperty, "2. Tap and hold on point to modify/delete location");
        label18.SetValue(global::Microsoft.Maui.Controls.Grid.RowProperty, 1);
        label18.SetValue(global::Microsoft.Maui.Controls.Grid.ColumnProperty, 0);
        label18.SetValue(global::Microsoft.Maui.Controls.Grid.ColumnSpanProperty, 2);
        grid6.Children.Add(label18);
        image11.SetValue(global::Microsoft.Maui.Controls.Image.SourceProperty, global::Microsoft.Maui.Controls.ImageSource.FromFile("save.png"));
        image11.SetValue(global::Microsoft.Maui.Controls.VisualElement.WidthRequestProperty, 35.0);
        image11.SetValue(global::Microsoft.Maui.Controls.VisualElement.HeightRequestProperty, 35.0);
        image11.SetValue(global::Microsoft.Maui.Controls.Grid.RowProperty, 2);
        image11.SetValue(global::Microsoft.Maui.Controls.Grid.ColumnProperty, 0);
        grid6.Children.Add(image11);
        label19.SetValue(global::Microsoft.Maui.Controls.Label.TextProperty, "Save your area for future reference");
        label19.SetValue(global::Microsoft.Maui.Controls.Grid.RowProperty, 2);
        label19.SetValue(global::Microsoft.Maui.Controls.Grid.ColumnProperty, 1);
        grid6.Children.Add(label19);
        image12.SetValue(global::Microsoft.Maui.Controls.Image.SourceProperty, global::Microsoft.Maui.Controls.ImageSource.FromFile("cancel.png"));
        image12.SetValue(global::Microsoft.Maui.Controls.VisualElement.WidthRequestProperty, 35.0);
        image12.SetValue(global::Microsoft.Maui.Controls.VisualElement.HeightRequestProperty, 35.0);
        image12.SetValue(global::Microsoft.Maui.Controls.Grid.RowProperty, 3);
        image12.SetValue(global::Microsoft.Maui.Controls.Grid.ColumnProperty, 0);
        grid6.Children.Add(image12);
        label20.SetValue(global::Microsoft.Maui.Controls.Label.TextProperty, "Delete all points on map. ");
        label20.SetValue(global::Microsoft.Maui.Controls.View.VerticalOptionsProperty, global::Microsoft.Maui.Controls.LayoutOptions.Center);
        label20.SetValue(global::Microsoft.Maui.Controls.Label.VerticalTextAlignmentProperty, global::Microsoft.Maui.TextAlignment.Center);
        label20.SetValue(global::Microsoft.Maui.Controls.Grid.RowProperty, 3);
        label20.SetValue(global::Microsoft.Maui.Controls.Grid.ColumnProperty, 1);
        grid6.Children.Add(label20);
        image13.SetValue(global::Microsoft.Maui.Controls.Image.SourceProperty, global::Microsoft.Maui.Controls.ImageSource.FromFile("addpoint.png"));
        image13.SetValue(global::Microsoft.Maui.Controls.VisualElement.WidthRequestProperty, 35.0);
        image13.SetValue(global::Microsoft.Maui.Controls.VisualElement.HeightRequestProperty, 35.0);
        image13.SetValue(global::Microsoft.Maui.Controls.Grid.RowProperty, 4);
        image13.SetValue(global::Microsoft.Maui.Controls.Grid.ColumnProperty, 0);
        grid6.Children.Add(image13);
        label21.SetValue(global::Microsoft.Maui.Controls.Label.TextProperty, "Add point using Latitude and longitude");
        label21.SetValue(global::Microsoft.Maui.Controls.Grid.RowProperty, 4);
        label21.SetValue(global::Microsoft.Maui.Controls.Grid.ColumnProperty, 1);
        label21.SetValue(global::Microsoft.Maui.Controls.View.VerticalOptionsProperty, global::Microsoft.Maui.Controls.LayoutOptions.Center);
        label21.SetValue(global::Microsoft.Maui.Controls.Label.VerticalTextAlignmentProperty, global::Microsoft.Maui.TextAlignment.Center);
        grid6.Children.Add(label21);
        image14.SetValue(global::Microsoft.Maui.Controls.Image.SourceProperty, global::Microsoft.Maui.Controls.ImageSource.FromFile("search.png"));
        image14.SetValue(global::Microsoft.Maui.Controls.VisualElement.WidthRequestProperty, 35.0);
        image14.SetValue(global::Microsoft.Maui.Controls.VisualElement.HeightRequestProperty, 35.0);
        image14.SetValue(global::Microsoft.Maui.Controls.Grid.RowProperty, 5);
        image14.SetValue(global::Microsoft.Maui.Controls.Grid.ColumnProperty, 0);
        grid6.Children.Add(image14);
        label22.SetValue(global::Microsoft.Maui.Controls.Label.TextProperty, "Search place.");
        label22.SetValue(global::Microsoft.Maui.Controls.View.VerticalOptionsProperty, global::Microsoft.Maui.Controls.LayoutOptions.Center);
        label22.SetValue(global::Microsoft.Maui.Controls.Label.VerticalTextAlignmentProperty, global::Microsoft.Maui.TextAlignment.Center);
        label22.SetValue(global::Microsoft.Maui.Controls.Grid.RowProperty, 5);
        label22.SetValue(global::Microsoft.Maui.Controls.Grid.ColumnProperty, 1);
        grid6.Children.Add(label22);
        image15.SetValue(global::Microsoft.Maui.Controls.Image.SourceProperty, global::Microsoft.Maui.Controls.ImageSource.FromFile("showarea.png"));
        image15.SetValue(global::Microsoft.Maui.Controls.VisualElement.WidthRequestProperty, 35.0);
        image15.SetValue(global::Microsoft.Maui.Controls.VisualElement.HeightRequestProperty, 35.0);
        image15.SetValue(global::Microsoft.Maui.Controls.Grid.RowProperty, 6);
        image15.SetValue(global::Microsoft.Maui.Controls.Grid.ColumnProperty, 0);
        grid6.Children.Add(image15);
        label23.SetValue(global::Microsoft.Maui.Controls.Label.TextProperty, "Search area in different units.");
        label23.SetValue(global::Microsoft.Maui.Controls.View.VerticalOptionsProperty, global::Microsoft.Maui.Controls.LayoutOptions.Center);
        label23.SetValue(global::Microsoft.Maui.Controls.Label.VerticalTextAlignmentProperty, global::Microsoft.Maui.TextAlignment.Center);
        label23.SetValue(global::Microsoft.Maui.Controls.Grid.RowProperty, 6);
        label23.SetValue(global::Microsoft.Maui.Controls.Grid.ColumnProperty, 1);
        grid6.Children.Add(label23);
        image16.SetValue(global::Microsoft.Maui.Controls.Image.SourceProperty, global::Microsoft.Maui.Controls.ImageSource.FromFile("report.png"));
        image16.SetValue(global::Microsoft.Maui.Controls.VisualElement.WidthRequestProperty, 35.0);
        image16.SetValue(global::Microsoft.Maui.Controls.VisualElement.HeightRequestProperty, 35.0);
        image16.SetValue(global::Microsoft.Maui.Controls.Grid.RowProperty, 7);
        image16.SetValue(global::Microsoft.Maui.Controls.Grid.ColumnProperty, 0);
        grid6.Children.Add(image16);
        label24.SetValue(global::Microsoft.Maui.Controls.Label.TextProperty, "Get detail report of selected area.");
        label24.SetValue(global::Microsoft.Maui.Controls.View.VerticalOptionsProperty, global::Microsoft.Maui.Controls.LayoutOptions.Center);
        label24.SetValue(global::Microsoft.Maui.Controls.Label.VerticalTextAlignmentProperty, global::Microsoft.Maui.TextAlignment.Center);
        label24.SetValue(global::Microsoft.Maui.Controls.Grid.RowProperty, 7);
        label24.SetValue(global::Microsoft.Maui.Controls.Grid.ColumnProperty, 1);
        grid6.Children.Add(label24);
        image17.SetValue(global::Microsoft.Maui.Controls.Image.SourceProperty, global::Microsoft.Maui.Controls.ImageSource.FromFile("finetune.png"));
        image17.SetValue(global::Microsoft.Maui.Controls.VisualElement.WidthRequestProperty, 35.0);
        image17.SetValue(global::Microsoft.Maui.Controls.VisualElement.HeightRequestProperty, 35.0);
        image17.SetValue(global::Microsoft.Maui.Controls.Grid.RowProperty, 8);
        image17.SetValue(global::Microsoft.Maui.Controls.Grid.ColumnProperty, 0);
        grid6.Children.Add(image17);
        label25.SetValue(global::Microsoft.Maui.Controls.Label.TextProperty, "Fine tune your map pointers");
        label25.SetValue(global::Microsoft.Maui.Controls.View.VerticalOptionsProperty, global::Microsoft.Maui.Controls.LayoutOptions.Center);
        label25.SetValue(global::Microsoft.Maui.Controls.Label.VerticalTextAlignmentProperty, global::Microsoft.Maui.TextAlignment.Center);
        label25.SetValue(global::Microsoft.Maui.Controls.Grid.RowProperty, 8);
        label25.SetValue(global::Microsoft.Maui.Controls.Grid.ColumnProperty, 1);
        grid6.Children.Add(label25);
        button6.SetValue(global::Microsoft.Maui.Controls.Grid.RowProperty, 9);
        button6.SetValue(global::Microsoft.Maui.Controls.Grid.ColumnSpanProperty, 2);
        button6.SetValue(global::Microsoft.Maui.Controls.NavigableElement.StyleProperty, global::Microsoft.Maui.Controls.Application.Current.Resources["buttonStyleForDialog"]);
        button6.SetValue(global::Microsoft.Maui.Controls.VisualElement.WidthRequestProperty, 100.0);
        button6.SetValue(global::Microsoft.Maui.Controls.View.HorizontalOptionsProperty, global::Microsoft.Maui.Controls.LayoutOptions.Center);
        button6.SetValue(global::Microsoft.Maui.Controls.Button.TextProperty, "Close");
        button6.Clicked += new global::System.EventHandler(btnCloseHelp_Clicked);
        grid6.Children.Add(button6);
        stackLayout17.Children.Add(grid6);
        contentView7.SetValue(global::Microsoft.Maui.Controls.ContentView.ContentProperty, stackLayout17);
        absoluteLayout.Children.Add(contentView7);

        contentView8.SetValue(global::Microsoft.Maui.Controls.VisualElement.IsVisibleProperty, false);
        contentView8.SetValue(global::Microsoft.Maui.Controls.View.HorizontalOptionsProperty, global::Microsoft.Maui.Controls.LayoutOptions.FillAndExpand);
        contentView8.SetValue(global::Microsoft.Maui.Controls.View.VerticalOptionsProperty, global::Microsoft.Maui.Controls.LayoutOptions.FillAndExpand);
        contentView8.SetValue(global::Microsoft.Maui.Controls.AbsoluteLayout.LayoutBoundsProperty, new global::Microsoft.Maui.Graphics.Rect(0.0, 0.0, 1.0, 1.0));
        contentView8.SetValue(global::Microsoft.Maui.Controls.VisualElement.BackgroundColorProperty, new global::Microsoft.Maui.Graphics.Color(0.5019608f, 0.5019608f, 0.5019608f, 0.7529412f));
        contentView8.SetValue(global::Microsoft.Maui.Controls.AbsoluteLayout.LayoutFlagsProperty, global::Microsoft.Maui.Layouts.AbsoluteLayoutFlags.All);
        stackLayout20.SetValue(global::Microsoft.Maui.Controls.View.MarginProperty, new global::Microsoft.Maui.Thickness(50.0));
        stackLayout20.SetValue(global::Microsoft.Maui.Controls.StackLayout.OrientationProperty, global::Microsoft.Maui.Controls.StackOrientation.Vertical);
        stackLayout20.SetValue(global::Microsoft.Maui.Controls.VisualElement.BackgroundColorProperty, global::Microsoft.Maui.Graphics.Colors.White);
        stackLayout20.SetValue(global::Microsoft.Maui.Controls.View.HorizontalOptionsProperty, global::Microsoft.Maui.Controls.LayoutOptions.FillAndExpand);
        stackLayout20.SetValue(global::Microsoft.Maui.Controls.View.VerticalOptionsProperty, global::Microsoft.Maui.Controls.LayoutOptions.Center);
        stackLayout18.BackgroundColor = (global::Microsoft.Maui.Graphics.Color)global::Microsoft.Maui.Controls.Application.Current.Resources["BlackCol"];
        stackLayout18.SetValue(global::Microsoft.Maui.Controls.View.VerticalOptionsProperty, global::Microsoft.Maui.Controls.LayoutOptions.Start);
        stackLayout18.SetValue(global::Microsoft.Maui.Controls.View.HorizontalOptionsProperty, global::Microsoft.Maui.Controls.LayoutOptions.FillAndExpand);
        stackLayout18.SetValue(global::Microsoft.Maui.Controls.StackLayout.OrientationProperty, global::Microsoft.Maui.Controls.StackOrientation.Horizontal);
        image18.SetValue(global::Microsoft.Maui.Controls.View.MarginProperty, new global::Microsoft.Maui.Thickness(10.0, 0.0, 0.0, 0.0));
        image18.SetValue(global::Microsoft.Maui.Controls.Image.SourceProperty, global::Microsoft.Maui.Controls.ImageSource.FromFile("delete.png"));
        image18.SetValue(global::Microsoft.Maui.Controls.View.HorizontalOptionsProperty, global::Microsoft.Maui.Controls.LayoutOptions.Center);
        image18.SetValue(global::Microsoft.Maui.Controls.VisualElement.HeightRequestProperty, 35.0);
        image18.SetValue(global::Microsoft.Maui.Controls.View.VerticalOptionsProperty, global::Microsoft.Maui.Controls.LayoutOptions.Center);
        stackLayout18.Children.Add(image18);
        label26.SetValue(global::Microsoft.Maui.Controls.View.MarginProperty, new global::Microsoft.Maui.Thickness(2.0, 10.0, 10.0, 10.0));
        label26.SetValue(global::Microsoft.Maui.Controls.Label.TextProperty, "  Delete Points");
        label26.SetValue(global::Microsoft.Maui.Controls.Label.FontSizeProperty, global::Microsoft.Maui.Controls.Device.GetNamedSize(global::Microsoft.Maui.Controls.NamedSize.Large, typeof(global::Microsoft.Maui.Controls.Label)));
        label26.SetValue(global::Microsoft.Maui.Controls.Label.TextColorProperty, global::Microsoft.Maui.Graphics.Colors.White);
        label26.SetValue(global::Microsoft.Maui.Controls.View.VerticalOptionsProperty, global::Microsoft.Maui.Controls.LayoutOptions.FillAndExpand);
        label26.SetValue(global::Microsoft.Maui.Controls.View.HorizontalOptionsProperty, global::Microsoft.Maui.Controls.LayoutOptions.FillAndExpand);
        label26.SetValue(global::Microsoft.Maui.Controls.Label.VerticalTextAlignmentProperty, global::Microsoft.Maui.TextAlignment.Center);
        stackLayout18.Children.Add(label26);
        stackLayout20.Children.Add(stackLayout18);
        grid7.SetValue(global::Microsoft.Maui.Controls.View.MarginProperty, new global::Microsoft.Maui.Thickness(5.0));
        grid7.SetValue(global::Microsoft.Maui.Controls.Grid.RowSpacingProperty, 5.0);
        grid7.SetValue(global::Microsoft.Maui.Controls.View.HorizontalOptionsProperty, global::Microsoft.Maui.Controls.LayoutOptions.FillAndExpand);
        grid7.SetValue(global::Microsoft.Maui.Controls.View.VerticalOptionsProperty, global::Microsoft.Maui.Controls.LayoutOptions.FillAndExpand);
        rowDefinition24.SetValue(global::Microsoft.Maui.Controls.RowDefinition.HeightProperty, global::Microsoft.Maui.GridLength.Auto);
        grid7.RowDefinitions.Add(rowDefinition24);
        rowDefinition25.SetValue(global::Microsoft.Maui.Controls.RowDefinition.HeightProperty, new global::Microsoft.Maui.GridLength(200.0));
        grid7.RowDefinitions.Add(rowDefinition25);
        rowDefinition26.SetValue(global::Microsoft.Maui.Controls.RowDefinition.HeightProperty, global::Microsoft.Maui.GridLength.Auto);
        grid7.RowDefinitions.Add(rowDefinition26);
        rowDefinition27.SetValue(global::Microsoft.Maui.Controls.RowDefinition.HeightProperty, global::Microsoft.Maui.GridLength.Auto);
        grid7.RowDefinitions.Add(rowDefinition27);
        listView3.SetValue(global::Microsoft.Maui.Controls.Grid.RowProperty, 1);
        listView3.SetValue(global::Microsoft.Maui.Controls.View.HorizontalOptionsProperty, global::Microsoft.Maui.Controls.LayoutOptions.FillAndExpand);
        listView3.SetValue(global::Microsoft.Maui.Controls.ListView.SeparatorVisibilityProperty, global::Microsoft.Maui.Controls.SeparatorVisibility.None);
        listView3.SetValue(global::Microsoft.Maui.Controls.View.VerticalOptionsProperty, global::Microsoft.Maui.Controls.LayoutOptions.FillAndExpand);
        listView3.SetValue(global::Microsoft.Maui.Controls.ListView.HasUnevenRowsProperty, true);
        listView3.SetValue(global::Microsoft.Maui.Controls.ListView.IsPullToRefreshEnabledProperty, false);
        listView3.SetBinding(global::Microsoft.Maui.Controls.ListView.IsRefreshingProperty, new global::Microsoft.Maui.Controls.Binding("IsBusy", global::Microsoft.Maui.Controls.BindingMode.TwoWay));
        dataTemplate3.LoadTemplate = new global::System.Func<object>(new PointItemTemplate
        {
            parentValues = new object[] { dataTemplate3, listView3, grid7, stackLayout20, contentView8, absoluteLayout, this },
            root = this
        }.LoadDataTemplate);
        listView3.SetValue(global::Microsoft.Maui.Controls.ItemsView<global::Microsoft.Maui.Controls.Cell>.ItemTemplateProperty, dataTemplate3);
        grid7.Children.Add(listView3);
        label27.SetValue(global::Microsoft.Maui.Controls.VisualElement.IsVisibleProperty, false);
        label27.SetValue(global::Microsoft.Maui.Controls.Label.TextColorProperty, global::Microsoft.Maui.Graphics.Colors.Red);
        label27.SetValue(global::Microsoft.Maui.Controls.Label.TextProperty, "Select at least one point");
        label27.SetValue(global::Microsoft.Maui.Controls.Grid.RowProperty, 2);
        grid7.Children.Add(label27);
        stackLayout19.SetValue(global::Microsoft.Maui.Controls.StackLayout.OrientationProperty, global::Microsoft.Maui.Controls.StackOrientation.Horizontal);
        stackLayout19.SetValue(global::Microsoft.Maui.Controls.Grid.RowProperty, 3);
        stackLayout19.SetValue(global::Microsoft.Maui.Controls.StackBase.SpacingProperty, 10.0);
        button7.SetValue(global::Microsoft.Maui.Controls.NavigableElement.StyleProperty, global::Microsoft.Maui.Controls.Application.Current.Resources["buttonStyleForDialog"]);
        button7.SetValue(global::Microsoft.Maui.Controls.VisualElement.WidthRequestProperty, 100.0);
        button7.SetValue(global::Microsoft.Maui.Controls.VisualElement.HeightRequestProperty, 40.0);
        button7.SetValue(global::Microsoft.Maui.Controls.View.HorizontalOptionsProperty, global::Microsoft.Maui.Controls.LayoutOptions.Center);
        button7.SetValue(global::Microsoft.Maui.Controls.Button.TextProperty, "Delete");
        button7.Clicked += new global::System.EventHandler(btnDeletePoints_Clicked);
        stackLayout19.Children.Add(button7);
        button8.SetValue(global::Microsoft.Maui.Controls.NavigableElement.StyleProperty, global::Microsoft.Maui.Controls.Application.Current.Resources["buttonStyleForDialog"]);
        button8.SetValue(global::Microsoft.Maui.Controls.VisualElement.WidthRequestProperty, 100.0);
        button8.SetValue(global::Microsoft.Maui.Controls.VisualElement.HeightRequestProperty, 40.0);
        button8.SetValue(global::Microsoft.Maui.Controls.View.HorizontalOptionsProperty, global::Microsoft.Maui.Controls.LayoutOptions.Center);
        button8.SetValue(global::Microsoft.Maui.Controls.Button.TextProperty, "CLose");
        button8.Clicked += new global::System.EventHandler(btnDeletePointClose_Clicked);
        stackLayout19.Children.Add(button8);
        grid7.Children.Add(stackLayout19);
        stackLayout20.Children.Add(grid7);
        contentView8.SetValue(global::Microsoft.Maui.Controls.ContentView.ContentProperty, stackLayout20);
        absoluteLayout.Children.Add(contentView8);

        contentView9.SetValue(global::Microsoft.Maui.Controls.VisualElement.IsVisibleProperty, false);
        contentView9.SetValue(global::Microsoft.Maui.Controls.View.HorizontalOptionsProperty, global::Microsoft.Maui.Controls.LayoutOptions.FillAndExpand);
        contentView9.SetValue(global::Microsoft.Maui.Controls.View.VerticalOptionsProperty, global::Microsoft.Maui.Controls.LayoutOptions.FillAndExpand);
        contentView9.SetValue(global::Microsoft.Maui.Controls.AbsoluteLayout.LayoutBoundsProperty, new global::Microsoft.Maui.Graphics.Rect(0.0, 0.0, 1.0, 1.0));
        contentView9.SetValue(global::Microsoft.Maui.Controls.VisualElement.BackgroundColorProperty, new global::Microsoft.Maui.Graphics.Color(0.5019608f, 0.5019608f, 0.5019608f, 0.7529412f));
        contentView9.SetValue(global::Microsoft.Maui.Controls.AbsoluteLayout.LayoutFlagsProperty, global::Microsoft.Maui.Layouts.AbsoluteLayoutFlags.All);
        stackLayout22.SetValue(global::Microsoft.Maui.Controls.View.MarginProperty, new global::Microsoft.Maui.Thickness(50.0));
        stackLayout22.SetValue(global::Microsoft.Maui.Controls.StackLayout.OrientationProperty, global::Microsoft.Maui.Controls.StackOrientation.Vertical);
        stackLayout22.SetValue(global::Microsoft.Maui.Controls.VisualElement.BackgroundColorProperty, global::Microsoft.Maui.Graphics.Colors.White);
        stackLayout22.SetValue(global::Microsoft.Maui.Controls.View.HorizontalOptionsProperty, global::Microsoft.Maui.Controls.LayoutOptions.FillAndExpand);
        stackLayout22.SetValue(global::Microsoft.Maui.Controls.View.VerticalOptionsProperty, global::Microsoft.Maui.Controls.LayoutOptions.Center);
        stackLayout21.BackgroundColor = (global::Microsoft.Maui.Graphics.Color)global::Microsoft.Maui.Controls.Application.Current.Resources["BlackCol"];
        stackLayout21.SetValue(global::Microsoft.Maui.Controls.View.VerticalOptionsProperty, global::Microsoft.Maui.Controls.LayoutOptions.Start);
        stackLayout21.SetValue(global::Microsoft.Maui.Controls.View.HorizontalOptionsProperty, global::Microsoft.Maui.Controls.LayoutOptions.FillAndExpand);
        stackLayout21.SetValue(global::Microsoft.Maui.Controls.StackLayout.OrientationProperty, global::Microsoft.Maui.Controls.StackOrientation.Horizontal);
        image19.SetValue(global::Microsoft.Maui.Controls.View.MarginProperty, new global::Microsoft.Maui.Thickness(10.0, 0.0, 0.0, 0.0));
        image19.SetValue(global::Microsoft.Maui.Controls.Image.SourceProperty, global::Microsoft.Maui.Controls.ImageSource.FromFile("setting.png"));
        image19.SetValue(global::Microsoft.Maui.Controls.View.HorizontalOptionsProperty, global::Microsoft.Maui.Controls.LayoutOptions.Center);
        image19.SetValue(global::Microsoft.Maui.Controls.VisualElement.HeightRequestProperty, 35.0);
        image19.SetValue(global::Microsoft.Maui.Controls.View.VerticalOptionsProperty, global::Microsoft.Maui.Controls.LayoutOptions.Center);
        stackLayout21.Children.Add(image19);
        label28.SetValue(global::Microsoft.Maui.Controls.View.MarginProperty, new global::Microsoft.Maui.Thickness(2.0, 10.0, 10.0, 10.0));
        label28.SetValue(global::Microsoft.Maui.Controls.Label.TextProperty, " Settings");
        label28.SetValue(global::Microsoft.Maui.Controls.Label.FontSizeProperty, global::Microsoft.Maui.Controls.Device.GetNamedSize(global::Microsoft.Maui.Controls.NamedSize.Large, typeof(global::Microsoft.Maui.Controls.Label)));
        label28.SetValue(global::Microsoft.Maui.Controls.Label.TextColorProperty, global::Microsoft.Maui.Graphics.Colors.White);
        label28.SetValue(global::Microsoft.Maui.Controls.View.VerticalOptionsProperty, global::Microsoft.Maui.Controls.LayoutOptions.FillAndExpand);
        label28.SetValue(global::Microsoft.Maui.Controls.View.HorizontalOptionsProperty, global::Microsoft.Maui.Controls.LayoutOptions.FillAndExpand);
        label28.SetValue(global::Microsoft.Maui.Controls.Label.VerticalTextAlignmentProperty, global::Microsoft.Maui.TextAlignment.Center);
        stackLayout21.Children.Add(label28);
        stackLayout22.Children.Add(stackLayout21);
        grid8.SetValue(global::Microsoft.Maui.Controls.View.MarginProperty, new global::Microsoft.Maui.Thickness(0.0, 0.0, 0.0, 0.0));
        grid8.SetValue(global::Microsoft.Maui.Controls.Grid.RowSpacingProperty, 0.0);
        grid8.SetValue(global::Microsoft.Maui.Controls.VisualElement.BackgroundColorProperty, global::Microsoft.Maui.Graphics.Colors.White);
        grid8.SetValue(global::Microsoft.Maui.Controls.View.VerticalOptionsProperty, global::Microsoft.Maui.Controls.LayoutOptions.FillAndExpand);
        grid8.SetValue(global::Microsoft.Maui.Controls.View.HorizontalOptionsProperty, global::Microsoft.Maui.Controls.LayoutOptions.FillAndExpand);
        rowDefinition28.SetValue(global::Microsoft.Maui.Controls.RowDefinition.HeightProperty, global::Microsoft.Maui.GridLength.Auto);
        grid8.RowDefinitions.Add(rowDefinition28);
        rowDefinition29.SetValue(global::Microsoft.Maui.Controls.RowDefinition.HeightProperty, global::Microsoft.Maui.GridLength.Auto);
        grid8.RowDefinitions.Add(rowDefinition29);
        rowDefinition30.SetValue(global::Microsoft.Maui.Controls.RowDefinition.HeightProperty, global::Microsoft.Maui.GridLength.Auto);
        grid8.RowDefinitions.Add(rowDefinition30);
        rowDefinition31.SetValue(global::Microsoft.Maui.Controls.RowDefinition.HeightProperty, new global::Microsoft.Maui.GridLength(10.0));
        grid8.RowDefinitions.Add(rowDefinition31);
        columnDefinition7.SetValue(global::Microsoft.Maui.Controls.ColumnDefinition.WidthProperty, global::Microsoft.Maui.GridLength.Auto);
        grid8.ColumnDefinitions.Add(columnDefinition7);
        columnDefinition8.SetValue(global::Microsoft.Maui.Controls.ColumnDefinition.WidthProperty, global::Microsoft.Maui.GridLength.Star);
        grid8.ColumnDefinitions.Add(columnDefinition8);
        label29.SetValue(global::Microsoft.Maui.Controls.Label.TextProperty, "  Map Type  ");
        label29.SetValue(global::Microsoft.Maui.Controls.Label.VerticalTextAlignmentProperty, global::Microsoft.Maui.TextAlignment.Center);
        label29.SetValue(global::Microsoft.Maui.Controls.Grid.RowProperty, 0);
        label29.SetValue(global::Microsoft.Maui.Controls.Grid.ColumnProperty, 0);
        grid8.Children.Add(label29);
        picker2.SetValue(global::Microsoft.Maui.Controls.Grid.RowProperty, 0);
        picker2.SetValue(global::Microsoft.Maui.Controls.Grid.ColumnProperty, 1);
        picker2.SetValue(global::Microsoft.Maui.Controls.Picker.TitleProperty, "Select Map Type");
        picker2.SetValue(global::Microsoft.Maui.Controls.View.HorizontalOptionsProperty, global::Microsoft.Maui.Controls.LayoutOptions.FillAndExpand);
        grid8.Children.Add(picker2);
        label30.SetValue(global::Microsoft.Maui.Controls.Label.TextProperty, " Prefer Area Unit ");
        label30.SetValue(global::Microsoft.Maui.Controls.Label.VerticalTextAlignmentProperty, global::Microsoft.Maui.TextAlignment.Center);
        label30.SetValue(global::Microsoft.Maui.Controls.Grid.RowProperty, 1);
        label30.SetValue(global::Microsoft.Maui.Controls.Grid.ColumnProperty, 0);
        grid8.Children.Add(label30);
        picker3.SetValue(global::Microsoft.Maui.Controls.Grid.RowProperty, 1);
        picker3.SetValue(global::Microsoft.Maui.Controls.Grid.ColumnProperty, 1);
        picker3.SetValue(global::Microsoft.Maui.Controls.Picker.TitleProperty, "Select Area unit");
        picker3.SetValue(global::Microsoft.Maui.Controls.View.HorizontalOptionsProperty, global::Microsoft.Maui.Controls.LayoutOptions.FillAndExpand);
        grid8.Children.Add(picker3);
        imageButton4.SetValue(global::Microsoft.Maui.Controls.ImageButton.SourceProperty, global::Microsoft.Maui.Controls.ImageSource.FromFile("savebutton"));
        imageButton4.SetValue(global::Microsoft.Maui.Controls.VisualElement.HeightRequestProperty, 50.0);
        imageButton4.SetValue(global::Microsoft.Maui.Controls.VisualElement.WidthRequestProperty, 125.0);
        imageButton4.SetValue(global::Microsoft.Maui.Controls.ImageButton.AspectProperty, global::Microsoft.Maui.Aspect.AspectFit);
        imageButton4.Clicked += new global::System.EventHandler(btnSaveSettings_Clicked);
        imageButton4.SetValue(global::Microsoft.Maui.Controls.Grid.RowProperty, 2);
        imageButton4.SetValue(global::Microsoft.Maui.Controls.Grid.ColumnProperty, 0);
        imageButton4.SetValue(global::Microsoft.Maui.Controls.Grid.ColumnSpanProperty, 2);
        imageButton4.SetValue(global::Microsoft.Maui.Controls.View.HorizontalOptionsProperty, global::Microsoft.Maui.Controls.LayoutOptions.Center);
        grid8.Children.Add(imageButton4);
        stackLayout22.Children.Add(grid8);
        contentView9.SetValue(global::Microsoft.Maui.Controls.ContentView.ContentProperty, stackLayout22);
        absoluteLayout.Children.Add(contentView9);

        absoluteLayout.Children.Add(progressPopup);
        absoluteLayout.Children.Add(messagePopup);
        latLngPoint.SetValue(global::Microsoft.Maui.Controls.VisualElement.IsVisibleProperty, false);
        latLngPoint.position += new global::System.EventHandler<global::AreaCalc.Controls.CustomEventArg>(lstLngPopup_position);
        absoluteLayout.Children.Add(latLngPoint);
        this.SetValue(global::Microsoft.Maui.Controls.ContentPage.ContentProperty, absoluteLayout);
    }
}
