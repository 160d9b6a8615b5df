// Stand-in for the Speech SDK: a plain, in-process stand-in of the speech service and microphone.
using System;
using System.Threading.Tasks;
using Microsoft.CognitiveServices.Speech.Audio;

namespace Microsoft.CognitiveServices.Speech
{
    public class SpeechRecognizer : IDisposable
    {
        private readonly SpeechConfig config;
        private readonly Action<string> listener;
        private volatile string sessionId;

        // Every AudioConfig of the stand-in is the default microphone.
        public SpeechRecognizer(SpeechConfig speechConfig, AudioConfig audioConfig)
        {
            config = speechConfig ?? throw new ArgumentNullException(nameof(speechConfig));
            listener = Hear;
        }

        public event EventHandler<SpeechRecognitionEventArgs> Recognizing;

        public event EventHandler<SpeechRecognitionEventArgs> Recognized;

        public event EventHandler<SpeechRecognitionCanceledEventArgs> Canceled;

        public Task StartContinuousRecognitionAsync()
        {
            // With no language set this cancels with an error, whereas the Speech SDK then
            // recognizes in its default, en-US.
            if (string.IsNullOrEmpty(config.SpeechRecognitionLanguage))
            {
                var args = new SpeechRecognitionCanceledEventArgs
                {
                    SessionId = Guid.NewGuid().ToString(),
                    Result = new SpeechRecognitionResult { Reason = ResultReason.Canceled },
                    Reason = CancellationReason.Error,
                    ErrorDetails = "The recognition language is not set."
                };
                return Task.Run(() => DefaultMicrophone.Raise(Canceled, this, args));
            }
            sessionId = sessionId ?? Guid.NewGuid().ToString();
            DefaultMicrophone.Listen(listener, true);
            return Task.CompletedTask;
        }

        public Task StopContinuousRecognitionAsync()
        {
            DefaultMicrophone.Listen(listener, false);
            sessionId = null;
            return Task.CompletedTask;
        }

        public void Dispose()
        {
            StopContinuousRecognitionAsync();
        }

        private void Hear(string text)
        {
            string session = sessionId;
            if (session == null)
            {
                return;
            }
            // One Recognizing event with half the words comes before each Recognized, where the
            // service sends a series of growing interim results.
            var partial = new SpeechRecognitionResult { Reason = ResultReason.RecognizingSpeech, Text = DefaultMicrophone.Partial(text) };
            DefaultMicrophone.Raise(Recognizing, this, new SpeechRecognitionEventArgs { SessionId = session, Result = partial });
            var final = new SpeechRecognitionResult { Reason = ResultReason.RecognizedSpeech, Text = text };
            DefaultMicrophone.Raise(Recognized, this, new SpeechRecognitionEventArgs { SessionId = session, Result = final });
        }
    }
}
