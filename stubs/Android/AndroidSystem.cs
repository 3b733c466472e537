/*
 * Stand-in for what Android itself does for an app: its main thread, the activity stack, starting
 * activities by their [Activity]/[IntentFilter] attributes, broadcasts to runtime and manifest
 * receivers, services, binding the device's own services and the package's manifest. The device
 * program boots it with the app's assembly and the device's settings.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Xml.Linq;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Content.Res;
using Android.OS;

namespace Android.OS
{
    /// <summary>The main thread: one thread with its own SynchronizationContext running all UI work.</summary>
    public sealed class Looper
    {
        readonly BlockingCollection<Action> _queue = new BlockingCollection<Action>();
        readonly Thread _thread;
        readonly HashSet<Timer> _timers = new HashSet<Timer>();
        int _busy;

        public Looper()
        {
            _thread = new Thread(Loop) { IsBackground = true, Name = "main" };
            _thread.Start();
        }

        public static Looper MainLooper { get; internal set; }

        /// <summary>Raised on the main thread whenever its queue runs empty.</summary>
        public event Action Idle;

        public bool IsCurrentThread => Thread.CurrentThread == _thread;

        public bool IsIdle => _queue.Count == 0 && Volatile.Read(ref _busy) == 0;

        public void Post(Action action)
        {
            Interlocked.Increment(ref _busy);
            try
            {
                _queue.Add(action);
            }
            catch (InvalidOperationException)
            {
                // The looper has quit: like Android's, it drops what is posted after.
                Interlocked.Decrement(ref _busy);
            }
        }

        public void PostDelayed(Action action, TimeSpan delay)
        {
            Timer timer = null;
            timer = new Timer(_ =>
            {
                lock (_timers) _timers.Remove(timer);
                timer.Dispose();
                Post(action);
            });
            // Held until it fires: a timer nothing refers to may be collected before.
            lock (_timers) _timers.Add(timer);
            timer.Change(delay, Timeout.InfiniteTimeSpan);
        }

        /// <summary>Runs the action on the main thread and waits for it; its exception is thrown here.</summary>
        public void Send(Action action)
        {
            if (IsCurrentThread)
            {
                action();
                return;
            }
            Exception error = null;
            using var done = new ManualResetEventSlim();
            Post(() =>
            {
                try { action(); }
                catch (Exception e) { error = e; }
                finally { done.Set(); }
            });
            done.Wait();
            if (error != null) throw error;
        }

        public void Quit() => _queue.CompleteAdding();

        void Loop()
        {
            SynchronizationContext.SetSynchronizationContext(new LooperContext(this));
            foreach (var action in _queue.GetConsumingEnumerable())
            {
                try
                {
                    action();
                }
                catch (Exception e)
                {
                    Android.Runtime.AndroidSystem.Report(e);
                }
                finally
                {
                    Interlocked.Decrement(ref _busy);
                }
                if (_queue.Count == 0)
                {
                    try { Idle?.Invoke(); }
                    catch (Exception e) { Android.Runtime.AndroidSystem.Report(e); }
                }
            }
        }

        sealed class LooperContext : SynchronizationContext
        {
            readonly Looper _looper;

            public LooperContext(Looper looper)
            {
                _looper = looper;
            }

            public override void Post(SendOrPostCallback d, object state) => _looper.Post(() => d(state));

            public override void Send(SendOrPostCallback d, object state) => _looper.Send(() => d(state));

            public override SynchronizationContext CreateCopy() => this;
        }
    }
}

namespace Android.Runtime
{
    public static class AndroidSystem
    {
        static readonly List<(BroadcastReceiver receiver, IntentFilter filter)> _receivers = new List<(BroadcastReceiver, IntentFilter)>();

        public static Assembly App { get; private set; }
        public static string PackageName { get; private set; }
        public static string VersionName { get; private set; }
        public static string DataDirectory { get; private set; }
        public static Looper MainThread => Looper.MainLooper;
        public static Application Application { get; private set; }
        public static PackageManager PackageManager { get; } = new PackageManager();
        public static Resources Resources { get; } = new Resources();

        /// <summary>The app's activities, the newest last.</summary>
        public static List<Activity> Activities { get; } = new List<Activity>();

        /// <summary>The device's other apps and services.</summary>
        public static List<DeviceApp> OtherApps { get; } = new List<DeviceApp>();

        /// <summary>The package whose activity is in front.</summary>
        public static string InFront { get; set; }

        /// <summary>Where errors on the main thread and in services are reported.</summary>
        public static Action<Exception> Errors { get; set; } = e => Console.Error.WriteLine($"error: {e}");

        /// <summary>
        /// Installs the app of <paramref name="app"/> (its AndroidManifest.xml lies beside it) with its
        /// data in <paramref name="dataDirectory"/>, on a new main thread.
        /// </summary>
        public static void Boot(Assembly app, string dataDirectory)
        {
            Looper.MainLooper?.Quit();
            Looper.MainLooper = new Looper();
            App = app;
            DataDirectory = dataDirectory;
            Directory.CreateDirectory(dataDirectory);
            var manifest = XDocument.Load(Path.Combine(Path.GetDirectoryName(app.Location), "AndroidManifest.xml")).Root;
            PackageName = (string)manifest.Attribute("package");
            VersionName = (string)manifest.Attribute(XName.Get("versionName", "http://schemas.android.com/apk/res/android"));
            Application = null;
            Activities.Clear();
            OtherApps.Clear();
            InFront = null;
            lock (_receivers) _receivers.Clear();
            Xamarin.Forms.Platform.Android.TextPlatform.Setup();
        }

        public static void Report(Exception e) => Errors?.Invoke(e);

        static IEnumerable<Type> AppTypes<TAttribute>() where TAttribute : Attribute =>
            App.GetTypes().Where(t => t.GetCustomAttribute<TAttribute>(false) != null);

        static bool Filters(Type type, string action) =>
            action != null && type.GetCustomAttributes<IntentFilterAttribute>(false).Any(f => f.Actions.Contains(action));

        internal static Type ResolveAppActivity(Intent intent)
        {
            if (intent.ComponentType != null) return typeof(Activity).IsAssignableFrom(intent.ComponentType) ? intent.ComponentType : null;
            if (intent.Package != null && intent.Package != PackageName) return null;
            return AppTypes<ActivityAttribute>().FirstOrDefault(t => Filters(t, intent.Action));
        }

        static void EnsureApplication()
        {
            if (Application != null) return;
            var type = AppTypes<ApplicationAttribute>().FirstOrDefault() ?? typeof(Application);
            var ctor = type.GetConstructor(new[] { typeof(IntPtr), typeof(JniHandleOwnership) });
            Application = (Application)(ctor != null
                ? ctor.Invoke(new object[] { IntPtr.Zero, JniHandleOwnership.DoNotTransfer })
                : Activator.CreateInstance(type));
            if (Application.Handle == IntPtr.Zero) Application.AttachSelf();
            Application.OnCreate();
        }

        /// <summary>Starts the activity for the intent: the app's own, created with OnCreate on the main thread, or another app's.</summary>
        public static void StartActivity(Intent intent)
        {
            var type = ResolveAppActivity(intent);
            if (type != null)
            {
                MainThread.Post(() => Launch(type, intent));
                return;
            }
            var other = OtherApps.FirstOrDefault(a => a.Handles(intent))
                ?? throw new ActivityNotFoundException($"No Activity found to handle {intent}");
            MainThread.Post(() =>
            {
                InFront = other.PackageName;
                other.Start(intent);
            });
        }

        static void Launch(Type type, Intent intent)
        {
            EnsureApplication();
            var activity = (Activity)Activator.CreateInstance(type);
            Activities.Add(activity);
            InFront = PackageName;
            foreach (var callback in Application.Callbacks) callback.OnActivityCreated(activity, null);
            activity.PerformLaunch(intent);
            foreach (var callback in Application.Callbacks) callback.OnActivityResumed(activity);
        }

        internal static void Finished(Activity activity)
        {
            Activities.Remove(activity);
            if (Activities.Count == 0 && InFront == PackageName) InFront = null;
        }

        public static void RegisterReceiver(BroadcastReceiver receiver, IntentFilter filter)
        {
            lock (_receivers) _receivers.Add((receiver, filter));
        }

        /// <summary>Delivers the broadcast on the main thread to runtime receivers and the app's [BroadcastReceiver] classes.</summary>
        public static void SendBroadcast(Intent intent)
        {
            MainThread.Post(() =>
            {
                List<BroadcastReceiver> runtime;
                lock (_receivers) runtime = _receivers.Where(r => r.filter.HasAction(intent.Action)).Select(r => r.receiver).ToList();
                foreach (var receiver in runtime) receiver.OnReceive(Application ?? (Context)Activities.LastOrDefault(), intent);
                foreach (var type in AppTypes<BroadcastReceiverAttribute>().Where(t => Filters(t, intent.Action)))
                {
                    EnsureApplication();
                    ((BroadcastReceiver)Activator.CreateInstance(type)).OnReceive(Application, intent);
                }
            });
        }

        /// <summary>Creates the app's service that the intent names and starts it with the intent.</summary>
        public static ComponentName StartService(Intent intent)
        {
            var type = intent.ComponentType;
            if (type == null || type.GetCustomAttribute<ServiceAttribute>(false) == null) return null;
            MainThread.Post(() =>
            {
                EnsureApplication();
                var service = (Service)Activator.CreateInstance(type);
                service.OnCreate();
                service.PerformStart(intent);
            });
            return new ComponentName(PackageName, type.FullName);
        }

        /// <summary>Binds a service of the device; the connection is called back on the main thread.</summary>
        public static bool BindService(Intent intent, IServiceConnection connection)
        {
            foreach (var app in OtherApps)
            {
                var binder = app.Bind(intent);
                if (binder == null) continue;
                MainThread.Post(() => connection.OnServiceConnected(new ComponentName(app.PackageName, intent.Action), binder));
                return true;
            }
            return false;
        }
    }
}
