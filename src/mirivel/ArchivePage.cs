/*
 * Lists completed forms loaded from one storage folder, chosen by the page's FormType, and shows a
 * tapped form's text in an alert. Refresh rebuilds the whole list each time the page appears, and
 * again whenever TemplateUploader reports a finished upload, so an open list follows uploads.
 */
using System;
using System.Collections.ObjectModel;
using Xamarin.Forms;
using static mirivel.BluetoothMessageClasses;

namespace mirivel
{
	/// <summary>
	/// Lists the completed forms: those still waiting for upload (GeneralOutbox, the CreatedTemplate
	/// folder) or those the service has taken (GeneralArchive, the DeferredUploadsOccured folder).
	/// </summary>
	class ArchivePage : BasePage
	{
		internal enum FormType
		{
			GeneralArchive,
			GeneralOutbox,
		}

		readonly FormType formType;
		readonly ObservableCollection<ListViewItems> items = new ObservableCollection<ListViewItems>();
		readonly ListView list;

		public ArchivePage(FormType type)
		{
			formType = type;
			NavigationPage.SetHasNavigationBar(this, false);
			list = new ListView
			{
				RowHeight = App.PhoneVersion ? 70 : 90,
				BackgroundColor = Color.Transparent,
				ItemTemplate = new DataTemplate(typeof(ListItemViewCell)),
				ItemsSource = items,
			};
			list.ItemSelected += List_ItemSelected;

			StackLayout icons = new StackLayout { Orientation = StackOrientation.Horizontal, HorizontalOptions = LayoutOptions.End, HeightRequest = 50 };
			icons.Children.Add(imgHome);
			icons.Children.Add(imgCreateMsg);
			icons.Children.Add(imgManualFFStatus);
			icons.Children.Add(imgMessageAlert);
			icons.Children.Add(imgBluetoothConn);
			Label title = new Label { TextColor = Color.White, FontSize = 20, Text = type == FormType.GeneralOutbox ? "Message Outbox" : "Archived Messages" };
			Content = new StackLayout { Children = { icons, title, list } };
			Content.SetDynamicResource(BackgroundColorProperty, "bg_main");
			// Refresh changes the collection bound to the list, so it is run on the main thread.
			TemplateUploader.TemplateUploadFinished += (sender, e) => Device.BeginInvokeOnMainThread(Refresh);
		}

		protected override void OnAppearing()
		{
			base.OnAppearing();
			Refresh();
		}

		void Refresh()
		{
			App.StorageFolder folder = formType == FormType.GeneralOutbox ? App.StorageFolder.CreatedTemplate : App.StorageFolder.DeferredUploadsOccured;
			items.Clear();
			foreach (string name in App.FindFilesContaining(folder, ""))
			{
				CreatedMessage message = App.LoadObject(folder, name, typeof(CreatedMessage)) as CreatedMessage;
				// A file that does not load as a CreatedMessage is skipped, so the rest of the
				// folder is still listed.
				if (message == null)
					continue;
				string title = (message.LinkedTemplate != null && message.LinkedTemplate.Config != null) ? message.LinkedTemplate.Config.Name : "Form";
				// A null SubmitResponseSummary shows as "waiting for upload". Times are kept in
				// UTC and shown in local time.
				string detail = message.LocalUTCTime.ToLocalTime().ToString() + "  " + (message.SubmitResponseSummary ?? "waiting for upload");
				items.Add(new ListViewItems(title, detail, "list_archive", message, list.RowHeight));
			}
		}

		void List_ItemSelected(object sender, SelectedItemChangedEventArgs e)
		{
			if (e.SelectedItem == null)
				return;
			CreatedMessage message = (CreatedMessage)((ListViewItems)e.SelectedItem).DataObject;
			// Clearing the selection lets the same row be tapped again. The title below is read
			// from the event arguments, which still hold the item after the clear.
			list.SelectedItem = null;
			DisplayAlert(((ListViewItems)e.SelectedItem).Title, message.Message + (message.SubmitResponse != null ? "\n\n" + message.SubmitResponse : ""), "Ok");
		}
	}
}
