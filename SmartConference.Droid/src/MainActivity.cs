/*
 * Single launcher activity that starts the Forms app and drives a floating overlay window.
 * OnCreate wires the platform libraries and publishes the activity through a static property, then
 * listens for messenger messages that show or hide the overlay and append text to it. OnDestroy
 * drops those subscriptions again. Activity and permission results are forwarded to the sign-in
 * and permission helpers, with the microphone answer passed to the microphone service. It also
 * builds the sign-in client for the app.
 */
using System;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using FFImageLoading.Forms.Platform;
using Microsoft.Identity.Client;
using Plugin.CurrentActivity;
using Rg.Plugins.Popup;
using SmartConference.Services;
using System.Collections.Generic;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

namespace SmartConference.Droid
{
    /// <summary>
    /// Because of the listed ConfigurationChanges, rotating or resizing does not recreate the
    /// activity, so OnCreate and its subscriptions are not repeated for those changes.
    /// </summary>
    [Activity(Label = "SmartConference",
        Icon = "@drawable/logo",
        Logo = "@drawable/logo",
        Theme = "@style/SplashTheme",
        MainLauncher = true,
        Exported = true,
        ConfigurationChanges = ConfigChanges.ScreenSize | ConfigChanges.Orientation | ConfigChanges.UiMode | ConfigChanges.ScreenLayout | ConfigChanges.SmallestScreenSize)]
    public class MainActivity : FormsAppCompatActivity, Android.Views.View.IOnClickListener, IPlatform
    {

        /// <summary>
        /// Set at the start of OnCreate; a newer instance of the activity overwrites it.
        /// </summary>
        internal static MainActivity Instance { get; private set; }

        /// <summary>
        /// Resolved in OnCreate and told the outcome of the microphone permission request.
        /// </summary>
        IMicrophoneService micService;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            // Instance and App.ParentWindow are set first, so code that runs during the setup
            // below can already reach this activity.
            Instance = this;
            App.ParentWindow = this;
            CrossCurrentActivity.Current.Init(this, savedInstanceState);
            Popup.Init(this);
            // The theme switch comes after base.OnCreate, replacing the launch theme with the app
            // theme.
            base.OnCreate(savedInstanceState);
            SetTheme(Resource.Style.MainTheme);
            CachedImageRenderer.Init(true);
            Xamarin.Essentials.Platform.Init(this, savedInstanceState);
            global::Xamarin.Forms.Forms.Init(this, savedInstanceState);

            // Essentials and Forms are set up on the lines above, which LoadApplication needs
            // before it creates the App.
            LoadApplication(new App(this));

            // The screen stays on for as long as this window is shown.
            Window.AddFlags(WindowManagerFlags.KeepScreenOn);

            micService = DependencyService.Resolve<IMicrophoneService>();
            translatedQueue = new Queue<string>();

            // Acts as a toggle: a message while the overlay is showing dismisses it; otherwise the
            // float_window layout is shown with the AllTime pattern.
            MessagingCenter.Subscribe<object>(this, "DoShowFloat", (_) =>
            {
                if (Com.Albetro.Easyfloat.EasyFloat.IsShow)
                {
                    Com.Albetro.Easyfloat.EasyFloat.Dismiss();
                    return;
                }
                Com.Albetro.Easyfloat.EasyFloat.With(this)
                    .SetShowPattern(Com.Albetro.Easyfloat.Enums.ShowPattern.AllTime)
                    .SetLayout(Resource.Layout.float_window)
                    .Show();
                return;
            });

            MessagingCenter.Subscribe<object>(this, "DoDismissFloat", (_) =>
            {
            });
            MessagingCenter.Subscribe<object, string>(this, "WriteMsgFloat", (_, arg) =>
            {
                // The image view serves as the overlay's close control: a tap reaches OnClick,
                // which dismisses the window.
                var Root_dismiss = Com.Albetro.Easyfloat.EasyFloat.FloatView.FindViewById(Resource.Id.normal_imageview);
                // Sets this activity as the view's one click listener, so each message replaces it.
                Root_dismiss.SetOnClickListener(this);

                var textView = Com.Albetro.Easyfloat.EasyFloat.FloatView.FindViewById<TextView>(Resource.Id.tv_msg);
                // Append keeps the earlier text, so each message adds to it without a separator.
                textView.Append(arg);
            });
        }

        protected override void OnDestroy()
        {
            // The subscriptions made in OnCreate end with this activity, so a later one does not
            // get its messages twice.
            MessagingCenter.Unsubscribe<object>(this, "DoShowFloat");
            MessagingCenter.Unsubscribe<object>(this, "DoDismissFloat");
            MessagingCenter.Unsubscribe<object, string>(this, "WriteMsgFloat");
            base.OnDestroy();
        }

        /// <summary>
        /// Passes the result on to MSAL so an interactive sign-in it started can complete.
        /// </summary>
        protected override void OnActivityResult(int requestCode, [GeneratedEnum] Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);
            AuthenticationContinuationHelper.SetAuthenticationContinuationEventArgs(requestCode, resultCode, data);
        }

        /// <summary>
        /// Does the same as a tap on the overlay's image view.
        /// </summary>
        public void Button1_Clicked(object sender, EventArgs e)
        {
            Com.Albetro.Easyfloat.EasyFloat.Dismiss();
        }

        public override void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Android.Content.PM.Permission[] grantResults)
        {
            // Xamarin.Essentials gets the result first, so its own permission requests can finish.
            Xamarin.Essentials.Platform.OnRequestPermissionsResult(requestCode, permissions, grantResults);
            base.OnRequestPermissionsResult(requestCode, permissions, grantResults);

            // An empty grantResults array for the microphone request, as on a cancelled request,
            // counts as denied.
            if (requestCode == MicrophoneService.RecordAudioPermissionCode)
            {
                if (grantResults.Length > 0 && grantResults[0] == Permission.Granted)
                {
                    micService.OnRequestPermissionResult(true);
                }
                else
                {
                    micService.OnRequestPermissionResult(false);
                }
            }
        }

        /// <summary>
        /// Called for the overlay's image view, which registers this activity as its click
        /// listener.
        /// </summary>
        public void OnClick(Android.Views.View v)
        {
            Com.Albetro.Easyfloat.EasyFloat.Dismiss();
        }

        Queue<string> translatedQueue;

        public IPublicClientApplication GetIdentityClient(string applicationId)
        {
            var scheme = $"msal{applicationId}://auth";
            return PublicClientApplicationBuilder.Create(applicationId)
                .WithRedirectUri(scheme)
                .WithIosKeychainSecurityGroup("com.microsoft.adalcache")
                .Build();
        }
    }
}
