using Xamarin.Forms;

namespace mirivel
{
	/// <summary>
	/// Modal page shown while a request to the tracker is pending; the view it shows holds the
	/// cancel button.
	/// </summary>
	class PendingRequestPage : ContentPage
	{
		public PendingRequestPage(View content)
		{
			Content = content;
			BackgroundColor = Color.Black;
		}
	}
}
