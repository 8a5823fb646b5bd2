// Stands in for the SimpleSOAPClient library: well-known SOAP header blocks (WS-Addressing, WS-Security).
using System;
using System.Globalization;
using System.Security.Cryptography;
using System.Text;
using System.Xml.Linq;

namespace SimpleSOAPClient.Models.Headers
{
    /// <summary>Builds well-known header blocks as XML.</summary>
    public static class KnownHeader
    {
        private static readonly XNamespace SoapEnv = Constant.Soap11EnvelopeNamespace;

        /// <summary>Adds soap:mustUnderstand="1" when asked.</summary>
        private static XElement MustUnderstand(XElement element, bool mustUnderstand)
        {
            if (mustUnderstand)
                element.Add(new XAttribute(SoapEnv + "mustUnderstand", "1"));
            return element;
        }

        public static class W3
        {
            /// <summary>WS-Addressing 1.0 headers.</summary>
            public static class Addressing
            {
                public static readonly XNamespace Namespace = "http://www.w3.org/2005/08/addressing";
                private const string AnonymousAddress = "http://www.w3.org/2005/08/addressing/anonymous";

                /// <summary>wsa:To with the destination URL.</summary>
                public static XElement To(string url, bool mustUnderstand = false)
                    => MustUnderstand(new XElement(Namespace + "To", url), mustUnderstand);

                /// <summary>wsa:Action with the SOAP action.</summary>
                public static XElement Action(string action, bool mustUnderstand = false)
                    => MustUnderstand(new XElement(Namespace + "Action", action), mustUnderstand);

                /// <summary>wsa:MessageID as urn:uuid:&lt;id&gt;.</summary>
                public static XElement MessageId(Guid messageId, bool mustUnderstand = false)
                    => MustUnderstand(new XElement(Namespace + "MessageID", "urn:uuid:" + messageId.ToString("D")), mustUnderstand);

                /// <summary>wsa:From with the anonymous address.</summary>
                public static XElement FromAnonymous(bool mustUnderstand = false)
                    => MustUnderstand(new XElement(Namespace + "From", new XElement(Namespace + "Address", AnonymousAddress)), mustUnderstand);
            }
        }

        public static class Oasis
        {
            /// <summary>WS-Security 1.0 headers.</summary>
            public static class Security
            {
                public static readonly XNamespace Namespace = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd";
                public static readonly XNamespace UtilityNamespace = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-utility-1.0.xsd";
                private const string PasswordDigestType = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-username-token-profile-1.0#PasswordDigest";
                private const string Base64BinaryEncoding = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-soap-message-security-1.0#Base64Binary";

                /// <summary>
                /// wsse:Security with a UsernameToken whose password is sent as a digest:
                /// Base64(SHA-1(nonce + created + SHA-1(password))) — the password enters the
                /// digest as its SHA-1 hash. A new random nonce and the current UTC time are used
                /// for each header.
                /// </summary>
                public static XElement UsernameTokenAndPasswordHash(string username, string password, bool mustUnderstand = false)
                {
                    if (username == null) throw new ArgumentNullException(nameof(username));
                    if (password == null) throw new ArgumentNullException(nameof(password));

                    var nonce = RandomNumberGenerator.GetBytes(16);
                    var created = DateTime.UtcNow.ToString("yyyy-MM-dd'T'HH:mm:ss.fff'Z'", CultureInfo.InvariantCulture);
                    var passwordHash = SHA1.HashData(Encoding.UTF8.GetBytes(password));
                    var createdBytes = Encoding.UTF8.GetBytes(created);

                    var digestInput = new byte[nonce.Length + createdBytes.Length + passwordHash.Length];
                    Buffer.BlockCopy(nonce, 0, digestInput, 0, nonce.Length);
                    Buffer.BlockCopy(createdBytes, 0, digestInput, nonce.Length, createdBytes.Length);
                    Buffer.BlockCopy(passwordHash, 0, digestInput, nonce.Length + createdBytes.Length, passwordHash.Length);
                    var digest = Convert.ToBase64String(SHA1.HashData(digestInput));

                    var security = new XElement(Namespace + "Security",
                        new XAttribute(XNamespace.Xmlns + "oas", Namespace.NamespaceName),
                        new XAttribute(XNamespace.Xmlns + "oas1", UtilityNamespace.NamespaceName),
                        new XElement(Namespace + "UsernameToken",
                            new XElement(Namespace + "Username", username),
                            new XElement(Namespace + "Nonce", new XAttribute("EncodingType", Base64BinaryEncoding), Convert.ToBase64String(nonce)),
                            new XElement(Namespace + "Password", new XAttribute("Type", PasswordDigestType), digest),
                            new XElement(UtilityNamespace + "Created", created)));
                    return MustUnderstand(security, mustUnderstand);
                }
            }
        }
    }
}
