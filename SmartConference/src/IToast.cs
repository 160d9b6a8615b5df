/*
 * Platform hook that shows a short message as a toast.
 */
namespace SmartConference
{
    public interface IToast
    {
        void ToastShow(string message);
    }
}
