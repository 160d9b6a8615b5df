/*
 * Declares two methods that switch the screen orientation to landscape or to portrait.
 */
namespace SmartConference.Services
{
    public interface IOrientationService
    {
        void Landscape();
        void Portrait();
    }
}
