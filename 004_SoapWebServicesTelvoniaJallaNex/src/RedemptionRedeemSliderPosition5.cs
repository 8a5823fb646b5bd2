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
    public partial class RedemptionRedeemSliderPosition5 {
        
        [XmlAttributeAttribute()]
        public decimal RedeemUnits;
        
        [XmlIgnoreAttribute()]
        public bool RedeemUnitsSpecified;
        
        [XmlAttributeAttribute()]
        public decimal Cash;
        
        [XmlIgnoreAttribute()]
        public bool CashSpecified;
        
        [XmlAttributeAttribute()]
        public decimal LeftoverCash;
        
        [XmlIgnoreAttribute()]
        public bool LeftoverCashSpecified;
        
        [XmlAttributeAttribute()]
        public decimal FiledCash;
        
        [XmlIgnoreAttribute()]
        public bool FiledCashSpecified;
        
        [XmlAttributeAttribute()]
        public decimal FiledLeftoverCash;
        
        [XmlIgnoreAttribute()]
        public bool FiledLeftoverCashSpecified;
        
        [XmlAttributeAttribute()]
        public decimal ConversionRate;
        
        [XmlIgnoreAttribute()]
        public bool ConversionRateSpecified;
        
        [XmlTextAttribute(DataType="integer")]
        public string Value;
    }
}
