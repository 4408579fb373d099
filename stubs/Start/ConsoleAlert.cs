// Stand-in for the platform's pop-up notice (IDynamicAlert). There is no screen here, so the title
// and message are written to the console; no button is ever pressed.
using System;
using mirivel;

class ConsoleAlert : IDynamicAlert
{
	public void Show(string title, string message) => Console.WriteLine(title + ": " + message);

	public void Show(string title, string message, string positiveText) => Show(title, message);

	public void Show(string title, string message, string positiveText, string negativeText, IDynamicAlert.PositiveButtonPressed positiveButtonPressed, IDynamicAlert.NegativeButtonPressed negativeButtonPressed) => Show(title, message);

	public void Update(string message) => Console.WriteLine(message);

	public void Dismiss()
	{
	}
}
