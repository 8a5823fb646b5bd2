/*
 * Turns events received through the messaging layer into Prometheus metrics, and writes each one
 * with the event's own RaiseTime as its timestamp. The fields declare gauges, counters and
 * histograms on the library's default factory. Each Catch handler maps one event type's data onto
 * one or more of those families by filling the label tuple in the declared label order.
 * PrepareEvents creates the thirteen event sources, subscribes the handlers and lists the sources.
 * StartReceive then starts those not yet receiving, and GetNonReceivingNames reports the ones
 * still idle. DisposeEvents runs from Dispose and at the start of PrepareEvents, and detaches and
 * disposes every source.
 */
using Prometheus.Client;
using EVDEFEN.Messaging;
using EVDEFEN.Metrics.Dispatcher;
using EVDEFEN.Metrics.InstanceCollector;
using EVDEFEN.Metrics.SchemeInstanceProcess;
using EVDEFEN.Metrics.SoapClient;
using EVDEFEN.Metrics.TaskDispatcher;

namespace EVDEFEN.Meter;

/// <summary>
/// Owns the event sources it creates, and must be disposed so its handlers are detached from them.
/// Dispose does not touch the metric families.
/// </summary>
public sealed class AllMetrics: IDisposable
{
    /// <summary>
    /// Gauge of running collectors per host. Single-label families are typed with
    /// ValueTuple&lt;string&gt;, and the handler passes the host name alone.
    /// </summary>
    private readonly IMetricFamily<IGauge, ValueTuple<string>> _dispatcherInstanceCollectorCounter
        = Prometheus.Client.Metrics.DefaultFactory.CreateGauge(
            "ixnotra_instance_collectors_count",
            "The number of running scheme instance collectors",
            "hostname",
            true);

    /// <summary>
    /// The element names in the tuple type only aid reading. Values are matched to the label names
    /// in the third argument by position, so hostName goes out as "hostname" and processerName as
    /// "processorname".
    /// </summary>
    private readonly IMetricFamily<IGauge, (string hostName, string processerName)> _dispatcherInstanceProcessorsCounter
        = Prometheus.Client.Metrics.DefaultFactory.CreateGauge(
            "ixnotra_instance_processors_count",
            "The number of running instance processors",
            ("hostname", "processorname"),
            true);

    /// <summary>
    /// Being a gauge, each event replaces the queue size for its host, queue and priority instead
    /// of adding to it.
    /// </summary>
    private readonly IMetricFamily<IGauge, (string hostName, string queueName, string priority)>
        _dispatcherInstanceQueueCounter
            = Prometheus.Client.Metrics.DefaultFactory.CreateGauge(
                "ixnotra_instance_queue_count",
                "The number of instances in the queue",
                ("hostname", "queuename", "priority"),
                true);

    /// <summary>
    /// This family and the three after it share one host, queue type and scheme label set, and all
    /// four are fed from a single event in CatchInstanceCollectorQueuedCounters.
    /// </summary>
    private readonly IMetricFamily<ICounter, (string hostName, string queueType, string schemeName)>
        _dispatcherInstanceCollectorQueuedCounterAdded
            = Prometheus.Client.Metrics.DefaultFactory.CreateCounter(
                "ixnotra_instance_collector_added_count",
                "The number of instances added to processing queue",
                ("hostname", "queuetype", "schemename"),
                true);

    /// <summary>
    /// Declared as a counter but it holds a limit, so its handler uses IncTo and the series follows
    /// the largest limit seen. A later, lower limit does not bring it down.
    /// </summary>
    private readonly IMetricFamily<ICounter, (string hostName, string queueType, string schemeName)>
        _dispatcherInstanceCollectorQueuedCounterQueueLimit
            = Prometheus.Client.Metrics.DefaultFactory.CreateCounter(
                "ixnotra_instance_collector_qlimit_count",
                "The processing queue size limit",
                ("hostname", "queuetype", "schemename"),
                true);

    private readonly IMetricFamily<ICounter, (string hostName, string queueType, string schemeName)>
        _dispatcherInstanceCollectorQueuedCounterReAddAttempts
            = Prometheus.Client.Metrics.DefaultFactory.CreateCounter(
                "ixnotra_instance_collector_readded_count",
                "The number of instances re-added to processing queue",
                ("hostname", "queuetype", "schemename"),
                true);

