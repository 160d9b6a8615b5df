// Stand-in for the Speech SDK: a plain, in-process stand-in of the speech service and microphone.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.CognitiveServices.Speech.Audio;

namespace Microsoft.CognitiveServices.Speech.Transcription
{
    public class ConversationTranslator : IDisposable
    {
        private readonly Action<string> listener;

        // Guarded by the lock of Conversation.Registry.
        private Conversation conversation;
        private Participant participant;
        private string language;
        private string sessionId;
        private bool transcribing;

        // Every AudioConfig of the stand-in, and null, is the default microphone.
        public ConversationTranslator(AudioConfig audioConfig = null)
        {
            listener = Hear;
        }

        /// <summary>
        /// These four are the only events here; the SDK translator also raises session started and
        /// stopped, conversation expiration and received text message events.
        /// </summary>
        public event EventHandler<ConversationTranslationEventArgs> Transcribing;

        public event EventHandler<ConversationTranslationEventArgs> Transcribed;

        public event EventHandler<ConversationTranslationCanceledEventArgs> Canceled;

        public event EventHandler<ConversationParticipantsChangedEventArgs> ParticipantsChanged;

        public Task JoinConversationAsync(Conversation conversation, string nickname)
        {
            return Task.Run(() => Join(conversation, conversation.ConversationId, nickname, conversation.Language));
        }

        public Task JoinConversationAsync(string conversationId, string nickname, string language)
        {
            return Task.Run(() => Join(null, conversationId, nickname, language));
        }

        public Task StartTranscribingAsync()
        {
            lock (Conversation.Registry)
            {
                if (conversation == null)
                {
                    return Task.FromException(new InvalidOperationException("Join a conversation first."));
                }
                transcribing = true;
                DefaultMicrophone.Listen(listener, true);
            }
            return Task.CompletedTask;
        }

        public Task StopTranscribingAsync()
        {
            lock (Conversation.Registry)
            {
                transcribing = false;
                DefaultMicrophone.Listen(listener, false);
            }
            return Task.CompletedTask;
        }

        public Task LeaveConversationAsync()
        {
            return Task.Run(() => Leave());
        }

        public void Dispose()
        {
            Leave();
        }

        // The host, who ended it, is only detached; the others are told the conversation has ended.
        internal void OnConversationEnded(Conversation ended)
        {
            ConversationTranslationCanceledEventArgs args = null;
            lock (Conversation.Registry)
            {
                if (conversation != ended)
                {
                    return;
                }
                if (!participant.IsHost)
                {
                    args = new ConversationTranslationCanceledEventArgs
                    {
                        SessionId = sessionId,
                        Result = Translate(ResultReason.Canceled, "", new string[0]),
                        Reason = CancellationReason.Error,
                        ErrorDetails = "The conversation has ended."
                    };
                }
                Remove();
            }
            if (args != null)
            {
                DefaultMicrophone.Raise(Canceled, this, args);
            }
        }

        // Joins as host with the conversation object, or as a participant by id; leaves a former one first.
        private void Join(Conversation host, string conversationId, string nickname, string lang)
        {
            ConversationTranslator[] others;
            ConversationTranslator[] members;
            Participant left;
            lock (Conversation.Registry)
            {
                Conversation.Registry.TryGetValue(conversationId ?? "", out Conversation found);
                if (found == null || (host != null && found != host))
                {
                    throw new InvalidOperationException($"Conversation '{conversationId}' was not found.");
                }
                if (!found.Started)
                {
                    throw new InvalidOperationException($"Conversation '{conversationId}' has not been started.");
                }
                left = participant;
                others = Remove();
                conversation = found;
                participant = new Participant { Id = Guid.NewGuid().ToString(), DisplayName = nickname, IsHost = host != null };
                language = lang;
                sessionId = Guid.NewGuid().ToString();
                found.Members.Add(this);
                members = found.Members.ToArray();
            }
            Notify(others, ParticipantChangedReason.LeftConversation, new List<Participant> { left });
            Notify(members, ParticipantChangedReason.JoinedConversation, members.Select(m => m.participant).ToList());
        }

        private void Leave()
        {
            ConversationTranslator[] others;
            Participant left;
            lock (Conversation.Registry)
            {
                left = participant;
                others = Remove();
            }
            Notify(others, ParticipantChangedReason.LeftConversation, new List<Participant> { left });
        }

        // Takes this translator out of its conversation and returns the others; the caller holds the lock.
        private ConversationTranslator[] Remove()
        {
            if (conversation == null)
            {
                return new ConversationTranslator[0];
            }
            conversation.Members.Remove(this);
            ConversationTranslator[] others = conversation.Members.ToArray();
            transcribing = false;
            DefaultMicrophone.Listen(listener, false);
            conversation = null;
            return others;
        }

        private static void Notify(ConversationTranslator[] members, ParticipantChangedReason reason, List<Participant> participants)
        {
            foreach (ConversationTranslator member in members)
            {
                var args = new ConversationParticipantsChangedEventArgs { SessionId = member.sessionId, Reason = reason, Participants = participants.AsReadOnly() };
                DefaultMicrophone.Raise(member.ParticipantsChanged, member, args);
            }
        }

        // An utterance of this translator's speaker goes to every participant, the speaker included.
        private void Hear(string text)
        {
            ConversationTranslator[] members;
            ConversationTranslationResult partial;
            ConversationTranslationResult final;
            lock (Conversation.Registry)
            {
                if (!transcribing || conversation == null)
                {
                    return;
                }
                members = conversation.Members.ToArray();
                // Each utterance gives every member one Transcribing result built from half its
                // words and then one Transcribed, where the service streams several interim
                // results.
                partial = Translate(ResultReason.TranslatingSpeech, DefaultMicrophone.Partial(text), conversation.TargetLanguages);
                final = Translate(ResultReason.TranslatedSpeech, text, conversation.TargetLanguages);
            }
            foreach (ConversationTranslator member in members)
            {
                var args = new ConversationTranslationEventArgs { SessionId = member.sessionId, Result = partial };
                DefaultMicrophone.Raise(member.Transcribing, member, args);
            }
            foreach (ConversationTranslator member in members)
            {
                var args = new ConversationTranslationEventArgs { SessionId = member.sessionId, Result = final };
                DefaultMicrophone.Raise(member.Transcribed, member, args);
            }
        }

        // A result of this translator's speaker; a translation is the text tagged with the target language code.
        private ConversationTranslationResult Translate(ResultReason reason, string text, string[] targets)
        {
            return new ConversationTranslationResult
            {
                Reason = reason,
                Text = text,
                Translations = targets.ToDictionary(code => code, code => "[" + code + "] " + text),
                ParticipantId = participant.Id,
                OriginalLang = language
            };
        }
    }
}
