// Stand-ins for the Android head's platform services (SmartConference.Droid's Environment,
// ToastMessage, MainActivity and the Android implementations), reporting to this host.
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using Microsoft.Identity.Client;
using Newtonsoft.Json;
using SmartConference.Services;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace SmartConference.Host
{
    class OrientationService : IOrientationService
    {
        public bool IsLandscape { get; private set; }

        public void Landscape() => IsLandscape = true;

        public void Portrait() => IsLandscape = false;
    }

    /// <summary>
    /// Asks for the record-audio permission as Android does, until it is granted; `answer Allow`
    /// or `answer Deny` completes the request through OnRequestPermissionResult.
    /// </summary>
    class MicrophoneService : IMicrophoneService
    {
        readonly AppHost host;
        TaskCompletionSource<bool> request;
        bool granted;

        public MicrophoneService(AppHost host)
        {
            this.host = host;
        }

        public Task<bool> GetPermissionAsync()
        {
            if (granted)
            {
                return Task.FromResult(true);
            }
            request = new TaskCompletionSource<bool>();
            host.Ask("permission: Allow SmartConference to record audio? [Allow/Deny]", answer => OnRequestPermissionResult(answer == "Allow"));
            return request.Task;
        }

        public void OnRequestPermissionResult(bool isGranted)
        {
            granted = isGranted;
            TaskCompletionSource<bool> pending = request;
            request = null;
            pending?.SetResult(isGranted);
        }
    }

    class EnvironmentService : IEnvironment
    {
        public bool IsFullScreen { get; private set; }

        public void SetFullScreen() => IsFullScreen = true;

        public void ClearFullScreen() => IsFullScreen = false;

        public void SetStatusBarColor(System.Drawing.Color color, bool darkStatusBarTint)
        {
        }
    }

    class ToastService : IToast
    {
        readonly AppHost host;

        public ToastService(AppHost host)
        {
            this.host = host;
        }

        public void ToastShow(string message) => host.Print("toast: " + message);
    }

    class PlatformService : SmartConference.Services.IPlatform
    {
        public IPublicClientApplication GetIdentityClient(string applicationId) =>
            PublicClientApplicationBuilder.Create(applicationId).WithRedirectUri($"msal{applicationId}://auth").Build();
    }

    /// <summary>
    /// Keeps Application.Properties in a file beside the app's database.
    /// </summary>
    class PropertiesFile : IDeserializer
    {
        public static readonly string Path = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "SmartConference.properties.json");

        public Task<IDictionary<string, object>> DeserializePropertiesAsync()
        {
            // Values come back as the types Json.NET picks for object, such as a whole number as
            // long and a nested object as JObject, whereas the Xamarin.Forms Android deserializer
            // uses DataContractSerializer and returns the stored types.
            IDictionary<string, object> properties = File.Exists(Path)
                ? JsonConvert.DeserializeObject<Dictionary<string, object>>(File.ReadAllText(Path))
                : new Dictionary<string, object>();
            return Task.FromResult(properties);
        }

        public Task SerializePropertiesAsync(IDictionary<string, object> properties)
        {
            File.WriteAllText(Path, JsonConvert.SerializeObject(properties));
            return Task.CompletedTask;
        }
    }

    class SystemResources : ISystemResourcesProvider
    {
        /// <summary>
        /// This gives an empty dictionary, so Device.Styles keys find nothing here, while the
        /// Xamarin.Forms Android provider fills it with the platform's text styles.
        /// </summary>
        public IResourceDictionary GetSystemResources() => new ResourceDictionary();
    }
}
