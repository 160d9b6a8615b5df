namespace SmartConference.Entity
{
    /// <summary>
    /// IOS names the meeting that auto-joining devices join.
    /// </summary>
    public class AppConfig
    {
        public string version { get; set; }
        public string IOS { get; set; }
        public bool isAutoJoin { get; set; }
    }
}
