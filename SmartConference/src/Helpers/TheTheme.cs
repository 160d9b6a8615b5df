using Xamarin.Forms;

namespace SmartConference.Helpers
{
    public static class TheTheme
    {
        /// <summary>
        /// Colours the status bar for the system theme: dark icons on white, light icons on black.
        /// </summary>
        public static void SetTheme()
        {
            bool dark = Application.Current.RequestedTheme == OSAppTheme.Dark;
            DependencyService.Get<IEnvironment>().SetStatusBarColor(dark ? System.Drawing.Color.Black : System.Drawing.Color.White, !dark);
        }

        public static void SetFullScreen()
        {
            DependencyService.Get<IEnvironment>().SetFullScreen();
        }

        public static void ClearFullScreen()
        {
            DependencyService.Get<IEnvironment>().ClearFullScreen();
        }
    }
}
