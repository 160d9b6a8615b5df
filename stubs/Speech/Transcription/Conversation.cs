// Stand-in for the Speech SDK: a plain, in-process stand-in of the speech service and microphone.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Microsoft.CognitiveServices.Speech.Transcription
{
    public class Conversation : IDisposable
    {
        // The in-process registry of conversations; its lock also guards every conversation and translator.
        internal static readonly Dictionary<string, Conversation> Registry = new Dictionary<string, Conversation>();
        private static readonly Random random = new Random();

        internal readonly List<ConversationTranslator> Members = new List<ConversationTranslator>();
        internal string Language;
        internal string[] TargetLanguages;
        internal bool Started;
        internal bool Ended;

        private Conversation()
        {
        }

        public string ConversationId { get; private set; }

        public static Task<Conversation> CreateConversationAsync(SpeechConfig speechConfig, string conversationId = null)
        {
            lock (Registry)
            {
                string id = conversationId;
                if (!string.IsNullOrEmpty(id) && Registry.ContainsKey(id))
                {
                    return Task.FromException<Conversation>(new InvalidOperationException($"Conversation '{id}' already exists."));
                }
                // Ids here are five random capital letters, retried until unused in this process's
                // registry, rather than codes handed out by the service.
                while (string.IsNullOrEmpty(id) || Registry.ContainsKey(id))
                {
                    id = new string(Enumerable.Range(0, 5).Select(i => (char)('A' + random.Next(26))).ToArray());
                }
                var conversation = new Conversation
                {
                    ConversationId = id,
                    Language = speechConfig.SpeechRecognitionLanguage,
                    TargetLanguages = (speechConfig as SpeechTranslationConfig)?.TargetLanguages.ToArray() ?? new string[0]
                };
                Registry[id] = conversation;
                return Task.FromResult(conversation);
            }
        }

        public Task StartConversationAsync()
        {
            lock (Registry)
            {
                Started = true;
            }
            return Task.CompletedTask;
        }

        public Task EndConversationAsync()
        {
            return Task.Run(() => End());
        }

        /// <summary>
        /// This does the same as EndConversationAsync here, though the SDK treats ending and
        /// deleting a conversation as separate calls.
        /// </summary>
        public Task DeleteConversationAsync()
        {
            return Task.Run(() => End());
        }

        public void Dispose()
        {
        }

        // Ends the conversation once: removes it and tells every joined translator.
        private void End()
        {
            ConversationTranslator[] members;
            lock (Registry)
            {
                if (Ended)
                {
                    return;
                }
                Ended = true;
                Registry.Remove(ConversationId);
                members = Members.ToArray();
                Members.Clear();
            }
            foreach (ConversationTranslator member in members)
            {
                member.OnConversationEnded(this);
            }
        }
    }
}
