/*
 * One qualifier entry: seat assignments, a service qualifier, associations and a refs token
 * attribute, each left out of the XML when null.
 */
namespace webservices.amadeus
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
    public class QualifiersTypeQualifier13
    {

        /// <summary>
        /// The field name gives the wrapper element SeatQualifier, and each entry is written inside
        /// it as an Assignment element.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("Assignment", IsNullable=false)]
        public SeatQualifierAssignment13[] SeatQualifier;

        public ServiceQualifier13 ServiceQualifier;

        public Associations13 Associations;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string refs;
    }
}
