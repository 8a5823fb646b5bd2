namespace webservices.sabre {
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Threading;
    using System.Threading.Tasks;
    using System.Xml.Serialization;

#if false // repeats: UpdateServiceCouponRQ stands again in TaxSws.cs, where it is built
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [XmlRoot(Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public partial class UpdateServiceCouponRQ {
        
        /// <remarks/>
        [XmlElement("STL_Header.RQ", Namespace="http://services.sabre.com/STL/v01")]
        public STL_HeaderRQ1 STL_HeaderRQ;
        
        /// <remarks/>
        [XmlElement(Namespace = "http://services.sabre.com/STL/v01")]
        public POS11 POS;
        
        /// <remarks/>
        public TicketingDocumentInfoUpdateRequest Ticketing;
        
        /// <remarks/>
        [XmlElement("Diagnostic")]
        public Diagnostic1[] Diagnostic;
        
        /// <remarks/>
        [XmlAttribute]
        public string Version;
        
    }
#endif

#if false // repeats: UpdateServiceCouponRQ1 stands again in TaxSws.cs, where it is built
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [XmlRoot("UpdateServiceCouponRQ", Namespace = "http://www.sabre.com/ns/Ticketing/DC", IsNullable = false)]
    public partial class UpdateServiceCouponRQ1 : UpdateServiceCouponRQ {
    }
#endif

#if false // repeats: UpdateServiceCouponRS stands again in TaxSws.cs, where it is built
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [XmlRoot(Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public partial class UpdateServiceCouponRS {
        
        /// <remarks/>
        [XmlElement("STL_Header.RS", Namespace="http://services.sabre.com/STL/v01")]
        public STL_HeaderRS1 STL_HeaderRS;
        
        /// <remarks/>
        public TicketingDocumentInfoUpdateResponse Ticketing;
        
        /// <remarks/>
        [XmlElement("Diagnostic")]
        public Diagnostic1[] Diagnostic;
        
        /// <remarks/>
        [XmlAttribute]
        public string Version;
        
    }
#endif

#if false // repeats: UpdateServiceCouponRS1 stands again in TaxSws.cs, where it is built
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [XmlRoot("UpdateServiceCouponRS", Namespace = "http://www.sabre.com/ns/Ticketing/DC", IsNullable = false)]
    public partial class UpdateServiceCouponRS1 : UpdateServiceCouponRS {
    }
#endif

    /// <remarks/>
    public partial class UpdateServiceCouponSoapBinding {
        /// <remarks/>
        public string Url = "https://webservices.sabre.com/websvc";

        /// <remarks/>
        public const string UpdateServiceCouponRQServiceName = "TicketingDocumentService";

        /// <remarks/>
        public const string UpdateServiceCouponRQSoapActionName = "OTA";
        
        /// <remarks/>
        public UpdateServiceCouponRS1 UpdateServiceCouponRQ(SimpleSOAPClient.SoapClient client, UpdateServiceCouponRQ1 request, MessageHeader messageHeader, Security4 security4, SimpleSOAPClient.Logging.SoapCallLogItem logItem, object? state)
        {
            var headers =  new SimpleSOAPClient.Models.SoapHeader[]{messageHeader, security4};
            var requestEnvelope = SimpleSOAPClient.Helpers.EnvelopeHelpers.Body(SimpleSOAPClient.Models.SoapEnvelope.Prepare(), request).WithHeaders(headers);
            var responseEnvelope = SimpleSOAPClient.Helpers.ClientHelpers.Send(client,Url,UpdateServiceCouponRQSoapActionName,requestEnvelope, logItem,state);
            return responseEnvelope.Body<UpdateServiceCouponRS1>();
        }

        /// <remarks/>
        public async Task<UpdateServiceCouponRS1> UpdateServiceCouponRQAsync(SimpleSOAPClient.SoapClient client, UpdateServiceCouponRQ1 request, MessageHeader messageHeader, Security4 security4, SimpleSOAPClient.Logging.SoapCallLogItem logItem, object? state,CancellationToken ct)
        {
            var headers =  new SimpleSOAPClient.Models.SoapHeader[]{messageHeader, security4};
            var requestEnvelope = SimpleSOAPClient.Helpers.EnvelopeHelpers.Body(SimpleSOAPClient.Models.SoapEnvelope.Prepare(), request).WithHeaders(headers);
            var responseEnvelope = await client.SendAsync(Url,UpdateServiceCouponRQSoapActionName,requestEnvelope, logItem,state,ct).ConfigureAwait(false);
            return responseEnvelope.Body<UpdateServiceCouponRS1>();
        }
    }
}
