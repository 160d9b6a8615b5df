/*
 * Android implementation of IEnvironment, registered with the Forms dependency service, that
 * changes the window of the activity Xamarin.Essentials reports as current. It toggles the
 * fullscreen window flag and recolors the status bar. Each call looks up the current activity
 * again, so it acts on the activity in front at call time.
 */
using System.Drawing;
using Android.App;
using Android.Graphics;
using Android.OS;
using Android.Views;
using Xamarin.Essentials;

[assembly: Xamarin.Forms.Dependency(typeof(SmartConference.Droid.Environment))]
namespace SmartConference.Droid
{
    public class Environment : IEnvironment
    {
        public void SetFullScreen()
        {
            Activity activity = Xamarin.Essentials.Platform.CurrentActivity;
            Window win = activity.Window;
            win.SetFlags(WindowManagerFlags.Fullscreen, WindowManagerFlags.Fullscreen);
        }

        public void ClearFullScreen()
        {
            Activity activity = Xamarin.Essentials.Platform.CurrentActivity;
            Window win = activity.Window;
            win.ClearFlags(WindowManagerFlags.Fullscreen);
        }

        [System.Obsolete]
        public void SetStatusBarColor(System.Drawing.Color color, bool darkStatusBarTint)
        {
            // Below Lollipop the method returns without changing anything.
            if (Build.VERSION.SdkInt < BuildVersionCodes.Lollipop)
                return;
            Activity activity = Xamarin.Essentials.Platform.CurrentActivity;
            Window win = activity.Window;
            // Asking the window to draw system bar backgrounds and dropping translucency lets the
            // color set next show.
            win.AddFlags(WindowManagerFlags.DrawsSystemBarBackgrounds);
            win.ClearFlags(WindowManagerFlags.TranslucentStatus);
            // Copies the channels one by one; for example, opaque red (255, 255, 0, 0) becomes
            // Argb(255, 255, 0, 0).
            win.SetStatusBarColor(Android.Graphics.Color.Argb(color.A, color.R, color.G, color.B));
            if (Build.VERSION.SdkInt >= BuildVersionCodes.M)
            {
                // On Marshmallow and later, a true darkStatusBarTint sets only the
                // light-status-bar flag so the icons draw dark; false resets all system UI flags
                // to zero.
                var visibility = (StatusBarVisibility)SystemUiFlags.LightStatusBar;
                win.DecorView.SystemUiVisibility = darkStatusBarTint ? visibility : 0;
            }
        }
    }
}
