// Stand-in for Sabre Web Services (SOAP) for the Sabre adapter's tests and runs: sessions opened by SessionCreateRQ (wsse UsernameToken) and named by their BinarySecurityToken on every later call.
using System.Collections.Concurrent;
using System.Security.Cryptography;
using webservices.sabre;

namespace SabreWebServices;

/// <summary>One signed-in session: its token, the user, the home PCC, the PCC of the work area (AAA) and the PNR in work.</summary>
public sealed class Session
{
    public string Token = "";
    public string User = "";
    public string HomePcc = "";
    public string Pcc = "";
    public Pnr? WorkArea;
    public DateTime LastUsedUtc;
    public bool Closed;
}

public sealed class SessionRegistry
{
    /// <summary>The host closes a session that stays idle this long.</summary>
    private static readonly System.TimeSpan IdleTimeout = System.TimeSpan.FromMinutes(15);

    private readonly string _user;
    private readonly string _password;
    private readonly string _pcc;
    private readonly ConcurrentDictionary<string, Session> _sessions = new();

    public SessionRegistry(string user, string password, string pcc)
    {
        _user = user;
        _password = password;
        _pcc = pcc;
    }

    /// <summary>
    /// Signs in: user name and password, and the home PCC as the token's Organization and as the
    /// request's POS, must be the ones the stand-in was started with.
    /// </summary>
    public Session? Create(Security4UsernameToken? token, SessionCreateRQ request, out string error)
    {
        error = "";
        if (token == null)
        {
            error = "Authentication failed: wsse:Security UsernameToken is required";
            return null;
        }
        var pcc = request.POS?.Source?.PseudoCityCode ?? token.Organization;
        if (token.Username != _user || token.Password != _password
            || !string.Equals(token.Organization, _pcc, StringComparison.OrdinalIgnoreCase)
            || !string.Equals(pcc, _pcc, StringComparison.OrdinalIgnoreCase))
        {
            error = "Authentication failed";
            return null;
        }
        var session = new Session
        {
            Token = "Shared/IDL:IceSess\\/SessMgr:1\\.0.IDL/Common/!ICESMS\\/STUB!ICESMSLB\\/STUB.LB!"
                    + RandomNumberGenerator.GetHexString(32, lowercase: true),
            User = token.Username,
            HomePcc = _pcc.ToUpperInvariant(),
            Pcc = _pcc.ToUpperInvariant(),
            LastUsedUtc = DateTime.UtcNow,
        };
        _sessions[session.Token] = session;
        return session;
    }

    /// <summary>The open session of the token; an idle one is closed first.</summary>
    public Session? Find(string? token)
    {
        if (string.IsNullOrEmpty(token) || !_sessions.TryGetValue(token, out var session))
            return null;
        if (DateTime.UtcNow - session.LastUsedUtc > IdleTimeout)
        {
            Close(session);
            return null;
        }
        session.LastUsedUtc = DateTime.UtcNow;
        return session;
    }

    /// <summary>Signs out: the token is no longer valid and the work area is dropped.</summary>
    public void Close(Session session)
    {
        session.Closed = true;
        session.WorkArea = null;
        _sessions.TryRemove(session.Token, out _);
    }
}
