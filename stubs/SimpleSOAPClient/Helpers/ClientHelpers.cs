// Stands in for the SimpleSOAPClient library: the blocking send.
using System.Threading;
using System.Threading.Tasks;
using SimpleSOAPClient.Logging;
using SimpleSOAPClient.Models;

namespace SimpleSOAPClient.Helpers
{
    public static class ClientHelpers
    {
        /// <summary>Sends the envelope and waits for the reply envelope.</summary>
        public static ISoapEnvelope Send(this ISoapClient client, string url, string action, ISoapEnvelope requestEnvelope,
            SoapCallLogItem logItem = null, object state = null)
        {
            if (client == null) throw new System.ArgumentNullException(nameof(client));
            return Task.Run(() => client.SendAsync(url, action, requestEnvelope, logItem, state, CancellationToken.None)).GetAwaiter().GetResult();
        }
    }
}
