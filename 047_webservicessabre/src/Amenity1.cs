namespace webservices.sabre
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Amenity", Namespace="http://services.sabre.com/res/or/v1_11")]
    public class Amenity1 {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int Code;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CodeSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Description;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ComplimentaryInd;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ComplimentaryIndSpecified;
    }
}
