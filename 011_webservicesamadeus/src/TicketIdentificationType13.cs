/*
 * Identifies an issued ticket for XML exchange: owner, security, issue date and time, place and
 * country, and document number, plus refs and ObjectKey token attributes.
 */
namespace webservices.amadeus
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(TypeName="TicketIdentificationType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
    [global::System.Xml.Serialization.XmlRootAttribute("TicketIdentificationType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable=true)]
    public class TicketIdentificationType13
    {
        /// <summary>
        /// Typed as object with no list of element types, so the serializer writes the runtime type
        /// with an xsi:type marker and can handle only types it knows.
        /// </summary>
        public object Owner;

        public Security13 Security;

        /// <summary>
        /// Has no Specified flag, so it is always written. If unset, it goes out as the date part
        /// of DateTime.MinValue.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime TicketIssueDate;

        [System.Xml.Serialization.XmlElementAttribute(DataType="time")]
        public System.DateTime TicketIssueTime;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TicketIssueTimeSpecified;

        public string TicketIssuePlace;

        public string TicketIssueCountry;

        public string DocumentNumber;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string refs;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string ObjectKey;
    }
}
