/*
 * Server reply holding a status code and message, both as strings.
 */
namespace SmartConference.Entity
{
    public class LoginResult
    {
        public string code { get; set; }
        public string msg { get; set; }
    }
}
