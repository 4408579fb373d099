using System;
using System.Collections.ObjectModel;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms;
using mirivel.WS;
using static mirivel.BluetoothMessageClasses;

namespace mirivel
{
	/// <summary>
	/// The forms page: the tracker's form templates (FormType.Tracker) or the service's general and
	/// trip forms (FormType.General). A form is filled in as text, kept as a draft in its template,
	/// and on submit written as a CreatedMessage into the CreatedTemplate folder, from where
	/// TemplateUploader sends it.
	/// </summary>
	class ActivePage : BasePage
	{
		internal enum FormType
		{
			Tracker,
			General,
		}

		/// <summary>
		/// Templates from the tracker, from the forms service, and the service's sync records.
		/// receivedRecords is set whenever one of them is replaced.
		/// </summary>
		internal static WeightAndBalanceTemplate manifestItem;
		internal static WeightAndBalanceTemplate FormReqResponse;
		internal static brabeVikWS.SyncDataRecords SyncDataResponse;
		internal static AutoResetEvent receivedRecords = new AutoResetEvent(false);
		internal static event EventHandler receivedMessages;

		/// <summary>
		/// GPX route handed over by the flight planning app, shown on the tracker forms.
		/// </summary>
		internal static string GpxRoute;

		internal bool neverNavBack;

		readonly FormType formType;
		readonly ObservableCollection<ListViewItems> formItems = new ObservableCollection<ListViewItems>();
		readonly ListView formList;
		readonly Label lblForm, lblRoute;
		readonly Editor formEditor;
		readonly Button btnSubmit;
		CompleteTemplates currentForm;

		/// <summary>
		/// Drops a route that could not be shown.
		/// </summary>
		internal static void ClearGpxRoute()
		{
			GpxRoute = null;
		}

		public ActivePage(FormType type)
		{
			formType = type;
			NavigationPage.SetHasNavigationBar(this, false);

			formList = new ListView
			{
				RowHeight = App.PhoneVersion ? 70 : 90,
				BackgroundColor = Color.Transparent,
				ItemTemplate = new DataTemplate(typeof(ListItemViewCell)),
				ItemsSource = formItems,
			};
			formList.ItemSelected += FormList_ItemSelected;
			lblForm = new Label { TextColor = Color.White, FontSize = 20 };
			lblRoute = new Label { TextColor = Color.White, FontSize = 14 };
			formEditor = new MyEditor { BackgroundColor = brabeVikStyles.Colors.DarkGrey, TextColor = Color.White, HeightRequest = 300, IsVisible = false };
			btnSubmit = new CustomButton { Text = "Submit", BackgroundColor = brabeVikStyles.Colors.DarkGrey, TextColor = Color.White, IsVisible = false };
			btnSubmit.Clicked += BtnSubmit_Clicked;

			StackLayout icons = new StackLayout { Orientation = StackOrientation.Horizontal, HorizontalOptions = LayoutOptions.End, HeightRequest = 50 };
			icons.Children.Add(imgHome);
			icons.Children.Add(imgCreateMsg);
			icons.Children.Add(imgManualFFStatus);
			icons.Children.Add(imgMessageAlert);
			icons.Children.Add(imgBluetoothConn);

			Content = new StackLayout { Children = { icons, lblRoute, lblForm, formList, formEditor, btnSubmit } };
			Content.SetDynamicResource(BackgroundColorProperty, "bg_main");
		}

		/// <summary>
		/// New templates arrive on other threads and set receivedRecords; the open form pages are
		/// then shown again on the main thread.
		/// </summary>
		static ActivePage()
		{
			Task.Run(() =>
			{
				while (true)
				{
					receivedRecords.WaitOne();
					Device.BeginInvokeOnMainThread(() =>
					{
						App.TrackerPage?.ShowForms();
						App.GeneralFormsPage?.ShowForms();
					});
				}
			});
		}

		WeightAndBalanceTemplate Forms
		{
			get { return formType == FormType.Tracker ? manifestItem : FormReqResponse; }
		}

