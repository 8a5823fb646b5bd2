/*
 * Checks every stored web link as a task action backed by a watchdog. OnDoActionAsync loads all
 * WebLink objects and starts one async check per link, with at most ten running at once, each in
 * its own DataContext. It logs links whose result is not Ok and pings the watchdog whenever it can
 * take the lock within 100 ms. Failures on a single link are logged as warnings and do not stop
 * the run, while cancellation sets the next run five minutes ahead and reports Complete.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Serilog;
using BrivoLio;
using EVDEFEN.I18n;
using EVDEFEN.Processor.Actions;

namespace EVDEFEN.Tasks
{
    public class WebLinkCheckerAction : WatchdogActionBase
    {
        /// <summary>
        /// Serializes watchdog pings from the concurrent link checks. It is held per action
        /// instance, so it is shared across calls on that instance.
        /// </summary>
        private readonly SemaphoreSlim _lockWatchdog = new SemaphoreSlim(1, 1);                    
        
        public WebLinkCheckerAction() : base(typeof(TaskActionResultAnswer))
        {
        }

        public override bool HasProperties => false;


        public override async Task<ActionStateEnum> OnDoActionAsync(
            ActionResultAnswer result, DataContext context,
            CancellationToken ct)
        {
            // Stays Error unless every check task finishes, because the generic catch leaves it
            // unchanged.
            var ret = ActionStateEnum.Error;

            context.PushBusinessContext($"WebLink checker. Instance type=\"{result.WorkItem.GetType().Name}\"; InstranceId=\"{result.WorkItem.Id}\"");
            
            try
            {
                var webLinks = await ObjectFabric.SearchObjectsAsync<WebLink>(null, context, true, ct)
                    .ConfigureAwait(false);
                // AsParallel only spreads the creation of the tasks; this semaphore bounds the
                // checks that are running, at 10.
                var parallelism = new SemaphoreSlim(10);
                var tasks = webLinks.AsParallel().WithCancellation(ct).Select(async Task(link) =>
                {
                    await parallelism.WaitAsync(ct).ConfigureAwait(false);
                    try
                    {
                        // A cancellation seen after a slot is taken skips the link, and the slot
                        // is still released in finally.
                        if (ct.IsCancellationRequested) return;

                        // Each check uses its own DataContext, so concurrent checks do not share
                        // the outer one.
                        await using var ctx = new DataContext();
                        
                        var res= await link.CheckAsync(ctx, ct).ConfigureAwait(false);
                        if (res != WebLink.WebLinkCheckResultEnum.Ok)
                            Log.ForContext<WebLinkCheckerAction>().Information("Link problem \"{Url}\" - {HttpCode} - {CheckResult} - {CheckResultReason} - {NewUrl}",
                                link.Url, link.HttpCode, res.ToString(), link.CheckResultReason, link.NewUrl);
                        
                        // If another check holds the lock for more than 100 ms, this ping is
                        // skipped rather than waited for, and a later link pings instead.
                        var isLock = await _lockWatchdog.WaitAsync(TimeSpan.FromMilliseconds(100), ct).ConfigureAwait(false);
                        if (isLock)
                        {
                            try
                            {
                                context.Watchdog?.Alive();
                            }
                            finally
                            {
                                _lockWatchdog.Release();
                            }

                        }

                    }
                    catch (Exception error)
                    {
                        Logger.Warning(error, "Link check failed");
                    }
                    finally
                    {
                        parallelism.Release();
                    }
                });

                await Task.WhenAll(tasks).ConfigureAwait(false);
                
                ret = ActionStateEnum.Complete;
            }
            catch (OperationCanceledException)
            {
                ((TaskActionResultAnswer)result).NextRun = DateTime.UtcNow.AddMinutes(5);
                // Cancellation from the search or from a slot wait is not treated as an error; the
                // next run is set five minutes ahead.
                return ActionStateEnum.Complete;
            }
            catch (Exception err)
            {
                Log.ForContext<WebLinkCheckerAction>().Error(err, "OnDoActionAsync");
            }
            finally
            {
                context.PopBusinessContext();
            }


            return ret;
        }

        protected override string DefaultTitle => GlobalStrings.WebLinkCheckerAction_DisplayName;
    }
}
