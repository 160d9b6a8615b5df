// Stand-in for the app's backend: a plain local server. Translation and the chat
// model cannot be had here, so those endpoints compute their answers from the input.
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.RegularExpressions;

namespace SmartConference.Server;

public static class ServerApp
{
    // A 1x1 white PNG, the placeholder for the current presentation slide.
    private const string BlankPng =
        "iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAIAAACQd1PeAAAADElEQVR42mP4//8/AAX+Av4zEpUUAAAAAElFTkSuQmCC";

    private static readonly JsonSerializerOptions Compact = new JsonSerializerOptions
    {
        Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping
    };

    private static readonly JsonSerializerOptions Indented = new JsonSerializerOptions
    {
        Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping,
        WriteIndented = true
    };

    public static WebApplication Create(string dataPath, string url)
    {
        if (!File.Exists(dataPath))
        {
            string folder = Path.GetDirectoryName(Path.GetFullPath(dataPath));
            Directory.CreateDirectory(folder);
            File.Copy(Path.Combine(AppContext.BaseDirectory, "data.json"), dataPath);
        }

        var builder = WebApplication.CreateBuilder();
        builder.Logging.SetMinimumLevel(LogLevel.Warning);
        builder.WebHost.UseUrls(url);
        var app = builder.Build();

        var gate = new object();
        JsonObject Read()
        {
            lock (gate)
            {
                return JsonNode.Parse(File.ReadAllText(dataPath)).AsObject();
            }
        }

        app.MapPost("/api/login", async (HttpRequest request) =>
        {
            var form = await ReadForm(request);
            var users = Read()["users"]?.AsArray() ?? new JsonArray();
            bool ok = users.Any(u => Str(u, "username") == form["username"].ToString()
                && Str(u, "password") == form["password"].ToString());
            return ok ? Reply("200", "Login succeeded.") : Reply("401", "Wrong user name or password.");
        });

        app.MapPost("/api/register", async (HttpRequest request) =>
        {
            var form = await ReadForm(request);
            string username = form["username"].ToString();
            string password = form["password"].ToString();
            if (string.IsNullOrWhiteSpace(username) || string.IsNullOrWhiteSpace(password))
            {
                return Reply("400", "User name and password are required.");
            }
            if (password != form["confirm"].ToString())
            {
                return Reply("400", "The passwords do not match.");
            }
            lock (gate)
            {
                var data = JsonNode.Parse(File.ReadAllText(dataPath)).AsObject();
                if (data["users"] is not JsonArray users)
                {
                    users = new JsonArray();
                    data["users"] = users;
                }
                if (users.Any(u => Str(u, "username") == username))
                {
                    return Reply("409", "The user name is already taken.");
                }
                users.Add(new JsonObject
                {
                    ["username"] = username,
                    ["password"] = password,
                    ["phone"] = form["phone"].ToString(),
                    ["nickname"] = form["nickname"].ToString()
                });
                File.WriteAllText(dataPath, data.ToJsonString(Indented));
            }
            return Reply("200", "Registration succeeded.");
        });

        app.MapPost("/api/getAppConfig", async (HttpRequest request) =>
        {
            var form = await ReadForm(request);
            string name = form["name"].ToString();
            var configs = Read()["configs"] as JsonObject ?? new JsonObject();
            var match = configs.FirstOrDefault(c => string.Equals(c.Key, name, StringComparison.OrdinalIgnoreCase));
            string body = "";
            if (match.Value is JsonObject config)
            {
                // The app wraps the members in braces itself.
                string json = config.ToJsonString(Compact);
                body = json.Substring(1, json.Length - 2);
            }
            return Results.Text(body, "text/plain");
        });

        app.MapPost("/api/translate", async (HttpRequest request) =>
        {
            var body = await ReadJson(request);
            if (Str(body, "passw") != Str(Read(), "translatePassword"))
            {
                return Results.StatusCode(403);
            }
            string text = Str(body, "from_text");
            string lang = Str(body, "to_lang");
            if (string.IsNullOrEmpty(text) || string.IsNullOrEmpty(lang))
            {
                return Json(new JsonObject { ["Error"] = true, ["ErrorType"] = "from_text and to_lang are required." });
            }
            return Json(new JsonObject { ["Error"] = false, ["translated_text"] = "[" + lang + "] " + text });
        });

        app.MapPost("/v1/chat/completions", async (HttpRequest request) =>
        {
            string key = Str(Read(), "chatKey");
            if (request.Headers.Authorization.ToString() != "Bearer " + key)
            {
                // Only message is set in the error object, which OpenAI's API also fills with type
                // and code.
                return Json(new JsonObject { ["error"] = new JsonObject { ["message"] = "Invalid API key." } }, 401);
            }
            var body = await ReadJson(request);
            if (body?["messages"] is not JsonArray messages)
            {
                // A body without a messages array gets a bare 400 here, while OpenAI answers with
                // an error object.
                return Results.StatusCode(400);
            }
            // The reply lacks the created and usage members of an OpenAI chat completion, and
            // model is echoed from the request.
            return Json(new JsonObject
            {
                ["id"] = "chatcmpl-" + Guid.NewGuid().ToString("N"),
                ["object"] = "chat.completion",
                ["model"] = body["model"]?.DeepClone(),
                ["choices"] = new JsonArray(new JsonObject
                {
                    ["index"] = 0,
                    ["message"] = new JsonObject { ["role"] = "assistant", ["content"] = WriteMinutes(messages) },
                    ["finish_reason"] = "stop"
                })
            });
        });

        app.MapGet("/ppt", () => Results.Bytes(Convert.FromBase64String(BlankPng), "image/png"));

        return app;
    }

