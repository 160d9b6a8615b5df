// Stand-in for Plugin.InputKit (not served here): the CheckBox the app fills and reads.
using Xamarin.Forms;

namespace Plugin.InputKit.Shared.Controls
{
    public class CheckBox : StackLayout
    {
        public string Text { get; set; }

        public bool IsChecked { get; set; }
    }
}
