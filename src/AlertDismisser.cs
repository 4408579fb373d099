/*
 * Dismisses a dynamic alert after a delay: a pool thread waits out the delay, then queues Dismiss
 * onto the UI thread.
 */
using System;
using System.Threading.Tasks;
using Xamarin.Forms;
using mirivel;


static class AlertDismisser
{
    static internal void ScheduleDismiss(IDynamicAlert dyn_alert, int delayMs)
    {
        Task.Run(() => {
            Task.Delay(delayMs).Wait();

            if (dyn_alert != null)
            {

                try
                {
                    // Dismiss runs on the UI thread, and any exception it throws is swallowed.
                    Device.BeginInvokeOnMainThread(new Action(() => { try { dyn_alert.Dismiss(); } catch { } } ) );
                }
                catch (Exception) { }
                
            }
            

        });
    }
}
