#pragma warning disable 1591

namespace webservices.sabre {
    using System;
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0")]
    [System.Xml.Serialization.XmlRootAttribute("ExchangeEmdRQ", Namespace="http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0", IsNullable=true)]
    public class ExchangeEmdRQ : BaseRequestPOS {
        /// <remarks/>
        public ExchangeEmdRequestTransactionInfo TransactionInfo;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0", IsNullable=true)]
    public class ExchangeEmdRequestTransactionInfo {
        /// <remarks/>
        public RequestDocumentExchangeEmd TicketingDocument;
        
        /// <remarks/>
        public ExchangeEmdReservationType Reservation;
        
        /// <remarks/>
        public ExchangeEmdRequestOptions Options;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ExchangeEmdRequestTransactionInfoRequestType requestType;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="RequestDocument.ExchangeEmd", Namespace="http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0")]
    [System.Xml.Serialization.XmlRootAttribute("RequestDocument.ExchangeEmd", Namespace="http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0", IsNullable=true)]
    public class RequestDocumentExchangeEmd {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Number", typeof(DocumentNumberType))]
        [System.Xml.Serialization.XmlElementAttribute("TicketReference", typeof(string))]
        public object Item;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ExchangeEmd.ReservationType", Namespace="http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0")]
    [System.Xml.Serialization.XmlRootAttribute("ExchangeEmd.ReservationType", Namespace="http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0", IsNullable=true)]
    public class ExchangeEmdReservationType {
        /// <remarks/>
        public string Name;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AirExtra")]
        public string[] AirExtra;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PriceQuote")]
        public string[] PriceQuote;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0", IsNullable=true)]
    public class ExchangeEmdRequestOptions {
        /// <remarks/>
        public OptionsExchangeEmdPriceComparison PriceComparisson;
        
        /// <remarks/>
        public OptionsExchangeEmdFulfill Fulfill;
        
        /// <remarks/>
        public OptionsExchangeEmdEmdToEtktExchange EmdToEtktExchange;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Options.ExchangeEmd.PriceComparison", Namespace="http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0")]
    [System.Xml.Serialization.XmlRootAttribute("Options.ExchangeEmd.PriceComparison", Namespace="http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0", IsNullable=true)]
    public class OptionsExchangeEmdPriceComparison {
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("ExemptTaxCode", IsNullable=false)]
        public string[] Miscellaneous;
    }
}

#pragma warning restore 1591
