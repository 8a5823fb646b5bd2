namespace webservices.sabre {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0")]
    [System.Xml.Serialization.XmlRootAttribute("ExchangeRQ", Namespace="http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0", IsNullable=false)]
    public partial class ExchangeRQ1 : ExchangeRQ {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0", IsNullable=true)]
    public partial class ExchangeRQ : BaseRequestPOS {
        
        public ExchangeRequestTransactionInfo TransactionInfo;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0", IsNullable=true)]
    public partial class ExchangeRequestTransactionInfo {

        [System.Xml.Serialization.XmlElementAttribute("PNR", typeof(PNRType))]
        [System.Xml.Serialization.XmlElementAttribute("TicketingDocument", typeof(RequestDocumentRefund))]
        public object Item;

        public ExchangeRequestOptions Options;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0", IsNullable=true)]
    public partial class PNRType {
        
        public string TicketReference;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="RequestDocument.Refund", Namespace="http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0")]
    [System.Xml.Serialization.XmlRootAttribute("RequestDocument.Refund", Namespace="http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0", IsNullable=true)]
    public partial class RequestDocumentRefund {
        
        public DocumentNumberType Number;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0", IsNullable=true)]
    public partial class DocumentNumberType {
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime localIssueDate;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool localIssueDateSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string issueLocation;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0", IsNullable=true)]
    public partial class ExchangeRequestOptions {
        
        public MiscMoneyWithCurrency Commission;
        
        public PNRSelectType PNRSelect;
        
        public TourCodeExtended TourCode;
        
        public FulfillmentTicketDetailsEndorsement Endorsement;
        
        public string WaiverCode;
    }

#if false // repeats: MiscMoneyWithCurrency stands again in MiscSegmentSell_1_1_25_LLS.cs, where it is built
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Misc.MoneyWithCurrency", Namespace="http://www.sabre.com/ns/Ticketing/TTL/1.0")]
    [System.Xml.Serialization.XmlRootAttribute("Misc.MoneyWithCurrency", Namespace="http://www.sabre.com/ns/Ticketing/TTL/1.0", IsNullable=true)]
    public partial class MiscMoneyWithCurrency {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string currencyCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint decimalPlace;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool decimalPlaceSpecified;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value;
    }
#endif

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0", IsNullable=true)]
    public partial class PNRSelectType {
        
        public string Name;
        
        [System.Xml.Serialization.XmlElementAttribute("Segment")]
        public string[] Segment;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0", IsNullable=true)]
    public partial class TourCodeExtended : TourType4 {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TourCodeExtended))]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TourType", Namespace="http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0")]
    [System.Xml.Serialization.XmlRootAttribute("TourType", Namespace="http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0", IsNullable=true)]
    public partial class TourType4 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string type;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Fulfillment.TicketDetails.Endorsement", Namespace="http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0")]
    [System.Xml.Serialization.XmlRootAttribute("Fulfillment.TicketDetails.Endorsement", Namespace="http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0", IsNullable=true)]
    public partial class FulfillmentTicketDetailsEndorsement {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool @override;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool overrideSpecified;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RefundRQ))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ExchangeEmdRQ))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ExchangeRQ))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0", IsNullable=true)]
    public partial class BaseRequestPOS : BaseRequest {
        
        public IdentifierPOS POS;
    }

#if false // repeats: IdentifierPOS stands again in Ignorecon.cs, where it is built
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Identifier.POS", Namespace="http://www.sabre.com/ns/Ticketing/TTL/1.0")]
    [System.Xml.Serialization.XmlRootAttribute("Identifier.POS", Namespace="http://www.sabre.com/ns/Ticketing/TTL/1.0", IsNullable=true)]
    public partial class IdentifierPOS {
        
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
#endif

#if false // repeats: IdentifierLocationPOS stands again in Ignorecon.cs, where it is built
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Identifier.Location.POS", Namespace="http://www.sabre.com/ns/Ticketing/TTL/1.0")]
    [System.Xml.Serialization.XmlRootAttribute("Identifier.Location.POS", Namespace="http://www.sabre.com/ns/Ticketing/TTL/1.0", IsNullable=true)]
    public partial class IdentifierLocationPOS {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string country;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string province;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string number;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
#endif
}
