// Stands in for the SimpleSOAPClient library: per-client settings.
namespace SimpleSOAPClient
{
    /// <summary>Settings of one <see cref="SoapClient"/>.</summary>
    public class SoapClientSettings
    {
        /// <summary>Writes request envelopes and reads reply envelopes.</summary>
        public ISoapEnvelopeSerializationProvider SerializationProvider { get; set; } = new SoapEnvelopeSerializationProvider();

        /// <summary>
        /// When true, a reply is read as an envelope only with HTTP status 200; any other status
        /// fails the call with a <see cref="Exceptions.SoapClientException"/>. When false (the
        /// default) every reply is read, so faults sent with status 500 surface as faults.
        /// </summary>
        public bool UnenvelopeOnlyHttpOk200 { get; set; }
    }
}
