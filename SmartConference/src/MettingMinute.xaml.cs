/*
 * Generates meeting minutes from the text passed to the page through ChatGPTService and shows them
 * in the language picked from from_picker. The constructor fills the picker from Tools.GetLanKey
 * and starts a first generation. Generate and LanguageSelected both feed genMinute, which reads
 * the view model's from_lang and compares it with the prev fields to confirm before repeating an
 * identical request.
 */
using System;
using Newtonsoft.Json;
using SmartConference.Const;
using SmartConference.Helpers;
using SmartConference.Model;
using SmartConference.Service;
using SmartConference.Services;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SmartConference
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class MettingMinute : ContentPage
	{
        private ObserverViewModel m;
		public MettingMinute (string content)
		{
			InitializeComponent ();
            BindingContext = new ObserverViewModel();
            // Keeping the cast view model in m lets genMinute and LanguageSelected share from_lang
            // without recasting.
            m = this.BindingContext as ObserverViewModel;
            this.mettingContent = content;
            foreach (string lan in Tools.GetLanKey())
            {
                from_picker.Items.Add(lan);
            }
            genMinute();
        }
		private void Generate(object sender,EventArgs e){
            genMinute();
        }

        private string mettingContent = "";
        private async void genMinute()
        {
            loading.IsVisible = true;
            // The prompt appears only when both the content and the language equal those of the
            // last finished request.
            if (string.Equals(prevQuestion, mettingContent) && string.Equals(prevLang,m.from_lang))
            {
                bool agree=await DisplayAlert(Constants.appname, "The content of the meeting has not changed. Do you want to continue?", "Yes", "No");
                if (!agree)
                {
                    loading.IsVisible = false;
                    return;
                }
            }
            ChatGPTService service = new ChatGPTService();
            string aiMinute = await service.getMeetingMinute(mettingContent, m.from_lang);
            // The prev fields change only after the service returns, so declining the prompt
            // leaves them as they were.
            prevQuestion = mettingContent;
            prevResult = aiMinute;
            prevLang = m.from_lang;
            // Clearing sl first makes each result replace the previous label instead of stacking
            // below it.
            sl.Children.Clear();
            Label resultLabel = new Label {FontSize=Constants.Medium, Text = aiMinute };
            sl.Children.Add(resultLabel);
            btn_area.IsVisible = true;
            loading.IsVisible = false;
        }
        public string prevQuestion;
        public string prevResult;
        public string prevLang;

        public async void ButtonTapped(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            await btn.ScaleTo(0.7, 70);
            await btn.ScaleTo(1, 70);
            // Every tap animates, but only a tap on from_btn whose text is not "Speech Start"
            // opens the picker.
            if (!"Speech Start".Equals(btn.Text))
            {
                if (btn == from_btn)
                {
                    from_picker.Focus();
                }
            }
        }
        public void LanguageSelected(object sender,EventArgs e)
        {
            Console.WriteLine("picked");
            Picker picker = (Picker)sender;
            int index = picker.SelectedIndex;
            Device.BeginInvokeOnMainThread(() => {
                if (picker == from_picker)
                {
                    // The index maps back through Tools.GetLanKey because the picker items were
                    // added in that same order.
                    m.from_lang = Tools.GetLanKey()[index];
                }
            });
        }
    }
}
