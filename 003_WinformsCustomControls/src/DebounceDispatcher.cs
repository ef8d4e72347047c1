using System;
using System.Windows.Threading;

namespace Winforms.CustomControls
{
    public class DebounceDispatcher
    {
        /// <summary>
        /// Shared by Debounce and Throttle, so a call to either cancels the other's pending action.
        /// </summary>
        DispatcherTimer timer;

        /// <summary>
        /// This method debounces an operation by resetting the timer
        /// vs. throttle that ignores the event if it comes in before the timeout.
        /// </summary>
        public void Debounce(int interval, Action<object> action,
                                  object param = null,
                                  DispatcherPriority priority = DispatcherPriority.ApplicationIdle,
                                  Dispatcher disp = null)
        {
            // kill pending timer and pending ticks
            timer?.Stop();
            timer = null;

            // Without a dispatcher, the calling thread's dispatcher is used, and the action runs
            // on that thread.
            if (disp == null)
                disp = Dispatcher.CurrentDispatcher;

            // timer is recreated for each event and effectively
            // resets the timeout. Action only fires after timeout has fully
            // elapsed without other events firing in between
            timer = new DispatcherTimer(TimeSpan.FromMilliseconds(interval), priority, (s, e) =>
            {
                // A tick that arrives after the field was cleared does nothing.
                if (timer == null)
                    return;

                timer?.Stop();
                timer = null;
                // The field is cleared before invoking, so the action may start a new debounce
                // itself.
                action.Invoke(param);
            }, disp);

            timer.Start();
        }


        /// <summary>
        /// This method throttles events by allowing only 1 event to fire over a given time period. 
        /// Set to Normal or higher priority. Uses dispatcher timer to fire.
        /// 
        /// Throttle - no subsequent event handling until timeout.
        /// 
        /// UseCase: Scrolling - you only care about the final position.
        /// This method will fire an event, but ignore events that occur
        /// within the timeout period. So effectively this method ignores
        /// messages.
        /// </summary>
        /// <param name="interval">Timeout in Milliseconds</param>
        /// <param name="action">Action<object> to fire when debounced event fires</object></param>
        /// <param name="param">optional parameter</param>
        /// <param name="priority">DispatcherPriority (default ApplicationIdle)</param>
        /// <param name="disp">optional dispatcher. If not passed uses Current</param>
        public void Throttle(int interval, Action<object> action, object param = null,
                             DispatcherPriority priority = DispatcherPriority.ApplicationIdle,
                             Dispatcher disp = null)
        {

            // kill pending timer and pending ticks
            timer?.Stop();
            timer = null;

            if (disp == null)
                disp = Dispatcher.CurrentDispatcher;

            // Example: with an interval of 500 and the previous call 200 ms ago, the new timer
            // waits 300 ms. After a longer gap the full 500 ms is used.
            var curTime = DateTime.UtcNow;

            // if timeout is not up yet - adjust timeout to fire
            // with potentially new Action parameters           
            if (curTime.Subtract(timerStarted).TotalMilliseconds < interval)
                interval -= (int)curTime.Subtract(timerStarted).TotalMilliseconds;

            // The shortened timer fires the latest action and param, replacing the pending ones.
            timer = new DispatcherTimer(TimeSpan.FromMilliseconds(interval), priority, (s, e) =>
            {
                if (timer == null)
                    return;

                timer?.Stop();
                timer = null;
                action.Invoke(param);

            }, disp);

            timer.Start();
            // Recorded on every call, so the window is measured from the latest call rather than
            // the last firing.
            timerStarted = curTime;
        }

        /// <summary>
        /// Starts a year back, so the first call always waits the full interval.
        /// </summary>
        DateTime timerStarted { get; set; } = DateTime.UtcNow.AddYears(-1);

    }
}
