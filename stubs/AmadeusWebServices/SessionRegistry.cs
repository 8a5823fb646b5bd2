// Stand-in for Amadeus Web Services (SOAP) for the Amadeus adapter's tests and runs: SOAP header 4 sessions (Session_v3 header, WS-Security UsernameToken with password digest, AMA_SecurityHostedUser).
using System.Collections.Concurrent;
using System.Security.Cryptography;
using System.Text;
using System.Xml.Linq;
using webservices.amadeus;

namespace AmadeusWebServices;

/// <summary>What one conversation keeps between calls: the office signed in and the PNR in work.</summary>
public sealed class SessionContext
{
    public string Office = "";
    /// <summary>The signed-in user (WS-Security Username): the agent sign of what the session creates.</summary>
    public string Agent = "";
    public Pnr? Active;
    public bool SignOut;
}

public sealed class ServiceSession
{
    public string? Id;
    public string? Token;
    public int Sequence;
    public readonly SessionContext Context = new();
    public bool Stateful => Id != null;
}

public sealed class SessionRegistry
{
    private static readonly XName SessionName = "{http://xml.amadeus.com/2010/06/Session_v3}Session";
    private static readonly XName HostedUserName = "{http://xml.amadeus.com/2010/06/Security_v1}AMA_SecurityHostedUser";
    private static readonly XName LinkName = "{http://wsdl.amadeus.com/2010/06/ws/Link_v1}TransactionFlowLink";
    private static readonly XNamespace Wsse = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd";
    private static readonly XNamespace Wsu = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-utility-1.0.xsd";

    private readonly string _user;
    private readonly string _password;
    private readonly string _serverId = "AMASTUB-" + Guid.NewGuid().ToString("N")[..8];
    private readonly ConcurrentDictionary<string, ServiceSession> _sessions = new();

    public SessionRegistry(string user, string password)
    {
        _user = user;
        _password = password;
    }

    /// <summary>
    /// A request without a Session header is stateless; "Start" opens a session; "InSeries" and
    /// "End" continue one and must carry its token and the next sequence number. Stateless and
    /// "Start" requests must sign in (UsernameToken digest and hosted user).
    /// </summary>
    public ServiceSession? Open(List<XElement> headers, out string error)
    {
        error = "";
        var sessionElement = headers.FirstOrDefault(h => h.Name == SessionName);
        var header = sessionElement == null ? null : SoapService.Read<Session>(sessionElement);
        if (header == null || header.TransactionStatusCode == "Start")
        {
            if (!Authenticate(headers, out error))
                return null;
            var hostedUser = headers.FirstOrDefault(h => h.Name == HostedUserName);
            var office = hostedUser == null ? null : SoapService.Read<AMA_SecurityHostedUser>(hostedUser).UserID?.PseudoCityCode;
            if (string.IsNullOrWhiteSpace(office))
            {
                error = "Security: AMA_SecurityHostedUser with a PseudoCityCode is required to sign in";
                return null;
            }
            var session = new ServiceSession();
            session.Context.Office = office;
            session.Context.Agent = _user;
            if (header != null)
            {
                session.Id = RandomText(10);
                session.Token = RandomText(20);
                session.Sequence = 1;
                _sessions[session.Id] = session;
            }
            return session;
        }

        if (string.IsNullOrEmpty(header.SessionId) || !_sessions.TryGetValue(header.SessionId, out var open))
        {
            error = $"Session: no open session '{header.SessionId}'";
            return null;
        }
        lock (open)
        {
            if (header.SecurityToken != open.Token)
            {
                error = "Session: wrong security token";
                return null;
            }
            if (header.SequenceNumber != (open.Sequence + 1).ToString())
            {
                error = $"Session: sequence number {header.SequenceNumber} out of order, expected {open.Sequence + 1}";
                return null;
            }
            open.Sequence++;
        }
        return open;
    }

    /// <summary>
    /// Reply headers: the session header with the current sequence number ("End" when the request
    /// ended the session or signed out, which closes it), and the flow link naming this server.
    /// </summary>
    public List<XElement> Close(ServiceSession session, List<XElement> requestHeaders)
    {
        var replyHeaders = new List<XElement>();
        if (session.Stateful)
        {
            var requested = SoapService.Read<Session>(requestHeaders.First(h => h.Name == SessionName));
            var end = requested.TransactionStatusCode == "End" || session.Context.SignOut;
            if (end)
                _sessions.TryRemove(session.Id!, out _);
            replyHeaders.Add(SoapService.Write(new Session
            {
                SessionId = session.Id,
                SequenceNumber = session.Sequence.ToString(),
                SecurityToken = session.Token,
                TransactionStatusCode = end ? "End" : "InSeries",
            }));
        }
        var link = requestHeaders.FirstOrDefault(h => h.Name == LinkName);
        replyHeaders.Add(SoapService.Write(new TransactionFlowLink
        {
            Consumer = link == null ? null : SoapService.Read<TransactionFlowLink>(link).Consumer,
            Receiver = new ReceiverType { ServerID = _serverId },
        }));
        return replyHeaders;
    }

    /// <summary>Password digest = Base64(SHA-1(nonce + created + SHA-1(password))).</summary>
    private bool Authenticate(List<XElement> headers, out string error)
    {
        error = "Security: authentication failed";
        var token = headers.FirstOrDefault(h => h.Name == Wsse + "Security")?.Element(Wsse + "UsernameToken");
        if (token == null)
        {
            error = "Security: WS-Security UsernameToken required to sign in";
            return false;
        }
        var user = token.Element(Wsse + "Username")?.Value;
        var nonceText = token.Element(Wsse + "Nonce")?.Value;
        var created = token.Element(Wsu + "Created")?.Value;
        var digest = token.Element(Wsse + "Password")?.Value;
        if (user != _user || nonceText == null || created == null || digest == null)
            return false;
        byte[] nonce;
        try { nonce = Convert.FromBase64String(nonceText); }
        catch (FormatException) { return false; }
        var input = nonce.Concat(Encoding.UTF8.GetBytes(created)).Concat(SHA1.HashData(Encoding.UTF8.GetBytes(_password))).ToArray();
        return Convert.ToBase64String(SHA1.HashData(input)) == digest;
    }

    private static string RandomText(int length) =>
        RandomNumberGenerator.GetString("0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ", length);
}
