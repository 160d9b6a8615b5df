/*
 * Carries a user name and nothing else.
 */
namespace SmartConference.Entity
{
    public class UserInfo
    {
        public string UserName { get; set; }
    }
}
