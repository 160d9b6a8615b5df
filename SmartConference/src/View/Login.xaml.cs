/*
 * The login page's code-behind. Login checks the typed name and password through ApiCall. On a
 * "200" result it stores the name as a UserInfo row in the local SQLite database and replaces the
 * main page with the shell. Register sends the four fields and only toasts the server's reply.
 */
using System;
using SmartConference;
using SmartConference.Const;
using SmartConference.Entity;
using SQLite;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace xamarinApp.View
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Login : ContentPage
    {
        public Login()
        {
            InitializeComponent();
        }

        private async void btnLogin_Clicked(object sender, EventArgs e)
        {
            LoginResult result;
            using (ApiCall api = new ApiCall())
            {
                result = api.LoginValidate(userName.Text?.Trim(), password.Text);
            }
            // Any code other than the string "200" counts as failure: the server's msg is shown
            // and no row is written.
            if (result.code != "200")
            {
                await DisplayAlert(Constants.appname, result.msg, "OK");
                return;
            }
            // The stored row is what makes the next start open the shell directly.
            using (SQLiteConnection cnn = new SQLiteConnection(Constants.dbPath))
            {
                cnn.Insert(new UserInfo { UserName = userName.Text.Trim() });
            }
            Application.Current.MainPage = new AppShell();
        }

        private void btnRegister_Clicked(object sender, EventArgs e)
        {
            using (ApiCall api = new ApiCall())
            {
                // Registration does not log in or navigate; success and failure both end with the
                // server's msg shown as a toast.
                LoginResult result = api.Register(userName.Text?.Trim(), password.Text, confirm.Text, phone.Text);
                DependencyService.Get<IToast>().ToastShow(result.msg);
            }
        }
    }
}
