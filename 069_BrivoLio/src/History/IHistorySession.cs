using System;

using WebLogBase;

using BelbeRix;

namespace BrivoLio.History {
  /// <summary>
  /// Lifetime of the history session: start - logging session instance is created;
  /// end - logging sesson Close(), Save(), Delete() called.
  /// </summary>
  public interface IHistorySession : IDataContextDisposable, IDataContextAsyncDisposable {
    string Id { get; }
    long Index { get; }
    DateOnly StartDate { get; }

    Guid WorkItemId { get;  }  // Work item serves as an aggregate the History session is the root of.
    Type WorkItemType { get; }

    DateTime StartUtc { get; }
    DateTime FinishUtc { get; }
    bool IsEvent { get; }
    
    string ProcessorTypeName { get; }
    Type ProcessorType { get; }

    string ProcessorId { get; }
    string ProcessorName { get; }
    string DataContextId { get; }
    int ProcessId { get; }
    string HostName { get; }
    string ApplicationName { get; }

    void Close(DataContext context, IExternalSessionDescriptor lastGdsSessionDescriptor);
    /// <summary>
    /// CloseAsync takes no CancellationToken and defaults the descriptor to null, whereas Close
    /// requires the descriptor.
    /// </summary>
    Task CloseAsync(DataContext context, IExternalSessionDescriptor lastGdsSessionDescriptor = null);

    /// <summary>
    /// Returns all records saved in the sessions. We need it to show these records on the screen.
    /// false overload does not reload records, relies on cached.
    /// </summary>
    IHistoryEvent[] GetRecords(DataContext context, bool withDetails = false);
    /// <summary>
    /// ct comes before withDetails so that withDetails can keep its default value.
    /// </summary>
    Task<IHistoryEvent[]> GetRecordsAsync(DataContext context, CancellationToken ct, bool withDetails = false);

    /// <summary>
    /// The flags below are documented as updated on Close, so they hold their final values only
    /// after Close or CloseAsync has run. HasHxRecovery and HasHttpCalls are nullable, so a missing
    /// value must not be read as false.
    /// </summary>
    WorkHistoryItemClassEnum? MostImportantEventClass { get; }

    /// <summary>
    /// Updated on the Close()
    /// </summary>
    bool HasCostReduce { get; }
    
    /// <summary>
    /// Updated on the Close()
    /// </summary>
    bool IsNewTicketDetected { get; }

    /// <summary>
    /// Updated on the Close()
    /// </summary>
    bool HasIssuedTicket { get; }

    /// <summary>
    /// Updated on the Close()
    /// </summary>
    bool HasVoid { get; }

    /// <summary>
    /// Updated on the Close()
    /// </summary>
    bool HasEmail { get; }

    /// <summary>
    /// Does this work item contain event of HX Recovery? Used by the export
    /// script to reduce the load to the script database.
    /// </summary>
    bool? HasHxRecovery { get; }

    /// <summary>
    /// Does this work item contain event of at least one HTTP call to a third-party? 
    /// Used by the export script to reduce the load to the script database.
    /// </summary>
    bool? HasHttpCalls { get; }

    /// <summary>
    /// Updated on the Close()
    /// </summary>
    string LastError { get; }
    
    Guid? ProcessingId { get; set; }

    /// <summary>
    /// Process the result and reflect it in the database.
    /// </summary>
    ProcessingResultEnum? ProcessingResult { get; set; }

    /// <summary>
    /// This method returns number of calls to the external provider based on the session descriptor
    /// saved on the previous stage.
    /// </summary>
    /// <returns></returns>
    int? GetLastGdsSessionCallCounter(IExternalSessionDescriptor gdsSession);

    /// <summary>
    /// This method collects session descriptor of the last gds session to preserve next processor
    /// to continue calls to gds start from the call counter value reached in the previous one.
    /// </summary>
    /// <param name="gdsSession"></param>
    void SetLastGdsSessionCallCounter(IExternalSessionDescriptor gdsSession);

    /// <summary>
    /// Reassignes work item and its assocoates to the new one flushing
    /// all altered associates to the DB immediately.
    /// </summary>
    /// <param name="item">(New) work item</param>
    void ReassignWorkItem(object item);
  }
}
