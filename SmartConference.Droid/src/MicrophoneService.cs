using System.Threading.Tasks;

using Android;
using Android.App;
using Android.Content.PM;
using Android.OS;

using SmartConference.Services;

[assembly: Xamarin.Forms.Dependency(typeof(SmartConference.Droid.MicrophoneService))]
namespace SmartConference.Droid
{
    /// <summary>
    /// Asks for the record-audio permission. When the user has to be asked, the task completes
    /// only when MainActivity passes the answer for request code 1 to OnRequestPermissionResult.
    /// </summary>
    public class MicrophoneService : IMicrophoneService
    {
        /// <summary>
        /// The request code MainActivity.OnRequestPermissionsResult checks for.
        /// </summary>
        public const int RecordAudioPermissionCode = 1;

        TaskCompletionSource<bool> permissionRequest;

        public Task<bool> GetPermissionAsync()
        {
            permissionRequest = new TaskCompletionSource<bool>();

            // Before Android M the permission is granted at install time.
            if (Build.VERSION.SdkInt < BuildVersionCodes.M)
            {
                permissionRequest.TrySetResult(true);
                return permissionRequest.Task;
            }

            Activity activity = Xamarin.Essentials.Platform.CurrentActivity;
            if (activity.CheckSelfPermission(Manifest.Permission.RecordAudio) == Permission.Granted)
                permissionRequest.TrySetResult(true);
            else
                activity.RequestPermissions(new[] { Manifest.Permission.RecordAudio }, RecordAudioPermissionCode);
            return permissionRequest.Task;
        }

        /// <summary>
        /// Completes the pending request; a result with no request pending is ignored.
        /// </summary>
        public void OnRequestPermissionResult(bool isGranted)
        {
            permissionRequest?.TrySetResult(isGranted);
        }
    }
}
