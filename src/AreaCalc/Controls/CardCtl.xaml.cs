/*
 * A tappable card showing a title and an image, each driven by a bindable string property. The
 * change callbacks push new values into the XAML-named elements lblDispaly and img.
 * TapGestureRecognizer_Tapped forwards taps to ClickEvent subscribers.
 */
using System;
using System.Runtime.CompilerServices;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
using Microsoft.Maui.Graphics;

namespace AreaCalc.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CardCtl : ContentView
    {
        /// <summary>
        /// Private backing delegate; the public accessors below only add and remove handlers, so
        /// only this class can raise it.
        /// </summary>
        private event EventHandler? clickEvent;
        public event EventHandler? ClickEvent
        {
            add { clickEvent += value; }
            remove { clickEvent -= value; }
        }
        private static BindableProperty TitleTextProperty =
                    BindableProperty.Create("TitleText", typeof(string), typeof(CardCtl), "", BindingMode.TwoWay, null,
 TextTitlePropertyChanged);


        private static void TextTitlePropertyChanged(BindableObject bindable, object? oldValue, object? newValue)
        {
            var control = (CardCtl)bindable;

            // The label is updated here rather than through a XAML binding.
            control.lblDispaly.Text = newValue!.ToString();
        }

        public string TitleText
        {
            get { return ((string)GetValue(TitleTextProperty)).ToString(); }
            set { SetValue(TitleTextProperty, value); }
        }
        private static BindableProperty ImageProperty =
               BindableProperty.Create("Image", typeof(string), typeof(CardCtl), "", BindingMode.TwoWay, null,
ImagePropertyChanged);
        private static void ImagePropertyChanged(BindableObject bindable, object? oldValue, object? newValue)
        {
            var control = (CardCtl)bindable;
            // Queued onto the main thread, so the image changes after this callback returns.
            Device.BeginInvokeOnMainThread(() =>
            {
                // The source is cleared before the new file is assigned, so the old image is
                // dropped first.
                control.img.Source = "";
                control.img.Source = ImageSource.FromFile(newValue!.ToString()!);

            });
        }
        public string Image
        {
            get { return ((string)GetValue(ImageProperty)).ToString(); }
            set { SetValue(ImageProperty, value); }
        }

        /// <summary>
        /// Plain property with no change notification, so it cannot be a binding target.
        /// </summary>
        public int ID { get; set; }
        public CardCtl()
        {
            InitializeComponent();
        }

        private void TapGestureRecognizer_Tapped(object sender, EventArgs e)
        {
            if (clickEvent != null)
            {
                // Passes the recognizer's own sender and args through unchanged, not this CardCtl.
                clickEvent(sender, e);
            }
        }

    }
}
