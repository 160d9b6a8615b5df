/*
 * IToast implementation for the Forms dependency service that shows the message as a short Android
 * toast on the application context.
 */
using Android.Widget;

using Xamarin.Essentials;

[assembly: Xamarin.Forms.Dependency(typeof(SmartConference.Droid.ToastMessage))]
namespace SmartConference.Droid
{
    public class ToastMessage : IToast
    {
        public void ToastShow(string message)
        {
            Toast toast = Toast.MakeText(Android.App.Application.Context, message, ToastLength.Short);
            toast.Show();
        }
    }
}
