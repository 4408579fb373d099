/*
 * A bindable row model for a list cell with an image, a title, a subtitle, an optional detail and
 * up to four attached data objects. Each property setter stores the value and then raises
 * PropertyChanged, so a bound cell updates when a field changes later. An exception thrown by any
 * subscriber is swallowed, so an assignment never fails after the value is stored. The
 * constructors fill different subsets of the fields. Most of them turn an image path into an
 * ImageSource through ImageHelper, and one takes a ready ImageSource.
 */
using System.ComponentModel;
using Xamarin.Forms;

namespace mirivel
{
	public class ListViewItemsImageCell : INotifyPropertyChanged
	{
		// Declare the PropertyChanged event.
		public event PropertyChangedEventHandler PropertyChanged;
	
		ImageSource _ImageUri;
		public ImageSource ImageUri
		{ 
			get { return _ImageUri; }
			// The backing field is written before the notification, so a handler that reads
			// ImageUri sees the new value. The catch also hides errors from handlers.
			set { _ImageUri = value; try { OnPropertyChanged("ImageUri"); } catch { } }
		}
	
		/// <summary>
		/// An opaque payload the owner reads back when a row is chosen. No check is made on its
		/// type here.
		/// </summary>
		object _DataObject;
		public object DataObject
		{ 
			get { return _DataObject; }
			set { _DataObject = value; try { OnPropertyChanged("DataObject"); } catch { } }
		}

		object _DataObjectAdditional;
		public object DataObjectAdditional
		{ 
			get { return _DataObjectAdditional; }
			set { _DataObjectAdditional = value; try { OnPropertyChanged("DataObjectAdditional"); } catch { } }
		}

		object _DataObjectAdditional2;
		public object DataObjectAdditional2
		{ 
			get { return _DataObjectAdditional2; }
			set { _DataObjectAdditional2 = value; try { OnPropertyChanged("DataObjectAdditional2"); } catch { } }
		}

		object _DataObjectAdditional3;
		public object DataObjectAdditional3
		{ 
			get { return _DataObjectAdditional3; }
			set { _DataObjectAdditional3 = value; try { OnPropertyChanged("DataObjectAdditional3"); } catch { } }
		}

		string _Title;
		public string Title
		{ 
			get { return _Title; }
			set { _Title = value; try { OnPropertyChanged("Title"); } catch { } }
		}
	
		string _Subtitle;
		public string Subtitle
		{ 
			get { return _Subtitle; }
			set { _Subtitle = value; try { OnPropertyChanged("Subtitle"); } catch { } }
		}
	
		string _Detail;
		public string Detail
		{ 
			get { return _Detail; }
			set { _Detail = value; try { OnPropertyChanged("Detail"); } catch { } }
		}
	
		/// <summary>
		/// Starts false, and no constructor sets it, so the detail stays hidden until a caller
		/// turns it on.
		/// </summary>
		bool _DetailVisible = false;
		public bool DetailVisible
		{ 
			get { return _DetailVisible; }
			set { _DetailVisible = value; try { OnPropertyChanged("DetailVisible"); } catch { } }
		}
	
		// Create the OnPropertyChanged method to raise the event.
		protected void OnPropertyChanged(string propertyName = null)
		{
			// Copying the delegate to a local keeps the null check and the call on the same list
			// of handlers, even if the last subscriber detaches in between.
			PropertyChangedEventHandler handler = PropertyChanged;
			if (handler != null)
			{
				handler(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		public ListViewItemsImageCell(string title, string subtitle, string imageUri, object dataObject)
		{
			// Goes through the properties, so PropertyChanged fires for each one. While the object
			// is still being built it usually has no subscribers yet.
			ImageUri = ImageHelper.GetImageSource(imageUri);
			Title = title;
			Subtitle = subtitle;
			DataObject = dataObject;
		}

		/// <summary>
		/// Uses the given ImageSource as it is, with no ImageHelper conversion.
		/// </summary>
		public ListViewItemsImageCell(string title, string subtitle, ImageSource imageSource, object dataObject)
		{
			ImageUri = imageSource;
			Title = title;
			Subtitle = subtitle;
			DataObject = dataObject;
		}

		public ListViewItemsImageCell(string title, string subtitle, string imageUri, object dataObject, object dataObjectAdditional)
		{
			ImageUri = ImageHelper.GetImageSource(imageUri);
			Title = title;
			Subtitle = subtitle;
			DataObject = dataObject;
			DataObjectAdditional = dataObjectAdditional;
		}

		public ListViewItemsImageCell(string title, string subtitle, string imageUri, object dataObject, object dataObjectAdditional, object dataObjectAdditional2)
		{
			ImageUri = ImageHelper.GetImageSource(imageUri);
			Title = title;
			Subtitle = subtitle;
			DataObject = dataObject;
			DataObjectAdditional = dataObjectAdditional;
			DataObjectAdditional2 = dataObjectAdditional2;
		}

		public ListViewItemsImageCell(string title, string subtitle, string imageUri, object dataObject, object dataObjectAdditional, object dataObjectAdditional2, object dataObjectAdditional3)
		{
			ImageUri = ImageHelper.GetImageSource(imageUri);
			Title = title;
			Subtitle = subtitle;
			DataObject = dataObject;
			DataObjectAdditional = dataObjectAdditional;
			DataObjectAdditional2 = dataObjectAdditional2;
			DataObjectAdditional3 = dataObjectAdditional3;
		}

		/// <summary>
		/// The only constructor that sets Detail. DetailVisible still stays false.
		/// </summary>
		public ListViewItemsImageCell(string title, string subtitle, string imageUri, object dataObject, string detail)
		{
			ImageUri = ImageHelper.GetImageSource(imageUri);
			Title = title;
			Subtitle = subtitle;
			DataObject = dataObject;
			Detail = detail;
		}
	}
}
