using Plugin.InputKit.Shared.Controls;
using Rg.Plugins.Popup.Services;
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using CheckBox = Plugin.InputKit.Shared.Controls.CheckBox;

namespace SmartConference
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MultiSelect: Rg.Plugins.Popup.Pages.PopupPage
    {
        List<string> fromLangList = new List<string>();
        public MultiSelect(List<string> all_lang)
        {
            InitializeComponent();
            foreach (var lang in all_lang)
            {
                CheckBox checkbox = new CheckBox();
                checkbox.Text = lang;
                this.checkBox.Children.Add(checkbox);
            }

        }

        void SelectLang(object sender, EventArgs e) {
            // Every child of the stack is cast to CheckBox, so only checkboxes may be added to it.
            // Each confirmation replaces the list with the languages ticked now.
            fromLangList.Clear();
            foreach (CheckBox box in checkBox.Children)
            {
                if (box.IsChecked) {
                    fromLangList.Add(box.Text);
                }
            }
            PopupNavigation.Instance.PopAsync();
        }

        /// <summary>
        /// Returns the same list instance the popup fills, which is empty until confirmation.
        /// </summary>
        public List<string> getFromLang() {
            return this.fromLangList;
        }
    }
}
