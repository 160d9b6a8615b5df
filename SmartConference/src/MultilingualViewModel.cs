using System.Collections.Generic;
using System.Windows.Input;
using Xamarin.Forms;

namespace SmartConference
{
    /// <summary>
    /// A participant that speaks as well as listens (MultilingualMeeting): it speaks the first
    /// language chosen in the MultiSelect popup and reads the lines in displayLang.
    /// </summary>
    public class MultilingualViewModel : ObserverViewModel
    {
        public ICommand TranslateCommand { get; }
        public ICommand StopTranslateCommand { get; }

        public List<string> fromLangList = new List<string>();
        public string displayLang;

        public MultilingualViewModel()
        {
            TranslateCommand = new Command(async () => await SetMicrophone(true));
            StopTranslateCommand = new Command(async () => await SetMicrophone(false));
        }

        protected override string speakLang => fromLangList.Count > 0 ? fromLangList[0] : from_lang;

        protected override string lineLang => string.IsNullOrEmpty(displayLang) ? from_lang : displayLang;
    }
}
