namespace webservices.amadeus {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="FreeTextType", Namespace="http://www.iata.org/IATA/2007/00/IATA2010.1")]
    [System.Xml.Serialization.XmlRootAttribute("FreeTextType", Namespace="http://www.iata.org/IATA/2007/00/IATA2010.1", IsNullable=true)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WarningType2))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ErrorType2))]
    public class FreeTextType1 {
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="language")]
        public string Language;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

}
