using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using xamarinApp.View;


namespace SmartConference
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class AppShell : Xamarin.Forms.Shell
	{
		public AppShell(int source = 0)
		{
			InitializeComponent();
			// source is the flyout item to open, e.g. 3 brings ObserverWeb back to Observer.
			CurrentItem = Items[source];
		}

        private void OnMenuItemClicked(object sender, EventArgs e)
        {
            // Replacing MainPage drops this whole shell, including its flyout and navigation
            // history.
            Application.Current.MainPage = new Login();
        }
    }
}
