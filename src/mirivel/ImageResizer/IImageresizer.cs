/*
 * Declares one method that resizes image bytes to a maximum dimension.
 */
namespace mirivel.ImageResizer
{
    public interface IImageResizer
    {
        byte[] DeviceResizeImage(byte[] imageData, float MaxDimension);
    }
}
