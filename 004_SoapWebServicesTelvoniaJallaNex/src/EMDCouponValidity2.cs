namespace SoapWebServices.Telvonia.JallaNex
{
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDRefundRQ")]
    public partial class EMDCouponValidity2 {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime NBDA;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NBDASpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime NADA;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NADASpecified;
    }
}
