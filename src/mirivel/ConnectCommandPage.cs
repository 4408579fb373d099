/*
 * Builds a screen for sending a raw command, with a user name and password, through App.Messenger,
 * and shows every reply in a response label. The constructor creates the controls, lays them out,
 * wires the button handlers and a subscription to EventHub.RawCommandResponseReceived, and then
 * fills the credential fields from local storage. OnSendClicked checks the three entries and
 * queues a brabeVikCommand. The reply comes back later through OnResponseCompleted, which adds it
 * to the label on the main thread. The save and clear handlers write the credential fields to
 * local storage, and OnAppearing leaves the page when App.IsMiriVelAdmin is false.
 */
using System;
using System.Diagnostics.Contracts;
using Xamarin.Forms;

namespace mirivel
{
	internal class ConnectCommandPage : BasePage
	{
		private Entry userEntry;

		/// <summary>
		/// Masked input. Its text is sent as the command's Password and can be stored locally by
		/// the save handler.
		/// </summary>
		private Entry passwordEntry;

		private Entry commandEntry;

		private Label userLabel;

		private Label passwordLabel;

		private Label commandLabel;

		private Label footerLabel;

		/// <summary>
		/// Collects the text of every reply received. Only the clear-response button resets it.
		/// </summary>
		private Label responseLabel;

		private CustomButton sendButton;

		private CustomButton clearResponseButton;

		private CustomButton saveCredentialsButton;

		private CustomButton clearCredentialsButton;