    private readonly IMetricFamily<ICounter, (string hostName, string queueType, string schemeName)>
        _dispatcherInstanceCollectorQueuedCounterOverLimit
            = Prometheus.Client.Metrics.DefaultFactory.CreateCounter(
                "ixnotra_instance_collector_overlimit_count",
                "Number of instances over processing queue limit",
                ("hostname", "queuetype", "schemename"),
                true);

    /// <summary>
    /// This family and the three after it share a four-label set that ends with the candidate
    /// selector name. All four are filled from one InstanceCollectorNewCountData event.
    /// </summary>
    private readonly IMetricFamily<ICounter, (string hostName, string queueType, string schemeName, string selectorId)>
        _dispatcherInstanceCollectorNewCountCreated
            = Prometheus.Client.Metrics.DefaultFactory.CreateCounter(
                "ixnotra_instance_collector_created_count",
                "Number of created instances",
                ("hostname", "queuetype", "schemename", "candidateselector"),
                true);

    private readonly IMetricFamily<ICounter, (string hostName, string queueType, string schemeName, string selectorId)>
        _dispatcherInstanceCollectorNewCountRun
            = Prometheus.Client.Metrics.DefaultFactory.CreateCounter(
                "ixnotra_instance_collector_run_count",
                "Number of requests to run instances",
                ("hostname", "queuetype", "schemename", "candidateselector"),
                true);

    private readonly IMetricFamily<ICounter, (string hostName, string queueType, string schemeName, string selectorId)>
        _dispatcherInstanceCollectorNewCountSkip
            = Prometheus.Client.Metrics.DefaultFactory.CreateCounter(
                "ixnotra_instance_collector_skip_count",
                "Number of run skip instances",
                ("hostname", "queuetype", "schemename", "candidateselector"),
                true);

    /// <summary>
    /// A gauge rather than a counter, so per label set it keeps only the latest collection's
    /// elapsed time, not a total.
    /// </summary>
    private readonly IMetricFamily<IGauge, (string hostName, string queueType, string schemeName, string selectorId)>
        _dispatcherInstanceCollectorElapsed
            = Prometheus.Client.Metrics.DefaultFactory.CreateGauge(
                "ixnotra_instance_collector_elapsed_milliseconds",
                "The duration of the instance collection in milliseconds",
                ("hostname", "queuetype", "schemename", "candidateselector"),
                true);

    /// <summary>
    /// Gets one increment per error event. The handler turns the scheme id and error type into
    /// label text with ToString.
    /// </summary>
    private readonly IMetricFamily<ICounter,
            (string hostName, string schemeId, string schemeName, string processingClassName, string errorType)>
        _processErrorCounter
            = Prometheus.Client.Metrics.DefaultFactory.CreateCounter(
                "ixnotra_instance_process_error_count",
                "Error counter of instance processing",
                ("hostname", "schemeid", "schemename", "processingclass", "errortype"),
                true);

    /// <summary>
    /// Bucket bounds are in seconds, from 5 to 1200. A 150-second run counts in the 180 bucket and
    /// every larger one. A run over 1200 seconds lands only in the implicit +Inf bucket.
    /// </summary>
    private readonly IMetricFamily<IHistogram, (string hostName, string schemeId, string schemeName, string processingClassName)>
        _processDurationHistogram
            = Prometheus.Client.Metrics.DefaultFactory.CreateHistogram(
                "ixnotra_instance_process_duration_seconds",
                "Instance processing time, in seconds",
                ("hostname", "schemeid", "schemename", "processingclass"),
                true,
                [ 5, 10, 30, 60, 120, 180, 240, 300, 600, 900, 1200 ]);

    /// <summary>
    /// Bounds run from 1 second to 86400 seconds and are finest at the low end. A delay of 2
    /// minutes 30 seconds is observed as 150 and counts first in the 180 bucket.
    /// </summary>
    private readonly IMetricFamily<IHistogram, (string hostName, string schemeId, string schemeName, string processingClassName)>
        _processNextRunDelayHistogram
            = Prometheus.Client.Metrics.DefaultFactory.CreateHistogram(
                "ixnotra_instance_process_nextrun_delay_seconds",
                "At what interval the next run is scheduled, in seconds",
                ("hostname", "schemeid", "schemename", "processingclass"),
                true,
                [1, 5, 10, 30, 60, 120, 180, 240, 300, 420, 540, 600, 750, 900, 1200, 1500, 1800, 2400, 3000, 3600, 7200, 10800, 14400, 21600, 43200, 86400]);

