/*
 * Starts the kiosk app: it registers its services, builds the shared button and font resources,
 * makes sure the database exists, and then picks the first page. A launch whose action names a
 * point-of-sale register or payment transaction opens the transaction page for the given order id;
 * any other launch opens the main ordering page. Once started, a repeating 30-second check sends
 * an idle session back to the root page, unless an order is in progress or the app was launched by
 * such an action.
 */
using Xamarin.Forms;
using System;
using PrepaidKiosk.Data.Interfaces;
using PrepaidKiosk.Common.Interfaces;
using PrepaidKiosk.Common.Network;
using PrepaidKiosk.Common.Constants;
using Xamarin.Forms.Xaml;
using PrepaidKiosk.Data.Models;

namespace PrepaidKiosk {

    public partial class App : Application {

        /// <summary>
        /// This is resolved from DependencyService on every access, so it only works after
        /// RegisterInterfaces has run.
        /// </summary>
        public static ITimer Timeout => DependencyService.Get<ITimer>();

        public static IDataFactory DataFactory => DependencyService.Get<IDataFactory>();

        /// <summary>
        /// A null action always leads to the main page and leaves the idle return active.
        /// </summary>
        public App() : this(null, null) { }

        /// <summary>
        /// Order matters here: CreateStyles and EnsureDatabaseIsCreated both resolve services, so
        /// RegisterInterfaces must run before them.
        /// </summary>
        public App(string action, string orderId) {
            _intentAction = action;
            InitializeComponent();
            RegisterInterfaces();
            CreateStyles();

            DataFactory.EnsureDatabaseIsCreated();

            if (_intentAction == "com.ellafen.prepaidkiosk.REGISTER_TRANSACTION" ||
                _intentAction == "com.ellafen.prepaidkiosk.PAYMENT_TRANSACTION") {
                // This marks a transaction from the Point-of-Sale that requires
                // Execution or Registration, so we move to the transaction page.
                Current.MainPage = new NavigationPage(new Pages.TransactionPage(
                        orderId, 
                        "Completing Sale",
                        TransactionType.OrderExecution
                    )
                );
            }
            else {
                // Any other launch, the launcher's own action included, keeps the idle return.
                _intentAction = null;
                Current.MainPage = new NavigationPage(new Pages.MainPage());
            }
        }

        private static void RegisterInterfaces() {
            DependencyService.Register<Common.Interfaces.IFont, Common.Dependencies.FontAndroid>();
            DependencyService.Register<ITimer, Common.Dependencies.TimeoutTimer>();
            DependencyService.Register<IDataFactory, Data.DataFactory>();
            DependencyService.Register<Common.Interfaces.IRemote, Common.Network.Remote>();
            if (new Common.Dependencies.CloverRegister().IsRegister) DependencyService.Register<IRegister, Common.Dependencies.CloverRegister>();
            else DependencyService.Register<IRegister, Common.Dependencies.NoRegister>();
        }

        /// <summary>
        /// This is shared across every page, and it starts as an empty Cashier rather than null.
        /// </summary>
        public static Cashier ActiveCashier { get; set; } = new Cashier();

        /// <summary>
        /// The idle timer checks this, so it never pops pages on a session started by a transaction
        /// action.
        /// </summary>
        private readonly string _intentAction;

        /// <summary>
        /// The caller's setter is added last, after the shared size, color, border and bold
        /// settings, and it supplies the variant's background.
        /// </summary>
        private static Style CreateButtonStyle(Setter setter) {
            Style style = new Style(typeof(Button));
            style.Setters.Add(new Setter { Property = Button.FontSizeProperty, Value = DependencyService.Get<Common.Interfaces.IFont>().Large });
            style.Setters.Add(new Setter { Property = Button.TextColorProperty, Value = Color.Black });
            style.Setters.Add(new Setter { Property = Button.BorderColorProperty, Value = Color.FromHex("d6d6d6") });
            style.Setters.Add(new Setter { Property = Button.BorderWidthProperty, Value = 1 });
            style.Setters.Add(new Setter { Property = Button.FontAttributesProperty, Value = FontAttributes.Bold });
            style.Setters.Add(setter);

            return style;
        }

        private void CreateStyles() {

            Setter buttonRedSetter = new Setter {
                Property = VisualElement.BackgroundColorProperty, Value = Color.FromHex("ffe6e6")
            };

            Setter buttonGreenSetter = new Setter {
                Property = VisualElement.BackgroundColorProperty, Value = Color.FromHex("e9ffe9")
            };

            // Assigning a new dictionary replaces any resources loaded by InitializeComponent;
            // pages find these entries by their string keys.
            Resources = new ResourceDictionary {
                { "ButtonGreenLarge", CreateButtonStyle(buttonGreenSetter) },
                { "ButtonRedLarge", CreateButtonStyle(buttonRedSetter) },
                { "FontMicro", DependencyService.Get<Common.Interfaces.IFont>().Micro },
                { "FontMini", DependencyService.Get<Common.Interfaces.IFont>().Mini },
                { "FontSmall", DependencyService.Get<Common.Interfaces.IFont>().Small },
                { "FontMedium", DependencyService.Get<Common.Interfaces.IFont>().Medium },
                { "FontLarge", DependencyService.Get<Common.Interfaces.IFont>().Large },
                { "FontExtraLarge", DependencyService.Get<Common.Interfaces.IFont>().ExtraLarge },
                { "FontAbsurdlyLarge", DependencyService.Get<Common.Interfaces.IFont>().AbsurdlyLarge }
            };

        }

        private void ScheduleTimeoutTask() {

            // The callback always returns true, so the timer keeps repeating every 30 seconds for
            // the life of the app.
            Device.StartTimer(TimeSpan.FromSeconds(30), () => {

                Xamarin.Forms.NavigationPage navigationPage = Current.MainPage as NavigationPage;
                if (navigationPage is null)
                    return true;

                // The cast gives null for pages that do not implement IOrderPage, and those pages
                // are treated as not ordering.
                IOrderPage orderPage = navigationPage.CurrentPage as IOrderPage;

                if (orderPage != null && orderPage.Ordering)
                    return true;

                // The pop happens only when the shared timer reports expiry for the value 30 and
                // no launch action was given.
                if (Timeout.IsExpired(30) && _intentAction is null) {

                    // Start the expiration 
                    Device.BeginInvokeOnMainThread(async () => {
                        await navigationPage.PopToRootAsync(false);
                    });
                }

                return true;
            });
        }

        protected override void OnStart() {
            // This is scheduled only here, so the idle check starts once, on app start, and is not
            // added again on resume.
            ScheduleTimeoutTask();
        }

        protected override void OnSleep() { }

        protected override void OnResume() { }
    }

}
