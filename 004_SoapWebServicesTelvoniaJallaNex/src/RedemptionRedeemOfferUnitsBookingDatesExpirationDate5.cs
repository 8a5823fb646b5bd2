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
    public partial class RedemptionRedeemOfferUnitsBookingDatesExpirationDate5 {
        
        [XmlAttributeAttribute()]
        public string Time;
        
        [XmlTextAttribute(DataType="date")]
        public System.DateTime Value;
    }
}
