#pragma warning disable 1591

namespace webservices.sabre {
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.ComponentModel;
    using SimpleSOAPClient;
    using SimpleSOAPClient.Models;
    using SimpleSOAPClient.Helpers;
    using SimpleSOAPClient.Handlers;
    using System.Threading;
    using System.Threading.Tasks;
    using SimpleSOAPClient.Logging;
    using WebLogBase;


    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("Identifier.Flight", Namespace="http://services.sabre.com/sp/pd/v3_5")]
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class IdentifierFlight1 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string number;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string name;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("Identifier.Location.POS", Namespace="http://www.sabre.com/ns/Ticketing/TTL/1.0")]
    [System.Xml.Serialization.XmlRootAttribute("Identifier.Location.POS", Namespace="http://www.sabre.com/ns/Ticketing/TTL/1.0", IsNullable=true)]
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class IdentifierLocationPOS {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string country;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string province;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string number;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("Identifier.NDC", Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("Identifier.NDC", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class IdentifierNDC {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string provider;

        [System.Xml.Serialization.XmlTextAttribute(DataType="token")]
        public string Value;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("Identifier.NDC", Namespace="http://services.sabre.com/sp/eab/v3_10")]
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class IdentifierNDC1 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string provider;

        [System.Xml.Serialization.XmlTextAttribute(DataType="token")]
        public string Value;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("Identifier.NDC", Namespace="http://services.sabre.com/sp/pd/v3_5")]
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class IdentifierNDC2 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string provider;

        [System.Xml.Serialization.XmlTextAttribute(DataType="token")]
        public string Value;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("Identifier.PaymentAccount", Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("Identifier.PaymentAccount", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class IdentifierPaymentAccount {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string type;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("Identifier.PaymentAccount", Namespace="http://www.sabre.com/ns/Ticketing/EDoc")]
    [System.Xml.Serialization.XmlRootAttribute("Identifier.PaymentAccount", Namespace="http://www.sabre.com/ns/Ticketing/EDoc", IsNullable=true)]
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class IdentifierPaymentAccount1 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string type;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("Identifier.PersonalIdentification", Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("Identifier.PersonalIdentification", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class IdentifierPersonalIdentification {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string type;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("Identifier.POS", Namespace="http://www.sabre.com/ns/Ticketing/TTL/1.0")]
    [System.Xml.Serialization.XmlRootAttribute("Identifier.POS", Namespace="http://www.sabre.com/ns/Ticketing/TTL/1.0", IsNullable=true)]
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class IdentifierPOS {
        
        public string Company;

        public string Pseudo;

        public string MultiHost;

        public IdentifierLocationPOS Actual;

        public IdentifierLocationPOS Home;

        public string Sine;

        public string DutyCode;

        public string Lniata;

        public string IataNumber;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("Identifier.Provider", Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("Identifier.Provider", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IdentifierControllingProvider))]
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class IdentifierProvider {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string number;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string checkDigit;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string name;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("Identifier.Provider", Namespace="http://www.sabre.com/ns/Ticketing/EDoc")]
    [System.Xml.Serialization.XmlRootAttribute("Identifier.Provider", Namespace="http://www.sabre.com/ns/Ticketing/EDoc", IsNullable=true)]
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class IdentifierProvider1 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string number;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string checkDigit;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string name;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("Identifier.Provider.Basic", Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("Identifier.Provider.Basic", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class IdentifierProviderBasic {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string name;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("Identifier.Reservation", Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("Identifier.Reservation", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class IdentifierReservation {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string provider;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime purgeDate;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool purgeDateSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime createDate;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool createDateSpecified;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("Identifier.Reservation", Namespace="http://www.sabre.com/ns/Ticketing/EDoc")]
    [System.Xml.Serialization.XmlRootAttribute("Identifier.Reservation", Namespace="http://www.sabre.com/ns/Ticketing/EDoc", IsNullable=true)]
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class IdentifierReservation1 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string provider;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime purgeDate;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool purgeDateSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime createDate;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool createDateSpecified;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("Identifier.System", Namespace="http://services.sabre.com/STL_Header/v120")]
    [System.Xml.Serialization.XmlRootAttribute("Identifier.System", Namespace="http://services.sabre.com/STL_Header/v120", IsNullable=true)]
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class IdentifierSystem {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string instance;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string cluster;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string host;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string uri;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("Identifier.System", Namespace="http://services.sabre.com/STL_Header/v02_00")]
    [System.Xml.Serialization.XmlRootAttribute("Identifier.System", Namespace="http://services.sabre.com/STL_Header/v02_00", IsNullable=true)]
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class IdentifierSystem1 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string instance;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string cluster;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string host;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string uri;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("Identifier.System", Namespace="http://services.sabre.com/STL_Header/v02_01")]
    [System.Xml.Serialization.XmlRootAttribute("Identifier.System", Namespace="http://services.sabre.com/STL_Header/v02_01", IsNullable=true)]
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class IdentifierSystem2 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string instance;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string cluster;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string host;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string uri;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
#if false // IdentifierSystem3 stands again in TicketingDocumentServiceCouponEMDValidationRS.cs (another copy of the schema type under the same name); built once, from there
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("Identifier.System", Namespace="http://services.sabre.com/STL/v01")]
    [System.Xml.Serialization.XmlRootAttribute("Identifier.System", Namespace="http://services.sabre.com/STL/v01", IsNullable=true)]
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class IdentifierSystem3 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string appInstance;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string cluster;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string host;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
#endif
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("Identifier.System", Namespace="http://www.sabre.com/ns/Ticketing/EDocStl")]
    [System.Xml.Serialization.XmlRootAttribute("Identifier.System", Namespace="http://www.sabre.com/ns/Ticketing/EDocStl", IsNullable=true)]
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class IdentifierSystem4 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string appInstance;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string cluster;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string host;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("Identifier.System", Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("Identifier.System", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class IdentifierSystem5 {
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="anyURI")]
        public string URL;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CompanyName;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string System;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="anyURI")]
        public string getterURL;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://opentravel.org/common/v02")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://opentravel.org/common/v02", IsNullable=true)]
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class Identifier_Country {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string alpha2;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string fullName;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://opentravel.org/common/v02")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://opentravel.org/common/v02", IsNullable=true)]
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class Identifier_Currency {
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="positiveInteger")]
        public string decimalPlaces;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool pricingFilingInd;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool pricingFilingIndSpecified;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://opentravel.org/common/v02")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://opentravel.org/common/v02", IsNullable=true)]
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class Identifier_Language {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string alpha3;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string name;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool primaryInd;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool primaryIndSpecified;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.sabre.com/sabreXML/2011/10")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://webservices.sabre.com/sabreXML/2011/10", IsNullable=false)]
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class IgnoreTransactionRQ {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ReturnHostCommand;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReturnHostCommandSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime TimeStamp;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TimeStampSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Version;
        
        public IgnoreTransactionRQ() {
            this.Version = "2.0.0";
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.sabre.com/sabreXML/2011/10")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://webservices.sabre.com/sabreXML/2011/10", IsNullable=false)]
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class IgnoreTransactionRS {
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://services.sabre.com/STL/v01")]
        public ApplicationResults ApplicationResults;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Version;
    }
    
    public class IgnoreTransactionSoapBinding  {

        public IgnoreTransactionRS IgnoreTransactionRQ(global::SimpleSOAPClient.SoapClient client, IgnoreTransactionRQ request,MessageHeader messageHeader,Security4 security4, global::SimpleSOAPClient.Logging.SoapCallLogItem logItem, object state) {
            var headers = new global::SimpleSOAPClient.Models.SoapHeader[] {messageHeader,security4};
            var reqenv = EnvelopeHelpers.WithHeaders(SoapEnvelope.Prepare(SoapProtocolVersion.Soap11).Body(request), headers);
            var respenv = client.Send(Url, IgnoreTransactionRQSoapActionName, reqenv, logItem, state);
            return respenv.Body<IgnoreTransactionRS>();
        }

        public async Task<IgnoreTransactionRS> IgnoreTransactionRQAsync(global::SimpleSOAPClient.SoapClient client, IgnoreTransactionRQ request,MessageHeader messageHeader,Security4 security4, global::SimpleSOAPClient.Logging.SoapCallLogItem logItem, object state, CancellationToken ct) {
            var headers = new global::SimpleSOAPClient.Models.SoapHeader[] {messageHeader,security4};
            var requestEnvelope = EnvelopeHelpers.WithHeaders(SoapEnvelope.Prepare(SoapProtocolVersion.Soap11).Body(request), headers);
            var responseEnvelope = await client.SendAsync(Url, IgnoreTransactionRQSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
            return responseEnvelope.Body<IgnoreTransactionRS>();
        }

        public string Url = "https://webservices.platform.sabre.com/websvc";
        public const string IgnoreTransactionRQServiceName = "IgnoreTransactionService";
        public const string IgnoreTransactionRQSoapActionName = "IgnoreTransactionLLSRQ";

        /// <remarks>Call form without the state argument.</remarks>
        public IgnoreTransactionRS IgnoreTransactionRQ(global::SimpleSOAPClient.SoapClient client, IgnoreTransactionRQ request, MessageHeader messageHeader, Security4 security, global::SimpleSOAPClient.Logging.SoapCallLogItem logItem)
            => IgnoreTransactionRQ(client, request, messageHeader, security, logItem, null);

        /// <remarks>Call form without the state and cancellation arguments.</remarks>
        public global::System.Threading.Tasks.Task<IgnoreTransactionRS> IgnoreTransactionRQAsync(global::SimpleSOAPClient.SoapClient client, IgnoreTransactionRQ request, MessageHeader messageHeader, Security4 security, global::SimpleSOAPClient.Logging.SoapCallLogItem logItem)
            => IgnoreTransactionRQAsync(client, request, messageHeader, security, logItem, null, global::System.Threading.CancellationToken.None);
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services.sabre.com/merch/products/v03")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://services.sabre.com/merch/products/v03", IsNullable=true)]
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class IncludedEntitlementType {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ruleId;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int originalPieces;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool originalPiecesSpecified;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("IndDefaultFalseType", Namespace="http://services.sabre.com/res/or/v1_14")]
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class IndDefaultFalseType1 {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool ind;
        
        public IndDefaultFalseType1() {
            this.ind = false;
        }
    }
    
#if false // repeats: IndDefaultFalseType3 stands again in AirPriceQualifiersType3.cs, where it is built
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("IndDefaultFalseType", Namespace="http://services.sabre.com/res/or/v1_11")]
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class IndDefaultFalseType3 {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool ind;
        
        public IndDefaultFalseType3() {
            this.ind = false;
        }
    }
#endif
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("IndicatorsType", Namespace="http://services.sabre.com/res/or/v1_14")]
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class IndicatorsType1 {
        public IndRequiredType1 RetainFare;

        public IndRequiredType1 MinMaxStay;

        public IndRequiredType1 RefundPenalty;

        public IndRequiredType1 ResTicketing;

        public IndRequiredType1 TravelPolicy;
    }
    
#if false // repeats: IndicatorsType3 stands again in AirPriceQualifiersType3.cs, where it is built
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("IndicatorsType", Namespace="http://services.sabre.com/res/or/v1_11")]
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class IndicatorsType3 {
        public IndRequiredType3 RetainFare;

        public IndRequiredType3 MinMaxStay;

        public IndRequiredType3 RefundPenalty;

        public IndRequiredType3 ResTicketing;

        public IndRequiredType3 TravelPolicy;
    }
#endif
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("IndRequiredType", Namespace="http://services.sabre.com/res/or/v1_14")]
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class IndRequiredType1 {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ind;
    }
    
#if false // repeats: IndRequiredType3 stands again in AirPriceQualifiersType3.cs, where it is built
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("IndRequiredType", Namespace="http://services.sabre.com/res/or/v1_11")]
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class IndRequiredType3 {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ind;
    }
#endif
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("IndType", Namespace="http://services.sabre.com/res/or/v1_14")]
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class IndType1 {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ind;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool indSpecified;
    }
    
#if false // repeats: IndType3 stands again in AirPriceQualifiersType3.cs, where it is built
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("IndType", Namespace="http://services.sabre.com/res/or/v1_11")]
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class IndType3 {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ind;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool indSpecified;
    }
#endif
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://opentravel.org/common/v02")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://opentravel.org/common/v02", IsNullable=true)]
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class InitiatorAirline {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string airportCode;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string erspCode;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string firstDeparturePoint;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
}
#pragma warning restore 1591
