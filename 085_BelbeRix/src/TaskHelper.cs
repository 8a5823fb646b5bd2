/*
 * Runs asynchronous delegates to completion on the calling thread. It installs a private
 * synchronization context that pumps posted continuations in a loop until the delegate finishes.
 * The RunAndWait overloads bind up to eleven arguments (result overloads) or ten (void overloads)
 * into a closure and forward to RunSync. RunSync saves the current context, installs a fresh
 * ExclusiveSynchronizationContext, posts the delegate as the first work item and blocks in
 * BeginMessageLoop. The previous context is restored in a finally block even when the loop throws.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
namespace BelbeRix
{
    [Obsolete("Use AsyncHelpers instead")]
    public static class TaskHelper
    {
        #region Run Results

        /// <summary>
        /// Each result overload captures its arguments in a parameterless lambda, so all of them
        /// share the single RunSync&lt;T&gt; loop; func itself is invoked on the calling thread
        /// inside that loop.
        /// </summary>
        public static TResult RunAndWait<TResult>(Func<Task<TResult>> func)
        {
            return RunSync(func);
        }

        public static TResult RunAndWait<T1, TResult>(Func<T1, Task<TResult>> func, T1 par1)
        {
            return RunSync(() => func(par1));
        }

        public static TResult RunAndWait<T1, T2, TResult>(Func<T1, T2, Task<TResult>> func, T1 par1, T2 par2)
        {
            return RunSync(() => func(par1, par2));
        }

        public static TResult RunAndWait<T1, T2, T3, TResult>(Func<T1, T2, T3, Task<TResult>> func, T1 par1, T2 par2, T3 par3)
        {
            return RunSync(() => func(par1, par2, par3));
        }

        public static TResult RunAndWait<T1, T2, T3, T4, TResult>(Func<T1, T2, T3, T4, Task<TResult>> func, T1 par1, T2 par2, T3 par3, T4 par4)
        {
            return RunSync(() => func(par1, par2, par3, par4));
        }

        public static TResult RunAndWait<T1, T2, T3, T4, T5, TResult>(Func<T1, T2, T3, T4, T5, Task<TResult>> func, T1 par1, T2 par2, T3 par3, T4 par4, T5 par5)
        {
            return RunSync(() => func(par1, par2, par3, par4, par5));
        }

        public static TResult RunAndWait<T1, T2, T3, T4, T5, T6, TResult>(Func<T1, T2, T3, T4, T5, T6, Task<TResult>> func, T1 par1, T2 par2, T3 par3, T4 par4, T5 par5, T6 par6)
        {
            return RunSync(() => func(par1, par2, par3, par4, par5, par6));
        }

        public static TResult RunAndWait<T1, T2, T3, T4, T5, T6, T7, TResult>(Func<T1, T2, T3, T4, T5, T6, T7, Task<TResult>> func, T1 par1, T2 par2, T3 par3, T4 par4, T5 par5, T6 par6, T7 par7)
        {
            return RunSync(() => func(par1, par2, par3, par4, par5, par6, par7));
        }

        public static TResult RunAndWait<T1, T2, T3, T4, T5, T6, T7, T8, TResult>(Func<T1, T2, T3, T4, T5, T6, T7, T8, Task<TResult>> func, T1 par1, T2 par2, T3 par3, T4 par4, T5 par5, T6 par6, T7 par7, T8 par8)
        {
            return RunSync(() => func(par1, par2, par3, par4, par5, par6, par7, par8));
        }

        public static TResult RunAndWait<T1, T2, T3, T4, T5, T6, T7, T8, T9, TResult>(Func<T1, T2, T3, T4, T5, T6, T7, T8, T9, Task<TResult>> func, T1 par1, T2 par2, T3 par3, T4 par4, T5 par5, T6 par6, T7 par7, T8 par8, T9 par9)
        {
            return RunSync(() => func(par1, par2, par3, par4, par5, par6, par7, par8, par9));
        }

        public static TResult RunAndWait<T1, T2, T3, T4, T5, T6, T7, T8, T9, T10, TResult>(Func<T1, T2, T3, T4, T5, T6, T7, T8, T9, T10, Task<TResult>> func, T1 par1, T2 par2, T3 par3, T4 par4, T5 par5, T6 par6, T7 par7, T8 par8, T9 par9, T10 par10)
        {
            return RunSync(() => func(par1, par2, par3, par4, par5, par6, par7, par8, par9, par10));
        }


        public static TResult RunAndWait<T1, T2, T3, T4, T5, T6, T7, T8, T9, T10, T11, TResult>(Func<T1, T2, T3, T4, T5, T6, T7, T8, T9, T10, T11, Task<TResult>> func, T1 par1, T2 par2, T3 par3, T4 par4, T5 par5, T6 par6, T7 par7, T8 par8, T9 par9, T10 par10, T11 par11)
        {
            return RunSync(() => func(par1, par2, par3, par4, par5, par6, par7, par8, par9, par10, par11));
        }
        #endregion

        #region Run action

        /// <summary>
        /// The void overloads use the non-generic RunSync. It waits and reports failure the same
        /// way but returns nothing.
        /// </summary>
        public static void RunAndWait(Func<Task> func)
        {
            RunSync(func);
        }

        public static void RunAndWait<T1>(Func<T1, Task> func, T1 par1)

        {
            RunSync(() => func(par1));
        }

        public static void RunAndWait<T1, T2>(Func<T1, T2, Task> func, T1 par1, T2 par2)
        {
            RunSync(() => func(par1, par2));
        }

        public static void RunAndWait<T1, T2, T3>(Func<T1, T2, T3, Task> func, T1 par1, T2 par2, T3 par3)
        {
            RunSync(() => func(par1, par2, par3));
        }

        public static void RunAndWait<T1, T2, T3, T4>(Func<T1, T2, T3, T4, Task> func, T1 par1, T2 par2, T3 par3, T4 par4)
        {
            RunSync(() => func(par1, par2, par3, par4));
        }

        public static void RunAndWait<T1, T2, T3, T4, T5>(Func<T1, T2, T3, T4, T5, Task> func, T1 par1, T2 par2, T3 par3, T4 par4, T5 par5)
        {
            RunSync(() => func(par1, par2, par3, par4, par5));
        }

        public static void RunAndWait<T1, T2, T3, T4, T5, T6>(Func<T1, T2, T3, T4, T5, T6, Task> func, T1 par1, T2 par2, T3 par3, T4 par4, T5 par5, T6 par6)
        {
            RunSync(() => func(par1, par2, par3, par4, par5, par6));
        }

        public static void RunAndWait<T1, T2, T3, T4, T5, T6, T7>(Func<T1, T2, T3, T4, T5, T6, T7, Task> func, T1 par1, T2 par2, T3 par3, T4 par4, T5 par5, T6 par6, T7 par7)
        {
            RunSync(() => func(par1, par2, par3, par4, par5, par6, par7));
        }

        public static void RunAndWait<T1, T2, T3, T4, T5, T6, T7, T8>(Func<T1, T2, T3, T4, T5, T6, T7, T8, Task> func, T1 par1, T2 par2, T3 par3, T4 par4, T5 par5, T6 par6, T7 par7, T8 par8)
        {
            RunSync(() => func(par1, par2, par3, par4, par5, par6, par7, par8));
        }

        public static void RunAndWait<T1, T2, T3, T4, T5, T6, T7, T8, T9>(Func<T1, T2, T3, T4, T5, T6, T7, T8, T9, Task> func, T1 par1, T2 par2, T3 par3, T4 par4, T5 par5, T6 par6, T7 par7, T8 par8, T9 par9)
        {
            RunSync(() => func(par1, par2, par3, par4, par5, par6, par7, par8, par9));
        }

        public static void RunAndWait<T1, T2, T3, T4, T5, T6, T7, T8, T9, T10>(Func<T1, T2, T3, T4, T5, T6, T7, T8, T9, T10, Task> func, T1 par1, T2 par2, T3 par3, T4 par4, T5 par5, T6 par6, T7 par7, T8 par8, T9 par9, T10 par10)
        {
            RunSync(() => func(par1, par2, par3, par4, par5, par6, par7, par8, par9, par10));
        }
        #endregion

        /// <summary>
        /// Single-threaded context. Post queues callbacks from any thread, and BeginMessageLoop
        /// runs them one at a time on the thread that called it until done is set.
        /// </summary>
        private class ExclusiveSynchronizationContext : System.Threading.SynchronizationContext
        {
            /// <summary>
            /// Set only by the item queued in EndMessageLoop, which runs on the loop thread, so the
            /// loop sees it as soon as that item finishes.
            /// </summary>
            private bool done;
            /// <summary>
            /// Set by the RunSync wrapper when the awaited delegate throws. It is checked after
            /// each item so the loop can stop by throwing.
            /// </summary>
            public Exception InnerException { get; set; }

            /// <summary>
            /// Signalled on every Post so a loop waiting on an empty queue wakes up. Being
            /// auto-reset, one Set releases one wait.
            /// </summary>
            readonly System.Threading.AutoResetEvent workItemsWaiting = new (false);

            /// <summary>
            /// Shared between posting threads and the loop thread, so every access takes a lock on
            /// it.
            /// </summary>
            readonly Queue<Tuple<SendOrPostCallback, object>> _items =
                    new ();

            public override void Send(System.Threading.SendOrPostCallback d, object state)
            {
                // Only Post is supported; any call to Send on this context gets
                // NotSupportedException.
                throw new NotSupportedException("We cannot send to our same thread");
            }

            public override void Post(System.Threading.SendOrPostCallback d, object state)
            {
                lock (_items)
                {
                    _items.Enqueue(Tuple.Create(d, state));
                }
                // Set after the lock is released. If the loop is waiting on an empty queue this
                // wakes it; otherwise the signal stays set and the next WaitOne returns at once.
                workItemsWaiting.Set();
            }

            public void EndMessageLoop()
            {
                // Ending is itself a queued item, so items posted before it still run first; done
                // flips only when the loop reaches it.
                Post(_ => done = true, null);
            }

            public void BeginMessageLoop()
            {
                while (!done)
                {
                    Tuple<SendOrPostCallback, object> task = null;
                    lock (_items)
                    {
                        if (_items.Count > 0)
                        {
                            task = _items.Dequeue();
                        }
                    }
                    if (task != null)
                    {
                        // Runs the callback on this thread. Awaits inside it resume here because
                        // this context is current.
                        task.Item1(task.Item2);
                        // A stored failure stops the loop with an AggregateException wrapping the
                        // original, rather than waiting for the end item.
                        if (InnerException != null) // the method threw an exeption
                        {
                            throw new AggregateException("AsyncHelpers.Run method threw an exception.", InnerException);
                        }
                    }
                    else
                    {
                        // Blocks only when the queue is empty; the next Post wakes it.
                        workItemsWaiting.WaitOne();
                    }
                }
            }

            public override System.Threading.SynchronizationContext CreateCopy()
            {
                // Returns the same instance so any copy still posts into this one queue.
                return this;
            }
        }

        public static void RunSync(Func<Task> task)
        {
            System.Threading.SynchronizationContext oldContext = System.Threading.SynchronizationContext.Current;
            var synch = new ExclusiveSynchronizationContext();
            System.Threading.SynchronizationContext.SetSynchronizationContext(synch);
            // The wrapper is the first queued item. ConfigureAwait(true) resumes on this context,
            // so every continuation runs inside the loop on the calling thread.
            synch.Post(async _ =>
                {
                    try
                    {
                        await task().ConfigureAwait(true);
                    }
                    catch (Exception e)
                    {
                        synch.InnerException = e;
                        throw;
                    }
                    finally
                    {
                        // Queued on success and on failure. Without it BeginMessageLoop would wait
                        // forever.
                        synch.EndMessageLoop();
                    }
                }, null
            );
            try
            {
                synch.BeginMessageLoop();
            }
            finally
            {
                // Restores the caller's context even when the loop threw.
                System.Threading.SynchronizationContext.SetSynchronizationContext(oldContext);
            }
        }

        public static T RunSync<T>(Func<Task<T>> task)
        {
            System.Threading.SynchronizationContext oldContext = System.Threading.SynchronizationContext.Current;
            var synch = new ExclusiveSynchronizationContext();
            System.Threading.SynchronizationContext.SetSynchronizationContext(synch);
            // Captured by the lambda and assigned on the loop thread before the end item is
            // queued, so it holds the result when the loop returns. On failure the loop throws and
            // ret is not returned.
            var ret = default(T);
            synch.Post(async _ =>
                {
                    try
                    {
                        ret = await task().ConfigureAwait(true);
                    }
                    catch (Exception e)
                    {
                        synch.InnerException = e;
                        throw;
                    }
                    finally
                    {
                        synch.EndMessageLoop();
                    }
                }, null
            );
            try
            {
                synch.BeginMessageLoop();
            }
            finally
            {
                System.Threading.SynchronizationContext.SetSynchronizationContext(oldContext);
            }
            return ret;
        }
    }
}
