/*
 * Tracks one registered owner process through the Alive, Offline, Stopped and Dead states, with a
 * heartbeat deadline (NextConfirm) that ConfirmOnline pushes forward and InternalCheckAlive
 * enforces. Every state change goes through the State setter, which logs it and either completes
 * the bounded control-message channel or replaces it with a new one. SendControlMessage writes
 * requests into that channel and records when each kind was sent, and ConfirmOnline reads and
 * clears the alive-request time to measure how late the reply was. The methods that change state
 * lock on the instance. OwnerCard holds the identity fields under protobuf tags 1 to 6, and Owner
 * adds tags 10 to 14.
 */
using System.Collections.Concurrent;
using System.Diagnostics;
using System.Text.Json.Serialization;
using System.Threading.Channels;
using Microsoft.Extensions.Logging;
using ProtoBuf;
using MivoNix.Common;
using MivoNix.Common.Exceptions;
using MivoNix.Grpc.Proto;

namespace MivoNix.Owners;

[ProtoContract]
public sealed class Owner: OwnerCard,
                           IDisposable
{
  /// <summary>
  /// Holds the time each kind of request was accepted by the channel; TryAdd keeps the first time,
  /// and only the RequestAliveConfirm entry is removed here.
  /// </summary>
  private readonly ConcurrentDictionary<CORE_REQUEST, DateTimeOffset> _lastCoreRequests = new();

  private Channel<ControlMessage> _messageChannel = NewMessageChannel();

  /// <summary>
  /// Holds five messages; when full a write evicts the oldest, so a sixth unread message drops the
  /// first and TryWrite fails only once the channel is completed.
  /// </summary>
  private static Channel<ControlMessage> NewMessageChannel() => Channel.CreateBounded<ControlMessage>(
    new BoundedChannelOptions(5)
    {
      AllowSynchronousContinuations = true,
      FullMode = BoundedChannelFullMode.DropOldest,
      SingleWriter = true,
      SingleReader = false
    }
  );

  private int _confirmAliveSeconds;
  private ILogger<Owner> _logger;
  private OwnerStateEnum _state;


  public Owner(string machine,
               int processId,
               string processName,
               string ownerId,
               OwnerTypeEnum ownerType,
               string ownerAlias,
               int confirmAliveSeconds,
               ILogger<Owner> logger
  )
    : base(
      machine,
      processId,
      processName,
      ownerId,
      ownerType,
      ownerAlias
    )
  {
    _confirmAliveSeconds = confirmAliveSeconds;
    // The logger is assigned before State so that the setter can log the initial transition.
    _logger = logger;

    Token = Guid.NewGuid()
      .ToString();
    State = OwnerStateEnum.Alive;

    Registered = DateTimeOffset.UtcNow;
    // The first deadline is registration time plus the interval, e.g. 30 seconds gives
    // registration + 30 s.
    NextConfirm = DateTimeOffset.UtcNow.AddSeconds(_confirmAliveSeconds);
  }


  /// <summary>
  /// Restores saved state with no logger and a zero interval until AfterRestore runs; a restored
  /// Dead, Offline or Stopped state completes the channel straight away through the setter.
  /// </summary>
  [JsonConstructor]
  public Owner(string token,
               DateTimeOffset registered,
               DateTimeOffset nextConfirm,
               OwnerStateEnum state,
               string machine,
               int processId,
               string processName,
               string ownerId,
               OwnerTypeEnum ownerType,
               string ownerAlias,
               bool offlineReserved
  )
    : base(
      machine,
      processId,
      processName,
      ownerId,
      ownerType,
      ownerAlias
    )
  {
    Token = token;
    Registered = registered;
    NextConfirm = nextConfirm;
    State = state;
    OfflineReserved = offlineReserved;
  }

  /// <summary>
  /// Reattaches the logger and interval and, only for Alive or Offline owners, moves an earlier
  /// saved deadline forward: a saved 12:00:10 with 12:01:00 passed in becomes 12:01:00 and returns
  /// true, while a Dead owner is left as is and returns false.
  /// </summary>
  internal bool AfterRestore(ILogger<Owner> logger,
                             DateTimeOffset nextConfirm,
                             int confirmAliveSeconds
  )
  {
    _logger = logger;
    _confirmAliveSeconds = confirmAliveSeconds;

    if ((State == OwnerStateEnum.Alive || State == OwnerStateEnum.Offline)
        && NextConfirm < nextConfirm)
    {
      NextConfirm = nextConfirm;
      return true;
    }

    return false;
  }

  [ProtoMember(10)] public string Token { get; }

  [ProtoMember(11)] public DateTimeOffset Registered { get; }

  [ProtoMember(12)] public DateTimeOffset NextConfirm { get; private set; }

  [ProtoMember(13)]
  public OwnerStateEnum State
  {
    get => _state;
    private set
    {
      // Re-setting the same state is a no-op, so Alive to Alive does not throw away a channel that
      // still holds queued messages.
      if (_state == value) return;

      _logger?.LogDebug(
        "Owner {OwnerToken} switch state from {OldState} to {NewState} state",
        Token, _state, value
      );

      _state = value;

      switch (_state)
      {
        case OwnerStateEnum.Alive:
          // Back from Offline: the completed channel is replaced, so control messages flow again.
          _messageChannel = NewMessageChannel();
          break;
        case OwnerStateEnum.Dead:
          // Readers of a Dead owner's channel receive OwnerRemovedException instead of a normal
          // end.
          _messageChannel.Writer.TryComplete(new OwnerRemovedException(Token, OwnerStateEnum.Dead));
          break;
        case OwnerStateEnum.Stopped:
          // Once completed, later TryWrite calls in SendControlMessage fail and record nothing.
          _messageChannel.Writer.TryComplete();
          break;
        case OwnerStateEnum.Offline:
          _messageChannel.Writer.TryComplete();
          break;
        default: throw new ArgumentOutOfRangeException();
      }
    }
  }

  /// <summary>
  /// Set to true by Offline and overwritten by ConfirmOnline when the owner comes back.
  /// </summary>
  [ProtoMember(14)] public bool OfflineReserved { get; set; }

  [JsonIgnore] public DateTime? LastConfirm { get; private set; }

  [JsonIgnore]
  public bool IsAlive
  {
    get
    {
      // Offline owners still count as alive; only Dead and Stopped do not.
      return State == OwnerStateEnum.Alive
             || State == OwnerStateEnum.Offline;
    }
  }

  
  public void ConfirmOnline(bool? keepOfflineRegistration = null)
  {
    // Taken before the lock, so time spent waiting for the lock counts towards the deadline check.
    var lastAlive = DateTimeOffset.UtcNow;

    lock (this)
    {
      // Delayed Alive request indication
      if (GetLastCoreRequestTime(CORE_REQUEST.RequestAliveConfirm) is { } requestTime)
      {
        var dif = lastAlive.Subtract(requestTime);
        // A reply more than 10 seconds after the request is logged as a warning; otherwise it is
        // logged at debug level.
        if (dif.TotalSeconds > 10.0)
          _logger?.LogWarning(
            "{OwnerSign}: Alive response delayed for {ResponseDelay}",
            ToString(), dif
          );
        else
          _logger?.LogDebug(
            "{OwnerSign}: Alive response delayed for {ResponseDelay}",
            ToString(), dif
          );
        // SendControlMessage uses TryAdd, which never overwrites, so without this removal the next
        // alive request would keep the old timestamp.
        _lastCoreRequests.TryRemove(CORE_REQUEST.RequestAliveConfirm, out _);
      }

      switch (State)
      {
        case OwnerStateEnum.Alive: break;
        case OwnerStateEnum.Dead:
          _logger?.LogWarning(
            "{OwnerSign} in state {OwnerState}. Confirmation deadline: {NextConfirm:u}. Last confirm: {LastAlive:u}",
            ToString(),
            State, NextConfirm, LastConfirm
          );
          throw new InappropriateOwnerStateException(Token, "Online status confirmation is prohibited.", State);
        case OwnerStateEnum.Stopped:
          _logger?.LogWarning(
            "{OwnerSign} in state {OwnerState}. Confirmation deadline: {NextConfirm:u}. Last confirm: {LastAlive:u}",
            ToString(),
            State, NextConfirm, LastConfirm
          );
          throw new InappropriateOwnerStateException(Token, "Online status confirmation is prohibited.", State);
        case OwnerStateEnum.Offline:
          // Switching to Alive recreates the channel; NextConfirm still holds the offline
          // deadline, which the check below then applies.
          State = OwnerStateEnum.Alive;
          // A null argument clears the reservation (false).
          OfflineReserved = keepOfflineRegistration.GetValueOrDefault();
          _logger?.LogInformation(
            "Bring {OwnerSign} online. Confirmation deadline: {NextConfirm:u}. Last confirm: {LastAlive:u}",
            ToString(),
            NextConfirm, LastConfirm
          );
          break;
        default: throw new ArgumentOutOfRangeException();
      }

      // Reaching the deadline exactly counts as late: with NextConfirm 12:00:30, a call at
      // 12:00:30 or later marks the owner Dead and throws.
      if (lastAlive >= NextConfirm)
      {
        State = OwnerStateEnum.Dead;
        _logger?.LogWarning(
          "{OwnerSign} is declared dead. Confirmation deadline: {NextConfirm:u}. Last confirm: {LastAlive:u}",
          ToString(),
          NextConfirm, LastConfirm
        );
        throw new OwnerRemovedException(Token, State);
      }

      var confirmTime = DateTimeOffset.UtcNow;
      // The new deadline counts from the current time, e.g. confirming at 12:00:00 with 30 s gives
      // 12:00:30.
      NextConfirm = confirmTime.AddSeconds(_confirmAliveSeconds);
      LastConfirm = lastAlive.UtcDateTime;
    }
  }

  /// <summary>
  /// Periodic check: only a time strictly past NextConfirm marks the owner Dead, and re-setting
  /// Dead does nothing; the result is false for Stopped owners too.
  /// </summary>
  internal bool InternalCheckAlive()
  {
    lock (this)
    {
      if (DateTimeOffset.UtcNow > NextConfirm)
      {
        _logger?.LogWarning(
          "{OwnerSign} is declaring dead. Confirmation deadline: {NextConfirm:u}. Last confirm: {LastAlive:u}. Last core request: {LastRequest:u}",
          ToString(),
          NextConfirm, LastConfirm, GetLastCoreRequestTime(CORE_REQUEST.RequestAliveConfirm)
        );
        State = OwnerStateEnum.Dead;
      }

      return IsAlive;
    }
  }

  /// <summary>
  /// Only Alive or Offline owners can stop; a Dead or Stopped owner returns false and keeps its
  /// state.
  /// </summary>
  public bool Unregister()
  {
    lock (this)
    {
      if (State != OwnerStateEnum.Alive
          && State != OwnerStateEnum.Offline) return false;
      State = OwnerStateEnum.Stopped;
    }

    return true;
  }

  /// <summary>
  /// Moves an Alive owner to Offline with a future deadline that replaces NextConfirm, which may be
  /// earlier or later than it was; an owner already past its heartbeat deadline is declared Dead
  /// instead, and the call returns false.
  /// </summary>
  public bool Offline(DateTimeOffset offlineDeadline
  )
  {
    if (offlineDeadline <= DateTimeOffset.UtcNow) return false;

    // Fast check outside the lock; the state is checked again under the lock below.
    if (!IsAlive)
      return false;

    lock (this)
    {
      if (State != OwnerStateEnum.Alive)
        return false;

      if (DateTimeOffset.UtcNow >= NextConfirm)
        State = OwnerStateEnum.Dead;
      else
      {
        NextConfirm = offlineDeadline;
        State = OwnerStateEnum.Offline;
        OfflineReserved = true;
      }
    }

    return IsAlive;
  }

  /// <summary>
  /// Returns the current instance; after Offline then Alive a new channel replaces it, so a reader
  /// holding the old one sees it completed and must read this property again.
  /// </summary>
  [JsonIgnore] public Channel<ControlMessage> MessageChannel => _messageChannel;

  
  /// <summary>
  /// Not locked; a timestamp is recorded only when the channel accepts the message, and a message
  /// later evicted by DropOldest leaves its timestamp in place.
  /// </summary>
  public void SendControlMessage(CORE_REQUEST msg,
                                 string reason
  )
  {
    if (_messageChannel.Writer.TryWrite(new ControlMessage(msg, reason)))
      _lastCoreRequests.TryAdd(msg, DateTimeOffset.UtcNow);
  }

  
  /// <summary>
  /// Null when that request kind was never accepted or its entry was removed.
  /// </summary>
  public DateTimeOffset? GetLastCoreRequestTime(CORE_REQUEST msg
  )
  {
    return _lastCoreRequests.TryGetValue(msg, out DateTimeOffset result)
      ? result
      : null;
  }

  /// <summary>
  /// Completes the channel without changing State.
  /// </summary>
  public void Dispose()
  {
    _messageChannel.Writer.TryComplete();
  }

  public override string ToString()
  {
    return $"Tkn={Token},State={State}:{base.ToString()}";
  }
}