    /// <summary>
    /// Has negative bounds, so a start earlier than planned shows as a negative delay. A start 45
    /// seconds early falls first in the -30 bucket, and a start 45 seconds late falls first in the
    /// 60 bucket. A fifth label carries the scheme priority.
    /// </summary>
    private readonly IMetricFamily<IHistogram,
            (string hostName, string schemeId, string schemeName, string processingClassName, string schemePriority)>
        _processStartDelayHistogram
            = Prometheus.Client.Metrics.DefaultFactory.CreateHistogram(
                "ixnotra_instance_process_start_delay_seconds",
                "The delay between the actual start of processing and the planned one, in seconds",
                ("hostname", "schemeid", "schemename", "processingclass", "schemepriority"),
                true,
                [-3600, -600, -300, -240, -180, -120, -60, -30, -10, -5, -1, 0, 1, 5, 10, 30, 60, 120,
                    180, 240, 300, 420, 540, 600, 750, 900, 1200, 1500, 1800, 2400, 3000, 3600, 7200, 10800,
                    14400, 21600, 43200, 86400]);

    /// <summary>
    /// Each call event adds exactly one, under its host, application, URL, SOAP action and
    /// function.
    /// </summary>
    private readonly IMetricFamily<ICounter, (string hostName, string application, string url, string soapAction, string functionName)>
        _soapCallCounter = Prometheus.Client.Metrics.DefaultFactory.CreateCounter(
                "ixnotra_soap_calls_total",
                "Counter of SOAP calls",
                ("hostname", "app", "url", "soapaction", "functionname"),
                true);

    /// <summary>
    /// Uses the same five labels as the call counter, so every error series has a matching call
    /// series.
    /// </summary>
    private readonly IMetricFamily<ICounter, (string hostName, string application, string url, string soapAction, string functionName)>
        _soapErrorCounter = Prometheus.Client.Metrics.DefaultFactory.CreateCounter(
            "ixnotra_soap_errors_total",
            "Counter of SOAP call errors",
            ("hostname", "app", "url", "soapaction", "functionname"),
            true);

    private readonly IMetricFamily<IGauge, ValueTuple<string>> _dispatcherTaskExecutorsCounter
        = Prometheus.Client.Metrics.DefaultFactory.CreateGauge(
            "ixnotra_task_executors_count",
            "The number of running task executors",
            "hostname",
            true);

    /// <summary>
    /// Unlike the other gauges, this one is labelled by resource name alone and has no host label.
    /// </summary>
    private readonly IMetricFamily<IGauge, ValueTuple<string>> _dlmLimitedResourceCounter
        = Prometheus.Client.Metrics.DefaultFactory.CreateGauge(
            "ixnotra_dlm_resources_count",
            "The number of created limited resources",
            "resourcename",
            true);

    /// <summary>
    /// Sets the gauge for the named resource to the reported count. A later event for the same name
    /// overwrites it.
    /// </summary>
    private void DlmResourceCounterOnEventRaised(
        object sender,
        EVDEFEN.Metrics.DLM.LimitedResourceCountData data)
    {
        _dlmLimitedResourceCounter.WithLabels(data.ResourceName).Set(data.Count, data.RaiseTime);
    }
    
    /// <summary>
    /// Overwrites the collector count for the host with the latest reported value.
    /// </summary>
    private void CatchInstanceCollectorsCounter(object sender, InstanceCollectorsCountData data)
    {
        _dispatcherInstanceCollectorCounter.WithLabels(data.HostName).Set(data.Count, data.RaiseTime);
    }

    private void CatchInstanceProcessorsCounter(object sender, InstanceProcessorsCountData data)
    {
        // The tuple order must follow the declared label names: host first, then processor name.
        _dispatcherInstanceProcessorsCounter.WithLabels((data.HostName, data.ProcessorName)).Set(data.Count, data.RaiseTime);
    }

    private void CatchInstanceQueueCounter(object sender, InstanceQueueCountData data)
    {
        // Host, queue name and priority go in the same order as the family's label names. Each
        // distinct combination is its own gauge series.
        _dispatcherInstanceQueueCounter.WithLabels((data.HostName, data.QueueName, data.Priority)).Set(data.Count, data.RaiseTime);
    }
    
    private void CatchTaskExecutorsCounter(object sender, TaskExecutorsCountData data)
    {
        _dispatcherTaskExecutorsCounter.WithLabels(data.HostName).Set(data.Count, data.RaiseTime);
    }
    
