/*
 * Nickname, organisation and language display name, kept as JSON in app properties.
 */
namespace SmartConference.Entity
{
    public class PersonSetting
    {
        public string NickName { get; set; }
        public string Organization { get; set; }
        public string Language { get; set; }
    }
}
