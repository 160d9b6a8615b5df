/*
 * Reads and writes settings that are kept as JSON strings in Application.Current.Properties. Under
 * lanKey is the language dictionary, mapping display names to locale codes. Under PersonKey is the
 * PersonSetting. GetLanDic falls back to the built-in five-language dictionary, and GetLanKey and
 * GetPersonalInfo build on it. SetPersonalInfo changes the stored value at once but starts the
 * save without waiting for it.
 */
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using SmartConference.Const;
using SmartConference.Entity;
using Xamarin.Forms;

namespace SmartConference.Helpers
{
    public static class Tools
    {
        /// <summary>
        /// Used when the server's language dictionary could not be fetched at start.
        /// </summary>
        static readonly Dictionary<string, string> defaultLanDic = new Dictionary<string, string>
        {
            {"Chinese","zh-CN"},
            {"Traditional Chinese","zh-TW"},
            {"Cantonese","zh-HK"},
            {"English","en-US"},
            {"Japanese","ja-JP"}
        };

        /// <summary>
        /// Display name to locale code, from the dictionary App stored at start.
        /// </summary>
        public static Dictionary<string, string> GetLanDic()
        {
            if (Application.Current.Properties.TryGetValue(Constants.lanKey, out object json))
            {
                try
                {
                    // A stored value that is not a string becomes "", which deserialises to null
                    // and so falls through to the default.
                    var dic = JsonConvert.DeserializeObject<Dictionary<string, string>>(json as string ?? "");
                    // An empty JSON object such as "{}" gives Count 0 and also yields the default
                    // dictionary.
                    if (dic != null && dic.Count > 0)
                    {
                        return dic;
                    }
                }
                catch (JsonException) { }
            }
            return defaultLanDic;
        }

        public static List<string> GetLanKey()
        {
            // Element [0] serves as the default language in GetPersonalInfo and in MainViewModel's
            // from_lang.
            return GetLanDic().Keys.ToList();
        }

        public static PersonSetting GetPersonalInfo()
        {
            PersonSetting setting = null;
            if (Application.Current.Properties.TryGetValue(Constants.PersonKey, out object json))
            {
                // Unlike GetLanDic, a malformed stored value is not caught here, so its
                // JsonException reaches the caller.
                setting = JsonConvert.DeserializeObject<PersonSetting>(json as string ?? "");
            }
            // With nothing stored and the default dictionary, Language becomes "Chinese", its
            // first key.
            return setting ?? new PersonSetting { NickName = "", Organization = "", Language = GetLanKey()[0] };
        }

        public static void SetPersonalInfo(PersonSetting setting)
        {
            Application.Current.Properties[Constants.PersonKey] = JsonConvert.SerializeObject(setting);
            // Not awaited: the method returns before the data is on disk, though later reads of
            // Properties already see the new value.
            Application.Current.SavePropertiesAsync();
        }
    }
}
