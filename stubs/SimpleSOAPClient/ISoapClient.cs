// Stands in for the SimpleSOAPClient library: the SOAP client contract handlers receive.
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using SimpleSOAPClient.Logging;
using SimpleSOAPClient.Models;

namespace SimpleSOAPClient
{
    /// <summary>A client that posts SOAP envelopes over HTTP.</summary>
    public interface ISoapClient
    {
        SoapClientSettings Settings { get; }

        HttpClient HttpClient { get; }

        Task<ISoapEnvelope> SendAsync(string url, string action, ISoapEnvelope requestEnvelope,
            SoapCallLogItem logItem = null, object state = null, CancellationToken ct = default);
    }
}
