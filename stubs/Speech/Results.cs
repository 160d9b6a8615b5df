// Stand-in for the Speech SDK: a plain, in-process stand-in of the speech service and microphone.
using System;
using System.Collections.Generic;

namespace Microsoft.CognitiveServices.Speech
{
    /// <summary>
    /// Only some of the Speech SDK's reasons are kept, at the same numbers; the SDK also has
    /// intent, synthesis and other values.
    /// </summary>
    public enum ResultReason
    {
        NoMatch = 0,
        Canceled = 1,
        RecognizingSpeech = 2,
        RecognizedSpeech = 3,
        TranslatingSpeech = 6,
        TranslatedSpeech = 7
    }

    /// <summary>
    /// The SDK also has CancelledByUser.
    /// </summary>
    public enum CancellationReason
    {
        Error = 1,
        EndOfStream = 2
    }

    public class RecognitionResult
    {
        internal RecognitionResult()
        {
        }

        public string ResultId { get; } = Guid.NewGuid().ToString();

        public ResultReason Reason { get; internal set; }

        public string Text { get; internal set; } = "";
    }

    public class SpeechRecognitionResult : RecognitionResult
    {
        internal SpeechRecognitionResult()
        {
        }
    }

    public class TranslationRecognitionResult : SpeechRecognitionResult
    {
        internal TranslationRecognitionResult()
        {
        }

        public IReadOnlyDictionary<string, string> Translations { get; internal set; } = new Dictionary<string, string>();
    }

    public class SessionEventArgs : EventArgs
    {
        internal SessionEventArgs()
        {
        }

        public string SessionId { get; internal set; }
    }

    public class RecognitionEventArgs : SessionEventArgs
    {
        internal RecognitionEventArgs()
        {
        }
    }

    public class SpeechRecognitionEventArgs : RecognitionEventArgs
    {
        internal SpeechRecognitionEventArgs()
        {
        }

        public SpeechRecognitionResult Result { get; internal set; }
    }

    public class SpeechRecognitionCanceledEventArgs : SpeechRecognitionEventArgs
    {
        internal SpeechRecognitionCanceledEventArgs()
        {
        }

        public CancellationReason Reason { get; internal set; }

        public string ErrorDetails { get; internal set; }
    }
}
