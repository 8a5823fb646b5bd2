using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.JallaNex {
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [XmlType(Namespace="http://eltatra.com/flx/TicketExchangeRQ", AnonymousType=true)]
    [XmlRoot(Namespace="http://eltatra.com/flx/TicketExchangeRQ", IsNullable=false, ElementName="ServicePrice")]
    public class ServicePrice22 {
        #region Public Fields
        public ServicePriceBasePrice20 BasePrice;
        
        public ServicePriceTaxes20 Taxes;
        #endregion
        
        #region Constructors
        public ServicePrice22() {
        }
        #endregion
    }
    
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [XmlType(Namespace="http://eltatra.com/flx/TicketExchangeRQ", AnonymousType=true)]
    public class ServicePriceBasePrice20 {
        #region Public Fields
        [XmlAttribute]
        public string Amount;
        #endregion
        
        #region Constructors
        public ServicePriceBasePrice20() {
        }
        #endregion
    }
    
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [XmlType(Namespace="http://eltatra.com/flx/TicketExchangeRQ", AnonymousType=true)]
    public class ServicePriceTaxes20 {
        #region Public Fields
        [XmlElement("Tax")]
        public ServicePriceTaxesTax20[] Tax;
        
        [XmlAttribute]
        public string Amount;
        #endregion
        
        #region Constructors
        public ServicePriceTaxes20() {
        }
        #endregion
    }
    
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [XmlType(Namespace="http://eltatra.com/flx/TicketExchangeRQ", AnonymousType=true)]
    public class ServicePriceTaxesTax20 {
        #region Public Fields
        public string Designator;
        
        public string Description;
        
        [XmlAttribute]
        public string Amount;
        
        [XmlAttribute]
        public ServicePriceTaxesTaxRefundable15 Refundable;
        
        [XmlIgnore()]
        public bool RefundableSpecified;
        #endregion
        
        #region Constructors
        public ServicePriceTaxesTax20() {
        }
        #endregion
    }
}
