/*
 * Tracks the activity in front. At startup the application registers itself for activity lifecycle
 * callbacks. The created and resumed callbacks store the activity in ActivityContext, and the
 * other callbacks do nothing.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;

namespace PrepaidKiosk.Droid
{
    [Application]
    public class MainApplication : Application, Application.IActivityLifecycleCallbacks
    {
        /// <summary>
        /// The activity in front, for what needs an activity's context (the Sunmi printer).
        /// </summary>
        public static Context ActivityContext { get; private set; }

        /// <summary>
        /// Constructor that the Android runtime uses to wrap the existing Java application object.
        /// </summary>
        public MainApplication(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        public override void OnCreate()
        {
            base.OnCreate();
            // Registering right after base.OnCreate lets the first activity's creation reach
            // OnActivityCreated; until then ActivityContext is null.
            RegisterActivityLifecycleCallbacks(this);
        }

        public void OnActivityCreated(Activity activity, Bundle savedInstanceState)
        {
            ActivityContext = activity;
        }

        public void OnActivityResumed(Activity activity)
        {
            ActivityContext = activity;
        }

        public void OnActivityDestroyed(Activity activity)
        {
        }

        public void OnActivityPaused(Activity activity)
        {
        }

        public void OnActivitySaveInstanceState(Activity activity, Bundle outState)
        {
        }

        public void OnActivityStarted(Activity activity)
        {
        }

        public void OnActivityStopped(Activity activity)
        {
        }
    }
}
