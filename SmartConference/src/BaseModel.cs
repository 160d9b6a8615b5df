/*
 * Holds the bindable state of a conference translation screen, including error text, visibility
 * flags, a meeting id, language codes and several text fields, and raises INotifyPropertyChanged
 * events so bound views refresh. Each public property stores its value in a backing member and
 * calls NotifyPropertyChanged only when the new value differs from the old one. ShowError builds
 * on that equality check to force a repeat notification. Static dictionaries and the Convert
 * helpers turn region tags into short language codes; ConvertTransDic chains ConvertAppRegion and
 * ConvertRegion to produce the final code.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using SmartConference.Helpers;

namespace SmartConference
{
    /// <summary>
    /// Every property below uses the same shape: a backing auto-property and a public wrapper whose
    /// setter compares with != before assigning, so assigning the current value raises no event.
    /// </summary>
    public class BaseModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Stays null until a view subscribes, which is why NotifyPropertyChanged invokes it with
        /// the null-conditional operator.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The backing members are auto-properties rather than fields. For strings, != compares by
        /// value, so assigning identical text is a no-op.
        /// </summary>
        private string _error_text { get; set; }
        public string error_text {
            get {
                return _error_text;
            }
            set {
                if (value != _error_text) {
                    _error_text = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// A repeated assignment of the same bool is skipped, so bindings only see real
        /// transitions.
        /// </summary>
        private bool _loadShow { get; set; }
        public bool loadShow
        {
            get
            {
                return _loadShow;
            }
            set
            {
                if (value != _loadShow)
                {
                    _loadShow = value;
                    NotifyPropertyChanged();
                }
            }
        }

        private bool _muteShow { get; set; }
        public bool muteShow
        {
            get
            {
                return _muteShow;
            }
            set
            {
                if (value != _muteShow)
                {
                    _muteShow = value;
                    NotifyPropertyChanged();
                }
            }
        }

        private bool _exitShow { get; set; }
        public bool exitShow
        {
            get
            {
                return _exitShow;
            }
            set
            {
                if (value != _exitShow)
                {
                    _exitShow = value;
                    NotifyPropertyChanged();
                }
            }
        }

        private bool _createShow { get; set; }
        public bool createShow
        {
            get
            {
                return _createShow;
            }
            set
            {
                if (value != _createShow)
                {
                    _createShow = value;
                    NotifyPropertyChanged();
                }
            }
        }

        private bool _startShow { get; set; }
        public bool startShow
        {
            get
            {
                return _startShow;
            }
            set
            {
                if (value != _startShow)
                {
                    _startShow = value;
                    NotifyPropertyChanged();
                }
            }
        }

        private string _metting_id { get; set; }
        public string metting_id {
            get {
                return _metting_id;
            }
            set {
                if (value != _metting_id)
                {
                    _metting_id = value;
                    NotifyPropertyChanged();
                }
            }

        }

        private string _transing_text { get; set; }
        public string transing_text
        {
            get
            {
                return _transing_text;
            }
            set
            {
                if (value != _transing_text)
                {
                    _transing_text = value;
                    NotifyPropertyChanged();
                }
            }
        }

        private string _transingBottom_text { get; set; }
        public string transingBottom_text
        {
            get
            {
                return _transingBottom_text;
            }
            set
            {
                if (value != _transingBottom_text)
                {
                    _transingBottom_text = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Unlike most backing members this one is public, and assigning it directly skips the
        /// setter, so no PropertyChanged is raised and bound views keep the old value.
        /// </summary>
        public string _from_lang { get; set; }
        public string from_lang
        {
            get
            {
                return _from_lang;
            }
            set
            {
                if (value != _from_lang)
                {
                    _from_lang = value;
                    NotifyPropertyChanged();
                }
            }
        }

        private string _current_metting_text { get; set; }
        public string current_metting_text
        {
            get
            {
                return _current_metting_text;
            }
            set
            {
                if (value != _current_metting_text)
                {
                    _current_metting_text = value;
                    NotifyPropertyChanged();
                }
            }
        }

        private string _current_mettingBottom_text { get; set; }
        public string current_mettingBottom_text
        {
            get
            {
                return _current_mettingBottom_text;
            }
            set
            {
                if (value != _current_mettingBottom_text)
                {
                    _current_mettingBottom_text = value;
                    NotifyPropertyChanged();
                }
            }
        }

        private string _metting_text { get; set; }
        public string metting_text
        {
            get
            {
                return _metting_text;
            }
            set
            {
                if (value != _metting_text)
                {
                    _metting_text = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Public like _from_lang, with the same effect: direct writes bypass change notification.
        /// </summary>
        public string _to_lang { get; set; }
        public string to_lang
        {
            get
            {
                return _to_lang;
            }
            set
            {
                if (value != _to_lang)
                {
                    _to_lang = value;
                    NotifyPropertyChanged();
                }
            }
        }

        private string _from_text { get; set; }
        public string from_text
        {
            get
            {
                return _from_text;
            }
            set
            {
                if (value != _from_text)
                {
                    _from_text = value;
                    NotifyPropertyChanged();
                }
            }
        }

        private string _translated_text { get; set; }
        public string translated_text
        {
            get
            {
                return _translated_text;
            }
            set
            {
                if (value != _translated_text)
                {
                    _translated_text = value;
                    NotifyPropertyChanged();
                }
            }
        }

        private string _translated_from_text { get; set; }
        public string translated_from_text
        {
            get
            {
                return _translated_from_text;
            }
            set
            {
                if (value != _translated_from_text)
                {
                    _translated_from_text = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Clears error_text first, so the same message shows again when it repeats.
        /// </summary>
        public void ShowError(string message)
        {
            // Listeners receive two PropertyChanged events for error_text when message is
            // non-empty, the first carrying the cleared value and the second the message.
            error_text = "";
            error_text = message;
        }

        /// <summary>
        /// Raises the PropertyChanged event.
        /// </summary>
        public void NotifyPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // CallerMemberName fills propertyName with the calling member's name, for example
            // "loadShow" when called from that setter. The event can therefore name the property
            // without a string literal.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Static and mutable, so it is shared by every instance. It maps region tags to short
        /// codes, for example "ja-JP" to "jp".
        /// </summary>
        public static Dictionary<string, string> langDic = new Dictionary<string, string>
        {
            {"zh-CN","zh"},
            {"zh-TW","cht"},
            {"zh-HK","yue"},
            {"en-US","en"},
            {"ja-JP","jp"}
        };
        /// <summary>
        /// Only the three Chinese tags have entries, so ConvertRegion returns any other input
        /// unchanged.
        /// </summary>
        public static Dictionary<string, string> transLanguageDic = new Dictionary<string, string>
        {
            {"zh-CN","zh-Hans"},
            {"zh-TW","zh-Hant"},
            {"zh-HK","yue"}
        };

        /// <summary>
        /// Starts empty and static; any entries must be added at runtime.
        /// </summary>
        public static Dictionary<string, string> speakerDic = new Dictionary<string, string>
        {
        };


        /// <summary>
        /// Returns the mapped value if the tag is a key, else the input itself. For example,
        /// "zh-HK" gives "yue" and "en-US" gives "en-US". A null region makes TryGetValue throw
        /// ArgumentNullException.
        /// </summary>
        public static string ConvertRegion(string region)
        {
            string region_s = string.Empty;
            if (transLanguageDic.TryGetValue(region, out region_s))
            {
                return region_s;
            }
            return region;
        }
        /// <summary>
        /// Same fallback pattern as ConvertRegion, but looks the tag up in the dictionary returned
        /// by Tools.GetLanDic(). The input comes back unchanged when it has no entry.
        /// </summary>
        public static string ConvertAppRegion(string region)
        {
            string region_s = string.Empty;
            if (Tools.GetLanDic().TryGetValue(region, out region_s))
            {
                return region_s;
            }
            return region;
        }
        /// <summary>
        /// Example: if ConvertAppRegion leaves "zh-TW" unchanged, lang is "zh" and the result is
        /// ConvertRegion("zh-TW"), which is "zh-Hant". For "en-US", lang is "en" and that
        /// two-letter prefix is returned.
        /// </summary>
        public static string ConvertTransDic(string region)
        {
            string region_s = ConvertAppRegion(region);
            // Throws ArgumentOutOfRangeException if the converted region is shorter than two
            // characters.
            string lang = region_s.Substring(0, 2);
            if (lang == "zh")
            {
                // A "zh"-prefixed value missing from transLanguageDic comes back whole, not cut to
                // two letters.
                return ConvertRegion(region_s);
            }
            return lang;            
        }
    }
}
