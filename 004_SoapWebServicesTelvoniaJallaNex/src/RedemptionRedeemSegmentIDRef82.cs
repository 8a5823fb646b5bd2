#pragma warning disable 1591

namespace SoapWebServices.Telvonia.JallaNex {
    using System.Xml.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRS")]
    public partial class RedemptionRedeemSegmentIDRef82 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ONPoint;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string OFFPoint;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RefType;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ClassOfService;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public RedemptionRedeemSegmentIDRefCabin82 Cabin;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CabinSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FlightOperator;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FareBasisCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TicketDesignator;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BrandCode;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
}

#pragma warning restore 1591