		public ConnectCommandPage()
		{
			this.userEntry = new Entry();
			this.passwordEntry = new Entry
			{
				IsPassword = true
			};
			this.commandEntry = new Entry();
			this.userLabel = new Label
			{
				Text = StringResources.GetString(25439),
				FontSize = 20.0
			};
			this.passwordLabel = new Label
			{
				Text = StringResources.GetString(25409),
				FontSize = 20.0
			};
			this.commandLabel = new Label
			{
				Text = StringResources.GetString(25419),
				FontSize = 20.0
			};
			this.footerLabel = new Label
			{
				Text = StringResources.GetString(25468),
				FontSize = 20.0
			};
			this.responseLabel = new Label
			{
				FontSize = 20.0,
				TextColor = Color.White
			};
			this.sendButton = new CustomButton
			{
				BackgroundColor = brabeVikStyles.Colors.DarkGrey,
				TextColor = Color.White,
				Text = StringResources.GetString(25446),
				HeightRequest = 100.0,
				FontSize = 30.0,
				HorizontalOptions = LayoutOptions.Fill
			};
			this.clearResponseButton = new CustomButton
			{
				BackgroundColor = brabeVikStyles.Colors.DarkGrey,
				TextColor = Color.White,
				Text = StringResources.GetString(25451),
				HeightRequest = 100.0,
				FontSize = 30.0,
				HorizontalOptions = LayoutOptions.Fill
			};
			this.saveCredentialsButton = new CustomButton
			{
				BackgroundColor = brabeVikStyles.Colors.DarkGrey,
				TextColor = Color.White,
				Text = StringResources.GetString(25499),
				HeightRequest = 100.0,
				FontSize = 30.0,
				HorizontalOptions = LayoutOptions.Fill
			};
			this.clearCredentialsButton = new CustomButton
			{
				BackgroundColor = brabeVikStyles.Colors.DarkGrey,
				TextColor = Color.White,
				Text = StringResources.GetString(25524),
				HeightRequest = 100.0,
				FontSize = 30.0,
				HorizontalOptions = LayoutOptions.Fill
			};
			// The navigation bar stays visible on the platform named by resource 25510. On the
			// platform named by 25506 it stays visible only when App.PhoneVersion is false. Every
			// other case hides it.
			if (Device.RuntimePlatform != StringResources.GetString(25510))
			{
				if (Device.RuntimePlatform != StringResources.GetString(25506) || App.PhoneVersion)
				{
					NavigationPage.SetHasNavigationBar(this, false);
				}
			}
			StackLayout headerLayout = new StackLayout
			{
				Orientation = StackOrientation.Horizontal,
				VerticalOptions = LayoutOptions.Center,
				HorizontalOptions = LayoutOptions.End,
				HeightRequest = 50.0,
				BackgroundColor = Color.Transparent
			};
			// The two header images are not declared in this class, so they come from BasePage.
			// Here they are placed at the right-hand end of the header row.
			headerLayout.Children.Add(this.imgMessageAlert);
			headerLayout.Children.Add(this.imgBluetoothConn);
			StackLayout header = headerLayout;
			Grid credentialButtonsLayout = new Grid
			{
				ColumnSpacing = 10.0,
				RowSpacing = 10.0,
				Padding = 20.0,
				VerticalOptions = LayoutOptions.FillAndExpand,
				HorizontalOptions = LayoutOptions.Fill
			};
			// One star row and two equal star columns, so the save and clear buttons each take
			// half of the padded width.
			credentialButtonsLayout.RowDefinitions.Add(new RowDefinition
			{
				Height = new GridLength(1.0, GridUnitType.Star)
			});
			credentialButtonsLayout.ColumnDefinitions.Add(new ColumnDefinition
			{
				Width = new GridLength(1.0, GridUnitType.Star)
			});
			credentialButtonsLayout.ColumnDefinitions.Add(new ColumnDefinition
			{
				Width = new GridLength(1.0, GridUnitType.Star)
			});
			Grid credentialButtons = credentialButtonsLayout;
			credentialButtons.Children.Add(this.saveCredentialsButton, 0, 0);
			credentialButtons.Children.Add(this.clearCredentialsButton, 1, 0);
			Grid commandButtonsLayout = new Grid
			{
				ColumnSpacing = 10.0,
				RowSpacing = 10.0,
				Padding = 20.0,
				VerticalOptions = LayoutOptions.FillAndExpand,
				HorizontalOptions = LayoutOptions.Fill
			};
			commandButtonsLayout.RowDefinitions.Add(new RowDefinition
			{
				Height = new GridLength(1.0, GridUnitType.Star)
			});
			commandButtonsLayout.ColumnDefinitions.Add(new ColumnDefinition
			{
				Width = new GridLength(1.0, GridUnitType.Star)
			});
			commandButtonsLayout.ColumnDefinitions.Add(new ColumnDefinition
			{
				Width = new GridLength(1.0, GridUnitType.Star)
			});
			Grid commandButtons = commandButtonsLayout;
			commandButtons.Children.Add(this.sendButton, 0, 0);
			commandButtons.Children.Add(this.clearResponseButton, 1, 0);
			Grid userLayout = new Grid
			{
				ColumnSpacing = 10.0,
				RowSpacing = 10.0,
				Padding = 0.0,
				VerticalOptions = LayoutOptions.FillAndExpand,
				HorizontalOptions = LayoutOptions.Fill
			};
			// The Auto column sizes to the label's text, and the star column gives the rest of the
			// row to the entry. The password and command rows below use the same two-column
			// pattern.
			userLayout.RowDefinitions.Add(new RowDefinition
			{
				Height = new GridLength(1.0, GridUnitType.Star)
			});
			userLayout.ColumnDefinitions.Add(new ColumnDefinition
			{
				Width = new GridLength(1.0, GridUnitType.Auto)
			});
			userLayout.ColumnDefinitions.Add(new ColumnDefinition
			{
				Width = new GridLength(1.0, GridUnitType.Star)
			});
			Grid userRow = userLayout;
			userRow.Children.Add(this.userLabel, 0, 0);
			userRow.Children.Add(this.userEntry, 1, 0);
			Grid passwordLayout = new Grid
			{
				ColumnSpacing = 10.0,
				RowSpacing = 10.0,
				Padding = 0.0,
				VerticalOptions = LayoutOptions.FillAndExpand,
				HorizontalOptions = LayoutOptions.Fill
			};
			passwordLayout.RowDefinitions.Add(new RowDefinition
			{
				Height = new GridLength(1.0, GridUnitType.Star)
			});
			passwordLayout.ColumnDefinitions.Add(new ColumnDefinition
			{
				Width = new GridLength(1.0, GridUnitType.Auto)
			});
			passwordLayout.ColumnDefinitions.Add(new ColumnDefinition
			{
				Width = new GridLength(1.0, GridUnitType.Star)
			});
			Grid passwordRow = passwordLayout;
			passwordRow.Children.Add(this.passwordLabel, 0, 0);
			passwordRow.Children.Add(this.passwordEntry, 1, 0);
			Grid commandLayout = new Grid
			{
				ColumnSpacing = 10.0,
				RowSpacing = 10.0,
				Padding = 0.0,
				VerticalOptions = LayoutOptions.FillAndExpand,
				HorizontalOptions = LayoutOptions.Fill
			};
			commandLayout.RowDefinitions.Add(new RowDefinition
			{
				Height = new GridLength(1.0, GridUnitType.Star)
			});
			commandLayout.ColumnDefinitions.Add(new ColumnDefinition
			{
				Width = new GridLength(1.0, GridUnitType.Auto)
			});
			commandLayout.ColumnDefinitions.Add(new ColumnDefinition
			{
				Width = new GridLength(1.0, GridUnitType.Star)
			});
			Grid commandRow = commandLayout;
			commandRow.Children.Add(this.commandLabel, 0, 0);
			commandRow.Children.Add(this.commandEntry, 1, 0);
			StackLayout formLayout = new StackLayout
			{
				BackgroundColor = Color.Black
			};
			formLayout.Children.Add(new Label
			{
				TextColor = Color.Gray,
				Text = StringResources.GetString(25518),
				VerticalOptions = LayoutOptions.Start,
				FontSize = 25.0
			});
			formLayout.Children.Add(userRow);
			formLayout.Children.Add(passwordRow);
			formLayout.Children.Add(credentialButtons);
			formLayout.Children.Add(commandRow);
			formLayout.Children.Add(commandButtons);
			formLayout.Children.Add(this.footerLabel);
			StackLayout form = formLayout;
			Grid mainLayout = new Grid
			{
				ColumnSpacing = 10.0,
				RowSpacing = 10.0,
				Padding = 10.0,
				VerticalOptions = LayoutOptions.FillAndExpand,
				HorizontalOptions = LayoutOptions.Fill
			};
			// The form goes in the Auto row, sized to its content, and the response area goes in
			// the star row, which takes the remaining height.
			mainLayout.RowDefinitions.Add(new RowDefinition
			{
				Height = new GridLength(1.0, GridUnitType.Auto)
			});
			mainLayout.RowDefinitions.Add(new RowDefinition
			{
				Height = new GridLength(1.0, GridUnitType.Star)
			});
			mainLayout.ColumnDefinitions.Add(new ColumnDefinition
			{
				Width = new GridLength(1.0, GridUnitType.Star)
			});
			Grid main = mainLayout;
			main.Children.Add(form, 0, 0);
			StackLayout responseLayout = new StackLayout
			{
				VerticalOptions = LayoutOptions.FillAndExpand,
				BackgroundColor = Color.Black
			};
			responseLayout.Children.Add(this.responseLabel);
			StackLayout response = responseLayout;
			// The main page's width is read once, during construction. Later size changes do not
			// update this request.
			this.responseLabel.WidthRequest = Application.Current.MainPage.Width;
			main.Children.Add(response, 0, 1);
			StackLayout rootLayout = new StackLayout
			{
				BackgroundColor = Color.Black
			};
			rootLayout.Children.Add(header);
			rootLayout.Children.Add(main);
			base.Content = rootLayout;
			this.clearResponseButton.Clicked += new EventHandler(this.OnClearResponseClicked);
			this.saveCredentialsButton.Clicked += new EventHandler(this.OnSaveCredentialsClicked);
			this.clearCredentialsButton.Clicked += new EventHandler(this.OnClearCredentialsClicked);
			// The handler is attached to a static event on EventHub, so replies can reach this
			// page from whichever thread raises it. This is why OnResponseCompleted marshals its
			// work to the main thread.
			EventHub.RawCommandResponseReceived += new EventHub.CommandHandler(this.OnResponseCompleted);
			this.sendButton.Clicked += new EventHandler(this.OnSendClicked);
			// Any exception, including a failed cast when the stored value is not a string, leaves
			// the field as an empty string instead of stopping construction.
			try
			{
				this.userEntry.Text = (string)App.LoadObject(App.StorageFolder.Local, StringResources.GetString(25541), typeof(string));
			}
			catch
			{
				this.userEntry.Text = "";
			}
			try
			{
				this.passwordEntry.Text = (string)App.LoadObject(App.StorageFolder.Local, StringResources.GetString(25596), typeof(string));
			}
			catch
			{
				this.passwordEntry.Text = "";
			}
		}

