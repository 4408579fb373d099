/*
 * Builds a list-cell row with a bound image on the left and a grid of two bound labels on the
 * right. The constructor creates the image, gets the label grid from CreateVehicleCellData and
 * puts both in a horizontal StackLayout. The text, colours and image source all come from bindings
 * against the cell's binding context, so the cell keeps no state of its own.
 */
using mirivel;
using Xamarin.Forms;

class StatusCell : ViewCell
{
    public StatusCell()
    {
		Image bitmap = new Image();
		bitmap.HorizontalOptions = LayoutOptions.Start;
		bitmap.SetBinding(Image.SourceProperty, App.ImageResourceSourceBinding);
        // The fixed 100 by 100 size is set before the two bindings below, which replace it with
        // the value bound through App.CONST_heading once that binding supplies one.
        bitmap.HeightRequest = 100;
        bitmap.WidthRequest = 100;
        bitmap.SetBinding(VisualElement.WidthRequestProperty, App.CONST_heading);
        bitmap.SetBinding(VisualElement.HeightRequestProperty, App.CONST_heading);

        // The image, the label grid and the wrapper all bind HeightRequest through the same
        // App.CONST_heading binding, so every part of the row gets one shared height.
        Layout vehicleCellData = CreateVehicleCellData();
        vehicleCellData.SetBinding(VisualElement.HeightRequestProperty, App.CONST_heading);
        StackLayout cellWrapper = new StackLayout
		{
			Orientation = StackOrientation.Horizontal,
			HorizontalOptions = LayoutOptions.Fill,
            Children = { bitmap, vehicleCellData }
		};
		cellWrapper.SetBinding(VisualElement.HeightRequestProperty, App.CONST_heading);
		View = cellWrapper;
    }

	static Layout CreateVehicleCellData()
	{
		Label vehicleName = new Label
		{
			VerticalTextAlignment = TextAlignment.Center,
			HorizontalOptions = LayoutOptions.FillAndExpand,
			LineBreakMode = LineBreakMode.TailTruncation,
            TextColor = Color.White,
            FontSize = 25,
            FontAttributes = FontAttributes.Bold
		};
		vehicleName.SetBinding(Label.TextProperty, App.VehicleNameSourceBinding);
        vehicleName.SetBinding(VisualElement.BackgroundColorProperty, App.Converter_Convert_BackgroundColor);
        // The dynamic resource replaces the White text colour from the initializer whenever a
        // resource with this key is present; the detail label below does the same.
        vehicleName.SetDynamicResource(Label.TextColorProperty, App.Converter_Convert_TextColor);

        Label vehicleDetail = new Label
		{
			VerticalTextAlignment = TextAlignment.Center,
			HorizontalOptions = LayoutOptions.FillAndExpand,
			LineBreakMode = LineBreakMode.TailTruncation,
            TextColor = Color.White,
            FontSize = 25
        };
		vehicleDetail.SetBinding(Label.TextProperty, App.VehicleDetailsSourceBinding);
        vehicleDetail.SetDynamicResource(Label.TextColorProperty, App.Converter_Convert_TextColor);

		Label vehicleNew = new Label()
		{
            HorizontalOptions = LayoutOptions.FillAndExpand,
            LineBreakMode = LineBreakMode.TailTruncation,
            TextColor = Color.Red,
            FontSize = 15,
            IsVisible = false
        };
        vehicleNew.SetBinding(Label.TextProperty, App.VehicleNewstring);
        vehicleNew.SetBinding(VisualElement.IsVisibleProperty, App.VehicleIsNew);

		Grid res;
        // Phone layout: both fonts drop from 25 to 20, the name row sits above the detail row, and
        // each label spans all three columns.
        if (App.PhoneVersion)
        {
            vehicleName.FontSize = 20;
            vehicleDetail.FontSize = 20;
            vehicleName.HorizontalTextAlignment = TextAlignment.Start;
            vehicleDetail.HorizontalTextAlignment = TextAlignment.End;

			res = new Grid
			{
				ColumnSpacing = 0,
				RowSpacing = 0,
				Padding = 0,
				VerticalOptions = LayoutOptions.Fill,
				HorizontalOptions = LayoutOptions.FillAndExpand
			};
			res.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });
			res.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });
			res.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
			res.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Auto) });
			res.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });

			res.Children.Add(vehicleName, 0, 0);
			Grid.SetColumnSpan(vehicleName, 3);
			res.Children.Add(vehicleDetail, 0, 1);
			Grid.SetColumnSpan(vehicleDetail, 3);

		}
		else
		{
			res = new Grid
			{
				ColumnSpacing = 20,
				RowSpacing = 0,
				Padding = 0,
				VerticalOptions = LayoutOptions.Center,
				HorizontalOptions = LayoutOptions.FillAndExpand
			};
			// One row holds the name in column 0 and the detail in column 2; the Auto middle
			// column is empty, so the two star columns share the remaining width equally.
			res.RowDefinitions.Add(new RowDefinition());
			res.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
			res.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Auto) });
			res.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });

			res.Children.Add(vehicleName, 0, 0);
			res.Children.Add(vehicleDetail, 2, 0);
		}

		return res;
	}
}
