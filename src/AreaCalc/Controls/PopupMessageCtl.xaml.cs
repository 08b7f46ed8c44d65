/*
 * An in-page message popup: each ShowMessage overload sets the header and message labels, makes
 * the view visible, and records what the OK button should do next. The OK handler hides the view
 * and, only when the stored action is 1, pops the current page, modally or not per the stored
 * flag. Every overload rewrites both fields, so the latest call alone decides the next OK press.
 */
using System;
using Microsoft.Maui.Controls;

namespace AreaCalc.Controls
{
    public partial class PopupMessageCtl : ContentView
    {
        /// <summary>
        /// 1 makes OK navigate back; 0 only hides the popup.
        /// </summary>
        int Action;
        /// <summary>
        /// Chooses PopModalAsync over PopAsync; only the four-argument overload can set it true.
        /// </summary>
        bool ISModel;
        public PopupMessageCtl()
        {
            InitializeComponent();
        }
        private async void btnMessageOK_Clicked(object sender, EventArgs e)
        {
            // Hidden first, so the popup closes even when no navigation follows.
            this.IsVisible = false;
            if (Action == 1)
            {
                if (ISModel)
                {
                    await Navigation.PopModalAsync();
                }
                else
                {
                    await Navigation.PopAsync();
                }
            }
        }
        /// <summary>
        /// With default arguments the header reads Error and OK only hides the popup.
        /// </summary>
        public void ShowMessage(string Message, bool msgtype = false, bool failed = true)
        {
            ISModel = false;
            lblMessage.Text = Message;
            this.IsVisible = true;

            if (failed)
            {
                lblHeader.Text = "Error";
            }
            else
            {
                lblHeader.Text = "Alert";
            }
            if (msgtype)
            {
                Action = 1;
            }
            else
            {
                Action = 0;
            }
        }
        /// <summary>
        /// The header text is shown as given, not chosen from an error flag.
        /// </summary>
        public void ShowMessage(string Message, bool isCustomAction, string Header)
        {
            ISModel = false;
            lblMessage.Text = Message;
            this.IsVisible = true;
            lblHeader.Text = Header;
            if (isCustomAction)
            {
                Action = 1;
            }
            else
            {
                Action = 0;
            }
        }
        public void ShowMessage(string Message, bool isCustomAction, bool isError, bool isModel)
        {
            ISModel = isModel;
            lblMessage.Text = Message;
            this.IsVisible = true;
            if (isError)
            {
                lblHeader.Text = "Error";
            }
            else
            {
                lblHeader.Text = "Alert";
            }
            if (isCustomAction)
            {
                Action = 1;
            }
            else
            {
                Action = 0;
            }
        }
    }
}
