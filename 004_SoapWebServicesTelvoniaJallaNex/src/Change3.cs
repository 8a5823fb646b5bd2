namespace SoapWebServices.Telvonia.JallaNex
{
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDRefundRQ")]
    [System.Xml.Serialization.XmlRootAttribute("Change", Namespace="http://eltatra.com/flx/EMDRefundRQ", IsNullable=false)]
    public partial class Change3 {
        
        [System.Xml.Serialization.XmlElementAttribute("Amount")]
        public Amount2[] Amount;
        
        [System.Xml.Serialization.XmlElementAttribute("Text")]
        public string[] Text;
        
        public Taxes2 Taxes;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ChangeApplication2 Application;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ApplicationSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Total;
        
        [System.Xml.Serialization.XmlAttributeAttribute("Amount", DataType="integer")]
        public string Amount1;
    }
}
