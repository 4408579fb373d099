/*
 * Builds a list cell that shows a bound image beside a vertical stack of title, subtitle and
 * detail labels, wrapped in a frame. The constructor puts the image and the label panel from
 * MarkSubTitle side by side in a horizontal stack, makes that stack the frame's content and makes
 * the frame the cell's View. The shown text and image come from bindings whose paths match the
 * properties of ListViewItems, and colors come from dynamic resources so they follow resource
 * changes at run time.
 */
using Xamarin.Forms;
internal class ListItemViewCell : Xamarin.Forms.ViewCell
{
    public ListItemViewCell()
    {
        var prestigeVipBadgeImage = new Xamarin.Forms.Image
        {
            HorizontalOptions = Xamarin.Forms.LayoutOptions.Center,
            Aspect = Xamarin.Forms.Aspect.AspectFit,
        };
        // The image follows the context's ImageUri property; AspectFit keeps the picture's
        // proportions inside the space it gets.
        prestigeVipBadgeImage.SetBinding(Xamarin.Forms.Image.SourceProperty, new Xamarin.Forms.Binding("ImageUri"));

        var labelPanel = MarkSubTitle();
        labelPanel.SetDynamicResource(Xamarin.Forms.VisualElement.BackgroundColorProperty, "LabelPanelBackground");
        // The 10-unit left padding keeps the labels away from the badge image's edge.
        labelPanel.Padding = new Xamarin.Forms.Thickness(10, 0, 0, 0);

        var board = new Xamarin.Forms.StackLayout
        {
            Orientation = Xamarin.Forms.StackOrientation.Horizontal,
            HorizontalOptions = Xamarin.Forms.LayoutOptions.Fill,
            Padding = 0.0,
            Children = { prestigeVipBadgeImage, labelPanel, }
        };
        board.SetDynamicResource(Xamarin.Forms.VisualElement.BackgroundColorProperty, "Primary");
        // The frame's 10-unit bottom padding leaves a strip of its own background below the board,
        // which visually separates cells.
        var frame = new Xamarin.Forms.Frame
        {
            Padding = new Xamarin.Forms.Thickness(0, 0, 0, 10),
            Content = board,
        };
        frame.SetDynamicResource(Xamarin.Forms.VisualElement.BackgroundColorProperty, "NewBackGroundMain");
        View = frame;
    }
    /// <summary>
    /// Creates the stacked title, subtitle and detail labels of the cell.
    /// </summary>
    static Xamarin.Forms.StackLayout MarkSubTitle()
    {
        var titleLabel = new Xamarin.Forms.Label
        {
            HorizontalOptions = Xamarin.Forms.LayoutOptions.FillAndExpand,
            LineBreakMode = Xamarin.Forms.LineBreakMode.TailTruncation,
            TextColor = Xamarin.Forms.Color.Gray,
            FontSize = mirivel.App.PhoneVersion && mirivel.App.IsLowResolution ? 20 : 25
        };
        titleLabel.SetBinding(Xamarin.Forms.Label.TextProperty, "Title");
        // Once the key resolves, the dynamic resource replaces the gray set above.
        titleLabel.SetDynamicResource(Xamarin.Forms.Label.TextColorProperty, "BorderColor");

        var subtitleLabel = new Xamarin.Forms.Label
        {
            HorizontalOptions = Xamarin.Forms.LayoutOptions.FillAndExpand,
            LineBreakMode = Xamarin.Forms.LineBreakMode.TailTruncation,
            TextColor = Xamarin.Forms.Color.White,
            FontSize = mirivel.App.PhoneVersion && mirivel.App.IsLowResolution ? 12 : 15,
            Margin = new Xamarin.Forms.Thickness(10, 0, 0, 0)
        };
        subtitleLabel.SetBinding(Xamarin.Forms.Label.TextProperty, "Subtitle");
        subtitleLabel.SetDynamicResource(Xamarin.Forms.Label.TextColorProperty, "Accent");

        var detailLabel = new Xamarin.Forms.Label
        {
            HorizontalOptions = Xamarin.Forms.LayoutOptions.FillAndExpand,
            LineBreakMode = Xamarin.Forms.LineBreakMode.TailTruncation,
            TextColor = Xamarin.Forms.Color.Red,
            FontSize = mirivel.App.PhoneVersion && mirivel.App.IsLowResolution ? 12 : 15,
            IsVisible = false,
            Margin = new Xamarin.Forms.Thickness(10, 0, 0, 0)
        };
        detailLabel.SetBinding(Xamarin.Forms.Label.TextProperty, "Detail");
        // The label starts hidden and shows only while the bound DetailVisible is true, so Detail
        // text on its own does not make it appear.
        detailLabel.SetBinding(Xamarin.Forms.Label.IsVisibleProperty, "DetailVisible");


        var labelPanel = new Xamarin.Forms.StackLayout
        {
            HorizontalOptions = Xamarin.Forms.LayoutOptions.FillAndExpand,
            Orientation = Xamarin.Forms.StackOrientation.Vertical,
            Children = {
                titleLabel, subtitleLabel ,detailLabel
            }
        };
        return labelPanel;
    }
}
