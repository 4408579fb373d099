/*
 * Builds the root menu of nine rows under the shared icon bar and opens a page for the tapped row.
 * The rows carry no data object. Four of them open SelectionPage in different modes, each kept in
 * its own App slot, so the Fleet, METAR, Strip Register and Operators pages hold separate state.
 * Navigation is started without awaiting it.
 */
using System.Collections.ObjectModel;
using Xamarin.Forms;

namespace mirivel
{
	/// <summary>
	/// The root page: the status icon bar and a list of the app's pages. Each row creates its page
	/// once into an App slot and pushes it, so returning to a page keeps its state.
	/// </summary>
	class HomePage : BasePage
	{
		ObservableCollection<ListViewItems> list_Home;
		ListView listview_Home;

		public HomePage()
		{
			list_Home = new ObservableCollection<ListViewItems>();
			listview_Home = new ListView()
			{
				RowHeight = App.PhoneVersion ? 70 : 90,
				BackgroundColor = Color.Transparent,
				HeightRequest = 700,
				SeparatorVisibility = SeparatorVisibility.None,
			};

			// The navigation bar is hidden as on the other pages with the icon bar.
			if (Device.RuntimePlatform != Device.Android)
			{
				// The bar is hidden on every platform except Android, and on UWP only in the phone
				// layout.
				if ((Device.RuntimePlatform != Device.UWP) || App.PhoneVersion)
				{
					NavigationPage.SetHasNavigationBar(this, false);
				}
			}

			// Rows are dispatched by title prefix in Home_listview_ItemSelected.
			list_Home.Add(new ListViewItems("Forms and Messages", "", "list_caseworker", null, listview_Home.RowHeight));
			list_Home.Add(new ListViewItems("Fleet", "", "geo_black", null, listview_Home.RowHeight));
			list_Home.Add(new ListViewItems("METAR", "", "geo_black", null, listview_Home.RowHeight));
			list_Home.Add(new ListViewItems("Strip Register", "", "geo_black", null, listview_Home.RowHeight));
			list_Home.Add(new ListViewItems("Operators", "", "default_loading_list", null, listview_Home.RowHeight));
			list_Home.Add(new ListViewItems("Satellite Voice Call", "", "default_loading_list", null, listview_Home.RowHeight));
			list_Home.Add(new ListViewItems("Manifest", "", "default_loading_list", null, listview_Home.RowHeight));
			list_Home.Add(new ListViewItems("Message Archive", "", "list_archive", null, listview_Home.RowHeight));
			// Each title must keep starting with the text its branch checks; a renamed row matches
			// no branch and is only deselected.
			list_Home.Add(new ListViewItems("User and Settings", "", "default_loading_list", null, listview_Home.RowHeight));

			listview_Home.ItemTemplate = new DataTemplate(typeof(ListItemViewCell));
			listview_Home.ItemsSource = list_Home;

			StackLayout iconsLayout = new StackLayout
			{
				Orientation = StackOrientation.Horizontal,
				VerticalOptions = LayoutOptions.Center,
				HorizontalOptions = LayoutOptions.End,
				HeightRequest = 50,
				BackgroundColor = Color.Transparent,
				Children = {imgHome, imgCreateMsg, imgManualFFStatus, imgMessageAlert, imgBluetoothConn}
			};

			Content = new StackLayout
			{
				BackgroundColor = Color.Transparent,
				Padding = 10,
				Children = {iconsLayout, listview_Home}
			};

			Content.SetDynamicResource(BackgroundColorProperty, "bg_main");
			listview_Home.ItemSelected += Home_listview_ItemSelected;
		}

		void Home_listview_ItemSelected(object sender, SelectedItemChangedEventArgs e)
		{
			if (listview_Home.SelectedItem != null)
			{
				string title = ((ListViewItems)(listview_Home.SelectedItem)).Title;
				// Branches are tried in order and the first match wins, so a new title that begins
				// with an existing one would open the earlier page; for example, "Fleet Map" would
				// match "Fleet".
				if (title.StartsWith("Forms and Messages"))
				{
					if (App.MainMenuPage == null)
					{
						App.MainMenuPage = new MainMenuPage();
					}
					// PushAsync is not awaited; the handler goes straight on to clear the
					// selection.
					App.Navigation.PushAsync(App.MainMenuPage, true);
				}
				else if (title.StartsWith("Fleet"))
				{
					if (App.FleetSelectionPage == null)
					{
						// Same class as the METAR, Strip Register and Operators rows, only the
						// mode differs.
						App.FleetSelectionPage = new SelectionPage(SelectionPage.SelectionMode.Fleet);
					}
					App.Navigation.PushAsync(App.FleetSelectionPage, true);
				}
				else if (title.StartsWith("METAR"))
				{
					if (App.MetarSelectionPage == null)
					{
						App.MetarSelectionPage = new SelectionPage(SelectionPage.SelectionMode.Metar);
					}
					App.Navigation.PushAsync(App.MetarSelectionPage, true);
				}
				else if (title.StartsWith("Strip Register"))
				{
					if (App.StripSelectionPage == null)
					{
						App.StripSelectionPage = new SelectionPage(SelectionPage.SelectionMode.Strip);
					}
					App.Navigation.PushAsync(App.StripSelectionPage, true);
				}
				else if (title.StartsWith("Operators"))
				{
					if (App.OperatorSelectionPage == null)
					{
						App.OperatorSelectionPage = new SelectionPage(SelectionPage.SelectionMode.Operator);
					}
					App.Navigation.PushAsync(App.OperatorSelectionPage, true);
				}
				else if (title.StartsWith("Satellite Voice Call"))
				{
					if (App.SatVoiceCallPage == null)
					{
						App.SatVoiceCallPage = new SatVoiceCallPage();
					}
					App.Navigation.PushAsync(App.SatVoiceCallPage, true);
				}
				else if (title.StartsWith("Manifest"))
				{
					if (App.ManifestPage == null)
					{
						App.ManifestPage = new ManifestPage();
					}
					App.Navigation.PushAsync(App.ManifestPage, true);
				}
				else if (title.StartsWith("Message Archive"))
				{
					if (App.ArchivedMessagesPage == null)
					{
						App.ArchivedMessagesPage = new MessagesPage(MessagesPage.MessageBoxMode.Archive);
					}
					App.Navigation.PushAsync(App.ArchivedMessagesPage, true);
				}
				else if (title.StartsWith("User and Settings"))
				{
					if (App.MenuPage == null)
					{
						App.MenuPage = new MenuPage();
					}
					App.Navigation.PushAsync(App.MenuPage, true);
				}
			}
			// Clearing the selection lets the same row be tapped again; the ItemSelected event it
			// raises arrives with SelectedItem null.
			listview_Home.SelectedItem = null;
		}
	}
}
