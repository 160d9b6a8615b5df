/*
 * Wraps the app's HTTP calls to a translation service and to login, registration, meeting-room and
 * configuration endpoints, all with URLs taken from Constants. Translate posts a RequestModel as
 * JSON through one static HttpClient. It turns every failure into a ResponseModel with Error set
 * and a message in ErrorType. The other methods post form-encoded fields through a new
 * GZip-enabled HttpClient per call and block on the task results. They either return the raw body
 * or deserialize it with Json.NET, and they turn exceptions into fallback values instead of
 * throwing.
 */
using System;
using System.Net;
using System.Net.Http;
using Newtonsoft.Json;
using System.Text;
using System.Threading.Tasks;
using Xamarin.Essentials;
using System.Collections.Generic;
using Xamarin.Forms;
using SmartConference.Entity;
using SmartConference.Const;
using SmartConference.Helpers;

namespace SmartConference
{

    public static class HttpClientObject
    {
        /// <summary>
        /// Every ApiCall copies this reference into its client field, so each Translate call reuses
        /// this one client.
        /// </summary>
        public static HttpClient client = new HttpClient();

    }

    /// <summary>
    /// Result of Translate: either deserialized from the server body, or built locally with Error
    /// true and a message in ErrorType.
    /// </summary>
    public class ResponseModel
    {
        public bool Error { get; set; }
        public string ErrorType { get; set; }
        /// <summary>
        /// No attribute renames this property, so the snake-case name is the JSON key Json.NET
        /// reads.
        /// </summary>
        public string translated_text { get; set; }

    }

    /// <summary>
    /// Serialized as the Translate body; Json.NET writes public properties and public fields, so
    /// the JSON has from_text, to_lang and passw keys.
    /// </summary>
    public class RequestModel
    {
        public string from_text { get; set; }
        public string to_lang { get; set; }

        /// <summary>
        /// The field initializer runs for each instance, so every request carries
        /// Constants.TranslatePassword.
        /// </summary>
        public string passw = Constants.TranslatePassword;

        public RequestModel(string from_text, string to_lang)
        {
            this.from_text = from_text;
            this.to_lang = to_lang;
        }
    }

    public class ApiCall : IDisposable
    {
        public RequestModel request { get; set; }

        public string url = Constants.TranslateURL;
        public HttpClient client = HttpClientObject.client;

        /// <summary>
        /// Leaves request null; the form-based methods below never read it.
        /// </summary>
        public ApiCall() { }
        public ApiCall(string from_text, string to_lang)
        {
            this.request = new RequestModel(from_text, to_lang);
        }

        public async Task<ResponseModel> Translate()
        {
            // Returned, with ErrorType filled in, on every failure branch; the success branch
            // returns a freshly deserialized object instead, whose Error is false unless the body
            // sets it.
            ResponseModel error_return = new ResponseModel();
            error_return.Error = true;

            // Only NetworkAccess.Internet passes; ConstrainedInternet, Local, None and Unknown all
            // get the no-connection message.
            if(Connectivity.NetworkAccess == NetworkAccess.Internet)
            {
                StringContent content = new StringContent(JsonConvert.SerializeObject(request), Encoding.UTF8, "application/json");

                try
                {
                    var response = await client.PostAsync(url, content);

                    if (response.IsSuccessStatusCode)
                    {
                        // A body that is not valid JSON throws here and is reported by the catch
                        // below as a sending error, not as a server error.
                        return JsonConvert.DeserializeObject<ResponseModel>(await response.Content.ReadAsStringAsync());
                    }
                    
                    else
                    {
                        error_return.ErrorType = "Unknown error occurred from the server";
                        return error_return;
                    }
                }
                catch
                {
                    error_return.ErrorType = "Error occured while sending a request to the server";
                    return error_return;
                };
            }
            else
            {
                error_return.ErrorType = "No internet Connection!";
                return error_return;
            }
            
        }

        /// <summary>
        /// Blocks on .Result instead of awaiting. The HTTP status is not checked, so the body of
        /// any reply is stored and parsed. Any exception yields code "401" with
        /// Constants.NetWorkError.
        /// </summary>
        public LoginResult LoginValidate(string userName,string pwd) 
        {
            string loginUrl = Constants.ClientAuthURL;
            LoginResult loginResult = new LoginResult();


            var auth = new Dictionary<string, string>
            {
                { "username", userName },
                { "password", pwd },
                { "version", "1.0.0" }
            };


            FormUrlEncodedContent content = new FormUrlEncodedContent(auth);


            // Lets GZip-compressed replies reach ReadAsStringAsync as plain text.
            HttpClientHandler handler = new HttpClientHandler
            {
                AutomaticDecompression = DecompressionMethods.GZip
            };


            try
            {
                // HttpClient(handler) disposes the handler along with the client when the using
                // block ends, which is why a new handler is built for each call.
                using (var client = new HttpClient(handler))
                {
                    var resp = client.PostAsync(loginUrl, content);
                    var result = resp.Result.Content.ReadAsStringAsync();
                    var r = result.Result;

                    // Stored before deserialization, so a body that fails to parse is still kept
                    // under AuthKey even though the caller receives the 401 fallback.
                    Xamarin.Forms.Application.Current.Properties[Constants.AuthKey] = r;

                    loginResult = JsonConvert.DeserializeObject<LoginResult>(r);
                    return loginResult;
                }
            }
            catch (Exception)
            {
                loginResult.code = "401";
                loginResult.msg = Constants.NetWorkError;

                return loginResult;
            }
        }


