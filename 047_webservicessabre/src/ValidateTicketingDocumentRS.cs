namespace webservices.sabre {
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Threading;
    using System.Threading.Tasks;
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [XmlRoot(Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public partial class ValidateTicketingDocumentRS {
        
        /// <remarks/>
        [XmlElement("STL_Header.RS", Namespace="http://services.sabre.com/STL/v01")]
        public STL_HeaderRS1 STL_HeaderRS;
        
        /// <remarks/>
        public TicketingDocumentInfoValidateDocumentRS Ticketing;
        
        /// <remarks/>
        [XmlElement("AdditionalData")]
        public Diagnostic1[] AdditionalData;
        
        /// <remarks/>
        [XmlElement("Diagnostic")]
        public Diagnostic1[] Diagnostic;
        
        /// <remarks/>
        [XmlAttribute]
        public string Version;
        
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [XmlRoot("ValidateTicketingDocumentRS", Namespace = "http://www.sabre.com/ns/Ticketing/DC", IsNullable = false)]
    public partial class ValidateTicketingDocumentRS1 : ValidateTicketingDocumentRS {
    }

    /// <remarks/>
    public partial class ValidateTicketingDocumentSoapBinding {
        /// <remarks/>
        public string Url = "https://webservices.sabre.com/websvc";

        /// <remarks/>
        public const string ValidateTicketingDocumentRQServiceName = "TicketingDocumentService";

        /// <remarks/>
        public const string ValidateTicketingDocumentRQSoapActionName = "OTA";

        /// <remarks/>
        public ValidateTicketingDocumentRS1 ValidateTicketingDocumentRQ(SimpleSOAPClient.SoapClient client, ValidateTicketingDocumentRQ1 request, MessageHeader messageHeader, Security4 security4, SimpleSOAPClient.Logging.SoapCallLogItem logItem, object? state)
        {
            var headers =  new SimpleSOAPClient.Models.SoapHeader[]{messageHeader, security4};
            var requestEnvelope = SimpleSOAPClient.Helpers.EnvelopeHelpers.Body(SimpleSOAPClient.Models.SoapEnvelope.Prepare(), request).WithHeaders(headers);
            var responseEnvelope = SimpleSOAPClient.Helpers.ClientHelpers.Send(client,Url,ValidateTicketingDocumentRQSoapActionName,requestEnvelope, logItem,state);
            return responseEnvelope.Body<ValidateTicketingDocumentRS1>();
        }

        /// <remarks/>
        public async Task<ValidateTicketingDocumentRS1> ValidateTicketingDocumentRQAsync(SimpleSOAPClient.SoapClient client, ValidateTicketingDocumentRQ1 request, MessageHeader messageHeader, Security4 security4, SimpleSOAPClient.Logging.SoapCallLogItem logItem, object? state,CancellationToken ct)
        {
            var headers =  new SimpleSOAPClient.Models.SoapHeader[]{messageHeader, security4};
            var requestEnvelope = SimpleSOAPClient.Helpers.EnvelopeHelpers.Body(SimpleSOAPClient.Models.SoapEnvelope.Prepare(), request).WithHeaders(headers);
            var responseEnvelope = await client.SendAsync(Url,ValidateTicketingDocumentRQSoapActionName,requestEnvelope, logItem,state,ct).ConfigureAwait(false);
            return responseEnvelope.Body<ValidateTicketingDocumentRS1>();
        }
    }
}
