/*
 * Creates and runs a meeting through the Speech SDK's conversation translation. One
 * ConversationTranslator, bound to the default microphone at construction, serves joining, muting
 * and leaving. Its events hop to the main thread and are turned into text lines.
 * CreateConversation checks permission, makes every app language a target, creates and starts the
 * conversation, and joins under the nickname. It then calls Joined and opens the microphone. Each
 * final line is appended to metting_text and stored as a MettingHistoryDetail under metting_id.
 * ExitConversation leaves and, only if this instance created the conversation, ends it. Subclasses
 * change the display language through lineLang.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using Microsoft.CognitiveServices.Speech;
using Microsoft.CognitiveServices.Speech.Audio;
using Microsoft.CognitiveServices.Speech.Transcription;
using SmartConference.Const;
using SmartConference.Entity;
using SmartConference.Helpers;
using SmartConference.Services;
using SQLite;
using Xamarin.Forms;

namespace SmartConference
{
    /// <summary>
    /// The meeting's creator (CreateMetting). The observer and multilingual view models join
    /// meetings through the same translator, lines and history.
    /// </summary>
    public class MettingViewModel : BaseModel
    {
        public ICommand CreateConversationCommand { get; }
        public ICommand MuteCommand { get; }
        public ICommand OpenCommand { get; }

        /// <summary>
        /// A field initializer, so each view model owns a single translator for its whole life;
        /// every join and leave reuses it.
        /// </summary>
        public ConversationTranslator conversationTranslator = new ConversationTranslator(AudioConfig.FromDefaultMicrophoneInput());
        /// <summary>
        /// Set only by CreateConversation; being non-null is what makes ExitConversation end the
        /// meeting for everyone.
        /// </summary>
        Conversation conversation;

        /// <summary>
        /// True once the meeting is left; the pages' auto-join timers stop on it.
        /// </summary>
        public bool isExit;

        private bool _auShow { get; set; }
        /// <summary>
        /// Raises PropertyChanged only when the value actually changes.
        /// </summary>
        public bool auShow
        {
            get
            {
                return _auShow;
            }
            set
            {
                if (value != _auShow)
                {
                    _auShow = value;
                    NotifyPropertyChanged();
                }
            }
        }

        public MettingViewModel()
        {
            createShow = true;
            // The creator speaks in its own configured language.
            from_lang = Tools.GetPersonalInfo().Language;
            CreateConversationCommand = new Command(async () => await CreateConversation());
            MuteCommand = new Command(async () => await SetMicrophone(false));
            OpenCommand = new Command(async () => await SetMicrophone(true));
            // Events come on the speech service's thread; the lines are shown on the main thread.
            conversationTranslator.ParticipantsChanged += (s, e) => Device.BeginInvokeOnMainThread(() =>
            {
                foreach (Participant participant in e.Participants)
                {
                    // Entries are overwritten with the latest display name and never removed here,
                    // so lines keep names after a participant leaves.
                    speakerDic[participant.Id] = participant.DisplayName;
                }
            });
            // Partial hypotheses replace transing_text rather than being appended.
            conversationTranslator.Transcribing += (s, e) => Device.BeginInvokeOnMainThread(() => transing_text = Line(e.Result));
            // Only final results are appended to the transcript and stored.
            conversationTranslator.Transcribed += (s, e) => Device.BeginInvokeOnMainThread(() => AddLine(Line(e.Result)));
            conversationTranslator.Canceled += (s, e) => Device.BeginInvokeOnMainThread(() => ShowError(e.ErrorDetails));
        }

        /// <summary>
        /// The language the meeting's lines are shown in.
        /// </summary>
        protected virtual string lineLang => from_lang;

        async Task CreateConversation()
        {
            if (!await DependencyService.Get<IMicrophoneService>().GetPermissionAsync())
            {
                ShowError(Constants.MicrophoneDenied);
                return;
            }
            loadShow = true;
            try
            {
                SpeechTranslationConfig config = SpeechTranslationConfig.FromSubscription(Constants.SpeechKey, Constants.SpeechRegion);
                config.SpeechRecognitionLanguage = Tools.GetLanDic()[from_lang];
                // Every app language is a target, so each participant can read the lines in its own.
                foreach (string lang in Tools.GetLanKey())
                {
                    // Each display name is passed through ConvertTransDic before being added as a
                    // target.
                    config.AddTargetLanguage(ConvertTransDic(lang));
                }
                conversation = await Conversation.CreateConversationAsync(config);
                await conversation.StartConversationAsync();
                // Joins under the stored nickname, which is "" when no PersonSetting has been
                // saved.
                await conversationTranslator.JoinConversationAsync(conversation, Tools.GetPersonalInfo().NickName);
                // Joined runs before the microphone opens, so the history row and buttons exist
                // even if opening fails; SetMicrophone reports its own errors.
                Joined(conversation.ConversationId);
                await SetMicrophone(true);
            }
            catch (Exception ex)
            {
                // Any step of the sequence can land here; loadShow is cleared on both paths.
                ShowError(ex.Message);
            }
            loadShow = false;
        }

        /// <summary>
        /// Marks the meeting as joined: its history row, the buttons, and the status line.
        /// </summary>
        protected void Joined(string code)
        {
            metting_id = code;
            // A new connection is opened for each write and closed when the using block ends.
            using (SQLiteConnection cnn = new SQLiteConnection(Constants.dbPath))
            {
                cnn.Insert(new MettingHistoryHeader { Code = code, JoinTime = DateTime.Now });
            }
            isExit = false;
            createShow = false;
            exitShow = true;
            auShow = true;
            muteShow = true;
            // InitText appears as a line, but AddLine does not store it in the history.
            AddLine(Constants.InitText);
        }

        protected async Task SetMicrophone(bool open)
        {
            // Permission is checked only when opening; muting never asks.
            if (open && !await DependencyService.Get<IMicrophoneService>().GetPermissionAsync())
            {
                ShowError(Constants.MicrophoneDenied);
                return;
            }
            try
            {
                if (open)
                {
                    await conversationTranslator.StartTranscribingAsync();
                }
                else
                {
                    await conversationTranslator.StopTranscribingAsync();
                }
                // The buttons change only after the SDK call succeeds; on an exception they keep
                // their previous state.
                startShow = open;
                muteShow = !open;
            }
            catch (Exception ex)
            {
                ShowError(ex.Message);
            }
        }

        /// <summary>
        /// The utterance in lineLang (the speaker's own words when it is their language), after the
        /// speaker's name.
        /// </summary>
        string Line(ConversationTranslationResult result)
        {
            string text = result.Text;
            // For example, with lineLang "English" and a Chinese speaker, OriginalLang "zh-CN"
            // differs from "en-US", so the English translation is used. If no translation exists
            // for that language, the original text stays, and an English speaker's own words are
            // shown unchanged.
            if (result.OriginalLang != Tools.GetLanDic()[lineLang] && result.Translations.TryGetValue(ConvertTransDic(lineLang), out string translation))
            {
                text = translation;
            }
            speakerDic.TryGetValue(result.ParticipantId, out string name);
            // Before ParticipantsChanged has named a speaker, the line is the bare text.
            return string.IsNullOrEmpty(name) ? text : name + ": " + text;
        }

        void AddLine(string line)
        {
            transing_text = "";
            current_metting_text = line;
            // The transcript only grows; leaving the meeting does not clear it.
            metting_text += line + "\n";
            // The check compares whole strings, so a line exactly equal to InitText is never
            // stored.
            if (line != Constants.InitText)
            {
                using (SQLiteConnection cnn = new SQLiteConnection(Constants.dbPath))
                {
                    // Detail rows are linked to the header through metting_id, which holds the
                    // meeting code.
                    cnn.Insert(new MettingHistoryDetail { code = metting_id, CreateTime = DateTime.Now, Translate = line });
                }
            }
        }

        /// <summary>
        /// Leaves the meeting; the creator also ends it for everyone.
        /// </summary>
        public async Task ExitConversation()
        {
            // Set first, so the pages' timers stop even if leaving throws.
            isExit = true;
            try
            {
                await conversationTranslator.LeaveConversationAsync();
                // Joiners have no conversation object and only leave; the creator also ends and
                // disposes it.
                if (conversation != null)
                {
                    await conversation.EndConversationAsync();
                    conversation.Dispose();
                    conversation = null;
                    // metting_id is cleared only on this creator path.
                    metting_id = "";
                }
            }
            catch (Exception ex)
            {
                ShowError(ex.Message);
            }
            // The buttons are reset whether or not leaving succeeded.
            createShow = true;
            exitShow = false;
            auShow = false;
            startShow = false;
            muteShow = false;
        }
    }
}
