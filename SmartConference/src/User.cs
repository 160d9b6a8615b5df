/*
 * Holds a user's name as one settable string property, with no validation.
 */
namespace SmartConference
{
    public class User
    {
        public string Name { get; set; }
    }
}
