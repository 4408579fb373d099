/*
 * Holds the data for one list row and raises PropertyChanged whenever any of its properties is
 * assigned, so bound views such as the cell labels refresh. Each setter stores the new value and
 * then calls OnPropertyChanged with its own name without comparing against the old value, so
 * assigning the same value still notifies. The constructors cover combinations of title, subtitle,
 * image, up to four opaque data objects, detail text and row height; the string image overloads
 * turn the text into an ImageSource through ImageHelper.GetImageSource.
 */
using System;
using System.ComponentModel;
using Xamarin.Forms;

namespace mirivel
{
    public class ListViewItems : INotifyPropertyChanged
    {
        private Xamarin.Forms.ImageSource imageUri;
        public Xamarin.Forms.ImageSource ImageUri
        {
            get { return imageUri; }
            set
            {
                // Any exception thrown by a subscriber is caught and dropped here, so the field
                // keeps the new value and the setter returns normally; every setter below follows
                // this pattern.
                imageUri = value;
                try
                {
                    OnPropertyChanged("ImageUri");
                }
                catch (Exception)
                {

                }
            }
        }
        private object dataObject;
        /// <summary>
        /// DataObject and the three additional objects are typed as object and get no binding in
        /// ListItemViewCell; they only hold what a constructor or caller stores.
        /// </summary>
        public object DataObject
        {
            get { return dataObject; }
            set
            {
                dataObject = value;
                try
                {
                    OnPropertyChanged("DataObject");
                }
                catch (Exception)
                {

                }
            }
        }
        private object dataObjectAdditional;
        public object DataObjectAdditional
        {
            get { return dataObjectAdditional; }
            set
            {
                dataObjectAdditional = value;
                try
                {
                    OnPropertyChanged("DataObjectAdditional");
                }
                catch (Exception)
                {

                }
            }
        }
        private object dataObjectAdditional2;
        public object DataObjectAdditional2
        {
            get { return dataObjectAdditional2; }
            set
            {
                dataObjectAdditional2 = value;
                try
                {
                    OnPropertyChanged("DataObjectAdditional2");
                }
                catch (Exception)
                {

                }
            }
        }
        private object dataObjectAdditional3;
        public object DataObjectAdditional3
        {
            get { return dataObjectAdditional3; }
            set
            {
                dataObjectAdditional3 = value;
                try
                {
                    OnPropertyChanged("DataObjectAdditional3");
                }
                catch (Exception)
                {

                }
            }
        }
        private string title;
        public string Title
        {
            get { return title; }
            set
            {
                title = value;
                try
                {
                    OnPropertyChanged("Title");
                }
                catch (Exception)
                {

                }
            }
        }
        private string subtitle;
        public string Subtitle
        {
            get { return subtitle; }
            set
            {
                subtitle = value;
                try
                {
                    OnPropertyChanged("Subtitle");
                }
                catch (Exception)
                {

                }
            }
        }
        private string detail;
        public string Detail
        {
            get { return detail; }
            set
            {
                detail = value;
                try
                {
                    OnPropertyChanged("Detail");
                }
                catch (Exception)
                {

                }
            }
        }
        private bool detailVisible;
        /// <summary>
        /// This defaults to false and no constructor sets it, so a row built with detail text keeps
        /// the detail label hidden until this is set to true.
        /// </summary>
        public bool DetailVisible
        {
            get { return detailVisible; }
            set
            {
                detailVisible = value;
                try
                {
                    OnPropertyChanged("DetailVisible");
                }
                catch (Exception)
                {

                }
            }
        }
        /// <summary>
        /// The field starts at 100, but every constructor assigns RowCellHeight from its CellHeight
        /// argument, so a constructed row always holds the passed height instead.
        /// </summary>
        private int rowCellHeight = 100;
        public int RowCellHeight
        {
            get { return rowCellHeight; }
            set
            {
                rowCellHeight = value;
                try
                {
                    OnPropertyChanged("RowCellHeight");
                }
                catch (Exception)
                {

                }
            }
        }

        /// <summary>
        /// No handler can be subscribed yet during construction, so the notifications these setters
        /// raise reach nobody; the setters only store the values.
        /// </summary>
        public ListViewItems(string title, string subtitle, string imageUri, object dataObject, int CellHeight)
        {
            ImageUri = ImageHelper.GetImageSource(imageUri);
            Title = title;
            Subtitle = subtitle;
            DataObject = dataObject;
            RowCellHeight = CellHeight;
        }
        
        /// <summary>
        /// This overload takes an already built ImageSource and assigns it as given, skipping the
        /// ImageHelper conversion that the string overloads use.
        /// </summary>
        public ListViewItems(string title, string subtitle, Xamarin.Forms.ImageSource imageSource, object dataObject, int CellHeight)
        {
            ImageUri =imageSource;
            Title = title;
            Subtitle = subtitle;
            DataObject = dataObject;
            RowCellHeight = CellHeight;
        }
        /// <summary>
        /// The overloads from here differ only in how many extra data objects they store; slots
        /// they don't take stay null.
        /// </summary>
        public ListViewItems(string title, string subtitle, string imageUri, object dataObject, object dataObjectAdditional, int CellHeight)
        {
            ImageUri = ImageHelper.GetImageSource(imageUri);
            Title = title;
            Subtitle = subtitle;
            DataObject = dataObject;
            DataObjectAdditional = dataObjectAdditional;
            RowCellHeight = CellHeight;
        }
        public ListViewItems(string title, string subtitle, string imageUri, object dataObject, object dataObjectAdditional, object dataObjectAdditional2, int CellHeight)
        {
            ImageUri = ImageHelper.GetImageSource(imageUri);
            Title = title;
            Subtitle = subtitle;
            DataObject = dataObject;
            DataObjectAdditional = dataObjectAdditional;
            DataObjectAdditional2 = dataObjectAdditional2;
            RowCellHeight = CellHeight;
        }
        public ListViewItems(string title, string subtitle, string imageUri, object dataObject, object dataObjectAdditional, object dataObjectAdditional2, object dataObjectAdditional3, int CellHeight)
        {
            ImageUri = ImageHelper.GetImageSource(imageUri);
            Title = title;
            Subtitle = subtitle;
            DataObject = dataObject;
            DataObjectAdditional = dataObjectAdditional;
            DataObjectAdditional2 = dataObjectAdditional2;
            DataObjectAdditional3 = dataObjectAdditional3;
            RowCellHeight = CellHeight;
        }
        /// <summary>
        /// This overload sets Detail but leaves DetailVisible false, and the additional data object
        /// slots stay null.
        /// </summary>
        public ListViewItems(string title, string subtitle, string imageUri, object dataObject, string detail, int CellHeight)
        {
            ImageUri = ImageHelper.GetImageSource(imageUri);
            Title = title;
            Subtitle = subtitle;
            DataObject = dataObject;
            Detail = detail;
            RowCellHeight = CellHeight;
        }
        /// <summary>
        /// Raised only from OnPropertyChanged; the callers here always pass a property name, though
        /// the default null name would signal that all properties may have changed.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Notifies the listeners (i.e. the UI listening to the model to reflect altered data) that the model as changed.
        /// </summary>
        /// <param name="propertyName">Property name.</param>
        protected void OnPropertyChanged(string propertyName = null)
        {
            // Copying the delegate to a local first means a subscriber removed between the null
            // check and the call cannot cause a null invocation.
            var handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
