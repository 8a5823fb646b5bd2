namespace webservices.amadeus {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Types_v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/2010/06/Types_v1", IsNullable=true)]
    public class GenericWarningsType {
        [System.Xml.Serialization.XmlArrayItemAttribute("Warning", IsNullable=false)]
        public ErrorType[] Warnings;

        [System.Xml.Serialization.XmlElementAttribute("Warnings", Namespace="http://www.opentravel.org/OTA/2003/05/OTA2010B")]
        public Warnings Warnings1;

        [System.Xml.Serialization.XmlElementAttribute("Warnings", Namespace="http://www.iata.org/IATA/2007/00/IATA2010.1")]
        public Warnings1 Warnings2;
    }

}
