/*
 * Declares an alert that can be shown with one or two buttons, updated in place and dismissed.
 */
namespace mirivel
{
    public interface IDynamicAlert
    {
        void Show(string title, string message);
        void Show(string title, string message, string positiveText);
        void Show(string title, string message, string positiveText, string negativeText, PositiveButtonPressed positiveButtonPressed, NegativeButtonPressed negativeButtonPressed);

        void Update(string message);

        void Dismiss();

        /// <summary>
        /// Callback types passed to the two-button Show overload.
        /// </summary>
        delegate void PositiveButtonPressed();
        delegate void NegativeButtonPressed();
    }
}
