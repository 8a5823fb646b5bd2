namespace SoapWebServices.Telvonia.JallaNex
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/MIRDownloadRS")]
    [System.Xml.Serialization.XmlRootAttribute("AirGroup", Namespace="http://eltatra.com/flx/MIRDownloadRS", IsNullable=false)]
    public class AirGroup1 {

        [System.Xml.Serialization.XmlElementAttribute("ARNK", typeof(AirGroupARNK), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("Flight", typeof(AirGroupFlight), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object[] Items;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Source;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SourceRef;
    }
}