    /// <summary>
    /// One event is one call, so the counter goes up by one whatever else the event carries.
    /// </summary>
    private void CatchSoapCallCounter(object sender, CallCounterData data)
    {
        _soapCallCounter.WithLabels((data.HostName, data.Application, data.Url, data.SoapAction, data.FunctionName))
            .Inc(1, data.RaiseTime);
    }

    private void CatchSoapErrorCounter(object sender, CallErrorCounterData data)
    {
        // Counterpart of the call handler. Each error event adds one to the series with the same
        // five labels.
        _soapErrorCounter.WithLabels((data.HostName, data.Application, data.Url, data.SoapAction, data.FunctionName))
            .Inc(1, data.RaiseTime);
    }

    /// <summary>
    /// The values of one event go to separate counters that share the same labels. The added,
    /// re-add and over-limit values increase the running totals, and never replace them. The queue
    /// limit counter is raised to the reported limit instead of being summed.
    /// </summary>
    private void CatchInstanceCollectorQueuedCounters(object sender, InstanceCollectorQueuedCountersData data)
    {
        // Added is summed into the running total, so a series at 10 that receives an event with
        // Added 3 reads 13 afterwards.
        _dispatcherInstanceCollectorQueuedCounterAdded.WithLabels((data.HostName, data.QueueType, data.SchemeName))
            .Inc(data.Added, data.RaiseTime);
        _dispatcherInstanceCollectorQueuedCounterQueueLimit.WithLabels((data.HostName, data.QueueType, data.SchemeName))
            .IncTo(data.QueueLimit, data.RaiseTime);
        _dispatcherInstanceCollectorQueuedCounterReAddAttempts.WithLabels((data.HostName, data.QueueType, data.SchemeName))
            .Inc(data.ReAddAttempts, data.RaiseTime);
        _dispatcherInstanceCollectorQueuedCounterOverLimit.WithLabels((data.HostName, data.QueueType, data.SchemeName))
            .Inc(data.OverLimit, data.RaiseTime);
    }

    /// <summary>
    /// The created, run and skip counters are summed across events, while the elapsed gauge keeps
    /// only the last value. Two events with Created 4 and 6 and elapsed 120 and 80 ms leave 10
    /// created and 80 ms.
    /// </summary>
    private void CatchInstanceCollectorNewCount(object sender, InstanceCollectorNewCountData data)
    {
        _dispatcherInstanceCollectorNewCountCreated.WithLabels((data.HostName, data.QueueType, data.SchemeName, data.CandidateSelectorName))
            .Inc(data.Created, data.RaiseTime);
        _dispatcherInstanceCollectorNewCountRun.WithLabels((data.HostName, data.QueueType, data.SchemeName, data.CandidateSelectorName))
            .Inc(data.Run, data.RaiseTime);
        _dispatcherInstanceCollectorNewCountSkip.WithLabels((data.HostName, data.QueueType, data.SchemeName, data.CandidateSelectorName))
            .Inc(data.Skip, data.RaiseTime);
        _dispatcherInstanceCollectorElapsed.WithLabels((data.HostName, data.QueueType, data.SchemeName, data.CandidateSelectorName))
            .Set(data.ElapsedMilliseconds, data.RaiseTime);
    }

    private void CatchProcessErrorCounter(object sender, ErrorCounterData data)
    {
        // SchemeId and ErrorType are converted with ToString because every label value is a
        // string.
        _processErrorCounter.WithLabels((data.HostName, data.SchemeId.ToString(), data.SchemeName,
                data.ProcessingClassName, data.ErrorType.ToString()))
            .Inc(1, data.RaiseTime);
    }

    private void CatchProcessNextRunDelay(object sender, ProcessNextRunDelayData data)
    {
        // TotalSeconds keeps the fraction, so a 90.5-second delay is observed as 90.5 and counts
        // first in the 120 bucket.
        _processNextRunDelayHistogram.WithLabels((data.HostName, data.SchemeId.ToString(), data.SchemeName,
                data.ProcessingClassName))
            .Observe(data.NextRunDelay.TotalSeconds, data.RaiseTime);
    }
    
    private void CatchProcessDuration(object sender, ProcessDurationData data)
    {
        // A duration under 5 seconds, such as 4, counts in every bucket from 5 up.
        _processDurationHistogram.WithLabels((data.HostName, data.SchemeId.ToString(), data.SchemeName,
                data.ProcessingClassName))
            .Observe(data.ProcessDuration.TotalSeconds, data.RaiseTime);
    }

