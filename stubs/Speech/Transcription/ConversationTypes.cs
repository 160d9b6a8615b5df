// Stand-in for the Speech SDK: a plain, in-process stand-in of the speech service and microphone.
using System.Collections.Generic;

namespace Microsoft.CognitiveServices.Speech.Transcription
{
    /// <summary>
    /// Plain data holders for conversation translation events and participants; their properties
    /// are set only inside the assembly and carry no behaviour.
    /// </summary>
    public enum ParticipantChangedReason
    {
        JoinedConversation = 0,
        LeftConversation = 1,
        Updated = 2
    }

    public class Participant
    {
        internal Participant()
        {
        }

        public string Id { get; internal set; }

        public string DisplayName { get; internal set; }

        public bool IsHost { get; internal set; }
    }

    public class ConversationTranslationResult : TranslationRecognitionResult
    {
        internal ConversationTranslationResult()
        {
        }

        public string ParticipantId { get; internal set; }

        public string OriginalLang { get; internal set; }
    }

    public class ConversationTranslationEventArgs : RecognitionEventArgs
    {
        internal ConversationTranslationEventArgs()
        {
        }

        public ConversationTranslationResult Result { get; internal set; }
    }

    public class ConversationTranslationCanceledEventArgs : ConversationTranslationEventArgs
    {
        internal ConversationTranslationCanceledEventArgs()
        {
        }

        public CancellationReason Reason { get; internal set; }

        public string ErrorDetails { get; internal set; }
    }

    public class ConversationParticipantsChangedEventArgs : SessionEventArgs
    {
        internal ConversationParticipantsChangedEventArgs()
        {
        }

        public ParticipantChangedReason Reason { get; internal set; }

        public IReadOnlyList<Participant> Participants { get; internal set; }
    }
}
