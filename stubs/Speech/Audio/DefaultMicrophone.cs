// Stand-in for the Speech SDK: a plain, in-process stand-in of the speech service and microphone.
// This class exists only in this stand-in, not in the real SDK: it speaks into the default
// microphone, for the stand-in host's "say" command and for tests.
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace Microsoft.CognitiveServices.Speech.Audio
{
    public static class DefaultMicrophone
    {
        private static readonly object sync = new object();
        private static readonly List<Action<string>> listeners = new List<Action<string>>();
        private static Task lastUtterance = Task.CompletedTask;

        // Every current listener hears the utterance on a background thread, one utterance after
        // the other; the task completes once all the events of this utterance were raised.
        public static Task Say(string text)
        {
            if (string.IsNullOrWhiteSpace(text))
            {
                return Task.CompletedTask;
            }
            lock (sync)
            {
                lastUtterance = lastUtterance.ContinueWith(_ => Deliver(text.Trim()), CancellationToken.None,
                    TaskContinuationOptions.None, TaskScheduler.Default);
                return lastUtterance;
            }
        }

        internal static void Listen(Action<string> listener, bool on)
        {
            lock (sync)
            {
                listeners.Remove(listener);
                if (on)
                {
                    listeners.Add(listener);
                }
            }
        }

        // The in-progress text of an utterance: the first half of its words, at least one.
        internal static string Partial(string text)
        {
            string[] words = text.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
            return string.Join(" ", words, 0, Math.Max(1, words.Length / 2));
        }

        // Raises an event; a handler that throws does not stop delivery to the others.
        internal static void Raise<T>(EventHandler<T> handler, object sender, T args)
        {
            foreach (EventHandler<T> single in handler?.GetInvocationList() ?? new Delegate[0])
            {
                try
                {
                    single(sender, args);
                }
                catch (Exception)
                {
                }
            }
        }

        private static void Deliver(string text)
        {
            List<Action<string>> current;
            lock (sync)
            {
                current = new List<Action<string>>(listeners);
            }
            foreach (Action<string> listener in current)
            {
                listener(text);
            }
        }
    }
}