    private void CatchProcessStarted(object sender, ProcessStartDelayData data)
    {
        // The sign of StartDelay is kept, so a negative TimeSpan yields negative seconds that land
        // in the negative buckets.
        _processStartDelayHistogram.WithLabels((data.HostName, data.SchemeId.ToString(), data.SchemeName,
                data.ProcessingClassName, data.SchemePriority))
            .Observe(data.StartDelay.TotalSeconds, data.RaiseTime);
    }

    /// <summary>
    /// Each source field is null until PrepareEvents sets it and becomes null again in
    /// DisposeEvents. The null checks there rely on this.
    /// </summary>
    private InstanceCollectorsCount instanceCollectors;
    private InstanceProcessorsCount instanceProcessorsCounter;
    private InstanceQueueCount instanceQueueCounter;
    private InstanceCollectorQueuedCounters instanceCollectorQueuedCounters;
    private InstanceCollectorNewCount instanceCollectorNewCount;
    private ErrorCounter processErrorCounter;
    private ProcessDuration processDuration;
    private ProcessNextRunDelay processNextRunDelay;
    private ProcessStartDelay processStarted;
    private CallCounter soapCallCounter;
    private CallErrorCounter soapErrorCounter;
    private TaskExecutorsCount taskExecutorsCounter;
    private EVDEFEN.Metrics.DLM.LimitedResourceCount dlmResourceCounter;

    /// <summary>
    /// Starts empty, so before PrepareEvents StartReceive starts nothing and returns true, and
    /// GetNonReceivingNames returns an empty array. DisposeEvents does not clear it, so after
    /// disposal it still refers to the disposed sources until PrepareEvents replaces it.
    /// </summary>
    private List<IEventBaseControl> _events = [];
    
    /// <summary>
    /// For each source that exists, this removes the handler, disposes the source and nulls the
    /// field. A second call therefore finds nothing to do, and the sources no longer hold this
    /// object's handlers.
    /// </summary>
    private void DisposeEvents()
    {
        if (instanceCollectors is not null)
        {
            // Removal only takes effect with the same method group used in PrepareEvents. A
            // different handler here would leave the subscription in place.
            instanceCollectors.EventRaised -= CatchInstanceCollectorsCounter;
            instanceCollectors.Dispose();
            instanceCollectors = null;
        }

        if (instanceProcessorsCounter is not null)
        {
            instanceProcessorsCounter.EventRaised -= CatchInstanceProcessorsCounter;
            instanceProcessorsCounter.Dispose();
            instanceProcessorsCounter = null;
        }

        if (instanceQueueCounter is not null)
        {
            instanceQueueCounter.EventRaised -= CatchInstanceQueueCounter;
            instanceQueueCounter.Dispose();
            instanceQueueCounter = null;
        }

        if (instanceCollectorQueuedCounters is not null)
        {
            instanceCollectorQueuedCounters.EventRaised -= CatchInstanceCollectorQueuedCounters;
            instanceCollectorQueuedCounters.Dispose();
            instanceCollectorQueuedCounters = null;
        }
        
        if (instanceCollectorNewCount is not null)
        {
            instanceCollectorNewCount.EventRaised -= CatchInstanceCollectorNewCount;
            instanceCollectorNewCount.Dispose();
            instanceCollectorNewCount = null;
        }

        if (processErrorCounter is not null)
        {
            processErrorCounter.EventRaised -= CatchProcessErrorCounter;
            processErrorCounter.Dispose();
            processErrorCounter = null;
        }
        
        if (processDuration is not null)
        {
            processDuration.EventRaised -= CatchProcessDuration;
            processDuration.Dispose();
            processDuration = null;
        }
        
        if (processNextRunDelay is not null)
        {
            processNextRunDelay.EventRaised -= CatchProcessNextRunDelay;
            processNextRunDelay.Dispose();
            processNextRunDelay = null;
        }
        
        if (processStarted is not null)
        {
            processStarted.EventRaised -= CatchProcessStarted;
            processStarted.Dispose();
            processStarted = null;
        }

        if (soapCallCounter is not null)
        {
            soapCallCounter.EventRaised -= CatchSoapCallCounter;
            soapCallCounter.Dispose();
            soapCallCounter = null;
        }
        
        if (soapErrorCounter is not null)
        {
            soapErrorCounter.EventRaised -= CatchSoapErrorCounter;
            soapErrorCounter.Dispose();
            soapErrorCounter = null;
        }
        
        if (taskExecutorsCounter is not null)
        {
            taskExecutorsCounter.EventRaised -= CatchTaskExecutorsCounter;
            taskExecutorsCounter.Dispose();
            taskExecutorsCounter = null;
        }
        
        if (dlmResourceCounter is not null)
        {
            dlmResourceCounter.EventRaised -= DlmResourceCounterOnEventRaised;
            dlmResourceCounter.Dispose();
            dlmResourceCounter = null;
        }
    }

