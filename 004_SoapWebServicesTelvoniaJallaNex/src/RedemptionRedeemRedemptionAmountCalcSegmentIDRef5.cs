namespace SoapWebServices.Telvonia.JallaNex
{
    using System;
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;
    
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/CCReportingDataRS")]
    public partial class RedemptionRedeemRedemptionAmountCalcSegmentIDRef5 {
        
        [XmlAttributeAttribute()]
        public string ONPoint;
        
        [XmlAttributeAttribute()]
        public string OFFPoint;
        
        [XmlAttributeAttribute()]
        public string RefType;
        
        [XmlAttributeAttribute()]
        public string ClassOfService;
        
        [XmlAttributeAttribute()]
        public RedemptionRedeemRedemptionAmountCalcSegmentIDRefCabin5 Cabin;
        
        [XmlIgnoreAttribute()]
        public bool CabinSpecified;
        
        [XmlAttributeAttribute()]
        public string FlightOperator;
        
        [XmlAttributeAttribute()]
        public string FareBasisCode;
        
        [XmlAttributeAttribute()]
        public string TicketDesignator;
        
        [XmlAttributeAttribute()]
        public string BrandCode;
        
        [XmlTextAttribute()]
        public string Value;
    }
}
