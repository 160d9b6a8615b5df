/*
 * Shows live meeting text on a landscape page, with a language picker and a web view that plays
 * audio. The constructor makes an ObserverViewModel the binding context, fills the picker and
 * picks the audio source by platform. Editor_TextChanged adds a coloured label into the stack
 * layout sl for each new text, and Trans_TextChanged scrolls to the bottom. The application
 * property under timerWebKey is shared state: construction and OnDisappearing set it to "0", and
 * btnAddMetting_Clicked sets it to "1" when it starts its polling timer, so only one timer runs
 * per visit.
 */
namespace SmartConference {
    using System;
    using Xamarin.Forms;
    using Xamarin.Forms.Xaml;
    
    
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ObserverWeb : ContentPage {
        
        /// <summary>
        /// The same ObserverViewModel instance that is the binding context, kept typed so handlers
        /// can read and set its members.
        /// </summary>
        private ObserverViewModel m;
        
        public ObserverWeb() {
            this.BindingContext = new ObserverViewModel();
            m = this.BindingContext as ObserverViewModel;   
            this.InitializeComponent();
            // Clearing the flag lets btnAddMetting_Clicked start a new polling timer on this page.
            Application.Current.Properties[SmartConference.Const.Constants.timerWebKey]="0";
            DependencyService.Get<SmartConference.Services.IOrientationService>().Landscape();            
            // Picker items follow the order of GetLanKey, so LanguageSelected can map a selected
            // index back to a key in the same list.
            foreach (string p in Helpers.Tools.GetLanKey()) {
                from_picker.Items.Add(p);
            }
            // On Android the button font is smaller, the page goes full screen, and the audio URL
            // gets an extra query parameter.
            if(Xamarin.Essentials.DeviceInfo.Platform == Xamarin.Essentials.DevicePlatform.Android)
            {
                from_btn.FontSize=15;
                Helpers.TheTheme.SetFullScreen();
                wbaudio.Source="http://203.0.113.10:8080/audio?t=an";
            }
            else
            {            
                wbaudio.Source="http://203.0.113.10:8080/audio";
            }            
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            NavigationPage.SetHasNavigationBar(this, false);  
            // The language is read again each time the page appears.
            m.from_lang = Helpers.Tools.GetPersonalInfo().Language; 
        }

        public void LanguageSelected(object sender, EventArgs e)
        {
            Console.WriteLine("picked");
            Picker picker = (Picker)sender;
            int selectedIndex = picker.SelectedIndex;

            Device.BeginInvokeOnMainThread(() =>
            {
                // Only from_picker updates from_lang.
                if (picker == from_picker)
                {
                    m.from_lang = Helpers.Tools.GetLanKey()[selectedIndex];
                }                         
            });
        }

        public async void ButtonTapped(object sender, EventArgs e)
        {
            var btn = (Button)sender;
            await btn.ScaleTo(0.7, 70);
            await btn.ScaleTo(1, 70);
            // Only buttons whose text is not "Speech Start" go on, and from_btn then opens the
            // language picker.
            if (!"Speech Start".Equals(btn.Text))
            {
                if (btn == from_btn)
                {
                    from_picker.Focus();
                }
            }
        }

        private void Editor_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Blank text adds nothing; the initial text is dim gray and any other text is orange.
            if (m.current_metting_text.Trim() != "")
            {
                Label lbl = new Label();
                lbl.FontSize = SmartConference.Const.Constants.Medium;
                if (m.current_metting_text == SmartConference.Const.Constants.InitText)
                {
                    lbl.TextColor = Color.DimGray;
                }
                else
                {
                    lbl.TextColor = Color.Orange;
                }
                lbl.Text = m.current_metting_text;
                // Inserting before the last child keeps that child at the bottom: with two
                // children, the label goes in at index 1.
                sl.Children.Insert(sl.Children.Count-1, lbl);
                
            }
        }

        private void Trans_TextChanged(object sender, TextChangedEventArgs e)
        {
            // The target is the content height minus the viewport height; Android uses the full
            // content height. Scrolling happens only once sl is taller than the view.
            var currentPosY = scrCurrView.ContentSize.Height - scrCurrView.Height;
            if (Xamarin.Essentials.DeviceInfo.Platform == Xamarin.Essentials.DevicePlatform.Android)
            {
                currentPosY = scrCurrView.ContentSize.Height;
            }
            if (sl.Height > scrCurrView.Height)
            {
                scrCurrView.ScrollToAsync(0, currentPosY, true);
            }
        }

        private void Error_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (!string.IsNullOrEmpty(txtError.Text.Trim()))
            {
                DisplayAlert(SmartConference.Const.Constants.appname, txtError.Text,"OK");            
            }
        }
                
        private void imgback_Clicked(object sender, EventArgs e)
        {            
            App.Current.MainPage = new AppShell(3);
        }

        private async void btnExit_Clicked(object sender, EventArgs e)
        {
            if (await DisplayAlert(SmartConference.Const.Constants.appname, "Do you really want to exit?", "Yes", "No"))
            {
                await m.ExitConversation();
                // Removing at index 1 until two children remain keeps the first and last children
                // and drops the labels added between them.
                while (sl.Children.Count>2)
                {
                    sl.Children.RemoveAt(1);
                }
                m.transing_text="" ;
                
            }
        }

        protected override void OnDisappearing()
        {
            Application.Current.Properties[SmartConference.Const.Constants.timerWebKey]="0";
            base.OnDisappearing();
            // The exit call is not awaited here.
            m.ExitConversation();
        }

        private void btnAddMetting_Clicked(object sender, EventArgs e)
        {
            // Needs auto join and no timer already running for this page.
            if (m.appcfg.isAutoJoin && Application.Current.Properties[SmartConference.Const.Constants.timerWebKey].ToString()=="0")
            {
                Application.Current.Properties[SmartConference.Const.Constants.timerWebKey]="1";
                // Every 3 seconds this fetches the app config. The timer stops once isExit is set.
                // If the new IOS value is non-empty, not "FREE" and differs from the stored one,
                // the config is replaced and the view model rejoins with Recon set.
                Device.StartTimer(new TimeSpan(0, 0, 3), () =>
                {                    
                    if(m.isExit)
                    {
                        return false;
                    }
                    var cfg = m.call.getAppConfig();
                    if (m.appcfg.IOS != cfg.IOS && !string.IsNullOrEmpty(cfg.IOS) && cfg.IOS != "FREE")
                    {
                        // do stop and rejoin
                        m.appcfg = cfg;
                        m.Recon = true;
                        m.Rejoin();
                    }
                    return true;
                });
                
            }
        }
    }
}
