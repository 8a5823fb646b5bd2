/*
 * Implements one named mutex that gives a fresh token to a single owner at a time and queues later
 * callers in FIFO order. WaitAsync either assigns the mutex at once or appends a waiter node.
 * Release, RemoveOwner and ended waits unlink nodes, and calling RemoveWaiter on the head is what
 * promotes the next waiter by completing its task with a new token. All queue and ownership
 * changes happen under _lock, so MutexChanged handlers run while that lock is held. Shutdown sets
 * a stop flag that makes WaitAsync, Release and RemoveOwner throw, and it cancels every queued
 * waiter.
 */
using Microsoft.Extensions.Logging;
using ProtoBuf;
using System.Text.Json.Serialization;
using MivoNix.Common.Exceptions;
using MivoNix.Owners;

namespace MivoNix.NamedMutexes
{
    /// <summary>
    /// Name, Registered, OwnerToken, Assigned, Token and OwnerFullId are the serialized state
    /// (protobuf members 1–6 and the JSON constructor parameters); the waiter queue, logger and
    /// stop flag are not set from stored data.
    /// </summary>
    [ProtoContract]
    sealed class NamedMutex
    {
        private ILogger? _logger;
        private readonly object _lock = new object();
        /// <summary>
        /// Doubly linked waiter queue. A node counts as queued exactly when it is the head or has a
        /// non-null Prev, and RemoveWaiter and RemoveOwner use that test to tell a waiting node
        /// from one already unlinked.
        /// </summary>
        private volatile TaskNode<string> _queueHead, _queueTail;
        private LogLevel _logLevel = LogLevel.Trace;


        private volatile bool _stopped;

        public event MutexChangedDelegate? MutexChanged;

        public NamedMutex(string name, ILogger? logger, LogLevel logLevel)
        {
            _logger = logger;
            _logLevel = logLevel;
            // Upper-casing makes names that differ only in case give the same Name and the same
            // token prefix.
            Name = name.ToUpperInvariant();

            OwnerToken = null;
            Registered = DateTimeOffset.UtcNow;
            Assigned = null;
            Token = null;
            OwnerFullId = null;
        }
        
        /// <summary>
        /// The JSON constructor takes stored values as they are (Name is not upper-cased) and sets
        /// no logger, so nothing is logged until SetLogger supplies one.
        /// </summary>
        [JsonConstructor]
        public NamedMutex(string? name, string? ownerToken, DateTimeOffset registered, DateTimeOffset? assigned, string? token, string? ownerFullId)
        {
            Name = name;
            OwnerToken = ownerToken;
            Registered = registered;
            Assigned = assigned;
            Token = token;
            OwnerFullId = ownerFullId;
        }

        internal void SetLogger(ILogger? logger, LogLevel logLevel)
        {
            Interlocked.Exchange(ref _logger, logger);
            _logLevel = logLevel;
        }

        [ProtoMember(1)]
        public string? Name { get; }

        [ProtoMember(2)]
        public DateTimeOffset Registered { get; }

        [ProtoMember(3)]
        public string? OwnerToken { get; private set; }

        [ProtoMember(4)]
        public DateTimeOffset? Assigned { get; private set; }

        [ProtoMember(5)]
        public string? Token { get; private set; }

        [ProtoMember(6)]
        public string? OwnerFullId { get; private set; }
        
        /// <summary>
        /// The stop flag and cancellation are checked again inside the lock because either can
        /// change while the caller waits for it. The mutex is given at once only when nobody owns
        /// it and nobody is queued, so a newcomer never jumps ahead of waiters.
        /// </summary>
        public Task<string> WaitAsync(Owner owner, int waitTimeoutMilliseconds, CancellationToken ct)
        {
            if (_stopped) throw new ServiceDisabledException("NamedMutex", "Shutdown in process");
            ct.ThrowIfCancellationRequested();

            owner.ConfirmOnline();

            lock (_lock)
            {
                if (_stopped) throw new ServiceDisabledException("NamedMutex", "Shutdown in process");
                ct.ThrowIfCancellationRequested();

                
                if (_queueHead == null && OwnerToken == null)
                {
                    return Task.FromResult(AssignMutex(owner));
                }
                else
                {
                    // A zero timeout means try-only: if the mutex is busy, the caller gets
                    // TimeoutException and no node is queued.
                    if (waitTimeoutMilliseconds == 0) throw new TimeoutException("Failed to acquire mutex '" + Token + "'. The mutex is currently held by another context and the timeout was set to zero (no wait).");

                    // With an infinite timeout and a token that can never be cancelled, the raw
                    // node task is returned; any other combination goes through
                    // WaitResultOrCancellation so the node can be unlinked when the wait ends
                    // early.
                    var taskNode = AddWaiter(owner);

                    // using Task.WaitAsync to avoid the canceled/timeout task checker
                    return (waitTimeoutMilliseconds == System.Threading.Timeout.Infinite && !ct.CanBeCanceled) ? taskNode.Task : WaitResultOrCancellation(taskNode, waitTimeoutMilliseconds, ct);
                }
            }
        }

