/*
 * Code-behind for a page that keeps the device in portrait, uses a MainViewModel as BindingContext
 * and fills two language pickers from Tools.GetLanKey. The language buttons open those pickers. A
 * selection stops translation and writes from_lang or to_lang on the view model. The speech button
 * toggles its own text and sends DoShowFloat through MessagingCenter. Each change of
 * translated_text is appended as a Label to the sl stack, which scrView scrolls to show. The first
 * child of sl is kept as a placeholder.
 */
using SmartConference.Services;
using Xamarin.Forms;
using System;
using Xamarin.Essentials;
using SmartConference.Const;
using SmartConference.Helpers;

namespace SmartConference
{
    public partial class MainPage : ContentPage
    {
        /// <summary>
        /// Message names for MessagingCenter; this page sends only DoShowFloat.
        /// </summary>
        public const string DoShowFloat = "DoShowFloat";
        public const string DoDismissFloat = "DoDismissFloat";
        public const string WriteMsgFloat = "WriteMsgFloat";
        public MainPage()
        {

            DependencyService.Get<IOrientationService>().Portrait();
            BindingContext = new MainViewModel();
            InitializeComponent();

            // On Android the buttons get smaller text and the exchange button is scaled to 70
            // percent.
            if (DeviceInfo.Platform == DevicePlatform.Android)
            {
                from_btn.FontSize = 15;
                to_btn.FontSize = 15;
                ExchangeBtn.Scale = 0.7;
            }

            foreach (var item in Tools.GetLanKey())
            {
                from_picker.Items.Add(item);
                to_picker.Items.Add(item);

            }
        }


        public async void ButtonTapped(object sender, EventArgs e)
        {
            // Marks that this call just switched the text to "Speech Stop", so the check further
            // down does not switch it straight back.
            bool flg = false;
            var btn = ((Button)sender);

            // A press animation of 70 ms down and 70 ms back, awaited so the action runs after it.
            await btn.ScaleTo(0.7, 70);
            await btn.ScaleTo(1, 70);

            // Language buttons open their hidden picker, which has Scale 0 in XAML. The speech
            // button, reading "Speech Start" or "Speech Stop", instead toggles its own text below.
            if (!"Speech Start".Equals(btn.Text) && !"Speech Stop".Equals(btn.Text))
            {
                // Any other non-speech button is treated as the to-language button.
                if (btn == from_btn)
                    from_picker.Focus();
                else
                    to_picker.Focus();

            }

            if ("Speech Start".Equals(btn.Text))
            {

                btn.Text = "Speech Stop";
                flg = true;
                MessagingCenter.Send<object>(new object(), MainPage.DoShowFloat);

            }

            if ("Speech Stop".Equals(btn.Text) && !flg)
                btn.Text = "Speech Start";

            flg = false;

        }

        public void LanguageSelected(object sender, EventArgs e)
        {
            var m = BindingContext as MainViewModel;
            m.StopTranslate();
            // Defaults to true, so a sender that is neither picker updates from_lang.
            bool fromflg = true;
            if (sender == from_picker)
                fromflg = true;
            if (sender == to_picker)
                fromflg = false;


            var picker = (Picker)sender;
            // The index maps into GetLanKey because the constructor filled both pickers from it in
            // the same order.
            int selectedIndex = picker.SelectedIndex;

            Device.BeginInvokeOnMainThread(() =>
            {
                if (fromflg)
                {
                    m.from_lang = Tools.GetLanKey()[selectedIndex];
                }
                else
                {
                    m.to_lang = Tools.GetLanKey()[selectedIndex];

                }

            });
        }


        private void Editor_TextChanged(object sender, TextChangedEventArgs e)
        {
            MainViewModel m = BindingContext as MainViewModel;
            Label lbl = new Label();

            // Children[0] is the placeholder, so the check needs at least one transcript label
            // beyond it. The previous newest label turns orange only when it is real text and not
            // the InitText marker.
            if (sl.Children.Count > 1)
            {
                Label lastLbl = sl.Children[sl.Children.Count - 1] as Label;
                if (lastLbl.Text != Constants.InitText)
                {
                    lastLbl.TextColor = Color.Orange;
                }
            }
            lbl.FontSize = Constants.Medium;
            if (m.translated_text == Constants.InitText)
            {
                lbl.TextColor = Color.DimGray;
            }
            else
            {
                lbl.TextColor = Color.Black;
            }
            lbl.Text = m.translated_text;

            // Editorの値をLabelに設定



            sl.Children.Add(lbl);
            // Scroll target, for example content 1000, view 600 and label 30 give 1000 - 600 + 30
            // + 20 = 450; Android uses the full content height instead.
            double height = scrView.ContentSize.Height - scrView.Height + lbl.Height + 20;
            if (DeviceInfo.Platform == DevicePlatform.Android)
                height = scrView.ContentSize.Height;
            // Scrolls only once the stack is taller than the visible area.
            if (sl.Height > scrView.Height)
                scrView.ScrollToAsync(0, height, true);

        }

        private async void clearBtn_Clicked(object sender, EventArgs e)
        {

            if (await DisplayAlert(Constants.appname, "Are you sure to clear the screen?", "Yes", "No"))
            {
                int count = sl.Children.Count;
                // Removes index 1 once for each child after the first, so the placeholder stays;
                // with 5 children, four labels go.
                for (int i = 1; i < count; i++)
                {
                    sl.Children.RemoveAt(1);
                }
            }

        }

        private void Error_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Text that is empty or only whitespace shows no alert; the alert is not awaited.
            if (!string.IsNullOrEmpty(txtError.Text.Trim()))
            {
                DisplayAlert(Constants.appname, txtError.Text, "OK");
            }
        }


        /// <summary>
        /// Each time the page appears, to_lang is reset to the stored personal language, replacing
        /// an earlier picker choice.
        /// </summary>
        protected override void OnAppearing()
        {
            base.OnAppearing();

            (BindingContext as MainViewModel).to_lang = Tools.GetPersonalInfo().Language;
        }


    }
}
