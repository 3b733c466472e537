/*
 * Stand-in for Xamarin.Forms' Android platform (Xamarin.Forms.Platform.Android): Forms.Init,
 * FormsAppCompatActivity.LoadApplication and the platform services, with no renderer. Pages are
 * drawn as text: the page's title, then each visible element in order, those that can be touched
 * numbered. It gives pages their Appearing/Disappearing on navigation, and shows alerts and
 * prompts until they are answered.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Xamarin.Forms.Internals;

namespace Xamarin.Forms
{
    /// <summary>
    /// Imitates the Xamarin.Forms Android platform without renderers. Init ignores its context and
    /// bundle and only prepares TextPlatform, while the real Init sets up the platform from the
    /// given activity. LoadApplication only hands the app to TextPlatform. On each idle of the main
    /// looper, TextPlatform redraws the front page as numbered text lines, and Tap, Type, Answer
    /// and Back act on those lines through Looper.Send.
    /// </summary>
    public static class Forms
    {
        public static void Init(Context activity, Bundle bundle)
        {
            Platform.Android.TextPlatform.Setup();
        }
    }
}

namespace Xamarin.Forms.Platform.Android
{
    public class FormsAppCompatActivity : Activity
    {
        Application _application;

        public static int ToolbarResource { get; set; }

        public static int TabLayoutResource { get; set; }

        /// <summary>
        /// Unlike the real method, this builds no renderers and sets no content view on the
        /// activity; it only hooks the app's MainPage changes into TextPlatform.
        /// </summary>
        protected void LoadApplication(Application application)
        {
            _application = application ?? throw new ArgumentNullException(nameof(application));
            TextPlatform.Attach(application);
        }

        protected override void OnStart()
        {
            base.OnStart();
            _application?.SendStart();
        }

        public override void OnBackPressed()
        {
            if (_application?.MainPage?.SendBackButtonPressed() == true) return;
            base.OnBackPressed();
        }
    }

    /// <summary>One element on the screen that can be touched.</summary>
    public sealed class Touchable
    {
        public int Number { get; internal set; }
        public string Kind { get; internal set; }
        public string Text { get; internal set; }
        public object Target { get; internal set; }
        public override string ToString() => $"[{Number}] {Kind} {Text}".TrimEnd();
    }

    /// <summary>An alert or prompt that is open until it is answered.</summary>
    public sealed class Dialog
    {
        internal AlertArguments Alert;
        internal PromptArguments Prompt;

        public override string ToString() => Alert != null
            ? $"alert {Alert.Title}: {Alert.Message} [ok: {Alert.Accept ?? Alert.Cancel}]{(Alert.Accept != null && Alert.Cancel != null ? $" [cancel: {Alert.Cancel}]" : "")}"
            : $"prompt {Prompt.Title}{(string.IsNullOrEmpty(Prompt.Message) ? "" : ": " + Prompt.Message)} \"{Prompt.InitialValue}\" [ok: {Prompt.Accept}] [cancel: {Prompt.Cancel}]";
    }

    public static class TextPlatform
    {
        static readonly object Subscriber = new object();
        static readonly List<Dialog> _dialogs = new List<Dialog>();
        static readonly HashSet<NavigationPage> _tracked = new HashSet<NavigationPage>();
        static TextPlatformServices _services;
        static Application _application;
        static Page _shown;
        static string _screen = "";
        static List<Touchable> _touchables = new List<Touchable>();

        /// <summary>Raised on the main thread with the new screen whenever it changes.</summary>
        public static event Action<string> ScreenChanged;

        public static string Screen => _screen;

        public static IReadOnlyList<Touchable> Touchables => _touchables;

        /// <summary>Everything Forms needs before its first use on this device.</summary>
        public static void Setup()
        {
            if (_services?.Looper == Looper.MainLooper) return;
            Device.PlatformServices = _services = new TextPlatformServices(Looper.MainLooper);
            Device.Info = new TextDeviceInfo();
            Device.SetIdiom(TargetIdiom.Phone);
            DependencyService.Register<ISystemResourcesProvider, SystemResources>();
            Looper.MainLooper.Idle -= Draw;
            Looper.MainLooper.Idle += Draw;
            MessagingCenter.Unsubscribe<Page, AlertArguments>(Subscriber, Page.AlertSignalName);
            MessagingCenter.Unsubscribe<Page, PromptArguments>(Subscriber, Page.PromptSignalName);
            MessagingCenter.Subscribe<Page, AlertArguments>(Subscriber, Page.AlertSignalName, (page, args) => Open(new Dialog { Alert = args }));
            MessagingCenter.Subscribe<Page, PromptArguments>(Subscriber, Page.PromptSignalName, (page, args) => Open(new Dialog { Prompt = args }));
            lock (_dialogs) _dialogs.Clear();
            _application = null;
            _shown = null;
            _screen = "";
            _touchables = new List<Touchable>();
        }

        internal static void Attach(Application application)
        {
            if (_application != null) _application.PropertyChanged -= OnApplicationChanged;
            _application = application;
            _application.PropertyChanged += OnApplicationChanged;
            Sync();
        }

        static void OnApplicationChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(Application.MainPage)) Sync();
        }

        static void Open(Dialog dialog)
        {
            lock (_dialogs) _dialogs.Add(dialog);
        }

        /// <summary>Gives the page in front its Appearing, and the one it replaced its Disappearing.</summary>
        static void Sync()
        {
            var root = _application?.MainPage;
            if (root == null) return;
            Enable(root);
            var front = Front(root);
            if (front == _shown) return;
            var previous = _shown;
            _shown = front;
            previous?.SendDisappearing();
            front.SendAppearing();
        }

        static void Enable(Page page)
        {
            page.IsPlatformEnabled = true;
            if (page is NavigationPage navigation)
            {
                if (_tracked.Add(navigation))
                {
                    var controller = (INavigationPageController)navigation;
                    controller.PushRequested += (s, e) => Later();
                    controller.PopRequested += (s, e) => Later();
                    controller.PopToRootRequested += (s, e) => Later();
                    controller.InsertPageBeforeRequested += (s, e) => Later();
                    controller.RemovePageRequested += (s, e) => Later();
                }
                foreach (var page1 in navigation.Navigation.NavigationStack) page1.IsPlatformEnabled = true;
            }
        }

        static void Later() => Looper.MainLooper.Post(Sync);

        static Page Front(Page root)
        {
            var modal = root.Navigation.ModalStack.LastOrDefault();
            if (modal != null) root = modal;
            return root is NavigationPage navigation ? navigation.CurrentPage ?? root : root;
        }

        /// <summary>Draws the screen and raises ScreenChanged when it differs from the last one.</summary>
        static void Draw()
        {
            if (_application == null) return;
            var lines = new List<string>();
            var touchables = new List<Touchable>();
            var page = _application.MainPage == null ? null : Front(_application.MainPage);
            if (page != null)
            {
                lines.Add($"== {(string.IsNullOrEmpty(page.Title) ? page.GetType().Name : page.Title)} ==");
                if (page is ContentPage content) Walk(content.Content, lines, touchables);
                else if (!(page is NavigationPage)) lines.Add($"({page.GetType().Name})");
                foreach (var item in page.ToolbarItems) Add("toolbar", item.Text, item, lines, touchables);
            }
            lock (_dialogs)
                if (_dialogs.Count > 0) lines.Add(_dialogs[0].ToString());
            var screen = string.Join("\n", lines);
            _touchables = touchables;
            if (screen == _screen) return;
            _screen = screen;
            ScreenChanged?.Invoke(screen);
        }

        static void Add(string kind, string text, object target, List<string> lines, List<Touchable> touchables)
        {
            var touchable = new Touchable { Number = touchables.Count + 1, Kind = kind, Text = text ?? "", Target = target };
            touchables.Add(touchable);
            lines.Add(touchable.ToString());
        }

        static void Walk(Element element, List<string> lines, List<Touchable> touchables)
        {
            if (element == null || element is VisualElement visual && !visual.IsVisible) return;
            switch (element)
            {
                case Label label:
                    if (!string.IsNullOrEmpty(label.Text)) lines.AddRange(label.Text.Split('\n'));
                    return;
                case Entry entry:
                    Add("entry", string.IsNullOrEmpty(entry.Text) ? $"({entry.Placeholder})" : entry.Text, entry, lines, touchables);
                    return;
                case Button button:
                    Add("button", button.Text, button, lines, touchables);
                    return;
                case Switch toggle:
                    Add("switch", toggle.IsToggled ? "on" : "off", toggle, lines, touchables);
                    return;
                case Image _:
                    return;
                case ListView list:
                    var items = ((ITemplatedItemsView<Cell>)list).TemplatedItems;
                    for (int i = 0; i < items.Count; i++)
                    {
                        var cell = items[i];
                        var row = new List<string>();
                        var rowTouchables = new List<Touchable>();
                        if (cell is ViewCell viewCell) Walk(viewCell.View, row, rowTouchables);
                        else if (cell is TextCell textCell) row.Add(textCell.Text);
                        Add("row", string.Join(" | ", row.Where(r => !r.StartsWith("["))), cell.BindingContext, lines, touchables);
                        foreach (var t in rowTouchables) Add(t.Kind, t.Text, t.Target, lines, touchables);
                    }
                    return;
            }
            foreach (var child in ((IElementController)element).LogicalChildren) Walk(child, lines, touchables);
        }

        /// <summary>Touches element N (or the first showing <paramref name="text"/>) on the main thread.</summary>
        public static void Tap(string numberOrText)
        {
            Looper.MainLooper.Send(() =>
            {
                var touchable = Find(numberOrText);
                switch (touchable.Target)
                {
                    case Button button: button.SendClicked(); break;
                    case ToolbarItem item: ((IMenuItemController)item).Activate(); break;
                    case Switch toggle: toggle.IsToggled = !toggle.IsToggled; break;
                    case Entry entry: entry.Focus(); break;
                    default:
                        var list = Descendants(Front(_application.MainPage)).OfType<ListView>()
                            .First(l => ((ITemplatedItemsView<Cell>)l).TemplatedItems.Any(c => c.BindingContext == touchable.Target));
                        list.SelectedItem = touchable.Target;
                        break;
                }
            });
        }

        public static void Type(string number, string text)
        {
            Looper.MainLooper.Send(() =>
            {
                if (!(Find(number).Target is Entry entry)) throw new ArgumentException($"element {number} is not an entry");
                entry.Text = text;
            });
        }

        /// <summary>Presses OK or Cancel of the open alert or prompt.</summary>
        public static void Answer(bool ok, string text)
        {
            Dialog dialog;
            lock (_dialogs)
            {
                dialog = _dialogs.FirstOrDefault() ?? throw new InvalidOperationException("no alert or prompt is open");
                _dialogs.RemoveAt(0);
            }
            Looper.MainLooper.Send(() =>
            {
                if (dialog.Alert != null) dialog.Alert.SetResult(ok && dialog.Alert.Accept != null);
                else dialog.Prompt.SetResult(ok ? text ?? dialog.Prompt.InitialValue ?? "" : null);
            });
        }

        public static void Back()
        {
            Looper.MainLooper.Send(() => AndroidSystem.Activities.LastOrDefault()?.OnBackPressed());
        }

        static Touchable Find(string numberOrText)
        {
            var all = _touchables;
            var found = int.TryParse(numberOrText, out var n)
                ? all.FirstOrDefault(t => t.Number == n)
                : all.FirstOrDefault(t => t.Text == numberOrText) ?? all.FirstOrDefault(t => t.Text.Contains(numberOrText));
            return found ?? throw new ArgumentException($"nothing on the screen is {numberOrText}");
        }

        static IEnumerable<Element> Descendants(Element element)
        {
            yield return element;
            foreach (var child in ((IElementController)element).LogicalChildren)
                foreach (var d in Descendants(child)) yield return d;
        }
    }

    sealed class TextPlatformServices : IPlatformServices
    {
        internal readonly Looper Looper;

        public TextPlatformServices(Looper looper)
        {
            Looper = looper;
        }

        public bool IsInvokeRequired => !Looper.IsCurrentThread;

        public string RuntimePlatform => Device.Android;

        /// <summary>
        /// Always Light in this stub, whereas the real Android services follow the device's night
        /// mode.
        /// </summary>
        public OSAppTheme RequestedTheme => OSAppTheme.Light;

        public void BeginInvokeOnMainThread(Action action) => Looper.Post(action);

        public Ticker CreateTicker() => new TextTicker(Looper);

        public Assembly[] GetAssemblies() => AppDomain.CurrentDomain.GetAssemblies();

        public string GetHash(string input) => GetMD5Hash(input);

        public string GetMD5Hash(string input) =>
            string.Concat(MD5.HashData(Encoding.UTF8.GetBytes(input)).Select(b => b.ToString("x2")));

        /// <summary>
        /// Every name gives Color.Default in this stub, while the real Android services look up
        /// Android's named colours.
        /// </summary>
        public Color GetNamedColor(string name) => Color.Default;

        public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes) => size switch
        {
            NamedSize.Micro => 10,
            NamedSize.Small => 12,
            NamedSize.Medium => 16,
            NamedSize.Large => 20,
            NamedSize.Header => 24,
            NamedSize.Title => 22,
            NamedSize.Subtitle => 18,
            NamedSize.Caption => 12,
            _ => 14,
        };

        /// <summary>
        /// Every view measures 100 by 20 here, whatever its content or the constraints given,
        /// unlike the real platform, which measures the native view.
        /// </summary>
        public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint) =>
            new SizeRequest(new Size(100, 20));

        public async Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken)
        {
            using var client = new HttpClient();
            return new MemoryStream(await client.GetByteArrayAsync(uri, cancellationToken));
        }

        public IIsolatedStorageFile GetUserStoreForApplication() =>
            new IsolatedStorage(Path.Combine(AndroidSystem.DataDirectory ?? Path.GetTempPath(), "isolated"));

        /// <summary>
        /// Does nothing in this stub, whereas the real Android services start an activity to view
        /// the URI.
        /// </summary>
        public void OpenUriAction(Uri uri)
        {
        }

        /// <summary>
        /// Does nothing in this stub.
        /// </summary>
        public void QuitApplication()
        {
        }

        public void StartTimer(TimeSpan interval, Func<bool> callback)
        {
            Looper.PostDelayed(() =>
            {
                if (callback()) StartTimer(interval, callback);
            }, interval);
        }
    }

    sealed class TextTicker : Ticker
    {
        readonly Looper _looper;
        Timer _timer;

        public TextTicker(Looper looper)
        {
            _looper = looper;
        }

        /// <summary>
        /// Ticks from a thread-pool timer every 16 ms and posts each signal to the main looper,
        /// rather than following Android's frame animation as the real ticker does.
        /// </summary>
        protected override void EnableTimer() =>
            _timer = new Timer(_ => _looper.Post(() => SendSignals()), null, 16, 16);

        protected override void DisableTimer() => _timer?.Dispose();
    }

    sealed class TextDeviceInfo : DeviceInfo
    {
        /// <summary>
        /// Fixed sizes in this stub; the real device info reads them from the display's metrics.
        /// </summary>
        public override Size PixelScreenSize => new Size(720, 1280);
        public override Size ScaledScreenSize => new Size(360, 640);
        public override double ScalingFactor => 2;
    }

    sealed class SystemResources : ISystemResourcesProvider
    {
        /// <summary>
        /// Gives an empty dictionary, so the Device.Styles keys the real Android provider fills in
        /// are missing here.
        /// </summary>
        public IResourceDictionary GetSystemResources() => new ResourceDictionary();
    }

    sealed class IsolatedStorage : IIsolatedStorageFile
    {
        readonly string _root;

        public IsolatedStorage(string root)
        {
            _root = root;
        }

        string Full(string path) => Path.Combine(_root, path);

        public Task CreateDirectoryAsync(string path)
        {
            Directory.CreateDirectory(Full(path));
            return Task.CompletedTask;
        }

        public Task<bool> GetDirectoryExistsAsync(string path) => Task.FromResult(Directory.Exists(Full(path)));

        public Task<bool> GetFileExistsAsync(string path) => Task.FromResult(File.Exists(Full(path)));

        public Task<DateTimeOffset> GetLastWriteTimeAsync(string path) => Task.FromResult((DateTimeOffset)File.GetLastWriteTimeUtc(Full(path)));

        public Task<Stream> OpenFileAsync(string path, FileMode mode, FileAccess access) =>
            Task.FromResult<Stream>(File.Open(Full(path), mode, access));

        public Task<Stream> OpenFileAsync(string path, FileMode mode, FileAccess access, FileShare share) =>
            Task.FromResult<Stream>(File.Open(Full(path), mode, access, share));
    }
}

namespace Xamarin.Essentials
{
    /// <summary>Stand-in for Xamarin.Essentials' Android FileSystem: the app's data folder on the device.</summary>
    public static class FileSystem
    {
        /// <summary>
        /// Null until AndroidSystem.Boot has run, unlike Xamarin.Essentials, which returns the
        /// app's files directory from its context.
        /// </summary>
        public static string AppDataDirectory => AndroidSystem.DataDirectory;
    }
}
