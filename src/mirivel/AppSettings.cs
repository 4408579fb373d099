namespace mirivel
{
	/// <summary>
	/// Names under which the app's settings are stored.
	/// </summary>
	internal static class AppSettings
	{
		internal const string App_Key_SelectedBluetoothInfo = "SelectedBluetoothInfo";
		internal const string App_First_PageToLoad = "FirstPageToLoad";
	}

	/// <summary>
	/// Resource keys of the skin colours that pages bind to.
	/// </summary>
	internal static class CurrMasterSkinItems
	{
		internal const string APP_IMG_BG_COLOR = "bg_main";
		internal const string LOGIN_INFORM_BACK_COLOR = "BorderColor";
	}

	/// <summary>
	/// Images and texts of the app that are not kept in the string table.
	/// </summary>
	internal static class Resources
	{
		internal static class Files
		{
			internal const string IMG_THREENUMBERS = "threenumbers.png";
			internal const string IMG_ARROWS = "arrows.png";
		}

		internal static class Language
		{
			internal const string EX_INDEXOUTOFRANGE = "There is no button at that index.";
		}
	}

	/// <summary>
	/// Texts of the alerts page.
	/// </summary>
	internal static class AppResources
	{
		internal const string txtSubscriptions = "Alert Subscriptions";
		internal const string txtSubscriptionDetailsHeading = "Subscriber";
		internal const string txtSubscriptionName = "Name: ";
		internal const string txtDestinationVia = "\nSent by: ";
		internal const string txtContactDetail = "\nContact: ";
		internal const string txtCompany = "\nCompany: ";
		internal const string txtRole = "\nRole: ";
		internal const string txtSubscriptionTier = "\nTier: ";
		internal const string txtSubscriptionTierDelay = "\nTier delay: ";
		internal const string txtSubscriptionTriggerTime = "Alert after ";
		internal const string txtMins = " mins.";
		internal const string txtLastSyncYesterday = "Last synchronised: ";
		internal const string txtLastSyncYesterdayNeverReceievedInfo = "No alert information has been received yet.";
		internal const string txtNoAlertInfo = "No Alert Information";
		internal const string txtAlertErrorInfo = "The tracker has not sent the alert subscribers yet.";
		internal const string txtOK = "OK";
		internal const string txtAlertReportSMS = "alert_sms";
		internal const string txtAlertReportEmail = "alert_email";
	}
}
