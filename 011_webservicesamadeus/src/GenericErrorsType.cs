namespace webservices.amadeus {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Types_v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/2010/06/Types_v1", IsNullable=true)]
    public class GenericErrorsType {
        [System.Xml.Serialization.XmlArrayItemAttribute("Error", IsNullable=false)]
        public ErrorType[] Errors;

        [System.Xml.Serialization.XmlElementAttribute("Errors", Namespace="http://www.opentravel.org/OTA/2003/05/OTA2010B")]
        public Errors Errors1;

        [System.Xml.Serialization.XmlElementAttribute("Errors", Namespace="http://www.iata.org/IATA/2007/00/IATA2010.1")]
        public Errors1 Errors2;
    }

}
