/*
 * Runs one speech-translation session. StartTranslate checks microphone permission and builds a
 * recognizer for from_lang. It hooks events that hop to the main thread, then starts continuous
 * recognition. Interim hypotheses only fill transing_text; each final utterance goes to Translate,
 * which calls the translate API through ApiCall and updates the transcript fields. While the
 * floating window is open, Translate also sends the result over MessagingCenter. StopTranslate
 * drops the recognizer and resets the buttons. Swapping languages always stops the session first.
 */
using System.Threading.Tasks;
using System.Windows.Input;
using Microsoft.CognitiveServices.Speech;
using Microsoft.CognitiveServices.Speech.Audio;
using SmartConference.Const;
using SmartConference.Helpers;
using SmartConference.Services;
using Xamarin.Forms;

namespace SmartConference
{
    /// <summary>
    /// Speech translation for TranslateSI and MainPage: speech in from_lang is recognised, each
    /// final utterance is translated into to_lang by the translate API.
    /// </summary>
    public class MainViewModel : BaseModel
    {
        public ICommand ExchangeCommand { get; }
        public ICommand TranslateCommand { get; }
        public ICommand StopTranslateCommand { get; }

        SpeechRecognizer recognizer;
        bool floatShown;

        public MainViewModel()
        {
            // On a fresh install both sides can start equal, for example "Chinese" and "Chinese",
            // because the default PersonSetting language is the same first key.
            from_lang = Tools.GetLanKey()[0];
            to_lang = Tools.GetPersonalInfo().Language;
            muteShow = true;
            ExchangeCommand = new Command(() =>
            {
                // Stopping first keeps a recognizer from running on the old language; the user has
                // to start again after swapping.
                StopTranslate();
                string lang = from_lang;
                from_lang = to_lang;
                to_lang = lang;
            });
            TranslateCommand = new Command(async () => await StartTranslate());
            StopTranslateCommand = new Command(StopTranslate);
            // Each DoShowFloat opens or closes the floating window (MainActivity).
            MessagingCenter.Subscribe<object>(this, TranslateSI.DoShowFloat, _ => floatShown = !floatShown);
        }

        async Task StartTranslate()
        {
            // May wait until MainActivity passes the answer to the permission dialog.
            if (!await DependencyService.Get<IMicrophoneService>().GetPermissionAsync())
            {
                ShowError(Constants.MicrophoneDenied);
                return;
            }
            SpeechConfig config = SpeechConfig.FromSubscription(Constants.SpeechKey, Constants.SpeechRegion);
            // from_lang must be a key of the current dictionary, or this indexer throws
            // KeyNotFoundException.
            config.SpeechRecognitionLanguage = Tools.GetLanDic()[from_lang];
            recognizer = new SpeechRecognizer(config, AudioConfig.FromDefaultMicrophoneInput());
            recognizer.Recognizing += (s, e) => Device.BeginInvokeOnMainThread(() => transing_text = transingBottom_text = e.Result.Text);
            // Each final result starts its own Translate on the main thread, so several API calls
            // can be pending at once.
            recognizer.Recognized += (s, e) => Device.BeginInvokeOnMainThread(async () => await Translate(e.Result.Text));
            recognizer.Canceled += (s, e) => Device.BeginInvokeOnMainThread(() => ShowError(e.ErrorDetails));
            muteShow = false;
            startShow = true;
            current_metting_text = current_mettingBottom_text = Constants.InitText;
            translated_text = Constants.InitText;
            // Completes once recognition has started, not when it ends; results keep arriving
            // through the events above.
            await recognizer.StartContinuousRecognitionAsync();
        }

        async Task Translate(string text)
        {
            // Results with empty or whitespace text make no API call.
            if (string.IsNullOrWhiteSpace(text))
            {
                return;
            }
            loadShow = true;
            ResponseModel response;
            // Two lookups give the target. For example, "English" maps to "en-US" in GetLanDic,
            // and that code then keys langDic. Either lookup throws on a missing key.
            using (ApiCall api = new ApiCall(text, langDic[Tools.GetLanDic()[to_lang]]))
            {
                response = await api.Translate();
            }
            loadShow = false;
            transing_text = transingBottom_text = "";
            // On an error the previous translation stays on screen; only the interim text has been
            // cleared.
            if (response.Error)
            {
                ShowError(response.ErrorType);
                return;
            }
            // The bottom line shows the recognised source text and the top line its translation.
            current_mettingBottom_text = text;
            current_metting_text = response.translated_text;
            translated_text = response.translated_text;
            // floatShown flips on each DoShowFloat message; the trailing newline separates entries
            // in the floating window.
            if (floatShown)
            {
                MessagingCenter.Send<object, string>(this, TranslateSI.WriteMsgFloat, response.translated_text + "\n");
            }
        }

        public void StopTranslate()
        {
            // Not awaited, so the call returns while recognition may still be stopping. Clearing
            // the field makes the next start build a new recognizer.
            recognizer?.StopContinuousRecognitionAsync();
            recognizer = null;
            muteShow = true;
            startShow = false;
            transing_text = transingBottom_text = "";
        }
    }
}
