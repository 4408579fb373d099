/*
 * A horizontal row of buttons in a one-row grid, one star or auto column per button, with one
 * button at a time painted as selected. AddButton wires each button's Command to SelectCommand
 * with its column index as the parameter. OnSelect then sets SelectedIndex, which repaints the old
 * and new buttons through UpdateButton, and raises SelectionChanged. Selection starts at index 0.
 */
using System;
using Xamarin.Forms;
using mirivel;

internal class SegmentedControl : ContentView
{
	internal bool ExpandToFill
	{
		get { return expandToFill; }
		set { expandToFill = value; }
	}

	Grid grid;
	bool expandToFill;

	internal Color SelectedColor
	{
		get { return selectedColor; }
		set
		{
			selectedColor = value;
			if (grid != null)
			{
				grid.BackgroundColor = Color.White;
				for (int index = 0; index < grid.Children.Count; index++)
				{
					UpdateButton(index, index == selectedIndex);
				}
			}
		}
	}

	Color selectedColor = Color.Black;
	Color unselectedColor = brabeVikStyles.Colors.DarkGrey;
	int selectedIndex;

	internal int SelectedIndex
	{
		get { return selectedIndex; }
		set
		{
			if (value == selectedIndex)
				return;
			var previousIndex = selectedIndex;
			UpdateButton(previousIndex, false);
			selectedIndex = value;
			// The new index is stored even when no button exists there yet; AddButton paints that
			// button as selected once it reaches that column.
			if (value >= 0 && value < grid.Children.Count)
			{
				UpdateButton(selectedIndex, true);
			}
		}
	}

	internal event EventHandler<int> SelectionChanged;
	internal Command SelectCommand;

	internal SegmentedControl(bool expandToFill, bool tall)
	{
		ExpandToFill = expandToFill;
		grid = new Grid { Padding = new Thickness(0) };
		if (ExpandToFill == true)
		{
			grid.HorizontalOptions = LayoutOptions.FillAndExpand;
		}
		else
		{
			grid.HorizontalOptions = LayoutOptions.Center;
		}
		HorizontalOptions = LayoutOptions.FillAndExpand;
		VerticalOptions = LayoutOptions.Start;
		Padding = new Thickness(0, 0);
		Content = grid;
		selectedIndex = 0;
		if (tall == false)
		{
			HeightRequest = 40;
		}
		else
		{
			HeightRequest = 60;
		}
		grid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });
		SelectCommand = new Command(OnSelect);
	}

	internal void ClearButtons()
	{
		this.grid.Children.Clear();
		this.grid.ColumnDefinitions.Clear();
	}

	internal void AddButton(Button button, Color color, bool autoWidth = false)
	{
		// Each call overwrites both colours, so the last button added decides the colours
		// UpdateButton uses for any button it repaints from then on.
		unselectedColor = color;
		selectedColor = button.BorderColor;
		button.HorizontalOptions = LayoutOptions.FillAndExpand;
		if (ExpandToFill)
		{
			button.HorizontalOptions = LayoutOptions.FillAndExpand;
		}
		grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, autoWidth == true ? GridUnitType.Auto : GridUnitType.Star) });
		grid.ColumnSpacing = 0;
		button.FontSize = 20;
		button.CornerRadius = 0;
		button.BorderWidth = 1;
		button.TextColor = SelectedColor;
		// This is read before the Add below, so the parameter equals this button's column index;
		// for example, the third button added gets 2.
		button.CommandParameter = grid.Children.Count;
		button.Command = SelectCommand;
		button.HeightRequest = grid.Height;
		grid.BackgroundColor = SelectedColor;
		grid.Children.Add(button, grid.Children.Count, 0);
		UpdateButton(grid.Children.Count - 1, grid.Children.Count - 1 == selectedIndex);
	}

	private void OnSelect(object parameter)
	{
		// While the control is disabled, a tap changes nothing and raises no event.
		if (IsEnabled != true)
			return;
		this.SelectedIndex = (int)parameter;
		if (SelectionChanged != null)
		{
			SelectionChanged(this, (int)parameter);
		}
	}

	internal void SetButtonText(int index, string text)
	{
		if (index < 0 || index >= grid.Children.Count)
		{
			throw new IndexOutOfRangeException(StringResources.GetString(47196));
		}
		((Button)grid.Children[index]).Text = text;
	}

	private void UpdateButton(int index, bool selected, bool update = true)
	{
		if (index < 0 || grid.Children.Count <= index)
			return;
		var button = (Button)grid.Children[index];
		if (selected == true)
		{
			button.BackgroundColor = this.selectedColor;
			button.TextColor = Color.Gray;
			button.BorderColor = Color.Black;
		}
		else
		{
			button.BackgroundColor = unselectedColor;
			button.TextColor = Color.Gray;
			button.BorderColor = Color.White;
		}
	}
}
