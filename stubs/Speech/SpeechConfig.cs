// Stand-in for the Speech SDK: a plain, in-process stand-in of the speech service and microphone.
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Microsoft.CognitiveServices.Speech
{
    /// <summary>
    /// Only the key, region and recognition language are held here; the SDK class also has
    /// endpoint, output format and property settings.
    /// </summary>
    public class SpeechConfig
    {
        internal SpeechConfig()
        {
        }

        // Kept but not checked by the stand-in.
        internal string SubscriptionKey { get; set; }

        internal string Region { get; set; }

        public string SpeechRecognitionLanguage { get; set; }

        public static SpeechConfig FromSubscription(string subscriptionKey, string region)
        {
            return new SpeechConfig { SubscriptionKey = subscriptionKey, Region = region };
        }
    }

    public class SpeechTranslationConfig : SpeechConfig
    {
        private readonly List<string> targetLanguages = new List<string>();

        internal SpeechTranslationConfig()
        {
        }

        public ReadOnlyCollection<string> TargetLanguages => new List<string>(targetLanguages).AsReadOnly();

        public static new SpeechTranslationConfig FromSubscription(string subscriptionKey, string region)
        {
            return new SpeechTranslationConfig { SubscriptionKey = subscriptionKey, Region = region };
        }

        public void AddTargetLanguage(string language)
        {
            if (!targetLanguages.Contains(language))
            {
                targetLanguages.Add(language);
            }
        }
    }
}
