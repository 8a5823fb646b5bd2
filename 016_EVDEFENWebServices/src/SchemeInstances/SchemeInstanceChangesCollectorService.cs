/*
 * Runs as a hosted background worker that collects scheme instance changes into the shared
 * SchemeInstanceChangeCollection. The event handler keeps only events whose object type name
 * contains "SchemeInstance" and puts them on a bounded channel. ExecuteAsync reads that channel
 * and adds each item to the collection. When no item arrives for 30 seconds, it calls Cleanup
 * instead. The loop ends when the host stops or the application begins stopping.
 */
using System;
using System.Threading;
using System.Threading.Channels;
using System.Threading.Tasks;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;
using EVDEFEN.Processor;

namespace EVDEFEN.Web.Services.SchemeInstances
{
	public class SchemeInstanceChangesCollectorService : BackgroundService
	{
		private readonly ILogger<SchemeInstanceChangesCollectorService> _logger;
		private readonly SchemeInstanceChangeCollection _changeCollection;
		/// <summary>
		/// Cancelled from ApplicationStopping, so the read loop can end before the host's own
		/// stopping token fires.
		/// </summary>
		private readonly CancellationTokenSource _stopSource;

		private readonly Channel<ObjectChangeEventData> _eventChannel;

		public SchemeInstanceChangesCollectorService(ILogger<SchemeInstanceChangesCollectorService> logger, IHostApplicationLifetime hostApplicationLifetime, SchemeInstanceChangeCollection changeCollection)
		{
			_logger = logger;
			_changeCollection = changeCollection;
			_stopSource = new CancellationTokenSource();

			hostApplicationLifetime.ApplicationStopping.Register(() => _stopSource.Cancel());
			
			// Holds at most 100 events. DropOldest makes TryWrite discard the oldest queued event
			// instead of blocking the event thread when the reader falls behind.
			var options = new BoundedChannelOptions(100)
			              {
				              AllowSynchronousContinuations = false,
				              SingleWriter = true,
				              SingleReader = true,
				              FullMode = BoundedChannelFullMode.DropOldest
			              };
			
			_eventChannel = Channel.CreateBounded<ObjectChangeEventData>(options);
		}

		protected override async Task ExecuteAsync(CancellationToken stoppingToken)
		{
			var cts = CancellationTokenSource.CreateLinkedTokenSource(stoppingToken, _stopSource.Token);
			var ct = cts.Token;
			
			var receiver = new ObjectChangeEvent();
			receiver.EventRaised += HandleEventRaised;
			receiver.StartReceive(stoppingToken);
			
			while (!ct.IsCancellationRequested)
			{
				// TryPeek succeeds when this bounded channel has an item, so the read returns at
				// once.
				if (_eventChannel.Reader.TryPeek(out _))
				{
					try
					{
						var data = await _eventChannel.Reader.ReadAsync(ct);
						_changeCollection.Add(data);
					}
					catch (OperationCanceledException)
					{
						break;
					}
				}
				else
				{
					// Either the 30-second timeout or a stop request cancels the read, which
					// leaves data null.
					using (var ctsTimeout = new CancellationTokenSource(30_000))
					using (var ctsLinked = CancellationTokenSource.CreateLinkedTokenSource(ctsTimeout.Token, ct))
					{
						ObjectChangeEventData data = null;
						try
						{
							data = await _eventChannel.Reader.ReadAsync(ctsLinked.Token);
						}
						catch (OperationCanceledException) { }

						// Only a stop request ends the loop. A timeout alone falls through to
						// Cleanup.
						if (ct.IsCancellationRequested)
							break;

						if (data == null)
						{
							_changeCollection.Cleanup();
							continue;
						}
						
						_changeCollection.Add(data);
					}
				}
			}
		}

		private void HandleEventRaised(object sender, ObjectChangeEventData args)
		{
			// Events for other object types never reach the channel.
			if(!args.ObjectTypeName.Contains("SchemeInstance"))
				return;
			
			_eventChannel.Writer.TryWrite(args);
		}
	}
}