    // The stand-in "model": lists the meeting lines under a heading in the asked language.
    private static string WriteMinutes(JsonArray messages)
    {
        var system = messages.FirstOrDefault(m => Str(m, "role") == "system");
        var user = messages.LastOrDefault(m => Str(m, "role") == "user");
        // Unlike a real chat model, this takes the language from a trailing "Answer in ..." in the
        // system message, so "Answer in French." gives French and no match gives English. It then
        // copies each non-blank, trimmed user line under a heading with the line count.
        var found = Regex.Match(Str(system, "content").Trim(), @"Answer in (.+?)\.?$");
        string language = found.Success ? found.Groups[1].Value.Trim() : "English";
        var lines = Str(user, "content").Split('\n')
            .Select(l => l.Trim())
            .Where(l => l.Length > 0)
            .ToList();

        var answer = new List<string> { "Meeting minutes (" + language + ")", "Lines: " + lines.Count };
        if (lines.Count == 0)
        {
            answer.Add("- No discussion was recorded.");
        }
        answer.AddRange(lines.Select(l => "- " + l));
        return string.Join("\n", answer);
    }

    private static IResult Reply(string code, string msg)
    {
        return Json(new JsonObject { ["code"] = code, ["msg"] = msg });
    }

    private static IResult Json(JsonNode node, int status = 200)
    {
        return Results.Text(node.ToJsonString(Compact), "application/json", System.Text.Encoding.UTF8, status);
    }

    private static async Task<IFormCollection> ReadForm(HttpRequest request)
    {
        return request.HasFormContentType ? await request.ReadFormAsync() : FormCollection.Empty;
    }

    // Returns null when the body is not a JSON object.
    private static async Task<JsonObject> ReadJson(HttpRequest request)
    {
        try
        {
            return (await JsonNode.ParseAsync(request.Body)) as JsonObject;
        }
        catch (JsonException)
        {
            return null;
        }
    }

    private static string Str(JsonNode node, string name)
    {
        return node is JsonObject obj && obj[name] is JsonValue value && value.TryGetValue(out string text) ? text : "";
    }
}