		protected override void OnAppearing()
		{
			base.OnAppearing();
			ShowForms();
		}

		void ShowForms()
		{
			lblRoute.Text = (formType == FormType.Tracker && !string.IsNullOrEmpty(GpxRoute)) ? "Route received" : "";
			lblRoute.IsVisible = lblRoute.Text != "";
			if (currentForm != null)
				return;
			formItems.Clear();
			if (Forms == null || Forms.Template == null)
			{
				lblForm.Text = "No forms received yet.";
				return;
			}
			lblForm.Text = formType == FormType.Tracker ? "Tracker forms" : "General / trip forms";
			foreach (CompleteTemplates form in Forms.Template)
			{
				string detail = !string.IsNullOrEmpty(form.DraftSaveShort) ? "Draft: " + form.DraftSaveShort : (form.LastSubmittedShort ?? "");
				formItems.Add(new ListViewItems(form.Config != null ? form.Config.Name : "", detail, "list_caseworker", form, formList.RowHeight));
			}
		}

		void FormList_ItemSelected(object sender, SelectedItemChangedEventArgs e)
		{
			if (e.SelectedItem == null)
				return;
			currentForm = (CompleteTemplates)((ListViewItems)e.SelectedItem).DataObject;
			formList.SelectedItem = null;
			lblForm.Text = currentForm.Config != null ? currentForm.Config.Name : "";
			formEditor.Text = currentForm.DraftSave ?? "";
			formList.IsVisible = false;
			formEditor.IsVisible = btnSubmit.IsVisible = true;
		}

		/// <summary>
		/// The completed form goes to CreatedTemplate under a new name; its draft is cleared.
		/// </summary>
		void BtnSubmit_Clicked(object sender, EventArgs e)
		{
			if (currentForm == null || string.IsNullOrWhiteSpace(formEditor.Text))
				return;
			CreatedMessage message = new CreatedMessage
			{
				Type = WebPacket.MessageType.SyncTemplateResult,
				Message = formEditor.Text,
				FullDetailResponse = formEditor.Text,
				LocalUTCTime = DateTime.UtcNow,
				TemplateID = currentForm.Config != null ? currentForm.Config.ManifestTemplateID : 0,
				ConfigID = currentForm.Config != null ? currentForm.Config.ConfigID : 0,
				LinkedTemplate = currentForm,
			};
			message.FileName = "ax_msg_bin_" + message.LocalUTCTime.Ticks.ToString();
			if (!App.TrySaveObject(App.StorageFolder.CreatedTemplate, message.FileName, message))
			{
				DisplayAlert("Form not saved", "The form could not be stored on this device.", "Ok");
				return;
			}
			formEditor.Text = "";
			CloseForm();
			TemplateUploader.WakeSignal.Set();
			if (receivedMessages != null)
				receivedMessages(this, EventArgs.Empty);
		}

		/// <summary>
		/// Keeps what was typed as the form's draft and returns to the list of forms.
		/// </summary>
		void CloseForm()
		{
			if (currentForm == null)
				return;
			currentForm.DraftSave = formEditor.Text;
			currentForm.DraftSaveShort = formEditor.Text.Length > 40 ? formEditor.Text.Substring(0, 40) : formEditor.Text;
			currentForm = null;
			// App restores these drafts at the next start.
			App.TrySaveObject(App.StorageFolder.Primary, StringResources.GetString(formType == FormType.Tracker ? 13939 : 14025), Forms);
			formEditor.IsVisible = btnSubmit.IsVisible = false;
			formList.IsVisible = true;
			ShowForms();
		}

		/// <summary>
		/// Called by the other pages before they navigate: an open form is kept as a draft, then
		/// the page goes back, or to the start page when neverNavBack is set.
		/// </summary>
		public new bool OnBackButtonPressed()
		{
			bool wasEditing = currentForm != null;
			CloseForm();
			if (neverNavBack)
			{
				neverNavBack = false;
				App.Navigation.PopToRootAsync(false);
			}
			else if (!wasEditing)
			{
				App.Navigation.PopAsync(true);
			}
			return true;
		}
	}
}
