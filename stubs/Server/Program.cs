// Stand-in for the app's backend: a plain local server (see ServerApp).
using SmartConference.Server;

string url = "http://127.0.0.1:5080";
string dataPath = Path.Combine(
    Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "SmartConference", "server-data.json");

for (int i = 0; i + 1 < args.Length; i++)
{
    if (args[i] == "--urls")
    {
        url = args[++i];
    }
    else if (args[i] == "--data")
    {
        dataPath = args[++i];
    }
}

var app = ServerApp.Create(dataPath, url);
Console.WriteLine("server listening on " + url + ", data " + dataPath);
app.Run();
