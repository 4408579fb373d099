/*
 * Builds a page that shows the alert subscriptions held in App.AlertSubscribers, with one tab per
 * alert in a SegmentedControl and a ListView of that alert's subscribers below it. The constructor
 * creates the controls, lays them out once and wires the events. OnAppearing either leaves the
 * page when no subscription data is loaded or calls refresh, which rebuilds the tab buttons and
 * one ObservableCollection per alert in obsList. obsList and App.AlertSubscribers.AlertSubscribers
 * share one index, so choosing tab e shows obsList[e] and the details of alert e. Tapping a row
 * opens a dialog describing that subscriber.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Xamarin.Forms;
using static mirivel.brabeVikStyles;
using mirivel.WS;

namespace mirivel
{
    class AlertsPage : BasePage
    {
        #region *** Xaml Objects ***

        Image imgFavIconStripe;
        Label lblHeading;
        Label lblDate;
        Label lblDetails;
        Label lblAlertTriggerTime;
        /// <summary>
        /// One row collection per alert, added in the order refresh walks
        /// App.AlertSubscribers.AlertSubscribers, so index i always matches tab i; refresh clears
        /// and refills it.
        /// </summary>
        List<ObservableCollection<ListViewItems>> obsList = new List<ObservableCollection<ListViewItems>>();
        ListView lstDestinationList;
        Object obj = new Object();
        SegmentedControl imgAlertTabMenu;

        #endregion

        #region *** Constructor ***

        public AlertsPage()
        {
            #region *** Build Screen ***

            imgFavIconStripe = new Image
            {
                Aspect = Aspect.AspectFit,
                WidthRequest = 50
            };

            lblHeading = new Label
            {
                TextColor = Color.Gray,
                Text = AppResources.txtSubscriptions,
                VerticalOptions = LayoutOptions.Start,
                FontSize = 25
            };

            lblDate = new Label
            {
                TextColor = Color.White,
                Text = "",
                VerticalOptions = LayoutOptions.Start,
                FontSize = 18
            };

            lblDetails = new Label
            {
                TextColor = Color.White,
                Text = "",
                VerticalOptions = LayoutOptions.Start,
                FontSize = 15,
                IsVisible = false
            };

            lblAlertTriggerTime = new Label
            {
                TextColor = Color.Green,
                Text = "",
                VerticalOptions = LayoutOptions.Start,
                FontSize = 15,
                IsVisible = false
            };

            // Each ListViewItems built in refresh also receives this RowHeight of 75, so a change
            // here carries into the items.
            lstDestinationList = new ListView()
            {
                RowHeight = 75,
                BackgroundColor = Color.Transparent,
                IsVisible = true,
                ItemTemplate = new DataTemplate(typeof(ListItemViewCell))
            };

            #endregion

            #region ***Constructor ***

            #region *** constructor code ***

            // The navigation bar is hidden on every platform other than iOS and UWP, and on UWP
            // only when App.PhoneVersion is true; iOS always keeps it.
            if ((Xamarin.Forms.Device.RuntimePlatform != Xamarin.Forms.Device.iOS) && (Xamarin.Forms.Device.RuntimePlatform != Xamarin.Forms.Device.UWP || (App.PhoneVersion)))
                NavigationPage.SetHasNavigationBar(this, false);

            // The two branches differ only in the second constructor argument, which equals
            // App.PhoneVersion; both start on tab 0.
            if (App.PhoneVersion)
                imgAlertTabMenu = new SegmentedControl(true, true)
                {
                    SelectedIndex = 0
                };
            else
                imgAlertTabMenu = new SegmentedControl(true, false)
                {
                    SelectedIndex = 0
                };

            // createStackLayout places the label fields and imgAlertTabMenu, so it must run after
            // they are created above, and it reads Application.Current.MainPage.Width at this
            // moment.
            Content = createStackLayout();

            // A dynamic resource keeps the background tied to the resource entry, so a change to
            // that entry recolours the page without rebuilding it.
            Content.SetDynamicResource(VisualElement.BackgroundColorProperty, CurrMasterSkinItems.APP_IMG_BG_COLOR);

            #endregion

            #region *** Change styling ***

            // The handler receives the selected tab as an int index.
            imgAlertTabMenu.SelectionChanged += imgAlertTabMenu_OnChangeTab;

            var tapGestureRecognizer = new TapGestureRecognizer();
            // The dialog is not awaited, so the handler returns as soon as it is shown.
            tapGestureRecognizer.Tapped += (s, e) =>
            {
                DisplayAlert("Icon", "", "mivevia Ltd.");
            };

            imgFavIconStripe.GestureRecognizers.Add(tapGestureRecognizer);
            lstDestinationList.ItemTapped += ItemTree_ItemTapped;

            lblDate.SetDynamicResource(Label.TextColorProperty, CurrMasterSkinItems.LOGIN_INFORM_BACK_COLOR);
            lblDetails.SetDynamicResource(Label.TextColorProperty, CurrMasterSkinItems.LOGIN_INFORM_BACK_COLOR);
            #endregion

            #endregion
        }

        /// <summary>
        /// Shows the details of a tapped subscriber, built from the AppResources labels
        /// concatenated with the subscriber's fields. Taps with no item or no DataObject do
        /// nothing.
        /// </summary>
        private void ItemTree_ItemTapped(object sender, ItemTappedEventArgs e)
        {
            if (e != null && e.Item != null)
            {
                // Every item that refresh puts in the list is a ListViewItems, so this cast
                // matches what refresh adds.
                var selectedItem = (ListViewItems)e.Item;

                if (selectedItem.DataObject != null)
                {
                    // DataObject is the AlertSubscriber that refresh passes as the fourth argument
                    // when it builds the row.
                    var subscriber = (mirivel.WS.AlertSubscriber)selectedItem.DataObject;

                    string alertDetails = AppResources.txtSubscriptionName + subscriber.Name +
                        AppResources.txtDestinationVia + subscriber.ContactType.ToString() +
                        AppResources.txtContactDetail + subscriber.ContactDetail +
                        AppResources.txtCompany + subscriber.Company + AppResources.txtRole + subscriber.Role;

                    // The delay is added only inside the Tier branch: with Tier 2 and TierDelay 15
                    // both parts appear, ending in "15 mins. ", while with Tier null any TierDelay
                    // is left out.
                    if (subscriber.Tier != null)
                    {
                        alertDetails += AppResources.txtSubscriptionTier + subscriber.Tier.Value.ToString();
                        if (subscriber.TierDelay != null)
                            alertDetails += AppResources.txtSubscriptionTierDelay + subscriber.TierDelay.Value.ToString() + (" mins. ");
                    }

                    DisplayAlert(AppResources.txtSubscriptionDetailsHeading, alertDetails, AppResources.txtOK);
                }
            }
        }

        /// <summary>
        /// Runs on every appearance, so the tabs and rows are rebuilt from the current
        /// App.AlertSubscribers each time the page is shown.
        /// </summary>
        protected override void OnAppearing()
        {
            base.OnAppearing();
            if (App.AlertSubscribers == null)
            {
                DisplayAlert(AppResources.txtNoAlertInfo, AppResources.txtAlertErrorInfo, AppResources.txtOK);
                // Neither the dialog nor the pop is awaited, so the page starts closing while the
                // message is still on screen.
                Navigation.PopAsync();
            }
            else
                refresh();
        }

        /// <summary>
        /// Switches the list and detail labels to tab e. Each try block fails on its own: an index
        /// with no matching collection just empties the list, and any exception while reading alert
        /// e, such as an out of range index or null data, hides both labels.
        /// </summary>
        private void imgAlertTabMenu_OnChangeTab(object sender, int e)
        {
            try
            {
                if (obsList.Count > 0)
                    lstDestinationList.ItemsSource = obsList[e];
                else
                    lstDestinationList.ItemsSource = null;
            }
            catch
            {
                lstDestinationList.ItemsSource = null;
            }

            try
            {
                lblDetails.Text = App.AlertSubscribers.AlertSubscribers[e].Details;
                lblDetails.IsVisible = true;

                if (App.AlertSubscribers.AlertSubscribers[e].AlertTriggerTime != null)
                {
                    // For example, an AlertTriggerTime of 30 gives txtSubscriptionTriggerTime
                    // followed by "30" and txtMins.
                    lblAlertTriggerTime.Text = AppResources.txtSubscriptionTriggerTime + App.AlertSubscribers.AlertSubscribers[e].AlertTriggerTime.Value.ToString() + AppResources.txtMins;
                    lblAlertTriggerTime.IsVisible = true;
                }
                else
                {
                    lblAlertTriggerTime.Text = "";
                    lblAlertTriggerTime.IsVisible = false;
                }
            }
            catch
            {
                lblDetails.Text = "";
                lblAlertTriggerTime.Text = "";
                lblDetails.IsVisible = false;
                lblAlertTriggerTime.IsVisible = false;
            }
        }

        #endregion

        #region *** Layout ***

        /// <summary>
        /// Rebuilds the tabs, rows and labels from App.AlertSubscribers, which must be non-null;
        /// OnAppearing checks this before calling. Clearing obsList and the buttons first keeps
        /// repeated appearances from adding duplicate tabs.
        /// </summary>
        private void refresh()
        {
            obsList.Clear();
            imgAlertTabMenu.ClearButtons();

            // LastSyncTime is nullable; when set it is converted to local time before display.
            if (App.AlertSubscribers.LastSyncTime != null)
                lblDate.Text = AppResources.txtLastSyncYesterday + App.AlertSubscribers.LastSyncTime.Value.ToLocalTime().ToString();
            else
                lblDate.Text = AppResources.txtLastSyncYesterdayNeverReceievedInfo;

            // Every alert gets a button and a collection, even one with no subscribers, so tab
            // indexes and obsList indexes stay aligned.
            foreach (var r in App.AlertSubscribers.AlertSubscribers)
            {

                CustomButton tabButton = new CustomButton
                {
                    Text = r.Name,
                    FontAttributes = FontAttributes.Bold,
                    BorderColor = Color.White,
                };

                // For an alert named Fire with three subscribers the button reads "Fire (3)"; a
                // null array adds no count and an empty array adds "(0)".
                if (r.Subscribers != null) tabButton.Text += " (" + r.Subscribers.Length.ToString() + ")";

                imgAlertTabMenu.AddButton(tabButton, Colors.DarkGrey);

                ObservableCollection<ListViewItems> ObsReportList = new ObservableCollection<ListViewItems>();

                // A null Subscribers array is replaced by an empty one, so the loop runs zero
                // times and an empty collection is still added for this tab.
                foreach (var a in r.Subscribers ?? new mirivel.WS.AlertSubscriber[0])
                {
                    // Only SMS and Email subscribers become rows; any other ContactType is
                    // skipped, so the list can be shorter than the count shown on the tab.
                    switch (a.ContactType)
                    {
                        case mirivel.WS.AlertDestination.SMS:
                            ListViewItems itemMgr = new ListViewItems(a.Name, a.ContactDetail, AppResources.txtAlertReportSMS, a, lstDestinationList.RowHeight);
                            ObsReportList.Add(itemMgr);
                            break;
                        case mirivel.WS.AlertDestination.Email:
                            ListViewItems itemEmail = new ListViewItems(a.Name, a.ContactDetail, AppResources.txtAlertReportEmail, a, lstDestinationList.RowHeight);
                            ObsReportList.Add(itemEmail);
                            break;
                    }
                }

                obsList.Add(ObsReportList);
            }

            imgAlertTabMenu.IsEnabled = true;
            imgAlertTabMenu.SelectedIndex = 0;

            // The first tab's rows and details are set here directly, with the same steps as
            // imgAlertTabMenu_OnChangeTab uses for index 0.
            if (obsList.Count > 0)
            {
                lstDestinationList.ItemsSource = obsList[0];

                try
                {
                    lblDetails.Text = App.AlertSubscribers.AlertSubscribers[0].Details;
                    lblDetails.IsVisible = true;

                    if (App.AlertSubscribers.AlertSubscribers[0].AlertTriggerTime != null)
                    {
                        lblAlertTriggerTime.Text = AppResources.txtSubscriptionTriggerTime + App.AlertSubscribers.AlertSubscribers[0].AlertTriggerTime.Value.ToString() + AppResources.txtMins;
                        lblAlertTriggerTime.IsVisible = true;
                    }
                    else
                    {
                        lblAlertTriggerTime.Text = "";
                        lblAlertTriggerTime.IsVisible = false;
                    }
                }
                catch
                {
                    lblDetails.Text = "";
                    lblAlertTriggerTime.Text = "";
                    lblDetails.IsVisible = false;
                    lblAlertTriggerTime.IsVisible = false;
                }
            }
            else
            {
                lstDestinationList.ItemsSource = null;
            }
        }

        /// <summary>
        /// Builds the page content: a top row of icons, then a grid whose first row holds the
        /// heading, sync date, tab bar and detail labels and whose second row holds the list.
        /// </summary>
        private View createStackLayout()
        {
            // The widths are fixed to the main page width as it stands when the constructor runs;
            // they are not updated later.
            lblDate.WidthRequest = Application.Current.MainPage.Width;
            lblDetails.WidthRequest = Application.Current.MainPage.Width;
            lblAlertTriggerTime.WidthRequest = Application.Current.MainPage.Width;

            var stackLayoutForFavIcon = new StackLayout { HorizontalOptions = LayoutOptions.Fill, Padding = 0 };
            stackLayoutForFavIcon.Children.Add(imgAlertTabMenu);

            // imgFavIconStripe shares this right-aligned row with imgManualFFStatus,
            // imgMessageAlert and imgBluetoothConn.
            StackLayout stackLayoutIcons = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.End,
                HeightRequest = 50,
                BackgroundColor = Color.Transparent,
                Children = { imgFavIconStripe, imgManualFFStatus, imgMessageAlert, imgBluetoothConn }
            };

            var columnsStackLayout = new StackLayout
            {
                BackgroundColor = Color.Transparent,
                Children = { lblHeading, lblDate, stackLayoutForFavIcon, lblDetails, lblAlertTriggerTime }
            };

            // The Auto row sizes to the header stack and the Star row gives the list the rest of
            // the height; padding is 0 on phone and 20 otherwise.
            var grid = new Grid
            {
                ColumnSpacing = 10,
                RowSpacing = 10,
                Padding = (App.PhoneVersion) ? 0 : 20,
                VerticalOptions = LayoutOptions.StartAndExpand,
                HorizontalOptions = LayoutOptions.Fill,
                RowDefinitions =
                            {
                                new RowDefinition { Height = new GridLength(1, GridUnitType.Auto) },
                                new RowDefinition { Height = new GridLength(1, GridUnitType.Star) }
                            },
                ColumnDefinitions =
                            {
                                new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) }
                            }
            };

            grid.Children.Add(columnsStackLayout, 0, 0);
            grid.Children.Add(lstDestinationList, 0, 1);

            // The icon row sits above the grid in the final stack.
            var mainStackLayout = new StackLayout { BackgroundColor = Color.Transparent, Children = { stackLayoutIcons, grid } };
            return mainStackLayout;
        }
        #endregion
    }
}
