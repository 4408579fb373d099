/*
 * Builds the home menu and runs the sync of form templates and sync data against the SOAP web
 * service. Picking "New Messages", or opening the page more than an hour after the last sync,
 * starts a chain of async calls. A template hash check is followed, if the hash differs, by a
 * template download, then a sync-data hash check, then a sync-data download if that differs. Each
 * step is started from the completion handler of the one before it. The refreshingRecs flag is
 * held for the whole chain, and every path that ends the chain clears it. Results go into
 * ActivePage's shared responses and persistent storage, and ActivePage.receivedRecords is
 * signalled.
 */
using System;
using System.Collections.ObjectModel;
using System.ServiceModel;
using Xamarin.Essentials;
using Xamarin.Forms;
using mirivel.brabeVikWS;

namespace mirivel
{
	class MainMenuPage : BasePage
	{
		/// <summary>
		/// Single service client for this page; its completion events, wired at the end of the
		/// constructor, drive the sync chain.
		/// </summary>
		mirivel.brabeVikWS.brabeVikWSSoapClient wsSoapService;
		/// <summary>
		/// Registration details reloaded from storage before each sync; its company and device
		/// GUIDs are passed on every service call in the chain.
		/// </summary>
		mirivel.brabeVikWS.RegistrationDetails thisDevice_RDs;


		/// <summary>
		/// Shared by all instances and kept across page visits; DateTime.MinValue means no sync has
		/// happened, shown as "not reported" and treated as stale in OnAppearing.
		/// </summary>
		internal static DateTime lastSyncTime = DateTime.MinValue;

		// Exclusive (not shared) member var's - We cannot run the full sync twice!
		bool refreshingRecs = false;
		/// <summary>
		/// Set once a template download succeeds, so the final toast reports that templates were
		/// updated as well as sync data.
		/// </summary>
		bool formsReceivedAndUpdated;
		bool syncingFullData_flag;
		Image imageConnAtt;
		Label labelConnAtt, mLastSync, mLastSyncResult;
		/// <summary>
		/// Start at -1, meaning not yet counted; RefreshMessageCounts replaces them with file
		/// counts.
		/// </summary>
		internal static int draftCount = -1,
			reserveCount = -1,
			outboxCount = -1,
			extraCount = -1;
		ObservableCollection<ListViewItems> list_Menu;
		ListView listview_Menu;

