/*
 * Holds one event log row's data for binding. Alert is stored as TxtColor, red when set and white
 * when cleared, and only Title and Subtitle announce their changes.
 */
using System.ComponentModel;
using Xamarin.Forms;

namespace mirivel
{
	public class EventLogItems : INotifyPropertyChanged
	{
		#region Properties

		public event PropertyChangedEventHandler PropertyChanged;

		public ImageSource ImageUri { get; set; }

		public string Title
		{
			get { return this.title; }
			set
			{
				this.title = value;
				// Any exception thrown by a change handler is swallowed, so setting the text never
				// fails.
				try
				{
					this.OnPropertyChanged("Title");
				}
				catch
				{
				}
			}
		}

		public string Subtitle
		{
			get
			{
				return this.subtitle;
			}
			set
			{
				this.subtitle = value;
				try
				{
					this.OnPropertyChanged("Subtitle");
				}
				catch
				{
				}
			}
		}

		public Color TxtColor { get; set; }

		public bool Alert
		{
			get
			{
				// Returns true only while TxtColor equals Red, so any other colour set directly
				// means no alert.
				if (this.TxtColor == Color.Red)
				{
					return true;
				}
				return false;
			}
			set
			{
				if (value)
				{
					this.TxtColor = Color.Red;
				}
				else
				{
					this.TxtColor = Color.White;
				}
			}
		}

		#endregion


		#region Fields

		private string title;
		private string subtitle;

		#endregion

		#region Constructors

		public EventLogItems(string title, string subtitle, string imageUri, bool alert)
		{
			// No handlers can be attached yet during construction, so these setters raise nothing.
			this.ImageUri = ImageHelper.GetImageSource(imageUri);
			this.Title = title;
			this.Subtitle = subtitle;
			this.Alert = alert;
		}

		#endregion

		#region Protected Methods

		protected void OnPropertyChanged(string propertyName = null)
		{
			// Copying the delegate first means a handler removed between the check and the call
			// cannot cause a null call.
			var changed = this.PropertyChanged;
			if (changed != null)
			{
				changed(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		#endregion
	}
}
