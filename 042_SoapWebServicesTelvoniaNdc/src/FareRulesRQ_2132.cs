using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc {
    
    [SerializableAttribute()]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRQ")]
    [XmlRoot("FlxTransaction", Namespace="http://eltatra.com/flx/FareRulesRQ", IsNullable=false)]
    public class FlxTransaction1 {
        
        private string contextField;
        
        private FareRulesRQ fareRulesRQField;

        public string Context {
            get {
                return this.contextField;
            }
            set {
                this.contextField = value;
            }
        }
        
        public FareRulesRQ FareRulesRQ {
            get {
                return this.fareRulesRQField;
            }
            set {
                this.fareRulesRQField = value;
            }
        }
    }
    
    [SerializableAttribute()]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRQ")]
    [XmlRoot(Namespace="http://eltatra.com/flx/FareRulesRQ", IsNullable=false)]
    public class FareRulesRQ {
        
        private PointOfSale2 pointOfSaleField;
        
        private Document2 documentField;
        
        private Party2 partyField;
        
        private FareRulesReqParamsType parametersField;
        
        private FareRulesRQQuery queryField;
        
        private FareRulesRQMetadata metadataField;
        
        private PoliciesPolicy2[] policiesField;
        
        private string echoTokenField;
        
        private System.DateTime timeStampField;
        
        private bool timeStampFieldSpecified;
        
        private FareRulesRQTarget targetField;
        
        private string versionField;
        
        private string transactionIdentifierField;
        
        private string sequenceNmbrField;
        
        private FareRulesRQTransactionStatusCode transactionStatusCodeField;
        
        private bool transactionStatusCodeFieldSpecified;
        
        private bool retransmissionIndicatorField;
        
        private bool retransmissionIndicatorFieldSpecified;
        
        private string correlationIDField;
        
        private bool asynchronousAllowedIndField;
        
        private bool asynchronousAllowedIndFieldSpecified;
        
        public FareRulesRQ() {
            this.targetField = FareRulesRQTarget.Production;
        }
        
        public PointOfSale2 PointOfSale {
            get {
                return this.pointOfSaleField;
            }
            set {
                this.pointOfSaleField = value;
            }
        }
        
        public Document2 Document {
            get {
                return this.documentField;
            }
            set {
                this.documentField = value;
            }
        }
        
        public Party2 Party {
            get {
                return this.partyField;
            }
            set {
                this.partyField = value;
            }
        }
        
        public FareRulesReqParamsType Parameters {
            get {
                return this.parametersField;
            }
            set {
                this.parametersField = value;
            }
        }
        
        public FareRulesRQQuery Query {
            get {
                return this.queryField;
            }
            set {
                this.queryField = value;
            }
        }
        
        public FareRulesRQMetadata Metadata {
            get {
                return this.metadataField;
            }
            set {
                this.metadataField = value;
            }
        }
        
        [XmlArrayItem("Policy", IsNullable=false)]
        public PoliciesPolicy2[] Policies {
            get {
                return this.policiesField;
            }
            set {
                this.policiesField = value;
            }
        }

        [XmlAttribute()]
        public string EchoToken {
            get {
                return this.echoTokenField;
            }
            set {
                this.echoTokenField = value;
            }
        }
        
        [XmlAttribute()]
        public System.DateTime TimeStamp {
            get {
                return this.timeStampField;
            }
            set {
                this.timeStampField = value;
            }
        }
        
        [XmlIgnore()]
        public bool TimeStampSpecified {
            get {
                return this.timeStampFieldSpecified;
            }
            set {
                this.timeStampFieldSpecified = value;
            }
        }
        
        [XmlAttribute()]
        [DefaultValue(FareRulesRQTarget.Production)]
        public FareRulesRQTarget Target {
            get {
                return this.targetField;
            }
            set {
                this.targetField = value;
            }
        }
	    
        [XmlAttribute()]
        public string Version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }
        
        [XmlAttribute()]
        public string TransactionIdentifier {
            get {
                return this.transactionIdentifierField;
            }
            set {
                this.transactionIdentifierField = value;
            }
        }
        
        [XmlAttribute(DataType="nonNegativeInteger")]
        public string SequenceNmbr {
            get {
                return this.sequenceNmbrField;
            }
            set {
                this.sequenceNmbrField = value;
            }
        }
        
        [XmlAttribute()]
        public FareRulesRQTransactionStatusCode TransactionStatusCode {
            get {
                return this.transactionStatusCodeField;
            }
            set {
                this.transactionStatusCodeField = value;
            }
        }
        
        [XmlIgnore()]
        public bool TransactionStatusCodeSpecified {
            get {
                return this.transactionStatusCodeFieldSpecified;
            }
            set {
                this.transactionStatusCodeFieldSpecified = value;
            }
        }
        
        [XmlAttribute()]
        public bool RetransmissionIndicator {
            get {
                return this.retransmissionIndicatorField;
            }
            set {
                this.retransmissionIndicatorField = value;
            }
        }
        
        [XmlIgnore()]
        public bool RetransmissionIndicatorSpecified {
            get {
                return this.retransmissionIndicatorFieldSpecified;
            }
            set {
                this.retransmissionIndicatorFieldSpecified = value;
            }
        }
        
        [XmlAttribute()]
        public string CorrelationID {
            get {
                return this.correlationIDField;
            }
            set {
                this.correlationIDField = value;
            }
        }
        
        [XmlAttribute()]
        public bool AsynchronousAllowedInd {
            get {
                return this.asynchronousAllowedIndField;
            }
            set {
                this.asynchronousAllowedIndField = value;
            }
        }
        
        [XmlIgnore()]
        public bool AsynchronousAllowedIndSpecified {
            get {
                return this.asynchronousAllowedIndFieldSpecified;
            }
            set {
                this.asynchronousAllowedIndFieldSpecified = value;
            }
        }
    }
    
    [SerializableAttribute()]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRQ")]
    [XmlRoot("PointOfSale", Namespace="http://eltatra.com/flx/FareRulesRQ", IsNullable=false)]
    public class PointOfSale2 : PointOfSaleType2 {
    }
    
    [SerializableAttribute()]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRQ")]
    [XmlRoot("Document", Namespace="http://eltatra.com/flx/FareRulesRQ", IsNullable=false)]
    public class Document2 : MsgDocumentType2 {
    }
}
