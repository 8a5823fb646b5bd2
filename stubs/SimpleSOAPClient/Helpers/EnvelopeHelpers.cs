// Stands in for the SimpleSOAPClient library: the envelope operations as static helpers.
using System;
using System.Xml.Linq;
using SimpleSOAPClient.Models;

namespace SimpleSOAPClient.Helpers
{
    /// <summary>
    /// Static forms of the <see cref="ISoapEnvelope"/> operations: body and header blocks written
    /// and read with XmlSerializer.
    /// </summary>
    public static class EnvelopeHelpers
    {
        public static ISoapEnvelope Body(this ISoapEnvelope envelope, object body)
            => (envelope ?? throw new ArgumentNullException(nameof(envelope))).Body(body);

        /// <summary>
        /// Reads the body element as <typeparamref name="T"/> (default when the body is empty).
        /// XmlSerializer's InvalidOperationException passes through when the element does not fit.
        /// </summary>
        public static T Body<T>(this ISoapEnvelope envelope)
            => (envelope ?? throw new ArgumentNullException(nameof(envelope))).Body<T>();

        public static ISoapEnvelope WithHeaders(this ISoapEnvelope envelope, params SoapHeader[] headers)
            => (envelope ?? throw new ArgumentNullException(nameof(envelope))).WithHeaders(headers);

        public static ISoapEnvelope WithHeaders(this ISoapEnvelope envelope, params XElement[] headers)
            => (envelope ?? throw new ArgumentNullException(nameof(envelope))).WithHeaders(headers);

        public static T Header<T>(this ISoapEnvelope envelope, XName name)
            => (envelope ?? throw new ArgumentNullException(nameof(envelope))).Header<T>(name);

        public static ISoapEnvelope UpdateOrAddHeader(this ISoapEnvelope envelope, SoapHeader header)
            => (envelope ?? throw new ArgumentNullException(nameof(envelope))).UpdateOrAddHeader(header);
    }
}
