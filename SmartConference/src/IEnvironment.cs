/*
 * Platform hooks for full-screen mode and for status bar colour and icon tint.
 */
namespace SmartConference
{
    public interface IEnvironment
    {
        void SetFullScreen();
        void ClearFullScreen();
        void SetStatusBarColor(System.Drawing.Color color, bool darkStatusBarTint);
    }
}
