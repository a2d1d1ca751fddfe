/*
 * Runs a pull-to-refresh demo that shows a temperature. The constructor binds the pullable content
 * to a model that starts at 10°, then subscribes to the refreshed event. Each refresh waits two
 * seconds, writes a random temperature to the label and calls Refresh on the control.
 */
using Syncfusion.SfPullToRefresh.XForms;
using Xamarin.Forms;
using System;

namespace PullToRefreshSample
{
    public partial class PullToRefreshSamplePage : ContentPage
    {
        /// <summary>
        /// Constructor to initialize the component
        /// </summary>
        public PullToRefreshSamplePage()
        {
            this.ViewModel = new Model();
            this.ViewModel.Temp = "10°";
            InitializeComponent();

            if (Device.OS == TargetPlatform.iOS)
            {
                pullToRefresh.ProgressStrokeWidth = 3;                
            }

            // Exposed so that MainPage can size the pullable view before taking the content.
            PullableContent = pullToRefresh.PullableContent;
            PullableContent.BindingContext = this.ViewModel;
            this.pullToRefresh.RefreshedEvent += PullToRefresh_RefreshedEvent;
        }

        internal View PullableContent { get; set; }

        private Model ViewModel { get; set; }
      
        private void PullToRefresh_RefreshedEvent(object sender)
        {
            // The callback returns false, so the timer fires only once per refresh.
            Device.StartTimer(new TimeSpan(0, 0, 2), () =>
            {
                Random rand = new Random();
                // The upper bound of Random.Next is exclusive, so the label shows 10° to 39°.
                tempLabel.Text = rand.Next(10, 40).ToString() + "°";

                pullToRefresh.Refresh();

                return false;
            });
        }
    }

    public class Model
    {
        public string Temp { get; set; } 
    }
}
