namespace webservices.amadeus
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/" +
        "Travel_ServiceListRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("TicketingTimeLimits", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable = false)]
    public partial class TicketingTimeLimits13 : TicketingTimeLimitType13
    {
        #region Constructors
        public TicketingTimeLimits13()
        {
        }
        #endregion
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "TicketingTimeLimitType", Namespace = "http://xml.amadeus.com/2010/06/" +
        "Travel_ServiceListRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("TicketingTimeLimitType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable = true)]
    public partial class TicketingTimeLimitType13
    {
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "token")]
        public string refs;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime Timestamp;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TimestampSpecified;

        #region Constructors
        public TicketingTimeLimitType13()
        {
        }
        #endregion
    }
}
