/*
 * Code-behind for a multilingual meeting page. It creates a view model as the binding context,
 * fills a display-language picker, and turns UI events into view-model updates. Each change to the
 * meeting text adds a coloured label to the stack layout, and each change to the translation text
 * scrolls the view. An application property under the timer key works as a flag, so that only one
 * polling timer runs at a time. Every three seconds that timer fetches the app config and asks the
 * view model to rejoin when the IOS value changes.
 */
using Rg.Plugins.Popup.Services;
using System;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SmartConference
{
    [XamlCompilation(XamlCompilationOptions.Compile)]

    public partial class MultilingualMeeting : ContentPage
    {
        /// <summary>
        /// Every handler reads and writes meeting state through this view model, which is cast once
        /// from BindingContext.
        /// </summary>
        private MultilingualViewModel m;
        
        /// <summary>
        /// The popup is created once from the language keys, so the same instance is shown on every
        /// "From Language" choice.
        /// </summary>
        private MultiSelect multiSelect = new MultiSelect(Helpers.Tools.GetLanKey());
        public MultilingualMeeting()
        {
            BindingContext = new MultilingualViewModel();
            this.m = BindingContext as MultilingualViewModel;
            InitializeComponent();

            // Clears the timer flag so that btnAddMetting_Clicked can start a polling timer for
            // this page.
            Xamarin.Forms.Application.Current.Properties[Const.Constants.timerKey] = "0";
            
            DependencyService.Get<Services.IOrientationService>().Portrait();
            // The picker items follow the order of GetLanKey, and LanguageSelected depends on that
            // order to map SelectedIndex back to a key.
            foreach (string lang in Helpers.Tools.GetLanKey())
            {
                display_picker.Items.Add(lang);
            }

            if (DeviceInfo.Platform == DevicePlatform.Android)
            {
                from_btn.FontSize = 15;
                txtMettingCode.FontSize = 15;
                Helpers.TheTheme.ClearFullScreen();
            }
        }

        public void LanguageSelected(object sender, EventArgs e)
        {
            Console.WriteLine("picked");
            var picker = (Picker)sender;
            var pickIndex = picker.SelectedIndex;
            Device.BeginInvokeOnMainThread(() =>
            {
                if (picker == display_picker)
                {
                    this.m.displayLang = Helpers.Tools.GetLanKey()[pickIndex];
                }
            });
        }
        public async void ButtonTapped(object sender, EventArgs e)
        {
            // DisplayActionSheet returns the text of the chosen button; only the two option
            // strings lead to an action.
            string action = await DisplayActionSheet("Change", "Cancel", null, "From Language", "Display Language");
            Console.WriteLine("Action: " + action);
             
            if (action == "From Language")
            {
                await PopupNavigation.Instance.PushAsync(multiSelect, true);
                
                // Copies the popup's from-language selection into the view model once the push has
                // completed.
                this.m.fromLangList = multiSelect.getFromLang();
                
            }
            else if (action == "Display Language")
            {
                display_picker.Focus();
            }
        }


        private void Editor_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Whitespace-only text is skipped. The initial placeholder text is shown in dim gray
            // and any other text in orange.
            if (this.m.current_metting_text.Trim() != "")
            {
                Label l = new Label();
                l.FontSize = Const.Constants.Medium;
                if (this.m.current_metting_text == Const.Constants.InitText)
                {
                    l.TextColor = Color.DimGray;
                }
                else
                {
                    l.TextColor = Color.Orange;
                }
                l.Text = m.current_metting_text;
                // Inserting before the last child keeps that child at the bottom; with 3 children,
                // for example, the new label goes to index 2.
                sl.Children.Insert(sl.Children.Count - 1, l);
            }
        }
        private async void btnExit_Clicked(object sender, EventArgs e)
        {
            var b = await DisplayAlert(Const.Constants.appname, "Do you really want to exit?", "Yes", "No");
            if (b)
            {
                await this.m.ExitConversation();
                // Keeps removing index 1 until two children remain, so the first and last children
                // stay and every added label goes.
                while (sl.Children.Count > 2)
                {
                  sl.Children.RemoveAt(1);
                }
                this.m.transing_text = "";
            }
        }
        
        private void Trans_TextChanged(object sender, TextChangedEventArgs e)
        {
            // On Android the scroll target is the full content height; elsewhere it is the content
            // height minus the viewport height.
            double currHeight = scrCurrView.ContentSize.Height - scrCurrView.Height;
            if (DeviceInfo.Platform == DevicePlatform.Android)
            {
                currHeight = scrCurrView.ContentSize.Height;
            }
            // Scrolls only when the stack is taller than the scroll view that holds it.
            if (sl.Height > scrCurrView.Height)
            {
                scrCurrView.ScrollToAsync(0, currHeight, true);

            }

        }
        
        private void Error_TextChanged(object sender, TextChangedEventArgs e)
        {
            // An alert is shown only for error text that is not blank; null text becomes null
            // through ?. and is skipped.
            if (!string.IsNullOrEmpty(txtError.Text?.Trim()))
            {
                DisplayAlert(Const.Constants.appname, txtError.Text, "OK");
            }
        }
        private void ImageButton_Clicked(object sender, EventArgs e)
        {
            Xamarin.Forms.Application.Current.MainPage = new ObserverWeb();
        }
        protected override void OnAppearing()
        {
            base.OnAppearing();
            // The from language is reset from the personal info every time the page appears.
            this.m.from_lang = Helpers.Tools.GetPersonalInfo().Language;

        }
        protected override void OnDisappearing()
        {
            // Resets the flag so that a later visit can start a new polling timer.
            Xamarin.Forms.Application.Current.Properties[Const.Constants.timerKey] = "0";
            base.OnDisappearing();
            this.m.ExitConversation();
        }

        private void btnAddMetting_Clicked(object sender, EventArgs e)
        {
            // A timer starts only when auto-join is on and the flag is "0". Setting the flag to
            // "1" stops repeated clicks from starting a second timer.
            if (this.m.appcfg.isAutoJoin && Xamarin.Forms.Application.Current.Properties[Const.Constants.timerKey].ToString() == "0")
            {
                Xamarin.Forms.Application.Current.Properties[Const.Constants.timerKey] = "1";
                Device.StartTimer(new System.TimeSpan(0, 0, 3), () =>
                {
                    // Returning false ends the timer, so polling stops once the view model reports
                    // isExit.
                    if (this.m.isExit)
                    {
                        return false;
                    }
                    // do something every 3 seconds
                    var conf = this.m.call.getAppConfig();
                    
                    // A rejoin happens only when the IOS value has changed, is not empty and is
                    // not "FREE".
                    if (this.m.appcfg.IOS != conf.IOS && !string.IsNullOrEmpty(conf.IOS) && conf.IOS != "FREE")
                    {
                        // The new config is stored at once, so the next poll does not rejoin again.
                        // The conversation is joined again only once transcribing has stopped, so
                        // two sessions never run at once.
                        this.m.appcfg = conf;
                        this.m.Recon = true;
                        this.m.Rejoin();
                        return true;
                    }
                   
                    return true; // runs again, or false to stop
                });
            }
        }
    }
}
