/*
 * Carries a profile owner as the plain text content of its element through Value, with no child
 * elements or attributes. As a root, a null instance is written as a nil element.
 */
namespace webservices.amadeus
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(TypeName="ProfileOwnerType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
    [global::System.Xml.Serialization.XmlRootAttribute("ProfileOwnerType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable=true)]
    public class ProfileOwnerType7
    {
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
}
