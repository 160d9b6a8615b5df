/*
 * Sets up the app at launch. It builds the shared MSAL client, caches the language dictionary in
 * application properties and starts a background ping. It then picks Login or AppShell as the
 * first page and, once the SQLite tables exist, switches to AppShell if any UserInfo row is
 * stored. The theme is applied on start and resume, and it follows system theme changes only while
 * the app is in the foreground.
 */
using Microsoft.Identity.Client;
using System;
using System.Net.NetworkInformation;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Essentials;
using SQLite;
using SmartConference.Entity;
using SmartConference.Const;
using SmartConference.Services;
using SmartConference.Helpers;
using xamarinApp.View;

[assembly: Xamarin.Forms.Xaml.XamlCompilation(Xamarin.Forms.Xaml.XamlCompilationOptions.Compile)]

namespace SmartConference
{
    public partial class App : Application
    {
        public static IPublicClientApplication PCA { get; set; }

        public IPlatform PlatformService { get; }

        public static Object ParentWindow { get; set; }
        public App(IPlatform platformService)
        {
            InitializeComponent();
            PlatformService = platformService;
            // The redirect URI is built from the application id, so both values must match the app
            // registration.
            PCA = PublicClientApplicationBuilder.Create(Constants.ApplicationId)
           .WithRedirectUri($"msal{Constants.ApplicationId}://auth")
           .WithIosKeychainSecurityGroup("com.microsoft.adalcache")
           .Build();
            // If the language fetch fails, the error is swallowed and the property is left unset
            // or holds its old value.
            try
            {
                using (ApiCall api = new ApiCall())
                {
                    string jsonStr = api.getJsonDicByName(Constants.lanKey);
                    Xamarin.Forms.Application.Current.Properties[Constants.lanKey] = jsonStr;
                }
            }
            catch { }

            try
            {
                // The ping runs on a pool thread with a 10 ms timeout, and its result is never
                // observed.
                Task.Run(() =>
                {
                    using (var ping = new Ping())
                    {
                        ping.SendPingAsync(Constants.ClientAuthURL, 10);
                    }
                });
            }
            catch { }

            if (Constants.isL)
            {
                MainPage = new xamarinApp.View.Login();
            }
            else
            {
                MainPage = new AppShell();
            }


            // A stored UserInfo row overrides the Login page chosen above. The tables are created
            // on every launch.
            using (SQLiteConnection cnn = new SQLiteConnection(Constants.dbPath))
            {
                cnn.CreateTable<MettingHistoryHeader>();
                cnn.CreateTable<MettingHistoryDetail>();
                cnn.CreateTable<UserInfo>();
                int count = cnn.ExecuteScalar<int>("select count(1) from UserInfo");
                if (count != 0)
                {
                    Xamarin.Forms.Application.Current.MainPage = new AppShell();
                }
            }
        }


        protected override void OnStart()
        {
            // Start shares the resume path, so the theme handler is subscribed once here.
            OnResume();
        }

        protected override void OnSleep()
        {
            TheTheme.SetTheme();
            // Unsubscribing on sleep pairs with the subscription in OnResume, so repeated resumes
            // don't stack handlers.
            Xamarin.Forms.Application.Current.RequestedThemeChanged -= App_RequestedThemeChanged;
        }

        protected override void OnResume()
        {
            TheTheme.SetTheme();
            Xamarin.Forms.Application.Current.RequestedThemeChanged += App_RequestedThemeChanged;
        }

        private void App_RequestedThemeChanged(object sender, AppThemeChangedEventArgs e)
        {
            // The event may be raised off the UI thread, so the theme update is marshalled to the
            // main thread.
            MainThread.BeginInvokeOnMainThread(() =>
            {
                TheTheme.SetTheme();
            });
        }
    }
}
