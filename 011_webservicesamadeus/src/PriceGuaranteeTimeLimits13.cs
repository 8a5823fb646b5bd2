namespace webservices.amadeus
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/" +
        "Travel_ServiceListRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("PriceGuaranteeTimeLimits", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable = false)]
    public partial class PriceGuaranteeTimeLimits13 : PriceGuaranteeTimeLimitType13
    {
        #region Constructors
        public PriceGuaranteeTimeLimits13()
        {
        }
        #endregion
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "PriceGuaranteeTimeLimitType", Namespace = "http://xml.amadeus.com/2010/06/" +
        "Travel_ServiceListRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("PriceGuaranteeTimeLimitType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable = true)]
    public partial class PriceGuaranteeTimeLimitType13
    {
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "token")]
        public string refs;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime Timestamp;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TimestampSpecified;

        #region Constructors
        public PriceGuaranteeTimeLimitType13()
        {
        }
        #endregion
    }
}