        /// <summary>
        /// Timeout and cancellation are both swallowed, so the queue state decides the outcome. If
        /// the node still sits in the queue, it is unlinked and the caller gets
        /// OperationCanceledException (when ct was cancelled) or TimeoutException. Otherwise the
        /// node was already handed the mutex or cancelled, and its task result is returned.
        /// </summary>
        private async Task<string> WaitResultOrCancellation(TaskNode<string> taskNode, int waitTimeoutMilliseconds, CancellationToken ct)
        {
            try
            {
                // Wait for either the task to complete or the specified timeout
                await taskNode.Task.WaitAsync(TimeSpan.FromMilliseconds(waitTimeoutMilliseconds), ct).ConfigureAwait(false);
            }
            catch (TimeoutException)
            {
                // If the task does not complete within the timeout, proceed to handle the removal logic below
            }
            catch (OperationCanceledException)
            {
            }
            
            // to give time to the mutex owner who might be changed already            
            if (taskNode.Task.IsCompletedSuccessfully) return taskNode.Task.Result;

            await Task.Yield();

            // If the task times out (waitTimeoutMilliseconds),
            // we effectively/actually cancel the task itself by removing the waiting node from the queue.
            // This indicates that the caller no longer intends to wait for this mutex within the specified time frame.
            lock (_lock)
            {                
                if (RemoveWaiter(taskNode))
                {
                    ct.ThrowIfCancellationRequested();
                    throw new TimeoutException("Failed to acquire mutex '" + Token + "'. The operation timed out while waiting for the mutex to become available.");
                }                
            }

            ct.ThrowIfCancellationRequested();
            return await taskNode.Task.ConfigureAwait(false);            
        }

        private TaskNode<string> AddWaiter(Owner owner)
        {
            var node = new TaskNode<string>(owner);

            if (_queueHead == null)
            {
                _queueHead = node;
                _queueTail = node;
            }
            else
            {
                _queueTail.Next = node;
                node.Prev = _queueTail;
                _queueTail = node;
            }          

            return node;
        }

        /// <summary>
        /// Unlinks a node and returns whether it was still queued. If the node is the head and the
        /// mutex is free, its owner is first given the mutex through SetResult. Example: with queue
        /// A→B and no owner, RemoveWaiter(A) completes A's task with a new token and leaves B as
        /// head.
        /// </summary>
        private bool RemoveWaiter(TaskNode<string> node)
        {
            var result = _queueHead == node || node.Prev != null;

            // removing node
            if (node.Next != null) node.Next.Prev = node.Prev;
            if (node.Prev != null) node.Prev.Next = node.Next;           

            if (_queueHead == node)
            {
                if (OwnerToken == null)
                {                    
                    var owner = node.Owner;

                    // assign the mutex to the head node
                    node.SetResult(AssignMutex(owner));
                }

                _queueHead = node.Next;
            }

            if (_queueTail == node) _queueTail = node.Prev;

            // With both links cleared, a later call for this node returns false.
            node.Next = node.Prev = null;
            
            return result;
        }

        /// <summary>
        /// A new token is generated on every assignment, so tokens from earlier assignments no
        /// longer match in Release. The prefix holds Name between ¦ separators, which is what
        /// DecodeMutexName splits on.
        /// </summary>
        private string AssignMutex(Owner owner)
        {
            OwnerToken = owner.Token;
            OwnerFullId = owner.ToString();
            Assigned = DateTimeOffset.UtcNow;
            Token = TimeTokenGenerators.Default.Generate("Mx¦" + Name + "¦");

            _logger?.Log(_logLevel, "{MutexToken} assigned to {Owner}", Token, owner.ToString());

            MutexChanged?.Invoke(this);

            return Token;
        }

        /// <summary>
        /// Example: "Mx¦ORDERS¦abc" splits into three parts and gives "ORDERS"; a string with no ¦
        /// gives null.
        /// </summary>
        public static string? DecodeMutexName(string mutexToken)
        {
            var items = mutexToken.Split('¦');
            return items.Length < 2 ? null : items[1];
        }

