/*
 * Runs a live speech translation page: the constructor locks portrait, attaches a MainViewModel
 * and fills both language pickers from one key list, so a picker index maps back to a language
 * key. Picker changes stop translation and set the view model's source or target language, and
 * OnAppearing resets the target from personal info. Text-change handlers append the view model's
 * current lines as orange labels to two panes, sl and slBottom, and scroll each to its end. The
 * speech button toggles its caption and broadcasts DoShowFloat through MessagingCenter.
 */
using System;
using System.Runtime.CompilerServices;
using Xamarin.Forms;
using SmartConference.Services;
using Xamarin.Essentials;
using SmartConference.Const;
using SmartConference.Helpers;

namespace SmartConference
{
    public partial class TranslateSI : ContentPage
    {
        /// <summary>
        /// MessagingCenter message names; of these, only DoShowFloat is sent on this page.
        /// </summary>
        public const string DoShowFloat = "DoShowFloat";
        public const string DoDismissFloat = "DoDismissFloat";
        public const string WriteMsgFloat = "WriteMsgFloat";

        public TranslateSI()
        {
            //锁屏
            DependencyService.Get<IOrientationService>().Portrait();
            // Every handler below casts BindingContext back to MainViewModel with as, so it must
            // stay that type.
            BindingContext = new MainViewModel();
            InitializeComponent();

            if (Xamarin.Essentials.DeviceInfo.Platform == Xamarin.Essentials.DevicePlatform.Android)
            {
                from_btn.FontSize = 15;
                to_btn.FontSize = 15;
                ExchangeBtn.Scale = 0.7;
            }

            // Both pickers get the items in the same order as Tools.GetLanKey(), which
            // LanguageSelected relies on when it indexes that list with SelectedIndex.
            foreach (string item in Tools.GetLanKey())
            {
                from_picker.Items.Add(item);
                to_picker.Items.Add(item);
            }
        }

        public async void ButtonTapped(object sender, EventArgs e)
        {
            bool flg = false;
            var btn = (Button)sender;
            await btn.ScaleTo(0.7, 70);
            await btn.ScaleTo(1, 70);
            // Any caption other than the two speech captions is a language button; from_btn opens
            // from_picker and every other such button opens to_picker.
            if (!"Speech Start".Equals(btn.Text) && !"Speech Stop".Equals(btn.Text))
            {
                if (btn == from_btn)
                {
                    from_picker.Focus();
                }
                else
                {
                    to_picker.Focus();
                }
            }

            // flg stops the next check from flipping the caption straight back: a tap on "Speech
            // Start" sets "Speech Stop" and flg, so the Stop branch is skipped; a later tap on
            // "Speech Stop" only restores "Speech Start" and sends nothing.
            if ("Speech Start".Equals(btn.Text))
            {
                btn.Text = "Speech Stop";
                flg = true;
                MessagingCenter.Send(new object(), DoShowFloat);
            }
            if ("Speech Stop".Equals(btn.Text) && !flg)
            {
                btn.Text = "Speech Start";
            }
            flg = false;
        }
        public void LanguageSelected(object sender, EventArgs e)
        {
            var ms = (this.BindingContext as MainViewModel);
            // Translation is stopped before the language fields change, and the index is read now,
            // before the main-thread dispatch runs.
            ms.StopTranslate();
            var picker = (Picker)sender;
            int selectedIndex = picker.SelectedIndex;
            Device.BeginInvokeOnMainThread(() =>
            {

                if (picker == from_picker)
                {
                    ms.from_lang = Tools.GetLanKey()[selectedIndex];
                }
                else
                {
                    ms.to_lang = Tools.GetLanKey()[selectedIndex];
                }
            });
        }
        void Editor_TextChanged(object sender, TextChangedEventArgs e)
        {
            var m = (this.BindingContext as MainViewModel);
            Label lbl = new Label();
            Label lblBottom = new Label();
            lblBottom.FontSize = lbl.FontSize = 16;
            lbl.TextColor = lblBottom.TextColor = Color.Orange;
            lbl.Text = m.current_metting_text;
            // Inserting at Count - 1 keeps the bound live label last, with each new line just
            // above it.
            sl.Children.Insert(sl.Children.Count - 1, lbl);

            lblBottom.Text = m.current_mettingBottom_text;
            slBottom.Children.Insert(slBottom.Children.Count - 1, lblBottom);
        }
        async void clearBtn_Clicked(object sender, EventArgs e)
        {
            var answer = await DisplayAlert(Constants.appname, "Are you sure to clear the screen?", "Yes", "No");
            if (answer)
            {
                // Index 0 is the "Get ready" label and the last child the bound live label; both
                // are kept in each pane, so only the lines between them go.
                while (sl.Children.Count > 2)
                {
                    sl.Children.RemoveAt(1);
                }
                while (slBottom.Children.Count > 2)
                {
                    slBottom.Children.RemoveAt(1);
                }
            }
        }

        void Error_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Only non-blank error text raises an alert, and the alert is not awaited.
            if (!string.IsNullOrEmpty(txtError.Text.Trim()))
            {
                DisplayAlert(Constants.appname, txtError.Text, "OK");
            }
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            var m = (this.BindingContext as MainViewModel);
            //从設置界面update语种
            m.to_lang = Tools.GetPersonalInfo().Language;
            
        }

        void btnTurn_Clicked(object sender, EventArgs e)
        {
            // Toggles the top pane between upright and upside down.
            scrView.Rotation = scrView.Rotation == 180 ? 0 : 180;
        }
        void Trans_TextChanged(object sender, TextChangedEventArgs e)
        {
            // The scroll target is the last full viewport, e.g. content 900 high in a 600 view
            // gives 300; on Android the full content height is passed instead, and scrolling only
            // happens once the stack outgrows its view.
            var height = scrView.ContentSize.Height - scrView.Height;
            if (DeviceInfo.Platform == DevicePlatform.Android)
            {
                height = scrView.ContentSize.Height;
            }
            if (sl.Height > scrView.Height)
            {
                scrView.ScrollToAsync(0, height, true);
            }

            var heightBottom = scrViewBottom.ContentSize.Height - scrViewBottom.Height;
            if (DeviceInfo.Platform == DevicePlatform.Android)
            {
                heightBottom = scrViewBottom.ContentSize.Height;
            }
            if (slBottom.Height > scrViewBottom.Height)
            {
                scrViewBottom.ScrollToAsync(0, heightBottom, true);
            }
        }
    }
}
