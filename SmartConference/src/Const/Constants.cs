using System;
using System.IO;

namespace SmartConference.Const
{
    public static class Constants
    {
        /// <summary>
        /// The backend's address is a setting: SMARTCONFERENCE_SERVER when set, else the server the
        /// app was built for.
        /// </summary>
        public static readonly string Server = (Environment.GetEnvironmentVariable("SMARTCONFERENCE_SERVER") ?? "http://203.0.113.10:8080").TrimEnd('/');

        public static readonly string ClientAuthURL = Server + "/api/login";
        public static readonly string RegisterURL = Server + "/api/register";
        public static readonly string GetMeetingRoom = Server + "/api/getMeetingRoom";
        public static readonly string GetAppConfig = Server + "/api/getAppConfig";
        public static readonly string TranslateURL = Server + "/api/translate";
        public static readonly string PptURL = Server + "/ppt";
        public static readonly string ChatURL = Server + "/v1/chat/completions";

        /// <summary>
        /// The translate API's password is a setting: SMARTCONFERENCE_TRANSLATE_PASSWORD when set,
        /// else the one the server was set up with.
        /// </summary>
        public static readonly string TranslatePassword = Environment.GetEnvironmentVariable("SMARTCONFERENCE_TRANSLATE_PASSWORD") ?? "password_to_login";

        public const string ChatKey = "sk-local-stand-in";
        public const string ChatModel = "gpt-3.5-turbo";
        public const string SpeechKey = "speech_key";
        public const string SpeechRegion = "eastasia";
        public const string ApplicationId = "00000000-0000-0000-0000-000000000000";

        public static readonly string dbPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "SmartConference.db3");

        /// <summary>
        /// Log in first when no user is stored.
        /// </summary>
        public const bool isL = true;

        public const string appname = "SmartConference";
        public const string dllVer = "1.0.0";
        public const string lanKey = "LANGUAGE";
        public const string AuthKey = "AuthInfo";
        public const string PersonKey = "PersonSetting";
        public const string timerKey = "timerKey";
        public const string timerWebKey = "timerWebKey";
        public const string NetWorkError = "Network error, please try again later.";
        public const string MicrophoneDenied = "Microphone permission is denied.";
        public const string NoMeetingCode = "Please enter the meeting code.";
        public const string InitText = "Listening, please speak.";
        public const double Medium = 18;
    }
}
