using System;
using System.Threading;
using System.Windows.Threading;
using System.Threading.Tasks;

namespace System.Windows.Threading
{
    public static class DispatcherExtensions
    {
        /// <summary>
        /// Invokes the specified action on the UI thread and returns the result asynchronously.
        /// </summary>
        /// <typeparam name="T">The result's type.</typeparam>
        /// <param name="dispatcher">The UI thread dispatcher to use.</param>
        /// <param name="action">The action to invoke.</param>
        /// <returns>The execution result.</returns>
        public static Task<T> InvokeAsync<T>(
            this Dispatcher dispatcher, Func<T> action)
        {
            // Runs on a pool thread so that waiting on the event below never blocks the caller;
            // only the action itself runs on the dispatcher's thread.
            return Task.Run(() =>
            {
                T result = default(T);
                Exception exception = null;

                AutoResetEvent autoResetEvent = new AutoResetEvent(false);

                dispatcher.BeginInvoke(() =>
                {
                    try
                    {
                        result = action();
                    }
                    catch (Exception ex)
                    {
                        exception = ex;
                    }
                    finally
                    {
                        autoResetEvent.Set();
                    }
                });

                // Holds the pool thread until the dispatcher has run the action. Blocking on this
                // task's Result from the dispatcher's own thread would therefore deadlock.
                autoResetEvent.WaitOne();

                // Passes the action's failure on as a faulted task instead of a default result.
                if (exception != null) throw exception;

                return result;
            });
        }
    }
}
