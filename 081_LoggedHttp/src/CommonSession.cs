/*
 * Holds a session identifier and a thread-safe call counter; without an argument the identifier is
 * built from the current UTC time, down to six fractional-second digits.
 */
namespace LoggedHttp;

using System;
using System.Net.Http;
using System.Threading;
using WebLogBase;

[Obsolete("Please use LoggedHttpSession instead.", true)]
public class CommonSession : IExternalSessionDescriptor
{
    public CommonSession(string sessionId)
    {
        SessionId = sessionId;
    }

    public CommonSession()
    {
        SessionId = $"CommonSession-{DateTime.UtcNow:yyyyMMddHHmmssffffff}";
    }

    private int _callNumber;
    public string SessionId { get; }
    public int CallNumber => _callNumber;
    /// <summary>
    /// Interlocked.Increment returns the new value, so the first call yields 1 even when several
    /// threads call it at once.
    /// </summary>
    public int BeforeNextCall() => Interlocked.Increment(ref _callNumber);
}
