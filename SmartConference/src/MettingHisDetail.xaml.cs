/*
 * Lists a past meeting's translations, queried by code from local SQLite in CreateTime order, as
 * labels, and hands their newline-joined text to a MettingMinute page when Generate fires.
 */
using SmartConference.Const;
using SmartConference.Entity;
using SQLite;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SmartConference
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class MettingHisDetail : ContentPage
	{
		string mettingDetail = "";
		public MettingHisDetail(string code)
		{
			InitializeComponent();

			using (var db = new SQLite.SQLiteConnection(Constants.dbPath, true))
			{
				var mettings = db.Query<MettingHistoryDetail>("SELECT * FROM MettingHistoryDetail where code=? order by CreateTime", code);
				foreach (var item in mettings)
				{
					// Rows with null or empty Translate add neither a label nor text.
					if (!string.IsNullOrEmpty(item.Translate))
					{
						Label label = new Label();
						label.FontSize = Constants.Medium;
						label.Text = item.Translate;
						sl.Children.Add(label);

						// Two rows "a", "b" yield "a\nb\n".
						mettingDetail = mettingDetail + label.Text+"\n";
					}
				}
			}
		}

		private void Generate(object sender, EventArgs e)
		{
			Navigation.PushAsync(new MettingMinute(mettingDetail));
		}
	}
}
