/*
 * Holds the display state of one checklist row for data binding: an image, title, subtitle,
 * optional detail text and its visibility, a check colour, a row height, and up to four untyped
 * data objects the caller attaches. Each property setter stores the value, then raises
 * PropertyChanged with that property's name so a bound view refreshes. No setter compares the old
 * and new values, so assigning the same value still raises the event. Subscriptions go through a
 * compare-and-swap loop on a private delegate field. Constructors fill the row through the same
 * setters before the object is handed out.
 */
namespace mirivel
{
    using System.ComponentModel;
    using Xamarin.Forms;

    /// <summary>The checklist view models.</summary>
    public class ChecklistViewItems : INotifyPropertyChanged
    {
        /// <summary>The property changed.</summary>
        private PropertyChangedEventHandler propertyChanged;

        /// <summary>The _image uri.</summary>
        private ImageSource _imageUri;

        /// <summary>The _data object.</summary>
        private object _dataObject;
        /// <summary>The _data object additional.</summary>
        private object _dataObjectAdditional;
        /// <summary>
        /// Two more untyped caller payloads, filled by the longer constructors or through their
        /// properties; nothing here reads them.
        /// </summary>
        private object _dataObjectAdditional2;
        private object _dataObjectAdditional3;

        /// <summary>The _title.</summary>
        private string _title;

        /// <summary>The _subtitle.</summary>
        private string _subtitle;

        /// <summary>
        /// Optional detail text, set by the constructor that takes a string detail; its visibility
        /// is tracked separately in _detailVisible, which starts false.
        /// </summary>
        private string _detail;

        private bool _detailVisible =false;

        /// <summary>The PropertyChanged event.</summary>
        public event PropertyChangedEventHandler PropertyChanged
        {
            // Lock-free subscribe: combine the current delegate with the new handler, and publish
            // the result only if the field still holds the delegate that was read.
            add
            {
                var initialHandler = this.propertyChanged;
                var newHandler = System.Delegate.Combine(initialHandler, value) as PropertyChangedEventHandler;

                var changedInstead = System.Threading.Interlocked.CompareExchange(ref this.propertyChanged, newHandler, initialHandler);
                // If another thread changed the field in between, CompareExchange returns that
                // newer delegate, so the loop combines onto it and no subscription is lost.
                // Example: this thread reads A and builds A+C; another thread publishes A+B; the
                // swap fails and returns A+B; the retry publishes A+B+C.
                while (changedInstead != initialHandler)
                {
                    initialHandler = changedInstead;
                    newHandler = System.Delegate.Combine(initialHandler, value) as PropertyChangedEventHandler;

                    changedInstead = System.Threading.Interlocked.CompareExchange(ref this.propertyChanged, newHandler, initialHandler);
                }
            }

            // Same retry loop as add, but with Delegate.Remove; removing a handler that is not
            // subscribed leaves the delegate unchanged, and removing the last one leaves null.
            remove
            {
                var initialHandler = this.propertyChanged;
                var newHandler = System.Delegate.Remove(initialHandler, value) as PropertyChangedEventHandler;

                var changedInstead = System.Threading.Interlocked.CompareExchange(ref this.propertyChanged, newHandler, initialHandler);
                while (changedInstead != initialHandler)
                {
                    initialHandler = changedInstead;
                    newHandler = System.Delegate.Remove(initialHandler, value) as PropertyChangedEventHandler;

                    changedInstead = System.Threading.Interlocked.CompareExchange(ref this.propertyChanged, newHandler, initialHandler);
                }
            }
        }

        /// <summary>Gets the image uri.</summary>
        public ImageSource ImageUri
        {
            get
            {
                return this._imageUri;
            }

            set
            {
                this._imageUri = value;
                // A throwing subscriber is swallowed here, so the field keeps the new value, but
                // later handlers in the invocation list are skipped for that change; every setter
                // below repeats this pattern.
                try
                {
                    this.OnPropertyChanged("ImageUri");
                }
                catch { }
            }
        }

        /// <summary>Gets the data object.</summary>
        public object DataObject
        {
            get
            {
                return this._dataObject;
            }

            set
            {
                this._dataObject = value;
                try
                {
                    this.OnPropertyChanged("DataObject");
                }catch { }
            }
        }

        /// <summary>Gets the additional data object.</summary>
        public object DataObjectAdditional
        {
            get
            {
                return this._dataObjectAdditional;
            }

            set
            {
                this._dataObjectAdditional = value;
                try
                {
                    this.OnPropertyChanged("DataObjectAdditional");
                }
                catch { }
            }
        }

        public object DataObjectAdditional2
        {
            get
            {
                return this._dataObjectAdditional2;
            }

            set
            {
                this._dataObjectAdditional2 = value;
                try
                {
                    this.OnPropertyChanged("DataObjectAdditional2");
                }
                catch { }
            }
        }

        public object DataObjectAdditional3
        {
            get
            {
                return this._dataObjectAdditional3;
            }

            set
            {
                this._dataObjectAdditional3 = value;
                try
                {
                    this.OnPropertyChanged("DataObjectAdditional3");
                }
                catch { }
            }
        }
        /// <summary>Gets the title.</summary>
        public string Title
        {
            get
            {
                return this._title;
            }

            set
            {
                this._title = value;
                try
                {
                    this.OnPropertyChanged("Title");
                }
                catch { }
            }
        }

        /// <summary>Gets the subtitle.</summary>
        public string Subtitle
        {
            get
            {
                return this._subtitle;
            }

            set
            {
                this._subtitle = value;
                try
                {
                    this.OnPropertyChanged("Subtitle");
                }
                catch { }
            }
        }

