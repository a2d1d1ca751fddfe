/*
 * Starts the app with a new MainPage as its root page.
 */
using Xamarin.Forms;

namespace PullToRefreshSample
{
    public class App : Application
    {
        public App()
        {
            MainPage = new MainPage();
        }
    }
}
