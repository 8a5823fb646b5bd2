namespace webservices.amadeus {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.opentravel.org/OTA/2003/05/OTA2010B")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.opentravel.org/OTA/2003/05/OTA2010B", IsNullable=true)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WarningType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ErrorType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ErrorType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WarningType))]
    public class FreeTextType {
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="language")]
        public string Language;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

}
