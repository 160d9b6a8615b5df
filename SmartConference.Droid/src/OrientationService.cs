using Android.App;
using Android.Content.PM;

using SmartConference.Services;

[assembly: Xamarin.Forms.Dependency(typeof(SmartConference.Droid.OrientationService))]
namespace SmartConference.Droid
{
    /// <summary>
    /// Locks the current activity to one orientation. The lock stays until the other method is
    /// called, and applies only to that activity.
    /// </summary>
    public class OrientationService : IOrientationService
    {
        public void Landscape()
        {
            Activity activity = Xamarin.Essentials.Platform.CurrentActivity;
            activity.RequestedOrientation = ScreenOrientation.Landscape;
        }

        public void Portrait()
        {
            Activity activity = Xamarin.Essentials.Platform.CurrentActivity;
            activity.RequestedOrientation = ScreenOrientation.Portrait;
        }
    }
}