        public string Detail
        {
            get
            {
                return this._detail;
            }

            set
            {
                this._detail = value;
                try
                {
                    this.OnPropertyChanged("Detail");
                }
                catch { }
            }
        }

        public bool DetailVisible
        {
            get
            {
                return this._detailVisible;
            }

            set
            {
                this._detailVisible = value;
                try
                {
                    this.OnPropertyChanged("DetailVisible");
                }
                catch { }
            }
        }

        /// <summary>
        /// Transparent until the caller sets it; the colour is only stored and raised, never
        /// derived from other state here.
        /// </summary>
        private Color _itemChecked = Color.Transparent;

        public Color ItemChecked
        {
            get
            {
                return this._itemChecked;
            }

            set
            {
                this._itemChecked = value;
                try
                {
                    this.OnPropertyChanged("ItemChecked");
                }
                catch { }
            }
        }

        /// <summary>
        /// This default of 100 never survives construction, because every constructor assigns
        /// RowCellHeight from its CellHeight argument.
        /// </summary>
        private int _rowCellHeight = 100;

        public int RowCellHeight
        {
            get
            {
                return this._rowCellHeight;
            }

            set
            {
                this._rowCellHeight = value;
                try
                {
                    this.OnPropertyChanged("RowCellHeight");
                }
                catch { }
            }
        }

        /// <summary>The on property changed.</summary>
        /// <param name="propertyName">The property name.</param>
        protected void OnPropertyChanged(string propertyName = null)
        {
            // Copying the field to a local first means a concurrent unsubscribe that sets it to
            // null cannot cause a null call between the check and the invoke. A null propertyName,
            // the default, tells binders that all properties changed.
            var changed = this.propertyChanged;
            if (changed == null)
            {
                return;
            }

            changed.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }


        /// <summary>
        /// Converts the image string through ImageHelper.GetImageSource; the additional data
        /// objects and Detail stay null.
        /// </summary>
        public ChecklistViewItems(string title, string subtitle, string imageUri, object dataObject, int CellHeight)
        {
            this.ImageUri = ImageHelper.GetImageSource(imageUri) ;
            this.Title = title;
            this.Subtitle = subtitle;
            this.DataObject = dataObject;
            this.RowCellHeight = CellHeight;
        }

        public ChecklistViewItems(string title, string subtitle, string imageUri, object dataObject, Color Checked, int CellHeight)
        {
            this.ImageUri = ImageHelper.GetImageSource(imageUri);
            this.Title = title;
            this.Subtitle = subtitle;
            this.DataObject = dataObject;
            // Assigns the backing field directly, so no PropertyChanged is raised for ItemChecked,
            // unlike the other values; no one can have subscribed yet, so bound views see the same
            // result.
            this._itemChecked = Checked;
            this.RowCellHeight = CellHeight;
        }

        /// <summary>
        /// Takes a ready ImageSource and stores it as given, without calling ImageHelper.
        /// </summary>
        public ChecklistViewItems(string title, string subtitle, ImageSource imageSource, object dataObject, int CellHeight)
        {
            this.ImageUri = imageSource;
            this.Title = title;
            this.Subtitle = subtitle;
            this.DataObject = dataObject;
            this.RowCellHeight = CellHeight;
        }

        /// <summary>
        /// This and the next two overloads each fill one more data object slot, in order, after
        /// DataObject.
        /// </summary>
        public ChecklistViewItems(string title, string subtitle, string imageUri, object dataObject, object dataObjectAdditional, int CellHeight)
        {
            this.ImageUri = ImageHelper.GetImageSource(imageUri);
            this.Title = title;
            this.Subtitle = subtitle;
            this.DataObject = dataObject;
            this.DataObjectAdditional = dataObjectAdditional;
            this.RowCellHeight = CellHeight;
        }

        public ChecklistViewItems(string title, string subtitle, string imageUri, object dataObject, object dataObjectAdditional, object dataObjectAdditional2, int CellHeight)
        {
            this.ImageUri = ImageHelper.GetImageSource(imageUri);
            this.Title = title;
            this.Subtitle = subtitle;
            this.DataObject = dataObject;
            this.DataObjectAdditional = dataObjectAdditional;
            this.DataObjectAdditional2 = dataObjectAdditional2;
            this.RowCellHeight = CellHeight;
        }

        public ChecklistViewItems(string title, string subtitle, string imageUri, object dataObject, object dataObjectAdditional, object dataObjectAdditional2, object dataObjectAdditional3, int CellHeight)
        {
            this.ImageUri = ImageHelper.GetImageSource(imageUri);
            this.Title = title;
            this.Subtitle = subtitle;
            this.DataObject = dataObject;
            this.DataObjectAdditional = dataObjectAdditional;
            this.DataObjectAdditional2 = dataObjectAdditional2;
            this.DataObjectAdditional3 = dataObjectAdditional3;
            this.RowCellHeight = CellHeight;
        }

        /// <summary>
        /// This overload differs from the two-object one only in the static type of its fifth
        /// argument: a string, or a null literal because string is more specific than object, picks
        /// this one and fills Detail. DetailVisible stays false.
        /// </summary>
        public ChecklistViewItems(string title, string subtitle, string imageUri, object dataObject, string detail, int CellHeight)
        {
            this.ImageUri = ImageHelper.GetImageSource(imageUri);
            this.Title = title;
            this.Subtitle = subtitle;
            this.DataObject = dataObject;
            this.Detail = detail;
            this.RowCellHeight = CellHeight;
        }
    }
    /// <summary>
    /// Declares no members of its own, so it behaves exactly like Button.
    /// </summary>
    public class CustomButton : Button
    {
    }

}
