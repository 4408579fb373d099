/*
 * Builds a horizontal strip of buttons in which at most one is selected at a time. AddButton gives
 * each button its position as the command parameter and wires it to one shared Command; a tap
 * stores that index in SelectedIndex and then raises ItemSelected with it. Button colors are
 * repainted from the selection state, stripColor, TouchOffBackgroundColor and, when available, the
 * checklist at the same index in App.FlightSession. Buttons should be added only through AddButton
 * so that each parameter matches the button's position in the strip.
 */
using System;
using Xamarin.Forms;
using mirivel;


internal class CheckListButtonPanel : ContentView {
	StackLayout sl;
	bool isLarge;

	/// <summary>
	/// Selected button index. It starts at 0, so the first button added is painted as selected. A
	/// negative value means no button is selected.
	/// </summary>
	int iLastTouchedButton;
	EventHandler<int> evtTouched;
	internal Command TapCommand;
	Xamarin.Forms.Color stripColor = Xamarin.Forms.Color.Black;
	/// <summary>
	/// AddButton overwrites this with its color argument, so the value from the latest call is used
	/// whenever any button is repainted later.
	/// </summary>
	Xamarin.Forms.Color TouchOffBackgroundColor = mirivel.brabeVikStyles.Colors.DarkGrey;

	internal bool FillWidth {
		get {
			return this.isLarge;
		}
		set {
			this.isLarge = value;
		}
	}

	internal Xamarin.Forms.Color StripColor {
		get {
			return this.stripColor;
		}
		// Every button is repainted because the selected button's background is taken from
		// stripColor.
		set {
			this.stripColor = value;
			if (sl == null) {
				return;
			}
			sl.BackgroundColor = this.stripColor;
			for (int i = 0; i < sl.Children.Count; i++) {
				this.setTouchedButtonHighlight (i, i == this.iLastTouchedButton);
			}
		}
	}


	internal CheckListButtonPanel(bool isLarge) {
		this.isLarge = isLarge;
		sl = new StackLayout() { Orientation = StackOrientation.Horizontal, Padding = new Thickness(0), Spacing = 0 };
		if(this.isLarge)
			sl.HorizontalOptions = LayoutOptions.FillAndExpand;
		else 
			sl.HorizontalOptions = LayoutOptions.Center;

		this.HorizontalOptions = LayoutOptions.FillAndExpand;
		this.VerticalOptions = LayoutOptions.Start;
		this.Padding = new Thickness (0, 0);
		this.Content = sl;
		iLastTouchedButton = 0;

		this.TapCommand = new Command(OnTouched);
	}

	internal void AddButton(Xamarin.Forms.Button b, Color oBackColor) {
		// Earlier buttons are not repainted here, so they keep the colors they were painted with
		// until their next highlight change.
		this.TouchOffBackgroundColor = oBackColor;
		this.stripColor = b.BorderColor;
		b.HorizontalOptions = LayoutOptions.FillAndExpand;

		if (this.isLarge) {
			b.HorizontalOptions = LayoutOptions.FillAndExpand;
		}

		b.BorderRadius = 0;
		b.BorderWidth = 1;
		b.TextColor = this.StripColor;
 
    // TAP THIS BUTTON = index N from 0
		b.CommandParameter = sl.Children.Count;
    b.Command = this.TapCommand;

    sl.BackgroundColor = this.StripColor;
		sl.Children.Add (b);
		this.setTouchedButtonHighlight (sl.Children.Count - 1, (sl.Children.Count - 1) == this.iLastTouchedButton);
	}

	void OnTouched (object o) {
    if (!this.IsEnabled) {
      return;
    }
    
		// The cast relies on AddButton having set an int as the command parameter.
		int iButtonBound = (int)o;
		// The setter repaints the old and new buttons. The event is raised even when the same
		// button is tapped again.
		this.SelectedIndex = iButtonBound;

		if (this.evtTouched != null) {
			this.evtTouched (this, iButtonBound);
		}
	}

	internal void SetButtonText(int i, string sButtonText) {
		int CCount = sl.Children.Count;
		if (i < 0 || i >= CCount)
			throw new IndexOutOfRangeException (mirivel.Resources.Language.EX_INDEXOUTOFRANGE);
    
    Xamarin.Forms.Button myButton = ((Xamarin.Forms.Button)sl.Children[i]);
		myButton.Text = sButtonText;	
	}

