/*
 * Runs a background loop that decides, once per pass, which configured common tasks are due and
 * creates and enqueues their instances. Each pass first takes a shared backend mutex. For each
 * task it skips the task if a live instance exists. Otherwise it takes the most recently finished
 * instance and computes the next cron occurrence from that instance's start time. A due task is
 * created through CommonServicesTask and, when its NextRun has already passed, added to the core
 * job queue. After the pass the mutex is released and the loop sleeps until the earliest next
 * start, at most 60 seconds.
 */
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;

using NCrontab.Advanced;
using NCrontab.Advanced.Enumerations;

using NodaTime;

using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

using MivoNix.Client;
using BrivoLio;
using BrivoLio.Settings;
using BelbeRix;
using EVDEFEN.Processor;
using EVDEFEN.Tasks;

using static BrivoLio.Settings.TaskSchedulerSettings;

using Common = MivoNix.Common;

#nullable enable

namespace EVDEFEN.TasksDispatcher
{
	/// <summary>
	/// Check and enqueue tasks by the background schedule.
	/// </summary>
	public class CommonServiceTaskWorker : BackgroundService
	{
		private readonly IHostApplicationLifetime _hostApplicationLifetime;
		private readonly ILogger<CommonServiceTaskWorker> _logger;
		private readonly CoreConnection _coreConnection;
		private readonly CancellationTokenSource _stoppingSource;

		public CommonServiceTaskWorker(
			IHostApplicationLifetime hostApplicationLifetime,
			ILogger<CommonServiceTaskWorker> logger,
			CoreConnection coreConnection
			)
		{
			_hostApplicationLifetime = hostApplicationLifetime;
			_logger = logger;
			_coreConnection = coreConnection;

			_stoppingSource = new();
			// Host shutdown cancels this private source, which is linked with the stopping token
			// below, so the loop ends as soon as the application starts stopping.
			hostApplicationLifetime.ApplicationStopping.Register(() => _stoppingSource.Cancel());
		}

