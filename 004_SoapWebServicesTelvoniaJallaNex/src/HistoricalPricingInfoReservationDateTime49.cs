using System;

namespace SoapWebServices.Telvonia.JallaNex
{
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRChangeRQ")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class HistoricalPricingInfoReservationDateTime49 {
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime Date;
        
        public string Time;
    }
}
