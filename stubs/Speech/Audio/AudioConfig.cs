// Stand-in for the Speech SDK: a plain, in-process stand-in of the speech service and microphone.
using System;

namespace Microsoft.CognitiveServices.Speech.Audio
{
    // The only audio input of the stand-in is the default microphone (see DefaultMicrophone).
    public class AudioConfig : IDisposable
    {
        internal AudioConfig()
        {
        }

        public static AudioConfig FromDefaultMicrophoneInput()
        {
            return new AudioConfig();
        }

        public void Dispose()
        {
        }
    }
}