		/// <inheritdoc/>
		protected override async Task ExecuteAsync(CancellationToken stoppingToken)
		{
			try
			{
				using var linkedCts = CancellationTokenSource.CreateLinkedTokenSource(stoppingToken, _stoppingSource.Token);

				var cancellationToken = linkedCts.Token;

				await using var dataContext = new DataContext();
				CoreClient coreClient;
				// The client is stored on the context because the mutex call below reaches it
				// through dataContext.CoreClient, and the per-pass child contexts are built from
				// this context.
				dataContext.CoreClient = coreClient = _coreConnection.CreateCoreClient();
				await coreClient.ConnectAsync(Common.OwnerTypeEnum.Both, dataContext.ContextStrongId, nameof(CommonServiceTaskWorker), cancellationToken);

				await using var coreJobQueue = coreClient.CreateJobQueue();

				DateTimeZone? backOfficeTimeZone = GlobalSettings.BackofficeTimezone;
				while (!cancellationToken.IsCancellationRequested)
				{
					MutexLock? lockObject = null;

					try
					{
						// The mutex keeps concurrent dispatcher processes from launching the same
						// task twice. A non-cancellation failure leaves lockObject null, which
						// leads to the 10-second retry below.
						lockObject = await dataContext.CoreClient.WaitMutexAsync("CommonServiceTaskDispatcherProcess", waitTimeoutMilliseconds: 10_000, cancellationToken);
					}
					catch (OperationCanceledException) { break; }
					catch (Exception ex)
					{
						_logger.LogTrace(ex, "Cannot obtain {MutexName} mutex", "CommonServiceTaskDispatcherProcess");
					}

					if (lockObject is null)
					{
						// If cancellation fires during this delay, the exception reaches the outer
						// catch, and the finally block stops the host.
						await Task.Delay(10_000, cancellationToken);
						continue;
					}

					// Holds the earliest upcoming cron time in UTC seen during this pass, and
					// stays at MaxValue when no task yields one.
					DateTime nextStart = DateTime.MaxValue;

					// Disposing the lock at the end of this block releases the mutex before the
					// sleep, so other processes can take it while this one waits.
					await using (var securedLockedRecord = lockObject)
					{
						await using var context = new DataContext(dataContext);

						foreach (var task in TaskSchedulerSettings_CommonTasks)
						{
							if (cancellationToken.IsCancellationRequested) break;

							try
							{
								if (string.IsNullOrWhiteSpace(task.Cron))
								{
									_logger.LogWarning("Cron schedule for {TaskName} not configured", task.Name);
									continue;
								}

								// Finds instances of this task that are still live. These are
								// Active, Waiting, WaitingForRun or Pending instances, plus Fault
								// or SelfRunning instances that still have a NextRun and so will
								// run again.
								var parameters = new List<BackendParameter>
								{
									new("ParentId", $"{typeof(CommonServicesTask).FullName}, {typeof(CommonServicesTask).Assembly.GetName().Name}"), // name of class CommonServicesTask
									new("Label", task.Name),
									new(null, new List<BackendParameter> {
											new(nameof(ProcessTask.State),	WorkItemStateEnum.Active),
											new(nameof(ProcessTask.State),	WorkItemStateEnum.Waiting),
											new(nameof(ProcessTask.State),	WorkItemStateEnum.WaitingForRun),
											new(nameof(ProcessTask.State),	WorkItemStateEnum.Pending),
											new(null, new List<BackendParameter> { new(nameof(ProcessTask.State),WorkItemStateEnum.Fault), new(nameof(ProcessTask.NextRun),null, BackendParameterCompareEnum.NotEqual) }, BackendParameterCompareEnum.And),
											new(null, new List<BackendParameter> { new(nameof(ProcessTask.State),WorkItemStateEnum.SelfRunning), new(nameof(ProcessTask.NextRun),null, BackendParameterCompareEnum.NotEqual) }, BackendParameterCompareEnum.And),
										},
										BackendParameterCompareEnum.Or)
								};

								var count = ObjectFabric.GetCount(typeof(TaskInstance), parameters, context);

								if (count > 0)
								{
									_logger.LogTrace("Common Task \"{TaskName}\" already launched", task.Name);
									continue;
								}

								// Picks the single instance with the latest Finished among closed
								// instances. These are Done, Fault, SelfRunning or Stopped
								// instances with no NextRun and a non-null Finished.
								parameters = new List<BackendParameter>
								{
									new("ParentId", $"{typeof(CommonServicesTask).FullName}, {typeof(CommonServicesTask).Assembly.GetName().Name}"), // name of class CommonServicesTask
									new("Label", task.Name),
									new("Finished", "DESC", BackendParameterCompareEnum.OrderBy),
									new(null, 1, BackendParameterCompareEnum.Limit),
									new(null, new List<BackendParameter> {	new(null, new List<BackendParameter>{
																						new(nameof(ProcessTask.State),	WorkItemStateEnum.Done),
																						new(nameof(ProcessTask.NextRun),null, BackendParameterCompareEnum.Equal),
																						new(nameof(ProcessTask.Finished),null, BackendParameterCompareEnum.NotEqual) }, BackendParameterCompareEnum.And
																					),
																new(null, new List<BackendParameter>{
																						new(nameof(ProcessTask.State),	WorkItemStateEnum.Fault),
																						new(nameof(ProcessTask.NextRun),null, BackendParameterCompareEnum.Equal),
																						new(nameof(ProcessTask.Finished),null, BackendParameterCompareEnum.NotEqual) }, BackendParameterCompareEnum.And
																					),
																new(null, new List<BackendParameter>{
																						new(nameof(ProcessTask.State),	WorkItemStateEnum.SelfRunning),
																						new(nameof(ProcessTask.NextRun),null, BackendParameterCompareEnum.Equal),
																						new(nameof(ProcessTask.Finished),null, BackendParameterCompareEnum.NotEqual) }, BackendParameterCompareEnum.And
																					),
																new(null, new List<BackendParameter>{
																						new(nameof(ProcessTask.State),	WorkItemStateEnum.Stopped),
																						new(nameof(ProcessTask.NextRun),null, BackendParameterCompareEnum.Equal),
																						new(nameof(ProcessTask.Finished),null, BackendParameterCompareEnum.NotEqual) }, BackendParameterCompareEnum.And
																					)
															},
														BackendParameterCompareEnum.Or
													)

								};

								var tasks = await ObjectFabric
									.SearchObjectsAsync<TaskInstance>(parameters, context, cancellationToken)
									.ConfigureAwait(false);

								var prevTask = tasks.FirstOrDefault();
								// With no previous instance, or one without Started, there is no
								// cron check, so the task is launched right away.
								if (prevTask?.Started is not null)
								{
									if (CrontabSchedule.TryParse(task.Cron, CronStringFormat.Default) is CrontabSchedule crontab)
									{
										// Example with the cron "0 3 * * *": a previous start at
										// 03:00:05 back-office time gives 03:00 on the next day.
										// Comparison against now happens in back-office time.
										var nextRun = crontab.GetNextOccurrence(prevTask.Started.Value.ToBackOfficeTime());
										var nextRunUtc = nextRun.BackOfficeTimeToUtc();

										// The occurrence is recorded even when it is already past.
										// A past value makes the computed delay zero or negative,
										// so the next pass starts at once.
										if (nextRunUtc < nextStart) nextStart = nextRunUtc;

										if (nextRun > DateTimeHelper.BackOfficeNow)
										{
											//not time yet
											_logger.LogTrace("Not time to run \"{TaskName}\"", task.Name);
											continue;
										}
									}
									else
									{
										_logger.LogError("Problem with Cron parsing for common task \"{TaskName}\"", task.Name);
										continue;
									}
								}
								else
								{
									_logger.LogInformation("Last processed instance not found or Started is empty. Instance={InstanceId}", prevTask?.Id);
								}

								// Type.GetType returns null for an unknown name.
								// Activator.CreateInstance throws if the type has no parameterless
								// constructor, and that exception lands in the per-task catch, so
								// only this task is skipped.
								var type = Type.GetType(task.ClassName);

								if (type is null)
								{
									_logger.LogWarning("Task class with type {ClassName} not found!", task.ClassName);
									continue;
								}

								var ins = Activator.CreateInstance(type);
								if (ins is not ICommonServiceTask task1)
								{
									_logger.LogWarning("Task object \"{ClassName}\" have to realize ICommonServiceTask interface!", task.ClassName);
									continue;
								}

								// A task needs at least a To delivery list. Cc and Bcc may be
								// empty.
								if (string.IsNullOrWhiteSpace(task.DeliveryListTo))
								{
									_logger.LogWarning("TaskSchedulerWorker. Delivery list empty for common task. Name={TaskName}; className={ClassName}; Cron;{Cron}; deliveryList={DeliveryListTo}; deliveryList={DeliveryListCc}; deliveryList={DeliveryListBcc}",
										task.Name, task.ClassName, task.Cron, task.DeliveryListTo, task.DeliveryListCc, task.DeliveryListBcc);
									continue;
								}

								var newTask = new CommonServicesTask(task.ClassName, task.DeliveryListTo, task.DeliveryListCc, task.DeliveryListBcc, task.CommonData);
								var taskInstance = await newTask
									.SendAsync(context, task.Name, cancellationToken)
									.ConfigureAwait(false);

								if (taskInstance is null)
								{
									_logger.LogError("TaskInstance for {TaskName} not created", task.Name);
									continue;
								}

								_logger.LogInformation("TaskSchedulerWorker. TaskInstance created for Common Task with Id={TaskId}, Name={TaskName}, TaskTypeName={ClassName}, Cron={Cron}",
									taskInstance.Id, task.Name, task.ClassName, task.Cron
									);

								// A null NextRun makes this lifted comparison false, so such an
								// instance is not enqueued here. The job's maximum processing time
								// comes from the task's watchdog limit in seconds.
								if (taskInstance.NextRun <= DateTime.UtcNow)
								{
									try
									{
										await coreJobQueue!.AddJobAsync(Common.JobTypeEnum.TaskInstance, jobId: taskInstance.Id!, jobPriority: taskInstance.QueuePriority ?? Common.JobPriorityEnum.Normal, taskInstance.NextRun!.Value,
											maximumProcessingTime: TimeSpan.FromSeconds(taskInstance.ProcessTask.WatchdogLimitSeconds), Common.LicenseTypeEnum.None, ct: cancellationToken);

									}
									catch (Exception ex)
									{
										// A failed enqueue is only logged. The created instance is
										// kept, and on later passes it counts as live under the
										// first query.
										_logger.LogWarning(ex, "Cannot enqueue new task instance job");
									}
								}

							}
							catch (OperationCanceledException ex)
							{
								// Cancellation inside one task ends the whole pass instead of
								// moving on to the next task.
								_logger.LogDebug(ex, "Cancellation requested");
								break;
							}
							catch (Exception ex)
							{
								// Any other failure is limited to this task, and the loop
								// continues with the next configured task.
								_logger.LogError(ex, "Error with Common Task  \"{TaskName}\"", task.Name);
							}
						}
					}

					TimeSpan delay;
					if ((nextStart != DateTime.MaxValue))
					{
						// Example: a next start 30 seconds away gives a 30-second sleep, while 5
						// minutes away is capped to 60 seconds. A time already past gives a
						// negative delay, so the delay below is skipped.
						delay = (nextStart.Subtract(DateTime.UtcNow));
						if (delay.TotalSeconds > 60) //для обозначения ошибок запуска каждую минуту, нкчиняя с самого раннего запуска
						{
							delay = TimeSpan.FromSeconds(60);
						}
					}
					else delay = TimeSpan.FromSeconds(60);

					if (delay.TotalSeconds > 0) await Task.Delay(delay, cancellationToken).ConfigureAwait(false);

				}
			}
			catch (OperationCanceledException) { /* ignore */ }
			catch (Exception ex)
			{
				_logger.LogCritical(ex, nameof(ExecuteAsync));
			}
			finally
			{
				// Every way out of the loop stops the host, whether it is cancellation or a
				// critical error.
				_hostApplicationLifetime.StopApplication();
			}
		}
	}
}
