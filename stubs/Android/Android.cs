/*
 * Stand-in for the Mono.Android types the app uses: activities, services, receivers, intents,
 * the package manager, Build, Log and display metrics. What Android itself does with them
 * (starting activities, delivering broadcasts, running services, binding the device's services)
 * is done by AndroidSystem, which the device program boots.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Content.Res;
using Android.OS;
using Android.Runtime;
using Android.Util;

namespace Android.App
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ActivityAttribute : Attribute
    {
        public string Label { get; set; }
        public string Icon { get; set; }
        public string Theme { get; set; }
        public string Name { get; set; }
        public bool Exported { get; set; }
        public bool MainLauncher { get; set; }
        public ScreenOrientation ScreenOrientation { get; set; }
        public ConfigChanges ConfigurationChanges { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ApplicationAttribute : Attribute
    {
        public string Label { get; set; }
        public string Icon { get; set; }
        public string Theme { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ServiceAttribute : Attribute
    {
        public string Name { get; set; }
        public bool Exported { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class BroadcastReceiverAttribute : Attribute
    {
        public string Name { get; set; }
        public bool Enabled { get; set; } = true;
        public bool Exported { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed class IntentFilterAttribute : Attribute
    {
        public IntentFilterAttribute(string[] actions)
        {
            Actions = actions;
        }

        public string[] Actions { get; }
        public string[] Categories { get; set; }
    }

    public class Activity : ContextWrapper
    {
        public Intent Intent { get; set; }

        protected virtual void OnCreate(Bundle savedInstanceState)
        {
        }

        protected virtual void OnStart()
        {
        }

        public virtual void OnBackPressed()
        {
            Finish();
        }

        /// <summary>
        /// The request code is ignored and the call only starts the activity, so OnActivityResult
        /// is never reached through this stub, unlike Android, which delivers a result for the
        /// code.
        /// </summary>
        public virtual void StartActivityForResult(Intent intent, int requestCode)
        {
            StartActivity(intent);
        }

        public virtual void Finish()
        {
            AndroidSystem.Finished(this);
        }

        internal void PerformLaunch(Intent intent)
        {
            Intent = intent;
            // Launch runs OnCreate with a null bundle and then OnStart, with no OnResume, whereas
            // Android goes on to resume the activity.
            OnCreate(null);
            OnStart();
        }
    }

    public class Application : ContextWrapper
    {
        internal readonly List<IActivityLifecycleCallbacks> Callbacks = new List<IActivityLifecycleCallbacks>();

        public Application()
        {
        }

        public Application(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>The application's context.</summary>
        public static Context Context => AndroidSystem.Application;

        public virtual void OnCreate()
        {
        }

        public void RegisterActivityLifecycleCallbacks(IActivityLifecycleCallbacks callback)
        {
            Callbacks.Add(callback);
        }

        public interface IActivityLifecycleCallbacks : IJavaObject
        {
            void OnActivityCreated(Activity activity, Bundle savedInstanceState);
            void OnActivityDestroyed(Activity activity);
            void OnActivityPaused(Activity activity);
            void OnActivityResumed(Activity activity);
            void OnActivitySaveInstanceState(Activity activity, Bundle outState);
            void OnActivityStarted(Activity activity);
            void OnActivityStopped(Activity activity);
        }
    }

    public abstract class Service : ContextWrapper
    {
        public virtual void OnCreate()
        {
        }

        public virtual void OnDestroy()
        {
        }

        /// <summary>
        /// OnDestroy runs at once on the caller's thread, while Android only asks the system to
        /// stop the service and calls OnDestroy later.
        /// </summary>
        public void StopSelf()
        {
            OnDestroy();
        }

        internal virtual void PerformStart(Intent intent)
        {
        }
    }

    public abstract class IntentService : Service
    {
        protected IntentService(string name)
        {
            Name = name;
        }

        public string Name { get; }

        protected abstract void OnHandleIntent(Intent intent);

        /// <summary>As Android does: the intent is handled on a worker thread of the service's own.</summary>
        internal override void PerformStart(Intent intent)
        {
            var worker = new System.Threading.Thread(() =>
            {
                try
                {
                    OnHandleIntent(intent);
                }
                catch (Exception e)
                {
                    AndroidSystem.Report(e);
                }
            }) { IsBackground = true, Name = Name };
            worker.Start();
        }
    }

    public class ActivityNotFoundException : Exception
    {
        public ActivityNotFoundException(string message) : base(message)
        {
        }
    }

    /// <summary>Another app or service of the device (not this app): it answers intents and binds.</summary>
    public abstract class DeviceApp
    {
        public abstract string PackageName { get; }

        /// <summary>Whether this app has an activity for the intent.</summary>
        public virtual bool Handles(Intent intent) => intent.Package == PackageName;

        /// <summary>Starts the activity for the intent; the app is then in front.</summary>
        public virtual void Start(Intent intent)
        {
        }

        /// <summary>The binder of the service for the intent, or null.</summary>
        public virtual IBinder Bind(Intent intent) => null;
    }
}

namespace Android.Content
{
    public abstract class Context : Java.Lang.Object
    {
        protected Context()
        {
        }

        protected Context(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public virtual string PackageName => AndroidSystem.PackageName;

        public virtual Context ApplicationContext => AndroidSystem.Application;

        public virtual PackageManager PackageManager => AndroidSystem.PackageManager;

        public virtual Resources Resources => AndroidSystem.Resources;

        public virtual void StartActivity(Intent intent) => AndroidSystem.StartActivity(intent);

        public virtual ComponentName StartService(Intent service) => AndroidSystem.StartService(service);

        /// <summary>
        /// The filter's actions are passed on, but the return is always null; Android returns the
        /// matching sticky broadcast when there is one.
        /// </summary>
        public virtual Intent RegisterReceiver(BroadcastReceiver receiver, IntentFilter filter)
        {
            AndroidSystem.RegisterReceiver(receiver, filter);
            return null;
        }

        /// <summary>
        /// The flags are ignored.
        /// </summary>
        public virtual bool BindService(Intent service, IServiceConnection conn, Bind flags) => AndroidSystem.BindService(service, conn);
    }

    public class ContextWrapper : Context
    {
        public ContextWrapper()
        {
        }

        public ContextWrapper(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }

    public abstract class BroadcastReceiver : Java.Lang.Object
    {
        public abstract void OnReceive(Context context, Intent intent);
    }

    [Flags]
    public enum ActivityFlags
    {
        ClearTask = 0x8000,
        ExcludeFromRecents = 0x800000,
        NewTask = 0x10000000,
    }

    [Flags]
    public enum Bind
    {
        AutoCreate = 1,
    }

    public class ComponentName : Java.Lang.Object
    {
        public ComponentName(string pkg, string cls)
        {
            PackageName = pkg;
            ClassName = cls;
        }

        public string PackageName { get; }

        public string ClassName { get; }

        public override string ToString() => $"{PackageName}/{ClassName}";
    }

    public class Intent : Java.Lang.Object
    {
        readonly Dictionary<string, object> _extras = new Dictionary<string, object>();

        public Intent()
        {
        }

        public Intent(string action)
        {
            Action = action;
        }

        public Intent(Context packageContext, Type type)
        {
            SetClass(packageContext, type);
        }

        public string Action { get; set; }

        public string Package { get; set; }

        public ActivityFlags Flags { get; set; }

        public IList<string> Categories { get; } = new List<string>();

        /// <summary>The app's class the intent names, if it names one.</summary>
        public Type ComponentType { get; private set; }

        public IDictionary<string, object> Extras => _extras;

        public Intent SetAction(string action)
        {
            Action = action;
            return this;
        }

        public Intent SetPackage(string packageName)
        {
            Package = packageName;
            return this;
        }

        /// <summary>
        /// The package is set to this app's own, whereas Android's SetClass sets only the component
        /// and leaves the package as it was.
        /// </summary>
        public Intent SetClass(Context packageContext, Type type)
        {
            ComponentType = type;
            Package = AndroidSystem.PackageName;
            return this;
        }

        public Intent AddCategory(string category)
        {
            Categories.Add(category);
            return this;
        }

        public Intent AddFlags(ActivityFlags flags)
        {
            Flags |= flags;
            return this;
        }

        public Intent PutExtra(string name, string value) => Put(name, value);

        public Intent PutExtra(string name, bool value) => Put(name, value);

        Intent Put(string name, object value)
        {
            _extras[name] = value;
            return this;
        }

        public string GetStringExtra(string name) => _extras.TryGetValue(name, out var v) ? v as string : null;

        public ComponentName ResolveActivity(PackageManager pm) => pm.ResolveActivityComponent(this);

        public override string ToString() =>
            $"Intent {{ act={Action}{(Package != null ? " pkg=" + Package : "")}{(ComponentType != null ? " cmp=" + ComponentType.Name : "")} }}";
    }

    public class IntentFilter : Java.Lang.Object
    {
        readonly List<string> _actions = new List<string>();

        public IntentFilter()
        {
        }

        public IntentFilter(string action)
        {
            AddAction(action);
        }

        public void AddAction(string action) => _actions.Add(action);

        public bool HasAction(string action) => _actions.Contains(action);
    }

    public interface IServiceConnection : IJavaObject
    {
        void OnServiceConnected(ComponentName name, IBinder service);
        void OnServiceDisconnected(ComponentName name);
    }
}

namespace Android.Content.PM
{
    public enum ScreenOrientation
    {
        Portrait = 1,
    }

    [Flags]
    public enum ConfigChanges
    {
        Orientation = 0x80,
        ScreenSize = 0x400,
    }

    [Flags]
    public enum PackageInfoFlags
    {
        Activities = 1,
        MetaData = 0x80,
    }

    public class PackageInfo : Java.Lang.Object
    {
        public string PackageName { get; set; }
        public string VersionName { get; set; }
    }

    public class PackageManager : Java.Lang.Object
    {
        public class NameNotFoundException : Exception
        {
            public NameNotFoundException(string name) : base(name)
            {
            }
        }

        /// <summary>
        /// The flags are ignored, and any package other than this app's throws, even one of the
        /// other device apps.
        /// </summary>
        public virtual PackageInfo GetPackageInfo(string packageName, PackageInfoFlags flags)
        {
            if (packageName != AndroidSystem.PackageName) throw new NameNotFoundException(packageName);
            return new PackageInfo { PackageName = packageName, VersionName = AndroidSystem.VersionName };
        }

        /// <summary>The launcher's intent for an installed app, or null.</summary>
        public virtual Intent GetLaunchIntentForPackage(string packageName)
        {
            // For this app, the launch intent's action is the package name and it has no launcher
            // category, unlike Android's MAIN/LAUNCHER intent naming the launch activity.
            if (packageName == AndroidSystem.PackageName) return new Intent(AndroidSystem.PackageName).SetPackage(packageName);
            if (AndroidSystem.OtherApps.All(a => a.PackageName != packageName)) return null;
            return new Intent("android.intent.action.MAIN").AddCategory("android.intent.category.LAUNCHER").SetPackage(packageName);
        }

        internal ComponentName ResolveActivityComponent(Intent intent)
        {
            var type = AndroidSystem.ResolveAppActivity(intent);
            if (type != null) return new ComponentName(AndroidSystem.PackageName, type.FullName);
            var app = AndroidSystem.OtherApps.FirstOrDefault(a => a.Handles(intent));
            // For another app, the action stands in the class-name slot of the component.
            return app == null ? null : new ComponentName(app.PackageName, intent.Action);
        }
    }
}

namespace Android.Content.Res
{
    public class Configuration : Java.Lang.Object
    {
        public int SmallestScreenWidthDp { get; set; }
    }

    public class Resources : Java.Lang.Object
    {
        public DisplayMetrics DisplayMetrics { get; set; } = new DisplayMetrics();

        public Configuration Configuration { get; set; } = new Configuration();
    }
}

namespace Android.OS
{
    public class Bundle : Java.Lang.Object
    {
    }

    public static class Build
    {
        /// <summary>
        /// These are fixed, settable values rather than ones read from the device.
        /// </summary>
        public static string Manufacturer { get; set; } = "SUNMI";
        public static string Model { get; set; } = "T2";
        public static string Serial { get; set; } = "unknown";
    }

    public interface IBinder : IJavaObject
    {
    }

    public interface IInterface : IJavaObject
    {
        IBinder AsBinder();
    }

    public class Binder : Java.Lang.Object, IBinder
    {
        public Binder()
        {
        }

        protected Binder(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }

    public sealed class Parcel : Java.Lang.Object
    {
        public Parcel(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }
}

namespace Android.Util
{
    public enum DisplayMetricsDensity
    {
        Low = 120,
        Medium = 160,
        Tv = 213,
        High = 240,
        Xhigh = 320,
        Xxhigh = 480,
    }

    public class DisplayMetrics : Java.Lang.Object
    {
        public float ScaledDensity { get; set; } = 1f;
        public DisplayMetricsDensity DensityDpi { get; set; } = DisplayMetricsDensity.Medium;
    }

    /// <summary>Writes each line to standard error as "log: I/tag: text".</summary>
    public static class Log
    {
        static int Write(char level, string tag, string msg)
        {
            Console.Error.WriteLine($"log: {level}/{tag}: {msg}");
            // This always returns 0, whereas Android's Log returns the number of bytes written.
            return 0;
        }

        public static int Info(string tag, string msg) => Write('I', tag, msg);
        public static int Error(string tag, string msg) => Write('E', tag, msg);
    }
}

namespace Android.Graphics
{
    public sealed class Bitmap : Java.Lang.Object
    {
        public Bitmap(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }
}

namespace Android.Views
{
    /// <summary>Named by the bindings' usings only.</summary>
    public class View : Java.Lang.Object
    {
    }
}

namespace Android.Widget
{
    /// <summary>Named by the bindings' usings only.</summary>
    public class TextView : Android.Views.View
    {
    }
}

namespace Android.Webkit
{
    /// <summary>Named by the bindings' usings only.</summary>
    public class WebView : Android.Views.View
    {
    }
}