		public MainMenuPage()
		{
			wsSoapService = new mirivel.brabeVikWS.brabeVikWSSoapClient();
			imageConnAtt = new Image { Aspect = Aspect.AspectFit, WidthRequest = 50 };
			labelConnAtt = new Label
			{
				TextColor = brabeVikStyles.Colors.LightGrey,
				Text = "Last Sync.",
				VerticalOptions = LayoutOptions.Center,
				HorizontalOptions = LayoutOptions.Start,
				FontSize = Device.GetNamedSize(NamedSize.Medium, typeof(Label)),
				Margin = new Thickness(10, 5, 10, 10)
			};
			mLastSync = new Label
			{
				TextColor = brabeVikStyles.Colors.LightGrey,
				Text = "Result:",
				VerticalOptions = LayoutOptions.Center,
				HorizontalOptions = LayoutOptions.Start,
				FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Label))
			};
			mLastSyncResult = new Label
			{
				TextColor = Color.White,
				Text = "",
				VerticalOptions = LayoutOptions.Center,
				HorizontalOptions = LayoutOptions.Start,
				FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Label))
			};


			// The order of items added below matters: RefreshMessageCounts writes titles by index,
			// so "New Messages" must stay at 2 and "Message Outbox" at 3.
			list_Menu = new ObservableCollection<ListViewItems>();
			listview_Menu = new ListView()
			{
				RowHeight = App.PhoneVersion ? 70 : 90,
				BackgroundColor = Color.Transparent,
				HeightRequest = 700,
				SeparatorVisibility = SeparatorVisibility.None,
			};

			// The navigation bar is hidden everywhere except Android and non-phone Windows: iOS
			// hides it, a Windows phone hides it, a Windows tablet keeps it.
			if (!(Device.RuntimePlatform == "Android"))
			{
				if ((Device.RuntimePlatform != "Windows") || App.PhoneVersion)
				{
					NavigationPage.SetHasNavigationBar(this, false);
				}
			}

			// Menu items
			list_Menu.Clear();
			// Row height is passed to each item so its cell can size itself to the list's 70 or 90
			// row height.
			var listItem = new ListViewItems("General / Trip Info", "", "default_loading_list", null, listview_Menu.RowHeight);
			list_Menu.Add(listItem);

			listItem = new ListViewItems("Tracker", "", "default_loading_list", null, listview_Menu.RowHeight);
			list_Menu.Add(listItem);

			listItem = new ListViewItems("New Messages", "", "list_caseworker", null, listview_Menu.RowHeight);
			list_Menu.Add(listItem);

			listItem = new ListViewItems("Message Outbox", "", "list_caseworker", null, listview_Menu.RowHeight);
			list_Menu.Add(listItem);

			listItem = new ListViewItems("Manual Flight Following", "", "geo_black", null, listview_Menu.RowHeight);
			list_Menu.Add(listItem);

			listItem = new ListViewItems("Flight Follow. Settings", "", "geo_black", null, listview_Menu.RowHeight);
			list_Menu.Add(listItem);

			listItem = new ListViewItems("Archived Messages", "", "list_archive", null, listview_Menu.RowHeight);
			list_Menu.Add(listItem);

			// Each row is rendered by ListItemViewCell, bound to the observable collection so
			// title changes show without rebuilding the list.
			listview_Menu.ItemTemplate =  new DataTemplate(typeof (ListItemViewCell));
			listview_Menu.ItemsSource = list_Menu;

			imageConnAtt.Source = ImageHelper.GetImageSource("home_active");
			StackLayout iconsLayout = new StackLayout
			{
				Orientation = StackOrientation.Horizontal,
				VerticalOptions = LayoutOptions.Center,
				HorizontalOptions = LayoutOptions.End,
				HeightRequest = 50,
				BackgroundColor = Color.Transparent,
				Children = {imgHome, imgCreateMsg, imageConnAtt, imgManualFFStatus, imgMessageAlert, imgBluetoothConn}
      };

			StackLayout buttomStackForExportProgress = new StackLayout
			{
				BackgroundColor = brabeVikStyles.Colors.DarkestGrey,
				VerticalOptions = LayoutOptions.Fill,
				HorizontalOptions = LayoutOptions.Fill,
				Padding = 20,
				Orientation = StackOrientation.Vertical,
				Children = {labelConnAtt, mLastSync, mLastSyncResult}
			};
			// The dynamic resource overrides the fixed DarkestGrey set above whenever
			// "header_color" is defined.
			buttomStackForExportProgress.SetDynamicResource(BackgroundColorProperty, "header_color");


			StackLayout buttomStack_TL_Cnt = new StackLayout
			{
				Children = {listview_Menu},
				BackgroundColor = Color.Transparent
      };

			StackLayout buttomStack_BL = new StackLayout
			{
				Orientation = StackOrientation.Vertical,
				BackgroundColor = Color.Transparent,
				WidthRequest = 300,
				Children = {buttomStack_TL_Cnt, buttomStackForExportProgress}
			};

			StackLayout stackForContent = new StackLayout
			{
				BackgroundColor = Color.Transparent,
				Padding = 10,
				Children = {iconsLayout, buttomStack_BL}
			};

			Content = stackForContent;

			Content.SetDynamicResource(BackgroundColorProperty, "bg_main");
			// Each service event below handles one step of the sync chain. The message and upload
			// events refresh the menu counts.
			listview_Menu.ItemSelected += Menu_listview_ItemSelected;
			wsSoapService.OpenCompleted += ws_OpenCompleted;
			wsSoapService.CheckFormTemplatesCompleted += ws_CheckFormTemplatesCompleted;
			wsSoapService.GetFormTemplatesCompleted += ws_GetFormTemplatesCompleted;
			wsSoapService.CheckCurrentSyncDataCompleted += ws_CheckCurrentSyncDataCompleted;
			wsSoapService.GetCurrentSyncDataCompleted += ws_GetCurrentSyncDataCompleted;
			ActivePage.receivedMessages += ActivePage_receivedMessages;
			TemplateUploader.TemplateUploadFinished += MessageArchiveTotalCount_Change;
		}

		/// <summary>
		/// Last step of the chain. It stores the new sync data, records the sync time and always
		/// clears refreshingRecs, on failure as well.
		/// </summary>
		void ws_GetCurrentSyncDataCompleted(object sender, GetCurrentSyncDataCompletedEventArgs e)
		{
			if (e.Cancelled || e.Error != null || e.Result == null)
			{
				Device.BeginInvokeOnMainThread(() =>
				{
					DisplayAlert("Error retrieving Sync Records", "An error occurred while attempting to retrieve current pilot Sync Data from the server.", "Ok");
				});
				refreshingRecs = false;
				return;
			}

			// Records with TypeID 0 hold their Data gzip-compressed in Base64; they are expanded
			// in place before the result is shared or saved, so storage holds the decompressed
			// form.
			if (e.Result.Records != null && e.Result.Records.Length != 0)
			{
				for (int i = 0; i < e.Result.Records.Length; i++)
				{
					if (e.Result.Records[i].TypeID == 0)
					{
						e.Result.Records[i].Data = GzipBase64Codec.DecompressFromBase64(e.Result.Records[i].Data);
					}
				}
			}

			// Published to ActivePage first, then persisted, then receivedRecords is set, so
			// waiters find the new data already in place.
			ActivePage.SyncDataResponse = e.Result;

			// Global pointer to the records in memory
			App.TrySaveObject(App.StorageFolder.PERSISTENT, "ff_sync_rec", e.Result);
			(ActivePage.receivedRecords).Set();

			// Stored with ToBinary so it can be restored exactly, including its DateTimeKind.
			lastSyncTime = DateTime.Now;
			App.TrySaveObject(App.StorageFolder.PERSISTENT, "ar_sync_time_frs", lastSyncTime.ToBinary());

			// Update the page to reflect these changes
			Device.BeginInvokeOnMainThread(() =>
			{
				mLastSyncResult.Text = lastSyncTime.ToString();
				IDynamicAlert toast = Xamarin.Forms.DependencyService.Get<IDynamicAlert>();
				if (formsReceivedAndUpdated)
				{
					toast.Show("Form Template Receive Complete", "All form templates and sync data have been updated.", "Ok");
				}
				else
				{
					toast.Show("Sync Complete", "Sync data has been updated.", "Ok");
				}
				// The toast is dismissed after 5000 ms so it does not block the menu.
				AlertDismisser.ScheduleDismiss(toast, 5000);
			});

			App.AddEvent("access", "Successfully downloaded Sync Data to device. It may be up to 6 hours for new data to take effect currently.", false);

			refreshingRecs = false;
		}


		/// <summary>
		/// Third step: compares the device's sync-data hash with the server's. "Different" moves on
		/// to the download, "Match" ends the chain as a success, and any other response ends it by
		/// dropping the registration.
		/// </summary>
		void ws_CheckCurrentSyncDataCompleted(object sender, CheckCurrentSyncDataCompletedEventArgs e)
		{
			if (e.Cancelled || e.Error != null || e.Result == null)
			{
				refreshingRecs = false;
				Device.BeginInvokeOnMainThread(() =>
				{
          DisplayAlert("Network Error", "Could not check Sync Time stamp at this time. It may be due to a poor network connection. Please try again when you have full reception.", "Ok");
				});
				return;
			}

			CheckHashResult result = e.Result;
			switch (result.CheckResponse)
			{
				case CheckResponses.Different:
					{
						// refreshingRecs stays set here because ws_GetCurrentSyncDataCompleted
						// finishes the chain and clears it.
						wsSoapService.GetCurrentSyncDataAsync(thisDevice_RDs.CompanyGUID, App.BTDevInfo.BTDeviceUID,
                                                            thisDevice_RDs.MobileDeviceGUID, "sync_records",
                                                            App.ToLocationInfo(App.LastKnownLocation), ConnectionMethod.DirectWifiOrCellular, null,
                                                            App.BTDevInfo.MainAppVersion + " Portable v" + App.BTDevInfo.PortableAppVersion);
						return;
					}

				// A match still counts as a successful sync, so lastSyncTime is refreshed and
				// saved; this holds back OnAppearing's automatic resync for another hour.
				case CheckResponses.Match:
					{
						// If we already have the sync data, we don't need to write it to memory, just update timestamp
						lastSyncTime = DateTime.Now;
						App.TrySaveObject(App.StorageFolder.PERSISTENT, "ar_sync_time_frs", lastSyncTime.ToBinary());
						Device.BeginInvokeOnMainThread(() =>
						{
							mLastSyncResult.Text = lastSyncTime.ToString();
							IDynamicAlert toast = Xamarin.Forms.DependencyService.Get<IDynamicAlert>();
							if (formsReceivedAndUpdated)
							{
								toast.Show("Form Template Receive Complete", "All form templates have been updated and sync data is up to date.", "Ok");
							}
							else
							{
								toast.Show("Sync Complete", "Sync data is up to date.", "Ok");
							}
							AlertDismisser.ScheduleDismiss(toast, 5000);
						});
						refreshingRecs = false;
						return;
					}

				// Any response other than Different or Match is taken as a failed device check.
				// The saved registration is cleared and the page is popped, so the user must
				// register again before the next sync.
				default:
					{
						refreshingRecs = false;
						Device.BeginInvokeOnMainThread(() =>
						{
							DisplayAlert("Sync Data Check Error", "The server could not verify this device. Please register this device again.", "Ok");
						});
						App.ClearRegistration();
						Device.BeginInvokeOnMainThread(() => App.Navigation.PopAsync());
						return;
					}
			}
		}


		/// <summary>
		/// Fired when TemplateUploader finishes an upload, which changes how many messages sit in
		/// the outbox.
		/// </summary>
		void MessageArchiveTotalCount_Change(object sender, EventArgs e)
		{
			RefreshMessageCounts();
		}

		void ActivePage_receivedMessages(object sender, EventArgs e)
		{
			RefreshMessageCounts();
		}

		/// <summary>
		/// Counts files whose names contain "ax_msg_bin" in the created-template folder (outbox)
		/// and the drafts folder, and shows them in the menu titles, for example "New Messages
		/// (3)". It does nothing while the page is not in front, and OnAppearing calls it again on
		/// return.
		/// </summary>
		void RefreshMessageCounts()
		{
			if (!PageToFront)
			{
				return;
			}

			outboxCount = App.FindFilesContaining(App.StorageFolder.CreatedTemplate, "ax_msg_bin").Count;
			draftCount = App.FindFilesContaining(App.StorageFolder.DRAFTS, "ax_msg_bin").Count;
			Device.BeginInvokeOnMainThread(() =>
			{
				// Count is never negative, so after the assignments above both titles are
				// rewritten; -1 only remains before the first refresh.
				if (draftCount > -1)
				{
					list_Menu[2].Title = "New Messages (" + draftCount.ToString() + ")";
				}
				if (outboxCount > -1)
				{
					list_Menu[3].Title = "Message Outbox (" + outboxCount.ToString() + ")";
				}
			});
		}

		/// <summary>
		/// Items are matched with StartsWith because RefreshMessageCounts appends counts to titles,
		/// so "Message Outbox (2)" still matches "Message Outbox".
		/// </summary>
		void Menu_listview_ItemSelected(object sender, SelectedItemChangedEventArgs e)
		{
			if (listview_Menu.SelectedItem != null)
			{
				if (((ListViewItems)(listview_Menu.SelectedItem)).Title.StartsWith("Tracker"))
				{
					// Each target page is created on first use and kept in App, so later picks
					// push the same instance with its state intact.
					if (App.TrackerPage == null)
					{
						App.TrackerPage = new ActivePage(ActivePage.FormType.Tracker);
					}
					App.Navigation.PushAsync(App.TrackerPage, true);

				}
				else if (((ListViewItems)(listview_Menu.SelectedItem)).Title.StartsWith("General / Trip Info"))
				{
					if (App.GeneralFormsPage == null)
					{
						App.GeneralFormsPage = new ActivePage(ActivePage.FormType.General);
					}
					App.Navigation.PushAsync(App.GeneralFormsPage, true);
				}
				else if (((ListViewItems)(listview_Menu.SelectedItem)).Title.StartsWith("Manual Flight Following"))
				{
					if (App.ManualFollowingPage == null)
					{
						App.ManualFollowingPage = new MessagesPage(MessagesPage.MessageBoxMode.Default);
					}
					App.Navigation.PushAsync(App.ManualFollowingPage, true);
				}
				else if (((ListViewItems)(listview_Menu.SelectedItem)).Title.StartsWith("Flight Follow. Settings"))
				{
					DisplayAlert("Settings", "This application's settings are configured on the device running this software. If you require details about the location of the Settings, please contact your administrator.", "Ok");
				}
				else if (((ListViewItems)(listview_Menu.SelectedItem)).Title.StartsWith("Archived Messages"))
				{
					if (App.FormsArchivePage == null)
					{
						App.FormsArchivePage = new ArchivePage(ArchivePage.FormType.GeneralArchive);
					}
					App.Navigation.PushAsync(App.FormsArchivePage, true);
				}
				else if (((ListViewItems)(listview_Menu.SelectedItem)).Title.StartsWith("Message Outbox"))
				{
					if (App.FormsOutboxPage == null)
					{
						App.FormsOutboxPage = new ArchivePage(ArchivePage.FormType.GeneralOutbox);
					}
					App.Navigation.PushAsync(App.FormsOutboxPage, true);
				}
				else if (((ListViewItems)(listview_Menu.SelectedItem)).Title.StartsWith("New Messages"))
				{
					// A sync already running blocks a second one, because both would share
					// refreshingRecs and the completion handlers.
					if (refreshingRecs)
					{
						IDynamicAlert toast = Xamarin.Forms.DependencyService.Get<IDynamicAlert>();
						toast.Show("New Messages", "Please wait for Message Templates to finish downloading.", "Ok");
						AlertDismisser.ScheduleDismiss(toast, 5000);
					}
					else if (!App.CheckRegistration())
					{
						DisplayAlert("Please Register", "Please finish registering your device first", "Ok");
						App.ShowDeviceInfoPage();
					}
					else
					{
						try
						{
							// A missing or unreadable registration file is treated the same way:
							// thisDevice_RDs becomes null and the user is asked to register.
							thisDevice_RDs = (RegistrationDetails)App.LoadObject(App.StorageFolder.PERSISTENT, "af_reg_details", typeof(mirivel.brabeVikWS.RegistrationDetails));
						}
						catch
						{
							thisDevice_RDs = null;
						}
						if (thisDevice_RDs == null)
						{
							DisplayAlert("No Registration File Found", "Please first Register this device. If you cannot register this device please contact your company administrator.", "Ok");
						}
						else
						{
							if (thisDevice_RDs.Revoked)
							{
								// Shows "N/A" when the server gave no revoke reason, whether it is
								// null or empty.
								string differenceLocation = "N/A";
								if (thisDevice_RDs.RevokeReason != null && thisDevice_RDs.RevokeReason != "")
								{
									differenceLocation = thisDevice_RDs.RevokeReason;
								}
								DisplayAlert("This device has been revoked", "This device can no longer communicate with Harbor Line Systems. The reason is: " + differenceLocation, "Ok");
							}
							else
							{
								ReadyContinueSyncProccess();
							}

						}
					}
				}
			}
			// Clearing the selection lets the same row be picked again. The handler call this
			// triggers finds SelectedItem null and does nothing.
			listview_Menu.SelectedItem = null;
		}


		/// <summary>
		/// Shows the last sync time and starts an automatic sync when it is over an hour old, the
		/// device is registered and internet access is reported. A never-synced page (MinValue)
		/// always qualifies. It then prunes old messages and refreshes the counts and the
		/// connection icon.
		/// </summary>
		protected override void OnAppearing()
		{
			base.OnAppearing();

			if (lastSyncTime != DateTime.MinValue)
				mLastSyncResult.Text = lastSyncTime.ToString();
			else
				mLastSyncResult.Text = "not reported";

			if (DateTime.Now - lastSyncTime > TimeSpan.FromHours(1) && App.CheckRegistration() && Connectivity.NetworkAccess == NetworkAccess.Internet)
			{
				try
				{
					thisDevice_RDs = (RegistrationDetails)App.LoadObject(App.StorageFolder.PERSISTENT, "af_reg_details", typeof(mirivel.brabeVikWS.RegistrationDetails));
				}
				catch { thisDevice_RDs = null; }

				if (thisDevice_RDs != null && !thisDevice_RDs.Revoked)
				{
					// Calls ReadyRefreshRecProccess directly, without checking the client state as
					// ReadyContinueSyncProccess does; a revoked registration skips the automatic
					// sync without an alert.
					ReadyRefreshRecProccess();
				}
			}

			TemplateUploader.PruneOldMessages();
			RefreshMessageCounts();

			if (App.HasInternetAccess)
			{
				imageConnAtt.Opacity = 1;
			}
			else
			{
				imageConnAtt.Opacity = .1;
			}
		}

		/// <summary>
		/// Sync starts at once only if the client is Created or Opened. A Closed client is opened
		/// first, and ws_OpenCompleted starts the sync. In any other state (Opening, Closing,
		/// Faulted) no request is made and refreshingRecs is left unchanged.
		/// </summary>
		void ReadyContinueSyncProccess()
		{
			switch (wsSoapService.State)
			{
				case CommunicationState.Opened:
				case CommunicationState.Created:
					{
						ReadyRefreshRecProccess();
						break;
					}

				case CommunicationState.Closed:
					{
						wsSoapService.OpenAsync();
						break;
					}
			}
		}

		/// <summary>
		/// First step of the chain. The guard and the flag make a second call a no-op until a
		/// completion handler clears refreshingRecs.
		/// </summary>
		void ReadyRefreshRecProccess()
		{
			if (refreshingRecs)
			{
				return;
			}

			refreshingRecs = true;
			syncingFullData_flag = false;
			formsReceivedAndUpdated = false;

			// With no templates yet loaded, hash 0 is sent, which the service is asked to compare
			// against its current template hash.
			long ref_rec_hash = 0;
			if (ActivePage.FormReqResponse != null)
				ref_rec_hash = ActivePage.FormReqResponse.Hash;

			wsSoapService.CheckFormTemplatesAsync(thisDevice_RDs.CompanyGUID, App.BTDevInfo.BTDeviceUID,
																thisDevice_RDs.MobileDeviceGUID, "af_reg_details",
																ref_rec_hash, App.ToLocationInfo(App.LastKnownLocation), ConnectionMethod.DirectWifiOrCellular, null,
																App.BTDevInfo.MainAppVersion + " Portable v" + App.BTDevInfo.PortableAppVersion);

			(TemplateUploader.WakeSignal).Set();
		}

		/// <summary>
		/// Second step, reached only when template hashes differ. Before the sync-data check, it
		/// rebuilds the downloaded templates as WS.WeightAndBalanceTemplate and keeps the local
		/// drafts.
		/// </summary>
		void ws_GetFormTemplatesCompleted(object sender, GetFormTemplatesCompletedEventArgs e)
		{
			if (e.Cancelled || e.Error != null || e.Result == null)
			{
				Device.BeginInvokeOnMainThread(() =>
				{
					DisplayAlert("Form Load/Download Error!", "An error occurred while attempting to retrieve/display form templates.", "Ok");
				});
				refreshingRecs = false;
				return;
			}

			string resultSource = "";
			// The proxy result is turned into plain XML and read back as the WS type. A
			// serialization failure ends the chain with an alert and clears refreshingRecs.
			if (App.TrySerializeXmlPlain(e.Result, out resultSource))
			{
				WS.WeightAndBalanceTemplate recreatedResult = (WS.WeightAndBalanceTemplate)App.DeserializeXml(typeof(WS.WeightAndBalanceTemplate), resultSource);

				// Draft fields are copied from each old template to the new one with the same
				// ManifestTemplateID. A new template with no match keeps the drafts it was
				// downloaded with.
				if (recreatedResult != null && recreatedResult.Template != null &&
				      ActivePage.FormReqResponse != null && ActivePage.FormReqResponse.Template != null)
				{
					foreach (var old_template in ActivePage.FormReqResponse.Template)
					{
						for (int i = 0; i < recreatedResult.Template.Length; i++)
						{
							if (recreatedResult.Template[i].Config.ManifestTemplateID == old_template.Config.ManifestTemplateID)
							{
								recreatedResult.Template[i].DraftSave = old_template.DraftSave;
								recreatedResult.Template[i].DraftSaveShort = old_template.DraftSaveShort;
							}
						}
					}
				}

				ActivePage.FormReqResponse = recreatedResult;

				App.TrySaveObject(App.StorageFolder.PERSISTENT, "ff_webs_forms", recreatedResult);

				(ActivePage.receivedRecords).Set();

				// Set before the sync-data check so that either of its outcomes reports the
				// template update in its toast.
				formsReceivedAndUpdated = true;

				App.AddEvent("access", "Successfully downloaded form template to device.", false);

				long ref_rec_hash = 0;
				// Hash 0 is sent when no sync data is held yet.
				if (ActivePage.SyncDataResponse != null)
					ref_rec_hash = ActivePage.SyncDataResponse.Hash;

				wsSoapService.CheckCurrentSyncDataAsync(thisDevice_RDs.CompanyGUID, App.BTDevInfo.BTDeviceUID,
                                                        thisDevice_RDs.MobileDeviceGUID, "set_ff_conv",
                                                        ref_rec_hash, App.ToLocationInfo(App.LastKnownLocation), ConnectionMethod.DirectWifiOrCellular, null,
                                                        App.BTDevInfo.MainAppVersion + " Portable v" + App.BTDevInfo.PortableAppVersion);

				return;
			}
			else
			{
				Device.BeginInvokeOnMainThread(() =>
				{
					DisplayAlert("Issue with XML conversion.", "Please contact support for more information.", "Ok");
				});
				refreshingRecs = false;
				return;
			}
		}

		/// <summary>
		/// Answers the template hash check. "Different" downloads templates, "Match" skips straight
		/// to the sync-data check, and any other response clears the registration and pops the
		/// page.
		/// </summary>
		void ws_CheckFormTemplatesCompleted(object sender, CheckFormTemplatesCompletedEventArgs e)
		{
			if (e.Cancelled || e.Error != null || e.Result == null)
			{
				Device.BeginInvokeOnMainThread(() =>
				{
					DisplayAlert("Network Error", "Error during checking for updated template results", "Ok");
				});
				refreshingRecs = false;
				return;
			}

			CheckHashResult result = e.Result;
			switch (result.CheckResponse)
			{
				case CheckResponses.Different:
					{
						// refreshingRecs stays set; ws_GetFormTemplatesCompleted carries the chain
						// on.
						wsSoapService.GetFormTemplatesAsync(thisDevice_RDs.CompanyGUID, App.BTDevInfo.BTDeviceUID,
                                                            thisDevice_RDs.MobileDeviceGUID, "af_rec_templ",
                                                            App.ToLocationInfo(App.LastKnownLocation), ConnectionMethod.DirectWifiOrCellular, null,
                                                            App.BTDevInfo.MainAppVersion + " Portable v" + App.BTDevInfo.PortableAppVersion);
						return;
					}

				case CheckResponses.Match:
					{
						// The templates are current, so the label shows the last recorded sync
						// time; lastSyncTime itself changes only in the sync-data handlers.
						Device.BeginInvokeOnMainThread(() =>
						{
							mLastSyncResult.Text = lastSyncTime.ToString();
						});

						long ref_rec_hash = 0;
						if (ActivePage.SyncDataResponse != null)
							ref_rec_hash = ActivePage.SyncDataResponse.Hash;

						wsSoapService.CheckCurrentSyncDataAsync(thisDevice_RDs.CompanyGUID, App.BTDevInfo.BTDeviceUID,
                                                                thisDevice_RDs.MobileDeviceGUID, "af_rec_templ",
                                                                ref_rec_hash, App.ToLocationInfo(App.LastKnownLocation), ConnectionMethod.DirectWifiOrCellular, null,
                                                                App.BTDevInfo.MainAppVersion + " Portable v" + App.BTDevInfo.PortableAppVersion);
						return;
					}

				default:
					{
						refreshingRecs = false;

						Device.BeginInvokeOnMainThread(() =>
						{
							DisplayAlert("Form Template Check Error", "The server could not verify this device. Please register this device again.", "Ok");
						});
						App.ClearRegistration();
						Device.BeginInvokeOnMainThread(() => App.Navigation.PopAsync());
						return;
					}
			}
		}


		/// <summary>
		/// Reached after ReadyContinueSyncProccess opens a closed client. A failed or cancelled
		/// open starts no sync, and refreshingRecs was never set for it.
		/// </summary>
		void ws_OpenCompleted(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
		{
			if (!e.Cancelled && e.Error == null)
			{
				ReadyRefreshRecProccess();
			}
		}
	}
}
