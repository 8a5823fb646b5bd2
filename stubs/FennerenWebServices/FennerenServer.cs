// Stand-in for Fenneren's back-office web service: https on 127.0.0.1 (a self-signed certificate made at start), SOAP 1.1 rpc/encoded as its WSDL describes, answering GetFennerenTicketInfo, GetFennerenFinancialReportAvia and GetFennerenSalesControlAvia from the stored tickets.
using System.Net;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Logging;
using Torvevex;

namespace FennerenWebServices;

/// <summary>
/// Answers the ticket info operation of the wbs_methods service the way the service does: the
/// request's Credential and SearchTicketInfo are read as SOAP-encoded parts, and the answer is a
/// GetFennerenTicketInfoResponse with the matching tickets, or with an error list when the
/// account is not known; the financial report and the sales control are answered in Reports.cs.
/// Any other operation gets a SOAP fault naming it.
/// </summary>
public sealed partial class FennerenServer : IAsyncDisposable
{
    public const string ServiceNamespace = "http://www2.fenneren.net/fenneren/export/wbs/opti_res/";
    private const string SoapEnvelope = "http://schemas.xmlsoap.org/soap/envelope/";
    private const string SoapEncoding = "http://schemas.xmlsoap.org/soap/encoding/";

    private static readonly XmlSerializer[] TicketInfoSerializers = XmlSerializer.FromMappings(
    [
        Members("GetFennerenTicketInfo", ("Credential", typeof(Credentials)), ("SearchTicketInfo", typeof(SearchTicketInfo))),
        Members("GetFennerenTicketInfoResponse", ("return", typeof(GetFennerenTicketInfoResponse))),
    ]);

    private readonly WebApplication _app;

    private FennerenServer(WebApplication app, X509Certificate2 certificate)
    {
        _app = app;
        Certificate = certificate;
    }

    /// <summary>The accounts and tickets the answers come from.</summary>
    public TicketStore Store { get; } = new();

    /// <summary>The server's self-signed certificate (for 127.0.0.1 and localhost), which a client has to trust.</summary>
    public X509Certificate2 Certificate { get; }

    /// <summary>The service address to give the connector's Host, e.g. https://127.0.0.1:8443/wbs_methods.asmx.</summary>
    public Uri Url => new(new Uri(_app.Urls.First().Replace("[::]", "127.0.0.1")), "/wbs_methods.asmx");

    /// <summary>Starts listening with https on 127.0.0.1 at the given port (0 picks a free one).</summary>
    public static async Task<FennerenServer> StartAsync(int port, CancellationToken ct = default)
    {
        var certificate = CreateCertificate();
        var builder = WebApplication.CreateSlimBuilder();
        // Only the endpoint below: no Kestrel endpoints from the host program's settings files.
        builder.Configuration.Sources.Clear();
        builder.Logging.SetMinimumLevel(LogLevel.Warning);
        builder.WebHost.UseKestrelHttpsConfiguration();
        builder.WebHost.ConfigureKestrel(o => o.Listen(IPAddress.Loopback, port, l => l.UseHttps(certificate)));
        var app = builder.Build();
        var server = new FennerenServer(app, certificate);
        app.MapPost("/{**path}", server.HandleAsync);
        await app.StartAsync(ct);
        return server;
    }

    public Task WaitForShutdownAsync() => _app.WaitForShutdownAsync();

    public async ValueTask DisposeAsync()
    {
        await _app.StopAsync();
        await _app.DisposeAsync();
    }