        /// <summary>
        /// The owner is checked before the token, so a foreign caller gets NotOwnedMutexException
        /// even if its token is stale. When waiters exist, MutexChanged is raised by AssignMutex
        /// through RemoveWaiter; otherwise it is raised directly, so each successful release raises
        /// it once.
        /// </summary>
        public void Release(string ownerToken, string mutexToken)
        {
            lock (_lock)
            {
                if (_stopped) throw new ServiceDisabledException("NamedMutex", "Shutdown in process");

                if (OwnerToken != ownerToken)
                {
                    _logger?.LogWarning("Token {Token} owned by {Owner} but not {WrongToken}", mutexToken, OwnerFullId, ownerToken);
                    throw new NotOwnedMutexException("Cannot release mutex with token '" + mutexToken + "'. The mutex is not owned by the caller.");                    
                }

                if (Token != mutexToken)
                {
                    _logger?.LogWarning("Wrong mutex token {MutexToken} to release. Current token {Token}", mutexToken, Token);
                    throw new UnknownTokenException(Name, "Cannot release mutex with token '" + mutexToken + "'. The provided token does not match the mutex's internal token, indicating the mutex may have already been released, recreated, or the token is invalid.", mutexToken);
                }

                _logger?.Log(_logLevel, "Released mutex {MutexName} from {Owner} using {MutexToken}", Name, OwnerFullId, mutexToken);

                OwnerToken = null;
                OwnerFullId = null;
                Token = null;

                if (_queueHead != null && OwnerToken == null)
                    RemoveWaiter(_queueHead);       // new owner will be inside, will refresh mutex 
                else
                    MutexChanged?.Invoke(this);
            }
        }

        /// <summary>
        /// Clears the owner's hold if it has one, cancels and unlinks each of its queued nodes,
        /// then promotes the head waiter if the mutex is free.
        /// </summary>
        public void RemoveOwner(Owner owner)
        {
            lock (_lock)
            {
                if (_stopped) throw new ServiceDisabledException("NamedMutex", "Shutdown in process");

                if (OwnerToken == owner.Token)
                {
                    _logger?.Log(_logLevel, "Released mutex {MutexName} with token {Token} from owner {Owner}", Name, Token, OwnerFullId);

                    OwnerToken = null;
                    OwnerFullId = null;
                    Token = null;
                }

                // Walks from the tail backwards; each cancelled node is unlinked from the queue so
                // it is never handed the mutex.
                var node = _queueTail;              
                while (node != null)
                {                    
                    if(node.Owner == owner)
                    {
                        _logger?.Log(_logLevel, "Cancel waiting for mutex {MutexName} for owner {Owner}", Name, OwnerFullId);
                        var prev = node.Prev;
                        node.Cancel();                      // TaskCanceledException is thrown here, so the owner does not have time to RemoveWaiter

                        // Uses the same queued test as RemoveWaiter, but unlinking the head here
                        // never assigns the mutex to the cancelled node.
                        if (_queueHead == node || node.Prev != null)
                        {
                            if (node.Next != null) node.Next.Prev = node.Prev; else _queueTail = node.Prev;
                            if (node.Prev != null) node.Prev.Next = node.Next; else _queueHead = node.Next;
                            node.Next = node.Prev = null;
                        }

                        node = prev;
                        continue;
                    }

                    node = node.Prev;
                }

                // Promotion happens only after the whole walk, so a node of the removed owner
                // cannot be chosen.
                if (_queueHead != null && OwnerToken == null)
                    RemoveWaiter(_queueHead);       // new owner will be inside, will refresh mutex                 
            }
        }

        public void Shutdown()
        {
            // Set before taking the lock so that new calls are refused as early as possible.
            _stopped = true;

            lock (_lock)
            {
                var node = _queueHead;
                while(node != null)
                {
                    // Waiters are cancelled in queue order; the ownership fields keep their
                    // values.
                    node.Cancel();
                    var next = node.Next;
                    node.Prev = node.Next = null;

                    node = next;
                }

                _queueTail = _queueHead = null;
            }            
        }

        /// <summary>
        /// Reading under the lock keeps OwnerToken and Token consistent with each other.
        /// </summary>
        public string? CheckOwning(string ownerToken)
        {
            lock (_lock)
            {
                return (OwnerToken == ownerToken) ? Token : null;
            }
        }

        public delegate void MutexChangedDelegate(NamedMutex mutex);
    }
}
