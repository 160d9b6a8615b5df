/*
 * Lists meeting history headers stored in the local SQLite database, loading them whenever the
 * page appears, when the button is pressed, and after a row is deleted from its context menu.
 * Selecting a row opens the detail page for that row's code.
 */
namespace SmartConference;

using System;
using SmartConference.Const;
using SmartConference.Entity;
using SQLite;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class MettingHisList : ContentPage
{
    public MettingHisList()
    {
        InitializeComponent();
    }

    private void listView_ItemSelected(object sender, SelectedItemChangedEventArgs e)
    {
        var m = e.SelectedItem as MettingHistoryHeader;
        // The selected item can be null, for example when the selection is cleared, so nothing is
        // opened then.
        if (m == null)
        {
            return;
        }
        Navigation.PushAsync(new MettingHisDetail(m.Code));
    }

    void Button_Clicked(object sender, EventArgs e)
    {
        this.getList();
    }

    void getList()
    {
        // Each reload opens its own connection, which is disposed when the using block ends.
        using (SQLiteConnection conn = new SQLiteConnection(Constants.dbPath))
        {
            this.listView.ItemsSource = conn.Query<MettingHistoryHeader>("SELECT * FROM MettingHistoryHeader");
        }
    }

    void MenuItem_Clicked(object sender, EventArgs e)
    {
        var menuItem=sender as MenuItem;
        using (SQLiteConnection conn = new SQLiteConnection(Constants.dbPath))
        {
            var code = (menuItem.CommandParameter as MettingHistoryHeader).Code;
            // Both detail and header rows matching the code are deleted, detail rows first.
            conn.Query<MettingHistoryHeader>("delete FROM MettingHistoryDetail where code=?", code);
            conn.Query<MettingHistoryHeader>("delete FROM MettingHistoryHeader where code=?", code);
        }

        // Reloading refreshes the list so the deleted row no longer shows.
        this.getList();
    }

    protected override void OnAppearing()
    {
        base.OnAppearing();
        getList();
    }
}
