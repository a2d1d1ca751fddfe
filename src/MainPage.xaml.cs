/*
 * Shows the pull-to-refresh sample inside this page, building a new sample page whenever this
 * page's size changes.
 */
using System;
using Xamarin.Forms;

namespace PullToRefreshSample
{
    /// <summary>
    /// Screen page to display
    /// </summary>
    public partial class MainPage : ContentPage
    {
        public MainPage()
        {
            InitializeComponent();
            // On each resize, this page's size goes onto both the new sample page and its pullable
            // content, and then that page's content replaces this page's.
            this.SizeChanged += (object sender, EventArgs e) =>  
            {
                PullToRefreshSamplePage page = new PullToRefreshSamplePage();
                page.PullableContent.HeightRequest = page.HeightRequest = this.Height;                
                page.PullableContent.WidthRequest = page.WidthRequest = this.Width;
                this.Content = page.Content;
            };            
        }
    }
}
