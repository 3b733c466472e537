/*
 * Stand-in for Clover's Android SDK: the intent actions and extras the app uses to reach the
 * Clover Register and employee login.
 */
namespace CloverSdk
{
    public static class Intents
    {
        public const string ACTION_START_REGISTER = "com.clover.intent.action.START_REGISTER";
        public const string ACTION_AUTHENTICATE_EMPLOYEE = "com.clover.intent.action.AUTHENTICATE_EMPLOYEE";
        public const string EXTRA_ORDER_ID = "com.clover.intent.extra.ORDER_ID";
        public const string EXTRA_REASON = "com.clover.intent.extra.REASON";
        public const string EXTRA_SHOW_CANCEL_BUTTON = "com.clover.intent.extra.SHOW_CANCEL_BUTTON";
        public const string EXTRA_PERMISSIONS = "com.clover.intent.extra.PERMISSIONS";
    }
}
