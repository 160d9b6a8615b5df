/*
 * Defines a Xamarin.Forms page whose XAML layout is compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SmartConference
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Introduction : ContentPage
    {
        public Introduction()
        {
            // Builds the controls declared in XAML; named elements stay null until this call.
            InitializeComponent();
        }
    }
}
