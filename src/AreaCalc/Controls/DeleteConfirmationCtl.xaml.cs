/*
 * Confirmation panel that starts hidden, appears through Show, and hides itself on either button;
 * only the delete button goes on to raise DeleteButtonEvent.
 */
using AreaCalc.Helper;
using System;
using Microsoft.Maui.Controls;

namespace AreaCalc.Controls
{
    public partial class DeleteConfirmationCtl : ContentView
    {
        public event EventHandler DeleteButtonEvent;
        public DeleteConfirmationCtl()
        {
            InitializeComponent();

            this.IsVisible = false;
        }

        private void btnNo_Clicked(object sender, EventArgs e)
        {
            this.IsVisible = false;
        }

        private void btnDelete_Clicked(object sender, EventArgs e)
        {
            // Hiding before raising the event means a handler that calls Show again leaves the
            // panel visible.
            this.IsVisible = false;
            DeleteButtonEvent?.Invoke(sender, e);
        }

        public void Show()
        {
            this.IsVisible = true;
        }
    }
}
