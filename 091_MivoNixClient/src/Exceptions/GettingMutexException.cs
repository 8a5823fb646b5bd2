/*
 * Reports a mutex held by another owner and keeps that MutexOwner in Owner. One constructor takes
 * the owner and an inner exception, and System.Text.Json uses it to rebuild the exception. The
 * other takes a MutexError, reads its Owner and turns its CoreError into the inner exception. Both
 * build the same three-line message from the owner card and the acquisition time.
 */
using System;
using System.Text.Json.Serialization;
using MivoNix.Common;
using MivoNix.Grpc.Proto;

namespace MivoNix.Client.Exceptions;

public class GettingMutexException : ControlCoreClientBaseException
{
    [JsonConstructor]
    public GettingMutexException(MutexOwner owner, Exception innerException) : base(GetMessage(owner), innerException)
    {
        Owner = owner;
    }

    public GettingMutexException(MutexError error) : base(GetMessage(error), error.CoreError.ToException())
    {
        Owner = error.Owner;
    }

    public MutexOwner Owner { get; }

    private static string GetMessage(MutexError error)
    {
        // The u format prints the acquisition time in the pattern yyyy-MM-dd HH:mm:ssZ.
        return
            $"The mutex cannot be acquired. The current owner ID of the mutex is {error.Owner.Card.OwnerId}.\n" +
            $"This is process {error.Owner.Card.ProcessId} ({error.Owner.Card.ProcessName})@{error.Owner.Card.Machine}.\n" +
            $"The mutex has been acquired since {error.Owner.Since.ToDateTime():u}.";
    }

    private static string GetMessage(MutexOwner owner)
    {
        return
            $"The mutex cannot be acquired. The current owner ID of the mutex is {owner.Card.OwnerId}.\n" +
            $"This is process {owner.Card.ProcessId} ({owner.Card.ProcessName})@{owner.Card.Machine}.\n" +
            $"The mutex has been acquired since {owner.Since.ToDateTime():u}.";
    }
}
