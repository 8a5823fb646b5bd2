namespace webservices.amadeus {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="WarningType", Namespace="http://www.iata.org/IATA/2007/00/IATA2010.1")]
    [System.Xml.Serialization.XmlRootAttribute("WarningType", Namespace="http://www.iata.org/IATA/2007/00/IATA2010.1", IsNullable=true)]
    public class WarningType2 : FreeTextType1 {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Type;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ShortText;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Code;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="anyURI")]
        public string DocURL;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Status;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Tag;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RecordID;
    }

}
