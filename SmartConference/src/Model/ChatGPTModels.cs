/*
 * Plain JSON shapes whose lower-case property names match the wire fields. A request carries the
 * model and message list, and an answer carries choices, each holding one message.
 */
using System.Collections.Generic;

namespace SmartConference.Model
{
    /// <summary>
    /// Request and answer of the OpenAI-style chat completions API.
    /// </summary>
    public class ChatRequest
    {
        public string model { get; set; }
        public List<ChatMessage> messages { get; set; }
    }

    public class ChatMessage
    {
        public string role { get; set; }
        public string content { get; set; }
    }

    public class ChatResponse
    {
        public List<ChatChoice> choices { get; set; }
    }

    public class ChatChoice
    {
        public ChatMessage message { get; set; }
    }
}
