/*
 * Builds a settings menu page with a row of navigation icons, a list of setting entries and a
 * panel of registration details. The constructor creates the labels and the list, hides the
 * navigation bar on some platforms, fills the list, and then nests everything in stack layouts.
 * PopulateSettingsList rebuilds the entries from App flags. When the device is registered, it also
 * reads the stored registration details into the panel labels, and OnAppearing reruns it each time
 * the page is shown. Selecting an entry is dispatched by title prefix to a page or a dialog, and
 * the selection is then cleared.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;


using Xamarin.Forms;

using mirivel;

/// <summary>
/// The navigation icons used in Row0Nav (imgHome, imgCreateMsg and the others) are not declared
/// here, so they are inherited from BasePage.
/// </summary>
class MenuPage : BasePage
{
	/// <summary>
	/// Its opacity is set in OnAppearing to show whether App reports internet access.
	/// </summary>
	Image imgDriverLogo;
	SwitchCell switchCellHideCompany;
	/// <summary>
	/// lblRegLicense, lblVehicleMake and lblRegDate receive values in PopulateSettingsList; the
	/// other labels keep their fixed caption text.
	/// </summary>
	Label lblCompany, lblCompanyName, lblVehicle, lblVehicleMake, lblRegLicense, lblRegVehicle, lblRegDate;
	/// <summary>
	/// This is the list's ItemsSource. It is cleared and refilled on each PopulateSettingsList
	/// call, so the ListView updates through the collection's change notifications.
	/// </summary>
	ObservableCollection<ListViewItems> SettingsList;
	ListView LVSettings;

	public MenuPage ()
	{
		imgDriverLogo = new Image { Aspect = Aspect.AspectFit, WidthRequest = 50 };

		switchCellHideCompany = new SwitchCell
		{
			Text = "Stealth Mode",     // MiriVel company name not displayed
			On = false,         // default is off (displayed)
		};

		lblCompany = new Label
		{
			TextColor = brabeVikStyles.Colors.LightGrey,
			Text = "Company :",
			VerticalOptions = LayoutOptions.Center,
			HorizontalOptions = LayoutOptions.Start,
			FontSize = Device.GetNamedSize(NamedSize.Medium, typeof(Label)),
			Margin = new Thickness (10, 5, 10, 10)
		};

		lblCompanyName = new Label
		{
			TextColor = brabeVikStyles.Colors.LightGrey,
			Text = "Vehicle :",
			VerticalOptions = LayoutOptions.Center,
			HorizontalOptions = LayoutOptions.Start,
			FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Label))
		};

		lblRegLicense = new Label
		{
			TextColor = Color.White,
			Text = "",
			VerticalOptions = LayoutOptions.Center,
			HorizontalOptions = LayoutOptions.Start,
			FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Label))
		};

		lblVehicle = new Label
		{
			TextColor = brabeVikStyles.Colors.LightGrey,
			Text = "Driver :",
			VerticalOptions = LayoutOptions.Center,
			HorizontalOptions = LayoutOptions.Start,
			FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Label))
		};

		lblVehicleMake = new Label
		{
			TextColor = Color.White,
			Text = "",
			VerticalOptions = LayoutOptions.Center,
			HorizontalOptions = LayoutOptions.Start,
			FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Label))
		};

		lblRegVehicle = new Label
		{
			TextColor = brabeVikStyles.Colors.LightGrey,
			Text = "Vehicle :",
			VerticalOptions = LayoutOptions.Center,
			HorizontalOptions = LayoutOptions.Start,
			FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Label))
		};

		lblRegDate = new Label
		{
			TextColor = Color.White,
			Text = "",
			VerticalOptions = LayoutOptions.Center,
			HorizontalOptions = LayoutOptions.Start,
			FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Label))
		};

		SettingsList = new ObservableCollection<ListViewItems>();

		// Every ListViewItems entry is also given this RowHeight, so the row size chosen here is
		// passed into each item.
		LVSettings = new ListView
		{
			RowHeight = App.PhoneVersion ? 70 : 80,				// more compact on phone
			BackgroundColor = Color.Transparent,
			HeightRequest = 600,
			SeparatorVisibility = SeparatorVisibility.None
		};

		// Android keeps its navigation bar, and so does UWP unless App.PhoneVersion is set. iOS
		// and any other platform always lose the bar.
		if (Device.RuntimePlatform != Device.Android)
		{
			if ((Device.RuntimePlatform != Device.UWP) || App.PhoneVersion) {
				NavigationPage.SetHasNavigationBar (this, false);
			}
		}

		// This must run after LVSettings exists, because each entry reads LVSettings.RowHeight.
		PopulateSettingsList();

		LVSettings.ItemTemplate = new DataTemplate(typeof(ListItemViewCell));
		LVSettings.ItemsSource = SettingsList;

		// bind the dynamic colours
		lblRegVehicle.SetDynamicResource (Label.TextColorProperty, "Global_Colour_Text");
		// These keys are dynamic, so the text colours change whenever the resource value changes,
		// replacing the colours set in the initializers.
		lblVehicle.SetDynamicResource (Label.TextColorProperty, "Global_Colour_Text");
		lblCompanyName.SetDynamicResource (Label.TextColorProperty, "Global_Colour_Text");
		lblCompany.SetDynamicResource (Label.TextColorProperty, "Global_Colour_Text");

		lblRegLicense.SetDynamicResource (Label.TextColorProperty, "Global_Colour_ItemValue");
		lblVehicleMake.SetDynamicResource (Label.TextColorProperty, "Global_Colour_ItemValue");
		lblRegDate.SetDynamicResource (Label.TextColorProperty, "Global_Colour_ItemValue");


		imgDriverLogo.Source = ImageHelper.GetImageSource("Icon_Anon_User.png");

		// Aligned to the end of the row with a fixed 50 height, which matches the driver logo
		// width request.
		StackLayout Row0Nav = new StackLayout
		{
			Orientation = StackOrientation.Horizontal,
			VerticalOptions = LayoutOptions.Center,
			HorizontalOptions = LayoutOptions.End,
			HeightRequest = 50,
			BackgroundColor = Color.Transparent,
			Children = {imgHome, imgCreateMsg, imgDriverLogo, imgManualFFStatus, imgMessageAlert, imgBluetoothConn }
		};

		StackLayout stackSettingsRecordTitle = new StackLayout
		{
			BackgroundColor = Color.Transparent,
			Children = {
				new Label
				{
					TextColor = Color.Gray,
					Text = "User and Settings",
					VerticalOptions = LayoutOptions.Start,
					FontSize = 25
				},
				LVSettings
			}};

		StackLayout StackRegistrationInfoP = new StackLayout
		{
			Orientation = StackOrientation.Vertical,
			BackgroundColor = brabeVikStyles.Colors.DarkestGrey,
			VerticalOptions = LayoutOptions.Fill,
			HorizontalOptions = LayoutOptions.Fill,
			Padding = 5,
			Children = {
				lblCompany, 
				lblCompanyName,
				lblRegLicense,
				lblVehicle,
				lblVehicleMake,
				lblRegVehicle,
				lblRegDate
			}
		};
		// The panel background follows the same border resource as the page, so it tracks theme
		// changes.
		StackRegistrationInfoP.SetDynamicResource (VisualElement.BackgroundColorProperty, "Global_Colour_Border");

		StackLayout StackContentArea = new StackLayout
		{
			Orientation = StackOrientation.Vertical,
			BackgroundColor = Color.Transparent,
			WidthRequest = 300,
			Children = { stackSettingsRecordTitle , StackRegistrationInfoP}
		};

		// Build the page.
		StackLayout NewMainLayoutPad = new StackLayout
		{
			Padding = 0,
			Children = {
				Row0Nav,						// Nav row
				StackContentArea
			}
		};
		this.Content = NewMainLayoutPad;

		// This is set after Content is assigned, because it targets the layout object just stored
		// there.
		this.Content.SetDynamicResource (VisualElement.BackgroundColorProperty, "Global_Colour_Border");

		// setting the selected item change event
		LVSettings.ItemSelected += LVSettings_ItemSelected;
	}

	/// <summary>
	/// Clearing first keeps repeated calls, one per OnAppearing, from duplicating entries. For
	/// example, an unregistered, non-admin device with no pending startup ends with five entries:
	/// Alerts, Appearance, Radio Options (Ready), Help &amp; Support and Manual Trip Setting.
	/// </summary>
	private void PopulateSettingsList()
	{
		SettingsList.Clear();

		SettingsList.Add(new ListViewItems ("Alerts", "", "Configure speed and operational alerts to your device", null, LVSettings.RowHeight));
		SettingsList.Add(new ListViewItems ("Appearance", "", "Set day/night mode", null, LVSettings.RowHeight));

		// The Radio Options subtitle shows whether startup is still pending.
		if (App.IsStartupPending) {
			SettingsList.Add(new ListViewItems ("Radio Options", "Pending", "Choose a different app to change media/radio", null, LVSettings.RowHeight));
		} else {
			SettingsList.Add(new ListViewItems ("Radio Options", "Ready", "Choose a different app to change media/radio", null, LVSettings.RowHeight));
		}

		SettingsList.Add(new ListViewItems("Help & Support", "", "Questions and answers, manual, tips", null, LVSettings.RowHeight));
		SettingsList.Add(new ListViewItems ("Manual Trip Setting", "", "Setup the FieldForce for manual BT trip start/stop", null, LVSettings.RowHeight));

		if (App.IsMiriVelAdmin) {
			SettingsList.Add(new ListViewItems ("FieldForce Specific Settings", "", "Authorisation, alarms, data transmission", null, LVSettings.RowHeight));
		}

		// On an unregistered device, the FieldForce Info and Unregister entries are left out. The
		// registration labels also keep whatever text they last held.
		if (!App.CheckRegistration ()) {
			return;
		}

		SettingsList.Add (new ListViewItems ("FieldForce Info", "", "Authorisation, alarms, data transmission", null, LVSettings.RowHeight));

		mirivel.brabeVikWS.RegistrationDetails rd;

		try
		{
			// A failure to load or cast falls through to the catch block, which shows the same Not
			// Registered text as a null result.
			rd = (mirivel.brabeVikWS.RegistrationDetails)App.LoadObject (App.StorageFolder.Documents, "registrationDetails", typeof(mirivel.brabeVikWS.RegistrationDetails));

			if (rd != null) {
				if (rd.Revoked == true) {
					// revoked
					lblRegLicense.Text = "Vehicle Registration Revoked";
					lblVehicleMake.Text = "";
					lblRegDate.Text = "";
				} else {
					// valid registration
					lblRegLicense.Text = rd.CompanyName;
					lblVehicleMake.Text = rd.AccountName;
					// The stored UTC time is converted to local time and formatted with the
					// default ToString of the current culture.
					lblRegDate.Text = rd.RegistrationTimeUTC.ToLocalTime ().ToString ();
				}
			} else {
				//no registration
				lblRegLicense.Text = "Not Registered";
				lblVehicleMake.Text = "";
				lblRegDate.Text = "";
			}
		}
		catch
		{
			//no registration
			lblRegLicense.Text = "Not Registered";
			lblVehicleMake.Text = "";
			lblRegDate.Text = "";
		}

		// Added last, so Unregister always follows the registration entries when it is present.
		SettingsList.Add(new ListViewItems("Unregister from MiriVel", "", "All live tracking features will cease, need to uninstall to reinstall", null, LVSettings.RowHeight));

	}

	/// <summary>
	/// Clearing SelectedItem at the end raises this event again with null, and this check ends that
	/// second call at once.
	/// </summary>
	private async void LVSettings_ItemSelected(object sender, SelectedItemChangedEventArgs e)
	{
		if (LVSettings.SelectedItem == null)
			return;

		// dispatch to the relevant page
		if ((LVSettings.SelectedItem as ListViewItems).Title.StartsWith("Radio"))
		{
			// On iOS, a tip dialog replaces navigation. It shows App.CompanyName on phones and
			// App.ProductName otherwise.
			if ((Device.RuntimePlatform == Device.iOS))
			{
				if (App.PhoneVersion)
					DisplayAlert("Feature Tip", App.CompanyName, "OK");
				else
					DisplayAlert("Feature Tip", App.ProductName, "OK");

			}
			else
			{
				// Each target page is created on first use and cached on App, so later selections
				// push the same instance.
				if (App.OverviewPage == null)
					App.OverviewPage = new OverviewPage ();

				App.Navigation.PushAsync (App.OverviewPage,true);
			}
		}

		if ((LVSettings.SelectedItem as ListViewItems).Title.StartsWith("Alert"))
		{
			if (App.BeaconPage == null)
				App.BeaconPage = new BeaconPage();

			App.Navigation.PushAsync (App.BeaconPage,true);
		}
		else if ((LVSettings.SelectedItem as ListViewItems).Title.StartsWith("Appearance"))
		{
			if (App.DimmerPage == null)
				App.DimmerPage = new DimmerPage();

			App.Navigation.PushAsync (App.DimmerPage,true);
		}
		else if ((LVSettings.SelectedItem as ListViewItems).Title.StartsWith("Manual Trip Setting"))
		{
			// The manual trip page opens only once App.AlertSubscribers is set; until then, a
			// status alert is shown.
			if (App.AlertSubscribers == null)
			{
				DisplayAlert ("FieldForce Status", "FieldForce BLE Unit must be switched on", "OK");
			}
			else
			{
				if (App.AlertsPage == null)
					App.AlertsPage = new AlertsPage ();

				App.Navigation.PushAsync (App.AlertsPage,true);
			}
		}
		else if ((LVSettings.SelectedItem as ListViewItems).Title.StartsWith("FieldForce Info"))
		{
			if (App.ConnectCommandPage == null)
				App.ConnectCommandPage = new ConnectCommandPage ();

			App.Navigation.PushAsync (App.ConnectCommandPage,true);
		}
		else if ((LVSettings.SelectedItem as ListViewItems).Title.StartsWith("Stealth Mode"))		// no longer used
		{
			ListViewItems l = (ListViewItems)LVSettings.SelectedItem;
			int index = SettingsList.IndexOf (l);

			// The Subtitle holds "1" or "0", and each selection flips it. The new value is saved
			// under the HideCompanyName key, and the navigation bar is restyled to match.
			if ((LVSettings.SelectedItem as ListViewItems).Subtitle == "1")
			{
				SettingsList [index].Subtitle = "0"; 	// show company name
				App.TrySaveObject(App.StorageFolder.Documents, "HideCompanyName", "0");
			} 
			else
			{
				SettingsList [index].Subtitle = "1"; 	// hide company name
				App.TrySaveObject(App.StorageFolder.Documents, "HideCompanyName", "1");
			}

			brabeVikStyles.StyleNavigationBar ();

			// refresh the settings list, since we need to update the setting (not the greatest solution)
			LVSettings.ItemsSource = null;
			LVSettings.ItemsSource = SettingsList;
		}
		else if ((LVSettings.SelectedItem as ListViewItems).Title.StartsWith("Unregister"))
		{
			// The page awaits the Yes/No answer. On Yes it clears the registration and pops this
			// page, and the next OnAppearing rebuilds the list without the registered entries.
			if (await DisplayAlert("Unregister from MiriVel?", "All live tracking features will cease", "Yes", "No"))
			{
				App.ClearRegistration ();
				App.Navigation.PopAsync ();
			}
		}
		else if ((LVSettings.SelectedItem as ListViewItems).Title.StartsWith("Share"))
		{

			List<string> Studies = App.FindFilesContaining (App.StorageFolder.Studies, "Logs");
			List<string> Logs = App.FindFilesContaining (App.StorageFolder.Logs, "Logs");

			// The count covers both folders. For example, 2 study files and 3 log files give 5 in
			// the confirmation text.
			int iTotalFilesAvailable = Studies.Count + Logs.Count;

			if (iTotalFilesAvailable == 0)
			{
				DisplayAlert("Sharing", "There are no files available to share at the moment", "OK");
			}
			else if (await DisplayAlert ("Share Logs?", "You are about to share " + iTotalFilesAvailable.ToString () + " log files with MiriVel technical support concerning the Fieldforce Unit", "Share", "No"))
			{
				// i is incremented once per file in both loops, so it ends equal to
				// iTotalFilesAvailable for the results message.
				int i = 0;

				foreach (string s in Studies)
				{
					App.DeleteStoredFile (App.StorageFolder.Studies, s);
					i++;
				}
				foreach (string s in Logs)
				{
					App.DeleteStoredFile (App.StorageFolder.Logs, s);
					i++;
				}
				DisplayAlert("Results", i.ToString() + " log files shared with MiriVel", "OK");
			}

			// clean up
			Studies = null;
			Logs = null;
		}
		// Clearing the selection lets the user pick the same entry again later.
		LVSettings.SelectedItem = null;
	}

	/// <summary>
	/// Rebuilding on each appearance keeps the Pending/Ready state, the admin entry and the
	/// registration details current after returning from other pages.
	/// </summary>
	protected override void OnAppearing ()
	{
		base.OnAppearing ();
		PopulateSettingsList ();
	
		// The logo is drawn full strength when online and dimmed to 0.1 opacity when offline.
		if (App.HasInternetAccess)
		imgDriverLogo.Opacity = 1;
		else
		imgDriverLogo.Opacity = 0.1;
	}
}
