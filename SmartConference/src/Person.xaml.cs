/*
 * Personal settings page: the language picker is filled from Helpers.Tools.GetLanKey(), and on
 * appearing the stored nickname, organization and language are loaded into the fields. All three
 * are saved together through setPerInfo whenever a text field loses focus or a language is picked.
 * The language button does not hold a list itself; tapping it focuses the picker. Logout clears
 * UserInfo and swaps in the login page.
 */
using System;
using System.Linq;

using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using SmartConference.Const;

namespace SmartConference
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Person : ContentPage
    {
        public Person()
        {
            InitializeComponent();
            // Picker items keep the order of GetLanKey(), so LanguageSelected can turn a picker
            // index back into a key by indexing the same list.
            foreach (string item in Helpers.Tools.GetLanKey())
            {
                from_picker.Items.Add(item);
            }
        }
        public void LanguageSelected(object sender, EventArgs e)
        {
            Console.WriteLine("picked");
            var picker = (Picker)sender;
            int selectedIndex = picker.SelectedIndex;
            // The button text update and save are posted to the main thread because they touch UI
            // controls.
            Device.BeginInvokeOnMainThread(
                () =>
                {
                    if(picker == from_picker)
                    {
                        from_btn.Text = Helpers.Tools.GetLanKey()[selectedIndex];
                        setPerInfo();
                    }
                }
            );
        }
        public async void ButtonTapped(object sender, EventArgs e)
        {
            var btn = (Button)sender;
            await btn.ScaleTo(0.7, 70, Easing.Linear);
            await btn.ScaleTo(1, 70, Easing.Linear);
            // A button reading "Speech Start" still plays the shrink-and-restore animation but
            // does not open the picker.
            if (!"Speech Start".Equals(btn.Text))
            {
                if (btn == from_btn)
                {
                    from_picker.Focus();
                }
            }
        }

        private void pi_Clicked(object sender, EventArgs e)
        {
            Navigation.PushAsync(new Introduction());
        }
        private void pp_Clicked(object sender, EventArgs e)
        {
            Navigation.PushAsync(new Private());
        }
        private void nickName_Unfocused(object sender, FocusEventArgs e)
        {
            setPerInfo();
        }

        private void organ_Unfocused(object sender, FocusEventArgs e)
        {
            setPerInfo();
        }
        private void logout_click(object sender, EventArgs e)
        {
            using (var cnn = new SQLite.SQLiteConnection(Constants.dbPath))
            {
                // 删除表中的所有行
                cnn.Query<Entity.MettingHistoryHeader>("delete from UserInfo");
                // Replacing MainPage drops the whole navigation stack, so the user cannot navigate
                // back to this page.
                Application.Current.MainPage = new xamarinApp.View.Login();
            }
        }
        private void setPerInfo()
        {
            Entity.PersonSetting PersonSet = new Entity.PersonSetting();
            // Null text is stored as an empty string and surrounding spaces are trimmed, e.g. "
            // Ann " becomes "Ann".
            PersonSet.NickName = (nickName.Text == null ? "" : nickName.Text.Trim());
            PersonSet.Organization = (organ.Text == null ? "" : organ.Text.Trim());
            // The language is read from the button text, so the button must already show a key
            // chosen from the picker or loaded on appearing.
            PersonSet.Language = from_btn.Text.Trim();
            Helpers.Tools.SetPersonalInfo(PersonSet);
        }
        protected override void OnAppearing()
        {
            base.OnAppearing();
            // Settings reload on every appearance, including a return from the Introduction or
            // Private pages.
            Entity.PersonSetting PersonSet = Helpers.Tools.GetPersonalInfo();
            nickName.Text = PersonSet.NickName;
            organ.Text = PersonSet.Organization;
            from_btn.Text = PersonSet.Language;
            from_btn.Focus();
        }
    }
}
