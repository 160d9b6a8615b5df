using System;
using System.IO;
using System.Linq;
using System.Text.Json.Nodes;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Microsoft.CognitiveServices.Speech;
using Microsoft.CognitiveServices.Speech.Audio;
using Microsoft.CognitiveServices.Speech.Transcription;
using Microsoft.AspNetCore.Builder;
using SmartConference.Const;
using SmartConference.Entity;
using SmartConference.Host;
using SmartConference.Server;
using SQLite;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SmartConference.Tests
{
    /// <summary>
    /// The app on the stand-in host, started as a person starts it, against the stand-in server.
    /// Each one starts from a new install: no database, no stored properties, the bundled server
    /// data.
    /// </summary>
    sealed class TestApp : IDisposable
    {
        static readonly string home = Path.Combine(Path.GetTempPath(), "smartconference-tests-" + Guid.NewGuid().ToString("N"));
        static readonly string serverData = Path.Combine(home, "server.json");
        static readonly string url;
        static WebApplication server;

        readonly StringWriter output = new StringWriter();
        AppHost host;
        int read;

        static TestApp()
        {
            // These settings are read once, when the app first touches Constants.
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", home);
            Environment.SetEnvironmentVariable("SMARTCONFERENCE_TRANSLATE_PASSWORD", "rotated");
            StartServer("http://127.0.0.1:0");
            url = server.Urls.First();
            Environment.SetEnvironmentVariable("SMARTCONFERENCE_SERVER", url);
        }

        static void StartServer(string address)
        {
            WebApplication created = ServerApp.Create(serverData, address);
            // Off the app's main loop, which a test thread may hold.
            Task.Run(() => created.StartAsync()).GetAwaiter().GetResult();
            server = created;
        }

        /// <summary>
        /// Runs action with the server down.
        /// </summary>
        public static void WithServerDown(Action action)
        {
            WebApplication running = server;
            Task.Run(() => running.StopAsync()).GetAwaiter().GetResult(); 
            try
            {
                action();
            }
            finally
            {
                StartServer(url);
            }
        }

        /// <summary>
        /// Changes the server's data file, which it reads on every request.
        /// </summary>
        public static void EditServer(Action<JsonObject> edit)
        {
            JsonObject data = JsonNode.Parse(File.ReadAllText(serverData)).AsObject();
            edit(data);
            File.WriteAllText(serverData, data.ToJsonString());
        }

        public TestApp(bool loggedIn = true, Action<JsonObject> server = null)
        {
            File.Copy(Path.Combine(AppContext.BaseDirectory, "data.json"), serverData, true);
            EditServer(data => data["translatePassword"] = "rotated");
            if (server != null)
            {
                EditServer(server);
            }
            foreach (string file in Directory.GetFiles(home, "SmartConference*"))
            {
                File.Delete(file);
            }
            if (loggedIn)
            {
                using (SQLiteConnection cnn = new SQLiteConnection(Constants.dbPath))
                {
                    cnn.CreateTable<UserInfo>();
                    cnn.Insert(new UserInfo { UserName = "demo" });
                }
            }
            Restart();
        }

        /// <summary>
        /// Ends the app and starts it again, keeping what it stored.
        /// </summary>
        public string Restart()
        {
            if (host != null)
            {
                Dispose();
            }
            host = new AppHost(output);
            host.Start(); 
            return Read();
        }

        /// <summary>
        /// Runs the host's commands and returns what they printed.
        /// </summary>
        public string Do(params string[] commands)
        {
            foreach (string command in commands)
            {
                host.Execute(command);
            }
            return Read();
        }

        string Read()
        {
            string all = output.ToString();
            string printed = all.Substring(read);
            read = all.Length;
            Assert.DoesNotContain("crash:", printed);
            return printed;
        }

        public static SQLiteConnection Database() => new SQLiteConnection(Constants.dbPath);

        /// <summary>
        /// The meeting code the page shows.
        /// </summary>
        public string MeetingCode() => Regex.Match(Do("show"), "txtMettingCode \"([A-Z]{5})\"").Groups[1].Value;

        /// <summary>
        /// A meeting hosted elsewhere (another phone), in Chinese, through the speech service.
        /// </summary>
        public static ConversationTranslator HostMeeting(out string code)
        {
            SpeechTranslationConfig config = SpeechTranslationConfig.FromSubscription(Constants.SpeechKey, Constants.SpeechRegion);
            config.SpeechRecognitionLanguage = "zh-CN";
            config.AddTargetLanguage("en");
            ConversationTranslator translator = new ConversationTranslator(AudioConfig.FromDefaultMicrophoneInput());
            // Off the host's main thread, which this test thread is.
            code = Task.Run(async () =>
            {
                Conversation conversation = await Conversation.CreateConversationAsync(config);
                await conversation.StartConversationAsync();
                await translator.JoinConversationAsync(conversation, "Host");
                return conversation.ConversationId;
            }).GetAwaiter().GetResult();
            return translator;
        }

        public void Dispose()
        {
            host.Quit();
            host.Dispose();
        }
    }
}
