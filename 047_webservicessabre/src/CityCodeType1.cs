namespace webservices.sabre
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CityCodeType", Namespace="http://services.sabre.com/res/or/v1_11")]
    public class CityCodeType1 {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CityCode;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
}