    /// <summary>
    /// Must run before StartReceive, because it fills the list StartReceive walks.
    /// </summary>
    public void PrepareEvents()
    {
        // Without this, a repeated call would leave the previous sources alive with their handlers
        // still attached.
        DisposeEvents();
        
        // Each source is subscribed right after creation, so its handler is attached before
        // StartReceive begins receiving.
        instanceCollectors = new InstanceCollectorsCount();
        instanceCollectors.EventRaised += CatchInstanceCollectorsCounter;
        instanceProcessorsCounter = new InstanceProcessorsCount();
        instanceProcessorsCounter.EventRaised += CatchInstanceProcessorsCounter;
        instanceQueueCounter = new InstanceQueueCount();
        instanceQueueCounter.EventRaised += CatchInstanceQueueCounter;
        instanceCollectorQueuedCounters = new InstanceCollectorQueuedCounters();
        instanceCollectorQueuedCounters.EventRaised += CatchInstanceCollectorQueuedCounters;
        instanceCollectorNewCount = new InstanceCollectorNewCount();
        instanceCollectorNewCount.EventRaised += CatchInstanceCollectorNewCount;
        processErrorCounter = new ErrorCounter();
        processErrorCounter.EventRaised += CatchProcessErrorCounter;
        processDuration = new ProcessDuration();
        processDuration.EventRaised += CatchProcessDuration;
        processNextRunDelay = new ProcessNextRunDelay();
        processNextRunDelay.EventRaised += CatchProcessNextRunDelay;
        processStarted = new ProcessStartDelay();
        processStarted.EventRaised += CatchProcessStarted;
        soapCallCounter = new CallCounter();
        soapCallCounter.EventRaised += CatchSoapCallCounter;
        soapErrorCounter = new CallErrorCounter();
        soapErrorCounter.EventRaised += CatchSoapErrorCounter;
        taskExecutorsCounter = new TaskExecutorsCount();
        taskExecutorsCounter.EventRaised += CatchTaskExecutorsCounter;
        dlmResourceCounter = new EVDEFEN.Metrics.DLM.LimitedResourceCount();
        dlmResourceCounter.EventRaised += DlmResourceCounterOnEventRaised;
        
        // The list order sets the order in which StartReceive tries the sources and
        // GetNonReceivingNames reports them. It holds every source created above.
        _events = new IEventBaseControl[] 
        {
            instanceCollectors, 
            instanceProcessorsCounter, 
            instanceQueueCounter, 
            instanceCollectorQueuedCounters, 
            instanceCollectorNewCount,
            processErrorCounter,
            processDuration, 
            processNextRunDelay, 
            processStarted, 
            soapCallCounter, 
            soapErrorCounter, 
            taskExecutorsCounter,
            dlmResourceCounter
        }.ToList();
    }

    /// <summary>
    /// Returns true only when every source that was not already receiving started. Despite its
    /// name, the flag records a failure.
    /// </summary>
    public bool StartReceive(CancellationToken ct)
    {
        bool statusOk = false;
        foreach (IEventBaseControl ev in _events)
        {
            // Sources already receiving are skipped, so a repeated call after a partial failure
            // tries again only those whose Receiving is still false.
            if (ev.Receiving)
                continue;
            // Once any start returns false, the |= keeps the flag true, but the loop still tries
            // the remaining sources. With three sources where one already receives, one starts and
            // one returns false, the method returns false.
            statusOk |= !ev.StartReceive(ct);
        }
        return !statusOk;
    }

    /// <summary>
    /// Only detaches and disposes the sources. It can run more than once because DisposeEvents
    /// nulls each field.
    /// </summary>
    public void Dispose() => DisposeEvents();
    /// <summary>
    /// Gives the MqExchangeName of each source whose Receiving is false, in list order. After
    /// StartReceive returns false, this names the sources that did not start.
    /// </summary>
    public string[] GetNonReceivingNames() => _events.Where(x => !x.Receiving).Select(x => x.MqExchangeName).ToArray();

}
