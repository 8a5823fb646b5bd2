namespace webservices.sabre
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/res/or/v1_11")]
    public class GuaranteeTypeDeadline1 {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AbsoluteDeadline;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string OffsetTimeUnit;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string OffsetUnitMultiplier;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string OffsetDropTime;
    }
}
