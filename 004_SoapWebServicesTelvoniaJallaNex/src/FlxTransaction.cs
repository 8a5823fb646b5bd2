namespace SoapWebServices.Telvonia.JallaNex {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRCreateRQ")]
    [System.Xml.Serialization.XmlRootAttribute("FlxTransaction", Namespace="http://eltatra.com/flx/PNRCreateRQ", IsNullable=false)]
    public class FlxTransaction32 {
        
        /// <remarks/>
        public string Context;
        
        /// <remarks/>
        public PNRCreateRQ PNRCreateRQ;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRCreateRQ")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/PNRCreateRQ", IsNullable=false)]
    public class PNRCreateRQ {
        
        /// <remarks/>
        public SaleInfo52 SaleInfo;
        
        /// <remarks/>
        public TicketingInfo3 TicketingInfo;
        
        /// <remarks/>
        public MoveFromProfile MoveFromProfile;
        
        /// <remarks/>
        public CompletePNRElements CompletePNRElements;
        
        /// <remarks/>
        public OtherPNRElements OtherPNRElements;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PricingInfo")]
        public PricingInfo4[] PricingInfo;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("TicketInfo")]
        public PNRCreateRQTicketInfo[] TicketInfo;
        
        /// <remarks/>
        public Display1 Display;
        
        /// <remarks/>
        public EndTransaction1 EndTransaction;
        
        /// <remarks/>
        public RecordLocator8 RecordLocator;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("TicketNumber", IsNullable=false)]
        public InExchangeForTicketTicketNumber2[] InExchangeForTicket;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CustomData")]
        public PNRCreateRQCustomData[] CustomData;
        
        /// <remarks/>
        public ReferenceDefinitions52 ReferenceDefinitions;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Version;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime TimeStamp;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TimeStampSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TransactionIdentifier;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PrimaryLangID;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AltLangID;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TargetSystem;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TargetSystemName;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ApplicationID;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CorrelationID;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public PNRCreateRQRedisplayPNR RedisplayPNR;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RedisplayPNRSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(PNRCreateRQUpdateFareGroups.Y)]
        public PNRCreateRQUpdateFareGroups UpdateFareGroups;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string IgnoreWarning;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public PNRCreateRQAwards Awards;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AwardsSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string version;
        
        public PNRCreateRQ() {
            this.UpdateFareGroups = PNRCreateRQUpdateFareGroups.Y;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRCreateRQ")]
    [System.Xml.Serialization.XmlRootAttribute("SaleInfo", Namespace="http://eltatra.com/flx/PNRCreateRQ", IsNullable=false)]
    public class SaleInfo52 {
        
        /// <remarks/>
        public string CityCode;
        
        /// <remarks/>
        public CountryCode63 CountryCode;
        
        /// <remarks/>
        public SaleInfoCurrencyCode52 CurrencyCode;
        
        /// <remarks/>
        public Identification52 Identification;
        
        /// <remarks/>
        public string Channel;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRCreateRQ")]
    [System.Xml.Serialization.XmlRootAttribute("CountryCode", Namespace="http://eltatra.com/flx/PNRCreateRQ", IsNullable=false)]
    public class CountryCode63 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TaxDesignator;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRCreateRQ")]
    [System.Xml.Serialization.XmlRootAttribute("Identification", Namespace="http://eltatra.com/flx/PNRCreateRQ", IsNullable=false)]
    public class Identification52 {
        
        /// <remarks/>
        public IdentificationRequestorInfo52 RequestorInfo;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AggregatorInfo")]
        public IdentificationAggregatorInfo52[] AggregatorInfo;
        
        /// <remarks/>
        public IdentificationExternalAuthenticationData52 ExternalAuthenticationData;
    }
}