		private void OnClearCredentialsClicked(object sender, EventArgs args)
		{
			// The fields are emptied first, so the two saves that follow store empty strings
			// rather than the previous credentials.
			this.passwordEntry.Text = "";
			this.userEntry.Text = "";
			App.TrySaveObject(App.StorageFolder.Local, StringResources.GetString(25579), this.userEntry.Text);
			App.TrySaveObject(App.StorageFolder.Local, StringResources.GetString(25090), this.passwordEntry.Text);
			// This alert is not awaited, so the method returns as soon as it is shown.
			base.DisplayAlert(StringResources.GetString(25145), StringResources.GetString(25168), StringResources.GetString(25206));
		}

		private void OnSendClicked(object sender, EventArgs args)
		{
			// The checks run in a fixed order: command, then user, then password. Only the first
			// empty or whitespace-only field is reported, and the method returns without queuing
			// anything.
			if (this.commandEntry.Text == null || this.commandEntry.Text.Trim() == "")
			{
				base.DisplayAlert(StringResources.GetString(25201), StringResources.GetString(25185), StringResources.GetString(25218));
				return;
			}
			if (this.userEntry.Text == null || this.userEntry.Text.Trim() == "")
			{
				base.DisplayAlert(StringResources.GetString(25229), StringResources.GetString(25278), StringResources.GetString(25218));
				return;
			}
			if (this.passwordEntry.Text == null || this.passwordEntry.Text.Trim() == "")
			{
				base.DisplayAlert(StringResources.GetString(25296), StringResources.GetString(25281), StringResources.GetString(25218));
				return;
			}
			// The untrimmed entry text is copied into the command. Trim is used only to detect
			// blank input, so " ls " passes the check and is sent with its spaces.
			BluetoothMessageClasses.brabeVikCommand command = new BluetoothMessageClasses.brabeVikCommand();
			command.User = this.userEntry.Text;
			command.Password = this.passwordEntry.Text;
			command.Command = this.commandEntry.Text;
			// CommandTime uses local time, taken when the send button is pressed rather than when
			// the message goes out.
			command.CommandTime = DateTime.Now;
			// The command is only queued here. No reply is awaited, and the response arrives
			// separately through the EventHub subscription.
			App.Messenger.QueueRawCommand(command);
		}

