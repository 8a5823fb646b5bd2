/*
 * Collects warnings for XML exchange as repeated Warning elements directly under the parent, with
 * no wrapper. A null array writes none, and a null root instance is written as a nil element.
 */
namespace webservices.amadeus
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(TypeName="WarningsType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
    [global::System.Xml.Serialization.XmlRootAttribute("WarningsType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable=true)]
    public class WarningsType18
    {

        [System.Xml.Serialization.XmlElementAttribute("Warning")]
        public V172_WarningType13[] Warning;
    }
}