        /// <summary>
        /// Same flow as LoginValidate: nickname repeats username and dept is a fixed form value.
        /// The reply overwrites whatever LoginValidate stored under the same AuthKey.
        /// </summary>
        public LoginResult Register(string username, string password, string confirm, string phone)
        {
            string registerUrl = Constants.RegisterURL;
            LoginResult loginResult = new LoginResult();


            var auth = new Dictionary<string, string>
            {
                { "username", username },
                { "password", password },
                { "confirm", confirm },
                { "phone", phone },
                { "dept", "13" },
                { "nickname", username }

            };


            FormUrlEncodedContent content = new FormUrlEncodedContent(auth);


            HttpClientHandler handler = new HttpClientHandler
            {
                AutomaticDecompression = DecompressionMethods.GZip
            };


            try
            {
                using (var client = new HttpClient(handler))
                {
                    var resp = client.PostAsync(registerUrl, content);
                    var result = resp.Result.Content.ReadAsStringAsync();
                    var r = result.Result;

                    Xamarin.Forms.Application.Current.Properties[Constants.AuthKey] = r;

                    loginResult = JsonConvert.DeserializeObject<LoginResult>(r);
                    return loginResult;
                }
            }
            catch (Exception)
            {
                loginResult.code = "401";
                loginResult.msg = Constants.NetWorkError;

                return loginResult;
            }
        }


        /// <summary>
        /// Returns the raw body unparsed, or an empty string on any exception, so callers cannot
        /// tell an empty reply from a failure.
        /// </summary>
        public string getMettingCode()
        {
            string meetingRoomUrl = Constants.GetMeetingRoom;


            var form = new Dictionary<string, string>
            {
                { "version", "1.0.0" }
            };


            FormUrlEncodedContent content = new FormUrlEncodedContent(form);


            HttpClientHandler handler = new HttpClientHandler
            {
                AutomaticDecompression = DecompressionMethods.GZip
            };


            try
            {
                using (var client = new HttpClient(handler))
                {
                    var resp = client.PostAsync(meetingRoomUrl, content);
                    var result = resp.Result.Content.ReadAsStringAsync();
                    var r = result.Result;

                    return r;
                }
            }
            catch (Exception)
            {
                return "";
            }
        }

        public AppConfig getAppConfig()
        {
            string configUrl = Constants.GetAppConfig;

            // A missing organization gets a platform default only on iOS and Android; on other
            // platforms the value is sent as read.
            PersonSetting personSetting = Tools.GetPersonalInfo();
            if (string.IsNullOrEmpty(personSetting.Organization))
            {
                if (DeviceInfo.Platform == DevicePlatform.iOS)
                {
                    personSetting.Organization = "IOS_DEFAULT";
                }
                else if (DeviceInfo.Platform == DevicePlatform.Android)
                {
                    personSetting.Organization = "AN_DEFAULT";
                }
            }

            // The name is upper-cased, then trimmed, so " east " is sent as "EAST".
            var form = new Dictionary<string, string>
            {
                { "version", "1.0.0" },
                { "name", personSetting.Organization.ToUpper().Trim() }
            };


            FormUrlEncodedContent content = new FormUrlEncodedContent(form);


            HttpClientHandler handler = new HttpClientHandler
            {
                AutomaticDecompression = DecompressionMethods.GZip
            };


            try
            {
                using (var client = new HttpClient(handler))
                {
                    var resp = client.PostAsync(configUrl, content);
                    var result = resp.Result.Content.ReadAsStringAsync();
                    var r = result.Result;
                    // An empty body on iOS yields a config carrying only Constants.dllVer. On
                    // other platforms it becomes "{}", which deserializes to an AppConfig with
                    // default members.
                    if(r == "" && DeviceInfo.Platform == DevicePlatform.iOS)
                    {
                        return new AppConfig { version = Constants.dllVer };
                    }

                    // The server sends object members without the outer braces, so a body of
                    // "version":"2" becomes {"version":"2"} before parsing.
                    return JsonConvert.DeserializeObject<AppConfig>("{" + r + "}");
                }
            }
            catch (Exception)
            {
                // Same per-platform fallback as an empty body, but here a non-iOS device gets a
                // default AppConfig without ever parsing.
                if (DeviceInfo.Platform == DevicePlatform.iOS)
                {
                    return new AppConfig { version = Constants.dllVer };
                }
                return new AppConfig();
            }
        }

        /// <summary>
        /// Posts to the same endpoint as getAppConfig with a caller-supplied name, and returns the
        /// braced body unparsed. An exception gives "" while an empty reply gives "{}".
        /// </summary>
        public string getJsonDicByName(string name)
        {
            string configUrl = Constants.GetAppConfig;

            var form = new Dictionary<string, string>
            {
                { "version", "1.0.0" },
                { "name", name.ToUpper().Trim() }
            };


            FormUrlEncodedContent content = new FormUrlEncodedContent(form);


            HttpClientHandler handler = new HttpClientHandler
            {
                AutomaticDecompression = DecompressionMethods.GZip
            };


            try
            {
                using (var client = new HttpClient(handler))
                {
                    var resp = client.PostAsync(configUrl, content);
                    var result = resp.Result.Content.ReadAsStringAsync();
                    var r = result.Result;

                    return "{" + r + "}";
                }
            }
            catch (Exception)
            {
                return "";
            }
        }


        /// <summary>
        /// Releases nothing: Translate uses the shared static client, and each other method
        /// disposes its own client.
        /// </summary>
        public void Dispose()
        {



        }
    }
}
