/*
 * Builds a chat-completion request and posts it as JSON through the shared
 * HttpClientObject.client, with a bearer header, then returns the text of the first choice. The
 * request has two messages: a system message that sets the task and names the answer language, and
 * a user message that carries the meeting text unchanged.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json;
using SmartConference.Const;
using SmartConference.Model;

namespace SmartConference.Service
{
    public class ChatGPTService
    {
        /// <summary>
        /// Asks the chat model for the minutes of the meeting's lines, written in lang. Never
        /// throws: a failure comes back as a message the page shows instead.
        /// </summary>
        public async Task<string> getMeetingMinute(string content, string lang)
        {
            // The meeting text goes in as its own user message, so nothing in it is mixed into the
            // instruction that names the language.
            ChatRequest request = new ChatRequest
            {
                model = Constants.ChatModel,
                messages = new List<ChatMessage>
                {
                    new ChatMessage { role = "system", content = "You write the minutes of a meeting from its transcript. Answer in " + lang + "." },
                    new ChatMessage { role = "user", content = content }
                }
            };
            try
            {
                // Each call builds and disposes its own request message, so the Authorization
                // header set here belongs to this call only and never becomes a default on the
                // shared client.
                using (HttpRequestMessage message = new HttpRequestMessage(HttpMethod.Post, Constants.ChatURL))
                {
                    message.Headers.Authorization = new AuthenticationHeaderValue("Bearer", Constants.ChatKey);
                    message.Content = new StringContent(JsonConvert.SerializeObject(request), Encoding.UTF8, "application/json");
                    HttpResponseMessage response = await HttpClientObject.client.SendAsync(message);
                    if (!response.IsSuccessStatusCode)
                    {
                        // A non-success reply gives a message with its numeric status, for example
                        // "(429)", and the body is not read.
                        return "The minutes could not be generated (" + (int)response.StatusCode + ").";
                    }
                    ChatResponse answer = JsonConvert.DeserializeObject<ChatResponse>(await response.Content.ReadAsStringAsync());
                    // Only the first choice is used; an empty choices list or a body that
                    // deserializes to null throws here and becomes the message below.
                    return answer.choices[0].message.content;
                }
            }
            catch (Exception ex)
            {
                return "The minutes could not be generated: " + ex.Message;
            }
        }
    }
}
