/*
 * Holds a list of other associations for a service, written inline as one OtherAssociation element
 * per entry with no wrapper. A null array writes none, and a null root instance is written as a
 * nil element.
 */
namespace webservices.amadeus
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(TypeName="ServiceOtherAssocType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
    [global::System.Xml.Serialization.XmlRootAttribute("ServiceOtherAssocType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable=true)]
    public class ServiceOtherAssocType13
    {

        [System.Xml.Serialization.XmlElementAttribute("OtherAssociation")]
        public ServiceOtherAssocTypeOtherAssociation13[] OtherAssociation;
    }
}