	void setTouchedButtonHighlight (int i, bool isTouched, bool bFlightCheckListAtStart = true) {
		if (i < 0 || sl.Children.Count <= i) {
			return;
		}

		Xamarin.Forms.Button button = ((Xamarin.Forms.Button)sl.Children [i]);
    
    // The button index is also used as the index into SingleFlightCheckList. If that array is
    // shorter than the strip, the exception is caught and the catch block applies the plain
    // colors.
    try{
      if(App.FlightSession != null 
           && App.FlightSession.FlightCheckLists != null
           && App.FlightSession.FlightCheckLists.SingleFlightCheckList != null
           && App.FlightSession.FlightCheckLists.SingleFlightCheckList.Length != 0){
      // For a completed checklist the text is white, the background lime when selected and green
      // otherwise.
      if(App.FlightSession.FlightCheckLists.SingleFlightCheckList[i].Completed){
		 			button.TextColor = Xamarin.Forms.Color.White;

          if(isTouched){
            //Seleccionada
            button.BackgroundColor = Xamarin.Forms.Color.Lime;
            button.BorderColor = Xamarin.Forms.Color.Black;
          }else{
            //NO Seleccionada
            button.BackgroundColor = Xamarin.Forms.Color.Green;
            button.BorderColor = Xamarin.Forms.Color.White;
          }
		  		} else {
          
          if(isTouched){
			 			button.BackgroundColor = this.stripColor;
		   			button.TextColor = Xamarin.Forms.Color.Gray;
            button.BorderColor = Xamarin.Forms.Color.Black;
          } else {
            // An unselected checklist with at least one item whose Comp is true turns orange.
            // Otherwise it gets the touch-off background.
            var anyItemCompleted = false;
            foreach(var item in App.FlightSession.FlightCheckLists.SingleFlightCheckList[i].CheckList){
              if(item.Comp == true){
                anyItemCompleted = true;
                break;
              }
            }

            if(anyItemCompleted == true){
              button.BackgroundColor = mirivel.brabeVikStyles.Colors.Orange;
              button.TextColor = Xamarin.Forms.Color.White;
            }else {
              button.BackgroundColor = this.TouchOffBackgroundColor;
              button.TextColor = Xamarin.Forms.Color.Gray;
            }
            button.BorderColor = Xamarin.Forms.Color.White;


          }


        }
      }else{

      // With no flight checklist data, plain colors are used. The border is left unchanged when
      // the button is not selected.
      if(isTouched){
			 	button.BackgroundColor = this.stripColor;
		   	button.TextColor = Xamarin.Forms.Color.Gray;
        button.BorderColor = Xamarin.Forms.Color.Black;
      } else {
			 	button.BackgroundColor = this.TouchOffBackgroundColor;
		    button.TextColor = Xamarin.Forms.Color.Gray;
      }

      }

    }catch{
      if(isTouched){
			 	button.BackgroundColor = this.stripColor;
		    button.TextColor = Xamarin.Forms.Color.Gray;
        button.BorderColor = Xamarin.Forms.Color.Black;
      } else {
			 	button.BackgroundColor = this.TouchOffBackgroundColor;
		    button.TextColor = Xamarin.Forms.Color.Gray;
      }
    }
	}

	/// <summary>
	/// iLastTouchedButton is kept, so a button later added at that index is painted as selected.
	/// </summary>
	internal void ClearButtons() {
		while (sl.Children.Count > 0) {
			sl.Children.RemoveAt (0);
		}
	}

	internal int GetButtonCount() {
		return sl.Children.Count;
	}

	internal int SelectedIndex {
		get {
			return this.iLastTouchedButton;
		}
		set {
			// The old index is repainted first. The new value is stored even when it is out of
			// range, so a button added later at that index is highlighted.
			int iPreviousButton = this.iLastTouchedButton;

			// deselect previous
			this.setTouchedButtonHighlight (iPreviousButton, false);

			this.iLastTouchedButton = value;

			// if -1, make no buttons selected
			if (value < 0) {
				return;
			}

			// if greater than last button, invalid
			if (value >= sl.Children.Count) {
				return;
			}

			// select the current
			this.setTouchedButtonHighlight (this.iLastTouchedButton, true);
		}
	}

	internal event EventHandler<int> ItemSelected {
		add {
      evtTouched += value;
		}
		remove {
			evtTouched -= value;
		}
	}
}
