using System;
using System.Threading.Tasks;
using System.Threading;

namespace Prilara.Core.Components
{
    /// <summary>
    ///     Provides a thread timer.
    /// </summary>
    internal sealed class Timer : CancellationTokenSource
    {
        /// <summary>
        ///     Initializes a new instance of the <see cref="Timer" /> class.
        /// </summary>
        /// <param name="callback">The callback to execute on each time out.</param>
        /// <param name="state">The state to pass to the callback.</param>
        /// <param name="millisecondsDueTime">The time to wait to execute the callback in milliseconds.</param>
        /// <param name="millisecondsPeriod">The time to wait between callback executions in milliseconds.</param>
        /// <param name="waitForCallbackBeforeNextPeriod">If set to <c>true</c> timer will not tick until crrent callback completed; run callback on separate task otherwise.</param>
        internal Timer(Action<object> callback, object state, int millisecondsDueTime, int millisecondsPeriod,
            bool waitForCallbackBeforeNextPeriod = false)
        {
            // The loop starts only if the due delay finishes normally, so cancelling before the
            // first tick never runs the callback.
            Task.Delay(millisecondsDueTime, Token).ContinueWith(async (t, s) =>
            {
                var tuple = (Tuple<Action<object>, object>)s;

                while (true)
                {
                    // Cancelling during the awaited delay instead ends the loop by the delay
                    // throwing.
                    if (IsCancellationRequested) break;

                    // In synchronous mode the period is counted after the callback returns;
                    // otherwise callbacks run on the thread pool and may overlap.
                    if (waitForCallbackBeforeNextPeriod)
                    {
                        // A throwing callback must not end the loop, matching the asynchronous mode.
                        try
                        {
                            tuple.Item1(tuple.Item2);
                        }
                        catch (Exception)
                        {
                        }
                    }
                    else
                        Task.Run(() => tuple.Item1(tuple.Item2));

                    await Task.Delay(millisecondsPeriod, Token).ConfigureAwait(false);
                }
            }, Tuple.Create(callback, state), CancellationToken.None, TaskContinuationOptions.OnlyOnRanToCompletion | TaskContinuationOptions.ExecuteSynchronously, TaskScheduler.Default);
        }

        /// <summary>
        ///     Releases all resources used by this <see cref="Timer" />.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Cancels the loop before the token source is disposed.
            if (disposing)
                Cancel();

            base.Dispose(disposing);
        }

        /// <summary>
        ///     Stops this time and releases any system resources associated with this timer.
        /// </summary>
        public void Stop()
        {
            Cancel();
        }
    }
}
