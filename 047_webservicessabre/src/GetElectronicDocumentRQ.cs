using System;
using System.Threading.Tasks;
using SimpleSOAPClient;
using SimpleSOAPClient.Helpers;
using SimpleSOAPClient.Models;
using SimpleSOAPClient.Logging;
using System.ComponentModel;
using System.Diagnostics;
using System.Threading;
using System.Xml.Serialization;
               
#pragma warning disable 1591

namespace webservices.sabre
{
#if false // repeats: GetElectronicDocumentRQ stands again in WSDL_Complex_Types.cs, where it is built
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sabre.com/ns/Ticketing/EDoc")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.sabre.com/ns/Ticketing/EDoc", IsNullable=true)]
    public partial class GetElectronicDocumentRQ {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("STL_Header.RQ", Namespace="http://www.sabre.com/ns/Ticketing/EDocStl")]
        public STL_HeaderRQ3 STL_HeaderRQ;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.sabre.com/ns/Ticketing/EDocStl")]
        public POS12 POS;
        
        /// <remarks/>
        public ElectronicDocumentSearchParameters SearchParameters;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Diagnostic")]
        public Diagnostic2[] Diagnostic;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Version;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string requestType;
    }
#endif
    
#if false // repeats: GetElectronicDocumentRQ1 stands again in WSDL_Complex_Types.cs, where it is built
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sabre.com/ns/Ticketing/EDoc", AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("GetElectronicDocumentRQ", Namespace="http://www.sabre.com/ns/Ticketing/EDoc", IsNullable=false)]
    public partial class GetElectronicDocumentRQ1 : GetElectronicDocumentRQ {
    }
#endif
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sabre.com/ns/Ticketing/EDoc", AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("GetElectronicDocumentRS", Namespace="http://www.sabre.com/ns/Ticketing/EDoc", IsNullable=false)]
    public partial class GetElectronicDocumentRS1 : GetElectronicDocumentRS {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sabre.com/ns/Ticketing/EDoc")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.sabre.com/ns/Ticketing/EDoc", IsNullable=true)]
    public partial class GetElectronicDocumentRS {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("STL_Header.RS", Namespace="http://www.sabre.com/ns/Ticketing/EDocStl")]
        public STL_HeaderRS3 STL_HeaderRS;
        
        /// <remarks/>
        public TicketingAgentED Agent;
        
        /// <remarks/>
        public TicketingTransactionInfoED TransactionInfo;
        
        /// <remarks/>
        public GetElectronicDocumentRSDocumentDetailsDisplay DocumentDetailsDisplay;
        
        /// <remarks/>
        public GetElectronicDocumentRSDocumentHistoryDisplay DocumentHistoryDisplay;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Diagnostic")]
        public Diagnostic2[] Diagnostic;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Version;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sabre.com/ns/Ticketing/EDoc", AnonymousType=true)]
    public partial class GetElectronicDocumentRSDocumentDetailsDisplay {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ElectronicMiscDocument", typeof(TicketingDocumentEMDED))]
        [System.Xml.Serialization.XmlElementAttribute("Ticket", typeof(TicketingDocumentTicketED))]
        public object Item;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sabre.com/ns/Ticketing/EDoc", AnonymousType=true)]
    public partial class GetElectronicDocumentRSDocumentHistoryDisplay {
        
        /// <remarks/>
        public TicketingDocumentHistory1 Ticket;
    }

    /// <remarks/>
    public partial class GetElectronicDocumentSoapBinding
    {
        public string Url = "https://webservices.platform.sabre.com/websvc";
        public const string GetElectronicDocumentRQServiceName = "TKT_ElectronicDocumentService";
        public const string GetElectronicDocumentRQSoapActionName = "OTA";
        
        /// <remarks/>
        public webservices.sabre.GetElectronicDocumentRS1 GetElectronicDocumentRQ(SoapClient client, webservices.sabre.GetElectronicDocumentRQ1 request, webservices.sabre.MessageHeader messageHeader, Security4 security4, SoapCallLogItem logItem, object state)
        {
            var headers = new SoapHeader[] { messageHeader, security4 };
            var requestEnvelope = SoapEnvelope.Prepare(SoapProtocolVersion.V1_1).Body(request).WithHeaders(headers);
            var responseEnvelope = ClientHelpers.Send(client, Url, GetElectronicDocumentRQSoapActionName, requestEnvelope, logItem, state);
            return responseEnvelope.Body<webservices.sabre.GetElectronicDocumentRS1>();
        }

        public async Task<webservices.sabre.GetElectronicDocumentRS1> GetElectronicDocumentRQAsync(SoapClient client, webservices.sabre.GetElectronicDocumentRQ1 request, webservices.sabre.MessageHeader messageHeader, Security4 security4, SoapCallLogItem logItem, object state, CancellationToken ct)
        {
            var headers = new SoapHeader[] { messageHeader, security4 };
            var requestEnvelope = SoapEnvelope.Prepare(SoapProtocolVersion.V1_1).Body(request).WithHeaders(headers);
            var responseEnvelope = await client.SendAsync(Url, GetElectronicDocumentRQSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
            return responseEnvelope.Body<webservices.sabre.GetElectronicDocumentRS1>();
        }

        /// <remarks>Call form without the state and cancellation arguments.</remarks>
        public global::System.Threading.Tasks.Task<webservices.sabre.GetElectronicDocumentRS1> GetElectronicDocumentRQAsync(global::SimpleSOAPClient.SoapClient client, webservices.sabre.GetElectronicDocumentRQ1 request, MessageHeader messageHeader, Security4 security, global::SimpleSOAPClient.Logging.SoapCallLogItem logItem)
            => GetElectronicDocumentRQAsync(client, request, messageHeader, security, logItem, null, global::System.Threading.CancellationToken.None);
    }
}

#pragma warning restore 1591