		private void OnResponseCompleted(BluetoothMessageClasses.brabeVikCommand message)
		{
			// UI properties must be changed on the main thread, and the event that calls this
			// method may be raised elsewhere.
			Device.BeginInvokeOnMainThread(delegate
			{
				Label label = this.responseLabel;
				// The new entry is added after the existing text: a separator, the command, a
				// second separator, then the response. If the label is empty and the command is
				// "a" with response "b", the label becomes separator, "a", separator, "b".
				label.Text = label.Text + StringResources.GetString(25025) + message.Command + StringResources.GetString(25036) + message.Response;
			});
		}

		private void OnSaveCredentialsClicked(object sender, EventArgs args)
		{
			// Both fields must be non-blank before anything is stored, so a partial pair is never
			// saved by this handler.
			if (this.userEntry.Text == null || this.userEntry.Text.Trim() == "")
			{
				base.DisplayAlert(StringResources.GetString(25339), StringResources.GetString(24852), StringResources.GetString(24869));
				return;
			}
			if (this.passwordEntry.Text == null || this.passwordEntry.Text.Trim() == "")
			{
				base.DisplayAlert(StringResources.GetString(24864), StringResources.GetString(24913), StringResources.GetString(24869));
				return;
			}
			App.TrySaveObject(App.StorageFolder.Local, StringResources.GetString(24930), this.userEntry.Text);
			App.TrySaveObject(App.StorageFolder.Local, StringResources.GetString(24985), this.passwordEntry.Text);
			// This uses an alert fetched from DependencyService rather than DisplayAlert, so it
			// can be passed to AlertDismisser together with the value 5000.
			IDynamicAlert alert = DependencyService.Get<IDynamicAlert>(DependencyFetchTarget.GlobalInstance);
			alert.Show(StringResources.GetString(25008), StringResources.GetString(25005), StringResources.GetString(24869));
			AlertDismisser.ScheduleDismiss(alert, 5000);
		}

		private void OnClearResponseClicked(object sender, EventArgs args)
		{
			// Only the displayed history is cleared. Replies to commands already queued will still
			// be added here when they arrive.
			this.responseLabel.Text = "";
		}

		protected override void OnAppearing()
		{
			base.OnAppearing();
			// The page is popped from the navigation stack each time it appears while
			// App.IsMiriVelAdmin is false. The returned task is not awaited.
			if (!App.IsMiriVelAdmin)
			{
				base.Navigation.PopAsync();
			}
		}
	}
}