    private async Task HandleAsync(HttpContext http)
    {
        var action = http.Request.Headers["SOAPAction"].ToString().Trim('"');
        var operation = action.StartsWith(ServiceNamespace, StringComparison.Ordinal) ? action[ServiceNamespace.Length..] : action;
        using var body = new MemoryStream();
        await http.Request.Body.CopyToAsync(body);
        body.Position = 0;

        if (operation != "GetFennerenTicketInfo")
        {
            if (!await HandleReportAsync(http, operation, body))
                await WriteAsync(http, 500, w => Fault(w, "soap:Client", $"Operation '{operation}' is not supported by the stand-in"));
            return;
        }

        object[] parts;
        try
        {
            using var reader = XmlReader.Create(body);
            reader.MoveToContent();
            reader.ReadStartElement("Envelope", SoapEnvelope);
            reader.MoveToContent();
            if (reader.LocalName == "Header" && reader.NamespaceURI == SoapEnvelope) reader.Skip();
            reader.MoveToContent();
            reader.ReadStartElement("Body", SoapEnvelope);
            reader.MoveToContent();
            parts = (object[])TicketInfoSerializers[0].Deserialize(reader, SoapEncoding)!;
        }
        catch (Exception e) when (e is XmlException or InvalidOperationException)
        {
            await WriteAsync(http, 500, w => Fault(w, "soap:Client", "The request can't be read: " + (e.InnerException?.Message ?? e.Message)));
            return;
        }

        var credentials = parts.ElementAtOrDefault(0) as Credentials;
        var search = parts.ElementAtOrDefault(1) as SearchTicketInfo ?? new SearchTicketInfo();
        var answer = Store.IsValid(credentials)
            ? new GetFennerenTicketInfoResponse { TicketList = Store.Find(credentials!.SystemID, search), Errors = new Errors { HasErrors = "false" } }
            : new GetFennerenTicketInfoResponse { Errors = new Errors { HasErrors = "true", ErrorList = [new Error { Code = "001", Desc = "Invalid credentials" }] } };
        await WriteAsync(http, 200, w => TicketInfoSerializers[1].Serialize(w, new object[] { answer }, null, SoapEncoding));
    }

    private static async Task WriteAsync(HttpContext http, int status, Action<XmlWriter> writeBody)
    {
        var text = new StringBuilder();
        using (var w = XmlWriter.Create(text, new XmlWriterSettings { OmitXmlDeclaration = true }))
        {
            w.WriteStartElement("soap", "Envelope", SoapEnvelope);
            w.WriteAttributeString("xmlns", "soapenc", null, SoapEncoding);
            w.WriteAttributeString("xmlns", "xsi", null, XmlSchema.InstanceNamespace);
            w.WriteAttributeString("xmlns", "xsd", null, XmlSchema.Namespace);
            w.WriteStartElement("soap", "Body", SoapEnvelope);
            if (status == 200) w.WriteAttributeString("soap", "encodingStyle", SoapEnvelope, SoapEncoding);
            writeBody(w);
            w.WriteEndElement();
            w.WriteEndElement();
        }
        http.Response.StatusCode = status;
        http.Response.ContentType = "text/xml; charset=utf-8";
        await http.Response.WriteAsync(text.ToString());
    }

    private static void Fault(XmlWriter w, string code, string message)
    {
        w.WriteStartElement("soap", "Fault", SoapEnvelope);
        w.WriteElementString("faultcode", code);
        w.WriteElementString("faultstring", message);
        w.WriteEndElement();
    }

    private static XmlMembersMapping Members(string element, params (string Name, Type Type)[] members)
        => new SoapReflectionImporter(ServiceNamespace).ImportMembersMapping(element, ServiceNamespace,
            members.Select(m => new XmlReflectionMember { MemberName = m.Name, MemberType = m.Type }).ToArray(), true, true);

    private static X509Certificate2 CreateCertificate()
    {
        using var key = RSA.Create(2048);
        // a name of its own: two stand-ins trusted at once (test projects run side by side) must not stand for each other in chain building
        var request = new CertificateRequest($"CN=Fenneren web service stand-in {Guid.NewGuid():N}", key, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
        var names = new SubjectAlternativeNameBuilder();
        names.AddIpAddress(IPAddress.Loopback);
        names.AddDnsName("localhost");
        request.CertificateExtensions.Add(names.Build());
        request.CertificateExtensions.Add(new X509BasicConstraintsExtension(false, false, 0, false));
        request.CertificateExtensions.Add(new X509EnhancedKeyUsageExtension([new Oid("1.3.6.1.5.5.7.3.1")], false));
        using var certificate = request.CreateSelfSigned(DateTimeOffset.UtcNow.AddMinutes(-5), DateTimeOffset.UtcNow.AddDays(30));
        // Exported and loaded again so that Kestrel can use the private key on every platform.
        return X509CertificateLoader.LoadPkcs12(certificate.Export(X509ContentType.Pfx), null);
    }
}
