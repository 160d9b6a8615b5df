using System;
using System.Threading.Tasks;
using System.Windows.Input;
using SmartConference.Const;
using SmartConference.Entity;
using SmartConference.Helpers;
using Xamarin.Forms;

namespace SmartConference
{
    /// <summary>
    /// Joins a meeting by its code and shows its lines in from_lang (Observer, ObserverWeb).
    /// </summary>
    public class ObserverViewModel : MettingViewModel
    {
        public ICommand JoinConversationCommand { get; }

        public ApiCall call = new ApiCall();
        public AppConfig appcfg;

        /// <summary>
        /// Set when the server's config names another meeting: the next join goes there.
        /// </summary>
        public bool Recon;

        private ImageSource _pptImg { get; set; }
        public ImageSource pptImg
        {
            get
            {
                return _pptImg;
            }
            set
            {
                if (value != _pptImg)
                {
                    _pptImg = value;
                    NotifyPropertyChanged();
                }
            }
        }

        public ObserverViewModel()
        {
            appcfg = call.getAppConfig();
            JoinConversationCommand = new Command(async () => await JoinConversation());
        }

        /// <summary>
        /// The language this participant speaks in the meeting.
        /// </summary>
        protected virtual string speakLang => from_lang;

        public void setImgPPT()
        {
            pptImg = ImageSource.FromUri(new Uri(Constants.PptURL));
        }

        public async Task JoinConversation()
        {
            string code = metting_id?.Trim();
            // With auto-join an empty code joins the meeting the server's config names.
            if (Recon || (string.IsNullOrEmpty(code) && appcfg.isAutoJoin))
            {
                code = appcfg.IOS;
            }
            Recon = false;
            if (string.IsNullOrEmpty(code))
            {
                ShowError(Constants.NoMeetingCode);
                return;
            }
            loadShow = true;
            try
            {
                await conversationTranslator.JoinConversationAsync(code, Tools.GetPersonalInfo().NickName, Tools.GetLanDic()[speakLang]);
                Joined(code);
            }
            catch (Exception ex)
            {
                ShowError(ex.Message);
            }
            loadShow = false;
        }

        /// <summary>
        /// Joins the meeting again once transcribing has stopped, so two sessions never run at once.
        /// </summary>
        public async Task Rejoin()
        {
            try
            {
                await conversationTranslator.StopTranscribingAsync();
            }
            catch (Exception ex)
            {
                ShowError(ex.Message);
            }
            await JoinConversation();
        }
    }
}
