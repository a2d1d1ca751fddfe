// Stand-in for the phone (the Android or iOS project) that hosts the app: it gives Xamarin.Forms
// the platform services the app uses, lays the app out on a screen of the size given and pulls
// once for each line typed.
using System;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using PullToRefreshSample;
using Syncfusion.SfPullToRefresh.XForms;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

public class Phone : IPlatformServices, ISystemResourcesProvider
{
    public string RuntimePlatform { get; set; } = Device.Android;

    public bool IsInvokeRequired => false;

    public OSAppTheme RequestedTheme => OSAppTheme.Unspecified;

    public void StartTimer(TimeSpan interval, Func<bool> callback)
    {
        // Runs the callback on a thread-pool thread after each delay, whereas the Xamarin.Forms
        // platforms run timer callbacks on the main thread.
        Task.Delay(interval).ContinueWith(t =>
        {
            if (callback())
            {
                StartTimer(interval, callback);
            }
        });
    }

    public Assembly[] GetAssemblies() => new Assembly[0];

    public IResourceDictionary GetSystemResources() => new ResourceDictionary();

    /// <summary>
    /// Drops the action without running it, unlike Xamarin.Forms platform services, which queue it
    /// to run on the UI thread.
    /// </summary>
    public void BeginInvokeOnMainThread(Action action) { }

    public Ticker CreateTicker() => null;

    public string GetHash(string input) => null;

    public string GetMD5Hash(string input) => null;

    public Color GetNamedColor(string name) => default;

    public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes) => default;

    public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint) => default;

    public Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken) => null;

    public IIsolatedStorageFile GetUserStoreForApplication() => null;

    public void OpenUriAction(Uri uri) { }

    public void QuitApplication() { }

    public static void Main(string[] args)
    {
        Phone phone = new Phone();
        if (args.Length > 2)
        {
            phone.RuntimePlatform = args[2];
        }
        Device.PlatformServices = phone;
        DependencyService.RegisterSingleton<ISystemResourcesProvider>(phone);
        App app = new App();
        app.MainPage.Layout(new Rectangle(0, 0, double.Parse(args[0]), double.Parse(args[1])));
        SfPullToRefresh pullToRefresh = (SfPullToRefresh)((ContentPage)app.MainPage).Content;
        Label label = (Label)pullToRefresh.PullableContent;
        Console.WriteLine(label.Text);
        while (Console.ReadLine() != null)
        {
            pullToRefresh.Pull();
            SpinWait.SpinUntil(() => !pullToRefresh.IsRefreshing);
            Console.WriteLine(label.Text);
        }
    }
}
