/*
 * A page for creating and running a meeting. The constructor makes a MettingViewModel the binding
 * context, keeps it in m, fills the language picker from Tools.GetLanKey and asks for portrait
 * orientation. Text-change handlers add each new meeting text to the sl stack as a label and keep
 * the scroll view at the end. Exiting ends the conversation and removes those labels. OnAppearing
 * resets the source language from the stored personal info.
 */
using System;
using SmartConference.Const;
using SmartConference.Helpers;
using SmartConference.Services;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SmartConference
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CreateMetting : ContentPage
    {
        MettingViewModel m;
        public CreateMetting()
        {
            BindingContext = new MettingViewModel();
            // m is the same object as BindingContext here, so handlers that read m see the values
            // bound in XAML.
            m = BindingContext as MettingViewModel;
            InitializeComponent();
            DependencyService.Get<IOrientationService>().Portrait();

            //Picker
            foreach (var name in Tools.GetLanKey())
            {
                from_picker.Items.Add(name);
            }
            if (DeviceInfo.Platform == DevicePlatform.Android)
            {
                from_btn.FontSize = 15;
                txtMettingCode.FontSize = 15;
            }
        }

        public void LanguageSelected(object sender, EventArgs e)
        {
            System.Console.WriteLine("picked");
            var picker = (Picker)sender;
            int selectedIndex = picker.SelectedIndex;
            Device.BeginInvokeOnMainThread(() =>
            {
                // selectedIndex looks up the same list that filled the picker, so the picker's
                // order has to match Tools.GetLanKey.
                if (picker == from_picker)
                {
                    (BindingContext as MettingViewModel).from_lang = Tools.GetLanKey()[selectedIndex];
                }
            });
        }
        async public void ButtonTapped(object sender, EventArgs e)
        {
            var btn = (Button)sender;
            await btn.ScaleTo(0.7, 70);
            await btn.ScaleTo(1, 70);
            // The press animation always plays, but a button whose text is "Speech Start" does
            // nothing more. Only from_btn opens the picker.
            if (btn.Text == "Speech Start") return;
            if (btn == from_btn)
            {
                from_picker.Focus();
            }
        }

        private void Editor_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (m.current_metting_text != "")
            {
                Label label = new Label();
                label.FontSize = Constants.Medium;
                // The initial text is shown in dim grey and any other text in orange. Empty text
                // adds no label.
                if (m.current_metting_text == Constants.InitText)
                {
                    label.TextColor = Color.DimGray;
                }
                else
                {
                    label.TextColor = Color.Orange;
                }
                label.Text = m.current_metting_text;
                // The label goes in just before the last child, so that child stays at the bottom.
                // With two children, the new label lands at index 1.
                sl.Children.Insert(sl.Children.Count - 1, label);
            }
        }
        private void Trans_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Android scrolls to the full content height. Other platforms subtract the viewport
            // height. The view only scrolls once sl is taller than the scroll view.
            double end = scrCurrView.ContentSize.Height - scrCurrView.Height;
            if (DeviceInfo.Platform == DevicePlatform.Android)
            {
                end = scrCurrView.ContentSize.Height;
            }
            if (sl.Height > scrCurrView.Height)
            {
                scrCurrView.ScrollToAsync(0, end, true);
            }
        }

        private async void btnExit_Clicked(object sender, EventArgs e)
        {
            var answer = await DisplayAlert(Constants.appname, "You are the creator of the meeting. Are you sure you want to end the meeting?", "Yes", "No");
            if (answer)
            {
                await m.ExitConversation();
                // Removing index 1 until two children remain keeps the first and last, deleting
                // only the inserted labels.
                while(sl.Children.Count>2)
                {
                    sl.Children.RemoveAt(1);
                }
                m.transing_text = "";
            }
        }

        private void Error_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Whitespace-only error text raises no alert.
            if (!string.IsNullOrEmpty(txtError.Text.Trim()))
            {
                DisplayAlert(Constants.appname, txtError.Text, "OK");
            }
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            // This runs every time the page appears, replacing any earlier picker choice.
            m.from_lang = Tools.GetPersonalInfo().Language;
        }
    }
}
