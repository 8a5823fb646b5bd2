/*
 * Groups qualifiers for XML exchange as a list of Qualifier elements, each carrying seat, service
 * and association detail.
 */
namespace webservices.amadeus
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(TypeName="QualifiersType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
    [global::System.Xml.Serialization.XmlRootAttribute("QualifiersType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable=true)]
    public class QualifiersType13
    {

        /// <summary>
        /// Repeats inline with no wrapper element, so several qualifiers sit directly under the
        /// parent; null writes none.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Qualifier")]
        public QualifiersTypeQualifier13[] Qualifier;
    }
}
