/*
 * Runs an observer page: the constructor binds an ObserverViewModel, forces portrait, fills the
 * language picker and points the audio web view at a URL chosen by platform. Text-changed handlers
 * add meeting lines as labels, keep the scroll view at the bottom and raise error alerts. Exit and
 * page disappearance both end the conversation through the view model. A shared application
 * property flags whether the three-second auto-join polling timer is running; it is set to "0" on
 * construction and when the page disappears.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using SmartConference.Helpers;
using SmartConference.Const;
using SmartConference.Services;
using SmartConference.Entity;

namespace SmartConference
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Observer : ContentPage
    {
        ObserverViewModel m;

        public Observer()
        {
            // Setup Vm
            BindingContext = new ObserverViewModel();
            // m caches the bound view model so each handler reaches it without casting
            // BindingContext again.
            m = BindingContext as ObserverViewModel;

            InitializeComponent();
            // "0" marks that no auto-join timer is running; btnAddMetting_Clicked starts one only
            // while this holds.
            Application.Current.Properties[Constants.timerKey] = "0";
            Xamarin.Forms.DependencyService.Get<IOrientationService>().Portrait();

            // Friendly Name for Language List
            foreach (string lang in Tools.GetLanKey())
            {
                // Picker items keep the order of Tools.GetLanKey(), which LanguageSelected relies
                // on to map a selected index back to its key.
                from_picker.Items.Add(lang);
            }

            if (Xamarin.Essentials.DeviceInfo.Platform == Xamarin.Essentials.DevicePlatform.Android)
            {
                from_btn.FontSize = 15;
                txtMettingCode.FontSize = 15;
                TheTheme.ClearFullScreen();
                // The Android source differs from the other platforms' source only by the t=an
                // query parameter.
                wbaudio.Source = "http://203.0.113.10:8080/audio?t=an";
            }
            else
            {
                wbaudio.Source = "http://203.0.113.10:8080/audio";
            }
        }
 

        #region
        // Language Picker
        public void LanguageSelected(object sender, EventArgs e)
        {
            Console.WriteLine("picked");
            Picker picker = (Picker)sender;
            int selectedIndex = picker.SelectedIndex;
            Device.BeginInvokeOnMainThread(() =>
            {
                if (picker == from_picker) { m.from_lang = Tools.GetLanKey()[selectedIndex]; }
            });
        }

        // Button Animations
        public async void ButtonTapped(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            // The button shrinks to 70% over 70 ms and grows back over 70 ms, so the focus step
            // waits about 140 ms.
            await btn.ScaleTo(0.7, 70);
            await btn.ScaleTo(1, 70);
            if (!"Speech Start".Equals(btn.Text))
            {
                // Focusing the picker opens its list, so from_btn serves as the visible trigger
                // for language choice.
                if (btn == from_btn) { from_picker.Focus(); }
            }
        }

        // Meeting text entries
        private void Editor_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (m.current_metting_text.Trim() != "")
            {
                Label lab = new Label();
                lab.FontSize =Constants.Medium;
                // The initial placeholder text is shown in dim gray and any other meeting text in
                // orange.
                if (m.current_metting_text == Constants.InitText)
                {
                    lab.TextColor = Color.DimGray;
                }
                else
                {
                    lab.TextColor = Color.Orange;
                }
                lab.Text = m.current_metting_text;
                // Inserting at Count - 1 keeps the last child of sl at the end, so each new line
                // appears just above it.
                sl.Children.Insert(sl.Children.Count - 1, lab);
            }
        }

        private async void btnExit_Clicked(object sender, EventArgs e)
        {
            bool answer = await DisplayAlert(Constants.appname, "Do you really want to exit?", "Yes", "No");
            if (answer)
            {
                await m.ExitConversation();
                // Removing at index 1 until two children remain keeps the first and last children
                // of sl and drops only inserted labels; with 5 children, three removals run.
                while (sl.Children.Count > 2)
                {
                    sl.Children.RemoveAt( 1);
                }
                m.transing_text = "";
            }
        }

        private void Trans_TextChanged(object sender, TextChangedEventArgs e)
        {
            // This is the largest scroll offset; for example, content 1200 high in an 800-high
            // view gives 400.
            double top = scrCurrView.ContentSize.Height - scrCurrView.Height;
            if (Xamarin.Essentials.DeviceInfo.Platform == Xamarin.Essentials.DevicePlatform.Android)
            {
                top = scrCurrView.ContentSize.Height;
            }
            // Scrolling happens only once the content is taller than the visible area.
            if (sl.Height> scrCurrView.Height)
            {
                scrCurrView.ScrollToAsync(0, top, true);
            }
        }

        private void Error_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Cleared or blank error text raises no alert.
            if (!string.IsNullOrEmpty(txtError.Text.Trim()))
            {
                DisplayAlert(Constants.appname, txtError.Text, "OK");
            }
        }

        void ImageButton_Clicked(System.Object sender, System.EventArgs e)
        {
            Application.Current.MainPage = new ObserverWeb();
        }
        #endregion

        protected override void OnAppearing()
        {
            base.OnAppearing();
            m.from_lang = Tools.GetPersonalInfo().Language;
            m.setImgPPT();
        }

        protected override void OnDisappearing()
        {
            Application.Current.Properties[Constants.timerKey] = "0";
            base.OnDisappearing();
            // ExitConversation is not awaited, so teardown continues while the conversation ends.
            m.ExitConversation();
        }

        private void btnAddMetting_Clicked(object sender, EventArgs e)
        {
            // Setting the flag to "1" before starting the timer means repeated taps do not start
            // extra timers.
            if (m.appcfg.isAutoJoin && Application.Current.Properties[Constants.timerKey].ToString() == "0")
            {
                Application.Current.Properties[Constants.timerKey] = "1";
                Device.StartTimer(new TimeSpan(0, 0, 3), () =>
                {
                    if (m.isExit)
                    {
                        // Returning false stops polling, but the flag stays "1" until the page
                        // disappears or is rebuilt.
                        return false;
                    }
                    AppConfig cfg = m.call.getAppConfig();
                    // A changed, non-empty IOS value other than "FREE" is taken as a new session:
                    // the new config is stored, transcription stops, and once it has stopped the
                    // meeting is rejoined with Recon set.
                    if (m.appcfg.IOS != cfg.IOS && !string.IsNullOrEmpty(cfg.IOS) && cfg.IOS != "FREE")
                    {
                        m.appcfg = cfg;
                        m.Recon = true;
                        m.Rejoin();
                    }
                    return true; // True = Repeat again, False = Stop the timer
                });
            }
        }
    }
}
