// Stand-in for the outside pull-to-refresh control, which can't be had here.
using System;
using Xamarin.Forms;

namespace Syncfusion.SfPullToRefresh.XForms
{
    public class SfPullToRefresh : ContentView
    {
        public View PullableContent
        {
            get { return Content; }
            set { Content = value; }
        }

        public double ProgressStrokeWidth { get; set; }

        public bool IsRefreshing { get; private set; }

        public event Action<object> RefreshedEvent;

        public void Pull()
        {
            IsRefreshing = true;
            RefreshedEvent?.Invoke(this);
        }

        public void Refresh()
        {
            IsRefreshing = false;
        }
    }
}
