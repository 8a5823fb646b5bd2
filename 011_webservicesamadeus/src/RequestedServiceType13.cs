/*
 * Names a requested service by its definition identifier and nests further selected services of
 * the same type, forming a tree of any depth.
 */
namespace webservices.amadeus
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(TypeName="RequestedServiceType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
    [global::System.Xml.Serialization.XmlRootAttribute("RequestedServiceType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable=true)]
    public class RequestedServiceType13
    {
        public string ServiceDefinitionID;

        /// <summary>
        /// Each child is written and read recursively with the same layout, and a null or empty
        /// array ends that branch.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("SelectedService")]
        public RequestedServiceType13[] SelectedService;
    }
}
