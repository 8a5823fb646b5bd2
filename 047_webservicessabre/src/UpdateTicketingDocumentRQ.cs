namespace webservices.sabre {
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Threading;
    using System.Threading.Tasks;
    using System.Xml.Serialization;

#if false // repeats: UpdateTicketingDocumentRQ stands again in TaxSws.cs, where it is built
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [XmlRoot(Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public partial class UpdateTicketingDocumentRQ {
        
        /// <remarks/>
        [XmlElement("STL_Header.RQ", Namespace="http://services.sabre.com/STL/v01")]
        public STL_HeaderRQ1 STL_HeaderRQ;
        
        /// <remarks/>
        [XmlElement(Namespace = "http://services.sabre.com/STL/v01")]
        public POS11 POS;
        
        /// <remarks/>
        public TicketingDocumentInfoUpdateDocument Ticketing;
        
        /// <remarks/>
        [XmlElement("Diagnostic")]
        public Diagnostic1[] Diagnostic;
        
        /// <remarks/>
        [XmlAttribute]
        public string Version;
        
    }
#endif

#if false // repeats: UpdateTicketingDocumentRQ1 stands again in TaxSws.cs, where it is built
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [XmlRoot("UpdateTicketingDocumentRQ", Namespace = "http://www.sabre.com/ns/Ticketing/DC", IsNullable = false)]
    public partial class UpdateTicketingDocumentRQ1 : UpdateTicketingDocumentRQ {
    }
#endif

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [XmlRoot(Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public partial class UpdateTicketingDocumentRS {
        
        /// <remarks/>
        [XmlElement("STL_Header.RS", Namespace="http://services.sabre.com/STL/v01")]
        public STL_HeaderRS1 STL_HeaderRS;
        
        /// <remarks/>
        public TicketingDocumentInfoUpdateDocumentRS Ticketing;
        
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

#if false // repeats: UpdateTicketingDocumentRS1 stands again in TaxSws.cs, where it is built
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [XmlRoot("UpdateTicketingDocumentRS", Namespace = "http://www.sabre.com/ns/Ticketing/DC", IsNullable = false)]
    public partial class UpdateTicketingDocumentRS1 : UpdateTicketingDocumentRS {
    }
#endif

    /// <remarks/>
    public partial class UpdateTicketingDocumentSoapBinding {
        /// <remarks/>
        public string Url = "https://webservices.sabre.com/websvc";

        /// <remarks/>
        public const string UpdateTicketingDocumentRQServiceName = "TicketingDocumentService";

        /// <remarks/>
        public const string UpdateTicketingDocumentRQSoapActionName = "OTA";
        
        /// <remarks/>
        public UpdateTicketingDocumentRS1 UpdateTicketingDocumentRQ(SimpleSOAPClient.SoapClient client, UpdateTicketingDocumentRQ1 request, MessageHeader messageHeader, Security4 security4, SimpleSOAPClient.Logging.SoapCallLogItem logItem, object? state)
        {
            var headers =  new SimpleSOAPClient.Models.SoapHeader[]{messageHeader, security4};
            var requestEnvelope = SimpleSOAPClient.Helpers.EnvelopeHelpers.Body(SimpleSOAPClient.Models.SoapEnvelope.Prepare(), request).WithHeaders(headers);
            var responseEnvelope = SimpleSOAPClient.Helpers.ClientHelpers.Send(client,Url,UpdateTicketingDocumentRQSoapActionName,requestEnvelope, logItem,state);
            return responseEnvelope.Body<UpdateTicketingDocumentRS1>();
        }

        /// <remarks/>
        public async Task<UpdateTicketingDocumentRS1> UpdateTicketingDocumentRQAsync(SimpleSOAPClient.SoapClient client, UpdateTicketingDocumentRQ1 request, MessageHeader messageHeader, Security4 security4, SimpleSOAPClient.Logging.SoapCallLogItem logItem, object? state,CancellationToken ct)
        {
            var headers =  new SimpleSOAPClient.Models.SoapHeader[]{messageHeader, security4};
            var requestEnvelope = SimpleSOAPClient.Helpers.EnvelopeHelpers.Body(SimpleSOAPClient.Models.SoapEnvelope.Prepare(), request).WithHeaders(headers);
            var responseEnvelope = await client.SendAsync(Url,UpdateTicketingDocumentRQSoapActionName,requestEnvelope, logItem,state,ct).ConfigureAwait(false);
            return responseEnvelope.Body<UpdateTicketingDocumentRS1>();
        }
    }
}
