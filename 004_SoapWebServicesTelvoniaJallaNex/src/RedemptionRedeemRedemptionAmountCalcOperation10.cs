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
    public partial class RedemptionRedeemRedemptionAmountCalcOperation10 {
        
        public RedemptionRedeemRedemptionAmountCalcOperationAdjustment5 Adjustment;
        
        public string Designator;
        
        public string Reason;
        
        [XmlArrayItemAttribute("Text", IsNullable=false)]
        public string[] DescriptionDetails;
        
        [XmlAttributeAttribute()]
        public string SequenceNumber;
        
        [XmlAttributeAttribute()]
        public string DocumentNumber;
        
        [XmlAttributeAttribute()]
        public string Type;
    }
}