/// <summary>
/// ProtoInclude lets protobuf-net serialize an Owner through an OwnerCard reference as the subtype
/// under field 100.
/// </summary>
[ProtoContract]
[ProtoInclude(100, typeof(Owner))]
public class OwnerCard
{
  /// <summary>
  /// Creates a random id and takes the machine and process details from the current process.
  /// </summary>
  public OwnerCard(OwnerTypeEnum ownerType,
                   string ownerAlias = null
  )
    : this(
      Guid.NewGuid()
        .ToString(),
      ownerType,
      ownerAlias
    ) { }

  public OwnerCard(string ownerId,
                   OwnerTypeEnum ownerType,
                   string ownerAlias = null
  )
  {
    var processInfo = Process.GetCurrentProcess();
    Machine = Environment.MachineName;
    ProcessId = processInfo.Id;
    ProcessName = processInfo.ProcessName;

    OwnerId = ownerId;
    OwnerType = ownerType;
    OwnerAlias = ownerAlias;
  }

  /// <summary>
  /// Takes every identity value explicitly; Owner uses this constructor to describe a process other
  /// than the current one.
  /// </summary>
  public OwnerCard(string machine,
                   int processId,
                   string processName,
                   string ownerId,
                   OwnerTypeEnum ownerType,
                   string ownerAlias
  )
  {
    Machine = machine;
    ProcessId = processId;
    ProcessName = processName;
    OwnerId = ownerId;
    OwnerType = ownerType;
    OwnerAlias = ownerAlias;
  }

  [ProtoMember(1)] public string Machine { get; }

  [ProtoMember(2)] public int ProcessId { get; }

  [ProtoMember(3)] public string ProcessName { get; }

  [ProtoMember(4)] public string OwnerId { get; }

  [ProtoMember(5)] public OwnerTypeEnum OwnerType { get; }

  [ProtoMember(6)] public string OwnerAlias { get; }

  public override string ToString()
  {
    // The alias is shown in parentheses only when it is set.
    return OwnerAlias is null
      ? $"Id={OwnerId}:{ProcessName}[{ProcessId}]@{Machine}"
      : $"Id={OwnerId}({OwnerAlias}):{ProcessName}[{ProcessId}]@{Machine}";
  }
}
